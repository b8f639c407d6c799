/*
 * Shows customer receivable and payable finance records in a grid, filtered by network, date
 * range, kind, settlement state and a search key, and lets the user tick rows to settle, edit or
 * delete them. Filter changes, searches and completed dialogs call BindData and then BindData2, in
 * that order. BindData rebuilds the SQL filter, the row cache and the totals, and the grid reads
 * each cell from that cache through CellValueNeeded. BindData2 then resets the tick store dcheck.
 * Tick state lives in dcheck's first column as "true" or "false" strings, and the settle, edit and
 * delete actions read the ticks from the checkbox column of every grid row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.OleDb;
using ComponentFactory.Krypton.Toolkit;
using System.Data;
using Microsoft.SqlServer.Management.Smo;
using System.Web;
using System.Data.SqlClient;
using TELRANIA.API;

//功能：客户应收应付结算
namespace TELRANIA
{
	public partial class CorpbillFrm : Form
	{
		//数据连接
		protected OleDbConnection objConn;
		//参数变量
		string yess;
		/// <summary>
		/// Rebuilt by every BindData call from the current filters; CellValueNeeded reads all data
		/// cells from it by row index and column name.
		/// </summary>
		private Cache memoryCache;
		string strsql="";
		string strsql1="";
        string sql1 = "";
		String ssendstate ="";//送货方式
		String state ="";
		String sql ="";
        /// <summary>
        /// Filter fragments built by BindData, each either empty or starting with " and ", so they
        /// can be appended in any combination after a "where 1=1" clause.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
		String stime ="";//时间
		public string ssort ="0";
		/// <summary>
		/// Trimmed search text from the last BindData; the placeholder prompt counts as no search.
		/// </summary>
		public string skey ="";
		string sendstate = "0";
		string tally = "0";
		/// <summary>
		/// Tick store for the grid: column 0 holds "true", "false" or empty for each grid row in
		/// the same order, and CellValueNeeded shows it in the checkbox column. BindData2 clears it
		/// and the checkbox click handler replaces it.
		/// </summary>
		DataTable dcheck=new DataTable();
		KryptonDataGridViewCheckBoxColumn columncb = new KryptonDataGridViewCheckBoxColumn();

		TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();
		DataTable dt = new DataTable();  //实例化数据表

		public CorpbillFrm()//构造重载
		{
			//前期工作
			InitializeComponent();

            // All columns come from the designer plus the checkbox column inserted on load, and
            // cells are matched to data by DataPropertyName rather than by generated columns.
            this.dv_grid.AutoGenerateColumns = false;
		}
		
		//窗体加载事件
		void CorpbillFrm_Load(object sender, System.EventArgs e)
		{
            // The checkbox goes in at position 0 because GetDgvToTable and the click handler treat
            // column 0 as the checkbox; its DataPropertyName "cb_check" makes CellValueNeeded
            // serve it from dcheck instead of the cache.
            columncb.HeaderText = "选择";
            // This runs before the insert, so it applies to the designer's first column, which
            // then becomes column 1.
            dv_grid.Columns[0].MinimumWidth = 100;
            columncb.Name = "cb_check";
            columncb.TrueValue = true;
            columncb.FalseValue = false;
            columncb.DataPropertyName = "cb_check";
            columncb.Width = 50;
            dv_grid.Columns.Insert(0, columncb);
            // The drop-downs are bound before BindData reads their selected values; it falls back
            // to "0" when nothing is selected.
            Bandnetwork();
            Bindtime();
            Bindanction();
            Bindstate();
            BindData();
            BindData2();
		}

        void Bandnetwork()
        {
            string sql = "";
            // Users whose Mainallnetwork flag is "2" get an extra first entry with id 0, which
            // BindData treats as no network filter; others see only their own network.
            if (Login.Mainallnetwork == "2")
            {
                sql = "select 0 as network_id,'所有网点' as network_name union all select network_id,network_name from p_network";
            }
            else
            {
                sql = "select * from p_network where network_id='" + Login.Mainnetwork + "'";
            }

            System.Data.DataSet ds = con.getDS2(sql.ToString(), "network");

            //绑定网点
            ds.Tables["network"].NewRow();

            ddlnetwork.DisplayMember = "network_name";
            ddlnetwork.ValueMember = "network_id";
            ddlnetwork.DataSource = ds.Tables["network"];
        }

        void Bindtime()
        {
            // Values "1" to "9" are the cases in ddltime_SelectedIndexChanged, which turns each
            // into a begin and end date.
            System.Collections.Generic.List<TELRANIA.API.ListItem> li = new System.Collections.Generic.List<TELRANIA.API.ListItem>();
            li.Add(new TELRANIA.API.ListItem("1", "显示当天"));
            li.Add(new TELRANIA.API.ListItem("2", "显示昨日"));
            li.Add(new TELRANIA.API.ListItem("3", "显示本周"));
            li.Add(new TELRANIA.API.ListItem("4", "显示上周"));
            li.Add(new TELRANIA.API.ListItem("5", "显示本月"));
            li.Add(new TELRANIA.API.ListItem("6", "显示上月"));
            li.Add(new TELRANIA.API.ListItem("7", "显示本年"));
            li.Add(new TELRANIA.API.ListItem("8", "显示去年"));
            li.Add(new TELRANIA.API.ListItem("9", "显示所有"));
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = li;
        }
            void Bindanction()
            {
                // Value "0" adds no kind filter; "1" and "2" are matched against finance_anction,
                // and "2" rows are the ones shown as negative when both kinds are listed.
                System.Collections.Generic.List<TELRANIA.API.ListItem> li = new System.Collections.Generic.List<TELRANIA.API.ListItem>();
                li.Add(new TELRANIA.API.ListItem("0", "应收应付"));
                li.Add(new TELRANIA.API.ListItem("1", "应收"));
                li.Add(new TELRANIA.API.ListItem("2", "应付"));
                ddlanction.DisplayMember = "Text";
                ddlanction.ValueMember = "Value";
                ddlanction.DataSource = li;
            }
        void Bindstate()
        {
            // "1" filters finance_state '2' and "2" filters '3'; "0" keeps both, since BindData
            // always requires finance_state above 1.
            System.Collections.Generic.List<TELRANIA.API.ListItem> li = new System.Collections.Generic.List<TELRANIA.API.ListItem>();
            li.Add(new TELRANIA.API.ListItem("0", "结清状态"));
            li.Add(new TELRANIA.API.ListItem("1", "未结清"));
            li.Add(new TELRANIA.API.ListItem("2", "已结清"));
            ddlstate.DisplayMember = "Text";
            ddlstate.ValueMember = "Value";
            ddlstate.DataSource = li;
        }

        void BindData()
        {
            // Totals and rows are cleared first, so when the totals query returns no row, no old
            // totals stay on screen.
            dv_grid.SummaryColumns = new string[0];
            dv_grid.Rows.Clear();  //清空当前所有行

            string ddlnetwork1 = ddlnetwork.SelectedValue == null ? "0" : ddlnetwork.SelectedValue.ToString();
            string ddlanction1 = ddlanction.SelectedValue == null ? "0" : ddlanction.SelectedValue.ToString();
            string ddlstate1 = ddlstate.SelectedValue == null ? "0" : ddlstate.SelectedValue.ToString();
            skey = txtkey.Text.Trim();

            System.Data.DataTable dt = new System.Data.DataTable();

            if (ddlnetwork1 != "0")
            {
                sql2 = " and finance_network=" + ddlnetwork1;
            }
            else
            {
                sql2 = "";
            }
            if (ddlanction1 != "0")
            {
                sql3 = " and finance_anction=" + ddlanction1;
            }
            else
            {
                sql3 = "";
            }
            switch (ddlstate1)
            {
                case "0":
                    sql4 = "";
                    break;
                case "1":
                    sql4 = " and  b.finance_state='2'";
                    break;
                case "2":
                    sql4 = " and  b.finance_state='3'";
                    break;
            }
            if (skey != "" && skey != "输入客户名称/电话/助记码查询")
            {
                // Single quotes are doubled, so a key like O'Neil becomes O''Neil inside the SQL
                // literal; the key is matched as a substring of the customer's name, mnemonic code
                // or mobile.
                string skeysql = skey.Replace("'", "''");
                sql5 = " and ((select corp_name from p_corp where corp_id=b.finance_corp)  like '%" + skeysql + "%' or (select corp_zjm from p_corp where corp_id=b.finance_corp)  like '%" + skeysql + "%' or (select corp_mobile from p_corp where corp_id=b.finance_corp)  like '%" + skeysql + "%')";
            }
            else
            {
                sql5 = "";
            }
            string strsql1 = "";
            // When both kinds are listed, payable rows (finance_anction '2') get '-' prefixed to
            // money and cashmoney, and '--' is removed so an already negative amount turns
            // positive: '150' becomes '-150' and '-20' becomes '20'. With one kind selected,
            // amounts show as stored.
            if (ddlanction1 == "0")
            {
                strsql1 = string.Format("b.finance_other,a.corp_id,a.corp_name,a.corp_mobile,a.corp_add,b.*,(case b.finance_state when '3' then '已结清'  else '未结清'end) state_name,(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_money AS varchar(50)), '--', '')  else b.finance_money end) money,(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_cashmoney AS varchar(50)), '--', '')  else b.finance_cashmoney end) cashmoney,(case b.finance_sort when 'corp' then '期初应收' when 'orderrepay' then '应收运费-现付' when 'orderpick' then '应收运费-到付' when 'orderreceipt' then '应收运费-回单付' when 'ordermonth' then '应收运费-月结'  when 'orderds' then '应收代收货款' when 'orderdssxf' then '应收代收手续费' when 'orderbgf' then '应收保管费' when 'yc_yf' then '应付赔偿'  else  b.finance_sort end) sort_name");
            }
            else
            {
                strsql1 = string.Format("b.finance_other,a.corp_id,a.corp_name,a.corp_mobile,a.corp_add,b.*,(case b.finance_state when '3' then '已结清'  else '未结清'end) state_name,(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,b.finance_money as  money,b.finance_cashmoney as  cashmoney,(case b.finance_sort when 'corp' then '期初应收' when 'orderrepay' then '应收运费-现付' when 'orderpick' then '应收运费-到付' when 'orderreceipt' then '应收运费-回单付' when 'ordermonth' then '应收运费-月结'  when 'orderds' then '应收代收货款' when 'orderdssxf' then '应收代收手续费' when 'orderbgf' then '应收保管费' when 'yc_yf' then '应付赔偿'  else  b.finance_sort end) sort_name");
            }
            string strTable = "p_corp a left join p_finance b on a.corp_id=b.finance_corp";
            string strKey = "b.finance_id";
            // Rows need finance_state above 1 and an amount that is non-zero at two decimals. The
            // date range uses only the date parts of the two pickers, from the start of the begin
            // day to the end of the end day, so the times set by the time drop-down don't narrow
            // it.
            string strwhere = sql2 + sql3 + sql4 + sql5 + " and finance_state>1 and convert(decimal(18,2),b.finance_money)!='0.00'  and  b.finance_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd 00:00") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "'";
            string strOrder = "b.finance_id desc";
            //实例化手写DataRetriever类（创建数据检索器对象）
            DataRetriever dr = new DataRetriever(strTable, strsql1, strKey, strwhere, strOrder);
            // Setting RowCount from the retriever makes the grid ask for each displayed cell
            // through CellValueNeeded, which reads this cache.
            memoryCache = new Cache(dr, 500);
            this.dv_grid.RowCount = dr.RowCount;

            // Totals use the same where fragment as the rows but always apply the payable sign
            // flip, whatever kind is selected: a receivable of 100 and a payable of 30 give
            // summoney 70.
            string  strSqLl = "SELECT count(a.corp_id) as sumid,sum(CONVERT(decimal(18,2),(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_money AS varchar(50)), '--', '')  else b.finance_money end))) as summoney,sum(CONVERT(decimal(18,2),(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_cashmoney AS varchar(50)), '--', '')  else b.finance_cashmoney end))) as sumcashmoney from p_corp a left join p_finance b on a.corp_id=b.finance_corp where 1=1  " + strwhere;
            DataTable dts = con.getDT(strSqLl);
            string ssumid = "";
            string ssummoney = "";
            string ssumcashmoney = "";
            if (dts.Rows.Count > 0)
            {
                ssumid = "条数：" + dts.Rows[0]["sumid"].ToString();
                ssummoney = dts.Rows[0]["summoney"].ToString();
                ssumcashmoney = dts.Rows[0]["sumcashmoney"].ToString();

                // Each entry joins a grid column name and the text shown for it with '|'.
                this.dv_grid.SummaryColumns = new string[] { "corp_name|" + ssumid, "money|" + ssummoney, "cashmoney|" + ssumcashmoney };
            }
        }

        void BindData2()
        {
            // Because rows are cleared first, CellValueNeeded finds no ticks while GetDgvToTable
            // reads the grid, so the copy holds empty strings. The added Checked column, moved to
            // position 0, is empty for every row, so all checkboxes show unticked after each
            // rebind.
            dcheck.Clear();
            //当前数据转datatale
            dcheck = GetDgvToTable(dv_grid);
            //datatable新加一列
            dcheck.Columns.Add("Checked", typeof(bool));
            dcheck.Columns["Checked"].SetOrdinal(0);
        }

        /// <summary>
        /// DataGridView导出到dataTable
        /// </summary>
        /// <param name="dgv">要转换的DataGridView</param>
        /// <returns>将DataGridView数据转为数据表</returns>
        public static DataTable GetDgvToTable(DataGridView dgv)
        {
            // Only the grid's first column is copied, since both loops stop at index 1. The table
            // column takes that grid column's Name, and each row holds its value as a string,
            // empty for null. Reading a cell value raises CellValueNeeded in this grid, so the
            // copy reflects the current tick store.
            DataTable dt = new DataTable();

            //获取列标题
            for (int count = 0; count < 1; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }

            //获取列里边的数据
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < 1; countsub++)
                {
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

		//时间筛选
		void ddltime_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // Falls back to "1" (today) when nothing is selected.
            string type = ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
          
            DateTime dt = DateTime.Now;
            switch (type)
            {
                case "1"://当天
                    // Both ends get the same day; BindData widens them to the whole day.
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    break;
                case "2"://昨日
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    break;
                case "3"://本周
                    // (DayOfWeek + 6) % 7 counts days since Monday: Sunday 0 gives 6 and Wednesday
                    // 3 gives 2, so begin is this week's Monday and end is the Sunday six days
                    // later.
                    txtbegintime.Value = dt.AddDays(-((Convert.ToInt32(dt.DayOfWeek.ToString("d")) + 6) % 7));
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "4":
                    // The same Monday moved back seven more days, giving last week from Monday to
                    // Sunday.
                    txtbegintime.Value = dt.AddDays(-((Convert.ToInt32(dt.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "5"://本月
                    // On 14 February, adding 1 - 14 = -13 days gives 1 February; adding a month
                    // and subtracting a day then gives the last day of February in any year.
                    txtbegintime.Value = dt.AddDays(1 - dt.Day);
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    // Starting from the 1st of the current month, a month earlier is the 1st of
                    // last month and a day earlier is its last day.
                    txtbegintime.Value = System.DateTime.Parse(dt.ToString("yyyy-MM-01")).AddMonths(-1);
                    txtendtime.Value = System.DateTime.Parse(dt.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7"://本年
                    txtbegintime.Value = new DateTime(dt.Year, 1, 1);
                    txtendtime.Value = new DateTime(dt.Year, 12, 31);
                    break;
                case "8":
                    // Starting from 1 January of this year, a year earlier is 1 January of last
                    // year and a day earlier is 31 December of last year.
                    txtbegintime.Value = System.DateTime.Parse(dt.ToString("yyyy-01-01")).AddYears(-1);
                    txtendtime.Value = System.DateTime.Parse(dt.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    // The format holds only literal characters, so this always parses to 1 January
                    // 1900, used as an open start.
                    txtbegintime.Value = System.DateTime.Parse(dt.ToString("1900-01-01"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    break;
            }
            // Every range change reloads the rows and resets the ticks.
            BindData();
            BindData2();
		}
		
		//导出
		void lb_export_Clicked(object sender, System.EventArgs e)
		{
            TELRANIA.API.ExportExcel.GridExcel( "客户应收应付表", dv_grid);
		}
		//打印
		void lb_print_Clicked(object sender, System.EventArgs e)
		{
			// The preview isn't opened when no printer is installed.
			if(PrinterSettings.InstalledPrinters.Count <= 0)
			{
				MessageBox.Show("没有找到打印机!");
				return;
			}
            TELRANIA.API.DGVPrinter printer = new TELRANIA.API.DGVPrinter();

            printer.Title = "客户应收应付表";
            printer.SubTitle = "";
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.ShowTotalPageNumber = true;
            printer.PageNumberInHeader = false;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "";
            printer.FooterSpacing = 15; 
            printer.PageSeparator = " / ";
            printer.PageText = "";

            printer.PrintPreviewDataGridView(this.dv_grid);
		}
		
		 #region "搜索"
		 //搜索
		void btn_search_Click(object sender, System.EventArgs e)
		{
			 BindData();  //查询最新数据
             BindData2();
             txtkey.Focus();
		}
		
		void txtkey_Enter(object sender, System.EventArgs e)
		{
			// Clears the placeholder on focus so typing doesn't append to it.
			if(this.txtkey.Text.Trim()=="输入客户名称/电话/助记码查询")
			{
				this.txtkey.Clear();
			}
		}
		 #endregion
		
		   //右键选中行
        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click on a data cell, not a header, selects only that row and makes that
            // cell current.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                this.dv_grid.ClearSelection();
                dv_grid.Rows[e.RowIndex].Selected = true;
                dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
		
		void ddlstate_SelectedIndexChanged(object sender, System.EventArgs e)
		{  
            BindData();
            BindData2();
		}

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) runs the search; setting Handled stops the text box from
            // processing the key further.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                BindData();
                BindData2();
            }
        }

        //选择CHECKBOX
        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the checkbox column of a data row toggle a tick.
            if (e.ColumnIndex == 0 && e.RowIndex != -1)
            {
               
                //选择前先复制当前DATAGRIDVIEW,然后再选择，最后复制到浅Grid
                dcheck = GetDgvToTable(dv_grid);
                // The cell value comes from CellValueNeeded, so a row with no stored tick reads as
                // null and counts as unticked. The new state goes to the cell and, as a string, to
                // the fresh copy, which CellValueNeeded serves from then on.
                DataGridViewCheckBoxCell cellChk = (DataGridViewCheckBoxCell)dv_grid.Rows[e.RowIndex].Cells["cb_check"];
                if (Convert.ToBoolean(cellChk.Value) == true)
                {
                    cellChk.Value = false;
                    dcheck.Rows[e.RowIndex][0] = "false";
                }
                else
                {
                    cellChk.Value = true;
                    dcheck.Rows[e.RowIndex][0] = "true";
                }
                dv1.DataSource = dcheck;

            }
        }

        private void ddlanction_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
            BindData2();
        }

        /// <summary>
        /// 键盘快捷键操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CorpbillFrm_KeyDown(object sender, KeyEventArgs e)
        {
            //导出
            if (e.Control && e.KeyCode == Keys.I)
            {
                // The shortcuts call the click handlers with null arguments, which those handlers
                // don't use.
                this.lb_export_Clicked(null, null);
                return;
            }
            //打印
            if (e.Control && e.KeyCode == Keys.P)
            {
                this.lb_print_Clicked(null, null);
                return;
            }
        }

        void btn_ok_Click(object sender, EventArgs e)
        {
            // Ticked rows are gathered into two parallel strings: ids joined by commas and
            // displayed money joined by '|'. Ticked rows 12 (100.00) and 15 (-30.00) give "12,15"
            // and "100.00|-30.00"; with both kinds listed the money is the signed value. Nothing
            // opens when no row is ticked.
            string sfinanceid = "";
            string summoney = "";
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                // EditedFormattedValue includes a checkbox change still being edited; its text is
                // "True" when ticked.
                string sCheck = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                if (sCheck == "True")
                {
                    sfinanceid = sfinanceid + dv_grid.Rows[i].Cells["finance_id"].Value.ToString() + ",";
                    summoney = summoney + decimal.Parse(dv_grid.Rows[i].Cells["money"].Value.ToString()) + "|";
                }
            }

            if (sfinanceid.TrimEnd(',').Length > 0)
            {
                string id = sfinanceid.TrimEnd(',');
                BillsetFrm ff = new BillsetFrm(id,summoney.TrimEnd('|'));
                DialogResult dr = ff.ShowDialog();

                // Reloads only when the dialog returns OK; the reload also clears all ticks.
                if (dr == DialogResult.OK)
                {
                    BindData();  //查询最新数据
                    BindData2();
                }
            }
        }

        void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // A request for the row index equal to RowCount gets no value.
            if (e.RowIndex == dv_grid.RowCount) { return; }
            string columName = dv_grid.Columns[e.ColumnIndex].DataPropertyName;
            // Columns with a data field read from the cache. The checkbox column, and any column
            // without a DataPropertyName, read the tick store and get no value when that row has
            // none.
            if (columName != "cb_check" && columName != "")
            {
                e.Value = memoryCache.RetrieveElement(e.RowIndex, columName);
            }
            else  //复选
            {
                if (dcheck.Rows.Count > e.RowIndex && dcheck.Rows[e.RowIndex][0].ToString() != "")
                {
                    e.Value = dcheck.Rows[e.RowIndex][0].ToString();
                }
            }
        }

        void tm_add_Click(object sender, EventArgs e)
        {
            // Reloads only when the dialog returns OK.
            IncomeFrm ff = new IncomeFrm(0,"corp");
            DialogResult dr2 = ff.ShowDialog();
            if (dr2 == DialogResult.OK)
            {
                BindData();  //查询最新数据
                BindData2();
            }
        }

        void tm_update_Click(object sender, EventArgs e)
        {
            // The ticked rows are read before any dialog opens: a save refreshes the grid and clears
            // the ticks.
            List<int> ids = new List<int>();
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                string sCheck = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                if (sCheck == "True")
                {
                    ids.Add(int.Parse(dv_grid.Rows[i].Cells["finance_id"].Value.ToString()));
                }
            }
            // Opens one modal dialog per ticked id in turn, and each save reloads through
            // ff_refreshData.
            foreach (int sfinance_id in ids)
            {
                IncomeFrm ff = new IncomeFrm(sfinance_id, "corp");
                ff.refreshData += new EventHandler(ff_refreshData);
                ff.ShowDialog();
            }
        }

        /// <summary>
        /// Runs after each save in an edit dialog; it shows a message and reloads, which also
        /// clears the ticks.
        /// </summary>
        void ff_refreshData(object sender, EventArgs e)
        {
            MessageBox.Show("操作成功!");
            BindData();  
            BindData2();
        }

        void tm_del_Click(object sender, EventArgs e)
        {
            //提示是否删除
            DialogResult dResult = MessageBox.Show("确认要删除此数据吗？(注意：系统自动生成的应收应付项不能删除)", "确认删除", MessageBoxButtons.OKCancel);
            // A ticked row is deleted only if its finance_other value is "other"; other ticked
            // rows are skipped without notice, and the success message appears either way.
            if (dResult == DialogResult.OK)//如果用户点击“确定”按钮
            {
                // The grid isn't reloaded until after the loop, so row indices stay valid while
                // rows are deleted.
                for (int i = 0; i < dv_grid.Rows.Count; i++)
                {
                    string sCheck = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                    if (sCheck == "True")
                    {
                        string sfinance_id = dv_grid.Rows[i].Cells["finance_id"].Value.ToString();
                        string sfinance_other = dv_grid.Rows[i].Cells["finance_other"].Value.ToString();
                       
                        if (sfinance_other == "other")
                        {
                            //执行SQL语句
                            sql = "delete from p_finance where finance_id='" + sfinance_id + "'";
                            con.getDT(sql);
                        }
                    }
                }
                MessageBox.Show("操作成功!");
                BindData();  //查询最新数据
                BindData2();
            }
        }

        void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the network reloads the rows and resets the ticks.
            BindData();
            BindData2();
        }
	}
}
