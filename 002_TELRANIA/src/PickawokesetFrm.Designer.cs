namespace TELRANIA
{
    partial class PickawokesetFrm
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickawokesetFrm));
            this.kryptonGroupBox4 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.btn_networktel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_code = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_network = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_area = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_corp2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_proname = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_corp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.txtcontent = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtpickxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_time = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).BeginInit();
            this.kryptonGroupBox4.Panel.SuspendLayout();
            this.kryptonGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroupBox4
            // 
            this.kryptonGroupBox4.CaptionStyle = ((ComponentFactory.Krypton.Toolkit.LabelStyle)(2));
            this.kryptonGroupBox4.GroupBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(15));
            this.kryptonGroupBox4.Location = new System.Drawing.Point(12, 6);
            this.kryptonGroupBox4.Name = "kryptonGroupBox4";
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_networktel);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_code);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_network);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_time);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_area);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_corp2);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_proname);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_corp);
            this.kryptonGroupBox4.Size = new System.Drawing.Size(486, 91);
            this.kryptonGroupBox4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox4.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(239, 243, 255);
            this.kryptonGroupBox4.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(177, 192, 214);
            this.kryptonGroupBox4.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonGroupBox4.TabIndex = 1060;
            this.kryptonGroupBox4.Text = "运单信息";
            this.kryptonGroupBox4.Values.Heading = "运单信息";
            // 
            // btn_networktel
            // 
            this.btn_networktel.Location = new System.Drawing.Point(375, 33);
            this.btn_networktel.Name = "btn_networktel";
            this.btn_networktel.Size = new System.Drawing.Size(90, 25);
            this.btn_networktel.TabIndex = 9;
            this.btn_networktel.Values.Text = "网点电话";
            this.btn_networktel.Click += new System.EventHandler(this.btn_networktel_Click);
            // 
            // btn_code
            // 
            this.btn_code.Location = new System.Drawing.Point(137, 2);
            this.btn_code.Name = "btn_code";
            this.btn_code.Size = new System.Drawing.Size(90, 25);
            this.btn_code.TabIndex = 7;
            this.btn_code.Values.Text = "托运单号";
            this.btn_code.Click += new System.EventHandler(this.btn_code_Click);
            // 
            // btn_network
            // 
            this.btn_network.Location = new System.Drawing.Point(251, 33);
            this.btn_network.Name = "btn_network";
            this.btn_network.Size = new System.Drawing.Size(90, 25);
            this.btn_network.TabIndex = 6;
            this.btn_network.Values.Text = "网点名称";
            this.btn_network.Click += new System.EventHandler(this.btn_network_Click);
            // 
            // btn_area
            // 
            this.btn_area.Location = new System.Drawing.Point(137, 33);
            this.btn_area.Name = "btn_area";
            this.btn_area.Size = new System.Drawing.Size(90, 25);
            this.btn_area.TabIndex = 4;
            this.btn_area.Values.Text = "日的地";
            this.btn_area.Click += new System.EventHandler(this.btn_area_Click);
            // 
            // btn_corp2
            // 
            this.btn_corp2.Location = new System.Drawing.Point(14, 33);
            this.btn_corp2.Name = "btn_corp2";
            this.btn_corp2.Size = new System.Drawing.Size(90, 25);
            this.btn_corp2.TabIndex = 3;
            this.btn_corp2.Values.Text = "收件人";
            this.btn_corp2.Click += new System.EventHandler(this.btn_corp2_Click);
            // 
            // btn_proname
            // 
            this.btn_proname.Location = new System.Drawing.Point(251, 2);
            this.btn_proname.Name = "btn_proname";
            this.btn_proname.Size = new System.Drawing.Size(90, 25);
            this.btn_proname.TabIndex = 1;
            this.btn_proname.Values.Text = "货物名称";
            this.btn_proname.Click += new System.EventHandler(this.btn_proname_Click);
            // 
            // btn_corp
            // 
            this.btn_corp.Location = new System.Drawing.Point(14, 2);
            this.btn_corp.Name = "btn_corp";
            this.btn_corp.Size = new System.Drawing.Size(90, 25);
            this.btn_corp.TabIndex = 0;
            this.btn_corp.Values.Text = "寄件人";
            this.btn_corp.Click += new System.EventHandler(this.btn_corp_Click);
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ((ComponentFactory.Krypton.Toolkit.LabelStyle)(2));
            this.kryptonGroupBox1.GroupBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(15));
            this.kryptonGroupBox1.Location = new System.Drawing.Point(12, 102);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcontent);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(486, 167);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(239, 243, 255);
            this.kryptonGroupBox1.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(177, 192, 214);
            this.kryptonGroupBox1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonGroupBox1.TabIndex = 1061;
            this.kryptonGroupBox1.Text = "短信内容格式";
            this.kryptonGroupBox1.Values.Heading = "短信内容格式";
            // 
            // txtcontent
            // 
            this.txtcontent.Location = new System.Drawing.Point(12, 7);
            this.txtcontent.Multiline = true;
            this.txtcontent.Name = "txtcontent";
            this.txtcontent.Size = new System.Drawing.Size(467, 128);
            this.txtcontent.TabIndex = 0;
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(410, 275);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(90, 25);
            this.btn_exit.TabIndex = 1063;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(314, 275);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 1062;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // txtpickxfmoney
            // 
            this.txtpickxfmoney.Location = new System.Drawing.Point(121, 276);
            this.txtpickxfmoney.Name = "txtpickxfmoney";
            this.txtpickxfmoney.Size = new System.Drawing.Size(120, 20);
            this.txtpickxfmoney.TabIndex = 1064;
            this.txtpickxfmoney.Visible = false;
            // 
            // btn_time
            // 
            this.btn_time.Location = new System.Drawing.Point(375, 3);
            this.btn_time.Name = "btn_time";
            this.btn_time.Size = new System.Drawing.Size(90, 25);
            this.btn_time.TabIndex = 5;
            this.btn_time.Values.Text = "到货时间";
            this.btn_time.Click += new System.EventHandler(this.btn_time_Click);
            // 
            // PickawokesetFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(508, 306);
            this.Controls.Add(this.kryptonGroupBox4);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.txtpickxfmoney);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PickawokesetFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "提货短信提醒设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PickawokesetFrm_FormClosing);
            this.Load += new System.EventHandler(this.PickawokesetFrm_Load);
            this.kryptonGroupBox4.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).EndInit();
            this.kryptonGroupBox4.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_networktel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_code;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_network;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_area;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_corp2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_proname;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_corp;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcontent;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_exit;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtpickxfmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_time;
    }
}
