namespace TELRANIA
{
    partial class smqhfrm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(smqhfrm));
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.txttime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dv_driver = new TELRANIA.API.DataGridViewSummary();
            this.driver_id = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drivermobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.car_driver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dv_car = new TELRANIA.API.DataGridViewSummary();
            this.car_id = new System.Windows.Forms.DataGridViewButtonColumn();
            this.car_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driver_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.car_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtqfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmobile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcarid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtdriver = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtcarcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_viewcar = new System.Windows.Forms.Button();
            this.kryptonLabel33 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel32 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_viewdriver = new System.Windows.Forms.Button();
            this.txtdriverid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_close = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_driver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_car)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonGroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonGroupBox1.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(13, 7);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.txttime);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel16);
            this.kryptonGroupBox1.Panel.Controls.Add(this.dv_driver);
            this.kryptonGroupBox1.Panel.Controls.Add(this.dv_car);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtremark);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtqfmoney);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtxfmoney);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtmoney);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtmobile);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel9);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcarid);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtdriver);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcarcode);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btn_viewcar);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel33);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel32);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btn_viewdriver);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtdriverid);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(587, 272);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox1.TabIndex = 1074;
            this.kryptonGroupBox1.Text = "上门取货";
            this.kryptonGroupBox1.Values.Heading = "上门取货";
            // 
            // txttime
            // 
            this.txttime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txttime.CustomFormat = "yyyy-MM-dd";
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txttime.Location = new System.Drawing.Point(85, 94);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(112, 21);
            this.txttime.TabIndex = 1168;
            this.txttime.Click += new System.EventHandler(this.txttime_Click);
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.Location = new System.Drawing.Point(45, 96);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel16.TabIndex = 1169;
            this.kryptonLabel16.Values.Text = "日期：";
            // 
            // dv_driver
            // 
            this.dv_driver.AllowUserToAddRows = false;
            this.dv_driver.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_driver.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_driver.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.driver_id,
            this.dname,
            this.drivermobile,
            this.car_driver});
            this.dv_driver.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_driver.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_driver.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_driver.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_driver.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_driver.Location = new System.Drawing.Point(352, 22);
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
            this.dv_driver.Size = new System.Drawing.Size(196, 65);
            this.dv_driver.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_driver.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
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
            this.dv_driver.TabIndex = 1167;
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
            // dname
            // 
            this.dname.DataPropertyName = "dname";
            this.dname.HeaderText = "姓名";
            this.dname.Name = "dname";
            this.dname.ReadOnly = true;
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
            this.dv_car.Location = new System.Drawing.Point(87, 25);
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
            this.dv_car.TabIndex = 1166;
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
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(89, 126);
            this.txtremark.Multiline = true;
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(476, 114);
            this.txtremark.TabIndex = 1165;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(20, 126);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel5.TabIndex = 1164;
            this.kryptonLabel5.Values.Text = "其他说明：";
            // 
            // txtqfmoney
            // 
            this.txtqfmoney.Location = new System.Drawing.Point(437, 63);
            this.txtqfmoney.Name = "txtqfmoney";
            this.txtqfmoney.Size = new System.Drawing.Size(124, 20);
            this.txtqfmoney.TabIndex = 1163;
            this.txtqfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtqfmoney_KeyPress);
            this.txtqfmoney.Leave += new System.EventHandler(this.txtqfmoney_Leave);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(371, 63);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel4.TabIndex = 1162;
            this.kryptonLabel4.Values.Text = "未结金额：";
            // 
            // txtxfmoney
            // 
            this.txtxfmoney.Location = new System.Drawing.Point(87, 63);
            this.txtxfmoney.Name = "txtxfmoney";
            this.txtxfmoney.Size = new System.Drawing.Size(124, 20);
            this.txtxfmoney.TabIndex = 1161;
            this.txtxfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtxfmoney_KeyPress);
            this.txtxfmoney.Leave += new System.EventHandler(this.txtxfmoney_Leave);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(21, 63);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel3.TabIndex = 1160;
            this.kryptonLabel3.Values.Text = "现结金额：";
            // 
            // txtmoney
            // 
            this.txtmoney.Location = new System.Drawing.Point(437, 29);
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.Size = new System.Drawing.Size(124, 20);
            this.txtmoney.TabIndex = 1159;
            this.txtmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmoney_KeyPress);
            this.txtmoney.Leave += new System.EventHandler(this.txtmoney_Leave);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(384, 31);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel2.TabIndex = 1158;
            this.kryptonLabel2.Values.Text = "承运费：";
            // 
            // txtmobile
            // 
            this.txtmobile.Location = new System.Drawing.Point(89, 32);
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.Size = new System.Drawing.Size(124, 20);
            this.txtmobile.TabIndex = 1155;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(48, 34);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel9.TabIndex = 1154;
            this.kryptonLabel9.Values.Text = "手机：";
            // 
            // txtcarid
            // 
            this.txtcarid.Location = new System.Drawing.Point(214, 4);
            this.txtcarid.Name = "txtcarid";
            this.txtcarid.Size = new System.Drawing.Size(16, 20);
            this.txtcarid.TabIndex = 1153;
            this.txtcarid.Text = "0";
            this.txtcarid.Visible = false;
            // 
            // txtdriver
            // 
            this.txtdriver.Location = new System.Drawing.Point(437, 1);
            this.txtdriver.Name = "txtdriver";
            this.txtdriver.Size = new System.Drawing.Size(111, 20);
            this.txtdriver.TabIndex = 1152;
            this.txtdriver.Enter += new System.EventHandler(this.txtdriver_Enter);
            // 
            // txtcarcode
            // 
            this.txtcarcode.Location = new System.Drawing.Point(88, 4);
            this.txtcarcode.Name = "txtcarcode";
            this.txtcarcode.Size = new System.Drawing.Size(109, 20);
            this.txtcarcode.TabIndex = 1151;
            this.txtcarcode.Enter += new System.EventHandler(this.txtcarcode_Enter);
            // 
            // btn_viewcar
            // 
            this.btn_viewcar.FlatAppearance.BorderSize = 0;
            this.btn_viewcar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewcar.Image = global::TELRANIA.Properties.Resources._75;
            this.btn_viewcar.Location = new System.Drawing.Point(197, 5);
            this.btn_viewcar.Name = "btn_viewcar";
            this.btn_viewcar.Size = new System.Drawing.Size(16, 16);
            this.btn_viewcar.TabIndex = 1147;
            this.btn_viewcar.UseVisualStyleBackColor = true;
            // 
            // kryptonLabel33
            // 
            this.kryptonLabel33.Location = new System.Drawing.Point(371, 1);
            this.kryptonLabel33.Name = "kryptonLabel33";
            this.kryptonLabel33.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel33.TabIndex = 1148;
            this.kryptonLabel33.Values.Text = "驾驶员(*)：";
            // 
            // kryptonLabel32
            // 
            this.kryptonLabel32.Location = new System.Drawing.Point(20, 3);
            this.kryptonLabel32.Name = "kryptonLabel32";
            this.kryptonLabel32.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel32.TabIndex = 1146;
            this.kryptonLabel32.Values.Text = "车牌号(*)：";
            // 
            // btn_viewdriver
            // 
            this.btn_viewdriver.FlatAppearance.BorderSize = 0;
            this.btn_viewdriver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewdriver.Image = global::TELRANIA.Properties.Resources._75;
            this.btn_viewdriver.Location = new System.Drawing.Point(549, 3);
            this.btn_viewdriver.Name = "btn_viewdriver";
            this.btn_viewdriver.Size = new System.Drawing.Size(16, 16);
            this.btn_viewdriver.TabIndex = 1149;
            this.btn_viewdriver.UseVisualStyleBackColor = true;
            // 
            // txtdriverid
            // 
            this.txtdriverid.Location = new System.Drawing.Point(566, -1);
            this.txtdriverid.Name = "txtdriverid";
            this.txtdriverid.Size = new System.Drawing.Size(16, 20);
            this.txtdriverid.TabIndex = 1150;
            this.txtdriverid.Text = "0";
            this.txtdriverid.Visible = false;
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(507, 288);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 25);
            this.btn_close.TabIndex = 1073;
            this.btn_close.Values.Text = "关 闭";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(411, 288);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 1072;
            this.btn_save.Values.Text = "确定";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // smqhfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(612, 320);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_save);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "smqhfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "上门取货";
            this.Load += new System.EventHandler(this.smqhfrm_Load);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_driver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_car)).EndInit();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_close;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcarid;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdriver;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcarcode;
        private System.Windows.Forms.Button btn_viewcar;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel33;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel32;
        private System.Windows.Forms.Button btn_viewdriver;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdriverid;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmobile;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtqfmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtxfmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtremark;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        public TELRANIA.API.DataGridViewSummary dv_car;
        private System.Windows.Forms.DataGridViewButtonColumn car_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn car_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn driver_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn car_mobile;
        public TELRANIA.API.DataGridViewSummary dv_driver;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txttime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
        private System.Windows.Forms.DataGridViewButtonColumn driver_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dname;
        private System.Windows.Forms.DataGridViewTextBoxColumn drivermobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn car_driver;
    }
}
