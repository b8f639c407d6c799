namespace TELRANIA
{
    partial class Sign_listFrm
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbno = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbyes = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sm_sign = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ddlnetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btn_sign = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_print = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tm_sms = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_l = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.txtsm = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cbsm = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.txtids = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtids2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dv_grid = new TELRANIA.API.DataGridViewSummary();
            this.item_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.kp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_pickmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_dsmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_bgfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.signbillsort_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_signtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_signman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_signcard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_signremark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tonetworkmobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(348, 42);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(157, 20);
            this.txtkey.TabIndex = 591;
            this.txtkey.Text = "输入运单号/收货人/电话查询";
            this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.rbno);
            this.panel2.Controls.Add(this.rbyes);
            this.panel2.Location = new System.Drawing.Point(123, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(130, 25);
            this.panel2.TabIndex = 590;
            // 
            // rbno
            // 
            this.rbno.Checked = true;
            this.rbno.Location = new System.Drawing.Point(2, 2);
            this.rbno.Name = "rbno";
            this.rbno.Size = new System.Drawing.Size(60, 20);
            this.rbno.TabIndex = 234;
            this.rbno.Values.Text = "未签收";
            this.rbno.CheckedChanged += new System.EventHandler(this.rbno_CheckedChanged);
            // 
            // rbyes
            // 
            this.rbyes.Location = new System.Drawing.Point(65, 3);
            this.rbyes.Name = "rbyes";
            this.rbyes.Size = new System.Drawing.Size(60, 20);
            this.rbyes.TabIndex = 235;
            this.rbyes.Values.Text = "已签收";
            this.rbyes.CheckedChanged += new System.EventHandler(this.cbyes_CheckedChanged);
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Cluster;
            this.btn_search.Location = new System.Drawing.Point(510, 39);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btn_search.Size = new System.Drawing.Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btn_search.TabIndex = 589;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_sign});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(115, 26);
            // 
            // sm_sign
            // 
            this.sm_sign.Name = "sm_sign";
            this.sm_sign.Size = new System.Drawing.Size(114, 22);
            this.sm_sign.Text = "签收(A)";
            this.sm_sign.Click += new System.EventHandler(this.btn_sign_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ddlnetwork);
            this.panel3.Controls.Add(this.kryptonPanel2);
            this.panel3.Controls.Add(this.kryptonLabel12);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.txtsm);
            this.panel3.Controls.Add(this.txtkey);
            this.panel3.Controls.Add(this.cbsm);
            this.panel3.Controls.Add(this.btn_search);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.txtids);
            this.panel3.Controls.Add(this.txtids2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(984, 78);
            this.panel3.TabIndex = 1125;
            // 
            // ddlnetwork
            // 
            this.ddlnetwork.DropDownWidth = 121;
            this.ddlnetwork.Location = new System.Drawing.Point(254, 41);
            this.ddlnetwork.Name = "ddlnetwork";
            this.ddlnetwork.Size = new System.Drawing.Size(90, 21);
            this.ddlnetwork.TabIndex = 1169;
            this.ddlnetwork.SelectedIndexChanged += new System.EventHandler(this.ddlnetwork_SelectedIndexChanged);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.kryptonPanel2.Controls.Add(this.btn_sign);
            this.kryptonPanel2.Controls.Add(this.btn_print);
            this.kryptonPanel2.Location = new System.Drawing.Point(783, 33);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new System.Drawing.Size(201, 37);
            this.kryptonPanel2.TabIndex = 1168;
            // 
            // btn_sign
            // 
            this.btn_sign.Location = new System.Drawing.Point(99, 8);
            this.btn_sign.Name = "btn_sign";
            this.btn_sign.Size = new System.Drawing.Size(90, 25);
            this.btn_sign.TabIndex = 1008;
            this.btn_sign.Values.Text = "确定签收";
            this.btn_sign.Click += new System.EventHandler(this.btn_sign_Click);
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(3, 8);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(90, 25);
            this.btn_print.TabIndex = 1007;
            this.btn_print.Values.Text = "打单";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel12.Location = new System.Drawing.Point(12, 39);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(91, 27);
            this.kryptonLabel12.StateCommon.LongText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateDisabled.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel12.StateNormal.LongText.Font = new System.Drawing.Font("宋体", 50F);
            this.kryptonLabel12.TabIndex = 1106;
            this.kryptonLabel12.Values.Text = "派送签收";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::TELRANIA.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 27);
            this.panel1.TabIndex = 1106;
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
            this.menuStrip1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_sms,
            this.tm_l,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6});
            this.menuStrip1.Location = new System.Drawing.Point(8, 3);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(372, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tm_sms
            // 
            this.tm_sms.Name = "tm_sms";
            this.tm_sms.Size = new System.Drawing.Size(86, 20);
            this.tm_sms.Text = "短信设置(M)";
            this.tm_sms.Click += new System.EventHandler(this.tm_sms_Click);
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
            this.toolStripMenuItem5.Click += new System.EventHandler(this.lb_export_Clicked);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(58, 20);
            this.toolStripMenuItem6.Text = "打印(T)";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.lb_print_Clicked);
            // 
            // txtsm
            // 
            this.txtsm.Location = new System.Drawing.Point(635, 42);
            this.txtsm.Name = "txtsm";
            this.txtsm.Size = new System.Drawing.Size(110, 20);
            this.txtsm.TabIndex = 1097;
            this.txtsm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsmcode_KeyPress);
            // 
            // cbsm
            // 
            this.cbsm.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbsm.Location = new System.Drawing.Point(563, 42);
            this.cbsm.Name = "cbsm";
            this.cbsm.Size = new System.Drawing.Size(73, 20);
            this.cbsm.TabIndex = 1096;
            this.cbsm.Text = "快速签收";
            this.cbsm.Values.Text = "快速签收";
            this.cbsm.CheckedChanged += new System.EventHandler(this.cbsm_CheckedChanged);
            // 
            // txtids
            // 
            this.txtids.Location = new System.Drawing.Point(387, 69);
            this.txtids.Name = "txtids";
            this.txtids.Size = new System.Drawing.Size(0, 20);
            this.txtids.TabIndex = 628;
            this.txtids.Text = "0";
            // 
            // txtids2
            // 
            this.txtids2.Location = new System.Drawing.Point(421, 69);
            this.txtids2.Name = "txtids2";
            this.txtids2.Size = new System.Drawing.Size(0, 20);
            this.txtids2.TabIndex = 629;
            this.txtids2.Text = "0";
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            this.dv_grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.item_id,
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
            this.kp_name,
            this.chitty_pickmoney,
            this.chitty_dsmoney,
            this.chitty_bgfmoney,
            this.billmoney,
            this.signbillsort_name,
            this.chitty_signtime,
            this.chitty_signman,
            this.chitty_signcard,
            this.chitty_signremark,
            this.tonetworkmobile});
            this.dv_grid.ContextMenuStrip = this.contextMenuStrip1;
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(0, 78);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            this.dv_grid.RowHeadersWidth = 10;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(984, 534);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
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
            this.dv_grid.TabIndex = 1132;
            this.dv_grid.VirtualMode = true;
            this.dv_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellClick);
            this.dv_grid.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dv_grid_CellValueNeeded);
            // 
            // item_id
            // 
            this.item_id.DataPropertyName = "item_id";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.item_id.DefaultCellStyle = dataGridViewCellStyle2;
            this.item_id.HeaderText = "item_id";
            this.item_id.MinimumWidth = 100;
            this.item_id.Name = "item_id";
            this.item_id.ReadOnly = true;
            this.item_id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.item_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.item_id.Visible = false;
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
            this.chitty_time.HeaderText = "开单日期";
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
            // kp_name
            // 
            this.kp_name.DataPropertyName = "kp_name";
            this.kp_name.HeaderText = "开发票";
            this.kp_name.Name = "kp_name";
            this.kp_name.ReadOnly = true;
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
            // chitty_bgfmoney
            // 
            this.chitty_bgfmoney.DataPropertyName = "chitty_bgfmoney";
            this.chitty_bgfmoney.HeaderText = "保管费";
            this.chitty_bgfmoney.Name = "chitty_bgfmoney";
            this.chitty_bgfmoney.ReadOnly = true;
            // 
            // billmoney
            // 
            this.billmoney.DataPropertyName = "billmoney";
            this.billmoney.HeaderText = "应结金额";
            this.billmoney.Name = "billmoney";
            this.billmoney.ReadOnly = true;
            // 
            // signbillsort_name
            // 
            this.signbillsort_name.DataPropertyName = "signbillsort_name";
            this.signbillsort_name.HeaderText = "结算方式";
            this.signbillsort_name.Name = "signbillsort_name";
            this.signbillsort_name.ReadOnly = true;
            // 
            // chitty_signtime
            // 
            this.chitty_signtime.DataPropertyName = "chitty_signtime";
            this.chitty_signtime.HeaderText = "签收时间";
            this.chitty_signtime.Name = "chitty_signtime";
            this.chitty_signtime.ReadOnly = true;
            // 
            // chitty_signman
            // 
            this.chitty_signman.DataPropertyName = "chitty_signman";
            this.chitty_signman.HeaderText = "签收人";
            this.chitty_signman.Name = "chitty_signman";
            this.chitty_signman.ReadOnly = true;
            // 
            // chitty_signcard
            // 
            this.chitty_signcard.DataPropertyName = "chitty_signcard";
            this.chitty_signcard.HeaderText = "证件号";
            this.chitty_signcard.Name = "chitty_signcard";
            this.chitty_signcard.ReadOnly = true;
            // 
            // chitty_signremark
            // 
            this.chitty_signremark.DataPropertyName = "chitty_signremark";
            this.chitty_signremark.HeaderText = "签收说明";
            this.chitty_signremark.MinimumWidth = 100;
            this.chitty_signremark.Name = "chitty_signremark";
            this.chitty_signremark.ReadOnly = true;
            // 
            // tonetworkmobile
            // 
            this.tonetworkmobile.DataPropertyName = "tonetworkmobile";
            this.tonetworkmobile.HeaderText = "tonetworkmobile";
            this.tonetworkmobile.Name = "tonetworkmobile";
            this.tonetworkmobile.ReadOnly = true;
            // 
            // Sign_listFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 612);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.panel3);
            this.KeyPreview = true;
            this.Name = "Sign_listFrm";
            this.Text = "派送签收";
            this.Load += new System.EventHandler(this.Sign_listFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sign_listFrm_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbno;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbyes;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_search;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sm_sign;
        private System.Windows.Forms.BindingSource bindingSource1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtkey;
        private System.Windows.Forms.Panel panel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtids;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtids2;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtsm;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbsm;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tm_sms;
        private System.Windows.Forms.ToolStripMenuItem tm_l;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_sign;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_print;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlnetwork;
        public TELRANIA.API.DataGridViewSummary dv_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_id;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn qhd_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn kp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_pickmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_dsmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_bgfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn billmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn signbillsort_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_signtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_signman;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_signcard;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_signremark;
        private System.Windows.Forms.DataGridViewTextBoxColumn tonetworkmobile;
    }
}
