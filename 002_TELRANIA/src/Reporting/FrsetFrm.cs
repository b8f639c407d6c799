/*
 * Hosts the FastReport designer for one report template, backed by four caller-supplied data sets.
 * The constructor stores the folder name `sort`, the template file name `path` and the data sets,
 * then loads the Chinese locale. On load, the data sets are registered, four named data sources
 * are enabled, the template is loaded if `path` is set, and handlers are attached to the global
 * save settings before the report is given to `designerControl1`. Those handlers direct saving
 * into the Reporting folder, and they are detached when the form closes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using FastReport;
using FastReport.Data;
using FastReport.Utils;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Design;
using FastReport.Preview;
using FastReport.Export.Html;

namespace TELRANIA.Reporting
{
	public class FrsetFrm : System.Windows.Forms.Form
	{
		FastReport.Report report = new Report();
		string sort;
		string path;
		string filepath;
		string madesort;
		string strsql = "";
		string sql1;
		string sql2;
		string sql3;
		DataSet ds1;
		DataSet ds2;
		DataSet ds3;
		DataSet ds4;
		TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();
		private FastReport.Design.StandardDesigner.DesignerControl designerControl1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrsetFrm(string sort,string path, string madesort, DataSet ds1, DataSet ds2, DataSet ds3, DataSet ds4)
		{
			//
			// Required for Windows Form Designer support
			//
			this.sort=sort;
			this.madesort= madesort;
			this.path=path;
			this.ds1=ds1;
			this.ds2=ds2;
			this.ds3=ds3;
			this.ds4=ds4;
			InitializeComponent();
			Res.LoadLocale("Chinese (Simplified).frl");
		}

		private void FrsetFrm_Load(object sender, System.EventArgs e)
		{
			report.RegisterData(ds1);
			report.RegisterData(ds2);
			report.RegisterData(ds3);
			report.RegisterData(ds4);
			// Each of these names must match a table in one of the registered data sets.
			report.GetDataSource("main").Enabled = true;
			report.GetDataSource("item").Enabled = true;
			report.GetDataSource("comp").Enabled = true;
			report.GetDataSource("network").Enabled = true;
			// For example, `sort` "a" and `path` "b.frx" give StartupPath\Reporting\a\b.frx.
			filepath=Application.StartupPath.ToString()+"\\Reporting\\"+sort+"\\"+path;
			// An empty `path` leaves a blank report to design from scratch.
			if(path!="")
			{
				report.Load(filepath);
			}
			// `Config.DesignerSettings` is static, so these handlers affect every designer in the
			// process until `OnFormClosed` removes them.
			Config.DesignerSettings.CustomSaveDialog +=new FastReport.Design.OpenSaveDialogEventHandler(DesignerSettings_CustomSaveDialog);
			Config.DesignerSettings.CustomSaveReport +=new FastReport.Design.OpenSaveReportEventHandler(DesignerSettings_CustomSaveReport);
			designerControl1.Report =report;
			designerControl1.RefreshLayout();
		}

		private void DesignerSettings_CustomSaveDialog(object sender, FastReport.Design.OpenSaveDialogEventArgs e)
		{
			using (SaveDialogForm form = new SaveDialogForm())
			{
				// Cancelling the dialog cancels the save; otherwise the name typed in
				// `SaveDialogForm` becomes the file name.
				e.Cancel = form.ShowDialog() != DialogResult.OK;
				e.FileName = form.ReportName;
				MessageBox.Show("保存成功!");
			}
		}
		private void DesignerSettings_CustomSaveReport(object sender, FastReport.Design.OpenSaveReportEventArgs e)
		{   
			if(path!="")
			{
				e.Report.Save(e.FileName);
			}
			else
			{
				// A new report is saved under the `sort` folder with ".frx" appended, e.g. name
				// "x" becomes StartupPath\Reporting\sort\x.frx.
				e.Report.Save(Application.StartupPath.ToString()+"\\Reporting\\"+sort+"\\"+e.FileName+".frx");
			}
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			// A new delegate built from the same target and method compares equal to the one
			// added, so this removes the handler attached in `FrsetFrm_Load`.
			Config.DesignerSettings.CustomSaveDialog -=new FastReport.Design.OpenSaveDialogEventHandler(DesignerSettings_CustomSaveDialog);
			Config.DesignerSettings.CustomSaveReport -=new FastReport.Design.OpenSaveReportEventHandler(DesignerSettings_CustomSaveReport);
			base.OnFormClosed(e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrsetFrm));
			this.designerControl1 = new FastReport.Design.StandardDesigner.DesignerControl();
			((System.ComponentModel.ISupportInitialize)(this.designerControl1)).BeginInit();
			this.SuspendLayout();
			// 
			// designerControl1
			// 
			this.designerControl1.AskSave = true;
			this.designerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.designerControl1.LayoutState = resources.GetString("designerControl1.LayoutState");
			this.designerControl1.Location = new System.Drawing.Point(0, 0);
			this.designerControl1.Name = "designerControl1";
			this.designerControl1.Size = new System.Drawing.Size(592, 373);
			this.designerControl1.TabIndex = 0;
			this.designerControl1.UIStyle = FastReport.Utils.UIStyle.Office2007Black;
			// 
			// FrsetFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(592, 373);
			this.Controls.Add(this.designerControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrsetFrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "报表设置器";
			this.Load += new System.EventHandler(this.FrsetFrm_Load);
			((System.ComponentModel.ISupportInitialize)(this.designerControl1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
