namespace TELRANIA
{
    partial class signycfrm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(signycfrm));
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.btn_chitty = new System.Windows.Forms.Button();
            this.txtcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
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
            this.txtdriver = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_driver = new System.Windows.Forms.Button();
            this.btn_viewzcorp = new System.Windows.Forms.Button();
            this.txtzcorpname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzcorpid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtoper = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txttime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel40 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddlysnetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbzcorp = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbdriver = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtysmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddlyfnetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbcorp1 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbcorp2 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtyfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txttitle = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_close = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtcorpid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtcorpid2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_driver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_zcorp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlysnetwork)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlyfnetwork)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonGroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonGroupBox1.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(12, 4);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.Panel.Controls.Add(this.btn_chitty);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcode);
            this.kryptonGroupBox1.Panel.Controls.Add(this.dv_driver);
            this.kryptonGroupBox1.Panel.Controls.Add(this.dv_zcorp);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtdriverid);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtdriver);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btn_driver);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btn_viewzcorp);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtzcorpname);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtzcorpid);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtoper);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txttime);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel40);
            this.kryptonGroupBox1.Panel.Controls.Add(this.ddlysnetwork);
            this.kryptonGroupBox1.Panel.Controls.Add(this.panel1);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtysmoney);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.ddlyfnetwork);
            this.kryptonGroupBox1.Panel.Controls.Add(this.panel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel11);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel8);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel15);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtyfmoney);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel16);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txttitle);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel17);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtremark);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel9);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(587, 272);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(239, 243, 255);
            this.kryptonGroupBox1.TabIndex = 1056;
            this.kryptonGroupBox1.Text = "异常信息";
            this.kryptonGroupBox1.Values.Heading = "异常信息";
            // 
            // btn_chitty
            // 
            this.btn_chitty.FlatAppearance.BorderSize = 0;
            this.btn_chitty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_chitty.Image = global::TELRANIA.Properties.Resources._75;
            this.btn_chitty.Location = new System.Drawing.Point(552, 7);
            this.btn_chitty.Name = "btn_chitty";
            this.btn_chitty.Size = new System.Drawing.Size(16, 16);
            this.btn_chitty.TabIndex = 1196;
            this.btn_chitty.UseVisualStyleBackColor = true;
            this.btn_chitty.Click += new System.EventHandler(this.btn_chitty_Click);
            // 
            // txtcode
            // 
            this.txtcode.Location = new System.Drawing.Point(455, 3);
            this.txtcode.Multiline = true;
            this.txtcode.Name = "txtcode";
            this.txtcode.Size = new System.Drawing.Size(95, 23);
            this.txtcode.TabIndex = 1195;
            // 
            // dv_driver
            // 
            this.dv_driver.AllowUserToAddRows = false;
            this.dv_driver.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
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
            this.dv_driver.Location = new System.Drawing.Point(276, 120);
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
            this.dv_driver.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_driver.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_driver.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_driver.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_driver.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_driver.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_driver.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_driver.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_driver.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_driver.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_driver.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_driver.SummaryColumns = null;
            this.dv_driver.SummaryHeaderBold = false;
            this.dv_driver.SummaryHeaderText = null;
            this.dv_driver.Summaryrightwidth = 0;
            this.dv_driver.SummaryRowBackColor = System.Drawing.Color.FromArgb(222, 234, 246);
            this.dv_driver.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_driver.SummaryRowVisible = true;
            this.dv_driver.TabIndex = 1194;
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
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_zcorp.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dv_zcorp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.zcorp_id,
            this.zcorp_name,
            this.zcorp_tel,
            this.zcorp_add});
            this.dv_zcorp.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_zcorp.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_zcorp.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_zcorp.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_zcorp.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_zcorp.Location = new System.Drawing.Point(276, 92);
            this.dv_zcorp.Name = "dv_zcorp";
            this.dv_zcorp.ReadOnly = true;
            this.dv_zcorp.RowHeadersVisible = false;
            this.dv_zcorp.RowHeadersWidth = 12;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dv_zcorp.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dv_zcorp.RowTemplate.Height = 23;
            this.dv_zcorp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dv_zcorp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_zcorp.Size = new System.Drawing.Size(241, 65);
            this.dv_zcorp.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_zcorp.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_zcorp.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_zcorp.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_zcorp.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_zcorp.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_zcorp.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_zcorp.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_zcorp.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_zcorp.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_zcorp.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_zcorp.SummaryColumns = null;
            this.dv_zcorp.SummaryHeaderBold = false;
            this.dv_zcorp.SummaryHeaderText = null;
            this.dv_zcorp.Summaryrightwidth = 0;
            this.dv_zcorp.SummaryRowBackColor = System.Drawing.Color.FromArgb(222, 234, 246);
            this.dv_zcorp.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_zcorp.SummaryRowVisible = true;
            this.dv_zcorp.TabIndex = 1193;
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
            this.txtdriverid.Location = new System.Drawing.Point(391, 97);
            this.txtdriverid.Name = "txtdriverid";
            this.txtdriverid.Size = new System.Drawing.Size(11, 20);
            this.txtdriverid.TabIndex = 1192;
            this.txtdriverid.Visible = false;
            // 
            // txtdriver
            // 
            this.txtdriver.Location = new System.Drawing.Point(276, 99);
            this.txtdriver.Name = "txtdriver";
            this.txtdriver.Size = new System.Drawing.Size(93, 20);
            this.txtdriver.TabIndex = 1191;
            this.txtdriver.Visible = false;
            this.txtdriver.Enter += new System.EventHandler(this.txtdriver_Enter);
            // 
            // btn_driver
            // 
            this.btn_driver.FlatAppearance.BorderSize = 0;
            this.btn_driver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_driver.Image = global::TELRANIA.Properties.Resources._75;
            this.btn_driver.Location = new System.Drawing.Point(371, 98);
            this.btn_driver.Name = "btn_driver";
            this.btn_driver.Size = new System.Drawing.Size(16, 16);
            this.btn_driver.TabIndex = 1190;
            this.btn_driver.UseVisualStyleBackColor = true;
            this.btn_driver.Visible = false;
            this.btn_driver.Click += new System.EventHandler(this.btn_driver_Click);
            // 
            // btn_viewzcorp
            // 
            this.btn_viewzcorp.FlatAppearance.BorderSize = 0;
            this.btn_viewzcorp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewzcorp.Image = global::TELRANIA.Properties.Resources._75;
            this.btn_viewzcorp.Location = new System.Drawing.Point(371, 73);
            this.btn_viewzcorp.Name = "btn_viewzcorp";
            this.btn_viewzcorp.Size = new System.Drawing.Size(16, 16);
            this.btn_viewzcorp.TabIndex = 1188;
            this.btn_viewzcorp.UseVisualStyleBackColor = true;
            this.btn_viewzcorp.Click += new System.EventHandler(this.btn_viewzcorp_Click);
            // 
            // txtzcorpname
            // 
            this.txtzcorpname.Location = new System.Drawing.Point(276, 70);
            this.txtzcorpname.Name = "txtzcorpname";
            this.txtzcorpname.Size = new System.Drawing.Size(93, 20);
            this.txtzcorpname.TabIndex = 1187;
            this.txtzcorpname.Enter += new System.EventHandler(this.txtzcorpname_Enter);
            // 
            // txtzcorpid
            // 
            this.txtzcorpid.Location = new System.Drawing.Point(389, 71);
            this.txtzcorpid.Name = "txtzcorpid";
            this.txtzcorpid.Size = new System.Drawing.Size(12, 20);
            this.txtzcorpid.TabIndex = 1186;
            this.txtzcorpid.Visible = false;
            // 
            // txtoper
            // 
            this.txtoper.Location = new System.Drawing.Point(455, 101);
            this.txtoper.Name = "txtoper";
            this.txtoper.Size = new System.Drawing.Size(111, 20);
            this.txtoper.TabIndex = 1070;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(404, 102);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel4.TabIndex = 1069;
            this.kryptonLabel4.Values.Text = "操作员：";
            // 
            // txttime
            // 
            this.txttime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txttime.CustomFormat = "yyyy-MM-dd";
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txttime.Location = new System.Drawing.Point(79, 102);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(89, 21);
            this.txttime.TabIndex = 1067;
            // 
            // kryptonLabel40
            // 
            this.kryptonLabel40.Location = new System.Drawing.Point(14, 104);
            this.kryptonLabel40.Name = "kryptonLabel40";
            this.kryptonLabel40.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel40.TabIndex = 1068;
            this.kryptonLabel40.Values.Text = "录入日期：";
            // 
            // ddlysnetwork
            // 
            this.ddlysnetwork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlysnetwork.DropDownWidth = 127;
            this.ddlysnetwork.Location = new System.Drawing.Point(457, 70);
            this.ddlysnetwork.Name = "ddlysnetwork";
            this.ddlysnetwork.Size = new System.Drawing.Size(111, 21);
            this.ddlysnetwork.TabIndex = 1065;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.rbzcorp);
            this.panel1.Controls.Add(this.rbdriver);
            this.panel1.Location = new System.Drawing.Point(190, 68);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(86, 54);
            this.panel1.TabIndex = 1064;
            // 
            // rbzcorp
            // 
            this.rbzcorp.Checked = true;
            this.rbzcorp.Location = new System.Drawing.Point(15, 2);
            this.rbzcorp.Name = "rbzcorp";
            this.rbzcorp.Size = new System.Drawing.Size(72, 20);
            this.rbzcorp.TabIndex = 102;
            this.rbzcorp.Values.Text = "外包单位";
            this.rbzcorp.CheckedChanged += new System.EventHandler(this.rbzcorp_CheckedChanged);
            // 
            // rbdriver
            // 
            this.rbdriver.Location = new System.Drawing.Point(15, 28);
            this.rbdriver.Name = "rbdriver";
            this.rbdriver.Size = new System.Drawing.Size(60, 20);
            this.rbdriver.TabIndex = 103;
            this.rbdriver.Values.Text = "驾驶员";
            this.rbdriver.CheckedChanged += new System.EventHandler(this.rbzcorp_CheckedChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(169, 70);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(23, 20);
            this.kryptonLabel1.TabIndex = 1063;
            this.kryptonLabel1.Values.Text = "从";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(391, 70);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel2.TabIndex = 1062;
            this.kryptonLabel2.Values.Text = "应收网点：";
            // 
            // txtysmoney
            // 
            this.txtysmoney.Location = new System.Drawing.Point(78, 70);
            this.txtysmoney.Name = "txtysmoney";
            this.txtysmoney.Size = new System.Drawing.Size(90, 20);
            this.txtysmoney.TabIndex = 1061;
            this.txtysmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtysmoney_KeyPress);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(2, 70);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel3.TabIndex = 1060;
            this.kryptonLabel3.Values.Text = "应收赔偿款：";
            // 
            // ddlyfnetwork
            // 
            this.ddlyfnetwork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlyfnetwork.DropDownWidth = 127;
            this.ddlyfnetwork.Location = new System.Drawing.Point(457, 35);
            this.ddlyfnetwork.Name = "ddlyfnetwork";
            this.ddlyfnetwork.Size = new System.Drawing.Size(111, 21);
            this.ddlyfnetwork.TabIndex = 1059;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.rbcorp1);
            this.panel2.Controls.Add(this.rbcorp2);
            this.panel2.Location = new System.Drawing.Point(190, 36);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(150, 25);
            this.panel2.TabIndex = 1058;
            // 
            // rbcorp1
            // 
            this.rbcorp1.Checked = true;
            this.rbcorp1.Location = new System.Drawing.Point(15, 2);
            this.rbcorp1.Name = "rbcorp1";
            this.rbcorp1.Size = new System.Drawing.Size(60, 20);
            this.rbcorp1.TabIndex = 102;
            this.rbcorp1.Values.Text = "寄件人";
            // 
            // rbcorp2
            // 
            this.rbcorp2.Location = new System.Drawing.Point(86, 3);
            this.rbcorp2.Name = "rbcorp2";
            this.rbcorp2.Size = new System.Drawing.Size(60, 20);
            this.rbcorp2.TabIndex = 103;
            this.rbcorp2.Values.Text = "收货人";
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(169, 37);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(23, 20);
            this.kryptonLabel11.TabIndex = 1047;
            this.kryptonLabel11.Values.Text = "给";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(391, 3);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel8.TabIndex = 1040;
            this.kryptonLabel8.Values.Text = "异常单号：";
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.Location = new System.Drawing.Point(391, 34);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel15.TabIndex = 1030;
            this.kryptonLabel15.Values.Text = "赔付网点：";
            // 
            // txtyfmoney
            // 
            this.txtyfmoney.Location = new System.Drawing.Point(78, 37);
            this.txtyfmoney.Name = "txtyfmoney";
            this.txtyfmoney.Size = new System.Drawing.Size(90, 20);
            this.txtyfmoney.TabIndex = 1029;
            this.txtyfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtyfmoney_KeyPress);
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.Location = new System.Drawing.Point(2, 38);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel16.TabIndex = 1028;
            this.kryptonLabel16.Values.Text = "应付赔偿款：";
            // 
            // txttitle
            // 
            this.txttitle.Location = new System.Drawing.Point(80, 6);
            this.txttitle.Name = "txttitle";
            this.txttitle.Size = new System.Drawing.Size(282, 20);
            this.txttitle.TabIndex = 1027;
            // 
            // kryptonLabel17
            // 
            this.kryptonLabel17.Location = new System.Drawing.Point(39, 6);
            this.kryptonLabel17.Name = "kryptonLabel17";
            this.kryptonLabel17.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel17.TabIndex = 1026;
            this.kryptonLabel17.Values.Text = "原因：";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(78, 139);
            this.txtremark.Multiline = true;
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(490, 97);
            this.txtremark.TabIndex = 224;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(9, 139);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel9.TabIndex = 216;
            this.kryptonLabel9.Values.Text = "其他说明：";
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(506, 285);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 25);
            this.btn_close.TabIndex = 1055;
            this.btn_close.Values.Text = "关 闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(410, 285);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 1054;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // txtcorpid
            // 
            this.txtcorpid.Location = new System.Drawing.Point(82, 285);
            this.txtcorpid.Name = "txtcorpid";
            this.txtcorpid.Size = new System.Drawing.Size(19, 20);
            this.txtcorpid.TabIndex = 1071;
            this.txtcorpid.Visible = false;
            // 
            // txtcorpid2
            // 
            this.txtcorpid2.Location = new System.Drawing.Point(107, 285);
            this.txtcorpid2.Name = "txtcorpid2";
            this.txtcorpid2.Size = new System.Drawing.Size(19, 20);
            this.txtcorpid2.TabIndex = 1072;
            this.txtcorpid2.Visible = false;
            // 
            // signycfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(612, 320);
            this.Controls.Add(this.txtcorpid2);
            this.Controls.Add(this.txtcorpid);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_save);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "signycfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "异常信息";
            this.Load += new System.EventHandler(this.signycfrm_Load);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_driver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_zcorp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlysnetwork)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlyfnetwork)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtyfmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txttitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel17;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtremark;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_close;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private System.Windows.Forms.Panel panel2;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbcorp1;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbcorp2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlysnetwork;
        private System.Windows.Forms.Panel panel1;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbzcorp;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbdriver;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtysmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlyfnetwork;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txttime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel40;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtoper;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpid;
        private System.Windows.Forms.Button btn_viewzcorp;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtzcorpname;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtzcorpid;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdriver;
        private System.Windows.Forms.Button btn_driver;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdriverid;
        public TELRANIA.API.DataGridViewSummary dv_zcorp;
        private System.Windows.Forms.DataGridViewButtonColumn zcorp_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcorp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcorp_tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcorp_add;
        public TELRANIA.API.DataGridViewSummary dv_driver;
        private System.Windows.Forms.DataGridViewButtonColumn driver_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn drivername;
        private System.Windows.Forms.DataGridViewTextBoxColumn drivermobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn car_driver;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcode;
        private System.Windows.Forms.Button btn_chitty;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpid2;
    }
}
