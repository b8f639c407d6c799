namespace TELRANIA
{
    partial class MainFrm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrm));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelC = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Panelm = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.txtformname = new System.Windows.Forms.TextBox();
            this.txtformid = new System.Windows.Forms.TextBox();
            this.sm_res = new System.Windows.Forms.ToolStripMenuItem();
            this.button1 = new System.Windows.Forms.Button();
            this.LeftAV = new VUI.NavigationPane.NavigateBar();
            this.nvorder = new VUI.NavigationPane.NavigateBarButton();
            this.nvorpt = new VUI.NavigationPane.NavigateBarButton();
            this.nvbill = new VUI.NavigationPane.NavigateBarButton();
            this.nvsbase = new VUI.NavigationPane.NavigateBarButton();
            this.nvcar = new VUI.NavigationPane.NavigateBarButton();
            this.nvsys = new VUI.NavigationPane.NavigateBarButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.top_exit = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.top_support = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.top_lock = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel10 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tm_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_orderlist = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_stowagelist = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_ar = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_picklist = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_deliverlist = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_signlist = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_zzyslist = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_zzysys = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_receipt = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_receiptreturn = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_receiptys = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_receiptfc = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_ordertrance = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_yc = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_corpbill = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_driverbill = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_zzysbill = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_networkbill = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_otherbill = new System.Windows.Forms.ToolStripMenuItem();
            this.车辆管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_carlist = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_driverlist = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_oillist = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_Repairlist = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_stock = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_bizrpt = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_bizrptmonth = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_billrpt = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_billrptitem = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_payitem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_smslist = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_corplist = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_corp2list = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_corp3list = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_oilsortlist = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_oilstationlist = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_repairstationlist = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_packlist = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_prosortlist = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_networklist = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_stafflist = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_banklist = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_area = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_bzprice = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_sys = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_logon = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_log = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_beginsys = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_company = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_backup = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_restore = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_updatepwd = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_login = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_lock = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_about = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_train = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_reg = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_update = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_help = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_service = new System.Windows.Forms.ToolStripMenuItem();
            this.商务中心ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_net = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_goods = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_van = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_insmsmy = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_ktnet = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_netpage = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_viewnet = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_insms = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.Panelm)).BeginInit();
            this.LeftAV.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.top_exit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.top_support)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.top_lock)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelC
            // 
            this.panelC.BackColor = System.Drawing.Color.Transparent;
            this.panelC.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelC.Location = new System.Drawing.Point(140, 82);
            this.panelC.Name = "panelC";
            this.panelC.Size = new System.Drawing.Size(4, 617);
            this.panelC.TabIndex = 27;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(1012, 82);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(4, 617);
            this.panel2.TabIndex = 30;
            // 
            // Panelm
            // 
            this.Panelm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panelm.Location = new System.Drawing.Point(144, 82);
            this.Panelm.Name = "Panelm";
            this.Panelm.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.Panelm.Size = new System.Drawing.Size(868, 617);
            this.Panelm.StateCommon.Color1 = System.Drawing.Color.White;
            this.Panelm.TabIndex = 32;
            // 
            // txtformname
            // 
            this.txtformname.Location = new System.Drawing.Point(579, 2);
            this.txtformname.Name = "txtformname";
            this.txtformname.Size = new System.Drawing.Size(0, 21);
            this.txtformname.TabIndex = 1;
            // 
            // txtformid
            // 
            this.txtformid.Location = new System.Drawing.Point(579, 2);
            this.txtformid.Name = "txtformid";
            this.txtformid.Size = new System.Drawing.Size(0, 21);
            this.txtformid.TabIndex = 1;
            // 
            // sm_res
            // 
            this.sm_res.Name = "sm_res";
            this.sm_res.Size = new System.Drawing.Size(158, 22);
            this.sm_res.Tag = "40";
            this.sm_res.Text = "软件注册";
            this.sm_res.Click += new System.EventHandler(this.sm_res_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(479, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(0, 0);
            this.button1.TabIndex = 7;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // LeftAV
            // 
            this.LeftAV.AlwaysUseSystemColors = false;
            this.LeftAV.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.LeftAV.BackgroundImage = global::TELRANIA.Properties.Resources._28;
            this.LeftAV.CollapsibleWidth = 27;
            // 
            // nvorder
            // 
            this.nvorder = new VUI.NavigationPane.NavigateBarButton();
            this.nvorder.RelatedControl = (System.Windows.Forms.Control)new OrdermenuFrm();
            this.nvorder.Caption = "业务处理";
            this.nvorder.CaptionDescription = "业务处理";
            this.nvorder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nvorder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nvorder.Image = global::TELRANIA.Properties.Resources.av_chitty;
            this.nvorder.IsSelected = true;
            this.nvorder.IsShowCollapseScreenCaption = false;
            this.nvorder.Key = "E4B208D84C204F5C8AFD6045775C1D8C";
            this.nvorder.Location = new System.Drawing.Point(0, 393);
            this.nvorder.MinimumSize = new System.Drawing.Size(22, 20);
            this.nvorder.MouseOverImage = global::TELRANIA.Properties.Resources.av_chitty1;
            this.nvorder.Name = "nvorder";
            // 
            // nvorpt
            // 
            this.nvorpt = new VUI.NavigationPane.NavigateBarButton();
            this.nvorpt.RelatedControl = (System.Windows.Forms.Control)new RptmenuFrm();
            this.nvorpt.Caption = "查询分析";
            this.nvorpt.CaptionDescription = "查询分析";
            this.nvorpt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nvorpt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nvorpt.Image = global::TELRANIA.Properties.Resources.av_search;
            this.nvorpt.IsSelected = false;
            this.nvorpt.IsShowCollapseScreenCaption = false;
            this.nvorpt.Key = "292AE18062BD4FCCA01EB15D8BCC2B83";
            this.nvorpt.Location = new System.Drawing.Point(0, 425);
            this.nvorpt.MinimumSize = new System.Drawing.Size(22, 20);
            this.nvorpt.MouseOverImage = global::TELRANIA.Properties.Resources.av_search;
            this.nvorpt.Name = "nvorpt";
            this.nvorpt.SelectedImage = global::TELRANIA.Properties.Resources.av_search;
            this.nvorpt.Size = new System.Drawing.Size(140, 32);
            this.nvorpt.TabIndex = 4;
            this.nvorpt.ToolTipText = "NavigateBarButton";
            // 
            // nvbill
            // 
            this.nvbill = new VUI.NavigationPane.NavigateBarButton();
            this.nvbill.RelatedControl = (System.Windows.Forms.Control)new BillmenuFrm();
            this.nvbill.Caption = "财务结算";
            this.nvbill.CaptionDescription = "财务结算";
            this.nvbill.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nvbill.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nvbill.Image = ((System.Drawing.Image)(resources.GetObject("nvbill.Image")));
            this.nvbill.IsSelected = false;
            this.nvbill.IsShowCollapseScreenCaption = false;
            this.nvbill.Key = "F9266B98021A4FBA8A9D2EBE7A24A18A";
            this.nvbill.Location = new System.Drawing.Point(0, 457);
            this.nvbill.MinimumSize = new System.Drawing.Size(22, 20);
            this.nvbill.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("nvbill.MouseOverImage")));
            this.nvbill.Name = "nvbill";
            // 
            // nvsbase
            // 
            this.nvsbase = new VUI.NavigationPane.NavigateBarButton();
            this.nvsbase.RelatedControl = (System.Windows.Forms.Control)new BasemenuFrm();
            this.nvsbase.Caption = "基础资料";
            this.nvsbase.CaptionDescription = "基础资料";
            this.nvsbase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nvsbase.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nvsbase.Image = ((System.Drawing.Image)(resources.GetObject("nvsbase.Image")));
            this.nvsbase.IsSelected = false;
            this.nvsbase.IsShowCollapseScreenCaption = false;
            this.nvsbase.Key = "D613F0D9683A456B917584F212A68A9D";
            this.nvsbase.Location = new System.Drawing.Point(0, 489);
            this.nvsbase.MinimumSize = new System.Drawing.Size(22, 20);
            this.nvsbase.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("nvsbase.MouseOverImage")));
            this.nvsbase.Name = "nvsbase";
            this.nvsbase.SelectedImage = ((System.Drawing.Image)(resources.GetObject("nvsbase.SelectedImage")));
            this.nvsbase.Size = new System.Drawing.Size(140, 32);
            this.nvsbase.TabIndex = 7;
            this.nvsbase.ToolTipText = "NavigateBarButton";
            // 
            // nvcar
            // 
            this.nvcar = new VUI.NavigationPane.NavigateBarButton();
            this.nvcar.RelatedControl = (System.Windows.Forms.Control)new CarmenuFrm();
            this.nvcar.Caption = "车辆管理";
            this.nvcar.CaptionDescription = "车辆管理";
            this.nvcar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nvcar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nvcar.Image = ((System.Drawing.Image)(resources.GetObject("nvcar.Image")));
            this.nvcar.IsSelected = false;
            this.nvcar.IsShowCollapseScreenCaption = false;
            this.nvcar.Key = "8CF8BA8712A149FD8882B7DC7B22C207";
            this.nvcar.Location = new System.Drawing.Point(0, 521);
            this.nvcar.MinimumSize = new System.Drawing.Size(22, 20);
            this.nvcar.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("nvcar.MouseOverImage")));
            this.nvcar.Name = "nvcar";
            this.nvcar.SelectedImage = ((System.Drawing.Image)(resources.GetObject("nvcar.SelectedImage")));
            this.nvcar.Size = new System.Drawing.Size(140, 32);
            this.nvcar.TabIndex = 8;
            this.nvcar.ToolTipText = "NavigateBarButton";
            // 
            // nvsys
            // 
            this.nvsys = new VUI.NavigationPane.NavigateBarButton();
            this.nvsys.RelatedControl = (System.Windows.Forms.Control)new SysmenuFrm();
            this.nvsys.Caption = "系统设置";
            this.nvsys.CaptionDescription = "系统设置";
            this.nvsys.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nvsys.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nvsys.Image = ((System.Drawing.Image)(resources.GetObject("nvsys.Image")));
            this.nvsys.IsSelected = false;
            this.nvsys.IsShowCollapseScreenCaption = false;
            this.nvsys.Key = "8C8663A9953E418499D9D0472B991596";
            this.nvsys.Location = new System.Drawing.Point(0, 553);
            this.nvsys.MinimumSize = new System.Drawing.Size(22, 20);
            this.nvsys.MouseOverImage = ((System.Drawing.Image)(resources.GetObject("nvsys.MouseOverImage")));
            this.nvsys.Name = "nvsys";
            this.nvsys.SelectedImage = ((System.Drawing.Image)(resources.GetObject("nvsys.SelectedImage")));
            this.nvsys.Size = new System.Drawing.Size(140, 32);
            this.nvsys.TabIndex = 9;
            this.nvsys.ToolTipText = "NavigateBarButton";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::TELRANIA.Properties.Resources.top_bg;
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Inch, ((byte)(134)));
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1016, 58);
            this.panel1.TabIndex = 7;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.top_exit);
            this.panel4.Controls.Add(this.pictureBox5);
            this.panel4.Controls.Add(this.top_support);
            this.panel4.Controls.Add(this.pictureBox2);
            this.panel4.Controls.Add(this.top_lock);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(670, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(346, 58);
            this.panel4.TabIndex = 6;
            // 
            // top_exit
            // 
            this.top_exit.Image = global::TELRANIA.Properties.Resources.top_exit1;
            this.top_exit.Location = new System.Drawing.Point(290, -1);
            this.top_exit.Name = "top_exit";
            this.top_exit.Size = new System.Drawing.Size(35, 58);
            this.top_exit.TabIndex = 4;
            this.top_exit.TabStop = false;
            this.top_exit.Click += new System.EventHandler(this.top_exit_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::TELRANIA.Properties.Resources.top_line;
            this.pictureBox5.Location = new System.Drawing.Point(262, -1);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(26, 58);
            this.pictureBox5.TabIndex = 3;
            this.pictureBox5.TabStop = false;
            // 
            // top_support
            // 
            this.top_support.Image = global::TELRANIA.Properties.Resources.top_support;
            this.top_support.Location = new System.Drawing.Point(192, -1);
            this.top_support.Name = "top_support";
            this.top_support.Size = new System.Drawing.Size(68, 58);
            this.top_support.TabIndex = 2;
            this.top_support.TabStop = false;
            this.top_support.Click += new System.EventHandler(this.top_support_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::TELRANIA.Properties.Resources.top_line;
            this.pictureBox2.Location = new System.Drawing.Point(164, -1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(26, 58);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // top_lock
            // 
            this.top_lock.Image = global::TELRANIA.Properties.Resources.top_lock;
            this.top_lock.Location = new System.Drawing.Point(126, -1);
            this.top_lock.Name = "top_lock";
            this.top_lock.Size = new System.Drawing.Size(37, 58);
            this.top_lock.TabIndex = 0;
            this.top_lock.TabStop = false;
            this.top_lock.Click += new System.EventHandler(this.sm_lock_Click);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::TELRANIA.Properties.Resources.logo_bg;
            this.panel3.Controls.Add(this.pictureBox4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(385, 58);
            this.panel3.TabIndex = 4;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox4.Image = global::TELRANIA.Properties.Resources.logo1;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(385, 58);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip1.BackgroundImage = global::TELRANIA.Properties.Resources.toolbar2;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel5,
            this.statusUser,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel6,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel2,
            this.statusTime,
            this.toolStripStatusLabel7,
            this.toolStripStatusLabel8,
            this.toolStripStatusLabel10});
            this.statusStrip1.Location = new System.Drawing.Point(0, 699);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusStrip1.Size = new System.Drawing.Size(1016, 22);
            this.statusStrip1.Stretch = false;
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.ForeColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel3.Text = "|";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(42)))), ((int)(((byte)(67)))));
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel5.Text = "当前网点：";
            // 
            // statusUser
            // 
            this.statusUser.AutoSize = false;
            this.statusUser.BackColor = System.Drawing.Color.Transparent;
            this.statusUser.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.statusUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(42)))), ((int)(((byte)(67)))));
            this.statusUser.LinkColor = System.Drawing.Color.White;
            this.statusUser.Name = "statusUser";
            this.statusUser.Size = new System.Drawing.Size(177, 17);
            this.statusUser.Spring = true;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel1.Text = "|";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(42)))), ((int)(((byte)(67)))));
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(177, 17);
            this.toolStripStatusLabel6.Spring = true;
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.ForeColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel4.Text = "|";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.ForeColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel2.Text = "|";
            // 
            // statusTime
            // 
            this.statusTime.BackColor = System.Drawing.Color.Transparent;
            this.statusTime.Name = "statusTime";
            this.statusTime.Size = new System.Drawing.Size(177, 17);
            this.statusTime.Spring = true;
            this.statusTime.Text = "                               ";
            this.statusTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(177, 17);
            this.toolStripStatusLabel7.Spring = true;
            this.toolStripStatusLabel7.Text = "                               ";
            this.toolStripStatusLabel7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // toolStripStatusLabel8
            // 
            this.toolStripStatusLabel8.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            this.toolStripStatusLabel8.Size = new System.Drawing.Size(177, 17);
            this.toolStripStatusLabel8.Spring = true;
            this.toolStripStatusLabel8.Text = "                               ";
            this.toolStripStatusLabel8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // toolStripStatusLabel10
            // 
            this.toolStripStatusLabel10.Name = "toolStripStatusLabel10";
            this.toolStripStatusLabel10.Size = new System.Drawing.Size(0, 17);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackgroundImage = global::TELRANIA.Properties.Resources.menu_bg;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_1,
            this.tm_3,
            this.车辆管理ToolStripMenuItem,
            this.tm_4,
            this.tm_5,
            this.商务中心ToolStripMenuItem,
            this.tm_6,
            this.tm_7});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1016, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemAdded += new System.Windows.Forms.ToolStripItemEventHandler(this.menuStrip1_ItemAdded);
            // 
            // tm_1
            // 
            this.tm_1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_orderlist,
            this.sm_stowagelist,
            this.sm_ar,
            this.sm_picklist,
            this.sm_deliverlist,
            this.sm_signlist,
            this.sm_zzyslist,
            this.tm_zzysys,
            this.sm_receipt,
            this.sm_receiptreturn,
            this.sm_receiptys,
            this.sm_receiptfc,
            this.tm_ordertrance,
            this.sm_yc});
            this.tm_1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tm_1.Name = "tm_1";
            this.tm_1.Size = new System.Drawing.Size(67, 20);
            this.tm_1.Text = "业务处理";
            // 
            // sm_orderlist
            // 
            this.sm_orderlist.Name = "sm_orderlist";
            this.sm_orderlist.Size = new System.Drawing.Size(146, 22);
            this.sm_orderlist.Text = "受理开单管理";
            this.sm_orderlist.Click += new System.EventHandler(this.sm_chittylist_Click);
            // 
            // sm_stowagelist
            // 
            this.sm_stowagelist.Name = "sm_stowagelist";
            this.sm_stowagelist.Size = new System.Drawing.Size(146, 22);
            this.sm_stowagelist.Tag = "17";
            this.sm_stowagelist.Text = "配载发车管理";
            this.sm_stowagelist.Click += new System.EventHandler(this.sm_stowagelist_Click);
            // 
            // sm_ar
            // 
            this.sm_ar.Name = "sm_ar";
            this.sm_ar.Size = new System.Drawing.Size(146, 22);
            this.sm_ar.Text = "到货确认";
            this.sm_ar.Click += new System.EventHandler(this.sm_dstowage_Click);
            // 
            // sm_picklist
            // 
            this.sm_picklist.Name = "sm_picklist";
            this.sm_picklist.Size = new System.Drawing.Size(146, 22);
            this.sm_picklist.Text = "客户自提";
            this.sm_picklist.Click += new System.EventHandler(this.sm_picklist_Click);
            // 
            // sm_deliverlist
            // 
            this.sm_deliverlist.Name = "sm_deliverlist";
            this.sm_deliverlist.Size = new System.Drawing.Size(146, 22);
            this.sm_deliverlist.Text = "派送上门";
            this.sm_deliverlist.Click += new System.EventHandler(this.sm_deliverlist_Click);
            // 
            // sm_signlist
            // 
            this.sm_signlist.Name = "sm_signlist";
            this.sm_signlist.Size = new System.Drawing.Size(146, 22);
            this.sm_signlist.Text = "派送签收";
            this.sm_signlist.Click += new System.EventHandler(this.sm_signlist_Click);
            // 
            // sm_zzyslist
            // 
            this.sm_zzyslist.Name = "sm_zzyslist";
            this.sm_zzyslist.Size = new System.Drawing.Size(146, 22);
            this.sm_zzyslist.Text = "外包管理";
            this.sm_zzyslist.Click += new System.EventHandler(this.sm_zzyslist_Click);
            // 
            // tm_zzysys
            // 
            this.tm_zzysys.Name = "tm_zzysys";
            this.tm_zzysys.Size = new System.Drawing.Size(146, 22);
            this.tm_zzysys.Text = "外包签收确认";
            this.tm_zzysys.Click += new System.EventHandler(this.sm_zzyssign_Click);
            // 
            // sm_receipt
            // 
            this.sm_receipt.Name = "sm_receipt";
            this.sm_receipt.Size = new System.Drawing.Size(146, 22);
            this.sm_receipt.Text = "回单收集";
            this.sm_receipt.Click += new System.EventHandler(this.sm_receiptsj_Click);
            // 
            // sm_receiptreturn
            // 
            this.sm_receiptreturn.Name = "sm_receiptreturn";
            this.sm_receiptreturn.Size = new System.Drawing.Size(146, 22);
            this.sm_receiptreturn.Text = "回单寄送";
            this.sm_receiptreturn.Click += new System.EventHandler(this.sm_receiptreturn_Click);
            // 
            // sm_receiptys
            // 
            this.sm_receiptys.Name = "sm_receiptys";
            this.sm_receiptys.Size = new System.Drawing.Size(146, 22);
            this.sm_receiptys.Text = "回签验收";
            this.sm_receiptys.Click += new System.EventHandler(this.sm_receiptys_Click);
            // 
            // sm_receiptfc
            // 
            this.sm_receiptfc.Name = "sm_receiptfc";
            this.sm_receiptfc.Size = new System.Drawing.Size(146, 22);
            this.sm_receiptfc.Text = "回单返厂";
            this.sm_receiptfc.Click += new System.EventHandler(this.sm_receiptfc_Click);
            // 
            // tm_ordertrance
            // 
            this.tm_ordertrance.Name = "tm_ordertrance";
            this.tm_ordertrance.Size = new System.Drawing.Size(146, 22);
            this.tm_ordertrance.Text = "运单跟踪";
            this.tm_ordertrance.Click += new System.EventHandler(this.sm_ordertrance_Click);
            // 
            // sm_yc
            // 
            this.sm_yc.Name = "sm_yc";
            this.sm_yc.Size = new System.Drawing.Size(146, 22);
            this.sm_yc.Text = "异常管理";
            this.sm_yc.Click += new System.EventHandler(this.sm_yclist_Click);
            // 
            // tm_3
            // 
            this.tm_3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_corpbill,
            this.sm_driverbill,
            this.sm_zzysbill,
            this.sm_networkbill,
            this.tm_otherbill});
            this.tm_3.Name = "tm_3";
            this.tm_3.Size = new System.Drawing.Size(67, 20);
            this.tm_3.Text = "结算中心";
            // 
            // sm_corpbill
            // 
            this.sm_corpbill.Name = "sm_corpbill";
            this.sm_corpbill.Size = new System.Drawing.Size(134, 22);
            this.sm_corpbill.Tag = "6";
            this.sm_corpbill.Text = "客户结算";
            this.sm_corpbill.Click += new System.EventHandler(this.sm_corpbill_Click);
            // 
            // sm_driverbill
            // 
            this.sm_driverbill.Name = "sm_driverbill";
            this.sm_driverbill.Size = new System.Drawing.Size(134, 22);
            this.sm_driverbill.Tag = "";
            this.sm_driverbill.Text = "驾驶员结算";
            this.sm_driverbill.Click += new System.EventHandler(this.sm_carbill_Click);
            // 
            // sm_zzysbill
            // 
            this.sm_zzysbill.Name = "sm_zzysbill";
            this.sm_zzysbill.Size = new System.Drawing.Size(134, 22);
            this.sm_zzysbill.Text = "承运商结算";
            this.sm_zzysbill.Click += new System.EventHandler(this.sm_Zzysbill_Click);
            // 
            // sm_networkbill
            // 
            this.sm_networkbill.Name = "sm_networkbill";
            this.sm_networkbill.Size = new System.Drawing.Size(134, 22);
            this.sm_networkbill.Text = "网点结算";
            this.sm_networkbill.Click += new System.EventHandler(this.sm_networkbill_Click);
            // 
            // tm_otherbill
            // 
            this.tm_otherbill.Name = "tm_otherbill";
            this.tm_otherbill.Size = new System.Drawing.Size(134, 22);
            this.tm_otherbill.Text = "其他结算";
            this.tm_otherbill.Click += new System.EventHandler(this.sm_otherbill_Click);
            // 
            // 车辆管理ToolStripMenuItem
            // 
            this.车辆管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_carlist,
            this.sm_driverlist,
            this.sm_oillist,
            this.sm_Repairlist});
            this.车辆管理ToolStripMenuItem.Name = "车辆管理ToolStripMenuItem";
            this.车辆管理ToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.车辆管理ToolStripMenuItem.Text = "车辆管理";
            // 
            // sm_carlist
            // 
            this.sm_carlist.Name = "sm_carlist";
            this.sm_carlist.Size = new System.Drawing.Size(146, 22);
            this.sm_carlist.Text = "车辆资料";
            this.sm_carlist.Click += new System.EventHandler(this.sm_car_Click);
            // 
            // sm_driverlist
            // 
            this.sm_driverlist.Name = "sm_driverlist";
            this.sm_driverlist.Size = new System.Drawing.Size(146, 22);
            this.sm_driverlist.Text = "驾驶员管理";
            this.sm_driverlist.Click += new System.EventHandler(this.sm_driverlist_Click);
            // 
            // sm_oillist
            // 
            this.sm_oillist.Name = "sm_oillist";
            this.sm_oillist.Size = new System.Drawing.Size(146, 22);
            this.sm_oillist.Text = "加油登记";
            this.sm_oillist.Click += new System.EventHandler(this.sm_oil_Click);
            // 
            // sm_Repairlist
            // 
            this.sm_Repairlist.Name = "sm_Repairlist";
            this.sm_Repairlist.Size = new System.Drawing.Size(146, 22);
            this.sm_Repairlist.Text = "车辆维修保养";
            this.sm_Repairlist.Click += new System.EventHandler(this.sm_Repair_Click);
            // 
            // tm_4
            // 
            this.tm_4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_stock,
            this.tm_bizrpt,
            this.tm_bizrptmonth,
            this.sm_billrpt,
            this.sm_billrptitem,
            this.sm_payitem2,
            this.sm_smslist});
            this.tm_4.Name = "tm_4";
            this.tm_4.Size = new System.Drawing.Size(67, 20);
            this.tm_4.Text = "查询分析";
            // 
            // sm_stock
            // 
            this.sm_stock.Name = "sm_stock";
            this.sm_stock.Size = new System.Drawing.Size(170, 22);
            this.sm_stock.Text = "当前网点库存";
            this.sm_stock.Click += new System.EventHandler(this.sm_stocklist_Click);
            // 
            // tm_bizrpt
            // 
            this.tm_bizrpt.Name = "tm_bizrpt";
            this.tm_bizrpt.Size = new System.Drawing.Size(170, 22);
            this.tm_bizrpt.Tag = "21";
            this.tm_bizrpt.Text = "网点开单统计";
            this.tm_bizrpt.Click += new System.EventHandler(this.sm_bizrpt_Click);
            // 
            // tm_bizrptmonth
            // 
            this.tm_bizrptmonth.Name = "tm_bizrptmonth";
            this.tm_bizrptmonth.Size = new System.Drawing.Size(170, 22);
            this.tm_bizrptmonth.Tag = "21";
            this.tm_bizrptmonth.Text = "网点开单按月分析";
            this.tm_bizrptmonth.Click += new System.EventHandler(this.sm_bizrptmonth_Click);
            // 
            // sm_billrpt
            // 
            this.sm_billrpt.Name = "sm_billrpt";
            this.sm_billrpt.Size = new System.Drawing.Size(170, 22);
            this.sm_billrpt.Tag = "56";
            this.sm_billrpt.Text = "网点应收应付统计";
            this.sm_billrpt.Click += new System.EventHandler(this.sm_billrpt_Click);
            // 
            // sm_billrptitem
            // 
            this.sm_billrptitem.Name = "sm_billrptitem";
            this.sm_billrptitem.Size = new System.Drawing.Size(170, 22);
            this.sm_billrptitem.Tag = "56";
            this.sm_billrptitem.Text = "网点应收应付明细";
            this.sm_billrptitem.Click += new System.EventHandler(this.sm_ysyfitem_Click);
            // 
            // sm_payitem2
            // 
            this.sm_payitem2.Name = "sm_payitem2";
            this.sm_payitem2.Size = new System.Drawing.Size(170, 22);
            this.sm_payitem2.Text = "收支明细表";
            this.sm_payitem2.Click += new System.EventHandler(this.sm_payitem_Click);
            // 
            // sm_smslist
            // 
            this.sm_smslist.Name = "sm_smslist";
            this.sm_smslist.Size = new System.Drawing.Size(170, 22);
            this.sm_smslist.Text = "短信发送记录查询";
            this.sm_smslist.Click += new System.EventHandler(this.sm_smslist_Click);
            // 
            // tm_5
            // 
            this.tm_5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_corplist,
            this.sm_corp2list,
            this.sm_corp3list,
            this.sm_oilsortlist,
            this.sm_oilstationlist,
            this.sm_repairstationlist,
            this.sm_packlist,
            this.sm_prosortlist,
            this.sm_networklist,
            this.sm_stafflist,
            this.sm_banklist,
            this.sm_area,
            this.sm_bzprice});
            this.tm_5.Name = "tm_5";
            this.tm_5.Size = new System.Drawing.Size(67, 20);
            this.tm_5.Text = "基础设置";
            // 
            // sm_corplist
            // 
            this.sm_corplist.Name = "sm_corplist";
            this.sm_corplist.Size = new System.Drawing.Size(152, 22);
            this.sm_corplist.Text = "寄件人资料";
            this.sm_corplist.Click += new System.EventHandler(this.sm_corp1_Click);
            // 
            // sm_corp2list
            // 
            this.sm_corp2list.Name = "sm_corp2list";
            this.sm_corp2list.Size = new System.Drawing.Size(152, 22);
            this.sm_corp2list.Text = "收件人资料";
            this.sm_corp2list.Click += new System.EventHandler(this.sm_corp2_Click);
            // 
            // sm_corp3list
            // 
            this.sm_corp3list.Name = "sm_corp3list";
            this.sm_corp3list.Size = new System.Drawing.Size(152, 22);
            this.sm_corp3list.Text = "承运商资料";
            this.sm_corp3list.Click += new System.EventHandler(this.sm_corp3_Click);
            // 
            // sm_oilsortlist
            // 
            this.sm_oilsortlist.Name = "sm_oilsortlist";
            this.sm_oilsortlist.Size = new System.Drawing.Size(152, 22);
            this.sm_oilsortlist.Text = "燃油类型";
            this.sm_oilsortlist.Click += new System.EventHandler(this.sm_oilsortlist_Click);
            // 
            // sm_oilstationlist
            // 
            this.sm_oilstationlist.Name = "sm_oilstationlist";
            this.sm_oilstationlist.Size = new System.Drawing.Size(152, 22);
            this.sm_oilstationlist.Text = "加油站资料";
            this.sm_oilstationlist.Click += new System.EventHandler(this.sm_oilstationlist_Click);
            // 
            // sm_repairstationlist
            // 
            this.sm_repairstationlist.Name = "sm_repairstationlist";
            this.sm_repairstationlist.Size = new System.Drawing.Size(152, 22);
            this.sm_repairstationlist.Text = "维修站资料";
            this.sm_repairstationlist.Click += new System.EventHandler(this.sm_repairstation_Click);
            // 
            // sm_packlist
            // 
            this.sm_packlist.Name = "sm_packlist";
            this.sm_packlist.Size = new System.Drawing.Size(152, 22);
            this.sm_packlist.Text = "包装类型";
            this.sm_packlist.Click += new System.EventHandler(this.sm_packlist_Click);
            // 
            // sm_prosortlist
            // 
            this.sm_prosortlist.Name = "sm_prosortlist";
            this.sm_prosortlist.Size = new System.Drawing.Size(152, 22);
            this.sm_prosortlist.Text = "货物类型";
            this.sm_prosortlist.Click += new System.EventHandler(this.sm_prosortlist_Click);
            // 
            // sm_networklist
            // 
            this.sm_networklist.Name = "sm_networklist";
            this.sm_networklist.Size = new System.Drawing.Size(152, 22);
            this.sm_networklist.Text = "网点资料";
            this.sm_networklist.Click += new System.EventHandler(this.sm_network_Click);
            // 
            // sm_stafflist
            // 
            this.sm_stafflist.Name = "sm_stafflist";
            this.sm_stafflist.Size = new System.Drawing.Size(152, 22);
            this.sm_stafflist.Text = "职员资料";
            this.sm_stafflist.Click += new System.EventHandler(this.sm_stafflist_Click);
            // 
            // sm_banklist
            // 
            this.sm_banklist.Name = "sm_banklist";
            this.sm_banklist.Size = new System.Drawing.Size(152, 22);
            this.sm_banklist.Text = "结算账户";
            this.sm_banklist.Click += new System.EventHandler(this.sm_banklist_Click);
            // 
            // sm_area
            // 
            this.sm_area.Name = "sm_area";
            this.sm_area.Size = new System.Drawing.Size(152, 22);
            this.sm_area.Text = "目的地设置";
            this.sm_area.Click += new System.EventHandler(this.sm_arealist_Click);
            // 
            // sm_bzprice
            // 
            this.sm_bzprice.Name = "sm_bzprice";
            this.sm_bzprice.Size = new System.Drawing.Size(152, 22);
            this.sm_bzprice.Text = "运费设置";
            this.sm_bzprice.Click += new System.EventHandler(this.sm_bzpricelist_Click);
            // 
            // tm_6
            // 
            this.tm_6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_sys,
            this.sm_logon,
            this.sm_log,
            this.sm_beginsys,
            this.sm_company,
            this.sm_backup,
            this.sm_restore,
            this.sm_updatepwd,
            this.sm_login,
            this.sm_lock});
            this.tm_6.Name = "tm_6";
            this.tm_6.Size = new System.Drawing.Size(67, 20);
            this.tm_6.Text = "系统设置";
            // 
            // sm_sys
            // 
            this.sm_sys.Name = "sm_sys";
            this.sm_sys.Size = new System.Drawing.Size(170, 22);
            this.sm_sys.Text = "系统配置";
            this.sm_sys.Click += new System.EventHandler(this.sm_sys_Click);
            // 
            // sm_logon
            // 
            this.sm_logon.Name = "sm_logon";
            this.sm_logon.Size = new System.Drawing.Size(170, 22);
            this.sm_logon.Tag = "23";
            this.sm_logon.Text = "操作员及权限设置";
            this.sm_logon.Click += new System.EventHandler(this.sm_logon_Click);
            // 
            // sm_log
            // 
            this.sm_log.Name = "sm_log";
            this.sm_log.Size = new System.Drawing.Size(170, 22);
            this.sm_log.Text = "登录日志管理";
            this.sm_log.Click += new System.EventHandler(this.sm_log_Click);
            // 
            // sm_beginsys
            // 
            this.sm_beginsys.Name = "sm_beginsys";
            this.sm_beginsys.Size = new System.Drawing.Size(170, 22);
            this.sm_beginsys.Text = "系统初始化";
            this.sm_beginsys.Click += new System.EventHandler(this.sm_beginsys_Click);
            // 
            // sm_company
            // 
            this.sm_company.Name = "sm_company";
            this.sm_company.Size = new System.Drawing.Size(170, 22);
            this.sm_company.Text = "公司信息";
            this.sm_company.Click += new System.EventHandler(this.sm_company_Click);
            // 
            // sm_backup
            // 
            this.sm_backup.Name = "sm_backup";
            this.sm_backup.Size = new System.Drawing.Size(170, 22);
            this.sm_backup.Text = "数据备份";
            this.sm_backup.Click += new System.EventHandler(this.sm_backup_Click);
            // 
            // sm_restore
            // 
            this.sm_restore.Name = "sm_restore";
            this.sm_restore.Size = new System.Drawing.Size(170, 22);
            this.sm_restore.Text = "数据还原";
            this.sm_restore.Click += new System.EventHandler(this.sm_restore_Click);
            // 
            // sm_updatepwd
            // 
            this.sm_updatepwd.Name = "sm_updatepwd";
            this.sm_updatepwd.Size = new System.Drawing.Size(170, 22);
            this.sm_updatepwd.Tag = "80";
            this.sm_updatepwd.Text = "密码修改";
            this.sm_updatepwd.Click += new System.EventHandler(this.sm_updatepwd_Click);
            // 
            // sm_login
            // 
            this.sm_login.Name = "sm_login";
            this.sm_login.Size = new System.Drawing.Size(170, 22);
            this.sm_login.Text = "更换用户";
            this.sm_login.Click += new System.EventHandler(this.sm_login_Click);
            // 
            // sm_lock
            // 
            this.sm_lock.Name = "sm_lock";
            this.sm_lock.Size = new System.Drawing.Size(170, 22);
            this.sm_lock.Text = "锁屏";
            this.sm_lock.Click += new System.EventHandler(this.sm_lock_Click);
            // 
            // tm_7
            // 
            this.tm_7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_about,
            this.sm_train,
            this.sm_reg,
            this.sm_update,
            this.sm_help,
            this.sm_service});
            this.tm_7.Name = "tm_7";
            this.tm_7.Size = new System.Drawing.Size(43, 20);
            this.tm_7.Text = "帮助";
            // 
            // sm_about
            // 
            this.sm_about.Name = "sm_about";
            this.sm_about.Size = new System.Drawing.Size(158, 22);
            this.sm_about.Tag = "55";
            this.sm_about.Text = "关于智赢物流通";
            this.sm_about.Click += new System.EventHandler(this.sm_about_Click);
            // 
            // sm_train
            // 
            this.sm_train.Name = "sm_train";
            this.sm_train.Size = new System.Drawing.Size(158, 22);
            this.sm_train.Text = "在线培训";
            this.sm_train.Click += new System.EventHandler(this.sm_train_Click);
            // 
            // sm_reg
            // 
            this.sm_reg.Name = "sm_reg";
            this.sm_reg.Size = new System.Drawing.Size(158, 22);
            this.sm_reg.Text = "软件注册";
            this.sm_reg.Click += new System.EventHandler(this.sm_reg_Click);
            // 
            // sm_update
            // 
            this.sm_update.Name = "sm_update";
            this.sm_update.Size = new System.Drawing.Size(158, 22);
            this.sm_update.Tag = "40";
            this.sm_update.Text = "软件升级";
            this.sm_update.Click += new System.EventHandler(this.sm_update_Click);
            // 
            // sm_help
            // 
            this.sm_help.Name = "sm_help";
            this.sm_help.Size = new System.Drawing.Size(158, 22);
            this.sm_help.Text = "操作指南";
            this.sm_help.Click += new System.EventHandler(this.sm_help_Click);
            // 
            // sm_service
            // 
            this.sm_service.Name = "sm_service";
            this.sm_service.Size = new System.Drawing.Size(158, 22);
            this.sm_service.Text = "服务与支持";
            this.sm_service.Click += new System.EventHandler(this.sm_service_Click);
            // 
            // 商务中心ToolStripMenuItem
            // 
            this.商务中心ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_net,
            this.sm_goods,
            this.sm_van,
            this.sm_insmsmy,
            this.sm_insms});
            this.商务中心ToolStripMenuItem.Name = "商务中心ToolStripMenuItem";
            this.商务中心ToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.商务中心ToolStripMenuItem.Text = "商务中心";
            // 
            // sm_net
            // 
            this.sm_net.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_ktnet,
            this.sm_netpage,
            this.sm_viewnet});
            this.sm_net.Name = "sm_net";
            this.sm_net.Size = new System.Drawing.Size(152, 22);
            this.sm_net.Text = "网站管理";
            // 
            // sm_goods
            // 
            this.sm_goods.Name = "sm_goods";
            this.sm_goods.Size = new System.Drawing.Size(152, 22);
            this.sm_goods.Text = "货源信息";
            this.sm_goods.Click += new System.EventHandler(this.sm_goods_Click);
            // 
            // sm_van
            // 
            this.sm_van.Name = "sm_van";
            this.sm_van.Size = new System.Drawing.Size(152, 22);
            this.sm_van.Text = "车源信息";
            this.sm_van.Click += new System.EventHandler(this.sm_van_Click);
            // 
            // sm_insmsmy
            // 
            this.sm_insmsmy.Name = "sm_insmsmy";
            this.sm_insmsmy.Size = new System.Drawing.Size(152, 22);
            this.sm_insmsmy.Text = "我的消息";
            this.sm_insmsmy.Click += new System.EventHandler(this.sm_insmsmy_Click);
            // 
            // sm_ktnet
            // 
            this.sm_ktnet.Name = "sm_ktnet";
            this.sm_ktnet.Size = new System.Drawing.Size(152, 22);
            this.sm_ktnet.Text = "网站开通";
            this.sm_ktnet.Click += new System.EventHandler(this.sm_ktnet_Click);
            // 
            // sm_netpage
            // 
            this.sm_netpage.Name = "sm_netpage";
            this.sm_netpage.Size = new System.Drawing.Size(152, 22);
            this.sm_netpage.Text = "页面设置";
            this.sm_netpage.Click += new System.EventHandler(this.sm_netpage_Click);
            // 
            // sm_viewnet
            // 
            this.sm_viewnet.Name = "sm_viewnet";
            this.sm_viewnet.Size = new System.Drawing.Size(152, 22);
            this.sm_viewnet.Text = "浏览网站";
            this.sm_viewnet.Click += new System.EventHandler(this.sm_viewnet_Click);
            // 
            // sm_insms
            // 
            this.sm_insms.Name = "sm_insms";
            this.sm_insms.Size = new System.Drawing.Size(152, 22);
            this.sm_insms.Text = "我发送的消息";
            this.sm_insms.Click += new System.EventHandler(this.sm_insms_Click);
            // 
            // LeftAV
            // 
            this.LeftAV.Controls.Add(this.nvorder);
            this.LeftAV.Controls.Add(this.nvorpt);
            this.LeftAV.Controls.Add(this.nvbill);
            this.LeftAV.Controls.Add(this.nvsbase);
            this.LeftAV.Controls.Add(this.nvcar);
            this.LeftAV.Controls.Add(this.nvsys);
            this.LeftAV.DisplayedButtonCount = 6;
            this.LeftAV.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftAV.Location = new System.Drawing.Point(0, 82);
            this.LeftAV.MinimumSize = new System.Drawing.Size(22, 100);
            this.LeftAV.Name = "LeftAV";
            this.LeftAV.NavigateBarButtons.AddRange(new VUI.NavigationPane.NavigateBarButton[] {
            this.nvorder,
            this.nvorpt,
            this.nvbill,
            this.nvsbase,
            this.nvcar,
            this.nvsys});
            this.LeftAV.NavigateBarColorTable = ((VUI.NavigationPane.NavigateBarColorTable)(resources.GetObject("LeftAV.NavigateBarColorTable")));
            this.LeftAV.NavigateBarDisplayedButtonCount = 6;
            this.LeftAV.SelectedButton = this.nvorder;
            this.LeftAV.Size = new System.Drawing.Size(140, 617);
            this.LeftAV.TabIndex = 9;
            this.LeftAV.Text = "navigateBar1";
            // 
            // MainFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(1016, 721);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtformname);
            this.Controls.Add(this.txtformid);
            this.Controls.Add(this.Panelm);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelC);
            this.Controls.Add(this.LeftAV);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "智赢云物流管理系统()";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrm_FormClosing);
            this.Load += new System.EventHandler(this.MainFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Panelm)).EndInit();
            this.LeftAV.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.top_exit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.top_support)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.top_lock)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tm_1;
        private System.Windows.Forms.ToolStripMenuItem sm_stowagelist;
        private System.Windows.Forms.ToolStripMenuItem tm_3;
        private System.Windows.Forms.ToolStripMenuItem sm_corpbill;
        private System.Windows.Forms.ToolStripMenuItem sm_driverbill;
        private System.Windows.Forms.ToolStripMenuItem tm_4;
        private System.Windows.Forms.ToolStripMenuItem tm_bizrpt;
        private System.Windows.Forms.ToolStripMenuItem tm_bizrptmonth;
        private System.Windows.Forms.ToolStripMenuItem sm_billrpt;
        private System.Windows.Forms.ToolStripMenuItem sm_billrptitem;
        private System.Windows.Forms.ToolStripMenuItem tm_6;
        private System.Windows.Forms.ToolStripMenuItem sm_logon;
        private System.Windows.Forms.ToolStripMenuItem sm_updatepwd;
        private System.Windows.Forms.ToolStripMenuItem tm_7;
        private System.Windows.Forms.ToolStripMenuItem sm_about;
        private System.Windows.Forms.ToolStripMenuItem sm_update;
        private System.Windows.Forms.ToolStripMenuItem sm_res;
        private System.Windows.Forms.ToolStripMenuItem tm_5;

        private System.Windows.Forms.ToolStripMenuItem sm_oilstationlist;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel statusUser;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripMenuItem sm_oilsortlist;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel10;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelC;
        private VUI.NavigationPane.NavigateBarButton nvorder;
        private VUI.NavigationPane.NavigateBarButton nvorpt;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox top_lock;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox top_support;
        private System.Windows.Forms.PictureBox top_exit;
        private System.Windows.Forms.PictureBox pictureBox5;

        private VUI.NavigationPane.NavigateBarButton nvbill;
        private VUI.NavigationPane.NavigateBarButton nvsbase;
        private VUI.NavigationPane.NavigateBarButton nvcar;
        private VUI.NavigationPane.NavigateBarButton nvsys;
        private System.Windows.Forms.ToolStripMenuItem sm_zzyslist;
        private System.Windows.Forms.ToolStripMenuItem sm_zzysbill;
        private System.Windows.Forms.ToolStripMenuItem sm_corp3list;
        private System.Windows.Forms.ToolStripMenuItem sm_packlist;
        private System.Windows.Forms.ToolStripMenuItem sm_prosortlist;
        private System.Windows.Forms.ToolStripMenuItem sm_networklist;
        private System.Windows.Forms.ToolStripMenuItem sm_log;
        private System.Windows.Forms.ToolStripMenuItem sm_lock;
        private System.Windows.Forms.ToolStripMenuItem sm_help;
        private System.Windows.Forms.Panel panel2;
        public ComponentFactory.Krypton.Toolkit.KryptonPanel Panelm;
        private System.Windows.Forms.ToolStripMenuItem sm_sys;
        private System.Windows.Forms.ToolStripMenuItem sm_company;
        private System.Windows.Forms.TextBox txtformname;
        private System.Windows.Forms.TextBox txtformid;
        private System.Windows.Forms.ToolStripMenuItem sm_service;
        private System.Windows.Forms.ToolStripMenuItem sm_train;
        private System.Windows.Forms.ToolStripStatusLabel statusTime;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel8;
        private System.Windows.Forms.ToolStripMenuItem sm_reg;
        private VUI.NavigationPane.NavigateBar LeftAV;
        private System.Windows.Forms.ToolStripMenuItem sm_stafflist;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripMenuItem 车辆管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sm_oillist;
        private System.Windows.Forms.ToolStripMenuItem sm_Repairlist;
        private System.Windows.Forms.ToolStripMenuItem sm_orderlist;
        private System.Windows.Forms.ToolStripMenuItem sm_ar;
        private System.Windows.Forms.ToolStripMenuItem sm_deliverlist;
        private System.Windows.Forms.ToolStripMenuItem sm_signlist;
        private System.Windows.Forms.ToolStripMenuItem sm_receiptreturn;
        private System.Windows.Forms.ToolStripMenuItem sm_receiptfc;
        private System.Windows.Forms.ToolStripMenuItem sm_picklist;
        private System.Windows.Forms.ToolStripMenuItem sm_networkbill;
        private System.Windows.Forms.ToolStripMenuItem sm_payitem2;
        private System.Windows.Forms.ToolStripMenuItem sm_carlist;
        private System.Windows.Forms.ToolStripMenuItem sm_receiptys;
        private System.Windows.Forms.ToolStripMenuItem sm_stock;
        private System.Windows.Forms.ToolStripMenuItem sm_driverlist;
        private System.Windows.Forms.ToolStripMenuItem sm_repairstationlist;
        private System.Windows.Forms.ToolStripMenuItem sm_corplist;
        private System.Windows.Forms.ToolStripMenuItem sm_corp2list;
        private System.Windows.Forms.ToolStripMenuItem sm_beginsys;
        private System.Windows.Forms.ToolStripMenuItem sm_banklist;
        private System.Windows.Forms.ToolStripMenuItem sm_smslist;
        private System.Windows.Forms.ToolStripMenuItem sm_sms;
        private System.Windows.Forms.ToolStripMenuItem tm_zzysys;
        private System.Windows.Forms.ToolStripMenuItem tm_ordertrance;
        private System.Windows.Forms.ToolStripMenuItem tm_otherbill;
        private System.Windows.Forms.ToolStripMenuItem sm_receipt;
        private System.Windows.Forms.ToolStripMenuItem sm_yc;
        private System.Windows.Forms.ToolStripMenuItem sm_area;
        private System.Windows.Forms.ToolStripMenuItem sm_bzprice;
        private System.Windows.Forms.ToolStripMenuItem sm_login;
        private System.Windows.Forms.ToolStripMenuItem sm_backup;
        private System.Windows.Forms.ToolStripMenuItem sm_restore;
        private System.Windows.Forms.ToolStripMenuItem 商务中心ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sm_net;
        private System.Windows.Forms.ToolStripMenuItem sm_ktnet;
        private System.Windows.Forms.ToolStripMenuItem sm_netpage;
        private System.Windows.Forms.ToolStripMenuItem sm_viewnet;
        private System.Windows.Forms.ToolStripMenuItem sm_goods;
        private System.Windows.Forms.ToolStripMenuItem sm_van;
        private System.Windows.Forms.ToolStripMenuItem sm_insmsmy;
        private System.Windows.Forms.ToolStripMenuItem sm_insms;
    }
}
