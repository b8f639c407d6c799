/*
 * Lists outsourced transfer orders from p_zzys in a master grid and shows the waybills of the
 * selected order in a detail grid below it. BindData builds filter fragments from the network box,
 * the search text and the two date pickers. It hands them to a DataRetriever wrapped in a Cache,
 * sets the virtual row count, and fills the summary row from a separate aggregate query;
 * dv_grid_CellValueNeeded then pulls each cell from that cache. Clicking a row passes its z_code
 * to Binditem, which loads the detail grid. Add and edit go to a host container two levels up,
 * delete runs as one OleDb transaction, settlement opens ZzysbillsetFrm, and p_Column flag rows
 * decide which columns of either grid are visible.
 */
namespace TELRANIA
{
    using ComponentFactory.Krypton.Toolkit;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// State shared between handlers: BindData rewrites key, sql2, sql3 and memoryCache on every
    /// reload, and every master-grid action reads the z_code cell of dv_grid.CurrentRow to find the
    /// order it acts on.
    /// </summary>
    public class Zzys_listFrm : Form
    {
        private CustomTabControl customTabControl1;
        /// <summary>
        /// Trimmed search text, copied from txtkey at the start of each BindData; the placeholder
        /// text counts as no search.
        /// </summary>
        public string key = "";
        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ContextMenuStrip contextMenuStrip2;
        private DataGridViewTextBoxColumn corp_name;
        private DataGridViewTextBoxColumn corp_name2;
        private DataGridViewTextBoxColumn z_ztel;
        private DataGridViewTextBoxColumn network_name;
        private DataGridViewTextBoxColumn zcorp_name;
        private DataGridViewTextBoxColumn chitty_add2;
        private KryptonComboBox ddlnetwork;
        private KryptonComboBox ddltime;
        public string network = "0";
        /// <summary>
        /// Network filter fragment built by BindData; it is either empty or starts with " and " so
        /// it can be appended to a where clause.
        /// </summary>
        public string sql2 = "";
        /// <summary>
        /// Search filter fragment built by BindData from key, with single quotes doubled; empty
        /// when no search text is given.
        /// </summary>
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        private DataGridViewTextBoxColumn chitty_dsmoney;
        /// <summary>
        /// Master grid of orders; it runs in virtual mode, so its rows are not bound and every cell
        /// value is requested through dv_grid_CellValueNeeded.
        /// </summary>
        public API.DataGridViewSummary dv_grid;
        /// <summary>
        /// Detail grid whose DataSource is replaced by Binditem with the waybill lines of one
        /// order.
        /// </summary>
        public API.DataGridViewSummary dv_grid2;
        private KryptonDateTimePicker txtbegintime;
        private DataGridViewTextBoxColumn item_remark;
        private DataGridViewTextBoxColumn item_zzfmoney;
        private DataGridViewTextBoxColumn item_money;
        private DataGridViewTextBoxColumn jj_name;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel kryptonLabel4;
        private KryptonLabel kryptonLabel12;
        private KryptonPanel kryptonPanel2;
        private ToolStripMenuItem cm_coset;
        private ToolStripMenuItem sm_fc;
        private ToolStripMenuItem sm_del;
        private ToolStripMenuItem tm_export;
        private ToolStripMenuItem tm_del;
        private ToolStripMenuItem tm_print;
        private ToolStripMenuItem tm_bill;
        private ToolStripMenuItem tm_l;
        private ToolStripMenuItem tm_l1;
        private ToolStripMenuItem tm_l2;
        private ToolStripMenuItem tm_update;
        private ToolStripMenuItem tm_add;
        public string state = "0";
        private MenuStrip menuStrip1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        /// <summary>
        /// Row cache for the master grid; BindData replaces it on each reload, and
        /// dv_grid_CellValueNeeded reads from it by row index and column DataPropertyName.
        /// </summary>
        private Cache memoryCache;
        private Panel panel1;
        private ProgressBar progressBar1;
        private PictureBox pictureBox1;
        /// <summary>
        /// Cursor position captured when contextMenuStrip1 opens.
        /// </summary>
        private Point startPosition;
        private KryptonButton btn_search;
        private BindingSource bindingSource1;
        private DataGridViewTextBoxColumn chitty_code;
        private DataGridViewTextBoxColumn chitty_id;
        private DataGridViewTextBoxColumn chitty_insure;
        private DataGridViewTextBoxColumn chitty_mobile;
        private DataGridViewTextBoxColumn chitty_mobile2;
        private DataGridViewTextBoxColumn chitty_pickmoney;
        private DataGridViewTextBoxColumn chitty_time;
        private DataGridViewTextBoxColumn driver_name;
        private DataGridViewTextBoxColumn fromarea_name;
        private DataGridViewTextBoxColumn fromnetwork_name;
        private DataGridViewTextBoxColumn pro_amount;
        private DataGridViewTextBoxColumn pro_buck;
        private DataGridViewTextBoxColumn pro_weight;
        private DataGridViewTextBoxColumn qhd_name;
        /// <summary>
        /// Connection opened only by lb_del_Clicked for its delete transaction; a new one is
        /// created on each delete and closed in its finally block.
        /// </summary>
        protected OleDbConnection objConn;
        private DataGridViewTextBoxColumn tonetwork_name;
        private DataGridViewTextBoxColumn toarea_name;
        /// <summary>
        /// Used by lb_del_Clicked: strsql collects the whole delete batch as '|'-separated
        /// statements, and strsql3 collects the waybill resets. strsql2 is concatenated too, and C#
        /// string concatenation treats a null as empty.
        /// </summary>
        private string sql, strsql, strsql1, strsql2, strsql3;
        private string yess;
        /// <summary>
        /// Waybill code of the loop step currently being turned into a reset statement during a
        /// delete.
        /// </summary>
        private string item_chitty = "";
        /// <summary>
        /// Database helper behind every query here except the delete transaction itself;
        /// lb_del_Clicked takes its connection string from it.
        /// </summary>
        private API.DataBaseConn con = new API.DataBaseConn();
        private KryptonTextBox txtkey;
        private KryptonDateTimePicker txtendtime;
        private TabPage tabPage1;
        private DataGridViewTextBoxColumn z_id;
        private DataGridViewTextBoxColumn z_carcode;
        private DataGridViewTextBoxColumn z_code;
        private DataGridViewTextBoxColumn z_money;
        private DataGridViewTextBoxColumn z_monthmoney;
        private DataGridViewTextBoxColumn z_othermoney;
        private DataGridViewTextBoxColumn z_otherhfmoney;
        private DataGridViewTextBoxColumn z_otherxfmoney;
        private DataGridViewTextBoxColumn z_othermonthmoney;
        private DataGridViewTextBoxColumn z_remark;
        private DataGridViewTextBoxColumn z_oper;
        private DataGridViewTextBoxColumn z_mobile;
        private DataGridViewTextBoxColumn z_hfmoney;
        private DataGridViewTextBoxColumn z_jsymoney;
        private DataGridViewTextBoxColumn z_time;
        private DataGridViewTextBoxColumn z_xfmoney;
        private DataGridViewTextBoxColumn z_zadd;
        private DataGridViewTextBoxColumn z_zxhfmoney;
        private DataGridViewTextBoxColumn z_zxmonthmoney;
        private DataGridViewTextBoxColumn z_jsyhfmoney;
        private DataGridViewTextBoxColumn z_jsymonthmoney;
        private DataGridViewTextBoxColumn z_jsyxfmoney;
        private DataGridViewTextBoxColumn z_zxmoney;
        private DataGridViewTextBoxColumn zsum;
        private DataGridViewTextBoxColumn nsum;
        private DataGridViewTextBoxColumn z_zxname;
        private DataGridViewTextBoxColumn z_zxxfmoney;

