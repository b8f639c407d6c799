namespace TELRANIA
{
    partial class CorpbillFrm
    {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CorpbillFrm));
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ddlnetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btn_ok = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddlanction = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.ddlstate = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.ddltime = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtendtime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtbegintime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tm_add = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_update = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_del = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_export = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dv1 = new System.Windows.Forms.DataGridView();
            this.dv_grid = new TELRANIA.API.DataGridViewSummary();
            this.finance_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_add = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sort_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finance_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finance_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.state_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cashmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bank_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finance_billman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finance_billtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finance_billremark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finance_state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finance_other = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlanction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlstate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.ddlnetwork);
            this.kryptonPanel2.Controls.Add(this.kryptonPanel1);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel12);
            this.kryptonPanel2.Controls.Add(this.ddlanction);
            this.kryptonPanel2.Controls.Add(this.ddlstate);
            this.kryptonPanel2.Controls.Add(this.ddltime);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel2.Controls.Add(this.txtendtime);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel2.Controls.Add(this.txtbegintime);
            this.kryptonPanel2.Controls.Add(this.btn_search);
            this.kryptonPanel2.Controls.Add(this.txtkey);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 27);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel2.Size = new System.Drawing.Size(971, 45);
            this.kryptonPanel2.TabIndex = 54;
            // 
            // ddlnetwork
            // 
            this.ddlnetwork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlnetwork.DropDownWidth = 127;
            this.ddlnetwork.Location = new System.Drawing.Point(422, 13);
            this.ddlnetwork.Name = "ddlnetwork";
            this.ddlnetwork.Size = new System.Drawing.Size(77, 21);
            this.ddlnetwork.TabIndex = 1170;
            this.ddlnetwork.SelectedIndexChanged += new System.EventHandler(this.ddlnetwork_SelectedIndexChanged);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.kryptonPanel1.Controls.Add(this.btn_ok);
            this.kryptonPanel1.Location = new System.Drawing.Point(881, 4);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelGrid;
            this.kryptonPanel1.Size = new System.Drawing.Size(93, 37);
            this.kryptonPanel1.TabIndex = 1169;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(17, 6);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(61, 25);
            this.btn_ok.TabIndex = 1008;
            this.btn_ok.Values.Text = "结账";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel12.Location = new System.Drawing.Point(12, 13);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(91, 27);
            this.kryptonLabel12.StateCommon.LongText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateDisabled.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel12.StateNormal.LongText.Font = new System.Drawing.Font("宋体", 50F);
            this.kryptonLabel12.TabIndex = 1107;
            this.kryptonLabel12.Values.Text = "客户结算";
            // 
            // ddlanction
            // 
            this.ddlanction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlanction.DropDownWidth = 127;
            this.ddlanction.Location = new System.Drawing.Point(503, 13);
            this.ddlanction.Name = "ddlanction";
            this.ddlanction.Size = new System.Drawing.Size(77, 21);
            this.ddlanction.TabIndex = 108;
            this.ddlanction.SelectedIndexChanged += new System.EventHandler(this.ddlanction_SelectedIndexChanged);
            // 
            // ddlstate
            // 
            this.ddlstate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlstate.DropDownWidth = 127;
            this.ddlstate.Location = new System.Drawing.Point(582, 13);
            this.ddlstate.Name = "ddlstate";
            this.ddlstate.Size = new System.Drawing.Size(77, 21);
            this.ddlstate.TabIndex = 107;
            this.ddlstate.SelectedIndexChanged += new System.EventHandler(this.ddlstate_SelectedIndexChanged);
            // 
            // ddltime
            // 
            this.ddltime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddltime.DropDownWidth = 127;
            this.ddltime.Location = new System.Drawing.Point(106, 13);
            this.ddltime.Name = "ddltime";
            this.ddltime.Size = new System.Drawing.Size(77, 21);
            this.ddltime.TabIndex = 106;
            this.ddltime.SelectedIndexChanged += new System.EventHandler(this.ddltime_SelectedIndexChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(187, 13);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(35, 20);
            this.kryptonLabel4.TabIndex = 62;
            this.kryptonLabel4.Values.Text = "时间";
            // 
            // txtendtime
            // 
            this.txtendtime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtendtime.CustomFormat = "yyyy-MM-dd";
            this.txtendtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtendtime.Location = new System.Drawing.Point(333, 13);
            this.txtendtime.Name = "txtendtime";
            this.txtendtime.Size = new System.Drawing.Size(85, 21);
            this.txtendtime.TabIndex = 61;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(309, 13);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(23, 20);
            this.kryptonLabel1.TabIndex = 60;
            this.kryptonLabel1.Values.Text = "至";
            // 
            // txtbegintime
            // 
            this.txtbegintime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtbegintime.CustomFormat = "yyyy-MM-dd";
            this.txtbegintime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtbegintime.Location = new System.Drawing.Point(223, 13);
            this.txtbegintime.Name = "txtbegintime";
            this.txtbegintime.Size = new System.Drawing.Size(85, 21);
            this.txtbegintime.TabIndex = 59;
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.btn_search.Location = new System.Drawing.Point(839, 10);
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
            this.btn_search.TabIndex = 56;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(662, 13);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(173, 20);
            this.txtkey.TabIndex = 2;
            this.txtkey.Text = "输入客户名称/电话/助记码查询";
            this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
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
            this.panel1.Size = new System.Drawing.Size(971, 27);
            this.panel1.TabIndex = 53;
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
            this.tm_add,
            this.tm_update,
            this.tm_del,
            this.tm_export,
            this.tm_print});
            this.menuStrip1.Location = new System.Drawing.Point(5, 2);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(296, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tm_add
            // 
            this.tm_add.Name = "tm_add";
            this.tm_add.Size = new System.Drawing.Size(60, 20);
            this.tm_add.Text = "添加(N)";
            this.tm_add.Click += new System.EventHandler(this.tm_add_Click);
            // 
            // tm_update
            // 
            this.tm_update.Name = "tm_update";
            this.tm_update.Size = new System.Drawing.Size(57, 20);
            this.tm_update.Text = "修改(E)";
            this.tm_update.Click += new System.EventHandler(this.tm_update_Click);
            // 
            // tm_del
            // 
            this.tm_del.Name = "tm_del";
            this.tm_del.Size = new System.Drawing.Size(59, 20);
            this.tm_del.Text = "删除(D)";
            this.tm_del.Click += new System.EventHandler(this.tm_del_Click);
            // 
            // tm_export
            // 
            this.tm_export.Name = "tm_export";
            this.tm_export.Size = new System.Drawing.Size(54, 20);
            this.tm_export.Text = "导出(I)";
            this.tm_export.Click += new System.EventHandler(this.lb_export_Clicked);
            // 
            // tm_print
            // 
            this.tm_print.Name = "tm_print";
            this.tm_print.Size = new System.Drawing.Size(58, 20);
            this.tm_print.Text = "打印(P)";
            this.tm_print.Click += new System.EventHandler(this.lb_print_Clicked);
            // 
            // dv1
            // 
            this.dv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dv1.Location = new System.Drawing.Point(619, 109);
            this.dv1.Name = "dv1";
            this.dv1.RowTemplate.Height = 23;
            this.dv1.Size = new System.Drawing.Size(240, 104);
            this.dv1.TabIndex = 1134;
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.finance_id,
            this.corp_name,
            this.corp_mobile,
            this.corp_add,
            this.sort_name,
            this.finance_code,
            this.finance_time,
            this.state_name,
            this.money,
            this.cashmoney,
            this.bank_name,
            this.finance_billman,
            this.finance_billtime,
            this.finance_billremark,
            this.finance_state,
            this.finance_other});
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(0, 72);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(971, 271);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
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
            this.dv_grid.TabIndex = 110;
            this.dv_grid.VirtualMode = true;
            this.dv_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellClick);
            this.dv_grid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dv_grid_CellMouseDown);
            this.dv_grid.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dv_grid_CellValueNeeded);
            // 
            // finance_id
            // 
            this.finance_id.DataPropertyName = "finance_id";
            this.finance_id.HeaderText = "finance_id";
            this.finance_id.Name = "finance_id";
            this.finance_id.ReadOnly = true;
            this.finance_id.Visible = false;
            // 
            // corp_name
            // 
            this.corp_name.DataPropertyName = "corp_name";
            this.corp_name.FillWeight = 22.84264F;
            this.corp_name.HeaderText = "客户名称";
            this.corp_name.MinimumWidth = 100;
            this.corp_name.Name = "corp_name";
            this.corp_name.ReadOnly = true;
            // 
            // corp_mobile
            // 
            this.corp_mobile.DataPropertyName = "corp_mobile";
            this.corp_mobile.FillWeight = 22.84264F;
            this.corp_mobile.HeaderText = "电话";
            this.corp_mobile.MinimumWidth = 100;
            this.corp_mobile.Name = "corp_mobile";
            this.corp_mobile.ReadOnly = true;
            // 
            // corp_add
            // 
            this.corp_add.DataPropertyName = "corp_add";
            this.corp_add.FillWeight = 200F;
            this.corp_add.HeaderText = "地址";
            this.corp_add.MinimumWidth = 200;
            this.corp_add.Name = "corp_add";
            this.corp_add.ReadOnly = true;
            this.corp_add.Width = 200;
            // 
            // sort_name
            // 
            this.sort_name.DataPropertyName = "sort_name";
            this.sort_name.FillWeight = 22.84264F;
            this.sort_name.HeaderText = "结帐项";
            this.sort_name.MinimumWidth = 100;
            this.sort_name.Name = "sort_name";
            this.sort_name.ReadOnly = true;
            // 
            // finance_code
            // 
            this.finance_code.DataPropertyName = "finance_code";
            this.finance_code.DividerWidth = 50;
            this.finance_code.HeaderText = "单号";
            this.finance_code.MinimumWidth = 100;
            this.finance_code.Name = "finance_code";
            this.finance_code.ReadOnly = true;
            // 
            // finance_time
            // 
            this.finance_time.DataPropertyName = "finance_time";
            this.finance_time.HeaderText = "时间";
            this.finance_time.MinimumWidth = 100;
            this.finance_time.Name = "finance_time";
            this.finance_time.ReadOnly = true;
            // 
            // state_name
            // 
            this.state_name.DataPropertyName = "state_name";
            this.state_name.HeaderText = "状态";
            this.state_name.MinimumWidth = 100;
            this.state_name.Name = "state_name";
            this.state_name.ReadOnly = true;
            // 
            // money
            // 
            this.money.DataPropertyName = "money";
            this.money.HeaderText = "应结金额";
            this.money.MinimumWidth = 100;
            this.money.Name = "money";
            this.money.ReadOnly = true;
            // 
            // cashmoney
            // 
            this.cashmoney.DataPropertyName = "cashmoney";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cashmoney.DefaultCellStyle = dataGridViewCellStyle3;
            this.cashmoney.HeaderText = "结账金额";
            this.cashmoney.MinimumWidth = 100;
            this.cashmoney.Name = "cashmoney";
            this.cashmoney.ReadOnly = true;
            // 
            // bank_name
            // 
            this.bank_name.DataPropertyName = "bank_name";
            this.bank_name.FillWeight = 22.84264F;
            this.bank_name.HeaderText = "结账账户";
            this.bank_name.MinimumWidth = 100;
            this.bank_name.Name = "bank_name";
            this.bank_name.ReadOnly = true;
            // 
            // finance_billman
            // 
            this.finance_billman.DataPropertyName = "finance_billman";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.finance_billman.DefaultCellStyle = dataGridViewCellStyle4;
            this.finance_billman.FillWeight = 22.84264F;
            this.finance_billman.HeaderText = "结账人";
            this.finance_billman.MinimumWidth = 100;
            this.finance_billman.Name = "finance_billman";
            this.finance_billman.ReadOnly = true;
            // 
            // finance_billtime
            // 
            this.finance_billtime.DataPropertyName = "finance_billtime";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.finance_billtime.DefaultCellStyle = dataGridViewCellStyle5;
            this.finance_billtime.FillWeight = 22.84264F;
            this.finance_billtime.HeaderText = "结账时间";
            this.finance_billtime.MinimumWidth = 100;
            this.finance_billtime.Name = "finance_billtime";
            this.finance_billtime.ReadOnly = true;
            // 
            // finance_billremark
            // 
            this.finance_billremark.DataPropertyName = "finance_billremark";
            this.finance_billremark.FillWeight = 22.84264F;
            this.finance_billremark.HeaderText = "备注";
            this.finance_billremark.MinimumWidth = 100;
            this.finance_billremark.Name = "finance_billremark";
            this.finance_billremark.ReadOnly = true;
            // 
            // finance_state
            // 
            this.finance_state.DataPropertyName = "finance_state";
            this.finance_state.HeaderText = "finance_state";
            this.finance_state.Name = "finance_state";
            this.finance_state.ReadOnly = true;
            this.finance_state.Visible = false;
            // 
            // finance_other
            // 
            this.finance_other.DataPropertyName = "finance_other";
            this.finance_other.HeaderText = "finance_other";
            this.finance_other.Name = "finance_other";
            this.finance_other.ReadOnly = true;
            this.finance_other.Visible = false;
            // 
            // CorpbillFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(971, 343);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.dv1);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "CorpbillFrm";
            this.Text = "客户应收应付查询";
            this.Load += new System.EventHandler(this.CorpbillFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CorpbillFrm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddlanction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlstate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);

        }
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_search;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtkey;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tm_export;
        private System.Windows.Forms.ToolStripMenuItem tm_print;
        private System.Windows.Forms.ProgressBar progressBar1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtendtime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtbegintime;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddltime;
        private System.Windows.Forms.BindingSource bindingSource1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlstate;
        public TELRANIA.API.DataGridViewSummary dv_grid;
        private System.Windows.Forms.ToolStripMenuItem tm_add;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlanction;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_ok;
        private System.Windows.Forms.DataGridView dv1;
        private System.Windows.Forms.ToolStripMenuItem tm_update;
        private System.Windows.Forms.ToolStripMenuItem tm_del;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlnetwork;
        private System.Windows.Forms.DataGridViewTextBoxColumn finance_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_add;
        private System.Windows.Forms.DataGridViewTextBoxColumn sort_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn finance_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn finance_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn state_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn money;
        private System.Windows.Forms.DataGridViewTextBoxColumn cashmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn bank_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn finance_billman;
        private System.Windows.Forms.DataGridViewTextBoxColumn finance_billtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn finance_billremark;
        private System.Windows.Forms.DataGridViewTextBoxColumn finance_state;
        private System.Windows.Forms.DataGridViewTextBoxColumn finance_other;
        #endregion
    }
}
