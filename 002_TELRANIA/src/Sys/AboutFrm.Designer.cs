namespace TELRANIA.Sys
{
    partial class AboutFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.lb_name = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lb_version = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lb_company = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_ok = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            // 
            // lb_name
            // 
            this.lb_name.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lb_name.Location = new System.Drawing.Point(24, 20);
            this.lb_name.Name = "lb_name";
            this.lb_name.Size = new System.Drawing.Size(300, 29);
            this.lb_name.TabIndex = 0;
            this.lb_name.Values.Text = "物流管理系统";
            // 
            // lb_version
            // 
            this.lb_version.Location = new System.Drawing.Point(24, 62);
            this.lb_version.Name = "lb_version";
            this.lb_version.Size = new System.Drawing.Size(300, 20);
            this.lb_version.TabIndex = 1;
            this.lb_version.Values.Text = "版本：";
            // 
            // lb_company
            // 
            this.lb_company.Location = new System.Drawing.Point(24, 90);
            this.lb_company.Name = "lb_company";
            this.lb_company.Size = new System.Drawing.Size(300, 20);
            this.lb_company.TabIndex = 2;
            this.lb_company.Values.Text = "使用单位：";
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(259, 126);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(65, 28);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Values.Text = "确定";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // AboutFrm
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(350, 170);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.lb_company);
            this.Controls.Add(this.lb_version);
            this.Controls.Add(this.lb_name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于";
            this.Load += new System.EventHandler(this.AboutFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lb_name;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lb_version;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lb_company;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_ok;
    }
}
