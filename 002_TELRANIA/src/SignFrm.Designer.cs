namespace TELRANIA
{
    partial class SignFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignFrm));
            this.cbds = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.txtsignman = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cbsms = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtbgfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtcorpid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbcode = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtdsmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.btncorp = new System.Windows.Forms.Button();
            this.txtcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddlbank = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbxf = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbqf = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtpickmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txttime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.txtremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtsigncard = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_close = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtfromnetworkid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtfromcorpid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txttonetworkid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlbank)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbds
            // 
            this.cbds.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbds.Location = new System.Drawing.Point(398, 68);
            this.cbds.Name = "cbds";
            this.cbds.Size = new System.Drawing.Size(48, 20);
            this.cbds.TabIndex = 1055;
            this.cbds.Text = "代收";
            this.cbds.Values.Text = "代收";
            // 
            // txtsignman
            // 
            this.txtsignman.Location = new System.Drawing.Point(93, 67);
            this.txtsignman.Name = "txtsignman";
            this.txtsignman.Size = new System.Drawing.Size(108, 20);
            this.txtsignman.TabIndex = 1054;
            // 
            // cbsms
            // 
            this.cbsms.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbsms.Location = new System.Drawing.Point(523, 104);
            this.cbsms.Name = "cbsms";
            this.cbsms.Size = new System.Drawing.Size(111, 20);
            this.cbsms.TabIndex = 1051;
            this.cbsms.Text = "发短信给发货方";
            this.cbsms.Values.Text = "发短信给发货方";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(483, 318);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 1045;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // txtbgfmoney
            // 
            this.txtbgfmoney.Location = new System.Drawing.Point(93, 32);
            this.txtbgfmoney.Name = "txtbgfmoney";
            this.txtbgfmoney.Size = new System.Drawing.Size(108, 20);
            this.txtbgfmoney.TabIndex = 1046;
            this.txtbgfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbgfmoney_KeyPress);
            this.txtbgfmoney.Leave += new System.EventHandler(this.txtbgfmoney_Leave);
            // 
            // txtcorpid
            // 
            this.txtcorpid.Location = new System.Drawing.Point(369, 320);
            this.txtcorpid.Name = "txtcorpid";
            this.txtcorpid.Size = new System.Drawing.Size(24, 20);
            this.txtcorpid.TabIndex = 1043;
            this.txtcorpid.Visible = false;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(-2, 32);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(98, 20);
            this.kryptonLabel12.TabIndex = 1045;
            this.kryptonLabel12.Values.Text = "保管费及其他：";
            // 
            // lbcode
            // 
            this.lbcode.Location = new System.Drawing.Point(196, 323);
            this.lbcode.Name = "lbcode";
            this.lbcode.Size = new System.Drawing.Size(77, 20);
            this.lbcode.TabIndex = 1049;
            this.lbcode.Values.Text = "1234567890";
            this.lbcode.Visible = false;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(36, 67);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel8.TabIndex = 1040;
            this.kryptonLabel8.Values.Text = "签收人：";
            // 
            // txtdsmoney
            // 
            this.txtdsmoney.Enabled = false;
            this.txtdsmoney.Location = new System.Drawing.Point(523, 5);
            this.txtdsmoney.Name = "txtdsmoney";
            this.txtdsmoney.Size = new System.Drawing.Size(120, 20);
            this.txtdsmoney.TabIndex = 1035;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(454, 7);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel6.TabIndex = 1034;
            this.kryptonLabel6.Values.Text = "代收货款：";
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = (ComponentFactory.Krypton.Toolkit.LabelStyle)2;
            this.kryptonGroupBox1.GroupBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)15;
            this.kryptonGroupBox1.GroupBorderStyle = (ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)22;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(12, 8);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.btncorp);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcode);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.ddlbank);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.panel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.cbds);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtsignman);
            this.kryptonGroupBox1.Panel.Controls.Add(this.cbsms);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtbgfmoney);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel12);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel8);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtdsmoney);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtmoney);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel16);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtpickmoney);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel17);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txttime);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtremark);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel9);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtsigncard);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(659, 304);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox1.TabIndex = 1047;
            this.kryptonGroupBox1.Text = "签收信息";
            this.kryptonGroupBox1.Values.Heading = "签收信息";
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
            // ddlbank
            // 
            this.ddlbank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlbank.DropDownWidth = 150;
            this.ddlbank.Location = new System.Drawing.Point(523, 69);
            this.ddlbank.Name = "ddlbank";
            this.ddlbank.Size = new System.Drawing.Size(120, 21);
            this.ddlbank.TabIndex = 1102;
            this.ddlbank.DropDownClosed += new System.EventHandler(this.ddlbank_DropDownClosed);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(454, 69);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel3.TabIndex = 1101;
            this.kryptonLabel3.Values.Text = "结算账户：";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.rbxf);
            this.panel2.Controls.Add(this.rbqf);
            this.panel2.Location = new System.Drawing.Point(523, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(120, 25);
            this.panel2.TabIndex = 1060;
            // 
            // rbxf
            // 
            this.rbxf.Checked = true;
            this.rbxf.Location = new System.Drawing.Point(4, 2);
            this.rbxf.Name = "rbxf";
            this.rbxf.Size = new System.Drawing.Size(47, 20);
            this.rbxf.TabIndex = 102;
            this.rbxf.Values.Text = "现结";
            // 
            // rbqf
            // 
            this.rbqf.Location = new System.Drawing.Point(58, 2);
            this.rbqf.Name = "rbqf";
            this.rbqf.Size = new System.Drawing.Size(47, 20);
            this.rbqf.TabIndex = 103;
            this.rbqf.Values.Text = "欠款";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(454, 31);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel2.TabIndex = 1059;
            this.kryptonLabel2.Values.Text = "结算方式：";
            // 
            // txtmoney
            // 
            this.txtmoney.Location = new System.Drawing.Point(273, 31);
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.ReadOnly = true;
            this.txtmoney.Size = new System.Drawing.Size(120, 20);
            this.txtmoney.TabIndex = 1029;
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.Location = new System.Drawing.Point(207, 33);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel16.TabIndex = 1028;
            this.kryptonLabel16.Values.Text = "应收金额：";
            // 
            // txtpickmoney
            // 
            this.txtpickmoney.Enabled = false;
            this.txtpickmoney.Location = new System.Drawing.Point(273, 7);
            this.txtpickmoney.Name = "txtpickmoney";
            this.txtpickmoney.Size = new System.Drawing.Size(120, 20);
            this.txtpickmoney.TabIndex = 1027;
            // 
            // kryptonLabel17
            // 
            this.kryptonLabel17.Location = new System.Drawing.Point(232, 7);
            this.kryptonLabel17.Name = "kryptonLabel17";
            this.kryptonLabel17.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel17.TabIndex = 1026;
            this.kryptonLabel17.Values.Text = "到付：";
            // 
            // txttime
            // 
            this.txttime.CustomFormat = "yyyy-MM-dd";
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txttime.Location = new System.Drawing.Point(93, 104);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(108, 21);
            this.txttime.TabIndex = 762;
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(93, 141);
            this.txtremark.Multiline = true;
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(541, 124);
            this.txtremark.TabIndex = 224;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(23, 141);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel9.TabIndex = 216;
            this.kryptonLabel9.Values.Text = "其他说明：";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(23, 104);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel7.TabIndex = 214;
            this.kryptonLabel7.Values.Text = "签收时间：";
            // 
            // txtsigncard
            // 
            this.txtsigncard.Location = new System.Drawing.Point(273, 67);
            this.txtsigncard.Name = "txtsigncard";
            this.txtsigncard.Size = new System.Drawing.Size(120, 20);
            this.txtsigncard.TabIndex = 206;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(207, 69);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel1.TabIndex = 205;
            this.kryptonLabel1.Values.Text = "证件号(*)：";
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(579, 318);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 25);
            this.btn_close.TabIndex = 1046;
            this.btn_close.Values.Text = "关 闭";
            this.btn_close.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // txtfromnetworkid
            // 
            this.txtfromnetworkid.Location = new System.Drawing.Point(49, 320);
            this.txtfromnetworkid.Name = "txtfromnetworkid";
            this.txtfromnetworkid.Size = new System.Drawing.Size(27, 20);
            this.txtfromnetworkid.TabIndex = 1051;
            this.txtfromnetworkid.Text = "0";
            this.txtfromnetworkid.Visible = false;
            // 
            // txtfromcorpid
            // 
            this.txtfromcorpid.Location = new System.Drawing.Point(16, 319);
            this.txtfromcorpid.Name = "txtfromcorpid";
            this.txtfromcorpid.Size = new System.Drawing.Size(27, 20);
            this.txtfromcorpid.TabIndex = 1050;
            this.txtfromcorpid.Text = "0";
            this.txtfromcorpid.Visible = false;
            // 
            // txttonetworkid
            // 
            this.txttonetworkid.Location = new System.Drawing.Point(348, 320);
            this.txttonetworkid.Name = "txttonetworkid";
            this.txttonetworkid.Size = new System.Drawing.Size(15, 20);
            this.txttonetworkid.TabIndex = 1052;
            this.txttonetworkid.Visible = false;
            // 
            // SignFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(683, 361);
            this.Controls.Add(this.txttonetworkid);
            this.Controls.Add(this.txtfromnetworkid);
            this.Controls.Add(this.txtfromcorpid);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.lbcode);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.txtcorpid);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SignFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "签收";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SignFrm_FormClosing);
            this.Load += new System.EventHandler(this.SignFrm_Load);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddlbank)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbds;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtsignman;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbsms;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtbgfmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpid;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbcode;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdsmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtpickmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel17;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txttime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtsigncard;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_close;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtfromnetworkid;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtfromcorpid;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txttonetworkid;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtremark;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private System.Windows.Forms.Panel panel2;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbxf;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbqf;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlbank;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcode;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private System.Windows.Forms.Button btncorp;
    }
}
