/*
 * Shows a list of exception records (table p_yc) for one date range, network and optional
 * slip-number search. Each refresh passes through BindData: the filter controls become SQL
 * condition text, a DataRetriever and Cache are rebuilt for those conditions, and the virtual-mode
 * grid pulls each cell through CellValueNeeded. A second aggregate query over the same conditions
 * fills the grid's summary row. The menu commands open an editor dialog, delete a record along
 * with its finance rows unless one is settled, export the grid or preview it for printing; each
 * change that succeeds reloads through BindData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Web;
using TELRANIA.API;
using ComponentFactory.Krypton.Toolkit;

namespace TELRANIA
{
	public class yc_listfrm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Holds the SQL text for judgeun and tmdel; BindData declares its own local of the same
        /// name, so it never touches this field.
        /// </summary>
        private string strsql = "";
        /// <summary>
        /// Replaced on every BindData call, so cells always come from the latest query;
        /// CellValueNeeded reads it and assumes BindData has already run.
        /// </summary>
        private Cache memoryCache;
        private System.Data.DataSet ds1;
        private System.Data.DataSet ds2;
        /// <summary>
        /// Condition fragments built by BindData. Each starts with " and " or is empty, so they can
        /// be joined one after another behind a "where 1=1".
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string snetwork = "0";
        public string ssort = "0";
        public string sstate = "0";
        /// <summary>
        /// Trimmed search-box text captured on each BindData.
        /// </summary>
        public string skey = "";
        private System.Data.DataSet ds3;
        /// <summary>
        /// Shared database helper used by every query and delete on this form.
        /// </summary>
        private TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();
        private System.Data.DataSet ds4;
        private System.Drawing.Point startPosition;
        private string strsql1;
        private string strsql2;
        private string yess;

        #region KM
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tmadd;
        private System.Windows.Forms.ToolStripMenuItem tmupdate;
        private System.Windows.Forms.ToolStripMenuItem tmdel;
        private System.Windows.Forms.ToolStripMenuItem tmexport;
        private System.Windows.Forms.ToolStripMenuItem tmprint;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private KryptonPanel kryptonPanel2;
        private KryptonLabel kryptonLabel12;
        private KryptonComboBox ddltime;
        private KryptonButton btn_search;
        private KryptonLabel kryptonLabel4;
        private KryptonDateTimePicker txtendtime;
        private KryptonLabel kryptonLabel1;
        private KryptonDateTimePicker txtbegintime;
        private KryptonTextBox txtkey;
        public TELRANIA.API.DataGridViewSummary dv_grid;
        private KryptonComboBox ddlnetwork;
        private DataGridViewTextBoxColumn yc_id;
        private DataGridViewTextBoxColumn yc_chitty;
        private DataGridViewTextBoxColumn yc_title;
        private DataGridViewTextBoxColumn yc_time;
        private DataGridViewTextBoxColumn yc_yfmoney;
        private DataGridViewTextBoxColumn yfdx;
        private DataGridViewTextBoxColumn yfdx_name;
        private DataGridViewTextBoxColumn yfnetwork_name;
        private DataGridViewTextBoxColumn yc_ysmoney;
        private DataGridViewTextBoxColumn ysdx;
        private DataGridViewTextBoxColumn ysdx_name;
        private DataGridViewTextBoxColumn yc_oper;
        private DataGridViewTextBoxColumn yc_remark;
        #endregion

        #region Windows 窗体设计器生成的代码
        public yc_listfrm()
        {
            InitializeComponent();
            // The grid runs in virtual mode with only its declared columns; each column's
            // DataPropertyName is the key CellValueNeeded uses to fetch values from the cache.
            this.dv_grid.AutoGenerateColumns = false;
        }

        private void yc_listfrm_Load(object sender, EventArgs e)
        {
            // Setting the time list's DataSource can raise SelectedIndexChanged, which calls
            // BindData before the network list is bound. BindData copes with this by treating a
            // null network selection as "0".
            Bindtime();
            Bandnetwork();
            
            BindData();
        }
        /// <summary>
        /// The Value of each item ("1" to "9") is the case key that ddltime_SelectedIndexChanged
        /// switches on to set the begin and end pickers.
        /// </summary>
        private void Bindtime()
        {
            List<ListItem> li = new List<ListItem>();
            li.Add(new ListItem("1", "显示当天"));
            li.Add(new ListItem("2", "显示昨日"));
            li.Add(new ListItem("3", "显示本周"));
            li.Add(new ListItem("4", "显示上周"));
            li.Add(new ListItem("5", "显示本月"));
            li.Add(new ListItem("6", "显示上月"));
            li.Add(new ListItem("7", "显示本年"));
            li.Add(new ListItem("8", "显示去年"));
            li.Add(new ListItem("9", "显示所有"));
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = li;
        }
        private void Bandnetwork()
        {
            string strwhere = "";
            // When the value is "2", a row with network_id 0 goes in front of every network;
            // BindData reads 0 as "no network filter". Any other value lists only the user's own
            // network, so there is no all-networks choice.
            if (Login.Mainallnetwork == "2")
            {
                strwhere = "select 0 as network_id,'所有网点' as network_name union all select network_id,network_name from p_network";
            }
            else
            {
                strwhere = "select * from p_network where network_id='" + Login.Mainnetwork + "'";
            }
            DataSet ds = con.getDS2(strwhere.ToString(), "network");
            DataRow drnetwork = ds.Tables["network"].NewRow();

            ddlnetwork.DisplayMember = "network_name";
            ddlnetwork.ValueMember = "network_id";
            ddlnetwork.DataSource = ds.Tables["network"];
        }
        /// <summary>
        /// Rebuilds every filter from the controls each time it runs, so it can be called from any
        /// handler without earlier state. The summary is cleared first, so an empty result leaves
        /// no stale totals.
        /// </summary>
        private void BindData()
        {

            this.dv_grid.SummaryColumns = new string[] { };

            this.dv_grid.Rows.Clear();

            skey = this.txtkey.Text.Trim();
            DataTable dt = new DataTable();
            // A null selection (list not yet bound) or the all-networks row both give "0", which
            // drops the network condition.
            string network_id = ddlnetwork.SelectedValue==null?"0": ddlnetwork.SelectedValue.ToString();
            if (network_id != "0")
            {
                // Matches a record when either its payable network or its receivable network is
                // the selected one.
                sql2 = " and (a.yc_yfnetwork='" + network_id + "' or a.yc_ysnetwork='" + network_id + "')";
            }
            else
            {
                sql2 = "";
            }

            // The placeholder text the box starts with counts as no search, so a box never clicked
            // does not filter to records whose slip contains that text.
            if (skey != "" && skey != "输入单号查询")
            {
                sql3 = " and a.yc_chitty like '%" + skey.Replace("'", "''") + "%'";
            }
            else
            {
                sql3 = "";
            }
          
            string strquery = "p_yc a";//表名
            // The CASE expressions turn codes into labels: a value of 2 picks one label and any
            // other value picks the other. ysdx_name looks up the driver name when yc_ysdx is 2
            // and the zcorp name otherwise.
            string strcolumns = "a.*,(case a.yc_yfdx when 2 then '收件人' else '寄件人' end) yfdx,(case a.yc_ysdx when 2 then '驾驶员' else '承运商' end) ysdx,(select corp_name from p_corp where corp_id=a.yc_corp) as yfdx_name,(case a.yc_ysdx when 2 then (select driver_name from p_driver where driver_id=a.yc_driver) else (select zcorp_name from p_zcorp where zcorp_id=a.yc_zcorp) end) ysdx_name,(select network_name from p_network where network_id=a.yc_yfnetwork) as yfnetwork_name,(select network_name from p_network where network_id=a.yc_ysnetwork) as ysnetwork_name";//字段名
            string strKeyName = "a.yc_id";//主键名
            // Only the date part of each picker is formatted in, with fixed time text after it.
            // Choosing 2024-03-05 to 2024-03-07 therefore compares yc_time against '2024-03-05
            // 00.00' and '2024-03-07 24:00'.
            string strsql = sql2 + sql3  + " and a.yc_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd 00.00") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "'";
            string strOrderby = "a.yc_id desc";

            DataRetriever dr = new DataRetriever(strquery, strcolumns, strKeyName, strsql, strOrderby);
            memoryCache = new Cache(dr, 500);
            // In virtual mode, setting RowCount is enough for the grid to start asking for visible
            // cells through CellValueNeeded.
            this.dv_grid.RowCount = dr.RowCount;

            // Uses the same condition text as the grid query, so the count and the totals match
            // the rows shown. An aggregate without GROUP BY returns one row; when nothing matches,
            // the count is 0 and the sums are NULL, which ToString turns into empty text.
            string bindsql1 = "SELECT count(a.yc_id) as sumid,sum(a.yc_yfmoney) as sumyfmoney,sum(a.yc_ysmoney) as sumysmoney from p_yc a where 1=1  " + strsql;
            DataTable dt1 = con.getDT(bindsql1);
            if (dt1.Rows.Count > 0)
            {
                string sumid = "条数：" + dt1.Rows[0]["sumid"].ToString();
                string sumyfmoney = dt1.Rows[0]["sumyfmoney"].ToString();
                string sumysmoney = dt1.Rows[0]["sumysmoney"].ToString();
                // Each entry has the form "column name|text to show under that column".
                this.dv_grid.SummaryColumns = new string[] { "yc_chitty|" + sumid, "yc_yfmoney|" + sumyfmoney, "yc_ysmoney|" + sumysmoney };
            }

        }

        private void lb_add_Clicked(object sender, EventArgs e)
        {
            chittyfrm lst = new chittyfrm(0);
            DialogResult dr = lst.ShowDialog();
            if (dr == DialogResult.OK)
            {
                BindData();
            }
        }
        /// <summary>
        /// Wraps both sides in commas so that only whole ids in the comma list match. For ids
        /// "12,5", chitty_id 5 finds ",5," inside ",12,5,", while chitty_id 1 does not match ",12".
        /// The method returns true, after showing a message, when any listed id has rows in
        /// p_chitem.
        /// </summary>
        private bool judgeun(string ids)
        {
            strsql = "select chitty_id from p_chitem where charindex(','+convert(varchar(20),chitty_id)+',',','+'" + ids + "'+',')>0";
            DataTable dt = con.getDT(strsql);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("该托运单已配载或已送货，不能删除！");
                return true;
            }
            else
            {
                return false;
            }
        }
        private void lb_export_Clicked(object sender, EventArgs e)
        {
            TELRANIA.API.ExportExcel.GridExcel("签单表", dv_grid);
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            startPosition = Cursor.Position;
        }
        /// <summary>
        /// Moves the selection and the current cell to the right-clicked cell, so commands that
        /// read CurrentRow act on that row. Header clicks (index -1) are ignored.
        /// </summary>
        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //如果是右键单击，并且当前不是行首标题
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dv_grid.ClearSelection();
                dv_grid.Rows[e.RowIndex].Selected = true;//设置当前行为选定状态
                dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];//设置活动单元格
            }
        }
        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void ddlstate_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();

        }

        private void ddlsort_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();

        }

        /// <summary>
        /// Clears the placeholder when the box gets focus. Text the user typed is kept.
        /// </summary>
        private void txtkey_Enter(object sender, EventArgs e)
        {
            if (txtkey.Text == "输入单号查询")
            {
                this.txtkey.Clear();
            }
        }
        private void ff_refreshData(object sender, System.EventArgs e)
        {
            BindData();
        }
        private void Sign_listFrm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.I)
            {
                lb_export_Clicked(null,null);
            }

        }
        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // Skips a request for the index equal to RowCount, which is one past the last row.
            if(e.RowIndex==dv_grid.RowCount)
                return;
           
            string strColumnName = dv_grid.Columns[e.ColumnIndex].DataPropertyName;
            e.Value = memoryCache.RetrieveElement(e.RowIndex, strColumnName);
        }

        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null value, seen before the list is bound, is treated as option "1".
            string sss = ddltime.SelectedValue==null?"1":ddltime.SelectedValue.ToString();
            DateTime ddd = DateTime.Now;
            switch (sss)
            {
                case "1":

                    // Cases 1 and 2 set both pickers to the same day. BindData widens that single
                    // date to the whole day through its fixed time text.
                    this.txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    this.txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    break;
                case "2":
                    this.txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    this.txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    break;
                case "3":
                    // DayOfWeek formatted with "d" gives its number, with Sunday as 0, and (n + 6)
                    // % 7 is the number of days since Monday. Wednesday (3) gives 9 % 7 = 2, so
                    // the range goes back 2 days; Sunday (0) gives 6, so it goes back to the
                    // Monday before.
                    this.txtbegintime.Value = ddd.AddDays(-((Convert.ToInt32(ddd.DayOfWeek.ToString("d")) + 6) % 7));
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                    break;
                case "4":
                    // Monday to Sunday of the week before this one, as this week runs Monday to Sunday.
                    this.txtbegintime.Value = ddd.AddDays(-((Convert.ToInt32(ddd.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    // On the 17th, AddDays(1 - 17) goes back 16 days to the 1st. The end is one
                    // month later minus one day, the last day of this month.
                    this.txtbegintime.Value = ddd.AddDays(1 - ddd.Day);
                    this.txtendtime.Value = this.txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    // Parsing the "yyyy-MM-01" text gives midnight on the first of this month. One
                    // month back is the start of last month, and one day back is its last day.
                    this.txtbegintime.Value = DateTime.Parse(ddd.ToString("yyyy-MM-01")).AddMonths(-1);
                    this.txtendtime.Value = DateTime.Parse(ddd.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    this.txtbegintime.Value = new DateTime(ddd.Year, 1, 1);
                    this.txtendtime.Value = new DateTime(ddd.Year, 12, 31);
                    break;
                case "8":
                    // The same idea per year: January 1 of this year, minus one year for the start
                    // and minus one day for December 31 of last year.
                    this.txtbegintime.Value = DateTime.Parse(ddd.ToString("yyyy-01-01")).AddYears(-1);
                    this.txtendtime.Value = DateTime.Parse(ddd.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    // The format string holds no date patterns, so it yields the fixed date
                    // 1900-01-01 as an early lower bound for "all".
                    this.txtbegintime.Value = DateTime.Parse(ddd.ToString("1900-01-01"));
                    this.txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    break;
            }
            BindData();
        }

        private void ddlnetwork_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            BindData();
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void tmadd_Click(object sender, EventArgs e)
        {
            // Passing 0 opens the editor for a new record; tmupdate passes an existing id instead.
            // The list reloads only when the dialog returns OK.
            signycfrm lst = new signycfrm(0);
            DialogResult dr = lst.ShowDialog();
            if (dr == DialogResult.OK)
            {
                BindData();
            }
        }

        private void tmupdate_Click(object sender, EventArgs e)
        {
            //修改
            if (dv_grid.CurrentCell == null) { return; }
            // Reads the hidden yc_id column of the current row.
            int index = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells["yc_id"].Value));
            signycfrm lst = new signycfrm(index);
            DialogResult dr = lst.ShowDialog();
            if (dr == DialogResult.OK)
            {
                BindData();
            }
        }

        private void tmdel_Click(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null) { return; }
            if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
                // Checked again after the confirm box, since the current cell can change while the
                // dialog is open.
                if (dv_grid.CurrentCell == null) { return; }
                // Column 0 is the hidden yc_id column, the first one added to the grid.
                int index = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value));
                string cc = Convert.ToString(this.dv_grid.CurrentRow.Cells["yc_chitty"].Value);

                try
                {
                    // Any finance row in state 3 for this slip with sort yc_yf or yc_ys blocks the
                    // delete, and nothing is removed.
                    string strsql1 = "select finance_id from p_finance where finance_state=3 and finance_code='" + cc.Replace("'", "''") + "' and (finance_sort='yc_yf' or finance_sort='yc_ys')";
                    DataTable dt = con.getDT(strsql1);
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("异常已有结算，不能修改！");
                        return;
                    }
                    // One batch deletes the record and its finance rows of both sorts. Any
                    // exception from this or the check above only shows a general error message.
                    strsql = string.Format("delete from p_yc where yc_id='" + index + "';delete from p_finance where 1=1 and finance_code='" + cc.Replace("'", "''") + "' and (finance_sort='yc_yf' or finance_sort='yc_ys')");
                    con.getExec(strsql);
                    MessageBox.Show("删除成功!");
                    BindData();
                }
                catch
                {
                    MessageBox.Show("删除数据出现错误!");
                }
            }

        }

        private void tmexport_Click(object sender, EventArgs e)
        {
            TELRANIA.API.ExportExcel.GridExcel("异常表", dv_grid);
        }

        private void tmprint_Click(object sender, EventArgs e)
        {
            // Stops before building the printer when no printer is installed.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }

            DGVPrinter printer = new DGVPrinter();

            printer.Title = "异常表";
            printer.SubTitle = "";
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            // With ShowTotalPageNumber and the " / " separator, page numbers read as "current /
            // total".
            printer.ShowTotalPageNumber = true;
            printer.PageNumberInHeader = false;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "";
            printer.FooterSpacing = 15;
            printer.PageSeparator = " / ";
            printer.PageText="";

            printer.PrintPreviewDataGridView(dv_grid);

        }

        #endregion

        #region 释放资源 
        /// <summary>
        /// Frees the components container if one was created, then the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Builds the toolbar menu, the filter panel and the grid, and wires the handlers. The grid
        /// is read-only, selects whole rows, runs in virtual mode with a summary row, and formats
        /// cells with N2 so the money columns show two decimals.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(yc_listfrm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tmadd = new System.Windows.Forms.ToolStripMenuItem();
            this.tmupdate = new System.Windows.Forms.ToolStripMenuItem();
            this.tmdel = new System.Windows.Forms.ToolStripMenuItem();
            this.tmexport = new System.Windows.Forms.ToolStripMenuItem();
            this.tmprint = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ddlnetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddltime = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtendtime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtbegintime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.dv_grid = new TELRANIA.API.DataGridViewSummary();
            this.yc_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yc_chitty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yc_title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yc_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yc_yfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yfdx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yfdx_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yfnetwork_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yc_ysmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysdx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ysdx_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yc_oper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yc_remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::TELRANIA.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 27);
            this.panel1.TabIndex = 47;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmadd,
            this.tmupdate,
            this.tmdel,
            this.tmexport,
            this.tmprint});
            this.menuStrip1.Location = new System.Drawing.Point(8, 3);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(397, 24);
            this.menuStrip1.TabIndex = 45;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tmadd
            // 
            this.tmadd.Name = "tmadd";
            this.tmadd.Size = new System.Drawing.Size(60, 20);
            this.tmadd.Text = "添加(N)";
            this.tmadd.Click += new System.EventHandler(this.tmadd_Click);
            // 
            // tmupdate
            // 
            this.tmupdate.Name = "tmupdate";
            this.tmupdate.Size = new System.Drawing.Size(62, 20);
            this.tmupdate.Text = "修改(M)";
            this.tmupdate.Click += new System.EventHandler(this.tmupdate_Click);
            // 
            // tmdel
            // 
            this.tmdel.Name = "tmdel";
            this.tmdel.Size = new System.Drawing.Size(59, 20);
            this.tmdel.Text = "删除(D)";
            this.tmdel.Click += new System.EventHandler(this.tmdel_Click);
            // 
            // tmexport
            // 
            this.tmexport.Name = "tmexport";
            this.tmexport.Size = new System.Drawing.Size(58, 20);
            this.tmexport.Text = "导出(R)";
            this.tmexport.Click += new System.EventHandler(this.tmexport_Click);
            // 
            // tmprint
            // 
            this.tmprint.Name = "tmprint";
            this.tmprint.Size = new System.Drawing.Size(58, 20);
            this.tmprint.Text = "打印(T)";
            this.tmprint.Click += new System.EventHandler(this.tmprint_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox3.Image = global::TELRANIA.Properties.Resources.toolbarborder2;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(979, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(5, 27);
            this.pictureBox3.TabIndex = 44;
            this.pictureBox3.TabStop = false;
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
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.ddlnetwork);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel12);
            this.kryptonPanel2.Controls.Add(this.ddltime);
            this.kryptonPanel2.Controls.Add(this.btn_search);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel2.Controls.Add(this.txtendtime);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel2.Controls.Add(this.txtbegintime);
            this.kryptonPanel2.Controls.Add(this.txtkey);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 27);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.HeaderCustom1;
            this.kryptonPanel2.Size = new System.Drawing.Size(984, 45);
            this.kryptonPanel2.TabIndex = 49;
            // 
            // ddlnetwork
            // 
            this.ddlnetwork.DropDownWidth = 121;
            this.ddlnetwork.Location = new System.Drawing.Point(419, 14);
            this.ddlnetwork.Name = "ddlnetwork";
            this.ddlnetwork.Size = new System.Drawing.Size(90, 21);
            this.ddlnetwork.TabIndex = 1170;
            this.ddlnetwork.SelectedIndexChanged += new System.EventHandler(this.ddlnetwork_SelectedIndexChanged_1);
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel12.Location = new System.Drawing.Point(4, 12);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(91, 27);
            this.kryptonLabel12.StateCommon.LongText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateDisabled.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel12.StateNormal.LongText.Font = new System.Drawing.Font("宋体", 50F);
            this.kryptonLabel12.TabIndex = 1108;
            this.kryptonLabel12.Values.Text = "异常管理";
            // 
            // ddltime
            // 
            this.ddltime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddltime.DropDownWidth = 127;
            this.ddltime.Location = new System.Drawing.Point(99, 14);
            this.ddltime.Name = "ddltime";
            this.ddltime.Size = new System.Drawing.Size(80, 21);
            this.ddltime.TabIndex = 591;
            this.ddltime.SelectedIndexChanged += new System.EventHandler(this.ddltime_SelectedIndexChanged);
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Custom1;
            this.btn_search.Location = new System.Drawing.Point(730, 12);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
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
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(181, 14);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(35, 20);
            this.kryptonLabel4.TabIndex = 11;
            this.kryptonLabel4.Values.Text = "时间";
            // 
            // txtendtime
            // 
            this.txtendtime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtendtime.CustomFormat = "yyyy-MM-dd";
            this.txtendtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtendtime.Location = new System.Drawing.Point(330, 14);
            this.txtendtime.Name = "txtendtime";
            this.txtendtime.Size = new System.Drawing.Size(85, 21);
            this.txtendtime.TabIndex = 7;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(306, 14);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(23, 20);
            this.kryptonLabel1.TabIndex = 6;
            this.kryptonLabel1.Values.Text = "至";
            // 
            // txtbegintime
            // 
            this.txtbegintime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtbegintime.CustomFormat = "yyyy-MM-dd";
            this.txtbegintime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtbegintime.Location = new System.Drawing.Point(220, 14);
            this.txtbegintime.Name = "txtbegintime";
            this.txtbegintime.Size = new System.Drawing.Size(85, 21);
            this.txtbegintime.TabIndex = 5;
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(512, 15);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(215, 20);
            this.txtkey.TabIndex = 2;
            this.txtkey.Text = "输入单号查询";
            this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            this.dv_grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.yc_id,
            this.yc_chitty,
            this.yc_title,
            this.yc_time,
            this.yc_yfmoney,
            this.yfdx,
            this.yfdx_name,
            this.yfnetwork_name,
            this.yc_ysmoney,
            this.ysdx,
            this.ysdx_name,
            this.yc_oper,
            this.yc_remark});
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(0, 72);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(984, 290);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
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
            this.dv_grid.TabIndex = 1130;
            this.dv_grid.VirtualMode = true;
            this.dv_grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellDoubleClick);
            this.dv_grid.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dv_grid_CellValueNeeded);
            // 
            // yc_id
            // 
            this.yc_id.DataPropertyName = "yc_id";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.yc_id.DefaultCellStyle = dataGridViewCellStyle3;
            this.yc_id.HeaderText = "yc_id";
            this.yc_id.MinimumWidth = 100;
            this.yc_id.Name = "yc_id";
            this.yc_id.ReadOnly = true;
            this.yc_id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.yc_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.yc_id.Visible = false;
            // 
            // yc_chitty
            // 
            this.yc_chitty.DataPropertyName = "yc_chitty";
            this.yc_chitty.HeaderText = "托运单号";
            this.yc_chitty.Name = "yc_chitty";
            this.yc_chitty.ReadOnly = true;
            // 
            // yc_title
            // 
            this.yc_title.DataPropertyName = "yc_title";
            this.yc_title.HeaderText = "异常原因";
            this.yc_title.Name = "yc_title";
            this.yc_title.ReadOnly = true;
            // 
            // yc_time
            // 
            this.yc_time.DataPropertyName = "yc_time";
            this.yc_time.HeaderText = "时间";
            this.yc_time.Name = "yc_time";
            this.yc_time.ReadOnly = true;
            // 
            // yc_yfmoney
            // 
            this.yc_yfmoney.DataPropertyName = "yc_yfmoney";
            this.yc_yfmoney.HeaderText = "应付金额";
            this.yc_yfmoney.Name = "yc_yfmoney";
            this.yc_yfmoney.ReadOnly = true;
            // 
            // yfdx
            // 
            this.yfdx.DataPropertyName = "yfdx";
            this.yfdx.HeaderText = "应付对象";
            this.yfdx.Name = "yfdx";
            this.yfdx.ReadOnly = true;
            // 
            // yfdx_name
            // 
            this.yfdx_name.DataPropertyName = "yfdx_name";
            this.yfdx_name.HeaderText = "应付给";
            this.yfdx_name.Name = "yfdx_name";
            this.yfdx_name.ReadOnly = true;
            // 
            // yfnetwork_name
            // 
            this.yfnetwork_name.DataPropertyName = "yfnetwork_name";
            this.yfnetwork_name.HeaderText = "应付网点";
            this.yfnetwork_name.Name = "yfnetwork_name";
            this.yfnetwork_name.ReadOnly = true;
            // 
            // yc_ysmoney
            // 
            this.yc_ysmoney.DataPropertyName = "yc_ysmoney";
            this.yc_ysmoney.HeaderText = "应收金额";
            this.yc_ysmoney.Name = "yc_ysmoney";
            this.yc_ysmoney.ReadOnly = true;
            // 
            // ysdx
            // 
            this.ysdx.DataPropertyName = "ysdx";
            this.ysdx.HeaderText = "应收对象";
            this.ysdx.Name = "ysdx";
            this.ysdx.ReadOnly = true;
            // 
            // ysdx_name
            // 
            this.ysdx_name.DataPropertyName = "ysdx_name";
            this.ysdx_name.HeaderText = "应收从";
            this.ysdx_name.Name = "ysdx_name";
            this.ysdx_name.ReadOnly = true;
            // 
            // yc_oper
            // 
            this.yc_oper.DataPropertyName = "yc_oper";
            this.yc_oper.HeaderText = "操作员";
            this.yc_oper.Name = "yc_oper";
            this.yc_oper.ReadOnly = true;
            // 
            // yc_remark
            // 
            this.yc_remark.DataPropertyName = "yc_remark";
            this.yc_remark.HeaderText = "其他说明";
            this.yc_remark.Name = "yc_remark";
            this.yc_remark.ReadOnly = true;
            // 
            // yc_listfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 362);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "yc_listfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "异常管理";
            this.Load += new System.EventHandler(this.yc_listfrm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);

        }



    }
}
