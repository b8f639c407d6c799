using System;
using System.Data;
using System.Windows.Forms;
using FastReport;

namespace TELRANIA.Reporting
{
	/// <summary>
	/// 打印预览: the template at path (a file in Reporting\&lt;sort&gt;) filled with the four data
	/// sets "main", "item", "comp" and "network"; printed from the preview's own button.
	/// </summary>
	public partial class RepviewFrm : Form
	{
		FastReport.Report report = new Report();
		string sort;
		string path;
		DataSet ds1;
		DataSet ds2;
		DataSet ds3;
		DataSet ds4;

		public RepviewFrm(string sort, string path, DataSet ds1, DataSet ds2, DataSet ds3, DataSet ds4)
		{
			this.sort = sort;
			this.path = path;
			this.ds1 = ds1;
			this.ds2 = ds2;
			this.ds3 = ds3;
			this.ds4 = ds4;
			InitializeComponent();
		}

		private void RepviewFrm_Load(object sender, EventArgs e)
		{
			report.Load(path);
			report.RegisterData(ds1);
			report.RegisterData(ds2);
			report.RegisterData(ds3);
			report.RegisterData(ds4);
			report.Preview = previewControl1;
			report.Show();
		}
	}
}
