/*
 * Lists waybills held at a network in a virtual-mode grid, filtered by date range, network, state
 * and a search key, and lets the user export, print or change which columns show. Load sets a
 * month range, fills the time, network and state lists, then calls BindData. BindData builds SQL
 * fragments from the filters, creates a DataRetriever and a Cache over them, sets the grid's row
 * count, applies column visibility and fills the summary row from a separate totals query. The
 * grid then asks for each visible cell through CellValueNeeded, which reads from the cache. Every
 * filter change, search and accepted column dialog calls BindData again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    public partial class netstockfrm : Form
    {
        /// <summary>
        /// Replaced on every BindData call; CellValueNeeded reads every data cell from it, so it
        /// must be built before the grid's row count is set.
        /// </summary>
        private Cache memoryCache;
        private string strsql = "";
        private string strsql1 = "";
        /// <summary>
        /// Holds the date clause, whose two OleDb positional ? placeholders are filled in order
        /// with the begin and end strings passed next to the SQL.
        /// </summary>
        private string sql1 = "";

        private string ssendstate = "";
        private string stally = "";
        protected System.Data.OleDb.OleDbConnection objConn;

        private string sql = "";
        /// <summary>
        /// sql2 to sql4 hold the network, state and keyword filter fragments; each starts with
        /// "and" or is empty, so they can be appended after sql1 in any combination.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string ssort = "0";
        public string skey = "";
        private string itempro = "";
        private string itemamount = "";

        private string sendstate = "0";
        private string tally = "0";

        private string yess;
        private string stime;
        /// <summary>
        /// String-typed copy of the grid whose first column holds "true" or "false" for a checkbox
        /// column; it is emptied on each BindData.
        /// </summary>
        System.Data.DataTable dcheck = new System.Data.DataTable();

        /// <summary>
        /// Shared data helper for the network list, column settings, summary totals and the
        /// checkbox copy's source queries.
        /// </summary>
        TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();

        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn columncb = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();

        public netstockfrm()
        {
            InitializeComponent();
            // Only the designer columns appear, and each gets its value by DataPropertyName in
            // CellValueNeeded.
            dv_grid.AutoGenerateColumns = false;
        }

        private void netstockfrm_Load(object sender, EventArgs e)
        {
            // Starts the range on the first of the current month at midnight.
            txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01"));
            // Ends on the last day of this month: on day 15, AddMonths(1) gives day 15 of next
            // month and subtracting 15 days gives the last day of this month.
            txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddMonths(1).AddDays(-DateTime.Now.Day).ToString("yyyy-MM-dd HH:mm"));

            // The combo handlers call BindData, so the lists are bound before the final BindData,
            // which then runs with all three selections set.
            checkrole();
            Bindtime();
            Bandnetwork();
            Bindstate();
            BindData();
        }

        private void Bandnetwork()
        {
            string strsql = "";
            // "2" lists every network after a row with id 0, which BindData reads as no network
            // filter; otherwise only the login network is offered, so the filter is always
            // applied.
            if (Login.Mainallnetwork == "2")
            {
                strsql = "select 0 as network_id,'所有网点' as network_name union all select network_id,network_name from p_network";
            }
            else
            {
                strsql = "select * from p_network where network_id='" + Login.Mainnetwork + "'";
            }

            System.Data.DataSet objDataSet = con.getDS2(strsql.ToString(), "network");
            ddlnetwork.DisplayMember = "network_name";
            ddlnetwork.ValueMember = "network_id";
            // DataSource is set after DisplayMember and ValueMember so SelectedValue is a
            // network_id from the first selection on.
            ddlnetwork.DataSource = objDataSet.Tables["network"];
        }
        private void Bindstate()
        {
            List<API.ListItem> lt = new List<API.ListItem>();
            // Values "0" to "3" pick the state branches in BindData; "0" adds no state condition.
            lt.Add(new API.ListItem("0", "所有状态"));
            lt.Add(new API.ListItem("1", "待发车"));
            lt.Add(new API.ListItem("2", "待派送"));
            lt.Add(new API.ListItem("3", "待客户自提"));

            ddlstate.DisplayMember = "Text";
            ddlstate.ValueMember = "Value";
            ddlstate.DataSource = lt;
        }

        private void checkrole()
        {
            // Column settings stay available only when s_zdset is "1".
            if (Login.s_zdset != "1")
            {
                tm_l.Enabled = false;
            }
        }
        private void Bindtime()
        {
            List<API.ListItem> lt = new List<API.ListItem>();
            // Each value has a matching case in ddltime_SelectedIndexChanged.
            lt.Add(new API.ListItem("1", "显示当天"));
            lt.Add(new API.ListItem("2", "显示昨日"));
            lt.Add(new API.ListItem("3", "显示本周"));
            lt.Add(new API.ListItem("4", "显示上周"));
            lt.Add(new API.ListItem("5", "显示本月"));
            lt.Add(new API.ListItem("6", "显示上月"));
            lt.Add(new API.ListItem("7", "显示本年"));
            lt.Add(new API.ListItem("8", "显示去年"));
            lt.Add(new API.ListItem("9", "显示所有"));

            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = lt;
        }

        /// <summary>
        /// 数据加载绑定
        /// </summary>
        private void BindData()
        {
            // Cleared first so an empty totals result leaves no stale summary.
            this.dv_grid.SummaryColumns = new string[] {};
            dv_grid.Rows.Clear();
            // Emptying dcheck stops checkbox values from an old result showing on new rows.
            dcheck.Clear();
            skey = txtkey.Text.Trim();
            // A null SelectedValue, as before the list is bound, counts as "0".
            string snetwork = this.ddlnetwork.SelectedValue == null ? "0" : this.ddlnetwork.SelectedValue.ToString();
            string sstate = this.ddlstate.SelectedValue == null ? "0" : this.ddlstate.SelectedValue.ToString();

            if (snetwork != "0")
            {
                // A chosen network keeps only waybills whose current network is that one with
                // currentstate 2 and neither zzysstate nor signstate 2; with "0" no network
                // condition is added.
                sql2 = "and a.chitty_currentstate=2 and a.chitty_currentnetwork='" + snetwork + "' and a.chitty_zzysstate!=2 and a.chitty_signstate!=2";
            }
            else
            {
                sql2 = "";
            }

            if (sstate == "1")
            {
                // State 1 requires the current network to differ from the destination network.
                sql3 = " and a.chitty_zzysstate=1 and a.chitty_signstate!=2 and a.chitty_currentnetwork!=a.chitty_tonetwork";
            }
            else if (sstate == "2")
            {
                // States 2 and 3 share every condition except chitty_jj, which is 2 here and 1 for
                // state 3.
                sql3 = " and a.chitty_currentstate=2  and chitty_deliverstate!=2 and a.chitty_zzysstate=1 and a.chitty_signstate!=2 and (a.chitty_currentnetwork=a.chitty_tonetwork or a.chitty_zzps=2) and a.chitty_jj=2";
            }
            else if (sstate == "3")
            {
                sql3 = "and a.chitty_currentstate=2  and chitty_deliverstate!=2 and a.chitty_zzysstate=1 and a.chitty_signstate!=2 and (a.chitty_currentnetwork=a.chitty_tonetwork or a.chitty_zzps=2) and a.chitty_jj=1";
            }
            else
            {
                sql3 = "";
            }
             

            // The placeholder text counts as no key.
            if ((skey != "") && (skey != "输入单号/寄件人/收件人信息查询"))
            {
                // Doubling single quotes keeps the key inside the SQL string literal; it is
                // matched against code, phones, addresses and both corp names by subquery.
                string skeysql = skey.Replace("'", "''");
                sql4 = " and (a.chitty_code like '%" + skeysql + "%'  or a.chitty_mobile like '%" + skeysql + "%' or a.chitty_mobile2 like '%" + skeysql + "%' or a.chitty_add like '%" + skeysql + "%'  or a.chitty_add2 like '%" + skeysql + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp)  like '%" + skeysql + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp2)  like '%" + skeysql + "%')";
            }
            else
            {
                sql4 = "";
            }

            // The left join yields one row per item, so a waybill with three items gives three
            // rows before grouping.
            string tablename = "p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty";
            // Flag columns of 2 read as yes and others as no, billsort 1 to 4 map to names, and
            // pro_amount, pro_weight and pro_buck sum the item rows as text, empty when the sum is
            // not above zero.
            string columnlist = "a.*,(Case a.chitty_jj When 2 Then '派送上门'  Else '客户自提' End )AS jj_name,(Case a.chitty_dhzz When 2 Then '是'  Else '否' End )AS dhzz_name,(Case a.chitty_zzps When 2 Then '是'  Else '否' End )AS zzps_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select provincename from p_province where provinceid=a.chitty_province)+(select cityname from p_city where cityid=a.chitty_city)+(select areaname from p_area where areaid=a.chitty_area) as toarea_name,(select provincename from p_province where provinceid=a.chitty_province2)+(select cityname from p_city where cityid=a.chitty_city2)+(select areaname from p_area where areaid=a.chitty_area2)+a.chitty_add as fromarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck";
            string pkey = "a.chitty_id";
            sql1 = " and a.chitty_time between ? and ?";
            string begintime = txtbegintime.Value.ToString("yyyy-MM-dd 00:00");
            // Digits and colon are literal in a .NET format string, so the end reads as the chosen
            // day followed by 24:00, and with begin at 00:00 a range covers whole days.
            string endtime = txtendtime.Value.ToString("yyyy-MM-dd 24:00");
            // Grouping by every selected waybill column folds the joined item rows back into one
            // row per waybill.
            string wherelist = sql1 + sql2 + sql3 + sql4 + " group by a.chitty_id,a.chitty_code,a.chitty_time,a.chitty_fromnetwork,a.chitty_province,a.chitty_city,a.chitty_area,a.chitty_tonetwork,a.chitty_corp,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_dhzz,a.chitty_zzps,a.chitty_zzwb,a.chitty_kp,a.chitty_qhd,a.chitty_tranmoney,a.chitty_qhmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_zxmoney,a.chitty_bzmoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_man,a.chitty_opername,a.chitty_state,a.chitty_currentnetwork,a.chitty_currentstate,a.chitty_bgfmoney,chitty_beginnetwork,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_signstate,a.chitty_signtime,a.chitty_jj,a.chitty_signman,a.chitty_signds,a.chitty_signcard,a.chitty_signbillsort,a.chitty_signbank,a.chitty_signremark,a.chitty_signoper,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptman,a.chitty_path,a.chitty_receiptreturnsort,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptreturntime,a.chitty_receiptreturnman,a.chitty_receiptreturnmoney,a.chitty_deliverstate,a.chitty_receiptreturnnetwork,a.chitty_receiptysman,a.chitty_receiptystime,a.chitty_receiptfcman,a.chitty_receiptfctime,a.chitty_province2,a.chitty_city2,a.chitty_area2";
            string orderlist = "a.chitty_id desc";

            // The retriever gets the query parts and both time strings; its RowCount sizes the
            // virtual grid.
            DataRetriever retriever = new DataRetriever(tablename, columnlist, pkey, wherelist, orderlist, begintime, endtime);
            memoryCache = new Cache(retriever, 500);
            dv_grid.RowCount = retriever.RowCount;
            // Visibility is reapplied after every rebind, including after the column dialog closes
            // with OK.
            getColumnsText();

            // "where 1=1" lets the filter start with "and", or be empty, without changing the SQL.
            // It is the list's filter without its group by, so one row totals every listed waybill.
            string sql = "SELECT count(a.chitty_id) as sumid,sum(a.chitty_money) as summoney,SUM(a.chitty_repaymoney) as sumrepaymoney,sum(a.chitty_pickmoney) as sumpickmoney,sum(a.chitty_receiptmoney) as sumreceiptmoney,sum(a.chitty_monthmoney) as summonthmoney,sum(a.chitty_dsmoney) as sumdsmoney from p_chitty a where 1=1 " + sql1 + sql2 + sql3 + sql4;
            // The same two strings fill sql1's placeholders here.
            System.Data.DataTable ss = con.getDT(sql, begintime, endtime);
            if (ss.Rows.Count > 0)
            {
                string sumid = "票数：" + ss.Rows[0]["sumid"].ToString();
                string summoney = ss.Rows[0]["summoney"].ToString();
                string sumrepaymoney = ss.Rows[0]["sumrepaymoney"].ToString();
                string sumpickmoney = ss.Rows[0]["sumpickmoney"].ToString();
                string sumreceiptmoney = ss.Rows[0]["sumreceiptmoney"].ToString();
                string summonthmoney = ss.Rows[0]["summonthmoney"].ToString();
                string sumdsmoney = ss.Rows[0]["sumdsmoney"].ToString();

                // Each entry is "column name|text": the count goes under the waybill number column
                // and each money total under its own column.
                dv_grid.SummaryColumns = new string[] { "chitty_code|" + sumid, "chitty_money|" + summoney, "chitty_repaymoney|" + sumrepaymoney, "chitty_pickmoney|" + sumpickmoney, "chitty_receiptmoney|" + sumreceiptmoney, "chitty_monthmoney|" + summonthmoney, "chitty_dsmoney|" + sumdsmoney };
            }
        }

        /// <summary>
        /// 显示列
        /// </summary>
        public void getColumnsText()
        {
            // "netstock" is the same key passed to CosetFrm, so saved settings apply to this grid.
            string str_sql = "select * from p_Column where co_sort='netstock' order by co_id";
            System.Data.DataTable dt = con.getDT(str_sql);
            int sum = dt.Rows.Count;
            // Seeded with "0", so column 0, chitty_id, is always hidden and p_Column row k in
            // co_id order drives grid column k+1; rows 1, 0, 1 give "0101": hidden, visible,
            // hidden, visible.
            string yescolumn = "0";
            for (int k = 0; k < sum; k++)
            {
                yescolumn = yescolumn + dt.Rows[k]["co_yes"].ToString();
            }
            int c = dv_grid.Columns.Count;

            for (int a = 0; a < c; a++)
            {
                // The string must hold at least one character per grid column.
                if (yescolumn.Substring(a, 1).ToString() == "1")
                {
                    dv_grid.Columns[a].Visible = true;
                }
                else
                {
                    dv_grid.Columns[a].Visible = false;
                }
            }
        }

        /// <summary>
        /// 时间选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection counts as "1".
            stime = this.ddltime.SelectedValue == null ? "1" : this.ddltime.SelectedValue.ToString();
            System.DateTime cNow = DateTime.Now;
            switch (stime)
            {
                case "1":
                    // Begin and end are both now; BindData widens them to 00:00 and 24:00, so the
                    // whole day is shown.
                    this.txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    break;
                case "2":
                    //显示昨日
                    this.txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    this.txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    break;
                case "3":
                    //显示本周
                    this.txtbegintime.Value = cNow.AddDays(Convert.ToDouble(-Convert.ToInt16(cNow.DayOfWeek)));
                    this.txtendtime.Value = cNow.AddDays(Convert.ToDouble(6 - Convert.ToInt16(cNow.DayOfWeek)));
                    break;
                case "4":
                    //显示上周
                    this.txtbegintime.Value = cNow.AddDays(Convert.ToDouble(-Convert.ToInt16(cNow.DayOfWeek)) - 7);
                    this.txtendtime.Value = cNow.AddDays(Convert.ToDouble(6 - Convert.ToInt16(cNow.DayOfWeek)) - 7);
                    break;
                case "5":
                    //显示本月
                    this.txtbegintime.Value = cNow.AddDays(1 - cNow.Day);
                    this.txtendtime.Value = this.txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    //显示上月
                    this.txtbegintime.Value = System.DateTime.Parse(cNow.ToString("yyyy-MM-01")).AddMonths(-1);
                    this.txtendtime.Value = System.DateTime.Parse(cNow.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    //显示本年
                    this.txtbegintime.Value = new System.DateTime(cNow.Year, 1, 1);
                    this.txtendtime.Value = new System.DateTime(cNow.Year, 12, 31);
                    break;
                case "8":
                    //显示去年
                    this.txtbegintime.Value = System.DateTime.Parse(cNow.ToString("yyyy-01-01")).AddYears(-1);
                    this.txtendtime.Value = System.DateTime.Parse(cNow.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    // A fixed early start so every waybill up to today is included.
                    this.txtbegintime.Value = System.DateTime.Parse(cNow.ToString("1900-01-01"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    break;
            }
            // Every time selection reruns the query.
            BindData();

        }


        /// <summary>
        /// 搜索按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
            // Focus raises Enter on txtkey, which clears the placeholder if it is still shown.
            txtkey.Focus();
        }
        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Only the exact placeholder is cleared, so a typed key survives refocusing.
            if (txtkey.Text == "输入单号/寄件人/收件人信息查询")
            {
                txtkey.Clear();
            }
        }

        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //首先判断当前列索引是不是CheckBox列的索引并且当前行索引是否在数据集的数量范围内 
            if (e.ColumnIndex == 0 && e.RowIndex != -1)
            {
                //获取当前CheckBox列的单元格状态是否被选定，如果被选定，收选定根据记 
                //录转变成未选定，如果没被选定，收设置未选定根据记录设置为已选定 
                //虽然单元格状态被修改了，但CheckBox的绘制机制还是基于记录为选定的 
                //而不是基于单元格来进行绘制，所以要修改记录，使之同单元格的状态一致 
                dcheck = GetDgvToTable(dv_grid);
                // The checkbox cell is found by column name "cb_check", while the test above uses
                // column index 0.
                DataGridViewCheckBoxCell cb = (DataGridViewCheckBoxCell)dv_grid.Rows[e.RowIndex].Cells["cb_check"];
                bool flag = Convert.ToBoolean(cb.Value);

                if (flag)
                {
                    cb.Value = false;
                    // dcheck rows follow grid row order, since GetDgvToTable copies rows in
                    // sequence.
                    dcheck.Rows[e.RowIndex][0] = "false";
                }
                else
                {
                    cb.Value = true;
                    dcheck.Rows[e.RowIndex][0] = "true";
                }
            }
        }

        /// <summary>
        /// Copies a grid into a new table with one string column per grid column, named after it,
        /// and one row per grid row.
        /// </summary>
        public static DataTable GetDgvToTable(DataGridView dgv)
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
                    // Null becomes an empty string; in virtual mode reading Value raises
                    // CellValueNeeded, so the copy holds the cached data.
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }



        /// <summary>
        /// 查询输入关键字回车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return sent by Enter; Handled keeps it out of the text
            // box.
            const char KeyBack = (char)13;
            if (e.KeyChar == KeyBack)
            {
                e.Handled = true;
                BindData();
            }
        }

        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // A request for the row just past RowCount gets no value.
            if (e.RowIndex == dv_grid.RowCount) return;
            string field = dv_grid.Columns[e.ColumnIndex].DataPropertyName;
            if (field != "IsChecked" && field != "")
            {
                // Data cells come from the cache by row index and column name.
                e.Value = memoryCache.RetrieveElement(e.RowIndex, field);
            }
            else
            {
                // dcheck stays empty until the first checkbox click after a search.
                if (dcheck.Rows.Count > 0 && dcheck.Rows[e.RowIndex][0].ToString() != "")
                {
                    // Checkbox cells show the stored "true" or "false" string.
                    e.Value = dcheck.Rows[e.RowIndex][0].ToString();
                }
            }
        }

        private void dv_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dv_grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dv_grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
        }

        private void kryptonButton3_Click(object sender, EventArgs e)
        {
            // Reads the first cell of the first row as a boolean and shows the result.
            if (Convert.ToBoolean(dv_grid.Rows[0].Cells[0].Value))
            {
                MessageBox.Show("true");
            }
            else
            {
                MessageBox.Show("false");
            }
        }

        /// <summary>
        /// 列设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tm_l_Click(object sender, EventArgs e)
        {
            // Opens the column settings for the "netstock" key used by getColumnsText.
            CosetFrm col = new CosetFrm("netstock");
            DialogResult r = col.ShowDialog();
            if (r == DialogResult.OK)
            {
                // OK reruns BindData, which reapplies the saved column visibility.
                BindData();
            }
        }

        private void tm_export_Click(object sender, EventArgs e)
        {
            // Exports the grid under the given sheet title.
            ExportExcel.GridExcel("网点库存表", dv_grid);
        }

        private void tm_print_Click(object sender, EventArgs e)
        {
            // Stops before building a print preview when no printer is installed.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            DGVPrinter printer = new DGVPrinter();
            printer.SubTitle = "网点库存表";
            printer.SubTitleFormatFlags =System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            // Page numbers go in the footer with a total, shown as "2 / 5".
            printer.PageNumbers = true;
            printer.PageNumberInHeader = false;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = System.Drawing.StringAlignment.Near;
            printer.Footer = "";
            printer.FooterSpacing = 15;
            printer.PageSeparator = " / ";
            printer.PageText = "";
            printer.ShowTotalPageNumber = true;
            printer.PrintPreviewDataGridView(dv_grid);
        }

        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A network change reruns the query with the new network filter.
            BindData();
        }

        private void ddlstate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A state change reruns the query with the new state filter.
            BindData();
        }


    }

}
