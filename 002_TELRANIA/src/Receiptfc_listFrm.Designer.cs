namespace TELRANIA
{
    partial class Receiptfc_listFrm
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cm_fc = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_coset = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tm_l = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ddlnetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.txtsmcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.rbsm = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btn_jc = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbno = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbyes = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.dv_grid = new TELRANIA.API.DataGridViewSummary();
            this.chitty_corp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fromarea_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_mobile2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_add2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fromnetwork_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toarea_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tonetwork_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_buck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billsort_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_repaymoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_pickmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_receiptmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_monthmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_dsmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qhd_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.state_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_receiptysman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_receiptystime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_receiptfcman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_receiptfctime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_fc,
            this.cm_coset});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(147, 48);
            // 
            // cm_fc
            // 
            this.cm_fc.Name = "cm_fc";
            this.cm_fc.Size = new System.Drawing.Size(146, 22);
            this.cm_fc.Text = "确认返厂(F)";
            // 
            // cm_coset
            // 
            this.cm_coset.Name = "cm_coset";
            this.cm_coset.Size = new System.Drawing.Size(146, 22);
            this.cm_coset.Text = "字段显示设置";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::TELRANIA.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(952, 27);
            this.panel1.TabIndex = 56;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_l,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6});
            this.menuStrip1.Location = new System.Drawing.Point(8, 3);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(286, 24);
            this.menuStrip1.TabIndex = 39;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tm_l
            // 
            this.tm_l.Name = "tm_l";
            this.tm_l.Size = new System.Drawing.Size(70, 20);
            this.tm_l.Text = "列设置(B)";
            this.tm_l.Click += new System.EventHandler(this.tm_l_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(58, 20);
            this.toolStripMenuItem5.Text = "导出(R)";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(58, 20);
            this.toolStripMenuItem6.Text = "打印(T)";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox2.Image = global::TELRANIA.Properties.Resources.toolbarborder2;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(947, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(5, 27);
            this.pictureBox2.TabIndex = 38;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::TELRANIA.Properties.Resources.toolbarborder;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(5, 27);
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.ddlnetwork);
            this.kryptonPanel2.Controls.Add(this.txtsmcode);
            this.kryptonPanel2.Controls.Add(this.rbsm);
            this.kryptonPanel2.Controls.Add(this.kryptonPanel1);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel12);
            this.kryptonPanel2.Controls.Add(this.panel2);
            this.kryptonPanel2.Controls.Add(this.btn_search);
            this.kryptonPanel2.Controls.Add(this.txtkey);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 27);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.kryptonPanel2.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)70;
            this.kryptonPanel2.Size = new System.Drawing.Size(952, 52);
            this.kryptonPanel2.TabIndex = 57;
            // 
            // ddlnetwork
            // 
            this.ddlnetwork.DropDownWidth = 121;
            this.ddlnetwork.Location = new System.Drawing.Point(254, 15);
            this.ddlnetwork.Name = "ddlnetwork";
            this.ddlnetwork.Size = new System.Drawing.Size(90, 21);
            this.ddlnetwork.TabIndex = 1171;
            this.ddlnetwork.SelectedIndexChanged += new System.EventHandler(this.ddlnetwork_SelectedIndexChanged);
            // 
            // txtsmcode
            // 
            this.txtsmcode.Location = new System.Drawing.Point(573, 17);
            this.txtsmcode.Name = "txtsmcode";
            this.txtsmcode.Size = new System.Drawing.Size(110, 20);
            this.txtsmcode.TabIndex = 1110;
            this.txtsmcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsmcode_KeyPress);
            // 
            // rbsm
            // 
            this.rbsm.Checked = true;
            this.rbsm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rbsm.LabelStyle = (ComponentFactory.Krypton.Toolkit.LabelStyle)0;
            this.rbsm.Location = new System.Drawing.Point(512, 17);
            this.rbsm.Name = "rbsm";
            this.rbsm.Size = new System.Drawing.Size(61, 20);
            this.rbsm.TabIndex = 1109;
            this.rbsm.Text = "扫回单";
            this.rbsm.Values.Text = "扫回单";
            this.rbsm.CheckedChanged += new System.EventHandler(this.rbsm_CheckedChanged);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.kryptonPanel1.Controls.Add(this.btn_jc);
            this.kryptonPanel1.Location = new System.Drawing.Point(828, 6);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.kryptonPanel1.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)70;
            this.kryptonPanel1.Size = new System.Drawing.Size(118, 38);
            this.kryptonPanel1.TabIndex = 1108;
            // 
            // btn_jc
            // 
            this.btn_jc.Location = new System.Drawing.Point(21, 6);
            this.btn_jc.Name = "btn_jc";
            this.btn_jc.Size = new System.Drawing.Size(90, 25);
            this.btn_jc.TabIndex = 871;
            this.btn_jc.Values.Text = "返厂确认";
            this.btn_jc.Click += new System.EventHandler(this.btn_jc_Click);
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = (ComponentFactory.Krypton.Toolkit.LabelStyle)8;
            this.kryptonLabel12.Location = new System.Drawing.Point(12, 12);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(91, 27);
            this.kryptonLabel12.StateCommon.LongText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateDisabled.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel12.StateNormal.LongText.Font = new System.Drawing.Font("宋体", 50F);
            this.kryptonLabel12.TabIndex = 1107;
            this.kryptonLabel12.Values.Text = "回单返厂";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.rbno);
            this.panel2.Controls.Add(this.rbyes);
            this.panel2.Location = new System.Drawing.Point(109, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(139, 25);
            this.panel2.TabIndex = 586;
            // 
            // rbno
            // 
            this.rbno.Checked = true;
            this.rbno.Location = new System.Drawing.Point(5, 2);
            this.rbno.Name = "rbno";
            this.rbno.Size = new System.Drawing.Size(60, 20);
            this.rbno.TabIndex = 234;
            this.rbno.Values.Text = "未返厂";
            this.rbno.CheckedChanged += new System.EventHandler(this.rbno_CheckedChanged);
            // 
            // rbyes
            // 
            this.rbyes.Location = new System.Drawing.Point(71, 3);
            this.rbyes.Name = "rbyes";
            this.rbyes.Size = new System.Drawing.Size(60, 20);
            this.rbyes.TabIndex = 235;
            this.rbyes.Values.Text = "已返厂";
            this.rbyes.CheckedChanged += new System.EventHandler(this.rbyes_CheckedChanged);
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = (ComponentFactory.Krypton.Toolkit.ButtonStyle)7;
            this.btn_search.Location = new System.Drawing.Point(459, 13);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btn_search.Size = new System.Drawing.Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btn_search.TabIndex = 56;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(347, 15);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(109, 20);
            this.txtkey.TabIndex = 2;
            this.txtkey.Text = "输入运单号查询";
            this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chitty_corp,
            this.chitty_code,
            this.chitty_time,
            this.corp_name,
            this.chitty_mobile,
            this.fromarea_name,
            this.corp_name2,
            this.chitty_mobile2,
            this.chitty_add2,
            this.fromnetwork_name,
            this.toarea_name,
            this.tonetwork_name,
            this.pro_name,
            this.pro_amount,
            this.pro_weight,
            this.pro_buck,
            this.chitty_money,
            this.billsort_name,
            this.chitty_repaymoney,
            this.chitty_pickmoney,
            this.chitty_receiptmoney,
            this.chitty_monthmoney,
            this.chitty_dsmoney,
            this.qhd_name,
            this.kp_name,
            this.state_name,
            this.chitty_receiptysman,
            this.chitty_receiptystime,
            this.chitty_receiptfcman,
            this.chitty_receiptfctime});
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = (ComponentFactory.Krypton.Toolkit.DataGridViewStyle)1;
            this.dv_grid.GridStyles.StyleBackground = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)43;
            this.dv_grid.GridStyles.StyleColumn = (ComponentFactory.Krypton.Toolkit.GridStyle)1;
            this.dv_grid.GridStyles.StyleDataCells = (ComponentFactory.Krypton.Toolkit.GridStyle)1;
            this.dv_grid.GridStyles.StyleRow = (ComponentFactory.Krypton.Toolkit.GridStyle)1;
            this.dv_grid.Location = new System.Drawing.Point(0, 79);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.RowHeadersWidth = 10;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(952, 311);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)43;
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
            this.dv_grid.VirtualMode = true;
            this.dv_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellClick);
            this.dv_grid.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dv_grid_CellValueNeeded);
            // 
            // chitty_corp
            // 
            this.chitty_corp.DataPropertyName = "chitty_corp";
            this.chitty_corp.HeaderText = "chitty_corp";
            this.chitty_corp.Name = "chitty_corp";
            this.chitty_corp.Visible = false;
            // 
            // chitty_code
            // 
            this.chitty_code.DataPropertyName = "chitty_code";
            this.chitty_code.HeaderText = "运单号";
            this.chitty_code.Name = "chitty_code";
            // 
            // chitty_time
            // 
            this.chitty_time.DataPropertyName = "chitty_time";
            this.chitty_time.HeaderText = "开单时间";
            this.chitty_time.Name = "chitty_time";
            // 
            // corp_name
            // 
            this.corp_name.DataPropertyName = "corp_name";
            this.corp_name.HeaderText = "寄件人";
            this.corp_name.Name = "corp_name";
            // 
            // chitty_mobile
            // 
            this.chitty_mobile.DataPropertyName = "chitty_mobile";
            this.chitty_mobile.HeaderText = "寄件人手机";
            this.chitty_mobile.Name = "chitty_mobile";
            // 
            // fromarea_name
            // 
            this.fromarea_name.DataPropertyName = "fromarea_name";
            this.fromarea_name.FillWeight = 200F;
            this.fromarea_name.HeaderText = "寄件人地址";
            this.fromarea_name.MinimumWidth = 150;
            this.fromarea_name.Name = "fromarea_name";
            this.fromarea_name.Width = 150;
            // 
            // corp_name2
            // 
            this.corp_name2.DataPropertyName = "corp_name2";
            this.corp_name2.HeaderText = "收件人";
            this.corp_name2.Name = "corp_name2";
            // 
            // chitty_mobile2
            // 
            this.chitty_mobile2.DataPropertyName = "chitty_mobile2";
            this.chitty_mobile2.HeaderText = "收件人手机";
            this.chitty_mobile2.Name = "chitty_mobile2";
            // 
            // chitty_add2
            // 
            this.chitty_add2.DataPropertyName = "chitty_add2";
            this.chitty_add2.HeaderText = "收件人地址";
            this.chitty_add2.Name = "chitty_add2";
            // 
            // fromnetwork_name
            // 
            this.fromnetwork_name.DataPropertyName = "fromnetwork_name";
            this.fromnetwork_name.HeaderText = "揽货网点";
            this.fromnetwork_name.Name = "fromnetwork_name";
            // 
            // toarea_name
            // 
            this.toarea_name.DataPropertyName = "toarea_name";
            this.toarea_name.HeaderText = "目的地";
            this.toarea_name.Name = "toarea_name";
            // 
            // tonetwork_name
            // 
            this.tonetwork_name.DataPropertyName = "tonetwork_name";
            this.tonetwork_name.HeaderText = "到站网点";
            this.tonetwork_name.Name = "tonetwork_name";
            // 
            // pro_name
            // 
            this.pro_name.DataPropertyName = "pro_name";
            this.pro_name.HeaderText = "货物名称";
            this.pro_name.Name = "pro_name";
            // 
            // pro_amount
            // 
            this.pro_amount.DataPropertyName = "pro_amount";
            this.pro_amount.HeaderText = "件数";
            this.pro_amount.Name = "pro_amount";
            // 
            // pro_weight
            // 
            this.pro_weight.DataPropertyName = "pro_weight";
            this.pro_weight.HeaderText = "重量";
            this.pro_weight.Name = "pro_weight";
            // 
            // pro_buck
            // 
            this.pro_buck.DataPropertyName = "pro_buck";
            this.pro_buck.HeaderText = "体积";
            this.pro_buck.Name = "pro_buck";
            // 
            // chitty_money
            // 
            this.chitty_money.DataPropertyName = "chitty_money";
            this.chitty_money.HeaderText = "合计费用";
            this.chitty_money.Name = "chitty_money";
            // 
            // billsort_name
            // 
            this.billsort_name.DataPropertyName = "billsort_name";
            this.billsort_name.HeaderText = "结算方式";
            this.billsort_name.Name = "billsort_name";
            // 
            // chitty_repaymoney
            // 
            this.chitty_repaymoney.DataPropertyName = "chitty_repaymoney";
            this.chitty_repaymoney.HeaderText = "现付";
            this.chitty_repaymoney.Name = "chitty_repaymoney";
            // 
            // chitty_pickmoney
            // 
            this.chitty_pickmoney.DataPropertyName = "chitty_pickmoney";
            this.chitty_pickmoney.HeaderText = "到付";
            this.chitty_pickmoney.Name = "chitty_pickmoney";
            // 
            // chitty_receiptmoney
            // 
            this.chitty_receiptmoney.DataPropertyName = "chitty_receiptmoney";
            this.chitty_receiptmoney.HeaderText = "回付";
            this.chitty_receiptmoney.Name = "chitty_receiptmoney";
            // 
            // chitty_monthmoney
            // 
            this.chitty_monthmoney.DataPropertyName = "chitty_monthmoney";
            this.chitty_monthmoney.HeaderText = "月结";
            this.chitty_monthmoney.Name = "chitty_monthmoney";
            // 
            // chitty_dsmoney
            // 
            this.chitty_dsmoney.DataPropertyName = "chitty_dsmoney";
            this.chitty_dsmoney.HeaderText = "代收";
            this.chitty_dsmoney.Name = "chitty_dsmoney";
            // 
            // qhd_name
            // 
            this.qhd_name.DataPropertyName = "qhd_name";
            this.qhd_name.HeaderText = "签回单";
            this.qhd_name.Name = "qhd_name";
            // 
            // kp_name
            // 
            this.kp_name.DataPropertyName = "kp_name";
            this.kp_name.HeaderText = "开发票";
            this.kp_name.Name = "kp_name";
            // 
            // state_name
            // 
            this.state_name.DataPropertyName = "state_name";
            this.state_name.HeaderText = "回单状态";
            this.state_name.Name = "state_name";
            // 
            // chitty_receiptysman
            // 
            this.chitty_receiptysman.DataPropertyName = "chitty_receiptysman";
            this.chitty_receiptysman.HeaderText = "回单接收人";
            this.chitty_receiptysman.Name = "chitty_receiptysman";
            // 
            // chitty_receiptystime
            // 
            this.chitty_receiptystime.DataPropertyName = "chitty_receiptystime";
            this.chitty_receiptystime.HeaderText = "接收时间";
            this.chitty_receiptystime.Name = "chitty_receiptystime";
            // 
            // chitty_receiptfcman
            // 
            this.chitty_receiptfcman.DataPropertyName = "chitty_receiptfcman";
            this.chitty_receiptfcman.HeaderText = "回单返厂操作员";
            this.chitty_receiptfcman.Name = "chitty_receiptfcman";
            // 
            // chitty_receiptfctime
            // 
            this.chitty_receiptfctime.DataPropertyName = "chitty_receiptfctime";
            this.chitty_receiptfctime.HeaderText = "回单返厂时间";
            this.chitty_receiptfctime.Name = "chitty_receiptfctime";
            // 
            // Receiptfc_listFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(952, 390);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "Receiptfc_listFrm";
            this.Text = "回单返厂";
            this.Load += new System.EventHandler(this.Receiptfc_listFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cm_fc;
        private System.Windows.Forms.ToolStripMenuItem cm_coset;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tm_l;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlnetwork;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtsmcode;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox rbsm;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_jc;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private System.Windows.Forms.Panel panel2;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbno;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbyes;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_search;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtkey;
        private TELRANIA.API.DataGridViewSummary dv_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_corp;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn fromarea_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_mobile2;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_add2;
        private System.Windows.Forms.DataGridViewTextBoxColumn fromnetwork_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn toarea_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn tonetwork_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_buck;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_money;
        private System.Windows.Forms.DataGridViewTextBoxColumn billsort_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_repaymoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_pickmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_receiptmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_monthmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_dsmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn qhd_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn kp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn state_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_receiptysman;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_receiptystime;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_receiptfcman;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_receiptfctime;
    }
}