        /// <summary>
        /// Releases the designer container, which owns the two context menus and bindingSource1,
        /// then lets the base Form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every handler. dv_grid is added to Controls first, so the
        /// top panels and the bottom tab control claim their docked space before the Fill grid
        /// takes what is left. dv_grid has VirtualMode on, so its cells come from CellValueNeeded.
        /// ddlnetwork's change event is wired to ddlstate_SelectedIndexChanged. The order of
        /// columns in each AddRange matters: getColumnsText and getColumnsText2 map p_Column flags
        /// to columns by index.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddlnetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.ddltime = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtendtime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtbegintime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.customTabControl1 = new System.Windows.Forms.CustomTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dv_grid2 = new TELRANIA.API.DataGridViewSummary();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cm_coset = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sm_fc = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_del = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tm_add = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_update = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_del = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_l = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_l1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_l2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_export = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_bill = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dv_grid = new TELRANIA.API.DataGridViewSummary();
            this.z_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.network_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcorp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_ztel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_zadd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zsum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nsum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_xfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_hfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_monthmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_zxname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_zxmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_zxxfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_zxhfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_zxmonthmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_carcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driver_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_jsymoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_jsyxfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_jsyhfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_jsymonthmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_othermoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_otherxfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_otherhfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_othermonthmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_oper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.z_remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).BeginInit();
            this.customTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.kryptonLabel12);
            this.kryptonPanel2.Controls.Add(this.ddlnetwork);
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
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new System.Drawing.Size(984, 44);
            this.kryptonPanel2.TabIndex = 56;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel12.Location = new System.Drawing.Point(12, 9);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(72, 27);
            this.kryptonLabel12.StateCommon.LongText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateDisabled.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel12.StateNormal.LongText.Font = new System.Drawing.Font("宋体", 50F);
            this.kryptonLabel12.TabIndex = 1107;
            this.kryptonLabel12.Values.Text = "外包单";
            // 
            // ddlnetwork
            // 
            this.ddlnetwork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlnetwork.DropDownWidth = 127;
            this.ddlnetwork.Location = new System.Drawing.Point(404, 11);
            this.ddlnetwork.Name = "ddlnetwork";
            this.ddlnetwork.Size = new System.Drawing.Size(80, 21);
            this.ddlnetwork.TabIndex = 602;
            this.ddlnetwork.SelectedIndexChanged += new System.EventHandler(this.ddlstate_SelectedIndexChanged);
            // 
            // ddltime
            // 
            this.ddltime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddltime.DropDownWidth = 127;
            this.ddltime.Location = new System.Drawing.Point(84, 11);
            this.ddltime.Name = "ddltime";
            this.ddltime.Size = new System.Drawing.Size(80, 21);
            this.ddltime.TabIndex = 601;
            this.ddltime.SelectedIndexChanged += new System.EventHandler(this.ddltime_SelectedIndexChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(166, 11);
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
            this.txtendtime.Location = new System.Drawing.Point(315, 11);
            this.txtendtime.Name = "txtendtime";
            this.txtendtime.Size = new System.Drawing.Size(85, 21);
            this.txtendtime.TabIndex = 599;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(291, 11);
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
            this.txtbegintime.Location = new System.Drawing.Point(205, 11);
            this.txtbegintime.Name = "txtbegintime";
            this.txtbegintime.Size = new System.Drawing.Size(85, 21);
            this.txtbegintime.TabIndex = 597;
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Cluster;
            this.btn_search.Location = new System.Drawing.Point(712, 8);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.btn_search.Size = new System.Drawing.Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.btn_search.TabIndex = 56;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Clicked);
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(487, 11);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(223, 20);
            this.txtkey.TabIndex = 2;
            this.txtkey.Text = "输入单号/外包单位/车牌号/驾驶员查询";
            this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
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
            this.customTabControl1.Location = new System.Drawing.Point(0, 200);
            this.customTabControl1.Name = "customTabControl1";
            this.customTabControl1.SelectedIndex = 0;
            this.customTabControl1.Size = new System.Drawing.Size(984, 203);
            this.customTabControl1.TabIndex = 65;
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
            this.dataGridViewTextBoxColumn1,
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
            this.dv_grid2.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.dv_grid2.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid2.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.dv_grid2.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid2.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.dv_grid2.SummaryColumns = null;
            this.dv_grid2.SummaryHeaderBold = false;
            this.dv_grid2.SummaryHeaderText = null;
            this.dv_grid2.Summaryrightwidth = 0;
            this.dv_grid2.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_grid2.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_grid2.SummaryRowVisible = true;
            this.dv_grid2.TabIndex = 1132;
            // 
            // chitty_id
            // 
            this.chitty_id.DataPropertyName = "chitty_id";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.chitty_id.DefaultCellStyle = dataGridViewCellStyle3;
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
            this.chitty_time.HeaderText = "时间";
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
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "pro_name";
            this.dataGridViewTextBoxColumn1.HeaderText = "货物名称";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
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
            this.item_zzfmoney.HeaderText = "中转费";
            this.item_zzfmoney.Name = "item_zzfmoney";
            this.item_zzfmoney.ReadOnly = true;
            // 
            // item_money
            // 
            this.item_money.DataPropertyName = "item_money";
            this.item_money.HeaderText = "应结金额";
            this.item_money.Name = "item_money";
            this.item_money.ReadOnly = true;
            // 
            // item_remark
            // 
            this.item_remark.DataPropertyName = "item_remark";
            this.item_remark.HeaderText = "其他说明";
            this.item_remark.Name = "item_remark";
            this.item_remark.ReadOnly = true;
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
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_fc,
            this.sm_del});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 48);
            // 
            // sm_fc
            // 
            this.sm_fc.Name = "sm_fc";
            this.sm_fc.Size = new System.Drawing.Size(136, 22);
            this.sm_fc.Text = "确认发车(F)";
            // 
            // sm_del
            // 
            this.sm_del.Name = "sm_del";
            this.sm_del.Size = new System.Drawing.Size(136, 22);
            this.sm_del.Text = "删除(D)";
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
            this.panel1.TabIndex = 55;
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
            this.tm_l,
            this.tm_export,
            this.tm_print,
            this.tm_bill});
            this.menuStrip1.Location = new System.Drawing.Point(5, 2);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(365, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tm_add
            // 
            this.tm_add.Name = "tm_add";
            this.tm_add.Size = new System.Drawing.Size(60, 20);
            this.tm_add.Text = "添加(N)";
            this.tm_add.Click += new System.EventHandler(this.lb_add_Clicked);
            // 
            // tm_update
            // 
            this.tm_update.Name = "tm_update";
            this.tm_update.Size = new System.Drawing.Size(57, 20);
            this.tm_update.Text = "修改(E)";
            this.tm_update.Click += new System.EventHandler(this.lb_update_Clicked);
            // 
            // tm_del
            // 
            this.tm_del.Name = "tm_del";
            this.tm_del.Size = new System.Drawing.Size(59, 20);
            this.tm_del.Text = "删除(D)";
            this.tm_del.Click += new System.EventHandler(this.lb_del_Clicked);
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
            this.tm_l1.Size = new System.Drawing.Size(126, 22);
            this.tm_l1.Text = "单据列(A)";
            this.tm_l1.Click += new System.EventHandler(this.tm_l1_Click);
            // 
            // tm_l2
            // 
            this.tm_l2.Name = "tm_l2";
            this.tm_l2.Size = new System.Drawing.Size(126, 22);
            this.tm_l2.Text = "明细列(B)";
            this.tm_l2.Click += new System.EventHandler(this.tm_l2_Click);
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
            // tm_bill
            // 
            this.tm_bill.Name = "tm_bill";
            this.tm_bill.Size = new System.Drawing.Size(58, 20);
            this.tm_bill.Text = "结算(J)";
            this.tm_bill.Click += new System.EventHandler(this.tm_bill_Click);
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            this.dv_grid.AllowUserToOrderColumns = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dv_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.z_id,
            this.z_code,
            this.z_time,
            this.network_name,
            this.zcorp_name,
            this.z_ztel,
            this.z_zadd,
            this.zsum,
            this.nsum,
            this.z_money,
            this.z_xfmoney,
            this.z_hfmoney,
            this.z_monthmoney,
            this.z_zxname,
            this.z_zxmoney,
            this.z_zxxfmoney,
            this.z_zxhfmoney,
            this.z_zxmonthmoney,
            this.z_carcode,
            this.driver_name,
            this.z_mobile,
            this.z_jsymoney,
            this.z_jsyxfmoney,
            this.z_jsyhfmoney,
            this.z_jsymonthmoney,
            this.z_othermoney,
            this.z_otherxfmoney,
            this.z_otherhfmoney,
            this.z_othermonthmoney,
            this.z_oper,
            this.z_remark});
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(0, 71);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(984, 129);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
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
            this.dv_grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellDoubleClick);
            this.dv_grid.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dv_grid_CellValueNeeded);
            this.dv_grid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dv_grid_Scroll);
            this.dv_grid.SizeChanged += new System.EventHandler(this.dv_grid_SizeChanged);
            // 
            // z_id
            // 
            this.z_id.DataPropertyName = "z_id";
            this.z_id.HeaderText = "z_id";
            this.z_id.Name = "z_id";
            this.z_id.ReadOnly = true;
            this.z_id.Visible = false;
            // 
            // z_code
            // 
            this.z_code.DataPropertyName = "z_code";
            this.z_code.HeaderText = "单号";
            this.z_code.MinimumWidth = 100;
            this.z_code.Name = "z_code";
            this.z_code.ReadOnly = true;
            // 
            // z_time
            // 
            this.z_time.DataPropertyName = "z_time";
            this.z_time.HeaderText = "时间";
            this.z_time.MinimumWidth = 100;
            this.z_time.Name = "z_time";
            this.z_time.ReadOnly = true;
            // 
            // network_name
            // 
            this.network_name.DataPropertyName = "network_name";
            this.network_name.HeaderText = "外包网点";
            this.network_name.MinimumWidth = 100;
            this.network_name.Name = "network_name";
            this.network_name.ReadOnly = true;
            // 
            // zcorp_name
            // 
            this.zcorp_name.DataPropertyName = "zcorp_name";
            this.zcorp_name.HeaderText = "承运单位";
            this.zcorp_name.MinimumWidth = 100;
            this.zcorp_name.Name = "zcorp_name";
            this.zcorp_name.ReadOnly = true;
            // 
            // z_ztel
            // 
            this.z_ztel.DataPropertyName = "z_ztel";
            this.z_ztel.HeaderText = "电话";
            this.z_ztel.MinimumWidth = 100;
            this.z_ztel.Name = "z_ztel";
            this.z_ztel.ReadOnly = true;
            // 
            // z_zadd
            // 
            this.z_zadd.DataPropertyName = "z_zadd";
            this.z_zadd.HeaderText = "地址";
            this.z_zadd.MinimumWidth = 100;
            this.z_zadd.Name = "z_zadd";
            this.z_zadd.ReadOnly = true;
            // 
            // zsum
            // 
            this.zsum.DataPropertyName = "zsum";
            this.zsum.HeaderText = "总票数";
            this.zsum.MinimumWidth = 100;
            this.zsum.Name = "zsum";
            this.zsum.ReadOnly = true;
            // 
            // nsum
            // 
            this.nsum.DataPropertyName = "nsum";
            this.nsum.HeaderText = "未签收票数";
            this.nsum.MinimumWidth = 100;
            this.nsum.Name = "nsum";
            this.nsum.ReadOnly = true;
            // 
            // z_money
            // 
            this.z_money.DataPropertyName = "z_money";
            this.z_money.HeaderText = "应结金额";
            this.z_money.MinimumWidth = 100;
            this.z_money.Name = "z_money";
            this.z_money.ReadOnly = true;
            // 
            // z_xfmoney
            // 
            this.z_xfmoney.DataPropertyName = "z_xfmoney";
            this.z_xfmoney.HeaderText = "现付";
            this.z_xfmoney.MinimumWidth = 100;
            this.z_xfmoney.Name = "z_xfmoney";
            this.z_xfmoney.ReadOnly = true;
            // 
            // z_hfmoney
            // 
            this.z_hfmoney.DataPropertyName = "z_hfmoney";
            this.z_hfmoney.HeaderText = "回付";
            this.z_hfmoney.MinimumWidth = 100;
            this.z_hfmoney.Name = "z_hfmoney";
            this.z_hfmoney.ReadOnly = true;
            // 
            // z_monthmoney
            // 
            this.z_monthmoney.DataPropertyName = "z_monthmoney";
            this.z_monthmoney.HeaderText = "月结";
            this.z_monthmoney.MinimumWidth = 100;
            this.z_monthmoney.Name = "z_monthmoney";
            this.z_monthmoney.ReadOnly = true;
            // 
            // z_zxname
            // 
            this.z_zxname.DataPropertyName = "z_zxname";
            this.z_zxname.HeaderText = "装卸员";
            this.z_zxname.MinimumWidth = 100;
            this.z_zxname.Name = "z_zxname";
            this.z_zxname.ReadOnly = true;
            // 
            // z_zxmoney
            // 
            this.z_zxmoney.DataPropertyName = "z_zxmoney";
            this.z_zxmoney.HeaderText = "装卸费";
            this.z_zxmoney.MinimumWidth = 100;
            this.z_zxmoney.Name = "z_zxmoney";
            this.z_zxmoney.ReadOnly = true;
            // 
            // z_zxxfmoney
            // 
            this.z_zxxfmoney.DataPropertyName = "z_zxxfmoney";
            this.z_zxxfmoney.HeaderText = "装卸费现付";
            this.z_zxxfmoney.MinimumWidth = 100;
            this.z_zxxfmoney.Name = "z_zxxfmoney";
            this.z_zxxfmoney.ReadOnly = true;
            // 
            // z_zxhfmoney
            // 
            this.z_zxhfmoney.DataPropertyName = "z_zxhfmoney";
            this.z_zxhfmoney.HeaderText = "装卸费回付";
            this.z_zxhfmoney.MinimumWidth = 100;
            this.z_zxhfmoney.Name = "z_zxhfmoney";
            this.z_zxhfmoney.ReadOnly = true;
            // 
            // z_zxmonthmoney
            // 
            this.z_zxmonthmoney.DataPropertyName = "z_zxmonthmoney";
            this.z_zxmonthmoney.HeaderText = "装卸费月结";
            this.z_zxmonthmoney.MinimumWidth = 100;
            this.z_zxmonthmoney.Name = "z_zxmonthmoney";
            this.z_zxmonthmoney.ReadOnly = true;
            // 
            // z_carcode
            // 
            this.z_carcode.DataPropertyName = "z_carcode";
            this.z_carcode.HeaderText = "车牌号";
            this.z_carcode.MinimumWidth = 100;
            this.z_carcode.Name = "z_carcode";
            this.z_carcode.ReadOnly = true;
            // 
            // driver_name
            // 
            this.driver_name.DataPropertyName = "driver_name";
            this.driver_name.HeaderText = "驾驶员";
            this.driver_name.MinimumWidth = 100;
            this.driver_name.Name = "driver_name";
            this.driver_name.ReadOnly = true;
            // 
            // z_mobile
            // 
            this.z_mobile.DataPropertyName = "z_mobile";
            this.z_mobile.HeaderText = "驾驶员手机";
            this.z_mobile.MinimumWidth = 100;
            this.z_mobile.Name = "z_mobile";
            this.z_mobile.ReadOnly = true;
            // 
            // z_jsymoney
            // 
            this.z_jsymoney.DataPropertyName = "z_jsymoney";
            this.z_jsymoney.HeaderText = "驾驶员费用";
            this.z_jsymoney.MinimumWidth = 100;
            this.z_jsymoney.Name = "z_jsymoney";
            this.z_jsymoney.ReadOnly = true;
            // 
            // z_jsyxfmoney
            // 
            this.z_jsyxfmoney.DataPropertyName = "z_jsyxfmoney";
            this.z_jsyxfmoney.HeaderText = "驾驶员费用现付";
            this.z_jsyxfmoney.MinimumWidth = 100;
            this.z_jsyxfmoney.Name = "z_jsyxfmoney";
            this.z_jsyxfmoney.ReadOnly = true;
            // 
            // z_jsyhfmoney
            // 
            this.z_jsyhfmoney.DataPropertyName = "z_jsyhfmoney";
            this.z_jsyhfmoney.HeaderText = "驾驶员费用回付";
            this.z_jsyhfmoney.MinimumWidth = 100;
            this.z_jsyhfmoney.Name = "z_jsyhfmoney";
            this.z_jsyhfmoney.ReadOnly = true;
            // 
            // z_jsymonthmoney
            // 
            this.z_jsymonthmoney.DataPropertyName = "z_jsymonthmoney";
            this.z_jsymonthmoney.HeaderText = "驾驶员费用月结";
            this.z_jsymonthmoney.MinimumWidth = 100;
            this.z_jsymonthmoney.Name = "z_jsymonthmoney";
            this.z_jsymonthmoney.ReadOnly = true;
            // 
            // z_othermoney
            // 
            this.z_othermoney.DataPropertyName = "z_othermoney";
            this.z_othermoney.HeaderText = "其他费用";
            this.z_othermoney.MinimumWidth = 100;
            this.z_othermoney.Name = "z_othermoney";
            this.z_othermoney.ReadOnly = true;
            // 
            // z_otherxfmoney
            // 
            this.z_otherxfmoney.DataPropertyName = "z_otherxfmoney";
            this.z_otherxfmoney.HeaderText = "其他费用现付";
            this.z_otherxfmoney.MinimumWidth = 100;
            this.z_otherxfmoney.Name = "z_otherxfmoney";
            this.z_otherxfmoney.ReadOnly = true;
            // 
            // z_otherhfmoney
            // 
            this.z_otherhfmoney.DataPropertyName = "z_otherhfmoney";
            this.z_otherhfmoney.HeaderText = "其他费用回付";
            this.z_otherhfmoney.MinimumWidth = 100;
            this.z_otherhfmoney.Name = "z_otherhfmoney";
            this.z_otherhfmoney.ReadOnly = true;
            // 
            // z_othermonthmoney
            // 
            this.z_othermonthmoney.DataPropertyName = "z_othermonthmoney";
            this.z_othermonthmoney.HeaderText = "其他费用月结";
            this.z_othermonthmoney.MinimumWidth = 100;
            this.z_othermonthmoney.Name = "z_othermonthmoney";
            this.z_othermonthmoney.ReadOnly = true;
            // 
            // z_oper
            // 
            this.z_oper.DataPropertyName = "z_oper";
            this.z_oper.HeaderText = "制单人";
            this.z_oper.MinimumWidth = 100;
            this.z_oper.Name = "z_oper";
            this.z_oper.ReadOnly = true;
            // 
            // z_remark
            // 
            this.z_remark.DataPropertyName = "z_remark";
            this.z_remark.HeaderText = "其他说明";
            this.z_remark.MinimumWidth = 100;
            this.z_remark.Name = "z_remark";
            this.z_remark.ReadOnly = true;
            // 
            // Zzys_listFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 403);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.customTabControl1);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "Zzys_listFrm";
            this.Text = "外包单";
            this.Load += new System.EventHandler(this.Zzys_listFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Zzys_listFrm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).EndInit();
            this.customTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);

        }

        public Zzys_listFrm()
        {
            this.InitializeComponent();
            this.dv_grid.AutoGenerateColumns = false;
            this.dv_grid2.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Applies column visibility to dv_grid from p_Column rows of sort 'zzys', taken in co_id
        /// order. Their co_yes values are joined after a leading "0", so column 0 (the hidden z_id)
        /// is always hidden and column i follows flag i. Example: rows "1","0","1" give "0101", so
        /// z_code is visible, z_time hidden and network_name visible. Each co_yes is read as one
        /// character. Substring throws if the string is shorter than the column count, so p_Column
        /// needs at least one row for each column after the first.
        /// </summary>
        public void getColumnsText()
        {
            string sql = "select * from p_Column where co_sort='zzys' order by co_id";
            DataTable Dt = con.getDT(sql);
            int num = Dt.Rows.Count;
            string str = "0";
            for (int i = 0; i < num; i++)
            {
                str = str + Dt.Rows[i]["co_yes"].ToString();
            }
            int count = this.dv_grid.Columns.Count;
            int index = 0;
            while (index < count)
            {
                if (str.Substring(index, 1) == "1")
                {
                    this.dv_grid.Columns[index].Visible = true;
                }
                else
                {
                    this.dv_grid.Columns[index].Visible = false;
                }
                index++;
            }
        }

        /// <summary>
        /// Does the same for dv_grid2 from rows of sort 'zzysitem'. The leading "0" keeps the
        /// hidden chitty_id column hidden, and the same rules hold: one-character flags, and enough
        /// rows to cover every column after the first.
        /// </summary>
        public void getColumnsText2()
        {
            string sql = "select * from p_Column where co_sort='zzysitem' order by co_id";
            DataTable Dt = con.getDT(sql);
            int num = Dt.Rows.Count;
            string str = "0";
            for (int i = 0; i < num; i++)
            {
                str = str + Dt.Rows[i]["co_yes"].ToString();
            }
            int count = this.dv_grid2.Columns.Count;
            int index = 0;
            while (index < count)
            {
                if (str.Substring(index, 1) == "1")
                {
                    this.dv_grid2.Columns[index].Visible = true;
                }
                else
                {
                    this.dv_grid2.Columns[index].Visible = false;
                }
                index++;
            }
        }

        /// <summary>
        /// Reloads only the master grid; the detail grid keeps its current rows.
        /// </summary>
        private void ddlbeginnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Reloads only the master grid, like the handler above.
        /// </summary>
        private void ddlendnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Wired to ddlnetwork. It reloads the master grid for the new network, then reloads the
        /// detail grid with an empty code so it stops showing lines of an order that may no longer
        /// be listed.
        /// </summary>
        private void ddlstate_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BindData();
            this.Binditem("");
        }

        /// <summary>
        /// Turns a preset value from Bindtime ("1" to "9") into begin and end dates, then reloads
        /// both grids. A null selection is treated as "1", and any other value leaves the pickers
        /// unchanged. BindData reads only the date part of each picker, so the times set here do
        /// not narrow the range.
        /// </summary>
        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            string onSelectValueChanged = this.ddltime.SelectedValue == null ? "1" : this.ddltime.SelectedValue.ToString();
            DateTime now = DateTime.Now;
            string str2 = onSelectValueChanged;
            switch (str2)
            {
                case "1":
                    {
                        // Today: begin and end are the same day, and BindData widens that to the
                        // whole day from 00:00 to 24:00.
                        this.txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                        this.txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                        break;
                    }
                case "2":
                    {
                        this.txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1.0).ToString("yyyy-MM-dd HH:mm"));
                        this.txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1.0).ToString("yyyy-MM-dd HH:mm"));
                        break;
                    }
                case "3":
                    {
                        // This week from Monday. Sunday counts as day 7, so the week never starts
                        // on Sunday. Example: on a Wednesday (DayOfWeek 3) the offset is 1-3 = -2,
                        // which gives Monday, and the end is that Monday plus 6 days, a Sunday. On
                        // a Sunday the offset is 1-7 = -6.
                        this.txtbegintime.Value = now.AddDays(1.0 - (now.DayOfWeek == DayOfWeek.Sunday ? 7 : Convert.ToInt32(now.DayOfWeek.ToString("d"))));
                        this.txtendtime.Value = this.txtbegintime.Value.AddDays(6.0);
                        break;
                    }
                case "4":
                    {
                        // Monday to Sunday of the week before this one, as this week runs Monday to Sunday.
                        this.txtbegintime.Value = now.AddDays(-((Convert.ToInt32(now.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                        // Example: on a Wednesday, (3+6)%7 = 2, so begin goes 2+7 = 9 days back to
                        // last week's Monday. On a Sunday, (0+6)%7 = 6 gives 13 days back.
                        this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                        break;
                    }
                case "5":
                    {
                        // This month. AddDays(1 - Day) lands on the 1st; the end is one month
                        // later minus a day. Example: on 15 March this gives 1 March to 31 March.
                        this.txtbegintime.Value = now.AddDays(1 - now.Day);
                        this.txtendtime.Value = this.txtbegintime.Value.AddMonths(1).AddDays(-1.0);
                        break;
                    }
                case "6":
                    {
                        // Last month. The 1st of this month goes one month back for the begin, and
                        // one day back for the end. Example: on 15 March this gives 1 February to
                        // the last day of February.
                        this.txtbegintime.Value = DateTime.Parse(now.ToString("yyyy-MM-01")).AddMonths(-1);
                        this.txtendtime.Value = DateTime.Parse(now.ToString("yyyy-MM-01")).AddDays(-1.0);
                        break;
                    }
                case "7":
                    {
                        this.txtbegintime.Value = new DateTime(now.Year, 1, 1);
                        this.txtendtime.Value = new DateTime(now.Year, 12, 31);
                        break;
                    }
                case "8":
                    {
                        // Last year: 1 January of the previous year to 31 December of the previous
                        // year.
                        this.txtbegintime.Value = DateTime.Parse(now.ToString("yyyy-01-01")).AddYears(-1);
                        this.txtendtime.Value = DateTime.Parse(now.ToString("yyyy-01-01")).AddDays(-1.0);
                        break;
                    }
                case "9":
                    {
                        // All records. Every character of the format string is a literal, so begin
                        // is 1 January 1900, and end is now.
                        this.txtbegintime.Value = DateTime.Parse(now.ToString("1900-01-01"));
                        this.txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                        break;
                    }
            }
            this.BindData();
            this.Binditem("");
        }

        /// <summary>
        /// Works together with dv_grid_SizeChanged. When the grid holds more rows than it shows and
        /// the first cell of the last row has a value, a new item is appended to bindingSource1.
        /// </summary>
        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            if ((this.dv_grid.DisplayedRowCount(false) != this.dv_grid.RowCount) && (this.dv_grid.Rows.Count != 0))
            {
                if (this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
                {
                    this.bindingSource1.AddNew();
                }
            }
        }

        /// <summary>
        /// Opens on the current month. AddMonths(1).AddDays(-Day) lands on this month's last day;
        /// on 15 March, for example, 15 April minus 15 days is 31 March. checkrole runs before any
        /// data loads. Bandnetwork must run before BindData, because BindData reads
        /// ddlnetwork.SelectedValue as the network filter.
        /// </summary>
        private void Zzys_listFrm_Load(object sender, EventArgs e)
        {
            this.txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01"));
            this.txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddMonths(1).AddDays(-DateTime.Now.Day).ToString("yyyy-MM-dd HH:mm"));
            this.checkrole();
            this.Bindtime();
            this.Bandnetwork();
            this.BindData();
        }

        /// <summary>
        /// Fills ddlnetwork with network_id and network_name pairs, then preselects the user's own
        /// network, which BindData then applies as a filter.
        /// </summary>
        private void Bandnetwork()
        {
            string str;
            // When Login.Mainallnetwork is "2", every network is offered after a first row with id
            // 0; BindData treats id 0 as no network filter. Otherwise only the row for
            // Login.Mainnetwork is loaded.
            if (Login.Mainallnetwork == "2")
            {
                str = "select 0 as network_id,'所有网点' as network_name union all select network_id,network_name from p_network";
            }
            else
            {
                str = "select * from p_network where network_id='" + Login.Mainnetwork + "'";
            }
            // getDS2 loads the rows into a table named "network", and the combo box is bound to
            // that table by name.
            DataSet ds = this.con.getDS2(str.ToString(), "network");
            DataRow row = ds.Tables["network"].NewRow();
            row["network_id"] = "0";
            row["network_name"] = "所有网点";
            this.ddlnetwork.DisplayMember = "network_name";
            this.ddlnetwork.ValueMember = "network_id";
            this.ddlnetwork.DataSource = ds.Tables["network"];
            this.ddlnetwork.SelectedValue = Login.Mainnetwork;
        }

        /// <summary>
        /// Each permission flag must equal "1" to keep its menu item enabled. Without update
        /// rights, tm_update is only relabelled to a view caption and still opens the editor.
        /// Zzys_listFrm_KeyDown checks the same flags again for the shortcuts, because calling a
        /// handler directly bypasses a disabled menu item.
        /// </summary>
        private void checkrole()
        {
            if (Login.s_zzysadd != "1")
            {
                this.tm_add.Enabled = false;
            }
            if (Login.s_zzysupdate != "1")
            {
                this.tm_update.Text = "查看(E)";
            }
            if (Login.s_zzysdel != "1")
            {
                this.tm_del.Enabled = false;
            }
            if (Login.s_zzysexportprint != "1")
            {
                this.tm_export.Enabled = false;
                this.tm_print.Enabled = false;
            }
            if (Login.s_zdset != "1")
            {
                this.tm_l.Enabled = false;
                this.tm_l1.Enabled = false;
                this.tm_l2.Enabled = false;
            }
        }

        /// <summary>
        /// The Value strings here are the case labels in ddltime_SelectedIndexChanged; adding or
        /// renumbering an entry means changing that switch too.
        /// </summary>
        private void Bindtime()
        {
            List<API.ListItem> list = new List<API.ListItem>();
            list.Add(new API.ListItem("1", "显示当天"));
            list.Add(new API.ListItem("2", "显示昨日"));
            list.Add(new API.ListItem("3", "显示本周"));
            list.Add(new API.ListItem("4", "显示上周"));
            list.Add(new API.ListItem("5", "显示本月"));
            list.Add(new API.ListItem("6", "显示上月"));
            list.Add(new API.ListItem("7", "显示本年"));
            list.Add(new API.ListItem("8", "显示去年"));
            list.Add(new API.ListItem("9", "显示所有"));
            this.ddltime.DisplayMember = "Text";
            this.ddltime.ValueMember = "Value";
            this.ddltime.DataSource = list;
        }

        /// <summary>
        /// Binds four fixed choices, values "0" to "3", to ddlnetwork through the same Text and
        /// Value members used by Bindtime.
        /// </summary>
        private void Bindstate()
        {
            List<API.ListItem> list = new List<API.ListItem>();
            list.Add(new API.ListItem("0", "验收状态"));
            list.Add(new API.ListItem("1", "未验收"));
            list.Add(new API.ListItem("2", "已验收"));
            list.Add(new API.ListItem("3", "部分验收"));
            this.ddlnetwork.DisplayMember = "Text";
            this.ddlnetwork.ValueMember = "Value";
            this.ddlnetwork.DataSource = list;
        }

        /// <summary>
        /// Reloads the master grid. It clears the rows and the summary, builds the where clause,
        /// replaces the row cache, sets the virtual row count, reapplies column visibility and then
        /// sets the summary totals. The network value is the id from ddlnetwork's DataSource, and
        /// "0" means no network filter.
        /// </summary>
        private void BindData()
        {
            this.dv_grid.SummaryColumns = new string[0];
            this.dv_grid.Rows.Clear();
            this.key = this.txtkey.Text.Trim();
            string str = (this.ddlnetwork.SelectedValue == null) ? "0" : this.ddlnetwork.SelectedValue.ToString();
            if (str != "0")
            {
                this.sql2 = " and a.z_network='" + str + "'";
            }
            else
            {
                this.sql2 = "";
            }
            // The placeholder text counts as no search. A search matches the order code, the car
            // code or the driver name looked up from p_driver, each as a substring.
            if ((this.key != "") && (this.key != "输入单号/外包单位/车牌号/驾驶员查询"))
            {
                string keyText = this.key.Replace("'", "''");
                this.sql3 = " and (a.z_code like '%" + keyText + "%' or a.z_carcode like '%" + keyText + "%'  or (select driver_name from p_driver where driver_id=a.z_driver) like '%" + keyText + "%' )";
            }
            else
            {
                this.sql3 = "";
            }
            this.dv_grid.SummaryColumns = new string[0];
            this.dv_grid.Rows.Clear();
            string T_SQL = "p_zzys a";
            // Besides the lookup names, zsum counts all p_zzysitem lines of the order, and nsum
            // counts those whose joined waybill has chitty_signstate=1. These aliases and the a.*
            // fields match the DataPropertyName values that dv_grid_CellValueNeeded uses as cache
            // keys.
            string Fileds = "a.*,(select zcorp_name from p_zcorp where zcorp_id=a.z_zcorp) as zcorp_name,(select network_name from p_network where network_id=a.z_network) as network_name,(select driver_name from p_driver where driver_id=a.z_driver)as driver_name,(select count(item_id) from p_zzysitem left join p_chitty c on c.chitty_code=item_chitty where item_code=a.z_code)as zsum,(select count(item_id) from p_zzysitem left join p_chitty c on item_chitty=c.chitty_code where item_code=a.z_code and c.chitty_signstate=1) as nsum";
            string P_Key = "a.z_id";
            // Each fragment starts with " and ", so the clause is appended after a base condition.
            // The end bound ends in "24:00" so the whole end day is included. Example: begin and
            // end both on day D give between 'D 00:00' and 'D 24:00'.
            string P_Where = this.sql2 + this.sql3 + " and a.z_time between '" + this.txtbegintime.Value.ToString("yyyy-MM-dd 00:00") + "' and '" + this.txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "'";
            string P_Sqlstr = "a.z_id desc";
            DataRetriever provider = new DataRetriever(T_SQL, Fileds, P_Key, P_Where, P_Sqlstr);
            // The previous cache is dropped here, so rows read before this point are not reused
            // after filters change.
            this.memoryCache = new Cache(provider, 500);
            // Setting RowCount makes the grid request cells for rows 0 to RowCount-1 through
            // dv_grid_CellValueNeeded.
            this.dv_grid.RowCount = provider.RowCount;
            this.getColumnsText();
            // The totals query reuses P_Where after "where 1=1", so it covers every filtered order
            // and not just the rows in the cache. An aggregate without GROUP BY returns one row
            // even when nothing matches; the count is then 0 and the sums are NULL, which ToString
            // turns into empty text.
            string PubGetMoney = "SELECT count(a.z_id) as sumid,sum(a.z_money) as summoney,SUM(a.z_xfmoney) as sumxfmoney,sum(a.z_hfmoney) as sumhfmoney,sum(a.z_monthmoney) as summonthmoney,sum(a.z_zxmoney) as sumzxmoney,SUM(a.z_zxxfmoney) as sumzxxfmoney,sum(a.z_zxhfmoney) as sumzxhfmoney,sum(a.z_zxmonthmoney) as sumzxmonthmoney,sum(a.z_jsymoney) as sumjsymoney,SUM(a.z_jsyxfmoney) as sumjsyxfmoney,sum(a.z_jsyhfmoney) as sumjsyhfmoney,sum(a.z_jsymonthmoney) as sumjsymonthmoney,sum(a.z_othermoney) as sumothermoney,SUM(a.z_otherxfmoney) as sumotherxfmoney,sum(a.z_otherhfmoney) as sumotherhfmoney,sum(a.z_othermonthmoney) as sumothermonthmoney from p_zzys a where 1=1 " + P_Where;
            DataTable table2 = this.con.getDT(PubGetMoney);
            if (table2.Rows.Count > 0)
            {
                string str2 = "票数：" + table2.Rows[0]["sumid"].ToString();
                string str3 = table2.Rows[0]["summoney"].ToString();
                string str4 = table2.Rows[0]["sumxfmoney"].ToString();
                string str5 = table2.Rows[0]["sumhfmoney"].ToString();
                string str6 = table2.Rows[0]["summonthmoney"].ToString();
                string str7 = table2.Rows[0]["sumzxmoney"].ToString();
                string str8 = table2.Rows[0]["sumzxxfmoney"].ToString();
                string str9 = table2.Rows[0]["sumzxhfmoney"].ToString();
                string str10 = table2.Rows[0]["sumzxmonthmoney"].ToString();
                string str11 = table2.Rows[0]["sumjsymoney"].ToString();
                string str12 = table2.Rows[0]["sumjsyxfmoney"].ToString();
                string str13 = table2.Rows[0]["sumjsyhfmoney"].ToString();
                string str14 = table2.Rows[0]["sumjsymonthmoney"].ToString();
                string str15 = table2.Rows[0]["sumothermoney"].ToString();
                string str16 = table2.Rows[0]["sumotherxfmoney"].ToString();
                string str17 = table2.Rows[0]["sumotherhfmoney"].ToString();
                string str18 = table2.Rows[0]["sumothermonthmoney"].ToString();
                // Each entry pairs a dv_grid column name with its summary text in the form
                // name|value. The z_code column carries the order count label.
                this.dv_grid.SummaryColumns = new string[] { "z_code|" + str2, "z_money|" + str3, "z_xfmoney|" + str4, "z_hfmoney|" + str5, "z_monthmoney|" + str6, "z_zxmoney|" + str7, "z_zxxfmoney|" + str8, "z_zxhfmoney|" + str9, "z_zxmonthmoney|" + str10, "z_jsymoney|" + str11, "z_jsyxfmoney|" + str12, "z_jsyhfmoney|" + str13, "z_jsymonthmoney|" + str14, "z_othermoney|" + str15, "z_otherxfmoney|" + str16, "z_otherhfmoney|" + str17, "z_othermonthmoney|" + str18 };
            }
        }

        /// <summary>
        /// Loads the waybill lines of one order code into dv_grid2, with quotes in the code
        /// doubled. item_money is collected money plus money due on arrival minus the transfer fee;
        /// for example, 100 + 30 - 20 = 110. pro_amount, pro_weight and pro_buck are sums over
        /// p_chittyitem cast to decimal(18,2) and shown as text, or empty text when the sum is not
        /// above zero. Under SQL Server's default null handling, a combined area name becomes NULL
        /// when any of its lookups is NULL.
        /// </summary>
        private void Binditem(string code)
        {
            DataTable dataTable = new DataTable();
            // The left join to p_chittyitem repeats each waybill once per goods line, and the
            // GROUP BY folds those copies back into one row. Because the select list uses a.* and
            // b.*, every column of both tables must appear in the GROUP BY, so a new column in
            // either table has to be added there too.
            this.sql = string.Format("select a.*,b.*,(b.chitty_dsmoney+b.chitty_pickmoney-a.item_zzfmoney) as item_money,(Case b.chitty_jj When 2 Then '派送上门'  Else '客户自提' End )AS jj_name,(Case b.chitty_dhzz When 2 Then '是'  Else '否' End )AS dhzz_name,(Case b.chitty_zzps When 2 Then '是'  Else '否' End )AS zzps_name,(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=b.chitty_fromnetwork)as fromnetwork_name,(select provincename from p_province where provinceid=b.chitty_province)+(select cityname from p_city where cityid=b.chitty_city)+(select areaname from p_area where areaid=b.chitty_area) as toarea_name,(select provincename from p_province where provinceid=b.chitty_province2)+(select cityname from p_city where cityid=b.chitty_city2)+(select areaname from p_area where areaid=b.chitty_area2)+b.chitty_add as fromarea_name,(select network_name from p_network where network_id=b.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=b.chitty_man)as man_name,(select corp_name from p_corp where corp_id=b.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=b.chitty_corp2)as corp_name2,(select top 1 item_name = dbo.f_str(b.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_buck   from p_zzysitem a left join p_chitty b on b.chitty_code=a.item_chitty left join p_chittyitem c on b.chitty_code=c.item_chitty where 1=1 and a.item_code='{0}'  group by a.item_id,a.item_chitty,a.item_code,a.item_zzfmoney,a.item_remark,b.chitty_id,b.chitty_code,b.chitty_time,b.chitty_fromnetwork,b.chitty_province,b.chitty_city,b.chitty_area,b.chitty_tonetwork,b.chitty_corp,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_dhzz,b.chitty_zzps,b.chitty_kp,b.chitty_qhd,b.chitty_tranmoney,b.chitty_qhmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_zxmoney,b.chitty_bzmoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_man,b.chitty_opername,b.chitty_state,b.chitty_currentnetwork,b.chitty_currentstate,b.chitty_bgfmoney,chitty_beginnetwork,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_signstate,b.chitty_signtime,b.chitty_jj,b.chitty_signman,b.chitty_signds,b.chitty_signcard,b.chitty_signbillsort,b.chitty_signbank,b.chitty_signremark,b.chitty_signoper,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptman,b.chitty_path,b.chitty_receiptreturnsort,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptreturntime,b.chitty_receiptreturnman,b.chitty_receiptreturnmoney,b.chitty_deliverstate,b.chitty_receiptreturnnetwork,b.chitty_receiptysman,b.chitty_receiptystime,b.chitty_receiptfcman,b.chitty_receiptfctime,b.chitty_province2,b.chitty_city2,b.chitty_area2,b.chitty_zzwb", new object[] { (code ?? "").Replace("'", "''") });
            dataTable = this.con.getDT(this.sql);
            // Since AutoGenerateColumns is off, only the designer columns show, and each is filled
            // by matching its DataPropertyName to a field of the table.
            this.dv_grid2.DataSource = dataTable;
        }

        /// <summary>
        /// Has an event-handler signature and reloads the master grid only.
        /// </summary>
        private void ff_refreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Same as ff_refreshData: reloads the master grid only.
        /// </summary>
        private void ff_refreshData2(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Reloads the master grid and then reselects the order that was current before. It
        /// remembers the z_code and searches for it afterwards, because row positions can change
        /// after a reload. In virtual mode each cell read in the loop goes through
        /// dv_grid_CellValueNeeded and the cache, so the search visits every row. If several rows
        /// share the code, each is selected and the last one becomes current.
        /// </summary>
        private void ff_refreshDataupdate(object sender, EventArgs e)
        {
            if (this.dv_grid.CurrentCell != null)
            {
                string str = this.dv_grid.CurrentRow.Cells["z_code"].Value.ToString();
                this.BindData();
                for (int i = 0; i < this.dv_grid.Rows.Count; i++)
                {
                    if (this.dv_grid.Rows[i].Cells["z_code"].Value.ToString() == str)
                    {
                        this.dv_grid.CurrentCell = this.dv_grid.Rows[i].Cells["z_code"];
                        this.dv_grid.Rows[i].Selected = true;
                    }
                    else
                    {
                        this.dv_grid.Rows[i].Selected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the order editor through the host two levels up. It writes the form name and an
        /// empty id into that host's txtformname and txtformid controls, then clicks its button1.
        /// The empty id marks a new order, and the host must contain controls with exactly these
        /// names.
        /// </summary>
        private void lb_add_Clicked(object sender, EventArgs e)
        {
            Control parent = this.Parent.Parent;
            parent.Controls["txtformname"].Text = "zzys";
            parent.Controls["txtformid"].Text = "";
            Button button = parent.Controls["button1"] as Button;
            button.PerformClick();
        }

        /// <summary>
        /// Deletes the current order. It refuses if any of its waybills has chitty_signstate=2 and
        /// asks for confirmation. Then, in one transaction, it resets chitty_zzysstate to 1 on each
        /// waybill, deletes the order's finance rows of the listed sorts, deletes its lines and
        /// deletes the order itself.
        /// </summary>
        private void lb_del_Clicked(object sender, EventArgs e)
        {
            if (this.dv_grid.CurrentCell != null)
            {
                this.strsql1 = "";
                this.strsql = "";
                string str = Convert.ToString(this.dv_grid.CurrentRow.Cells["z_code"].Value);
                if (str != "")
                {
                    if (this.dv_grid.CurrentCell == null)
                    {
                        return;
                    }
                    this.strsql1 = "";
                    this.strsql = "";
                    this.strsql3 = "";
                    str = Convert.ToString(this.dv_grid.CurrentRow.Cells["z_code"].Value).Replace("'", "''");
                    if (str != "")
                    {
                        // Counts the order's waybills with chitty_signstate=2; any count above
                        // zero stops the delete and shows that count.
                        string con = " select count(item_id) from p_zzysitem  left join p_chitty c on c.chitty_code=p_zzysitem.item_chitty where item_code='" + str + "' and chitty_signstate=2";
                        DataTable table = this.con.getDT(con);
                        if (int.Parse(table.Rows[0][0].ToString()) > 0)
                        {
                            MessageBox.Show("有" + int.Parse(table.Rows[0][0].ToString()).ToString() + "票已签收，不能删除！");
                            return;
                        }
                        if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
                        {
                            this.objConn = new OleDbConnection(this.con.GetConnectionString());
                            OleDbCommand command = new OleDbCommand();
                            command.Connection = this.objConn;
                            if (this.objConn.State != ConnectionState.Open)
                            {
                                this.objConn.Open();
                            }
                            command.Transaction = this.objConn.BeginTransaction();
                            try
                            {
                            // These two reads go through con and not through the transaction's
                            // connection. The loop is bounded by the second query's count and
                            // indexes rows of the first; both read the same item_code rows.
                            DataTable dataTable = this.con.getDT("select item_chitty from p_zzysitem where item_code='" + str + "'");
                            DataTable table4 = this.con.getDT("select count(item_id) from p_zzysitem where item_code='" + str + "'");
                            int num = 0;
                            while (num < int.Parse(table4.Rows[0][0].ToString()))
                            {
                                this.item_chitty = dataTable.Rows[num][0].ToString();
                                this.strsql3 = this.strsql3 + "update p_chitty set chitty_zzysstate=1 where 1=1 and chitty_code='" + this.item_chitty.Replace("'", "''") + "'|";
                                num++;
                            }
                            string str3 = "delete from p_finance where finance_code='" + str + "' and (finance_sort='zzysxf' or finance_sort='zzyshf' or finance_sort='zzysmonth' or finance_sort='zzyszxxf' or finance_sort='zzyszxhf' or finance_sort='zzyszxmonth' or finance_sort='zzyjsyxf' or finance_sort='zzyjsyhf' or finance_sort='zzyjsymonth' or finance_sort='zzysotherxf' or finance_sort='zzysotherhf' or finance_sort='zzysothermonth')";
                            string str4 = "delete from p_zzysitem where item_code='" + str + "'|";
                            string str5 = "delete from p_zzys where z_code='" + str + "'";
                            // Example with waybills A and B: the batch reads
                            // "update…'A'|update…'B'|delete from p_finance…delete from
                            // p_zzysitem…|delete from p_zzys…". Splitting on '|' gives four
                            // commands. str3 has no trailing separator, so the finance delete and
                            // the item delete go out together as one command text.
                            this.strsql = (((this.strsql1 + this.strsql2) + this.strsql3) + str3 + str4) + str5;
                            char[] separator = new char[] { '|' };
                            foreach (string str6 in this.strsql.Split(separator))
                            {
                                command.CommandText = str6;
                                command.ExecuteNonQuery();
                            }
                            command.Transaction.Commit();
                            }
                            catch
                            {
                                // The rollback undoes every statement already run, and the
                                // exception is rethrown, so the success message and the reloads
                                // below run only after a commit.
                                command.Transaction.Rollback();
                                throw;
                            }
                            finally
                            {
                                this.objConn.Close();
                            }
                            MessageBox.Show("操作成功!");
                            this.BindData();
                            this.Binditem("");
                            // Passing nulls is enough here, because the click handler reads only
                            // CurrentCell; the detail grid then follows whatever row is current
                            // after the reload.
                            this.dv_grid_CellClick(null, null);
                        }
                    }
                }
            }
        }

        private void lb_export_Clicked(object sender, EventArgs e)
        {
            // Exports the master grid's columns and rows under a fixed sheet title.
            API.ExportExcel.GridExcel("外包中转表", this.dv_grid);
        }

        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // The preview is built only when at least one printer is installed; otherwise the user
            // gets a message and nothing else happens.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
            }
            else
            {
                // Columns are scaled to fit the page, and the footer shows page numbers as "n /
                // total".
                API.DGVPrinter printer = new API.DGVPrinter
                {
                    Title = "外包中转表",
                    SubTitle = "",
                    SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip,
                    PageNumbers = true,
                    PageNumberInHeader = false,
                    PorportionalColumns = true,
                    HeaderCellAlignment = StringAlignment.Near,
                    Footer = "",
                    FooterSpacing = 15f,
                    PageSeparator = " / ",
                    PageText = "",
                    ShowTotalPageNumber = true
                };
                printer.PrintPreviewDataGridView(this.dv_grid);
            }
        }

        /// <summary>
        /// 中转结算: settles the current order against its carrier finance row.
        /// </summary>
        private void tm_bill_Click(object sender, EventArgs e)
        {
            // checkrole does not touch tm_bill, so the permission is checked here when the item is
            // clicked.
            if (Login.s_zzysbill != "1")
            {
                MessageBox.Show("您无相关权限！");
                return;
            }
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            string code = Convert.ToString(this.dv_grid.CurrentRow.Cells["z_code"].Value);
            // the shipment's open carrier row: the cash part is settled (3) at departure
            object id = this.con.getDT("select min(finance_id) from p_finance where finance_code=? and finance_state<>3 and (finance_sort='zzysxf' or finance_sort='zzyshf' or finance_sort='zzysmonth')", code).Rows[0][0];
            // MIN over no matching rows returns NULL, read here as DBNull; in that case the dialog
            // gets id 0 together with the order code.
            ZzysbillsetFrm frm = new ZzysbillsetFrm(id == DBNull.Value ? 0 : Convert.ToInt32(id), code);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Only the master grid is reloaded after a confirmed settlement.
                this.BindData();
            }
        }

        private void btn_search_Clicked(object sender, EventArgs e)
        {
            // Reloads the master grid and resets the detail grid with an empty code, because the
            // current selection may not be in the new result.
            this.BindData();
            this.Binditem("");
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            this.startPosition = Cursor.Position;
        }

        /// <summary>
        /// Also called with null arguments after a delete; it uses only CurrentCell and CurrentRow.
        /// Convert.ToString turns a null z_code into empty text before it reaches Binditem.
        /// </summary>
        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dv_grid.CurrentCell == null)
            {
                this.Binditem("");
            }
            else
            {
                string code = Convert.ToString(this.dv_grid.CurrentRow.Cells["z_code"].Value);
                this.Binditem(code);
            }
        }

        /// <summary>
        /// Double-clicking any cell runs the same path as the edit menu item, which opens the
        /// current order in the host editor.
        /// </summary>
        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.lb_update_Clicked(null, null);
        }

        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on a data cell first makes that row the only selected row and the
            // current one, so the actions that follow act on the row under the mouse. Header cells
            // (index -1) are ignored.
            if ((e.Button == MouseButtons.Right) && (e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                this.dv_grid.ClearSelection();
                this.dv_grid.Rows[e.RowIndex].Selected = true;
                this.dv_grid.CurrentCell = this.dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// The counterpart of dv_grid_Scroll. When every row fits on screen and the first cell of
        /// the last row is empty text, the trailing item is removed from bindingSource1.
        /// </summary>
        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            if (this.dv_grid.DisplayedRowCount(false) == this.dv_grid.RowCount)
            {
                if (this.dv_grid.Rows.Count != 0)
                {
                    if (this.dv_grid.Rows[this.dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                    {
                        this.bindingSource1.RemoveAt(this.dv_grid.Rows.Count - 1);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the current order's z_code to the host editor as its id, using the same host
        /// controls as lb_add_Clicked. Users without update rights reach this path too, and only
        /// the menu caption differs for them.
        /// </summary>
        private void lb_update_Clicked(object sender, EventArgs e)
        {
            if (this.dv_grid.CurrentCell != null)
            {
                string str = Convert.ToString(this.dv_grid.CurrentRow.Cells["z_code"].Value);
                Control parent = this.Parent.Parent;
                parent.Controls["txtformname"].Text = "zzys";
                parent.Controls["txtformid"].Text = str;
                Button button = parent.Controls["button1"] as Button;
                button.PerformClick();
            }
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder only while it is still shown, so a real search term stays
            // when the box gets focus again.
            if (this.txtkey.Text == "输入单号/外包单位/车牌号/驾驶员查询")
            {
                this.txtkey.Clear();
            }
        }

        private void Zzys_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.N))
            {
                if (Login.s_zzysadd != "1")
                {
                    return;
                }
                this.lb_add_Clicked(null, null);
            }
            else
            {
                if (e.Control && (e.KeyCode == Keys.E))
                {
                    if (Login.s_zzysupdate != "1")
                    {
                        return;
                    }
                    this.lb_update_Clicked(null, null);
                    return;
                }
                if (e.Control && (e.KeyCode == Keys.D))
                {
                    if (Login.s_zzysdel != "1")
                    {
                        return;
                    }
                    this.lb_del_Clicked(null, null);
                    return;
                }
                if (e.Control && (e.KeyCode == Keys.I))
                {
                    this.lb_export_Clicked(null, null);
                    return;
                }
                if (e.Control && (e.KeyCode == Keys.P))
                {
                    this.lb_print_Clicked(null, null);
                    return;
                }
                if (e.Control && (e.KeyCode == Keys.A))
                {
                    if (Login.s_zdset != "1")
                    {
                        return;
                    }
                    this.tm_l1_Click(null, null);
                    return;
                }
                if (e.Control && (e.KeyCode == Keys.B))
                {
                    if (Login.s_zdset != "1")
                    {
                        return;
                    }
                    this.tm_l2_Click(null, null);
                }
            }
        }

        #region 列设置
        private void tm_l_Click(object sender, EventArgs e)
        {
            // Opens the submenu on a click, and not only on hover.
            this.tm_l.ShowDropDown();
        }

        private void tm_l1_Click(object sender, EventArgs e)
        {
            // Edits the 'zzys' column flags. BindData reapplies them through getColumnsText after
            // an OK.
            CosetFrm cosetFrm = new CosetFrm("zzys");
            DialogResult result = cosetFrm.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.BindData();
            }
        }

        private void tm_l2_Click(object sender, EventArgs e)
        {
            // Edits the 'zzysitem' flags and reapplies them to the detail grid without reloading
            // any data.
            CosetFrm cosetFrm = new CosetFrm("zzysitem");
            DialogResult result = cosetFrm.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.getColumnsText2();
            }
        }

        /// <summary>
        /// The same 'zzysitem' dialog, opened from the detail grid's context menu. After an OK it
        /// reloads the detail rows of the current order, or an empty code when no master row is
        /// current.
        /// </summary>
        private void cm_coset_Click(object sender, EventArgs e)
        {
            CosetFrm cosetFrm = new CosetFrm("zzysitem");
            DialogResult result = cosetFrm.ShowDialog();
            if (result == DialogResult.OK)
            {
                string code;
                if (this.dv_grid.CurrentCell == null)
                {
                    code = "";
                }
                else
                {
                    code = Convert.ToString(this.dv_grid.CurrentRow.Cells["z_code"].Value);
                }
                this.Binditem(code);
            }
        }
        #endregion

        /// <summary>
        /// Virtual-mode supplier for dv_grid. The value is fetched from memoryCache by row index
        /// and by the column's DataPropertyName, so a column whose DataPropertyName does not match
        /// a queried field gets no real data. A row index equal to RowCount gets no value.
        /// </summary>
        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex != this.dv_grid.RowCount)
            {
                string propertyName = this.dv_grid.Columns[e.ColumnIndex].DataPropertyName;
                e.Value = this.memoryCache.RetrieveElement(e.RowIndex, propertyName);
            }
        }
    }
}
