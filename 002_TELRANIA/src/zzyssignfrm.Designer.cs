namespace TELRANIA
{
    partial class zzyssignfrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(zzyssignfrm));
            this.btn_close = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cbds = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.txtfromnetworkid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtfromcorpid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txttime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.txtremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txttonetworkid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtsigncard = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btncorp = new System.Windows.Forms.Button();
            this.cbsms = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtsignman = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcorpid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbcode = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(388, 282);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 25);
            this.btn_close.TabIndex = 1056;
            this.btn_close.Values.Text = "关 闭";
            this.btn_close.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // cbds
            // 
            this.cbds.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbds.Location = new System.Drawing.Point(406, 7);
            this.cbds.Name = "cbds";
            this.cbds.Size = new System.Drawing.Size(48, 20);
            this.cbds.TabIndex = 1055;
            this.cbds.Text = "代收";
            this.cbds.Values.Text = "代收";
            // 
            // txtfromnetworkid
            // 
            this.txtfromnetworkid.Location = new System.Drawing.Point(36, 284);
            this.txtfromnetworkid.Name = "txtfromnetworkid";
            this.txtfromnetworkid.Size = new System.Drawing.Size(27, 20);
            this.txtfromnetworkid.TabIndex = 1060;
            this.txtfromnetworkid.Text = "0";
            this.txtfromnetworkid.Visible = false;
            // 
            // txtfromcorpid
            // 
            this.txtfromcorpid.Location = new System.Drawing.Point(3, 283);
            this.txtfromcorpid.Name = "txtfromcorpid";
            this.txtfromcorpid.Size = new System.Drawing.Size(27, 20);
            this.txtfromcorpid.TabIndex = 1059;
            this.txtfromcorpid.Text = "0";
            this.txtfromcorpid.Visible = false;
            // 
            // txttime
            // 
            this.txttime.CustomFormat = "yyyy-MM-dd";
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txttime.Location = new System.Drawing.Point(294, 41);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(152, 21);
            this.txttime.TabIndex = 762;
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(93, 103);
            this.txtremark.Multiline = true;
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(353, 124);
            this.txtremark.TabIndex = 224;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(23, 103);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel9.TabIndex = 216;
            this.kryptonLabel9.Values.Text = "其他说明：";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(224, 41);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel7.TabIndex = 214;
            this.kryptonLabel7.Values.Text = "签收时间：";
            // 
            // txttonetworkid
            // 
            this.txttonetworkid.Location = new System.Drawing.Point(266, 283);
            this.txttonetworkid.Name = "txttonetworkid";
            this.txttonetworkid.Size = new System.Drawing.Size(15, 20);
            this.txttonetworkid.TabIndex = 1061;
            this.txttonetworkid.Visible = false;
            // 
            // txtsigncard
            // 
            this.txtsigncard.Location = new System.Drawing.Point(93, 39);
            this.txtsigncard.Name = "txtsigncard";
            this.txtsigncard.Size = new System.Drawing.Size(120, 20);
            this.txtsigncard.TabIndex = 206;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(23, 41);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel1.TabIndex = 205;
            this.kryptonLabel1.Values.Text = "证件号(*)：";
            // 
            // btncorp
            // 
            this.btncorp.FlatAppearance.BorderSize = 0;
            this.btncorp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncorp.Image = global::TELRANIA.Properties.Resources._75;
            this.btncorp.Location = new System.Drawing.Point(202, 7);
            this.btncorp.Name = "btncorp";
            this.btncorp.Size = new System.Drawing.Size(16, 16);
            this.btncorp.TabIndex = 1105;
            this.btncorp.UseVisualStyleBackColor = true;
            // 
            // cbsms
            // 
            this.cbsms.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbsms.Location = new System.Drawing.Point(334, 68);
            this.cbsms.Name = "cbsms";
            this.cbsms.Size = new System.Drawing.Size(111, 20);
            this.cbsms.TabIndex = 1051;
            this.cbsms.Text = "发短信给寄件人";
            this.cbsms.Values.Text = "发短信给寄件人";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(237, 7);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel8.TabIndex = 1040;
            this.kryptonLabel8.Values.Text = "签收人：";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(292, 282);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 1055;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // txtsignman
            // 
            this.txtsignman.Location = new System.Drawing.Point(294, 7);
            this.txtsignman.Name = "txtsignman";
            this.txtsignman.Size = new System.Drawing.Size(108, 20);
            this.txtsignman.TabIndex = 1054;
            // 
            // txtcode
            // 
            this.txtcode.Location = new System.Drawing.Point(93, 6);
            this.txtcode.Name = "txtcode";
            this.txtcode.Size = new System.Drawing.Size(108, 20);
            this.txtcode.TabIndex = 1104;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(23, 6);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel4.TabIndex = 1103;
            this.kryptonLabel4.Values.Text = "运单号(*)：";
            // 
            // txtcorpid
            // 
            this.txtcorpid.Location = new System.Drawing.Point(356, 284);
            this.txtcorpid.Name = "txtcorpid";
            this.txtcorpid.Size = new System.Drawing.Size(24, 20);
            this.txtcorpid.TabIndex = 1054;
            // 
            // lbcode
            // 
            this.lbcode.Location = new System.Drawing.Point(183, 287);
            this.lbcode.Name = "lbcode";
            this.lbcode.Size = new System.Drawing.Size(77, 20);
            this.lbcode.TabIndex = 1058;
            this.lbcode.Values.Text = "1234567890";
            this.lbcode.Visible = false;
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ((ComponentFactory.Krypton.Toolkit.LabelStyle)(2));
            this.kryptonGroupBox1.GroupBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(15));
            this.kryptonGroupBox1.GroupBorderStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)(22));
            this.kryptonGroupBox1.Location = new System.Drawing.Point(12, 13);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.btncorp);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcode);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.cbds);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtsignman);
            this.kryptonGroupBox1.Panel.Controls.Add(this.cbsms);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel8);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txttime);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtremark);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel9);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtsigncard);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(465, 263);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox1.TabIndex = 1057;
            this.kryptonGroupBox1.Text = "签收信息";
            this.kryptonGroupBox1.Values.Heading = "签收信息";
            // 
            // zzyssignfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(489, 316);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.txtfromnetworkid);
            this.Controls.Add(this.txtfromcorpid);
            this.Controls.Add(this.txttonetworkid);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.txtcorpid);
            this.Controls.Add(this.lbcode);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "zzyssignfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "外包签收";
            this.Load += new System.EventHandler(this.zzyssignfrm_Load);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_close;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbds;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtfromnetworkid;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtfromcorpid;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txttime;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtremark;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txttonetworkid;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtsigncard;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private System.Windows.Forms.Button btncorp;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbsms;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtsignman;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcode;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpid;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbcode;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
    }
}
