namespace TELRANIA
{
    partial class Data_RestoreFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Data_RestoreFrm));
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.lbjd = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btn_ok = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbinfo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = (ComponentFactory.Krypton.Toolkit.LabelStyle)2;
            this.kryptonGroupBox1.GroupBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)15;
            this.kryptonGroupBox1.GroupBorderStyle = (ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)22;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(14, 11);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.lbjd);
            this.kryptonGroupBox1.Panel.Controls.Add(this.progressBar1);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btn_ok);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(279, 82);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(239, 243, 255);
            this.kryptonGroupBox1.TabIndex = 630;
            this.kryptonGroupBox1.Text = "数据恢复";
            this.kryptonGroupBox1.Values.Heading = "数据恢复";
            // 
            // lbjd
            // 
            this.lbjd.Location = new System.Drawing.Point(227, 16);
            this.lbjd.Name = "lbjd";
            this.lbjd.Size = new System.Drawing.Size(36, 26);
            this.lbjd.StateCommon.LongText.Color1 = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lbjd.StateCommon.LongText.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbjd.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbjd.TabIndex = 952;
            this.lbjd.Values.Text = "0%";
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.White;
            this.progressBar1.Location = new System.Drawing.Point(84, 17);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(140, 20);
            this.progressBar1.TabIndex = 951;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(25, 15);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(54, 25);
            this.btn_ok.TabIndex = 24;
            this.btn_ok.Values.Text = "开始";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // lbinfo
            // 
            this.lbinfo.Location = new System.Drawing.Point(24, 106);
            this.lbinfo.Name = "lbinfo";
            this.lbinfo.Size = new System.Drawing.Size(6, 2);
            this.lbinfo.TabIndex = 632;
            this.lbinfo.Values.Text = "";
            // 
            // Data_RestoreFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(307, 125);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.lbinfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Data_RestoreFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据恢复";
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbjd;
        private System.Windows.Forms.ProgressBar progressBar1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_ok;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbinfo;
    }
}
