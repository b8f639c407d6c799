using System;
using System.Windows.Forms;

namespace TELRANIA
{
    public class DllRegisterFrm : Form
    {
        private System.ComponentModel.IContainer components =null;

        private System.Windows.Forms.Timer Tim_Bar;
        private System.Windows.Forms.ProgressBar progressBar1;

        public DllRegisterFrm()
        {
            this.InitializeComponent();
            ControlBox = false; //禁止关闭
        }

        private void DllRegisterFrm_Load(object sender, EventArgs e)
        {
            this.progressBar1.Value = 0;
            Tim_Bar.Start();
        }

        private void Tim_Bar_Tick(object sender, EventArgs e)
        {
            API.RegisterDll.register(progressBar1,Tim_Bar);
            if (progressBar1.Value == 100)
                DialogResult = DialogResult.OK;
        }

      

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Tim_Bar = new System.Windows.Forms.Timer(this.components);
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // Tim_Bar
            // 
            this.Tim_Bar.Tick += new System.EventHandler(this.Tim_Bar_Tick);
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.MintCream;
            this.progressBar1.ForeColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.progressBar1.Location = new System.Drawing.Point(50, 32);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(192, 19);
            this.progressBar1.TabIndex = 612;
            this.progressBar1.Visible = false;
            // 
            // DllRegisterFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(292, 83);
            this.Controls.Add(this.progressBar1);
            this.Name = "DllRegisterFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "注册打印控件";
            this.Load += new System.EventHandler(this.DllRegisterFrm_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
