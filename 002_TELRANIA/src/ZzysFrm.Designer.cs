namespace TELRANIA
{
    public partial class ZzysFrm : System.Windows.Forms.Form
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        ///  设计器支持所需的方法 - 不要
        ///  使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZzysFrm));
            this.txtcorpid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sm_del = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_delall = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.txtcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txttime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel39 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel40 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbauto = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.menuStrip3 = new System.Windows.Forms.MenuStrip();
            this.tm_print = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print2 = new System.Windows.Forms.ToolStripMenuItem();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tm_view = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtids = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtids2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtids3 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_item = new System.Windows.Forms.Button();
            this.cbsm = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.txtitemcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzcorpid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel23 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel25 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel27 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel26 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddlfromnetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel37 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel36 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel35 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel34 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel33 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel32 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel31 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel30 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel29 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel28 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtcarid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.dv_car = new TELRANIA.API.DataGridViewSummary();
            this.car_id = new System.Windows.Forms.DataGridViewButtonColumn();
            this.car_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driver_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.car_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtcarcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_viewcar = new System.Windows.Forms.Button();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmobile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dv_driver = new TELRANIA.API.DataGridViewSummary();
            this.driver_id = new System.Windows.Forms.DataGridViewButtonColumn();
            this.drivername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drivermobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.car_driver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dv_zcorp = new TELRANIA.API.DataGridViewSummary();
            this.zcorp_id = new System.Windows.Forms.DataGridViewButtonColumn();
            this.zcorp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcorp_tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcorp_add = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtdriverid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btn_saveprint = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_viewzcorp = new System.Windows.Forms.Button();
            this.txtzcorpname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtadd = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txttel = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmonthmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtothermonthmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzxmonthmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzxname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzxmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtotherhfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtotherxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtothermoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzxhfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzxxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtoper = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtjsymonthmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txthfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtdriver = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtjsymoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_driver = new System.Windows.Forms.Button();
            this.txtjsyhfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtjsyxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.dv_grid = new TELRANIA.API.DataGridViewSummary();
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
            this.qhd_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jj_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_insure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_pickmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_dsmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_zzfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.menuStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlfromnetwork)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_car)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_driver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_zcorp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // txtcorpid
            // 
            this.txtcorpid.Location = new System.Drawing.Point(26, 70);
            this.txtcorpid.Name = "txtcorpid";
            this.txtcorpid.Size = new System.Drawing.Size(0, 20);
            this.txtcorpid.TabIndex = 779;
            this.txtcorpid.Text = "0";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_del,
            this.sm_delall});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(140, 48);
            // 
            // sm_del
            // 
            this.sm_del.Name = "sm_del";
            this.sm_del.Size = new System.Drawing.Size(139, 22);
            this.sm_del.Text = "删除此行(D)";
            this.sm_del.Click += new System.EventHandler(this.sm_del_Click);
            // 
            // sm_delall
            // 
            this.sm_delall.Name = "sm_delall";
            this.sm_delall.Size = new System.Drawing.Size(139, 22);
            this.sm_delall.Text = "全部删除(Q)";
            this.sm_delall.Click += new System.EventHandler(this.sm_delall_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.kryptonPanel1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.kryptonLabel15);
            this.panel1.Controls.Add(this.txtids);
            this.panel1.Controls.Add(this.txtids2);
            this.panel1.Controls.Add(this.txtids3);
            this.panel1.Controls.Add(this.btn_item);
            this.panel1.Controls.Add(this.cbsm);
            this.panel1.Controls.Add(this.txtitemcode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 111);
            this.panel1.TabIndex = 1124;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.kryptonPanel1.Controls.Add(this.txtcode);
            this.kryptonPanel1.Controls.Add(this.txttime);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel39);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel40);
            this.kryptonPanel1.Controls.Add(this.cbauto);
            this.kryptonPanel1.Location = new System.Drawing.Point(594, 30);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(375, 25);
            this.kryptonPanel1.TabIndex = 1116;
            // 
            // txtcode
            // 
            this.txtcode.Location = new System.Drawing.Point(45, 2);
            this.txtcode.Name = "txtcode";
            this.txtcode.Size = new System.Drawing.Size(102, 20);
            this.txtcode.TabIndex = 1005;
            // 
            // txttime
            // 
            this.txttime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txttime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txttime.Location = new System.Drawing.Point(251, 1);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(120, 21);
            this.txttime.TabIndex = 115;
            // 
            // kryptonLabel39
            // 
            this.kryptonLabel39.Location = new System.Drawing.Point(2, 3);
            this.kryptonLabel39.Name = "kryptonLabel39";
            this.kryptonLabel39.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel39.TabIndex = 868;
            this.kryptonLabel39.Values.Text = "单号：";
            // 
            // kryptonLabel40
            // 
            this.kryptonLabel40.Location = new System.Drawing.Point(208, 3);
            this.kryptonLabel40.Name = "kryptonLabel40";
            this.kryptonLabel40.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel40.TabIndex = 869;
            this.kryptonLabel40.Values.Text = "日期：";
            // 
            // cbauto
            // 
            this.cbauto.Checked = true;
            this.cbauto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbauto.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.cbauto.Location = new System.Drawing.Point(153, 3);
            this.cbauto.Name = "cbauto";
            this.cbauto.Size = new System.Drawing.Size(48, 20);
            this.cbauto.TabIndex = 1004;
            this.cbauto.Text = "自动";
            this.cbauto.Values.Text = "自动";
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::TELRANIA.Properties.Resources.toolbarbg11;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.menuStrip3);
            this.panel2.Controls.Add(this.progressBar1);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.menuStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(984, 27);
            this.panel2.TabIndex = 1115;
            // 
            // menuStrip3
            // 
            this.menuStrip3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.menuStrip3.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_print});
            this.menuStrip3.Location = new System.Drawing.Point(893, 3);
            this.menuStrip3.Name = "menuStrip3";
            this.menuStrip3.Size = new System.Drawing.Size(76, 24);
            this.menuStrip3.TabIndex = 59;
            this.menuStrip3.Text = "menuStrip3";
            // 
            // tm_print
            // 
            this.tm_print.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_print1,
            this.tm_print2});
            this.tm_print.Image = global::TELRANIA.Properties.Resources.dian;
            this.tm_print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tm_print.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tm_print.Name = "tm_print";
            this.tm_print.Size = new System.Drawing.Size(68, 20);
            this.tm_print.Text = "打印(P)";
            this.tm_print.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // tm_print1
            // 
            this.tm_print1.Name = "tm_print1";
            this.tm_print1.Size = new System.Drawing.Size(137, 22);
            this.tm_print1.Text = "直接打印(Z)";
            this.tm_print1.Click += new System.EventHandler(this.tm_print1_Click);
            // 
            // tm_print2
            // 
            this.tm_print2.Name = "tm_print2";
            this.tm_print2.Size = new System.Drawing.Size(137, 22);
            this.tm_print2.Text = "打印浏览(V)";
            this.tm_print2.Click += new System.EventHandler(this.tm_print2_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(301, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(0, 23);
            this.progressBar1.TabIndex = 56;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.ErrorImage = global::TELRANIA.Properties.Resources.toolbarborder;
            this.pictureBox1.Image = global::TELRANIA.Properties.Resources.toolbarborder;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(5, 27);
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_view});
            this.menuStrip1.Location = new System.Drawing.Point(4, 3);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(114, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tm_view
            // 
            this.tm_view.Name = "tm_view";
            this.tm_view.Size = new System.Drawing.Size(106, 20);
            this.tm_view.Text = "查看外包记录(V)";
            this.tm_view.Click += new System.EventHandler(this.tm_view_Click);
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel15.Location = new System.Drawing.Point(18, 37);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(99, 37);
            this.kryptonLabel15.StateCommon.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel15.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel15.StateDisabled.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel15.StateNormal.LongText.Font = new System.Drawing.Font("宋体", 50F);
            this.kryptonLabel15.TabIndex = 1105;
            this.kryptonLabel15.Values.Text = "外包单";
            // 
            // txtids
            // 
            this.txtids.Location = new System.Drawing.Point(301, 110);
            this.txtids.Name = "txtids";
            this.txtids.Size = new System.Drawing.Size(0, 20);
            this.txtids.TabIndex = 628;
            this.txtids.Text = "0";
            // 
            // txtids2
            // 
            this.txtids2.Location = new System.Drawing.Point(335, 110);
            this.txtids2.Name = "txtids2";
            this.txtids2.Size = new System.Drawing.Size(0, 20);
            this.txtids2.TabIndex = 629;
            this.txtids2.Text = "0";
            // 
            // txtids3
            // 
            this.txtids3.Location = new System.Drawing.Point(369, 110);
            this.txtids3.Name = "txtids3";
            this.txtids3.Size = new System.Drawing.Size(0, 20);
            this.txtids3.TabIndex = 757;
            this.txtids3.Text = "0";
            // 
            // btn_item
            // 
            this.btn_item.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_item.FlatAppearance.BorderSize = 0;
            this.btn_item.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_item.Image = global::TELRANIA.Properties.Resources.selectitem;
            this.btn_item.Location = new System.Drawing.Point(18, 80);
            this.btn_item.Name = "btn_item";
            this.btn_item.Size = new System.Drawing.Size(63, 23);
            this.btn_item.TabIndex = 945;
            this.btn_item.UseVisualStyleBackColor = true;
            this.btn_item.Click += new System.EventHandler(this.btn_item_Click);
            // 
            // cbsm
            // 
            this.cbsm.Checked = true;
            this.cbsm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbsm.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.cbsm.Location = new System.Drawing.Point(93, 84);
            this.cbsm.Name = "cbsm";
            this.cbsm.Size = new System.Drawing.Size(86, 20);
            this.cbsm.TabIndex = 1092;
            this.cbsm.Text = "开启扫描区";
            this.cbsm.Values.Text = "开启扫描区";
            this.cbsm.CheckedChanged += new System.EventHandler(this.cbsm_CheckedChanged);
            // 
            // txtitemcode
            // 
            this.txtitemcode.Location = new System.Drawing.Point(181, 81);
            this.txtitemcode.Multiline = true;
            this.txtitemcode.Name = "txtitemcode";
            this.txtitemcode.Size = new System.Drawing.Size(110, 23);
            this.txtitemcode.TabIndex = 1093;
            this.txtitemcode.Visible = false;
            this.txtitemcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtitemcode_KeyPress);
            // 
            // txtzcorpid
            // 
            this.txtzcorpid.Location = new System.Drawing.Point(208, 8);
            this.txtzcorpid.Name = "txtzcorpid";
            this.txtzcorpid.Size = new System.Drawing.Size(12, 20);
            this.txtzcorpid.TabIndex = 1113;
            this.txtzcorpid.Text = "0";
            this.txtzcorpid.Visible = false;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(3, 7);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel1.TabIndex = 1112;
            this.kryptonLabel1.Values.Text = "中转单位(*)：";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(15, 37);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel6.TabIndex = 603;
            this.kryptonLabel6.Values.Text = "应结金额：";
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(486, 151);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel13.TabIndex = 1130;
            this.kryptonLabel13.Values.Text = "承运费：";
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(625, 153);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel12.TabIndex = 1131;
            this.kryptonLabel12.Values.Text = "现付：";
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(237, 155);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel11.TabIndex = 1129;
            this.kryptonLabel11.Values.Text = "驾驶员：";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(748, 154);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel10.TabIndex = 1133;
            this.kryptonLabel10.Values.Text = "回付：";
            // 
            // kryptonLabel23
            // 
            this.kryptonLabel23.Location = new System.Drawing.Point(368, 37);
            this.kryptonLabel23.Name = "kryptonLabel23";
            this.kryptonLabel23.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel23.TabIndex = 1141;
            this.kryptonLabel23.Values.Text = "回单付：";
            // 
            // kryptonLabel25
            // 
            this.kryptonLabel25.Location = new System.Drawing.Point(857, 153);
            this.kryptonLabel25.Name = "kryptonLabel25";
            this.kryptonLabel25.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel25.TabIndex = 1145;
            this.kryptonLabel25.Values.Text = "月结：";
            // 
            // kryptonLabel27
            // 
            this.kryptonLabel27.Location = new System.Drawing.Point(355, 67);
            this.kryptonLabel27.Name = "kryptonLabel27";
            this.kryptonLabel27.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel27.TabIndex = 1149;
            this.kryptonLabel27.Values.Text = "备注信息：";
            // 
            // kryptonLabel26
            // 
            this.kryptonLabel26.Location = new System.Drawing.Point(15, 66);
            this.kryptonLabel26.Name = "kryptonLabel26";
            this.kryptonLabel26.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel26.TabIndex = 1151;
            this.kryptonLabel26.Values.Text = "发车网点：";
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(237, 67);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel14.TabIndex = 1152;
            this.kryptonLabel14.Values.Text = "制单人：";
            // 
            // ddlfromnetwork
            // 
            this.ddlfromnetwork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlfromnetwork.DropDownWidth = 150;
            this.ddlfromnetwork.Location = new System.Drawing.Point(85, 65);
            this.ddlfromnetwork.Name = "ddlfromnetwork";
            this.ddlfromnetwork.Size = new System.Drawing.Size(113, 21);
            this.ddlfromnetwork.TabIndex = 1154;
            // 
            // kryptonLabel37
            // 
            this.kryptonLabel37.Location = new System.Drawing.Point(237, 125);
            this.kryptonLabel37.Name = "kryptonLabel37";
            this.kryptonLabel37.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel37.TabIndex = 1156;
            this.kryptonLabel37.Values.Text = "装卸费：";
            // 
            // kryptonLabel36
            // 
            this.kryptonLabel36.Location = new System.Drawing.Point(380, 125);
            this.kryptonLabel36.Name = "kryptonLabel36";
            this.kryptonLabel36.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel36.TabIndex = 1157;
            this.kryptonLabel36.Values.Text = "现付：";
            // 
            // kryptonLabel35
            // 
            this.kryptonLabel35.Location = new System.Drawing.Point(14, 125);
            this.kryptonLabel35.Name = "kryptonLabel35";
            this.kryptonLabel35.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel35.TabIndex = 1155;
            this.kryptonLabel35.Values.Text = "装卸员：";
            // 
            // kryptonLabel34
            // 
            this.kryptonLabel34.Location = new System.Drawing.Point(498, 125);
            this.kryptonLabel34.Name = "kryptonLabel34";
            this.kryptonLabel34.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel34.TabIndex = 1159;
            this.kryptonLabel34.Values.Text = "回付：";
            // 
            // kryptonLabel33
            // 
            this.kryptonLabel33.Location = new System.Drawing.Point(-1, 181);
            this.kryptonLabel33.Name = "kryptonLabel33";
            this.kryptonLabel33.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel33.TabIndex = 1161;
            this.kryptonLabel33.Values.Text = "其他费用：";
            // 
            // kryptonLabel32
            // 
            this.kryptonLabel32.Location = new System.Drawing.Point(249, 181);
            this.kryptonLabel32.Name = "kryptonLabel32";
            this.kryptonLabel32.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel32.TabIndex = 1163;
            this.kryptonLabel32.Values.Text = "现付：";
            // 
            // kryptonLabel31
            // 
            this.kryptonLabel31.Location = new System.Drawing.Point(378, 181);
            this.kryptonLabel31.Name = "kryptonLabel31";
            this.kryptonLabel31.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel31.TabIndex = 1165;
            this.kryptonLabel31.Values.Text = "回付：";
            // 
            // kryptonLabel30
            // 
            this.kryptonLabel30.Location = new System.Drawing.Point(4, 93);
            this.kryptonLabel30.Name = "kryptonLabel30";
            this.kryptonLabel30.Size = new System.Drawing.Size(78, 23);
            this.kryptonLabel30.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel30.TabIndex = 1171;
            this.kryptonLabel30.Values.Text = "其他信息";
            // 
            // kryptonLabel29
            // 
            this.kryptonLabel29.Location = new System.Drawing.Point(625, 125);
            this.kryptonLabel29.Name = "kryptonLabel29";
            this.kryptonLabel29.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel29.TabIndex = 1172;
            this.kryptonLabel29.Values.Text = "月结：";
            // 
            // kryptonLabel28
            // 
            this.kryptonLabel28.Location = new System.Drawing.Point(498, 181);
            this.kryptonLabel28.Name = "kryptonLabel28";
            this.kryptonLabel28.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel28.TabIndex = 1174;
            this.kryptonLabel28.Values.Text = "月结：";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtcarid);
            this.panel3.Controls.Add(this.dv_car);
            this.panel3.Controls.Add(this.txtcarcode);
            this.panel3.Controls.Add(this.btn_viewcar);
            this.panel3.Controls.Add(this.kryptonLabel8);
            this.panel3.Controls.Add(this.txtmobile);
            this.panel3.Controls.Add(this.kryptonLabel3);
            this.panel3.Controls.Add(this.dv_driver);
            this.panel3.Controls.Add(this.dv_zcorp);
            this.panel3.Controls.Add(this.txtdriverid);
            this.panel3.Controls.Add(this.kryptonPanel2);
            this.panel3.Controls.Add(this.btn_viewzcorp);
            this.panel3.Controls.Add(this.txtzcorpname);
            this.panel3.Controls.Add(this.txtadd);
            this.panel3.Controls.Add(this.kryptonLabel7);
            this.panel3.Controls.Add(this.txtxfmoney);
            this.panel3.Controls.Add(this.kryptonLabel5);
            this.panel3.Controls.Add(this.txttel);
            this.panel3.Controls.Add(this.kryptonLabel4);
            this.panel3.Controls.Add(this.txtmonthmoney);
            this.panel3.Controls.Add(this.kryptonLabel2);
            this.panel3.Controls.Add(this.txtothermonthmoney);
            this.panel3.Controls.Add(this.kryptonLabel28);
            this.panel3.Controls.Add(this.txtzcorpid);
            this.panel3.Controls.Add(this.txtzxmonthmoney);
            this.panel3.Controls.Add(this.kryptonLabel1);
            this.panel3.Controls.Add(this.kryptonLabel29);
            this.panel3.Controls.Add(this.kryptonLabel30);
            this.panel3.Controls.Add(this.txtzxname);
            this.panel3.Controls.Add(this.txtzxmoney);
            this.panel3.Controls.Add(this.txtotherhfmoney);
            this.panel3.Controls.Add(this.kryptonLabel31);
            this.panel3.Controls.Add(this.txtotherxfmoney);
            this.panel3.Controls.Add(this.kryptonLabel32);
            this.panel3.Controls.Add(this.txtothermoney);
            this.panel3.Controls.Add(this.kryptonLabel33);
            this.panel3.Controls.Add(this.txtzxhfmoney);
            this.panel3.Controls.Add(this.kryptonLabel34);
            this.panel3.Controls.Add(this.kryptonLabel35);
            this.panel3.Controls.Add(this.txtzxxfmoney);
            this.panel3.Controls.Add(this.kryptonLabel36);
            this.panel3.Controls.Add(this.kryptonLabel37);
            this.panel3.Controls.Add(this.ddlfromnetwork);
            this.panel3.Controls.Add(this.txtoper);
            this.panel3.Controls.Add(this.kryptonLabel14);
            this.panel3.Controls.Add(this.kryptonLabel26);
            this.panel3.Controls.Add(this.txtremark);
            this.panel3.Controls.Add(this.kryptonLabel27);
            this.panel3.Controls.Add(this.txtjsymonthmoney);
            this.panel3.Controls.Add(this.kryptonLabel25);
            this.panel3.Controls.Add(this.txthfmoney);
            this.panel3.Controls.Add(this.kryptonLabel23);
            this.panel3.Controls.Add(this.txtdriver);
            this.panel3.Controls.Add(this.txtjsymoney);
            this.panel3.Controls.Add(this.btn_driver);
            this.panel3.Controls.Add(this.txtjsyhfmoney);
            this.panel3.Controls.Add(this.kryptonLabel10);
            this.panel3.Controls.Add(this.kryptonLabel11);
            this.panel3.Controls.Add(this.txtjsyxfmoney);
            this.panel3.Controls.Add(this.kryptonLabel12);
            this.panel3.Controls.Add(this.kryptonLabel13);
            this.panel3.Controls.Add(this.txtmoney);
            this.panel3.Controls.Add(this.kryptonLabel6);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 359);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(984, 253);
            this.panel3.TabIndex = 1125;
            // 
            // txtcarid
            // 
            this.txtcarid.Location = new System.Drawing.Point(194, 149);
            this.txtcarid.Name = "txtcarid";
            this.txtcarid.Size = new System.Drawing.Size(16, 20);
            this.txtcarid.TabIndex = 1195;
            this.txtcarid.Text = "0";
            this.txtcarid.Visible = false;
            // 
            // dv_car
            // 
            this.dv_car.AllowUserToAddRows = false;
            this.dv_car.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_car.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_car.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.car_id,
            this.car_code,
            this.driver_name,
            this.car_mobile});
            this.dv_car.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_car.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_car.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_car.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_car.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_car.Location = new System.Drawing.Point(67, 169);
            this.dv_car.Name = "dv_car";
            this.dv_car.ReadOnly = true;
            this.dv_car.RowHeadersVisible = false;
            this.dv_car.RowHeadersWidth = 12;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dv_car.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_car.RowTemplate.Height = 23;
            this.dv_car.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dv_car.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_car.Size = new System.Drawing.Size(241, 65);
            this.dv_car.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_car.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_car.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_car.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_car.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_car.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_car.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_car.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_car.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_car.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_car.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_car.SummaryColumns = null;
            this.dv_car.SummaryHeaderBold = false;
            this.dv_car.SummaryHeaderText = null;
            this.dv_car.Summaryrightwidth = 0;
            this.dv_car.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_car.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_car.SummaryRowVisible = true;
            this.dv_car.TabIndex = 1194;
            this.dv_car.Visible = false;
            this.dv_car.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_car_CellClick);
            // 
            // car_id
            // 
            this.car_id.DataPropertyName = "car_id";
            this.car_id.HeaderText = "car_id";
            this.car_id.Name = "car_id";
            this.car_id.ReadOnly = true;
            this.car_id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.car_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.car_id.Visible = false;
            // 
            // car_code
            // 
            this.car_code.DataPropertyName = "car_code";
            this.car_code.HeaderText = "车牌号";
            this.car_code.MinimumWidth = 65;
            this.car_code.Name = "car_code";
            this.car_code.ReadOnly = true;
            this.car_code.Width = 65;
            // 
            // driver_name
            // 
            this.driver_name.DataPropertyName = "driver_name";
            this.driver_name.HeaderText = "驾驶员";
            this.driver_name.MinimumWidth = 65;
            this.driver_name.Name = "driver_name";
            this.driver_name.ReadOnly = true;
            this.driver_name.Width = 65;
            // 
            // car_mobile
            // 
            this.car_mobile.DataPropertyName = "car_mobile";
            this.car_mobile.HeaderText = "手机";
            this.car_mobile.MinimumWidth = 150;
            this.car_mobile.Name = "car_mobile";
            this.car_mobile.ReadOnly = true;
            this.car_mobile.Width = 150;
            // 
            // txtcarcode
            // 
            this.txtcarcode.Location = new System.Drawing.Point(68, 149);
            this.txtcarcode.Name = "txtcarcode";
            this.txtcarcode.Size = new System.Drawing.Size(109, 20);
            this.txtcarcode.TabIndex = 1193;
            this.txtcarcode.Enter += new System.EventHandler(this.txtcarcode_Enter);
            // 
            // btn_viewcar
            // 
            this.btn_viewcar.FlatAppearance.BorderSize = 0;
            this.btn_viewcar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewcar.Image = global::TELRANIA.Properties.Resources._75;
            this.btn_viewcar.Location = new System.Drawing.Point(177, 150);
            this.btn_viewcar.Name = "btn_viewcar";
            this.btn_viewcar.Size = new System.Drawing.Size(16, 16);
            this.btn_viewcar.TabIndex = 1192;
            this.btn_viewcar.UseVisualStyleBackColor = true;
            this.btn_viewcar.Click += new System.EventHandler(this.btn_viewcar_Click);
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(14, 148);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel8.TabIndex = 1191;
            this.kryptonLabel8.Values.Text = "车牌号：";
            // 
            // txtmobile
            // 
            this.txtmobile.Location = new System.Drawing.Point(422, 152);
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.Size = new System.Drawing.Size(60, 20);
            this.txtmobile.TabIndex = 1190;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(378, 152);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel3.TabIndex = 1189;
            this.kryptonLabel3.Values.Text = "手机：";
            // 
            // dv_driver
            // 
            this.dv_driver.AllowUserToAddRows = false;
            this.dv_driver.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_driver.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dv_driver.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.driver_id,
            this.drivername,
            this.drivermobile,
            this.car_driver});
            this.dv_driver.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_driver.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_driver.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_driver.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_driver.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_driver.Location = new System.Drawing.Point(285, 169);
            this.dv_driver.Name = "dv_driver";
            this.dv_driver.ReadOnly = true;
            this.dv_driver.RowHeadersVisible = false;
            this.dv_driver.RowHeadersWidth = 12;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dv_driver.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dv_driver.RowTemplate.Height = 23;
            this.dv_driver.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dv_driver.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_driver.Size = new System.Drawing.Size(241, 65);
            this.dv_driver.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_driver.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_driver.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_driver.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_driver.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_driver.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_driver.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_driver.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_driver.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_driver.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_driver.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_driver.SummaryColumns = null;
            this.dv_driver.SummaryHeaderBold = false;
            this.dv_driver.SummaryHeaderText = null;
            this.dv_driver.Summaryrightwidth = 0;
            this.dv_driver.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_driver.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_driver.SummaryRowVisible = true;
            this.dv_driver.TabIndex = 1188;
            this.dv_driver.Visible = false;
            this.dv_driver.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_driver_CellClick);
            // 
            // driver_id
            // 
            this.driver_id.DataPropertyName = "driver_id";
            this.driver_id.HeaderText = "driver_id";
            this.driver_id.Name = "driver_id";
            this.driver_id.ReadOnly = true;
            this.driver_id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.driver_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.driver_id.Visible = false;
            // 
            // drivername
            // 
            this.drivername.DataPropertyName = "drivername";
            this.drivername.HeaderText = "姓名";
            this.drivername.MinimumWidth = 65;
            this.drivername.Name = "drivername";
            this.drivername.ReadOnly = true;
            this.drivername.Width = 65;
            // 
            // drivermobile
            // 
            this.drivermobile.DataPropertyName = "drivermobile";
            this.drivermobile.HeaderText = "手机";
            this.drivermobile.MinimumWidth = 150;
            this.drivermobile.Name = "drivermobile";
            this.drivermobile.ReadOnly = true;
            this.drivermobile.Width = 150;
            // 
            // car_driver
            // 
            this.car_driver.DataPropertyName = "car_driver";
            this.car_driver.HeaderText = "car_driver";
            this.car_driver.Name = "car_driver";
            this.car_driver.ReadOnly = true;
            // 
            // dv_zcorp
            // 
            this.dv_zcorp.AllowUserToAddRows = false;
            this.dv_zcorp.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_zcorp.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dv_zcorp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.zcorp_id,
            this.zcorp_name,
            this.zcorp_tel,
            this.zcorp_add});
            this.dv_zcorp.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_zcorp.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_zcorp.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_zcorp.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_zcorp.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_zcorp.Location = new System.Drawing.Point(85, 22);
            this.dv_zcorp.Name = "dv_zcorp";
            this.dv_zcorp.ReadOnly = true;
            this.dv_zcorp.RowHeadersVisible = false;
            this.dv_zcorp.RowHeadersWidth = 12;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dv_zcorp.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dv_zcorp.RowTemplate.Height = 23;
            this.dv_zcorp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dv_zcorp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_zcorp.Size = new System.Drawing.Size(241, 65);
            this.dv_zcorp.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_zcorp.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_zcorp.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_zcorp.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_zcorp.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_zcorp.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_zcorp.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_zcorp.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_zcorp.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_zcorp.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_zcorp.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_zcorp.SummaryColumns = null;
            this.dv_zcorp.SummaryHeaderBold = false;
            this.dv_zcorp.SummaryHeaderText = null;
            this.dv_zcorp.Summaryrightwidth = 0;
            this.dv_zcorp.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_zcorp.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_zcorp.SummaryRowVisible = true;
            this.dv_zcorp.TabIndex = 1144;
            this.dv_zcorp.Visible = false;
            this.dv_zcorp.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_zcorp_CellClick);
            // 
            // zcorp_id
            // 
            this.zcorp_id.DataPropertyName = "zcorp_id";
            this.zcorp_id.HeaderText = "zcorp_id";
            this.zcorp_id.Name = "zcorp_id";
            this.zcorp_id.ReadOnly = true;
            this.zcorp_id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.zcorp_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.zcorp_id.Visible = false;
            // 
            // zcorp_name
            // 
            this.zcorp_name.DataPropertyName = "zcorp_name";
            this.zcorp_name.HeaderText = "单位名称";
            this.zcorp_name.MinimumWidth = 65;
            this.zcorp_name.Name = "zcorp_name";
            this.zcorp_name.ReadOnly = true;
            this.zcorp_name.Width = 65;
            // 
            // zcorp_tel
            // 
            this.zcorp_tel.DataPropertyName = "zcorp_tel";
            this.zcorp_tel.HeaderText = "电话";
            this.zcorp_tel.MinimumWidth = 65;
            this.zcorp_tel.Name = "zcorp_tel";
            this.zcorp_tel.ReadOnly = true;
            this.zcorp_tel.Width = 65;
            // 
            // zcorp_add
            // 
            this.zcorp_add.DataPropertyName = "zcorp_add";
            this.zcorp_add.HeaderText = "地址";
            this.zcorp_add.MinimumWidth = 150;
            this.zcorp_add.Name = "zcorp_add";
            this.zcorp_add.ReadOnly = true;
            this.zcorp_add.Width = 150;
            // 
            // txtdriverid
            // 
            this.txtdriverid.Location = new System.Drawing.Point(372, 152);
            this.txtdriverid.Name = "txtdriverid";
            this.txtdriverid.Size = new System.Drawing.Size(11, 20);
            this.txtdriverid.TabIndex = 1187;
            this.txtdriverid.Text = "0";
            this.txtdriverid.Visible = false;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.kryptonPanel2.Controls.Add(this.btn_saveprint);
            this.kryptonPanel2.Controls.Add(this.btn_exit);
            this.kryptonPanel2.Controls.Add(this.btn_save);
            this.kryptonPanel2.Location = new System.Drawing.Point(672, 207);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonToolStrip;
            this.kryptonPanel2.Size = new System.Drawing.Size(305, 37);
            this.kryptonPanel2.TabIndex = 1186;
            // 
            // btn_saveprint
            // 
            this.btn_saveprint.Location = new System.Drawing.Point(7, 7);
            this.btn_saveprint.Name = "btn_saveprint";
            this.btn_saveprint.Size = new System.Drawing.Size(90, 25);
            this.btn_saveprint.TabIndex = 1009;
            this.btn_saveprint.Values.Text = "保存并打印";
            this.btn_saveprint.Click += new System.EventHandler(this.btn_saveprint_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(199, 7);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(90, 25);
            this.btn_exit.TabIndex = 1008;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(103, 7);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 1007;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_viewzcorp
            // 
            this.btn_viewzcorp.FlatAppearance.BorderSize = 0;
            this.btn_viewzcorp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewzcorp.Image = global::TELRANIA.Properties.Resources._75;
            this.btn_viewzcorp.Location = new System.Drawing.Point(180, 10);
            this.btn_viewzcorp.Name = "btn_viewzcorp";
            this.btn_viewzcorp.Size = new System.Drawing.Size(16, 16);
            this.btn_viewzcorp.TabIndex = 1185;
            this.btn_viewzcorp.UseVisualStyleBackColor = true;
            this.btn_viewzcorp.Click += new System.EventHandler(this.btn_viewzcorp_Click);
            // 
            // txtzcorpname
            // 
            this.txtzcorpname.Location = new System.Drawing.Point(85, 7);
            this.txtzcorpname.Name = "txtzcorpname";
            this.txtzcorpname.Size = new System.Drawing.Size(93, 20);
            this.txtzcorpname.TabIndex = 1184;
            this.txtzcorpname.Enter += new System.EventHandler(this.txtzcorpname_Enter);
            // 
            // txtadd
            // 
            this.txtadd.Location = new System.Drawing.Point(422, 8);
            this.txtadd.Name = "txtadd";
            this.txtadd.Size = new System.Drawing.Size(310, 20);
            this.txtadd.TabIndex = 1183;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(380, 8);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel7.TabIndex = 1182;
            this.kryptonLabel7.Values.Text = "地址：";
            // 
            // txtxfmoney
            // 
            this.txtxfmoney.Location = new System.Drawing.Point(289, 37);
            this.txtxfmoney.Name = "txtxfmoney";
            this.txtxfmoney.Size = new System.Drawing.Size(70, 20);
            this.txtxfmoney.TabIndex = 1181;
            this.txtxfmoney.Enter += new System.EventHandler(this.txtxfmoney_Enter);
            this.txtxfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtxfmoney_KeyPress);
            this.txtxfmoney.Leave += new System.EventHandler(this.txtxfmoney_Leave);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(249, 37);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel5.TabIndex = 1180;
            this.kryptonLabel5.Values.Text = "现付：";
            // 
            // txttel
            // 
            this.txttel.Location = new System.Drawing.Point(289, 7);
            this.txttel.Name = "txttel";
            this.txttel.Size = new System.Drawing.Size(70, 20);
            this.txttel.TabIndex = 1179;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(249, 7);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel4.TabIndex = 1178;
            this.kryptonLabel4.Values.Text = "电话：";
            // 
            // txtmonthmoney
            // 
            this.txtmonthmoney.Location = new System.Drawing.Point(625, 37);
            this.txtmonthmoney.Name = "txtmonthmoney";
            this.txtmonthmoney.Size = new System.Drawing.Size(101, 20);
            this.txtmonthmoney.TabIndex = 1177;
            this.txtmonthmoney.Enter += new System.EventHandler(this.txtmonthmoney_Enter);
            this.txtmonthmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmonthmoney_KeyPress);
            this.txtmonthmoney.Leave += new System.EventHandler(this.txtmonthmoney_Leave);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(581, 37);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel2.TabIndex = 1176;
            this.kryptonLabel2.Values.Text = "月结：";
            // 
            // txtothermonthmoney
            // 
            this.txtothermonthmoney.Location = new System.Drawing.Point(540, 181);
            this.txtothermonthmoney.Name = "txtothermonthmoney";
            this.txtothermonthmoney.Size = new System.Drawing.Size(60, 20);
            this.txtothermonthmoney.TabIndex = 1175;
            this.txtothermonthmoney.Enter += new System.EventHandler(this.txtothermonthmoney_Enter);
            this.txtothermonthmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtothermonthmoney_KeyPress);
            this.txtothermonthmoney.Leave += new System.EventHandler(this.txtothermonthmoney_Leave);
            // 
            // txtzxmonthmoney
            // 
            this.txtzxmonthmoney.Location = new System.Drawing.Point(666, 125);
            this.txtzxmonthmoney.Name = "txtzxmonthmoney";
            this.txtzxmonthmoney.Size = new System.Drawing.Size(60, 20);
            this.txtzxmonthmoney.TabIndex = 1173;
            this.txtzxmonthmoney.Enter += new System.EventHandler(this.txtzxmonthmoney_Enter);
            this.txtzxmonthmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtzxmonthmoney_KeyPress);
            this.txtzxmonthmoney.Leave += new System.EventHandler(this.txtzxmonthmoney_Leave);
            // 
            // txtzxname
            // 
            this.txtzxname.Location = new System.Drawing.Point(66, 123);
            this.txtzxname.Name = "txtzxname";
            this.txtzxname.Size = new System.Drawing.Size(139, 20);
            this.txtzxname.TabIndex = 1170;
            // 
            // txtzxmoney
            // 
            this.txtzxmoney.Location = new System.Drawing.Point(289, 125);
            this.txtzxmoney.Name = "txtzxmoney";
            this.txtzxmoney.Size = new System.Drawing.Size(70, 20);
            this.txtzxmoney.TabIndex = 1169;
            this.txtzxmoney.Enter += new System.EventHandler(this.txtzxmoney_Enter);
            this.txtzxmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtzxmoney_KeyPress);
            this.txtzxmoney.Leave += new System.EventHandler(this.txtzxmoney_Leave);
            // 
            // txtotherhfmoney
            // 
            this.txtotherhfmoney.Location = new System.Drawing.Point(420, 181);
            this.txtotherhfmoney.Name = "txtotherhfmoney";
            this.txtotherhfmoney.Size = new System.Drawing.Size(62, 20);
            this.txtotherhfmoney.TabIndex = 1166;
            this.txtotherhfmoney.Enter += new System.EventHandler(this.txtotherhfmoney_Enter);
            this.txtotherhfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtotherhfmoney_KeyPress);
            this.txtotherhfmoney.Leave += new System.EventHandler(this.txtotherhfmoney_Leave);
            // 
            // txtotherxfmoney
            // 
            this.txtotherxfmoney.Location = new System.Drawing.Point(289, 181);
            this.txtotherxfmoney.Name = "txtotherxfmoney";
            this.txtotherxfmoney.Size = new System.Drawing.Size(70, 20);
            this.txtotherxfmoney.TabIndex = 1164;
            this.txtotherxfmoney.Enter += new System.EventHandler(this.txtotherxfmoney_Enter);
            this.txtotherxfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtotherxfmoney_KeyPress);
            this.txtotherxfmoney.Leave += new System.EventHandler(this.txtotherxfmoney_Leave);
            // 
            // txtothermoney
            // 
            this.txtothermoney.Location = new System.Drawing.Point(67, 181);
            this.txtothermoney.Name = "txtothermoney";
            this.txtothermoney.Size = new System.Drawing.Size(138, 20);
            this.txtothermoney.TabIndex = 1162;
            this.txtothermoney.Enter += new System.EventHandler(this.txtothermoney_Enter);
            this.txtothermoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtothermoney_KeyPress);
            this.txtothermoney.Leave += new System.EventHandler(this.txtothermoney_Leave);
            // 
            // txtzxhfmoney
            // 
            this.txtzxhfmoney.Location = new System.Drawing.Point(540, 125);
            this.txtzxhfmoney.Name = "txtzxhfmoney";
            this.txtzxhfmoney.Size = new System.Drawing.Size(60, 20);
            this.txtzxhfmoney.TabIndex = 1160;
            this.txtzxhfmoney.Enter += new System.EventHandler(this.txtzxhfmoney_Enter);
            this.txtzxhfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtzxhfmoney_KeyPress);
            this.txtzxhfmoney.Leave += new System.EventHandler(this.txtzxhfmoney_Leave);
            // 
            // txtzxxfmoney
            // 
            this.txtzxxfmoney.Location = new System.Drawing.Point(422, 125);
            this.txtzxxfmoney.Name = "txtzxxfmoney";
            this.txtzxxfmoney.Size = new System.Drawing.Size(60, 20);
            this.txtzxxfmoney.TabIndex = 1158;
            this.txtzxxfmoney.Enter += new System.EventHandler(this.txtzxxfmoney_Enter);
            this.txtzxxfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtzxxfmoney_KeyPress);
            this.txtzxxfmoney.Leave += new System.EventHandler(this.txtzxxfmoney_Leave);
            // 
            // txtoper
            // 
            this.txtoper.Location = new System.Drawing.Point(289, 67);
            this.txtoper.Name = "txtoper";
            this.txtoper.Size = new System.Drawing.Size(50, 20);
            this.txtoper.TabIndex = 1153;
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(422, 67);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(310, 20);
            this.txtremark.TabIndex = 1150;
            // 
            // txtjsymonthmoney
            // 
            this.txtjsymonthmoney.Location = new System.Drawing.Point(898, 153);
            this.txtjsymonthmoney.Name = "txtjsymonthmoney";
            this.txtjsymonthmoney.Size = new System.Drawing.Size(60, 20);
            this.txtjsymonthmoney.TabIndex = 1146;
            this.txtjsymonthmoney.Enter += new System.EventHandler(this.txtjsymonthmoney_Enter);
            this.txtjsymonthmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtjsymonthmoney_KeyPress);
            this.txtjsymonthmoney.Leave += new System.EventHandler(this.txtjsymonthmoney_Leave);
            // 
            // txthfmoney
            // 
            this.txthfmoney.Location = new System.Drawing.Point(422, 37);
            this.txthfmoney.Name = "txthfmoney";
            this.txthfmoney.Size = new System.Drawing.Size(104, 20);
            this.txthfmoney.TabIndex = 1142;
            this.txthfmoney.Enter += new System.EventHandler(this.txthfmoney_Enter);
            this.txthfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txthfmoney_KeyPress);
            this.txthfmoney.Leave += new System.EventHandler(this.txthfmoney_Leave);
            // 
            // txtdriver
            // 
            this.txtdriver.Location = new System.Drawing.Point(289, 152);
            this.txtdriver.Name = "txtdriver";
            this.txtdriver.Size = new System.Drawing.Size(70, 20);
            this.txtdriver.TabIndex = 1138;
            this.txtdriver.Enter += new System.EventHandler(this.txtdriver_Enter);
            // 
            // txtjsymoney
            // 
            this.txtjsymoney.Location = new System.Drawing.Point(540, 151);
            this.txtjsymoney.Name = "txtjsymoney";
            this.txtjsymoney.Size = new System.Drawing.Size(60, 20);
            this.txtjsymoney.TabIndex = 1137;
            this.txtjsymoney.Enter += new System.EventHandler(this.txtjsymoney_Enter);
            this.txtjsymoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtjsymoney_KeyPress);
            this.txtjsymoney.Leave += new System.EventHandler(this.txtjsymoney_Leave);
            // 
            // btn_driver
            // 
            this.btn_driver.FlatAppearance.BorderSize = 0;
            this.btn_driver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_driver.Image = global::TELRANIA.Properties.Resources._75;
            this.btn_driver.Location = new System.Drawing.Point(359, 154);
            this.btn_driver.Name = "btn_driver";
            this.btn_driver.Size = new System.Drawing.Size(16, 16);
            this.btn_driver.TabIndex = 1135;
            this.btn_driver.UseVisualStyleBackColor = true;
            this.btn_driver.Click += new System.EventHandler(this.btn_driver_Click);
            // 
            // txtjsyhfmoney
            // 
            this.txtjsyhfmoney.Location = new System.Drawing.Point(790, 154);
            this.txtjsyhfmoney.Name = "txtjsyhfmoney";
            this.txtjsyhfmoney.Size = new System.Drawing.Size(60, 20);
            this.txtjsyhfmoney.TabIndex = 1134;
            this.txtjsyhfmoney.Enter += new System.EventHandler(this.txtjsyhfmoney_Enter);
            this.txtjsyhfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtjsyhfmoney_KeyPress);
            this.txtjsyhfmoney.Leave += new System.EventHandler(this.txtjsyhfmoney_Leave);
            // 
            // txtjsyxfmoney
            // 
            this.txtjsyxfmoney.Location = new System.Drawing.Point(667, 153);
            this.txtjsyxfmoney.Name = "txtjsyxfmoney";
            this.txtjsyxfmoney.Size = new System.Drawing.Size(62, 20);
            this.txtjsyxfmoney.TabIndex = 1132;
            this.txtjsyxfmoney.Enter += new System.EventHandler(this.txtjsyxfmoney_Enter);
            this.txtjsyxfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtjsyxfmoney_KeyPress);
            this.txtjsyxfmoney.Leave += new System.EventHandler(this.txtjsyxfmoney_Leave);
            // 
            // txtmoney
            // 
            this.txtmoney.Location = new System.Drawing.Point(85, 37);
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.Size = new System.Drawing.Size(113, 20);
            this.txtmoney.TabIndex = 1124;
            this.txtmoney.Enter += new System.EventHandler(this.txtmoney_Enter);
            this.txtmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmoney_KeyPress);
            this.txtmoney.Leave += new System.EventHandler(this.txtmoney_Leave);
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            this.dv_grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dv_grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.qhd_name,
            this.jj_name,
            this.chitty_insure,
            this.chitty_pickmoney,
            this.chitty_dsmoney,
            this.item_zzfmoney,
            this.item_money,
            this.item_remark});
            this.dv_grid.ContextMenuStrip = this.contextMenuStrip1;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(15, 117);
            this.dv_grid.Name = "dv_grid";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(954, 236);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.SummaryColumns = null;
            this.dv_grid.SummaryHeaderBold = false;
            this.dv_grid.SummaryHeaderText = null;
            this.dv_grid.Summaryrightwidth = 0;
            this.dv_grid.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_grid.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_grid.SummaryRowVisible = true;
            this.dv_grid.TabIndex = 1133;
            this.dv_grid.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dv_grid_CellMouseClick);
            this.dv_grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellValueChanged);
            this.dv_grid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dv_grid_EditingControlShowing);
            // 
            // chitty_id
            // 
            this.chitty_id.DataPropertyName = "chitty_id";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.chitty_id.DefaultCellStyle = dataGridViewCellStyle8;
            this.chitty_id.HeaderText = "chitty_id";
            this.chitty_id.MinimumWidth = 100;
            this.chitty_id.Name = "chitty_id";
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
            // qhd_name
            // 
            this.qhd_name.DataPropertyName = "qhd_name";
            this.qhd_name.HeaderText = "签回单";
            this.qhd_name.Name = "qhd_name";
            this.qhd_name.ReadOnly = true;
            // 
            // jj_name
            // 
            this.jj_name.DataPropertyName = "jj_name";
            this.jj_name.HeaderText = "交货方式";
            this.jj_name.Name = "jj_name";
            this.jj_name.ReadOnly = true;
            // 
            // chitty_insure
            // 
            this.chitty_insure.DataPropertyName = "chitty_insure";
            this.chitty_insure.HeaderText = "投保价值";
            this.chitty_insure.Name = "chitty_insure";
            this.chitty_insure.ReadOnly = true;
            // 
            // chitty_pickmoney
            // 
            this.chitty_pickmoney.DataPropertyName = "chitty_pickmoney";
            this.chitty_pickmoney.HeaderText = "到付";
            this.chitty_pickmoney.Name = "chitty_pickmoney";
            this.chitty_pickmoney.ReadOnly = true;
            // 
            // chitty_dsmoney
            // 
            this.chitty_dsmoney.DataPropertyName = "chitty_dsmoney";
            this.chitty_dsmoney.HeaderText = "代收货款";
            this.chitty_dsmoney.Name = "chitty_dsmoney";
            this.chitty_dsmoney.ReadOnly = true;
            // 
            // item_zzfmoney
            // 
            this.item_zzfmoney.DataPropertyName = "item_zzfmoney";
            this.item_zzfmoney.HeaderText = "承运费";
            this.item_zzfmoney.Name = "item_zzfmoney";
            // 
            // item_money
            // 
            this.item_money.DataPropertyName = "item_money";
            this.item_money.HeaderText = "应结金额";
            this.item_money.Name = "item_money";
            // 
            // item_remark
            // 
            this.item_remark.DataPropertyName = "item_remark";
            this.item_remark.HeaderText = "其他说明";
            this.item_remark.Name = "item_remark";
            // 
            // ZzysFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 612);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtcorpid);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ZzysFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "中转外包";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ZzysFrm_FormClosing);
            this.Load += new System.EventHandler(this.ZzysFrm_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.menuStrip3.ResumeLayout(false);
            this.menuStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlfromnetwork)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_car)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_driver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_zcorp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
