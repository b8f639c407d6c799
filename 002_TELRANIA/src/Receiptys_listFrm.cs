/*
 * Lists waybills whose returned receipts wait to be received, or were received, at a chosen
 * network, and moves them between receipt state 3 and state 4, either from checked rows or from
 * one scanned waybill code at a time. BindData turns the screen controls into SQL filter fragments
 * and hands them to a DataRetriever wrapped in a Cache. The virtual-mode grid then pulls each cell
 * through CellValueNeeded. BindData2 must follow each BindData: it copies the grid into dcheck,
 * the side table that keeps checkbox states by row index. Load, each filter control, the confirm
 * button and each scan end with that same pair.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TELRANIA
{
    /// <summary>
    /// 回单接收窗体
    /// </summary>
    public class Receiptys_listFrm : Form
    {
        /// <summary>
        /// Added at index 0 in Load. Its DataPropertyName "IsChecked" is how CellValueNeeded tells
        /// it apart from the data columns.
        /// </summary>
        ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn columncb = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
        //定义缓冲类
        private Cache memoryCache;
        //定义sql语句
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string ssort = "0";
        /// <summary>
        /// Trimmed search text taken from txtkey on each BindData.
        /// </summary>
        public string skey = "";
        private string strsql = "";
        private string strsql1 = "";
        private string sql1 = "";
        private string ssendstate = "";
        private string stally = "";
        private string sql = "";

        private string itempro = "";
        private string itemamount = "";
        private string sendstate = "0";
        private string tally = "0";
        /// <summary>
        /// String copy of the grid with one row per grid row in the same order, so grid row i is
        /// dcheck row i. Its column 0 is read back by CellValueNeeded as the checkbox state.
        /// </summary>
        DataTable dcheck = new DataTable();
        /// <summary>
        /// All queries and updates in this form go through this single connection helper.
        /// </summary>
        TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();

        //定义数据库连接变量
        protected System.Data.OleDb.OleDbConnection objConn;
        private string yess, stime;


        private IContainer components = null;

        /// <summary>
        /// 窗体释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is only set when designer components exist, so the check avoids disposing
            // null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 初始化窗体的各个组件
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Receiptys_listFrm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tm_l = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ddlnetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbqhd = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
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
            this.qhd_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.state_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sort_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.returnnetworkname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_receiptreturndcom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_receiptreturndcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_receiptreturnmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_receiptreturntime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_receiptreturnman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_receiptysman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_receiptystime = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.panel1.Size = new System.Drawing.Size(968, 27);
            this.panel1.TabIndex = 55;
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
            this.pictureBox2.Location = new System.Drawing.Point(963, 0);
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
            this.kryptonPanel2.Controls.Add(this.cbqhd);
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
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ManagerRibbonBackstageBlue;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonCommon;
            this.kryptonPanel2.Size = new System.Drawing.Size(968, 52);
            this.kryptonPanel2.TabIndex = 56;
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
            // cbqhd
            // 
            this.cbqhd.Checked = true;
            this.cbqhd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbqhd.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbqhd.Location = new System.Drawing.Point(459, 16);
            this.cbqhd.Name = "cbqhd";
            this.cbqhd.Size = new System.Drawing.Size(123, 20);
            this.cbqhd.TabIndex = 1111;
            this.cbqhd.Text = "只显示需要回单的";
            this.cbqhd.Values.Text = "只显示需要回单的";
            this.cbqhd.CheckedChanged += new System.EventHandler(this.cbqhd_CheckedChanged);
            // 
            // txtsmcode
            // 
            this.txtsmcode.Location = new System.Drawing.Point(696, 16);
            this.txtsmcode.Name = "txtsmcode";
            this.txtsmcode.Size = new System.Drawing.Size(110, 20);
            this.txtsmcode.TabIndex = 1110;
            this.txtsmcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsmcode_KeyPress);
            // 
            // rbsm
            // 
            this.rbsm.Checked = true;
            this.rbsm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rbsm.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbsm.Location = new System.Drawing.Point(635, 16);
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
            this.kryptonPanel1.Location = new System.Drawing.Point(844, 6);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ManagerRibbonBackstageBlue;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonCommon;
            this.kryptonPanel1.Size = new System.Drawing.Size(118, 38);
            this.kryptonPanel1.TabIndex = 1108;
            // 
            // btn_jc
            // 
            this.btn_jc.Location = new System.Drawing.Point(21, 6);
            this.btn_jc.Name = "btn_jc";
            this.btn_jc.Size = new System.Drawing.Size(90, 25);
            this.btn_jc.TabIndex = 871;
            this.btn_jc.Values.Text = "接收确认";
            this.btn_jc.Click += new System.EventHandler(this.btn_jc_Click);
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonLabel12.Location = new System.Drawing.Point(12, 12);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(91, 27);
            this.kryptonLabel12.StateCommon.LongText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateDisabled.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel12.StateNormal.LongText.Font = new System.Drawing.Font("宋体", 50F);
            this.kryptonLabel12.TabIndex = 1107;
            this.kryptonLabel12.Values.Text = "回单接收";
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
            this.rbno.Values.Text = "未接收";
            this.rbno.CheckedChanged += new System.EventHandler(this.rbno_CheckedChanged);
            // 
            // rbyes
            // 
            this.rbyes.Location = new System.Drawing.Point(71, 3);
            this.rbyes.Name = "rbyes";
            this.rbyes.Size = new System.Drawing.Size(60, 20);
            this.rbyes.TabIndex = 235;
            this.rbyes.Values.Text = "已接收";
            this.rbyes.CheckedChanged += new System.EventHandler(this.rbyes_CheckedChanged);
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Alternate;
            this.btn_search.Location = new System.Drawing.Point(582, 12);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ManagerRibbonBackstageBlue;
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
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.qhd_name,
            this.kp_name,
            this.state_name,
            this.sort_name,
            this.returnnetworkname,
            this.chitty_receiptreturndcom,
            this.chitty_receiptreturndcode,
            this.chitty_receiptreturnmoney,
            this.chitty_receiptreturntime,
            this.chitty_receiptreturnman,
            this.chitty_receiptysman,
            this.chitty_receiptystime});
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TabOrdering;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(0, 79);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.RowHeadersWidth = 10;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(968, 244);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TabOrdering;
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
            this.dv_grid.TabIndex = 1132;
            this.dv_grid.VirtualMode = true;
            this.dv_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellClick);
            this.dv_grid.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dv_grid_CellValueNeeded);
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
            // sort_name
            // 
            this.sort_name.DataPropertyName = "sort_name";
            this.sort_name.HeaderText = "寄回方式";
            this.sort_name.Name = "sort_name";
            // 
            // returnnetworkname
            // 
            this.returnnetworkname.DataPropertyName = "returnnetworkname";
            this.returnnetworkname.HeaderText = "寄回网点";
            this.returnnetworkname.Name = "returnnetworkname";
            // 
            // chitty_receiptreturndcom
            // 
            this.chitty_receiptreturndcom.HeaderText = "快递公司";
            this.chitty_receiptreturndcom.Name = "chitty_receiptreturndcom";
            // 
            // chitty_receiptreturndcode
            // 
            this.chitty_receiptreturndcode.DataPropertyName = "chitty_receiptreturndcode";
            this.chitty_receiptreturndcode.HeaderText = "快递单号";
            this.chitty_receiptreturndcode.Name = "chitty_receiptreturndcode";
            // 
            // chitty_receiptreturnmoney
            // 
            this.chitty_receiptreturnmoney.DataPropertyName = "chitty_receiptreturnmoney";
            this.chitty_receiptreturnmoney.HeaderText = "费用";
            this.chitty_receiptreturnmoney.Name = "chitty_receiptreturnmoney";
            // 
            // chitty_receiptreturntime
            // 
            this.chitty_receiptreturntime.DataPropertyName = "chitty_receiptreturntime";
            this.chitty_receiptreturntime.HeaderText = "寄回时间";
            this.chitty_receiptreturntime.Name = "chitty_receiptreturntime";
            // 
            // chitty_receiptreturnman
            // 
            this.chitty_receiptreturnman.DataPropertyName = "chitty_receiptreturnman";
            this.chitty_receiptreturnman.HeaderText = "寄回人";
            this.chitty_receiptreturnman.Name = "chitty_receiptreturnman";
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
            // Receiptys_listFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(968, 323);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Receiptys_listFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "回单接收";
            this.Load += new System.EventHandler(this.Receiptys_listFrm_Load);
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

        #endregion
        private Panel panel1;
        private PictureBox pictureBox1;
        private MenuStrip menuStrip1;
        private PictureBox pictureBox2;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem tm_l;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private Panel panel2;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbno;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbyes;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_search;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtkey;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_jc;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtsmcode;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox rbsm;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbqhd;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlnetwork;
        private TELRANIA.API.DataGridViewSummary dv_grid;
        private DataGridViewTextBoxColumn chitty_code;
        private DataGridViewTextBoxColumn chitty_time;
        private DataGridViewTextBoxColumn corp_name;
        private DataGridViewTextBoxColumn chitty_mobile;
        private DataGridViewTextBoxColumn fromarea_name;
        private DataGridViewTextBoxColumn corp_name2;
        private DataGridViewTextBoxColumn chitty_mobile2;
        private DataGridViewTextBoxColumn chitty_add2;
        private DataGridViewTextBoxColumn fromnetwork_name;
        private DataGridViewTextBoxColumn toarea_name;
        private DataGridViewTextBoxColumn tonetwork_name;
        private DataGridViewTextBoxColumn pro_name;
        private DataGridViewTextBoxColumn pro_amount;
        private DataGridViewTextBoxColumn pro_weight;
        private DataGridViewTextBoxColumn pro_buck;
        private DataGridViewTextBoxColumn chitty_money;
        private DataGridViewTextBoxColumn billsort_name;
        private DataGridViewTextBoxColumn chitty_repaymoney;
        private DataGridViewTextBoxColumn chitty_pickmoney;
        private DataGridViewTextBoxColumn chitty_receiptmoney;
        private DataGridViewTextBoxColumn chitty_monthmoney;
        private DataGridViewTextBoxColumn qhd_name;
        private DataGridViewTextBoxColumn kp_name;
        private DataGridViewTextBoxColumn state_name;
        private DataGridViewTextBoxColumn sort_name;
        private DataGridViewTextBoxColumn returnnetworkname;
        private DataGridViewTextBoxColumn chitty_receiptreturndcom;
        private DataGridViewTextBoxColumn chitty_receiptreturndcode;
        private DataGridViewTextBoxColumn chitty_receiptreturnmoney;
        private DataGridViewTextBoxColumn chitty_receiptreturntime;
        private DataGridViewTextBoxColumn chitty_receiptreturnman;
        private DataGridViewTextBoxColumn chitty_receiptysman;
        private DataGridViewTextBoxColumn chitty_receiptystime;

        /// <summary>
        /// 默认的构造函数,无参数
        /// </summary>
        public Receiptys_listFrm()
        {
            InitializeComponent();
            // With no generated columns, the grid holds only the designer columns plus the runtime
            // checkbox column, which keeps the column indexes that getColumnsText relies on.
            this.dv_grid.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 转义拼入SQL语句的文本中的单引号
        /// </summary>
        private static string SqlEscape(object value)
        {
            // Doubles single quotes so a value cannot end the SQL literal it is placed in; for
            // example a'b becomes a''b. A null value converts to an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        private void Receiptys_listFrm_Load(object sender, EventArgs e)
        {    //加上此语句，datagridview中才显示CheckBox
            this.columncb.HeaderText = "选择";

            // This runs before the Insert below, so Columns[0] here is still the waybill-number
            // column, not the checkbox.
            this.dv_grid.Columns[0].MinimumWidth = 100;

            this.columncb.Name = "cb_check";

            this.columncb.TrueValue = true;
            this.columncb.FalseValue = false;
            this.columncb.DataPropertyName = "IsChecked";
            this.columncb.Width = 50;
            // Inserting at 0 shifts every designer column right by one. The leading "1" in
            // getColumnsText and the use of dcheck column 0 both assume the checkbox sits here.
            this.dv_grid.Columns.Insert(0, columncb);
            // The network list is bound first because BindData reads ddlnetwork.SelectedValue for
            // its filter. BindData2 then needs the rows that BindData has just created.
            Bandnetwork();
            BindData();
            BindData2();
        }

        //绑定当前网点
        private void Bandnetwork()
        {
            // When Mainallnetwork is "2", every network row is loaded. Otherwise only the row
            // whose id equals Login.Mainnetwork is loaded.
            if (Login.Mainallnetwork == "2")
            {
                strsql = "select network_id,network_name from p_network";
            }
            else
            {
                strsql = "select * from p_network where network_id='" + SqlEscape(Login.Mainnetwork) + "'";
            }
            DataSet ds = con.getDS2(strsql.ToString(), "network");
            DataRow v_row = ds.Tables["network"].NewRow();
            this.ddlnetwork.DisplayMember = "network_name";
            this.ddlnetwork.ValueMember = "network_id";
            this.ddlnetwork.DataSource = ds.Tables["network"];
            // Preselects the user's own network so the first BindData filters on it.
            this.ddlnetwork.SelectedValue = Login.Mainnetwork;

        }


        /// <summary>
        /// 绑定数据到datagridview
        /// </summary>
        private void BindData()
        {

            dv_grid.SummaryColumns = new string[] { };

            // Old rows are dropped before RowCount is reset from the new retriever.
            this.dv_grid.Rows.Clear();
            skey = txtkey.Text.Trim();
            // A null selection is treated as "0"; like an actual "0", it drops the network filter.
            string tonetwork = ddlnetwork.SelectedValue == null ? "0" : ddlnetwork.SelectedValue.ToString();
            DataTable dt = new DataTable();

            if (tonetwork != "0")
            {
                // Filters on the network the receipt is returned to, not on the origin or
                // destination network.
                sql1 = " and  a.chitty_receiptreturnnetwork='" + SqlEscape(tonetwork) + "'";
            }
            else
            {
                sql1 = "";
            }
            // "Received" lists state 4, and otherwise state 3 is listed. btn_jc and jc move rows
            // between exactly these two states, so a processed row leaves the current list once
            // the grid is rebound.
            if (rbyes.Checked == true)
            {
                sql2 = " and a.chitty_receiptstate=4";
            }
            else
            {
                sql2 = "and a.chitty_receiptstate=3";
            }

            if (cbqhd.Checked == true)
            {
                // Keeps only waybills with chitty_qhd=2, the value that the qhd_name column shows
                // as '是'. The box is checked by default.
                sql3 = " and a.chitty_qhd=2";
            }
            else
            {
                sql3 = "";
            }
            // The placeholder text set in the designer counts as an empty search.
            if (skey != "" && skey != "输入运单号查询")
            {
                string skeyq = SqlEscape(skey);
                // Quotes are escaped, but a typed % or _ still acts as a LIKE wildcard. For
                // example, key 13 matches any waybill whose code, phones, addresses or either
                // party's corp name contains 13.
                sql4 = " and (a.chitty_code like '%" + skeyq + "%'  or a.chitty_mobile like '%" + skeyq + "%' or a.chitty_mobile2 like '%" + skeyq + "%' or a.chitty_add like '%" + skeyq + "%'  or a.chitty_add2 like '%" + skeyq + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp)  like '%" + skeyq + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp2)  like '%" + skeyq + "%')";
            }
            else
            {
                sql4 = "";
            }

            // The left join keeps waybills that have no item rows.
            string view = "p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty";
            // The CASE mappings decide the display text: receipt state 3 shows '已寄出', 2 shows
            // '未寄出', and anything else, 4 included, shows '未收集'. pro_amount, pro_weight and
            // pro_buck sum the item rows and show '' when the sum is not above zero. For example,
            // items with amounts 2 and 3 give "5.00", and all-zero items give ''.
            string view1 = "'1' as 'ischeck',a.*,(Case a.chitty_receiptreturnsort When 2 Then '寄出'   Else '随车' End )AS sort_name,(Case a.chitty_receiptstate When 3 Then '已寄出' When 2 Then '未寄出'  Else '未收集' End )AS state_name,(Case a.chitty_jj When 2 Then '派送上门'  Else '客户自提' End )AS jj_name,(Case a.chitty_dhzz When 2 Then '是'  Else '否' End )AS dhzz_name,(Case a.chitty_zzps When 2 Then '是'  Else '否' End )AS zzps_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_receiptreturnnetwork)as returnnetworkname,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select provincename from p_province where provinceid=a.chitty_province)+(select cityname from p_city where cityid=a.chitty_city)+(select areaname from p_area where areaid=a.chitty_area) as toarea_name,(select provincename from p_province where provinceid=a.chitty_province2)+(select cityname from p_city where cityid=a.chitty_city2)+(select areaname from p_area where areaid=a.chitty_area2)+a.chitty_add as fromarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck";//剩下的所有
            string tn = "a.chitty_id";


            // Grouping by every a column collapses the one-row-per-item result of the join back to
            // one row per waybill. The item totals come from the subqueries in view1 instead.
            string sqlwhere = sql1 + sql2 + sql3 + sql4 + " group by a.chitty_id,a.chitty_code,a.chitty_time,a.chitty_fromnetwork,a.chitty_province,a.chitty_city,a.chitty_area,a.chitty_tonetwork,a.chitty_corp,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_dhzz,a.chitty_zzps,a.chitty_zzwb,a.chitty_kp,a.chitty_qhd,a.chitty_tranmoney,a.chitty_qhmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_zxmoney,a.chitty_bzmoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_man,a.chitty_opername,a.chitty_state,a.chitty_currentnetwork,a.chitty_currentstate,a.chitty_bgfmoney,chitty_beginnetwork,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_signstate,a.chitty_signtime,a.chitty_jj,a.chitty_signman,a.chitty_signds,a.chitty_signcard,a.chitty_signbillsort,a.chitty_signbank,a.chitty_signremark,a.chitty_signoper,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptman,a.chitty_path,a.chitty_receiptreturnsort,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptreturntime,a.chitty_receiptreturnman,a.chitty_receiptreturnmoney,a.chitty_deliverstate,a.chitty_receiptreturnnetwork,a.chitty_receiptysman,a.chitty_receiptystime,a.chitty_receiptfcman,a.chitty_receiptfctime,a.chitty_province2,a.chitty_city2,a.chitty_area2";
            // Newest waybill id first.
            string tf = "a.chitty_id desc";


            DataRetriever dr = new DataRetriever(view, view1, tn, sqlwhere, tf);
            // A fresh retriever and cache are built on each call, so changed filters never mix
            // with rows cached earlier.
            memoryCache = new Cache(dr, 500);

            // Setting RowCount is what makes the virtual grid start requesting cells through
            // CellValueNeeded.
            this.dv_grid.RowCount = dr.RowCount;
            // Column visibility is reapplied after every rebind.
            getColumnsText();
        }
        /// <summary>
        /// Builds one visibility flag per grid column. Character i is '1' to show column i. The
        /// fixed "10" covers columns 0 and 1, and the p_Column rows for 'receiptys', in co_id
        /// order, cover columns 2 onward. For example, two rows with co_yes "1" and "0" give
        /// "1010", so column 2 is shown and column 3 is hidden.
        /// </summary>
        public void getColumnsText()//列格式显示
        {
            string sql = "select * from p_Column where co_sort='receiptys' order by co_id";
            DataTable dt;
            dt = con.getDT(sql);
            int sum = dt.Rows.Count;
            string co = "10";
            for (int i = 0; i < sum; i++)
            {
                co += dt.Rows[i]["co_yes"].ToString();
            }
            int sums = dv_grid.Columns.Count;
            for (int i = 0; i < sums; i++)
            {
                // Substring throws ArgumentOutOfRangeException if the p_Column rows supply fewer
                // characters than the grid has columns minus two.
                if (co.Substring(i, 1) == "1")
                {
                    this.dv_grid.Columns[i].Visible = true;
                }
                else
                {
                    this.dv_grid.Columns[i].Visible = false;
                }
            }
        }
        private void BindData2()
        {
            // Emptying dcheck first makes CellValueNeeded skip its checkbox branch while
            // GetDgvToTable reads the grid. Otherwise a stale, shorter table could be indexed past
            // its end.
            dcheck.Clear();
            dcheck = GetDgvToTable(this.dv_grid);
            dcheck.Columns.Add("Checked", typeof(bool));
            // The new Checked column is empty, and CellValueNeeded ignores empty text, so every
            // checkbox reads as unchecked after a rebind.
            dcheck.Columns["Checked"].SetOrdinal(0); // to put the column in position 0; 
        }

        #region 绑定事件
        /// <summary>
        ///搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
            BindData2();
            // Focus returns to the search box so another key can be typed at once.
            this.txtkey.Focus();

        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears only the placeholder, so a real search text is kept when the box is
            // re-entered.
            if (this.txtkey.Text == "输入运单号查询")
            {
                this.txtkey.Clear();
            }
        }

        /// <summary>
        /// 表格cell单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the checkbox column in a data row count; RowIndex -1 is the header.
            if (e.ColumnIndex == 0 && e.RowIndex != -1)
            {
                // Rebuilding from the grid makes dcheck column 0 the current cb_check text. The
                // toggled state is stored there, and CellValueNeeded returns it for this row.
                dcheck = GetDgvToTable(this.dv_grid);
                DataGridViewCheckBoxCell cb = (DataGridViewCheckBoxCell)dv_grid.Rows[e.RowIndex].Cells["cb_check"];
                // An unset cell has a null value, which converts to false, so the first click
                // checks the box.
                bool isChecked = Convert.ToBoolean(cb.Value);
                if (isChecked == true)
                {
                    cb.Value = false;
                    // Stored as text because every dcheck column is a string column.
                    dcheck.Rows[e.RowIndex][0] = "false";
                }
                else
                {
                    cb.Value = true;
                    dcheck.Rows[e.RowIndex][0] = "true";
                }
            }
        }
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2202:Do not dispose objects multiple times")]
        public static System.Data.DataTable GetDgvToTable(System.Windows.Forms.DataGridView dgv)
        {
            DataTable dt = new DataTable();

            // 列强制转换
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }

            // 循环行
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the search. Handled stops the key from also being typed into the box.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;

                BindData();
                BindData2();
            }
        }

        #endregion

        /// <summary>
        /// 缓存数据,提高检索速度.
        /// </summary>
        /// <param name="sender">触发事件源对象</param>
        /// <param name="e">事件发生的参数</param>
        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // An index equal to RowCount has no record behind it, so no value is supplied.
            if (e.RowIndex == this.dv_grid.RowCount)
            { return; }

            //DataRetriever的视图字段和查询结果中的字段对应
            string columnname = this.dv_grid.Columns[e.ColumnIndex].DataPropertyName;
            // Columns with no DataPropertyName fall through to the dcheck branch just like the
            // checkbox column.
            if (columnname != "IsChecked" && columnname != "")
            {
                //根据行的索引和列的名字得到当前记录
                e.Value = memoryCache.RetrieveElement(e.RowIndex, columnname);
            }
            else if (dcheck.Rows.Count > 0 && dcheck.Rows[e.RowIndex][0].ToString() != "")
            {
                // Returns the text "true" or "false" stored by a click; empty text leaves the cell
                // without a value.
                e.Value = dcheck.Rows[e.RowIndex][0].ToString();

            }

        }

        //确认接收按钮
        private void btn_jc_Click(object sender, EventArgs e)
        {
            string sorderid = "";
            // Nothing to confirm in an empty list.
            if (this.dv_grid.Rows.Count <= 0)
            {
                return;
            }
            if (rbyes.Checked == true)
            {
                for (int i = 0; i < this.dv_grid.Rows.Count; i++)
                {
                    // EditedFormattedValue also picks up a checkbox clicked but not yet committed
                    // in the current cell. A checked box formats as "True".
                    string scheck = this.dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                    if (scheck == "True")
                    {
                        sorderid = dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
                        DateTime ptime = DateTime.Now;
                        ptime.ToString("yyyy-MM-dd HH");
                        // Reverting to state 3 also blanks the receive time and receiver.
                        sql1 = "update p_chitty set chitty_receiptstate='3',chitty_receiptystime='',chitty_receiptysman='' where chitty_code='" + SqlEscape(sorderid) + "'";
                        con.getExec(sql1);
                    }
                }
            }
            else
            {
                for (int i = 0; i < this.dv_grid.Rows.Count; i++)
                {
                    string scheck = this.dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                    if (scheck == "True")
                    {
                        sorderid = dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
                        DateTime ptime = DateTime.Now;
                        string sptime = ptime.ToString("yyyy-MM-dd HH:mm");
                        // Marks the waybill as received (state 4), stamped with the current time
                        // to the minute and the logged-in user's name.
                        sql1 = "update p_chitty set chitty_receiptstate='4',chitty_receiptystime='" + sptime + "',chitty_receiptysman='" + SqlEscape(Login.MainUname) + "' where chitty_code='" + SqlEscape(sorderid) + "'";
                        con.getExec(sql1);
                    }
                }
            }
            // Shown after the loop even when no row was checked.
            MessageBox.Show("操作成功!");
            BindData();
            BindData2();
        }

        //扫码接收
        private void txtsmcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                jc();
            }
        }

        private void jc()
        {
            // With no current cell, for example an empty list, the scan is ignored and the text
            // stays in the box.
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            string sid = this.txtsmcode.Text;
            // Cleared right away so the next scan starts in an empty box.
            this.txtsmcode.Clear();
            string stime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm");

            if (rbno.Checked == true)
            {
                // The scanned code is matched against p_chitty by chitty_code only, not against
                // the rows listed in the grid.
                sql1 = "update p_chitty set chitty_receiptstate='4',chitty_receiptystime='" + stime + "',chitty_receiptysman='" + SqlEscape(Login.MainUname) + "' where chitty_code='" + SqlEscape(sid) + "'";
                con.getExec(sql1);
                // The screen mode is left as it is, so each scan follows the selected view.
                BindData();
                BindData2();
                MessageBox.Show("操作成功!");
            }
            else
            {
                // In the "received" view, a scan undoes the receipt: state goes back to 3 and the
                // time and receiver are cleared.
                sql1 = "update p_chitty set chitty_receiptstate='3',chitty_receiptystime='',chitty_receiptysman='' where chitty_code='" + SqlEscape(sid) + "'";
                con.getExec(sql1);
                BindData();
                BindData2();
                MessageBox.Show("操作成功!");
            }
        }

        private void rbno_CheckedChanged(object sender, EventArgs e)
        {
            // This handler runs whenever rbno changes, whether it becomes checked or unchecked.
            // Switching views therefore fires both radio handlers, and the grid is rebuilt twice.
            btn_jc.Text = "确认寄回";
            BindData();
            BindData2();
        }

        private void rbyes_CheckedChanged(object sender, EventArgs e)
        {
            btn_jc.Text = "取消寄回";
            BindData();
            BindData2();
        }

        private void cbqhd_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
            BindData2();
        }

        private void rbsm_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the scan box only in scan mode and focuses it so scanner input lands there.
            if (rbsm.Checked == true)
            {
                this.txtsmcode.Visible = true;
                this.txtsmcode.Focus();
            }
            else
            {
                this.txtsmcode.Visible = false;
            }
        }

        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each network change rebuilds the list for the newly selected return network.
            BindData();
            BindData2();
        }

        #region 菜单
        private void tm_l_Click(object sender, EventArgs e)
        {//列设置
            // "receiptys" is the same co_sort key that getColumnsText reads from p_Column.
            CosetFrm opForm = new CosetFrm("receiptys");
            DialogResult pResult = opForm.ShowDialog();     //以对话框形式显示子窗体
            if (pResult == DialogResult.OK)
            {
                // The grid is rebuilt only when the dialog returns OK, so new column settings take
                // effect.
                BindData();
                BindData2();
            }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {//导出
            // Exports the grid as it is now, under the sheet title 回单接收表.
            TELRANIA.API.ExportExcel.GridExcel("回单接收表", this.dv_grid);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {//打印
             // Printing stops with a message when no printer is installed.
             if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
                {
                    MessageBox.Show("没有找到打印机!");
                    return;
                }
                TELRANIA.API.DGVPrinter printer = new TELRANIA.API.DGVPrinter();

                printer.SubTitle = "回单接收表";
                printer.SubTitleFormatFlags = System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = false;
                // Column widths are scaled to fit the page width.
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = System.Drawing.StringAlignment.Near;
                printer.Footer = "";
                printer.FooterSpacing = 15;
                printer.PageSeparator = " / ";
                printer.ShowTotalPageNumber = true;
                printer.PageText = "";
                printer.PrintPreviewDataGridView(dv_grid);
        }
        #endregion

    }
}
