namespace TELRANIA
{
    partial class Deliver_listFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ddlnetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbtz = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbdd = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddltime = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtendtime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtbegintime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sm_sign = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_del = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tm_add = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_update = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_del = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_l = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_l1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_l2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_export = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.customTabControl1 = new System.Windows.Forms.CustomTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dv_grid2 = new TELRANIA.API.DataGridViewSummary();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cm_coset = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dv_grid = new TELRANIA.API.DataGridViewSummary();
            this.d_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.network_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_carcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driver_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_xfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_hfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_monthmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zsum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nsum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_zxname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_zxmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_zxxfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_zxhfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_zxmonthmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_othermoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_otherxfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_otherhfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_othermonthmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_oper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fromnetwork_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toarea_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tonetwork_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fromarea_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_mobile2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_add2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_buck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dhzz_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zzps_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qhd_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jj_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_tranmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_qhmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_delivermoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_zxmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_bzmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_insure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_insuremoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_dsmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_dssxfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_othermoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billsort_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_repaymoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_pickmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_receiptmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_monthmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.man_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_opername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.customTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.ddlnetwork);
            this.kryptonPanel2.Controls.Add(this.panel2);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel12);
            this.kryptonPanel2.Controls.Add(this.ddltime);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel2.Controls.Add(this.txtendtime);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel2.Controls.Add(this.txtbegintime);
            this.kryptonPanel2.Controls.Add(this.btn_search);
            this.kryptonPanel2.Controls.Add(this.txtkey);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 30);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new System.Drawing.Size(984, 45);
            this.kryptonPanel2.TabIndex = 50;
            // 
            // ddlnetwork
            // 
            this.ddlnetwork.DropDownWidth = 121;
            this.ddlnetwork.Location = new System.Drawing.Point(418, 11);
            this.ddlnetwork.Name = "ddlnetwork";
            this.ddlnetwork.Size = new System.Drawing.Size(90, 21);
            this.ddlnetwork.TabIndex = 1115;
            this.ddlnetwork.SelectedIndexChanged += new System.EventHandler(this.ddlnetwork_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.rbtz);
            this.panel2.Controls.Add(this.rbdd);
            this.panel2.Location = new System.Drawing.Point(511, 10);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(145, 25);
            this.panel2.TabIndex = 1109;
            // 
            // rbtz
            // 
            this.rbtz.Checked = true;
            this.rbtz.Location = new System.Drawing.Point(13, 2);
            this.rbtz.Name = "rbtz";
            this.rbtz.Size = new System.Drawing.Size(60, 20);
            this.rbtz.TabIndex = 234;
            this.rbtz.Values.Text = "派送中";
            this.rbtz.CheckedChanged += new System.EventHandler(this.rbtz_CheckedChanged);
            // 
            // rbdd
            // 
            this.rbdd.Location = new System.Drawing.Point(75, 3);
            this.rbdd.Name = "rbdd";
            this.rbdd.Size = new System.Drawing.Size(72, 20);
            this.rbdd.TabIndex = 235;
            this.rbdd.Values.Text = "全部送达";
            this.rbdd.CheckedChanged += new System.EventHandler(this.rbdd_CheckedChanged);
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel12.Location = new System.Drawing.Point(7, 7);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(91, 27);
            this.kryptonLabel12.StateCommon.LongText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateDisabled.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel12.StateNormal.LongText.Font = new System.Drawing.Font("宋体", 50F);
            this.kryptonLabel12.TabIndex = 1108;
            this.kryptonLabel12.Values.Text = "派送管理";
            // 
            // ddltime
            // 
            this.ddltime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddltime.DropDownWidth = 127;
            this.ddltime.Location = new System.Drawing.Point(99, 9);
            this.ddltime.Name = "ddltime";
            this.ddltime.Size = new System.Drawing.Size(80, 21);
            this.ddltime.TabIndex = 601;
            this.ddltime.SelectedIndexChanged += new System.EventHandler(this.ddltime_SelectedIndexChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(181, 11);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(35, 20);
            this.kryptonLabel4.TabIndex = 600;
            this.kryptonLabel4.Values.Text = "时间";
            // 
            // txtendtime
            // 
            this.txtendtime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtendtime.CustomFormat = "yyyy-MM-dd";
            this.txtendtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtendtime.Location = new System.Drawing.Point(330, 10);
            this.txtendtime.Name = "txtendtime";
            this.txtendtime.Size = new System.Drawing.Size(85, 21);
            this.txtendtime.TabIndex = 599;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(306, 11);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(23, 20);
            this.kryptonLabel1.TabIndex = 598;
            this.kryptonLabel1.Values.Text = "至";
            // 
            // txtbegintime
            // 
            this.txtbegintime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtbegintime.CustomFormat = "yyyy-MM-dd";
            this.txtbegintime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtbegintime.Location = new System.Drawing.Point(220, 10);
            this.txtbegintime.Name = "txtbegintime";
            this.txtbegintime.Size = new System.Drawing.Size(85, 21);
            this.txtbegintime.TabIndex = 597;
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Cluster;
            this.btn_search.Location = new System.Drawing.Point(872, 10);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btn_search.Size = new System.Drawing.Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btn_search.TabIndex = 586;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(662, 13);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(208, 20);
            this.txtkey.TabIndex = 585;
            this.txtkey.Text = "输入单号/车辆号/驾驶员/手机号查询";
            this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_sign,
            this.sm_del});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(115, 48);
            // 
            // sm_sign
            // 
            this.sm_sign.BackColor = System.Drawing.Color.White;
            this.sm_sign.Name = "sm_sign";
            this.sm_sign.Size = new System.Drawing.Size(114, 22);
            this.sm_sign.Text = "签收(A)";
            // 
            // sm_del
            // 
            this.sm_del.Name = "sm_del";
            this.sm_del.Size = new System.Drawing.Size(114, 22);
            this.sm_del.Text = "删除(D)";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImage = global::TELRANIA.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 30);
            this.panel1.TabIndex = 49;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_add,
            this.tm_update,
            this.tm_del,
            this.tm_l,
            this.tm_export,
            this.tm_print});
            this.menuStrip1.Location = new System.Drawing.Point(7, 3);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(365, 24);
            this.menuStrip1.TabIndex = 53;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tm_add
            // 
            this.tm_add.Name = "tm_add";
            this.tm_add.Size = new System.Drawing.Size(60, 20);
            this.tm_add.Text = "添加(N)";
            this.tm_add.Click += new System.EventHandler(this.lb_add_LinkClicked);
            // 
            // tm_update
            // 
            this.tm_update.Name = "tm_update";
            this.tm_update.Size = new System.Drawing.Size(57, 20);
            this.tm_update.Text = "修改(E)";
            this.tm_update.Click += new System.EventHandler(this.lb_update_LinkClicked);
            // 
            // tm_del
            // 
            this.tm_del.Name = "tm_del";
            this.tm_del.Size = new System.Drawing.Size(59, 20);
            this.tm_del.Text = "删除(D)";
            this.tm_del.Click += new System.EventHandler(this.lb_del_LinkClicked);
            // 
            // tm_l
            // 
            this.tm_l.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_l1,
            this.tm_l2});
            this.tm_l.Name = "tm_l";
            this.tm_l.Size = new System.Drawing.Size(69, 20);
            this.tm_l.Text = "列设置(L)";
            this.tm_l.Click += new System.EventHandler(this.tm_l_Click);
            // 
            // tm_l1
            // 
            this.tm_l1.Name = "tm_l1";
            this.tm_l1.Size = new System.Drawing.Size(149, 22);
            this.tm_l1.Text = "派送单列(A)";
            this.tm_l1.Click += new System.EventHandler(this.tm_l1_Click);
            // 
            // tm_l2
            // 
            this.tm_l2.Name = "tm_l2";
            this.tm_l2.Size = new System.Drawing.Size(149, 22);
            this.tm_l2.Text = "单据明细列(B)";
            this.tm_l2.Click += new System.EventHandler(this.tm_l2_Click);
            // 
            // tm_export
            // 
            this.tm_export.Name = "tm_export";
            this.tm_export.Size = new System.Drawing.Size(54, 20);
            this.tm_export.Text = "导出(I)";
            this.tm_export.Click += new System.EventHandler(this.lb_export_LinkClicked);
            // 
            // tm_print
            // 
            this.tm_print.Name = "tm_print";
            this.tm_print.Size = new System.Drawing.Size(58, 20);
            this.tm_print.Text = "打印(P)";
            this.tm_print.Click += new System.EventHandler(this.lb_print_LinkClicked);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox3.Image = global::TELRANIA.Properties.Resources.toolbarborder2;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(979, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(5, 30);
            this.pictureBox3.TabIndex = 38;
            this.pictureBox3.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(403, 1);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(0, 23);
            this.progressBar1.TabIndex = 52;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::TELRANIA.Properties.Resources.toolbarborder1;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(5, 30);
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // customTabControl1
            // 
            this.customTabControl1.Controls.Add(this.tabPage1);
            this.customTabControl1.DisplayStyleProvider.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.customTabControl1.DisplayStyleProvider.BorderColorHot = System.Drawing.SystemColors.ControlDark;
            this.customTabControl1.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.customTabControl1.DisplayStyleProvider.CloserColor = System.Drawing.Color.DarkGray;
            this.customTabControl1.DisplayStyleProvider.FocusTrack = true;
            this.customTabControl1.DisplayStyleProvider.HotTrack = true;
            this.customTabControl1.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.customTabControl1.DisplayStyleProvider.Opacity = 1F;
            this.customTabControl1.DisplayStyleProvider.Overlap = 0;
            this.customTabControl1.DisplayStyleProvider.Padding = new System.Drawing.Point(6, 3);
            this.customTabControl1.DisplayStyleProvider.Radius = 2;
            this.customTabControl1.DisplayStyleProvider.ShowTabCloser = false;
            this.customTabControl1.DisplayStyleProvider.TextColor = System.Drawing.SystemColors.ControlText;
            this.customTabControl1.DisplayStyleProvider.TextColorDisabled = System.Drawing.SystemColors.ControlDark;
            this.customTabControl1.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            this.customTabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.customTabControl1.HotTrack = true;
            this.customTabControl1.Location = new System.Drawing.Point(0, 179);
            this.customTabControl1.Name = "customTabControl1";
            this.customTabControl1.SelectedIndex = 0;
            this.customTabControl1.Size = new System.Drawing.Size(984, 203);
            this.customTabControl1.TabIndex = 63;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.dv_grid2);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(976, 176);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "运单信息";
            // 
            // dv_grid2
            // 
            this.dv_grid2.AllowUserToAddRows = false;
            this.dv_grid2.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chitty_id,
            this.chitty_code,
            this.chitty_time,
            this.fromnetwork_name,
            this.toarea_name,
            this.tonetwork_name,
            this.corp_name,
            this.chitty_mobile,
            this.fromarea_name,
            this.corp_name2,
            this.chitty_mobile2,
            this.chitty_add2,
            this.pro_name,
            this.pro_amount,
            this.pro_weight,
            this.pro_buck,
            this.dhzz_name,
            this.zzps_name,
            this.qhd_name,
            this.kp_name,
            this.jj_name,
            this.chitty_tranmoney,
            this.chitty_qhmoney,
            this.chitty_delivermoney,
            this.chitty_zxmoney,
            this.chitty_bzmoney,
            this.chitty_insure,
            this.chitty_insuremoney,
            this.chitty_dsmoney,
            this.chitty_dssxfmoney,
            this.chitty_othermoney,
            this.chitty_money,
            this.billsort_name,
            this.chitty_repaymoney,
            this.chitty_pickmoney,
            this.chitty_receiptmoney,
            this.chitty_monthmoney,
            this.man_name,
            this.chitty_opername,
            this.chitty_remark});
            this.dv_grid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid2.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid2.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_grid2.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid2.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid2.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid2.Location = new System.Drawing.Point(3, 3);
            this.dv_grid2.Name = "dv_grid2";
            this.dv_grid2.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dv_grid2.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid2.RowTemplate.Height = 23;
            this.dv_grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid2.Size = new System.Drawing.Size(970, 170);
            this.dv_grid2.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid2.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_grid2.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid2.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid2.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid2.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid2.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid2.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid2.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid2.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid2.StateCommon.HeaderRow.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid2.SummaryColumns = null;
            this.dv_grid2.SummaryHeaderBold = false;
            this.dv_grid2.SummaryHeaderText = null;
            this.dv_grid2.Summaryrightwidth = 0;
            this.dv_grid2.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_grid2.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_grid2.SummaryRowVisible = true;
            this.dv_grid2.TabIndex = 1132;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_coset});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(147, 26);
            // 
            // cm_coset
            // 
            this.cm_coset.Name = "cm_coset";
            this.cm_coset.Size = new System.Drawing.Size(146, 22);
            this.cm_coset.Text = "字段显示设置";
            this.cm_coset.Click += new System.EventHandler(this.cm_coset_Click);
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            this.dv_grid.AllowUserToOrderColumns = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.d_id,
            this.d_code,
            this.d_time,
            this.network_name,
            this.d_carcode,
            this.driver_name,
            this.d_mobile,
            this.d_money,
            this.d_xfmoney,
            this.d_hfmoney,
            this.d_monthmoney,
            this.zsum,
            this.nsum,
            this.d_zxname,
            this.d_zxmoney,
            this.d_zxxfmoney,
            this.d_zxhfmoney,
            this.d_zxmonthmoney,
            this.d_othermoney,
            this.d_otherxfmoney,
            this.d_otherhfmoney,
            this.d_othermonthmoney,
            this.d_oper,
            this.d_remark});
            this.dv_grid.ContextMenuStrip = this.contextMenuStrip1;
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(0, 75);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(984, 104);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid.SummaryColumns = null;
            this.dv_grid.SummaryHeaderBold = false;
            this.dv_grid.SummaryHeaderText = null;
            this.dv_grid.Summaryrightwidth = 0;
            this.dv_grid.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_grid.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_grid.SummaryRowVisible = true;
            this.dv_grid.TabIndex = 66;
            this.dv_grid.VirtualMode = true;
            this.dv_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellClick);
            this.dv_grid.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dv_grid_CellValueNeeded);
            // 
            // d_id
            // 
            this.d_id.DataPropertyName = "d_id";
            this.d_id.HeaderText = "d_id";
            this.d_id.Name = "d_id";
            this.d_id.ReadOnly = true;
            this.d_id.Visible = false;
            // 
            // d_code
            // 
            this.d_code.DataPropertyName = "d_code";
            this.d_code.HeaderText = "派送单号";
            this.d_code.Name = "d_code";
            this.d_code.ReadOnly = true;
            // 
            // d_time
            // 
            this.d_time.DataPropertyName = "d_time";
            this.d_time.HeaderText = "时间";
            this.d_time.Name = "d_time";
            this.d_time.ReadOnly = true;
            // 
            // network_name
            // 
            this.network_name.DataPropertyName = "network_name";
            this.network_name.HeaderText = "派送网点";
            this.network_name.Name = "network_name";
            this.network_name.ReadOnly = true;
            // 
            // d_carcode
            // 
            this.d_carcode.DataPropertyName = "d_carcode";
            this.d_carcode.HeaderText = "车牌号";
            this.d_carcode.Name = "d_carcode";
            this.d_carcode.ReadOnly = true;
            // 
            // driver_name
            // 
            this.driver_name.DataPropertyName = "driver_name";
            this.driver_name.HeaderText = "驾驶员";
            this.driver_name.Name = "driver_name";
            this.driver_name.ReadOnly = true;
            // 
            // d_mobile
            // 
            this.d_mobile.DataPropertyName = "d_mobile";
            this.d_mobile.HeaderText = "手机";
            this.d_mobile.Name = "d_mobile";
            this.d_mobile.ReadOnly = true;
            // 
            // d_money
            // 
            this.d_money.DataPropertyName = "d_money";
            this.d_money.HeaderText = "承运费";
            this.d_money.Name = "d_money";
            this.d_money.ReadOnly = true;
            // 
            // d_xfmoney
            // 
            this.d_xfmoney.DataPropertyName = "d_xfmoney";
            this.d_xfmoney.HeaderText = "现付";
            this.d_xfmoney.Name = "d_xfmoney";
            this.d_xfmoney.ReadOnly = true;
            // 
            // d_hfmoney
            // 
            this.d_hfmoney.DataPropertyName = "d_hfmoney";
            this.d_hfmoney.HeaderText = "回付";
            this.d_hfmoney.Name = "d_hfmoney";
            this.d_hfmoney.ReadOnly = true;
            // 
            // d_monthmoney
            // 
            this.d_monthmoney.DataPropertyName = "d_monthmoney";
            this.d_monthmoney.HeaderText = "月结";
            this.d_monthmoney.Name = "d_monthmoney";
            this.d_monthmoney.ReadOnly = true;
            // 
            // zsum
            // 
            this.zsum.DataPropertyName = "zsum";
            this.zsum.HeaderText = "总票数";
            this.zsum.Name = "zsum";
            this.zsum.ReadOnly = true;
            // 
            // nsum
            // 
            this.nsum.DataPropertyName = "nsum";
            this.nsum.HeaderText = "未完成票数";
            this.nsum.Name = "nsum";
            this.nsum.ReadOnly = true;
            // 
            // d_zxname
            // 
            this.d_zxname.DataPropertyName = "d_zxname";
            this.d_zxname.HeaderText = "装卸员";
            this.d_zxname.Name = "d_zxname";
            this.d_zxname.ReadOnly = true;
            // 
            // d_zxmoney
            // 
            this.d_zxmoney.DataPropertyName = "d_zxmoney";
            this.d_zxmoney.HeaderText = "装卸费";
            this.d_zxmoney.Name = "d_zxmoney";
            this.d_zxmoney.ReadOnly = true;
            // 
            // d_zxxfmoney
            // 
            this.d_zxxfmoney.DataPropertyName = "d_zxxfmoney";
            this.d_zxxfmoney.HeaderText = "装卸费现付";
            this.d_zxxfmoney.Name = "d_zxxfmoney";
            this.d_zxxfmoney.ReadOnly = true;
            // 
            // d_zxhfmoney
            // 
            this.d_zxhfmoney.DataPropertyName = "d_zxhfmoney";
            this.d_zxhfmoney.HeaderText = "装卸费回付";
            this.d_zxhfmoney.Name = "d_zxhfmoney";
            this.d_zxhfmoney.ReadOnly = true;
            // 
            // d_zxmonthmoney
            // 
            this.d_zxmonthmoney.DataPropertyName = "d_zxmonthmoney";
            this.d_zxmonthmoney.HeaderText = "装卸费月结";
            this.d_zxmonthmoney.Name = "d_zxmonthmoney";
            this.d_zxmonthmoney.ReadOnly = true;
            // 
            // d_othermoney
            // 
            this.d_othermoney.DataPropertyName = "d_othermoney";
            this.d_othermoney.HeaderText = "其他费用";
            this.d_othermoney.Name = "d_othermoney";
            this.d_othermoney.ReadOnly = true;
            // 
            // d_otherxfmoney
            // 
            this.d_otherxfmoney.DataPropertyName = "d_otherxfmoney";
            this.d_otherxfmoney.HeaderText = "其他费用现付";
            this.d_otherxfmoney.Name = "d_otherxfmoney";
            this.d_otherxfmoney.ReadOnly = true;
            // 
            // d_otherhfmoney
            // 
            this.d_otherhfmoney.DataPropertyName = "d_otherhfmoney";
            this.d_otherhfmoney.HeaderText = "其他费用回付";
            this.d_otherhfmoney.Name = "d_otherhfmoney";
            this.d_otherhfmoney.ReadOnly = true;
            // 
            // d_othermonthmoney
            // 
            this.d_othermonthmoney.DataPropertyName = "d_othermonthmoney";
            this.d_othermonthmoney.HeaderText = "其他费用月结";
            this.d_othermonthmoney.Name = "d_othermonthmoney";
            this.d_othermonthmoney.ReadOnly = true;
            // 
            // d_oper
            // 
            this.d_oper.DataPropertyName = "d_oper";
            this.d_oper.HeaderText = "制单人";
            this.d_oper.Name = "d_oper";
            this.d_oper.ReadOnly = true;
            // 
            // d_remark
            // 
            this.d_remark.DataPropertyName = "d_remark";
            this.d_remark.HeaderText = "其他说明";
            this.d_remark.Name = "d_remark";
            this.d_remark.ReadOnly = true;
            // 
            // chitty_id
            // 
            this.chitty_id.DataPropertyName = "chitty_id";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.chitty_id.DefaultCellStyle = dataGridViewCellStyle5;
            this.chitty_id.HeaderText = "chitty_id";
            this.chitty_id.MinimumWidth = 100;
            this.chitty_id.Name = "chitty_id";
            this.chitty_id.ReadOnly = true;
            this.chitty_id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chitty_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.chitty_id.Visible = false;
            // 
            // chitty_code
            // 
            this.chitty_code.DataPropertyName = "chitty_code";
            this.chitty_code.HeaderText = "托运单号";
            this.chitty_code.Name = "chitty_code";
            this.chitty_code.ReadOnly = true;
            // 
            // chitty_time
            // 
            this.chitty_time.DataPropertyName = "chitty_time";
            this.chitty_time.HeaderText = "日期";
            this.chitty_time.Name = "chitty_time";
            this.chitty_time.ReadOnly = true;
            // 
            // fromnetwork_name
            // 
            this.fromnetwork_name.DataPropertyName = "fromnetwork_name";
            this.fromnetwork_name.HeaderText = "揽货网点";
            this.fromnetwork_name.Name = "fromnetwork_name";
            this.fromnetwork_name.ReadOnly = true;
            // 
            // toarea_name
            // 
            this.toarea_name.DataPropertyName = "toarea_name";
            this.toarea_name.HeaderText = "目的地";
            this.toarea_name.Name = "toarea_name";
            this.toarea_name.ReadOnly = true;
            // 
            // tonetwork_name
            // 
            this.tonetwork_name.DataPropertyName = "tonetwork_name";
            this.tonetwork_name.HeaderText = "到站网点";
            this.tonetwork_name.Name = "tonetwork_name";
            this.tonetwork_name.ReadOnly = true;
            // 
            // corp_name
            // 
            this.corp_name.DataPropertyName = "corp_name";
            this.corp_name.HeaderText = "寄件人";
            this.corp_name.Name = "corp_name";
            this.corp_name.ReadOnly = true;
            // 
            // chitty_mobile
            // 
            this.chitty_mobile.DataPropertyName = "chitty_mobile";
            this.chitty_mobile.HeaderText = "寄件人手机";
            this.chitty_mobile.Name = "chitty_mobile";
            this.chitty_mobile.ReadOnly = true;
            // 
            // fromarea_name
            // 
            this.fromarea_name.DataPropertyName = "fromarea_name";
            this.fromarea_name.FillWeight = 200F;
            this.fromarea_name.HeaderText = "寄件地址";
            this.fromarea_name.MinimumWidth = 150;
            this.fromarea_name.Name = "fromarea_name";
            this.fromarea_name.ReadOnly = true;
            this.fromarea_name.Width = 150;
            // 
            // corp_name2
            // 
            this.corp_name2.DataPropertyName = "corp_name2";
            this.corp_name2.HeaderText = "收件人";
            this.corp_name2.Name = "corp_name2";
            this.corp_name2.ReadOnly = true;
            // 
            // chitty_mobile2
            // 
            this.chitty_mobile2.DataPropertyName = "chitty_mobile2";
            this.chitty_mobile2.HeaderText = "收件人手机";
            this.chitty_mobile2.Name = "chitty_mobile2";
            this.chitty_mobile2.ReadOnly = true;
            // 
            // chitty_add2
            // 
            this.chitty_add2.DataPropertyName = "chitty_add2";
            this.chitty_add2.HeaderText = "收件地址";
            this.chitty_add2.Name = "chitty_add2";
            this.chitty_add2.ReadOnly = true;
            // 
            // pro_name
            // 
            this.pro_name.DataPropertyName = "pro_name";
            this.pro_name.HeaderText = "货物名称";
            this.pro_name.Name = "pro_name";
            this.pro_name.ReadOnly = true;
            // 
            // pro_amount
            // 
            this.pro_amount.DataPropertyName = "pro_amount";
            this.pro_amount.HeaderText = "件数";
            this.pro_amount.Name = "pro_amount";
            this.pro_amount.ReadOnly = true;
            // 
            // pro_weight
            // 
            this.pro_weight.DataPropertyName = "pro_weight";
            this.pro_weight.HeaderText = "重量";
            this.pro_weight.Name = "pro_weight";
            this.pro_weight.ReadOnly = true;
            // 
            // pro_buck
            // 
            this.pro_buck.DataPropertyName = "pro_buck";
            this.pro_buck.HeaderText = "体积";
            this.pro_buck.Name = "pro_buck";
            this.pro_buck.ReadOnly = true;
            // 
            // dhzz_name
            // 
            this.dhzz_name.DataPropertyName = "dhzz_name";
            this.dhzz_name.HeaderText = "到货外包";
            this.dhzz_name.Name = "dhzz_name";
            this.dhzz_name.ReadOnly = true;
            // 
            // zzps_name
            // 
            this.zzps_name.DataPropertyName = "zzps_name";
            this.zzps_name.HeaderText = "直接派送";
            this.zzps_name.Name = "zzps_name";
            this.zzps_name.ReadOnly = true;
            // 
            // qhd_name
            // 
            this.qhd_name.DataPropertyName = "qhd_name";
            this.qhd_name.HeaderText = "签回单";
            this.qhd_name.Name = "qhd_name";
            this.qhd_name.ReadOnly = true;
            // 
            // kp_name
            // 
            this.kp_name.DataPropertyName = "kp_name";
            this.kp_name.HeaderText = "开发票";
            this.kp_name.Name = "kp_name";
            this.kp_name.ReadOnly = true;
            // 
            // jj_name
            // 
            this.jj_name.DataPropertyName = "jj_name";
            this.jj_name.HeaderText = "交货方式";
            this.jj_name.Name = "jj_name";
            this.jj_name.ReadOnly = true;
            // 
            // chitty_tranmoney
            // 
            this.chitty_tranmoney.DataPropertyName = "chitty_tranmoney";
            this.chitty_tranmoney.HeaderText = "基本运费";
            this.chitty_tranmoney.Name = "chitty_tranmoney";
            this.chitty_tranmoney.ReadOnly = true;
            // 
            // chitty_qhmoney
            // 
            this.chitty_qhmoney.DataPropertyName = "chitty_qhmoney";
            this.chitty_qhmoney.HeaderText = "上门取货费";
            this.chitty_qhmoney.Name = "chitty_qhmoney";
            this.chitty_qhmoney.ReadOnly = true;
            // 
            // chitty_delivermoney
            // 
            this.chitty_delivermoney.DataPropertyName = "chitty_delivermoney";
            this.chitty_delivermoney.HeaderText = "派送费";
            this.chitty_delivermoney.Name = "chitty_delivermoney";
            this.chitty_delivermoney.ReadOnly = true;
            // 
            // chitty_zxmoney
            // 
            this.chitty_zxmoney.DataPropertyName = "chitty_zxmoney";
            this.chitty_zxmoney.HeaderText = "装卸费";
            this.chitty_zxmoney.Name = "chitty_zxmoney";
            this.chitty_zxmoney.ReadOnly = true;
            // 
            // chitty_bzmoney
            // 
            this.chitty_bzmoney.DataPropertyName = "chitty_bzmoney";
            this.chitty_bzmoney.HeaderText = "包装费";
            this.chitty_bzmoney.Name = "chitty_bzmoney";
            this.chitty_bzmoney.ReadOnly = true;
            // 
            // chitty_insure
            // 
            this.chitty_insure.DataPropertyName = "chitty_insure";
            this.chitty_insure.HeaderText = "投保价值";
            this.chitty_insure.Name = "chitty_insure";
            this.chitty_insure.ReadOnly = true;
            // 
            // chitty_insuremoney
            // 
            this.chitty_insuremoney.DataPropertyName = "chitty_insuremoney";
            this.chitty_insuremoney.HeaderText = "保费";
            this.chitty_insuremoney.Name = "chitty_insuremoney";
            this.chitty_insuremoney.ReadOnly = true;
            // 
            // chitty_dsmoney
            // 
            this.chitty_dsmoney.DataPropertyName = "chitty_dsmoney";
            this.chitty_dsmoney.HeaderText = "代收货款";
            this.chitty_dsmoney.Name = "chitty_dsmoney";
            this.chitty_dsmoney.ReadOnly = true;
            // 
            // chitty_dssxfmoney
            // 
            this.chitty_dssxfmoney.DataPropertyName = "chitty_dssxfmoney";
            this.chitty_dssxfmoney.HeaderText = "代收手续费";
            this.chitty_dssxfmoney.Name = "chitty_dssxfmoney";
            this.chitty_dssxfmoney.ReadOnly = true;
            // 
            // chitty_othermoney
            // 
            this.chitty_othermoney.DataPropertyName = "chitty_othermoney";
            this.chitty_othermoney.HeaderText = "其他费用";
            this.chitty_othermoney.Name = "chitty_othermoney";
            this.chitty_othermoney.ReadOnly = true;
            // 
            // chitty_money
            // 
            this.chitty_money.DataPropertyName = "chitty_money";
            this.chitty_money.HeaderText = "合计费用";
            this.chitty_money.Name = "chitty_money";
            this.chitty_money.ReadOnly = true;
            // 
            // billsort_name
            // 
            this.billsort_name.DataPropertyName = "billsort_name";
            this.billsort_name.HeaderText = "结算方式";
            this.billsort_name.Name = "billsort_name";
            this.billsort_name.ReadOnly = true;
            // 
            // chitty_repaymoney
            // 
            this.chitty_repaymoney.DataPropertyName = "chitty_repaymoney";
            this.chitty_repaymoney.HeaderText = "现付";
            this.chitty_repaymoney.Name = "chitty_repaymoney";
            this.chitty_repaymoney.ReadOnly = true;
            // 
            // chitty_pickmoney
            // 
            this.chitty_pickmoney.DataPropertyName = "chitty_pickmoney";
            this.chitty_pickmoney.HeaderText = "到付";
            this.chitty_pickmoney.Name = "chitty_pickmoney";
            this.chitty_pickmoney.ReadOnly = true;
            // 
            // chitty_receiptmoney
            // 
            this.chitty_receiptmoney.DataPropertyName = "chitty_receiptmoney";
            this.chitty_receiptmoney.HeaderText = "回单付";
            this.chitty_receiptmoney.Name = "chitty_receiptmoney";
            this.chitty_receiptmoney.ReadOnly = true;
            // 
            // chitty_monthmoney
            // 
            this.chitty_monthmoney.DataPropertyName = "chitty_monthmoney";
            this.chitty_monthmoney.HeaderText = "月结";
            this.chitty_monthmoney.Name = "chitty_monthmoney";
            this.chitty_monthmoney.ReadOnly = true;
            // 
            // man_name
            // 
            this.man_name.DataPropertyName = "man_name";
            this.man_name.HeaderText = "业务员";
            this.man_name.Name = "man_name";
            this.man_name.ReadOnly = true;
            // 
            // chitty_opername
            // 
            this.chitty_opername.DataPropertyName = "chitty_opername";
            this.chitty_opername.HeaderText = "制单人";
            this.chitty_opername.Name = "chitty_opername";
            this.chitty_opername.ReadOnly = true;
            // 
            // chitty_remark
            // 
            this.chitty_remark.DataPropertyName = "chitty_remark";
            this.chitty_remark.HeaderText = "其他说明";
            this.chitty_remark.Name = "chitty_remark";
            this.chitty_remark.ReadOnly = true;
            // 
            // Deliver_listFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 382);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.customTabControl1);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "Deliver_listFrm";
            this.Text = "Deliver_listFrm";
            this.Load += new System.EventHandler(this.Deliver_listFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deliver_listFrm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.customTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.ProgressBar progressBar1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_search;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtkey;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sm_sign;
        private System.Windows.Forms.ToolStripMenuItem sm_del;
        private System.Windows.Forms.CustomTabControl customTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddltime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtendtime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtbegintime;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem cm_coset;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tm_add;
        private System.Windows.Forms.ToolStripMenuItem tm_update;
        private System.Windows.Forms.ToolStripMenuItem tm_del;
        private System.Windows.Forms.ToolStripMenuItem tm_l;
        private System.Windows.Forms.ToolStripMenuItem tm_l1;
        private System.Windows.Forms.ToolStripMenuItem tm_l2;
        private System.Windows.Forms.ToolStripMenuItem tm_export;
        private System.Windows.Forms.ToolStripMenuItem tm_print;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private System.Windows.Forms.Panel panel2;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbtz;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbdd;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlnetwork;
        public TELRANIA.API.DataGridViewSummary dv_grid;
        public TELRANIA.API.DataGridViewSummary dv_grid2;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn network_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_carcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn driver_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_money;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_xfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_hfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_monthmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn zsum;
        private System.Windows.Forms.DataGridViewTextBoxColumn nsum;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_zxname;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_zxmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_zxxfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_zxhfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_zxmonthmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_othermoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_otherxfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_otherhfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_othermonthmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_oper;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn fromnetwork_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn toarea_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn tonetwork_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn fromarea_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_mobile2;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_add2;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_buck;
        private System.Windows.Forms.DataGridViewTextBoxColumn dhzz_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn zzps_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn qhd_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn kp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn jj_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_tranmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_qhmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_delivermoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_zxmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_bzmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_insure;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_insuremoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_dsmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_dssxfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_othermoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_money;
        private System.Windows.Forms.DataGridViewTextBoxColumn billsort_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_repaymoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_pickmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_receiptmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_monthmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn man_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_opername;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_remark;
    }
}
