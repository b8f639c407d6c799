/*
 * Lists settlement records for outlets in a virtual-mode grid, filtered by outlet, direction,
 * settlement state, an outlet-name keyword and a date range. BindData turns the filter controls
 * into SQL fragments, builds a DataRetriever and a Cache over them, sizes the grid from the
 * retriever's row count and fills the summary row from a separate totals query. Cell values are
 * pulled on demand in dv_grid_CellValueNeeded: data columns come from memoryCache, and the
 * inserted checkbox column comes from the side table dcheck. Ticked rows feed the settle, edit and
 * delete actions, and each of these ends by calling BindData and then BindData2 to rebuild the
 * grid and dcheck.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using DataTable = System.Data.DataTable;
using TELRANIA.API;
using ComponentFactory.Krypton.Toolkit;

namespace TELRANIA
{
    public partial class NetworkbillFrm : Form
    {
 
        /// <summary>
        /// Checkbox column that the Load handler inserts at index 0, so column index 0 means this
        /// column everywhere below.
        /// </summary>
        private KryptonDataGridViewCheckBoxColumn columncb = new KryptonDataGridViewCheckBoxColumn();
        string strsql = "";
        string strsql1 = "";
        string sql1 = "";
        string ssendstate = "";
        string state = "";
        string sql = "";
        /// <summary>
        /// sql2 to sql5 hold the outlet, direction, state and keyword fragments of the where
        /// clause; each one is rebuilt by every BindData call.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string ssort = "0";
        /// <summary>
        /// Trimmed contents of txtkey as of the last BindData.
        /// </summary>
        public string skey = "";
        private string sendstate = "0";
        private string tally = "0";
        /// <summary>
        /// One-column table holding the tick value of grid row i in row i, read by
        /// dv_grid_CellValueNeeded for the checkbox column.
        /// </summary>
        private DataTable dcheck = new DataTable();
        DataBaseConn con = new DataBaseConn();
        DataTable dt = new DataTable();
        /// <summary>
        /// Replaced on every BindData; cell values for data columns are served from it by row index
        /// and column name.
        /// </summary>
        private Cache memoryCache;
        protected System.Data.OleDb.OleDbConnection objConn;
        private string yess;
        private string stime;
        public NetworkbillFrm()
        {
            InitializeComponent();
            // Only the designer columns plus the inserted checkbox column are shown.
            dv_grid.AutoGenerateColumns = false;
        }

        private void NetworkbillFrm_Load(object sender, EventArgs e)
        {
            columncb.HeaderText = "选择";
            dv_grid.Columns[0].MinimumWidth = 100;
            columncb.Name = "cb_check";
            columncb.TrueValue = true;
            columncb.FalseValue = false;
            //这里是绑定列
            columncb.DataPropertyName = "cb_check";
            columncb.Width = 50;
            // The insert happens before any binding, so GetDgvToTable and the column-0 test in
            // dv_grid_CellClick see the checkbox column.
            dv_grid.Columns.Insert(0, columncb);
            // Setting a combo's DataSource can raise its SelectedIndexChanged, which calls
            // BindData before the later combos are bound; BindData reads a null SelectedValue as
            // "0" in that case.
            Bandnetwork();
            Bindtime();
            Bindanction();
            Bindstate();  
            BindData();
            BindData2();
        }

        /// <summary>
        /// 绑定网点
        /// </summary>
        private void Bandnetwork()
        {
            string strsql = "";
            // With "2" the list starts with a pseudo-entry of id 0 that BindData takes as all
            // outlets; otherwise the list holds only the user's own outlet.
            if (Login.Mainallnetwork == "2")
            {
                strsql = "select 0 as network_id,'所有网点' as network_name union all select network_id,network_name from p_network";
            }
            else
            {
                strsql = "select * from p_network where network_id='" + Login.Mainnetwork + "'";
            }
            DataSet ds = con.getDS2(strsql.ToString(), "network");
            ds.Tables["network"].NewRow();
            ddlnetwork.DisplayMember = "network_name";
            ddlnetwork.ValueMember = "network_id";
            ddlnetwork.DataSource = ds.Tables["network"];
        }
        private void Bindtime()
        {
            // Values 1 to 9 match the cases in ddltime_SelectedIndexChanged.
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
        /// <summary>
        /// 绑定收支
        /// </summary>
        private void Bindanction()
        {
            // "0" shows both directions and makes BindData sign payables; "1" and "2" are written
            // straight into the finance_anction filter.
            List<ListItem> li = new List<ListItem>();
            li.Add(new ListItem("0", "应收应付"));
            li.Add(new ListItem("1", "应收"));
            li.Add(new ListItem("2", "应付"));
            ddlanction.DisplayMember = "Text";
            ddlanction.ValueMember = "Value";
            ddlanction.DataSource = li;
        }
        /// <summary>
        /// 绑定状态
        /// </summary>
        private void Bindstate()
        {
            // The values do not equal the stored states: "1" selects finance_state '2' and "2"
            // selects '3'; "0" adds no state filter.
            List<ListItem> li = new List<ListItem>();
            li.Add(new ListItem("0", "结清状态"));
            li.Add(new ListItem("1", "未结清"));
            li.Add(new ListItem("2", "已结清"));
            ddlstate.DisplayMember = "Text";
            ddlstate.ValueMember = "Value";
            ddlstate.DataSource = li;
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // Cleared first so old totals do not stay on screen when the totals query returns no
            // row.
            dv_grid.SummaryColumns = new string[] { };         
            dv_grid.Rows.Clear();
            // "0" from any of these three combos means no filter on that field.
            string network = ddlnetwork.SelectedValue == null ? "0" : ddlnetwork.SelectedValue.ToString();
            string anction = ddlanction.SelectedValue == null ? "0" : ddlanction.SelectedValue.ToString();
            string state = ddlstate.SelectedValue == null ? "0" : ddlstate.SelectedValue.ToString();
            skey = txtkey.Text.Trim();
            DataTable drselect = new DataTable();
            if (network != "0")
            {
                sql2 = " and finance_network=" + network;
            }
            else
            {
                sql2 = "";
            }
            if (anction != "0")
            {
                sql3 = " and finance_anction=" + anction;
            }
            else
            {
                sql3 = "";
            }
            switch (state)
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
            // The placeholder text counts as no keyword.
            if (skey != "" && skey != "输入网点名称查询")
            {
                // Single quotes are doubled so the keyword stays inside the SQL string literal.
                sql5 = " and (select network_name from p_network where network_id=b.finance_network)  like '%" + skey.Replace("'", "''") + "%'";
            }
            else
            {
                sql5 = "";
            }
            string col = "";
            // With both directions shown, payables (finance_anction '2') get a leading '-' and any
            // '--' is removed: "150" becomes "-150" and "-30" becomes "--30" and then "30".
            if (anction == "0")
            {
                col = string.Format(@"b.finance_other,a.network_id,a.network_name,a.network_mobile,a.network_add,b.*,(case b.finance_state when '3' then '已结清'  else '未结清'end) state_name,(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_money AS varchar(50)), '--', '')  else b.finance_money end) money,(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_cashmoney AS varchar(50)), '--', '')  else b.finance_cashmoney end) cashmoney,(case b.finance_sort when 'network' then '期初应收' when 'stowagewxxf' then '外协费用-现付' when 'stowagewxdf' then '外协费用-到付' when 'stowagewxhf' then '外协费用-回付' when 'stowagewxmonth' then '外协费用-月结'  else b.finance_sort end) sort_name");
            }
            else
            {
                col = string.Format(@"b.finance_other,a.network_id,a.network_name,a.network_mobile,a.network_add,b.*,(case b.finance_state when '3' then '已结清'  else '未结清'end) state_name,(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,b.finance_money as  money,b.finance_cashmoney as  cashmoney,(case b.finance_sort when 'network' then '期初应收' when 'stowagewxxf' then '外协费用-现付' when 'stowagewxdf' then '外协费用-到付' when 'stowagewxhf' then '外协费用-回付' when 'stowagewxmonth' then '外协费用-月结'  else b.finance_sort end) sort_name");
            }
            string tab = "p_network a left join p_finance b on a.network_id=b.finance_tonetwork";
            string key = "b.finance_id";
            // Each fragment begins with " and", so this string can follow "where 1=1" in the
            // totals query; rows in state 0 and rows whose amount is 0.00 are left out, and the
            // range runs from the begin date at 00:00 to the end date at 24:00.
            string where = sql2 + sql3 + sql4 + sql5 + " and finance_state>0 and convert(decimal(18,2),b.finance_money)!='0.00'  and  b.finance_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd 00:00") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "'";
            string orderstr = "b.finance_id desc";
            DataRetriever rr = new DataRetriever(tab, col, key, where, orderstr); //创建rr                                                                            
            memoryCache = new Cache(rr, 500);//创建缓存功能对象，每次取500条数据到内存，页面及上下页取的数据都从内存中取，当取到最后一条时再从数据库取数再放置到内存中
            // Sets the virtual row count; values for these rows are then requested through
            // dv_grid_CellValueNeeded.
            dv_grid.RowCount = rr.RowCount;
            //统计行
            // The totals sign payables as the list does: only when both directions are shown.
            string sign = anction == "0" ? "b.finance_anction" : "0";
            // With sign set to the literal 0, the case never matches '2', so raw amounts are
            // summed. The count counts network_id over the same joined rows that the grid lists.
            string strsqlsum = @"SELECT count(a.network_id) as sumid,sum(CONVERT(decimal(18,2),(case " + sign + " when '2' then REPLACE(CAST('-'+ b.finance_money AS varchar(50)), '--', '')  else b.finance_money end))) as summoney,sum(CONVERT(decimal(18,2),(case " + sign + " when '2' then REPLACE(CAST('-'+ b.finance_cashmoney AS varchar(50)), '--', '')  else b.finance_cashmoney end))) as sumcashmoney from p_network a left join p_finance b on a.network_id=b.finance_tonetwork where 1=1  " + where;//合计字段语句
            DataTable dtheji = con.getDT(strsqlsum);
            if (dtheji.Rows.Count > 0)
            {
                #region 统计数据
                string driver_count = "条数：" + dtheji.Rows[0]["sumid"].ToString();//条数           
                string senddept_count = dtheji.Rows[0]["summoney"].ToString();//应结金额合计
                string receivedept_count = dtheji.Rows[0]["sumcashmoney"].ToString();//实结金额合计
                // Each entry is "column name|text" and puts the text under that column in the
                // summary row.
                dv_grid.SummaryColumns = new string[] { "network_name|" + driver_count, "money|" + senddept_count, "cashmoney|" + receivedept_count };
                #endregion
            }
        }
        /// <summary>
        /// 绑定数据到表格（checkbox页面）
        /// </summary>
        private void BindData2()
        {
            // Clears the old table; the next line replaces it with a new one built from the grid.
            dcheck.Clear();
            dcheck = GetDgvToTable(dv_grid);
            // The new "Checked" column is empty and moves to index 0, which pushes the copied
            // ticks to index 1. dv_grid_CellValueNeeded therefore reads "" and shows no ticks
            // until a click rebuilds dcheck.
            dcheck.Columns.Add("Checked", typeof(bool));
            dcheck.Columns["Checked"].SetOrdinal(0);
        }
        /// <summary>
        /// 日期选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection acts like "1", today.
            String nowtime = ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
            DateTime dDate = DateTime.Now;
            switch (nowtime)
            {
                case "1":                   //當天
                    // Begin and end both hold the current minute; BindData uses only their date
                    // parts, so the range covers all of today.
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));   
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    break;
                case "2"://昨天
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    break;
                case "3": //本周 
                    // DayOfWeek counts Sunday as 0. On a Wednesday (3) this goes back 2 days to
                    // Monday. On a Sunday it goes back 6 days to this Monday.
                    txtbegintime.Value = dDate.AddDays(-((Convert.ToInt32(dDate.DayOfWeek.ToString("d")) + 6) % 7));    //this Mon  
                    txtendtime.Value = txtbegintime.Value.AddDays(6);                                //this Sun  
                    break;
                case "4": //上周 
                    // This range runs Monday to Sunday. On a Wednesday, begin is 9 days back (a
                    // Monday) and end is 3 days back (a Sunday).
                    txtbegintime.Value = dDate.AddDays(-((Convert.ToInt16(dDate.DayOfWeek) + 6) % 7) - 7);            //last Mon  
                    txtendtime.Value = txtbegintime.Value.AddDays(6);         //last Sun  
                    break;
                case "5": //本月 
                    // On day 17 this goes back 16 days to the 1st; the end is the 1st plus one
                    // month minus one day.
                    txtbegintime.Value = dDate.AddDays(1 - dDate.Day);                         //first day  
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);          //last day  
                    break;
                case "6": //上月 
                    // The "yyyy-MM-01" format gives the first day of the current month. On a 15
                    // March the range runs from 1 February to the day before 1 March.
                    txtbegintime.Value = DateTime.Parse(dDate.ToString("yyyy-MM-01")).AddMonths(-1);                       //last firstday  
                    txtendtime.Value = DateTime.Parse(dDate.ToString("yyyy-MM-01")).AddDays(-1);                        //last lastday  
                    break;
                case "7": //本年 
                    txtbegintime.Value = new DateTime(dDate.Year, 1, 1);                        //first day  
                    txtendtime.Value = new DateTime(dDate.Year, 12, 31);                       //last day  
                    break;
                case "8": //上年 
                    // Same method by year: 1 January of last year through 31 December of last
                    // year.
                    txtbegintime.Value = DateTime.Parse(dDate.ToString("yyyy-01-01")).AddYears(-1);                       //last firstday  
                    txtendtime.Value = DateTime.Parse(dDate.ToString("yyyy-01-01")).AddDays(-1);                        //last lastday  
                    break;
                case "9": //所有 
                    // The format string has no date specifiers, so it produces the fixed date
                    // 1900-01-01.
                    txtbegintime.Value = DateTime.Parse(dDate.ToString("1900-01-01"));                                         //all    
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));      
                    break;
            }
            // Any change of period reloads the grid at once.
            BindData();
            BindData2();
        }
        private void lb_export_Clicked(object sender, EventArgs e)
        {        
            ExportExcel.GridExcel("网点结算表", dv_grid);
        }
        private void lb_print_Clicked(object sender, EventArgs e)
        {            
            // Returns with a message when no printer is installed, before the print preview is set
            // up.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            API.DGVPrinter print = new DGVPrinter();
            print.Title = "网点结算表";    //表格标题
            print.SubTitle = "";     //副标题设为空
            print.SubTitleFormatFlags = StringFormatFlags.LineLimit |
            StringFormatFlags.NoClip;
            print.PageNumbers = true;       //显示页脚
            print.PageNumberInHeader = false;   //页脚按加在右边
            print.ShowTotalPageNumber = true;
            print.PorportionalColumns = true;   //列宽自动
            print.HeaderCellAlignment = StringAlignment.Near;
            print.Footer = "";       //页脚
            print.FooterSpacing = 15;  //页脚后面的空格大概行数
            print.PageSeparator = " / ";
            print.PageText = "";
            print.PrintPreviewDataGridView(dv_grid);
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
            BindData2();
            txtkey.Focus();
        }

        /// <summary>
        /// Clears the placeholder text when the box gets focus, so typing does not append to it.
        /// </summary>
        private void txtkey_Enter(object sender, EventArgs e)
        {
            if (txtkey.Text.Trim() == "输入网点名称查询")
            {
                txtkey.Clear();
            }
        }

        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click selects only the clicked row and makes the clicked cell current;
            // header cells (index -1) are excluded.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dv_grid.ClearSelection();
                dv_grid.Rows[e.RowIndex].Selected = true;
                dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void ddlstate_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
            BindData2();
        }
               
        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) runs the search, and Handled keeps the key from reaching the text box.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                BindData();
                BindData2();
            }
        }

        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex != -1)
            {
                // Rebuilds dcheck from column 0 so that its single column holds the current tick
                // strings, then flips the clicked row. In virtual mode the tick shown is read back
                // from dcheck through dv_grid_CellValueNeeded.
                dcheck = GetDgvToTable(dv_grid);
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)dv_grid.Rows[e.RowIndex].Cells["cb_check"];
                bool judge = Convert.ToBoolean(cell.Value);
                if (judge)//如果原来为true，反之
                {
                    cell.Value = false;
                    dcheck.Rows[e.RowIndex][0] = "false";
                }
                else
                {
                    cell.Value = true;
                    dcheck.Rows[e.RowIndex][0] = "true";
                }
            }
        }


        /// <summary>
        /// Copies only column 0 of each grid row, as a string, into a one-column table named after
        /// that column. An empty grid gives a table with no rows.
        /// </summary>
        public static DataTable GetDgvToTable(DataGridView dgv)
        {
            //创建临时表
            DataTable tempDt = new DataTable();

            //定义临时表列（datagridview的数据模式为非绑定自定义时，才能成功运行该for循环绑定临时表列，否则报错）
            for (int i = 0; i < 1; i++)
            {
                DataColumn tempDc = new DataColumn(dgv.Columns[i].Name.ToString());
                tempDt.Columns.Add(tempDc);
            }

            //绑定临时表数据（datagridview的数据模式为非绑定时，才能成功运行该for循环绑定临时表数据，否则报错）
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataRow tempDr = tempDt.NewRow();

                //根据表格列数定义临时表列数------------如果表格列数大于临时表列数，报“索引超出了数组界限”的错误------------
                for (int j = 0; j < 1; j++)
                {
                    // Reading Value on a virtual-mode grid goes through dv_grid_CellValueNeeded.
                    tempDr[j] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
                }

                //将临时表数据添加到临时表中
                tempDt.Rows.Add(tempDr);
            }

            return tempDt;
        }

        private void ddlanction_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
            BindData2();
        }

        private void networkbillFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.I)
            {
                lb_export_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                lb_print_Clicked(null, null);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
         
               //更新记录集
                string s = "";
                string ys = "";
                for (int i = 0; i < dv_grid.Rows.Count; i++)
                {
                    // EditedFormattedValue also counts a tick that is still being edited in the
                    // cell.
                    string s0 = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();// 方法2       
                    if (s0 == "True")
                    {
                        s += dv_grid.Rows[i].Cells["finance_id"].Value.ToString() + ",";
                        // Amounts come from the money column as listed, signed when both
                        // directions are shown. Ticked ids 12 and 15 with amounts 100.00 and -30
                        // give "12,15" and "100.00|-30"; Decimal.Parse throws on a non-numeric
                        // amount.
                        ys += Decimal.Parse(dv_grid.Rows[i].Cells["money"].Value.ToString()) + "|";
                    }
                }
                // Nothing happens when no row is ticked.
                if (s.TrimEnd(',').Length > 0)
                {
                    string strid = s.TrimEnd(',');
                    BillsetFrm bf = new BillsetFrm(strid,ys.TrimEnd('|'));
                    DialogResult dr = bf.ShowDialog();
                    // The grid is reloaded only when the settle dialog returns OK.
                    if (dr == DialogResult.OK)
                    {
                        BindData();
                        BindData2();
                    }
                }
        }
      

        /// <summary>
        /// 虚拟模式下按需取单元格的值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // A row index equal to RowCount is taken as the summary row, and no value is supplied
            // for it.
            if (e.RowIndex == this.dv_grid.RowCount) //统计行时
            {
                return;
            }
            string colname = dv_grid.Columns[e.ColumnIndex].DataPropertyName;
            // cb_check and columns without a DataPropertyName are not served by the cache; they
            // take their values from dcheck instead.
            if (colname != "cb_check" && colname != "")
            {
                //从缓存中取数据
                e.Value = this.memoryCache.RetrieveElement(e.RowIndex, colname);
            }
            else
            {
                //把dcheck的值负给datagridview
                if (dcheck.Rows.Count > e.RowIndex && dcheck.Rows[e.RowIndex][0].ToString() != "")
                {
                    e.Value = dcheck.Rows[e.RowIndex][0].ToString();
                }
            }
        }

        private void tm_add_Click(object sender, EventArgs e)
        {
            // Opened with id 0, where the edit path passes a finance_id.
            IncomeFrm tf = new IncomeFrm(0, "network");
            DialogResult dr = tf.ShowDialog();
            if (dr == DialogResult.OK)
            {
                BindData();
                BindData2();
            }
        }

        private void tm_update_Click(object sender, EventArgs e)
        {
            //判断是否选择数据
            // The ticked rows are read before any dialog opens, because a save refreshes the grid
            // through ff_refreshData and clears the ticks.
            List<int> fids = new List<int>();
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                string ss = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();// 方法2       
                if (ss == "True")
                {
                    // int.Parse throws when finance_id is not an integer.
                    fids.Add(int.Parse(dv_grid.Rows[i].Cells["finance_id"].Value.ToString()));
                }
            }
            // One modal edit dialog opens per ticked row, one after another.
            foreach (int fid in fids)
            {
                IncomeFrm tf = new IncomeFrm(fid, "network");
                // A save in the dialog raises refreshData, which shows the success message and
                // reloads the grid.
                tf.refreshData += new EventHandler(ff_refreshData);
                tf.ShowDialog();
            }
        }
        void ff_refreshData(object sender, EventArgs e)
        {
            MessageBox.Show("操作成功!");
            BindData();
            BindData2();
        }

        private void tm_del_Click(object sender, EventArgs e)
        {
            //判断是否选择数据
            if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？(注意：系统自动生成的应收应付项不能删除)", "确认删除", MessageBoxButtons.OKCancel))
            {
                //更新记录集
                for (int i = 0; i < dv_grid.Rows.Count; i++)
                {
                    // Only ticked rows whose finance_other is "other" are deleted; other ticked
                    // rows are passed over without a message.
                    string s = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();// 方法2       
                    if (s == "True")
                    {
                        string fid = dv_grid.Rows[i].Cells["finance_id"].Value.ToString();
                        string ss = dv_grid.Rows[i].Cells["finance_other"].Value.ToString();
                        if (ss == "other")
                        {
                            // The id is quoted with single quotes doubled, like the keyword
                            // filter.
                            sql = "delete from p_finance where finance_id='" + fid.Replace("'", "''") + "'";                    
                            con.getDT(sql);
                        }
                    }
                }
                // The success message and reload come whether or not any row was deleted.
                MessageBox.Show("操作成功!");
                BindData();
                BindData2();
            }
            
        }

        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change of outlet reloads the grid with the new network filter.
            BindData();
            BindData2();
            BindData2();
        }
    }
}
