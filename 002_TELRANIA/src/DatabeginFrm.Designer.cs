namespace TELRANIA
{
    partial class DatabeginFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabeginFrm));
            this.rb2 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rb1 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.btn_ok = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonGroupBox4 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).BeginInit();
            this.kryptonGroupBox4.Panel.SuspendLayout();
            this.kryptonGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // rb2
            // 
            this.rb2.Location = new System.Drawing.Point(11, 34);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(104, 20);
            this.rb2.TabIndex = 105;
            this.rb2.Values.Text = "删除全部数据";
            // 
            // rb1
            // 
            this.rb1.Location = new System.Drawing.Point(11, 7);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(118, 20);
            this.rb1.TabIndex = 104;
            this.rb1.Values.Text = "只保留基本数据";
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(142, 97);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(60, 25);
            this.btn_ok.TabIndex = 559;
            this.btn_ok.Values.Text = "确定";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(206, 97);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(60, 25);
            this.btn_exit.TabIndex = 560;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // kryptonGroupBox4
            // 
            this.kryptonGroupBox4.CaptionStyle = (ComponentFactory.Krypton.Toolkit.LabelStyle)2;
            this.kryptonGroupBox4.GroupBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)15;
            this.kryptonGroupBox4.Location = new System.Drawing.Point(12, 4);
            this.kryptonGroupBox4.Name = "kryptonGroupBox4";
            // 
            // kryptonGroupBox4.Panel
            // 
            this.kryptonGroupBox4.Panel.Controls.Add(this.rb2);
            this.kryptonGroupBox4.Panel.Controls.Add(this.rb1);
            this.kryptonGroupBox4.Size = new System.Drawing.Size(254, 84);
            this.kryptonGroupBox4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox4.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(239, 243, 255);
            this.kryptonGroupBox4.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(177, 192, 214);
            this.kryptonGroupBox4.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.kryptonGroupBox4.TabIndex = 561;
            this.kryptonGroupBox4.Text = "系统初始化";
            this.kryptonGroupBox4.Values.Heading = "系统初始化";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // DatabeginFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(279, 128);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.kryptonGroupBox4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DatabeginFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统初始化";
            this.kryptonGroupBox4.Panel.ResumeLayout(false);
            this.kryptonGroupBox4.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).EndInit();
            this.kryptonGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rb2;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rb1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_ok;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_exit;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox4;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
