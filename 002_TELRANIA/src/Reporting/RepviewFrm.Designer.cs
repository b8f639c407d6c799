namespace TELRANIA.Reporting
{
	partial class RepviewFrm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private FastReport.Preview.PreviewControl previewControl1;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.previewControl1 = new FastReport.Preview.PreviewControl();
			this.SuspendLayout();
			// 
			// previewControl1
			// 
			this.previewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.previewControl1.Location = new System.Drawing.Point(0, 0);
			this.previewControl1.Name = "previewControl1";
			this.previewControl1.Size = new System.Drawing.Size(792, 566);
			this.previewControl1.TabIndex = 0;
			// 
			// RepviewFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.previewControl1);
			this.Name = "RepviewFrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "打印预览";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.RepviewFrm_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
