using System;
using System.Windows.Forms;

namespace TELRANIA.Reporting
{
	/// <summary>
	/// 保存模板: asks the name a new template is saved under; FrsetFrm adds the folder
	/// Reporting\&lt;sort&gt; and the .frx extension.
	/// </summary>
	public partial class SaveDialogForm : Form
	{
		public SaveDialogForm()
		{
			InitializeComponent();
		}

		public string ReportName
		{
			get { return txtname.Text.Trim(); }
		}

		private void btn_ok_Click(object sender, EventArgs e)
		{
			if (ReportName == string.Empty)
			{
				MessageBox.Show("模板名称不能为空!");
				txtname.Focus();
				return;
			}
			this.DialogResult = DialogResult.OK;
		}
	}
}
