namespace TELRANIA
{
    using ComponentFactory.Krypton.Toolkit;
    using System; using System.CodeDom.Compiler; using System.ComponentModel; using System.Data; using System.Diagnostics; using System.Drawing;
    using System.Text; using System.Windows.Forms; using System.Reflection;

    public partial class DeliverFrm : Form
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliverFrm));
            this.panel2 = new System.Windows.Forms.Panel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.txtcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txttime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel39 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel40 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbauto = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtids = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtids2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtids3 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_item = new System.Windows.Forms.Button();
            this.cbsm = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.txtitemcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtmobile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtdriver = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtcarcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel33 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel32 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtdriverid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtcarid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dv_driver = new TELRANIA.API.DataGridViewSummary();
            this.driver_id = new System.Windows.Forms.DataGridViewButtonColumn();
            this.drivername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drivermobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.car_driver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dv_car = new TELRANIA.API.DataGridViewSummary();
            this.car_id = new System.Windows.Forms.DataGridViewButtonColumn();
            this.car_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driver_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.car_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btn_saveprint = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ddlnetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.txtoper = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel25 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel21 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtothermonthmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel24 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtzxmonthmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel23 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel22 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_viewcar = new System.Windows.Forms.Button();
            this.txtmonthmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_viewdriver = new System.Windows.Forms.Button();
            this.kryptonLabel20 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txthfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtzxname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzxmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtotherhfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtotherxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel18 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtothermoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel19 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtzxhfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtzxxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip3 = new System.Windows.Forms.MenuStrip();
            this.tm_print = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print2 = new System.Windows.Forms.ToolStripMenuItem();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tm_view = new System.Windows.Forms.ToolStripMenuItem();
            this.dv_grid = new TELRANIA.API.DataGridViewSummary();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sm_del = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_delall = new System.Windows.Forms.ToolStripMenuItem();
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
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_driver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_car)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).BeginInit();
            this.panel1.SuspendLayout();
            this.menuStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.kryptonPanel1);
            this.panel2.Controls.Add(this.kryptonLabel12);
            this.panel2.Controls.Add(this.txtids);
            this.panel2.Controls.Add(this.txtids2);
            this.panel2.Controls.Add(this.txtids3);
            this.panel2.Controls.Add(this.btn_item);
            this.panel2.Controls.Add(this.cbsm);
            this.panel2.Controls.Add(this.txtitemcode);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 27);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(984, 98);
            this.panel2.TabIndex = 1124;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.kryptonPanel1.Controls.Add(this.txtcode);
            this.kryptonPanel1.Controls.Add(this.txttime);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel39);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel40);
            this.kryptonPanel1.Controls.Add(this.cbauto);
            this.kryptonPanel1.Location = new System.Drawing.Point(597, 6);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(59));
            this.kryptonPanel1.Size = new System.Drawing.Size(375, 25);
            this.kryptonPanel1.TabIndex = 1108;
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
            this.cbauto.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbauto.Location = new System.Drawing.Point(153, 3);
            this.cbauto.Name = "cbauto";
            this.cbauto.Size = new System.Drawing.Size(48, 20);
            this.cbauto.TabIndex = 1004;
            this.cbauto.Text = "自动";
            this.cbauto.Values.Text = "自动";
            this.cbauto.CheckedChanged += new System.EventHandler(this.cbauto_CheckedChanged);
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = ((ComponentFactory.Krypton.Toolkit.LabelStyle)(8));
            this.kryptonLabel12.Location = new System.Drawing.Point(12, 21);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(127, 37);
            this.kryptonLabel12.StateCommon.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateDisabled.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel12.StateNormal.LongText.Font = new System.Drawing.Font("宋体", 50F);
            this.kryptonLabel12.TabIndex = 1105;
            this.kryptonLabel12.Values.Text = "派送上门";
            // 
            // txtids
            // 
            this.txtids.Location = new System.Drawing.Point(304, 76);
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
            this.btn_item.Location = new System.Drawing.Point(20, 65);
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
            this.cbsm.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbsm.Location = new System.Drawing.Point(95, 69);
            this.cbsm.Name = "cbsm";
            this.cbsm.Size = new System.Drawing.Size(86, 20);
            this.cbsm.TabIndex = 1092;
            this.cbsm.Text = "开启扫描区";
            this.cbsm.Values.Text = "开启扫描区";
            this.cbsm.CheckedChanged += new System.EventHandler(this.cbsm_CheckedChanged);
            // 
            // txtitemcode
            // 
            this.txtitemcode.Location = new System.Drawing.Point(183, 66);
            this.txtitemcode.Multiline = true;
            this.txtitemcode.Name = "txtitemcode";
            this.txtitemcode.Size = new System.Drawing.Size(110, 23);
            this.txtitemcode.TabIndex = 1093;
            this.txtitemcode.Visible = false;
            this.txtitemcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtitemcode_KeyPress);
            // 
            // txtmobile
            // 
            this.txtmobile.Location = new System.Drawing.Point(453, 1);
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.Size = new System.Drawing.Size(75, 20);
            this.txtmobile.TabIndex = 1111;
            // 
            // txtdriver
            // 
            this.txtdriver.Location = new System.Drawing.Point(285, 2);
            this.txtdriver.Name = "txtdriver";
            this.txtdriver.Size = new System.Drawing.Size(75, 20);
            this.txtdriver.TabIndex = 1110;
            this.txtdriver.Enter += new System.EventHandler(this.txtdriver_Enter);
            // 
            // txtcarcode
            // 
            this.txtcarcode.Location = new System.Drawing.Point(83, 4);
            this.txtcarcode.Name = "txtcarcode";
            this.txtcarcode.Size = new System.Drawing.Size(111, 20);
            this.txtcarcode.TabIndex = 1109;
            this.txtcarcode.Enter += new System.EventHandler(this.txtcarcode_Enter);
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(411, 2);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel9.TabIndex = 609;
            this.kryptonLabel9.Values.Text = "手机：";
            // 
            // kryptonLabel33
            // 
            this.kryptonLabel33.Location = new System.Drawing.Point(216, 2);
            this.kryptonLabel33.Name = "kryptonLabel33";
            this.kryptonLabel33.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel33.TabIndex = 994;
            this.kryptonLabel33.Values.Text = "驾驶员(*)：";
            // 
            // kryptonLabel32
            // 
            this.kryptonLabel32.Location = new System.Drawing.Point(15, 3);
            this.kryptonLabel32.Name = "kryptonLabel32";
            this.kryptonLabel32.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel32.TabIndex = 992;
            this.kryptonLabel32.Values.Text = "车牌号(*)：";
            // 
            // txtdriverid
            // 
            this.txtdriverid.Location = new System.Drawing.Point(380, 2);
            this.txtdriverid.Name = "txtdriverid";
            this.txtdriverid.Size = new System.Drawing.Size(16, 20);
            this.txtdriverid.TabIndex = 1057;
            this.txtdriverid.Text = "0";
            this.txtdriverid.Visible = false;
            // 
            // txtcarid
            // 
            this.txtcarid.Location = new System.Drawing.Point(209, 4);
            this.txtcarid.Name = "txtcarid";
            this.txtcarid.Size = new System.Drawing.Size(11, 20);
            this.txtcarid.TabIndex = 1058;
            this.txtcarid.Text = "0";
            this.txtcarid.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dv_driver);
            this.panel3.Controls.Add(this.dv_car);
            this.panel3.Controls.Add(this.kryptonPanel2);
            this.panel3.Controls.Add(this.ddlnetwork);
            this.panel3.Controls.Add(this.txtoper);
            this.panel3.Controls.Add(this.kryptonLabel25);
            this.panel3.Controls.Add(this.kryptonLabel21);
            this.panel3.Controls.Add(this.txtremark);
            this.panel3.Controls.Add(this.kryptonLabel14);
            this.panel3.Controls.Add(this.txtmobile);
            this.panel3.Controls.Add(this.txtdriver);
            this.panel3.Controls.Add(this.kryptonLabel9);
            this.panel3.Controls.Add(this.txtcarcode);
            this.panel3.Controls.Add(this.txtothermonthmoney);
            this.panel3.Controls.Add(this.kryptonLabel24);
            this.panel3.Controls.Add(this.txtzxmonthmoney);
            this.panel3.Controls.Add(this.kryptonLabel23);
            this.panel3.Controls.Add(this.kryptonLabel33);
            this.panel3.Controls.Add(this.kryptonLabel22);
            this.panel3.Controls.Add(this.btn_viewcar);
            this.panel3.Controls.Add(this.txtmonthmoney);
            this.panel3.Controls.Add(this.btn_viewdriver);
            this.panel3.Controls.Add(this.kryptonLabel20);
            this.panel3.Controls.Add(this.txtdriverid);
            this.panel3.Controls.Add(this.kryptonLabel32);
            this.panel3.Controls.Add(this.txthfmoney);
            this.panel3.Controls.Add(this.kryptonLabel11);
            this.panel3.Controls.Add(this.txtzxname);
            this.panel3.Controls.Add(this.txtxfmoney);
            this.panel3.Controls.Add(this.txtcarid);
            this.panel3.Controls.Add(this.txtmoney);
            this.panel3.Controls.Add(this.txtzxmoney);
            this.panel3.Controls.Add(this.kryptonLabel6);
            this.panel3.Controls.Add(this.txtotherhfmoney);
            this.panel3.Controls.Add(this.kryptonLabel17);
            this.panel3.Controls.Add(this.kryptonLabel5);
            this.panel3.Controls.Add(this.txtotherxfmoney);
            this.panel3.Controls.Add(this.kryptonLabel18);
            this.panel3.Controls.Add(this.txtothermoney);
            this.panel3.Controls.Add(this.kryptonLabel19);
            this.panel3.Controls.Add(this.txtzxhfmoney);
            this.panel3.Controls.Add(this.kryptonLabel1);
            this.panel3.Controls.Add(this.kryptonLabel8);
            this.panel3.Controls.Add(this.txtzxxfmoney);
            this.panel3.Controls.Add(this.kryptonLabel4);
            this.panel3.Controls.Add(this.kryptonLabel15);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 389);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(984, 223);
            this.panel3.TabIndex = 1125;
            // 
            // dv_driver
            // 
            this.dv_driver.AllowUserToAddRows = false;
            this.dv_driver.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_driver.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_driver.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.driver_id,
            this.drivername,
            this.drivermobile,
            this.car_driver});
            this.dv_driver.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_driver.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_driver.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_driver.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_driver.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_driver.Location = new System.Drawing.Point(285, 24);
            this.dv_driver.Name = "dv_driver";
            this.dv_driver.ReadOnly = true;
            this.dv_driver.RowHeadersVisible = false;
            this.dv_driver.RowHeadersWidth = 12;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dv_driver.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_driver.RowTemplate.Height = 23;
            this.dv_driver.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dv_driver.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_driver.Size = new System.Drawing.Size(241, 65);
            this.dv_driver.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_driver.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_driver.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_driver.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_driver.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_driver.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_driver.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_driver.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_driver.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_driver.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_driver.StateCommon.HeaderRow.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_driver.SummaryColumns = null;
            this.dv_driver.SummaryHeaderBold = false;
            this.dv_driver.SummaryHeaderText = null;
            this.dv_driver.Summaryrightwidth = 0;
            this.dv_driver.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_driver.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_driver.SummaryRowVisible = true;
            this.dv_driver.TabIndex = 1169;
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
            // dv_car
            // 
            this.dv_car.AllowUserToAddRows = false;
            this.dv_car.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_car.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dv_car.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.car_id,
            this.car_code,
            this.driver_name,
            this.car_mobile});
            this.dv_car.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_car.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_car.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_car.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_car.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_car.Location = new System.Drawing.Point(83, 24);
            this.dv_car.Name = "dv_car";
            this.dv_car.ReadOnly = true;
            this.dv_car.RowHeadersVisible = false;
            this.dv_car.RowHeadersWidth = 12;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dv_car.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dv_car.RowTemplate.Height = 23;
            this.dv_car.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dv_car.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_car.Size = new System.Drawing.Size(241, 65);
            this.dv_car.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_car.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_car.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_car.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_car.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_car.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_car.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_car.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_car.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_car.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_car.StateCommon.HeaderRow.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_car.SummaryColumns = null;
            this.dv_car.SummaryHeaderBold = false;
            this.dv_car.SummaryHeaderText = null;
            this.dv_car.Summaryrightwidth = 0;
            this.dv_car.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_car.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_car.SummaryRowVisible = true;
            this.dv_car.TabIndex = 1168;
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
            // kryptonPanel2
            // 
            this.kryptonPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.kryptonPanel2.Controls.Add(this.btn_saveprint);
            this.kryptonPanel2.Controls.Add(this.btn_exit);
            this.kryptonPanel2.Controls.Add(this.btn_save);
            this.kryptonPanel2.Location = new System.Drawing.Point(676, 180);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.kryptonPanel2.PanelBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(70));
            this.kryptonPanel2.Size = new System.Drawing.Size(305, 37);
            this.kryptonPanel2.TabIndex = 1167;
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
            // ddlnetwork
            // 
            this.ddlnetwork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlnetwork.DropDownWidth = 150;
            this.ddlnetwork.Location = new System.Drawing.Point(84, 55);
            this.ddlnetwork.Name = "ddlnetwork";
            this.ddlnetwork.Size = new System.Drawing.Size(110, 21);
            this.ddlnetwork.TabIndex = 1148;
            // 
            // txtoper
            // 
            this.txtoper.Location = new System.Drawing.Point(285, 57);
            this.txtoper.Name = "txtoper";
            this.txtoper.Size = new System.Drawing.Size(75, 20);
            this.txtoper.TabIndex = 1147;
            // 
            // kryptonLabel25
            // 
            this.kryptonLabel25.Location = new System.Drawing.Point(230, 57);
            this.kryptonLabel25.Name = "kryptonLabel25";
            this.kryptonLabel25.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel25.TabIndex = 1146;
            this.kryptonLabel25.Values.Text = "制单人：";
            // 
            // kryptonLabel21
            // 
            this.kryptonLabel21.Location = new System.Drawing.Point(15, 56);
            this.kryptonLabel21.Name = "kryptonLabel21";
            this.kryptonLabel21.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel21.TabIndex = 1145;
            this.kryptonLabel21.Values.Text = "派送网点：";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(453, 57);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(254, 20);
            this.txtremark.TabIndex = 1144;
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(386, 57);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel14.TabIndex = 1143;
            this.kryptonLabel14.Values.Text = "备注信息：";
            // 
            // txtothermonthmoney
            // 
            this.txtothermonthmoney.Location = new System.Drawing.Point(398, 149);
            this.txtothermonthmoney.Name = "txtothermonthmoney";
            this.txtothermonthmoney.Size = new System.Drawing.Size(60, 20);
            this.txtothermonthmoney.TabIndex = 1139;
            this.txtothermonthmoney.Enter += new System.EventHandler(this.txtothermonthmoney_Enter);
            this.txtothermonthmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtothermonthmoney_KeyPress);
            this.txtothermonthmoney.Leave += new System.EventHandler(this.txtothermonthmoney_Leave);
            // 
            // kryptonLabel24
            // 
            this.kryptonLabel24.Location = new System.Drawing.Point(356, 149);
            this.kryptonLabel24.Name = "kryptonLabel24";
            this.kryptonLabel24.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel24.TabIndex = 1138;
            this.kryptonLabel24.Values.Text = "月结：";
            // 
            // txtzxmonthmoney
            // 
            this.txtzxmonthmoney.Location = new System.Drawing.Point(632, 121);
            this.txtzxmonthmoney.Name = "txtzxmonthmoney";
            this.txtzxmonthmoney.Size = new System.Drawing.Size(75, 20);
            this.txtzxmonthmoney.TabIndex = 1137;
            this.txtzxmonthmoney.Enter += new System.EventHandler(this.txtzxmonthmoney_Enter);
            this.txtzxmonthmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmonthmoney_KeyPress);
            this.txtzxmonthmoney.Leave += new System.EventHandler(this.txtzxmonthmoney_Leave);
            // 
            // kryptonLabel23
            // 
            this.kryptonLabel23.Location = new System.Drawing.Point(589, 121);
            this.kryptonLabel23.Name = "kryptonLabel23";
            this.kryptonLabel23.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel23.TabIndex = 1136;
            this.kryptonLabel23.Values.Text = "月结：";
            // 
            // kryptonLabel22
            // 
            this.kryptonLabel22.Location = new System.Drawing.Point(16, 90);
            this.kryptonLabel22.Name = "kryptonLabel22";
            this.kryptonLabel22.Size = new System.Drawing.Size(78, 23);
            this.kryptonLabel22.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel22.TabIndex = 1135;
            this.kryptonLabel22.Values.Text = "其他信息";
            // 
            // btn_viewcar
            // 
            this.btn_viewcar.FlatAppearance.BorderSize = 0;
            this.btn_viewcar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewcar.Image = global::TELRANIA.Properties.Resources._75;
            this.btn_viewcar.Location = new System.Drawing.Point(194, 5);
            this.btn_viewcar.Name = "btn_viewcar";
            this.btn_viewcar.Size = new System.Drawing.Size(16, 16);
            this.btn_viewcar.TabIndex = 993;
            this.btn_viewcar.UseVisualStyleBackColor = true;
            this.btn_viewcar.Click += new System.EventHandler(this.btn_viewcar_Click);
            // 
            // txtmonthmoney
            // 
            this.txtmonthmoney.Location = new System.Drawing.Point(632, 28);
            this.txtmonthmoney.Name = "txtmonthmoney";
            this.txtmonthmoney.Size = new System.Drawing.Size(75, 20);
            this.txtmonthmoney.TabIndex = 1132;
            this.txtmonthmoney.Enter += new System.EventHandler(this.txtmonthmoney_Enter);
            this.txtmonthmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmonthmoney_KeyPress);
            this.txtmonthmoney.Leave += new System.EventHandler(this.txtmonthmoney_Leave);
            // 
            // btn_viewdriver
            // 
            this.btn_viewdriver.FlatAppearance.BorderSize = 0;
            this.btn_viewdriver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewdriver.Image = global::TELRANIA.Properties.Resources._75;
            this.btn_viewdriver.Location = new System.Drawing.Point(363, 4);
            this.btn_viewdriver.Name = "btn_viewdriver";
            this.btn_viewdriver.Size = new System.Drawing.Size(16, 16);
            this.btn_viewdriver.TabIndex = 1055;
            this.btn_viewdriver.UseVisualStyleBackColor = true;
            this.btn_viewdriver.Click += new System.EventHandler(this.btn_viewdriver_Click);
            // 
            // kryptonLabel20
            // 
            this.kryptonLabel20.Location = new System.Drawing.Point(589, 28);
            this.kryptonLabel20.Name = "kryptonLabel20";
            this.kryptonLabel20.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel20.TabIndex = 1131;
            this.kryptonLabel20.Values.Text = "月结：";
            // 
            // txthfmoney
            // 
            this.txthfmoney.Location = new System.Drawing.Point(453, 28);
            this.txthfmoney.Name = "txthfmoney";
            this.txthfmoney.Size = new System.Drawing.Size(77, 20);
            this.txthfmoney.TabIndex = 1130;
            this.txthfmoney.Enter += new System.EventHandler(this.txthfmoney_Enter);
            this.txthfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txthfmoney_KeyPress);
            this.txthfmoney.Leave += new System.EventHandler(this.txthfmoney_Leave);
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(411, 28);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel11.TabIndex = 1129;
            this.kryptonLabel11.Values.Text = "回付：";
            // 
            // txtzxname
            // 
            this.txtzxname.Location = new System.Drawing.Point(72, 119);
            this.txtzxname.Name = "txtzxname";
            this.txtzxname.Size = new System.Drawing.Size(139, 20);
            this.txtzxname.TabIndex = 1127;
            // 
            // txtxfmoney
            // 
            this.txtxfmoney.Location = new System.Drawing.Point(285, 29);
            this.txtxfmoney.Name = "txtxfmoney";
            this.txtxfmoney.Size = new System.Drawing.Size(75, 20);
            this.txtxfmoney.TabIndex = 1125;
            this.txtxfmoney.Enter += new System.EventHandler(this.txtxfmoney_Enter);
            this.txtxfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtxfmoney_KeyPress);
            this.txtxfmoney.Leave += new System.EventHandler(this.txtxfmoney_Leave);
            // 
            // txtmoney
            // 
            this.txtmoney.Location = new System.Drawing.Point(84, 29);
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.Size = new System.Drawing.Size(110, 20);
            this.txtmoney.TabIndex = 1124;
            this.txtmoney.Enter += new System.EventHandler(this.txtmoney_Enter);
            this.txtmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmoney_KeyPress);
            this.txtmoney.Leave += new System.EventHandler(this.txtmoney_Leave);
            // 
            // txtzxmoney
            // 
            this.txtzxmoney.Location = new System.Drawing.Point(288, 121);
            this.txtzxmoney.Name = "txtzxmoney";
            this.txtzxmoney.Size = new System.Drawing.Size(60, 20);
            this.txtzxmoney.TabIndex = 1123;
            this.txtzxmoney.Enter += new System.EventHandler(this.txtzxmoney_Enter);
            this.txtzxmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtzxmoney_KeyPress);
            this.txtzxmoney.Leave += new System.EventHandler(this.txtzxmoney_Leave);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(28, 30);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel6.TabIndex = 603;
            this.kryptonLabel6.Values.Text = "承运费：";
            // 
            // txtotherhfmoney
            // 
            this.txtotherhfmoney.Location = new System.Drawing.Point(288, 149);
            this.txtotherhfmoney.Name = "txtotherhfmoney";
            this.txtotherhfmoney.Size = new System.Drawing.Size(60, 20);
            this.txtotherhfmoney.TabIndex = 1119;
            this.txtotherhfmoney.Enter += new System.EventHandler(this.txtotherhfmoney_Enter);
            this.txtotherhfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtotherhfmoney_KeyPress);
            this.txtotherhfmoney.Leave += new System.EventHandler(this.txtotherhfmoney_Leave);
            // 
            // kryptonLabel17
            // 
            this.kryptonLabel17.Location = new System.Drawing.Point(247, 149);
            this.kryptonLabel17.Name = "kryptonLabel17";
            this.kryptonLabel17.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel17.TabIndex = 1118;
            this.kryptonLabel17.Values.Text = "回付：";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(242, 29);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel5.TabIndex = 1049;
            this.kryptonLabel5.Values.Text = "现付：";
            // 
            // txtotherxfmoney
            // 
            this.txtotherxfmoney.Location = new System.Drawing.Point(182, 149);
            this.txtotherxfmoney.Name = "txtotherxfmoney";
            this.txtotherxfmoney.Size = new System.Drawing.Size(60, 20);
            this.txtotherxfmoney.TabIndex = 1117;
            this.txtotherxfmoney.Enter += new System.EventHandler(this.txtotherxfmoney_Enter);
            this.txtotherxfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtotherxfmoney_KeyPress);
            this.txtotherxfmoney.Leave += new System.EventHandler(this.txtotherxfmoney_Leave);
            // 
            // kryptonLabel18
            // 
            this.kryptonLabel18.Location = new System.Drawing.Point(139, 149);
            this.kryptonLabel18.Name = "kryptonLabel18";
            this.kryptonLabel18.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel18.TabIndex = 1116;
            this.kryptonLabel18.Values.Text = "现付：";
            // 
            // txtothermoney
            // 
            this.txtothermoney.Location = new System.Drawing.Point(74, 149);
            this.txtothermoney.Name = "txtothermoney";
            this.txtothermoney.Size = new System.Drawing.Size(60, 20);
            this.txtothermoney.TabIndex = 1115;
            this.txtothermoney.Enter += new System.EventHandler(this.txtothermoney_Enter);
            this.txtothermoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtothermoney_KeyPress);
            this.txtothermoney.Leave += new System.EventHandler(this.txtothermoney_Leave);
            // 
            // kryptonLabel19
            // 
            this.kryptonLabel19.Location = new System.Drawing.Point(6, 151);
            this.kryptonLabel19.Name = "kryptonLabel19";
            this.kryptonLabel19.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel19.TabIndex = 1114;
            this.kryptonLabel19.Values.Text = "其他费用：";
            // 
            // txtzxhfmoney
            // 
            this.txtzxhfmoney.Location = new System.Drawing.Point(511, 121);
            this.txtzxhfmoney.Name = "txtzxhfmoney";
            this.txtzxhfmoney.Size = new System.Drawing.Size(60, 20);
            this.txtzxhfmoney.TabIndex = 1113;
            this.txtzxhfmoney.Enter += new System.EventHandler(this.txtzxhfmoney_Enter);
            this.txtzxhfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtzxhfmoney_KeyPress);
            this.txtzxhfmoney.Leave += new System.EventHandler(this.txtzxhfmoney_Leave);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(469, 121);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel1.TabIndex = 1112;
            this.kryptonLabel1.Values.Text = "回付：";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(20, 121);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel8.TabIndex = 1100;
            this.kryptonLabel8.Values.Text = "装卸员：";
            // 
            // txtzxxfmoney
            // 
            this.txtzxxfmoney.Location = new System.Drawing.Point(398, 121);
            this.txtzxxfmoney.Name = "txtzxxfmoney";
            this.txtzxxfmoney.Size = new System.Drawing.Size(60, 20);
            this.txtzxxfmoney.TabIndex = 1111;
            this.txtzxxfmoney.Enter += new System.EventHandler(this.txtzxxfmoney_Enter);
            this.txtzxxfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtzxxfmoney_KeyPress);
            this.txtzxxfmoney.Leave += new System.EventHandler(this.txtzxxfmoney_Leave);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(356, 121);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel4.TabIndex = 1110;
            this.kryptonLabel4.Values.Text = "现付：";
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.Location = new System.Drawing.Point(236, 121);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel15.TabIndex = 1108;
            this.kryptonLabel15.Values.Text = "装卸费：";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::TELRANIA.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.menuStrip3);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 27);
            this.panel1.TabIndex = 1105;
            // 
            // menuStrip3
            // 
            this.menuStrip3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.menuStrip3.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_print});
            this.menuStrip3.Location = new System.Drawing.Point(897, 3);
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
            this.tm_view.Text = "查看派送记录(V)";
            this.tm_view.Click += new System.EventHandler(this.tm_view_Click);
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            this.dv_grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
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
            this.dv_grid.ContextMenuStrip = this.contextMenuStrip;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(16, 129);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(957, 254);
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
            this.dv_grid.TabIndex = 1131;
            this.dv_grid.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dv_grid_CellMouseClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_del,
            this.sm_delall});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(140, 48);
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
            // chitty_id
            // 
            this.chitty_id.DataPropertyName = "chitty_id";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.chitty_id.DefaultCellStyle = dataGridViewCellStyle7;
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
            // DeliverFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 612);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DeliverFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "派送上门";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeliverFrm_FormClosing);
            this.Load += new System.EventHandler(this.deliverFrm_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_driver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_car)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip3.ResumeLayout(false);
            this.menuStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
