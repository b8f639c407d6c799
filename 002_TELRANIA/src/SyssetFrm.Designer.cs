namespace TELRANIA
{
    partial class SyssetFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyssetFrm));
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.cbzzyssignsms = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbstowagesms = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbbqfs = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbfb = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.ddllsws = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel21 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtljfh = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel20 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.rbday = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.rbmonth = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.rbyear = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.txtzzysqz = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtdeliverqz = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel18 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtstowageqz = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel19 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtchittyqz = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBox3 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBox4 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbsignsms = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbpicksms = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbarsms = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.txtsxf = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbamount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtsmspwd = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtsmsname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_close = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddllsws)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.kryptonGroupBox2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TabOneNote;
            this.kryptonGroupBox2.Location = new System.Drawing.Point(12, 2);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            // 
            // kryptonGroupBox2.Panel
            // 
            this.kryptonGroupBox2.Panel.Controls.Add(this.cbzzyssignsms);
            this.kryptonGroupBox2.Panel.Controls.Add(this.cbstowagesms);
            this.kryptonGroupBox2.Panel.Controls.Add(this.cbbqfs);
            this.kryptonGroupBox2.Panel.Controls.Add(this.cbfb);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonGroupBox1);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox2.Panel.Controls.Add(this.cbsignsms);
            this.kryptonGroupBox2.Panel.Controls.Add(this.cbpicksms);
            this.kryptonGroupBox2.Panel.Controls.Add(this.cbarsms);
            this.kryptonGroupBox2.Panel.Controls.Add(this.txtsxf);
            this.kryptonGroupBox2.Panel.Controls.Add(this.lbamount);
            this.kryptonGroupBox2.Panel.Controls.Add(this.txtsmspwd);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox2.Panel.Controls.Add(this.txtsmsname);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel16);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel15);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(555, 301);
            this.kryptonGroupBox2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox2.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox2.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.kryptonGroupBox2.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonGroupBox2.TabIndex = 509;
            this.kryptonGroupBox2.Text = "系统配置";
            this.kryptonGroupBox2.Values.Heading = "系统配置";
            // 
            // cbzzyssignsms
            // 
            this.cbzzyssignsms.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbzzyssignsms.Location = new System.Drawing.Point(363, 34);
            this.cbzzyssignsms.Name = "cbzzyssignsms";
            this.cbzzyssignsms.Size = new System.Drawing.Size(161, 20);
            this.cbzzyssignsms.TabIndex = 565;
            this.cbzzyssignsms.Text = "外包签收发短信给寄件人";
            this.cbzzyssignsms.Values.Text = "外包签收发短信给寄件人";
            // 
            // cbstowagesms
            // 
            this.cbstowagesms.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbstowagesms.Location = new System.Drawing.Point(144, 3);
            this.cbstowagesms.Name = "cbstowagesms";
            this.cbstowagesms.Size = new System.Drawing.Size(136, 20);
            this.cbstowagesms.TabIndex = 564;
            this.cbstowagesms.Text = "发车发短信给寄件人";
            this.cbstowagesms.Values.Text = "发车发短信给寄件人";
            // 
            // cbbqfs
            // 
            this.cbbqfs.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbbqfs.Location = new System.Drawing.Point(18, 63);
            this.cbbqfs.Name = "cbbqfs";
            this.cbbqfs.Size = new System.Drawing.Size(161, 20);
            this.cbbqfs.TabIndex = 563;
            this.cbbqfs.Text = "运单件数为标签打印份数";
            this.cbbqfs.Values.Text = "运单件数为标签打印份数";
            // 
            // cbfb
            // 
            this.cbfb.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbfb.Location = new System.Drawing.Point(18, 3);
            this.cbfb.Name = "cbfb";
            this.cbfb.Size = new System.Drawing.Size(98, 20);
            this.cbfb.TabIndex = 561;
            this.cbfb.Text = "默认分拨业务";
            this.cbfb.Values.Text = "默认分拨业务";
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.kryptonGroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TabOneNote;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(11, 92);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.ddllsws);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel21);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtljfh);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel20);
            this.kryptonGroupBox1.Panel.Controls.Add(this.rbday);
            this.kryptonGroupBox1.Panel.Controls.Add(this.rbmonth);
            this.kryptonGroupBox1.Panel.Controls.Add(this.rbyear);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtzzysqz);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel17);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtdeliverqz);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel18);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtstowageqz);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel19);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtchittyqz);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel12);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonTextBox3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel8);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel9);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonTextBox4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel10);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel11);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel13);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(523, 132);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox1.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.kryptonGroupBox1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonGroupBox1.TabIndex = 512;
            this.kryptonGroupBox1.Text = "单据自动编号(前缀+年月日+连接字符+流水号）";
            this.kryptonGroupBox1.Values.Heading = "单据自动编号(前缀+年月日+连接字符+流水号）";
            // 
            // ddllsws
            // 
            this.ddllsws.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddllsws.DropDownWidth = 127;
            this.ddllsws.Location = new System.Drawing.Point(380, 69);
            this.ddllsws.Name = "ddllsws";
            this.ddllsws.Size = new System.Drawing.Size(60, 21);
            this.ddllsws.TabIndex = 592;
            // 
            // kryptonLabel21
            // 
            this.kryptonLabel21.Location = new System.Drawing.Point(295, 73);
            this.kryptonLabel21.Name = "kryptonLabel21";
            this.kryptonLabel21.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel21.TabIndex = 538;
            this.kryptonLabel21.Values.Text = "流水号长度：";
            // 
            // txtljfh
            // 
            this.txtljfh.Location = new System.Drawing.Point(229, 71);
            this.txtljfh.Name = "txtljfh";
            this.txtljfh.Size = new System.Drawing.Size(60, 20);
            this.txtljfh.TabIndex = 537;
            // 
            // kryptonLabel20
            // 
            this.kryptonLabel20.Location = new System.Drawing.Point(162, 73);
            this.kryptonLabel20.Name = "kryptonLabel20";
            this.kryptonLabel20.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel20.TabIndex = 536;
            this.kryptonLabel20.Values.Text = "连接符号：";
            // 
            // rbday
            // 
            this.rbday.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbday.Location = new System.Drawing.Point(114, 73);
            this.rbday.Name = "rbday";
            this.rbday.Size = new System.Drawing.Size(36, 20);
            this.rbday.TabIndex = 535;
            this.rbday.Text = "日";
            this.rbday.Values.Text = "日";
            // 
            // rbmonth
            // 
            this.rbmonth.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbmonth.Location = new System.Drawing.Point(58, 73);
            this.rbmonth.Name = "rbmonth";
            this.rbmonth.Size = new System.Drawing.Size(36, 20);
            this.rbmonth.TabIndex = 534;
            this.rbmonth.Text = "月";
            this.rbmonth.Values.Text = "月";
            // 
            // rbyear
            // 
            this.rbyear.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbyear.Location = new System.Drawing.Point(5, 73);
            this.rbyear.Name = "rbyear";
            this.rbyear.Size = new System.Drawing.Size(36, 20);
            this.rbyear.TabIndex = 533;
            this.rbyear.Text = "年";
            this.rbyear.Values.Text = "年";
            // 
            // txtzzysqz
            // 
            this.txtzzysqz.Location = new System.Drawing.Point(380, 30);
            this.txtzzysqz.Name = "txtzzysqz";
            this.txtzzysqz.Size = new System.Drawing.Size(60, 20);
            this.txtzzysqz.TabIndex = 532;
            // 
            // kryptonLabel17
            // 
            this.kryptonLabel17.Location = new System.Drawing.Point(320, 32);
            this.kryptonLabel17.Name = "kryptonLabel17";
            this.kryptonLabel17.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel17.TabIndex = 531;
            this.kryptonLabel17.Values.Text = "外包单：";
            // 
            // txtdeliverqz
            // 
            this.txtdeliverqz.Location = new System.Drawing.Point(380, 4);
            this.txtdeliverqz.Name = "txtdeliverqz";
            this.txtdeliverqz.Size = new System.Drawing.Size(60, 20);
            this.txtdeliverqz.TabIndex = 530;
            // 
            // kryptonLabel18
            // 
            this.kryptonLabel18.Location = new System.Drawing.Point(295, 6);
            this.kryptonLabel18.Name = "kryptonLabel18";
            this.kryptonLabel18.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel18.TabIndex = 529;
            this.kryptonLabel18.Values.Text = "派送上门单：";
            // 
            // txtstowageqz
            // 
            this.txtstowageqz.Location = new System.Drawing.Point(85, 37);
            this.txtstowageqz.Name = "txtstowageqz";
            this.txtstowageqz.Size = new System.Drawing.Size(60, 20);
            this.txtstowageqz.TabIndex = 528;
            // 
            // kryptonLabel19
            // 
            this.kryptonLabel19.Location = new System.Drawing.Point(28, 39);
            this.kryptonLabel19.Name = "kryptonLabel19";
            this.kryptonLabel19.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel19.TabIndex = 527;
            this.kryptonLabel19.Values.Text = "发车单：";
            // 
            // txtchittyqz
            // 
            this.txtchittyqz.Location = new System.Drawing.Point(86, 4);
            this.txtchittyqz.Name = "txtchittyqz";
            this.txtchittyqz.Size = new System.Drawing.Size(60, 20);
            this.txtchittyqz.TabIndex = 526;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(28, 5);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel12.TabIndex = 525;
            this.kryptonLabel12.Values.Text = "托运单：";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(97, 243);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(17, 20);
            this.kryptonLabel7.TabIndex = 514;
            this.kryptonLabel7.Values.Text = "0";
            // 
            // kryptonTextBox3
            // 
            this.kryptonTextBox3.Location = new System.Drawing.Point(291, 216);
            this.kryptonTextBox3.Name = "kryptonTextBox3";
            this.kryptonTextBox3.PasswordChar = '*';
            this.kryptonTextBox3.Size = new System.Drawing.Size(102, 20);
            this.kryptonTextBox3.TabIndex = 513;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(255, 218);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(35, 20);
            this.kryptonLabel8.TabIndex = 512;
            this.kryptonLabel8.Values.Text = "密码";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(96, 218);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel9.TabIndex = 511;
            this.kryptonLabel9.Values.Text = "用户名";
            // 
            // kryptonTextBox4
            // 
            this.kryptonTextBox4.Location = new System.Drawing.Point(147, 216);
            this.kryptonTextBox4.Name = "kryptonTextBox4";
            this.kryptonTextBox4.Size = new System.Drawing.Size(102, 20);
            this.kryptonTextBox4.TabIndex = 510;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(4, 243);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(98, 20);
            this.kryptonLabel10.TabIndex = 507;
            this.kryptonLabel10.Values.Text = "短信剩余条数：";
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(32, 218);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel11.TabIndex = 506;
            this.kryptonLabel11.Values.Text = "短信设置：";
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(6, 2);
            this.kryptonLabel13.TabIndex = 3;
            this.kryptonLabel13.Values.Text = "";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(473, 67);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(21, 20);
            this.kryptonLabel1.TabIndex = 519;
            this.kryptonLabel1.Values.Text = "%";
            // 
            // cbsignsms
            // 
            this.cbsignsms.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbsignsms.Location = new System.Drawing.Point(18, 34);
            this.cbsignsms.Name = "cbsignsms";
            this.cbsignsms.Size = new System.Drawing.Size(161, 20);
            this.cbsignsms.TabIndex = 518;
            this.cbsignsms.Text = "到货签收发短信给寄件人";
            this.cbsignsms.Values.Text = "到货签收发短信给寄件人";
            // 
            // cbpicksms
            // 
            this.cbpicksms.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbpicksms.Location = new System.Drawing.Point(202, 34);
            this.cbpicksms.Name = "cbpicksms";
            this.cbpicksms.Size = new System.Drawing.Size(136, 20);
            this.cbpicksms.TabIndex = 517;
            this.cbpicksms.Text = "提货发短信给寄件人";
            this.cbpicksms.Values.Text = "提货发短信给寄件人";
            // 
            // cbarsms
            // 
            this.cbarsms.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbarsms.Location = new System.Drawing.Point(289, 3);
            this.cbarsms.Name = "cbarsms";
            this.cbarsms.Size = new System.Drawing.Size(136, 20);
            this.cbarsms.TabIndex = 516;
            this.cbarsms.Text = "到货发短信给收件人";
            this.cbarsms.Values.Text = "到货发短信给收件人";
            // 
            // txtsxf
            // 
            this.txtsxf.Location = new System.Drawing.Point(418, 64);
            this.txtsxf.Name = "txtsxf";
            this.txtsxf.Size = new System.Drawing.Size(53, 20);
            this.txtsxf.TabIndex = 515;
            this.txtsxf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsxf_KeyPress);
            // 
            // lbamount
            // 
            this.lbamount.Location = new System.Drawing.Point(526, 234);
            this.lbamount.Name = "lbamount";
            this.lbamount.Size = new System.Drawing.Size(17, 20);
            this.lbamount.TabIndex = 514;
            this.lbamount.Values.Text = "0";
            // 
            // txtsmspwd
            // 
            this.txtsmspwd.Location = new System.Drawing.Point(293, 232);
            this.txtsmspwd.Name = "txtsmspwd";
            this.txtsmspwd.PasswordChar = '*';
            this.txtsmspwd.Size = new System.Drawing.Size(100, 20);
            this.txtsmspwd.TabIndex = 513;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(257, 234);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(35, 20);
            this.kryptonLabel5.TabIndex = 512;
            this.kryptonLabel5.Values.Text = "密码";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(74, 234);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel4.TabIndex = 511;
            this.kryptonLabel4.Values.Text = "用户名";
            // 
            // txtsmsname
            // 
            this.txtsmsname.Location = new System.Drawing.Point(125, 232);
            this.txtsmsname.Name = "txtsmsname";
            this.txtsmsname.Size = new System.Drawing.Size(100, 20);
            this.txtsmsname.TabIndex = 510;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(436, 234);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(98, 20);
            this.kryptonLabel3.TabIndex = 507;
            this.kryptonLabel3.Values.Text = "短信剩余条数：";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(10, 234);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel2.TabIndex = 506;
            this.kryptonLabel2.Values.Text = "短信设置：";
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.Location = new System.Drawing.Point(289, 63);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Size = new System.Drawing.Size(135, 20);
            this.kryptonLabel16.TabIndex = 504;
            this.kryptonLabel16.Values.Text = "代收货款手续费比例：";
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(6, 2);
            this.kryptonLabel15.TabIndex = 3;
            this.kryptonLabel15.Values.Text = "";
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(473, 309);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 25);
            this.btn_close.TabIndex = 511;
            this.btn_close.Values.Text = "关 闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(377, 309);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 510;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // SyssetFrm
            // 
            this.AcceptButton = this.btn_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(585, 342);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.kryptonGroupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SyssetFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统配置";
            this.Load += new System.EventHandler(this.SyssetFrm_Load);
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddllsws)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtsmsname;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtsmspwd;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbamount;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_close;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtsxf;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbarsms;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbpicksms;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbsignsms;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtzzysqz;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel17;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdeliverqz;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel18;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtstowageqz;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel19;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtchittyqz;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel21;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtljfh;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel20;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox rbday;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox rbmonth;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox rbyear;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddllsws;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbfb;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbbqfs;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbstowagesms;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbzzyssignsms;
    }
}
