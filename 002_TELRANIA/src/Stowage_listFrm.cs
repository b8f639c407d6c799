/*
 * Lists dispatch records from p_stowage in the upper grid and the consignments loaded on the
 * selected dispatch in the lower grid, with filtering, totals, delete, export and print. On load
 * the form applies the permission flags from Login, fills the period and network dropdowns, and
 * sets column visibility; BindData then runs the search. BindData stores its filter fragments in
 * the shared fields sql2, sql3 and sql4. The same filter feeds both a virtual-mode row source read
 * through memoryCache and an aggregate query for the summary row. Clicking or right-clicking a row
 * calls Binditem with that row's s_code. Adding and editing are handed to a host control two
 * levels up.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using TELRANIA.API;
using ComponentFactory.Krypton.Toolkit;
using System.Collections.Generic;

namespace TELRANIA
{
    /// <summary>
    /// Keeps its state in fields that BindData rewrites on each refresh, so handlers should read
    /// filters and rows only after BindData has run.
    /// </summary>
    public class Stowage_listFrm : Form
    {
        /// <summary>
        /// Replaced on every BindData call, with the current DataRetriever and 500 as its second
        /// argument; dv_grid_CellValueNeeded reads every upper-grid cell through it, so it is null
        /// until the first BindData.
        /// </summary>
        Cache memoryCache;//内存缓存，用于保存本会话中读出的数据
        /// <summary>
        /// Written only when contextMenuStrip1 opens; holds the cursor's screen position at that
        /// moment.
        /// </summary>
        private System.Drawing.Point startPosition;//保存右击鼠标点位置
        /// <summary>
        /// Holds the last consignment query built by Binditem.
        /// </summary>
        private String sql;
        /// <summary>
        /// sql2, sql3 and sql4 are WHERE fragments that each start with " and " or are empty, so
        /// BindData can concatenate them straight after a base condition.
        /// </summary>
        public String sql2 = "";
        public String sql3 = "";
        public String sql4 = "";
        public String sql5 = "";
        public String beginnetwork = "0";
        public String fromnetwork = "0";
        public String state = "0";
        /// <summary>
        /// Trimmed search text from txtkey, refreshed at the start of each BindData.
        /// </summary>
        public String key = "";
        /// <summary>
        /// strsql, strsql1 and strsql3 are scratch buffers for the '|'-separated statement list
        /// built in lb_del_Clicked.
        /// </summary>
        private String strsql;
        private String strsql1;
        private String strsql2;
        private String strsql3;
        /// <summary>
        /// All reads in this form go through this helper; lb_del_Clicked also takes its connection
        /// string from it to open its own transaction.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Opened only inside lb_del_Clicked and closed in its finally block.
        /// </summary>
        protected OleDbConnection objConn;
        private string yess;
        /// <summary>
        /// Consignment code of the item currently being processed by the delete loop.
        /// </summary>
        private string item_chitty = "";
        
        public Stowage_listFrm()
        {
            // The designer must run before the grids are touched, because it creates them.
            InitializeComponent();
            // With auto-generation off, only the designer columns appear, each matched to a result
            // column through DataPropertyName; extra columns from a.* or b.* stay hidden.
            dv_grid.AutoGenerateColumns = false;
            dv_grid2.AutoGenerateColumns = false;
        }

        private void Stowage_listFrm_Load(object sender, EventArgs e)
        {
      
            // Start of the default range: day 1 of the current month, at midnight, because the
            // format string keeps only year and month.
            txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01"));
            // End of the default range: on day 17 of a 30-day month, AddMonths(1) gives day 17 of
            // next month, and subtracting 17 days gives day 30 of this month.
            txtendtime.Value =
             Convert.ToDateTime(DateTime.Now.AddMonths(1).AddDays(-DateTime.Now.Day).ToString("yyyy-MM-dd HH:mm"));

            // checkrole runs first so the menu reflects the user's rights before any data loads.
            // Bandnetwork must run before BindData, because BindData reads
            // ddlnetwork.SelectedValue for the network filter.
            checkrole();
            Bindtime();
            Bandnetwork();
            getColumnsText2();
            BindData();
        }
        //绑定网点名称
        private void Bandnetwork()
        {
            // Users whose Mainallnetwork flag is "2" get an extra first row with id 0 for all
            // networks; BindData treats 0 as no network filter. Everyone else sees only their own
            // network.
            String network_sql = "";
            if (Login.Mainallnetwork == "2")
            {
                network_sql = "select 0 as network_id,'所有网点' as network_name union all select network_id,network_name from p_network";
            }
            else
            {
                network_sql = "select * from p_network where network_id='" + Login.Mainnetwork + "'";
            }
            // The table name "network" passed here is the key used to read the table back from the
            // DataSet.
            DataSet ds = con.getDS2(network_sql.ToString(), "network");
            DataRow dr = ds.Tables["network"].NewRow();
            // Display and value members are set before DataSource so the combo shows network names
            // and reports network_id as SelectedValue.
            ddlnetwork.DisplayMember = "network_name";
            ddlnetwork.ValueMember = "network_id";
            ddlnetwork.DataSource = ds.Tables["network"];
        }

        //绑定时间
        private void Bindtime()
        {

            // The keys "1" to "9" must match the case labels in ddltime_SelectedIndexChanged. They
            // cover today, yesterday, this and last week, this and last month, this and last year,
            // and all records.
            List<ListItem> items = new List<ListItem>();
            items.Add(new ListItem("1", "显示当天"));
            items.Add(new ListItem("2", "显示昨日"));
            items.Add(new ListItem("3", "显示本周"));
            items.Add(new ListItem("4", "显示上周"));
            items.Add(new ListItem("5", "显示本月"));
            items.Add(new ListItem("6", "显示上月"));
            items.Add(new ListItem("7", "显示本年"));
            items.Add(new ListItem("8", "显示去年"));
            items.Add(new ListItem("9", "显示所有"));
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = items;
        }

        //检查权限
        private void checkrole()
        {
            // Each permission flag counts as granted only when it equals "1".
            // Stowage_listFrm_KeyDown checks the same flags again for the keyboard shortcuts, so
            // both places must change together.
            if (Login.s_stowageadd != "1")
            {
                tm_add.Enabled = false;
            }
            // Without update rights the edit item stays enabled but is relabelled as view;
            // lb_update_Clicked still opens the record.
            if (Login.s_stowageupdate != "1") // 浏览
            {
                tm_update.Text = "查看(E)";
            }
            if (Login.s_stowagedel != "1")
            {
                tm_del.Enabled = false;
            }
            if (Login.s_stowageexportprint != "1")
            {
                tm_export.Enabled = false;
                tm_print.Enabled = false;
            }
            if (Login.s_zdset != "1") // 列设置
            {
                tm_l.Enabled = false;
            }
        }

        //绑定DATAGRID
        private void BindData()
        {
            // The summary row is cleared at the start and refilled only when the totals query
            // returns a row.
            dv_grid.SummaryColumns = new String[] { };
            key = txtkey.Text.Trim();
            DataTable dt = new DataTable();
            // A null SelectedValue, before the network combo is bound, is treated like "0", which
            // means all networks.
            String sql7 = ddlnetwork.SelectedValue == null ? "0" : ddlnetwork.SelectedValue.ToString();
            if (sql7 != "0")
            {
                sql2 = " and a.s_fromnetwork='" + sql7 + "'";
            }
            else
            {
                sql2 = "";
            }
            // "All arrived" keeps dispatches with no item whose item_arstate is 1; otherwise, in
            // transit, it keeps those with at least one. A dispatch with no items at all therefore
            // appears only under "all arrived".
            if (rbdd.Checked)
            {
                sql3 = " and (select count(item_id) from p_stowageitem  where item_code=a.s_code and item_arstate=1)=0";
            }
            else
            {
                sql3 = " and (select count(item_id) from p_stowageitem  where item_code=a.s_code and item_arstate=1)>0";
            }
            // The placeholder text counts as no keyword. Single quotes are doubled so the keyword
            // stays inside the SQL string literal. One keyword is matched against the code, plate,
            // driver name (looked up by subquery), mobile and remark.
            if (key != "" && key != "输入单号/车辆号/驾驶员/备注查询")
            {
                String keysql = key.Replace("'", "''");
                sql4 = " and (a.s_code like '%" + keysql + "%' or a.s_carcode like '%" + keysql + "%'  " +
                " or (select driver_name from p_driver where driver_id=a.s_driver)  like '%" + keysql + "%' " +
                " or a.s_mobile like '%"+keysql+"%' or a.s_remark like '%"+keysql+"%')";
            }
            else
            {
                sql4 = "";
            }
            dv_grid.SummaryColumns = new String[] { };
            // Existing rows are cleared before RowCount is set again from the new data source.
            dv_grid.Rows.Clear();

            // Arguments, in order: aliased table, select list, key column, WHERE fragment (it
            // starts with " and "), and sort order. sortname maps s_sort 2 to the
            // distribution-centre label and anything else to the destination-network label. zsum
            // counts every item on the dispatch; dsum counts items whose item_arstate is 2.
            DataRetriever dr = new DataRetriever("p_stowage a", "a.*,(Case a.s_sort When 2 " +
                " Then '集散中心分拨'  Else '目的地网点' End )AS sortname," +
                "(select network_name from p_network where network_id=a.s_fromnetwork) as fromnetworkname," +
                "(select network_name from p_network where network_id=a.s_tonetwork) as tonetworkname," +
                "(select network_name from p_network where network_id=a.s_wxnetwork) as wxnetworkname," +
                "(select driver_name from p_driver where driver_id=a.s_driver)as drivername," +
                "(select count(item_id) from p_stowageitem left join p_chitty c on c.chitty_code=item_chitty where item_code=a.s_code)as zsum," +
                "(select count(item_id) from p_stowageitem where item_code=a.s_code and item_arstate=2) as dsum",
                "a.s_id", sql2 + sql3 + sql4 + " and a.s_time between '" +
                txtbegintime.Value.ToString("yyyy-MM-dd 00.00") + "' and '" +
                txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "'", "a.s_id desc");
            // memoryCache must be replaced before RowCount is set, because the virtual-mode grid
            // requests cell values for the new rows through dv_grid_CellValueNeeded.
            memoryCache = new Cache(dr, 500);
            dv_grid.RowCount = dr.RowCount;
            
            // Column visibility is applied again on every refresh, so changes made in the column
            // setup dialog take effect on the next BindData.
            getColumnsText();
            // Uses the same sql2, sql3 and sql4 fragments and the same date window as the
            // DataRetriever, so the totals describe exactly the listed rows; a change to one
            // filter must be made in both places.
            string dvsql = "SELECT count(a.s_id) as sumid,sum(a.s_money) as summoney,SUM(a.s_xfmoney) as sumxfmoney,sum(a.s_dfmoney) as sumdfmoney,sum(a.s_hfmoney) as sumhfmoney,sum(a.s_monthmoney) as summonthmoney,sum(a.s_zxmoney) as sumzxmoney,SUM(a.s_zxxfmoney) as sumzxxfmoney,sum(a.s_zxdfmoney) as sumzxdfmoney,sum(a.s_zxhfmoney) as sumzxhfmoney,sum(a.s_zxmonthmoney) as sumzxmonthmoney,sum(a.s_wxmoney) as sumwxmoney,SUM(a.s_wxxfmoney) as sumwxxfmoney,sum(a.s_wxdfmoney) as sumwxdfmoney,sum(a.s_wxhfmoney) as sumwxhfmoney,sum(a.s_wxmonthmoney) as sumwxmonthmoney,sum(a.s_othermoney) as sumothermoney,SUM(a.s_otherxfmoney) as sumotherxfmoney,sum(a.s_otherdfmoney) as sumotherdfmoney,sum(a.s_otherhfmoney) as sumotherhfmoney,sum(a.s_othermonthmoney) as sumothermonthmoney from p_stowage a where 1=1 "
            + sql2 + sql3 + sql4 + " and a.s_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd 00.00") + "' and '" +
                txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "'";
            DataTable dm = con.getDT(dvsql);
            if (dm.Rows.Count > 0)
            {
                // The s_code column of the summary row carries the record count with a count label
                // in front of it.
                String summoneycount = "票数：" + dm.Rows[0]["sumid"].ToString();
                String summoney = dm.Rows[0]["summoney"].ToString();
                String sumxfmoney = dm.Rows[0]["sumxfmoney"].ToString();
                String sumdfmoney = dm.Rows[0]["sumdfmoney"].ToString();
                String sumhfmoney = dm.Rows[0]["sumhfmoney"].ToString();
                String summonthmoney = dm.Rows[0]["summonthmoney"].ToString();

                String sumzxmoney = dm.Rows[0]["sumzxmoney"].ToString();
                String sumzxxfmoney = dm.Rows[0]["sumzxxfmoney"].ToString();
                String sumzxdfmoney = dm.Rows[0]["sumzxdfmoney"].ToString();
                String sumzxhfmoney = dm.Rows[0]["sumzxhfmoney"].ToString();
                String sumzxmonthmoney = dm.Rows[0]["sumzxmonthmoney"].ToString();

                String sumwxmoney = dm.Rows[0]["sumwxmoney"].ToString();
                String sumwxxfmoney = dm.Rows[0]["sumwxxfmoney"].ToString();
                String sumwxdfmoney = dm.Rows[0]["sumwxdfmoney"].ToString();
                String sumwxhfmoney = dm.Rows[0]["sumwxhfmoney"].ToString();
                String sumwxmonthmoney = dm.Rows[0]["sumwxmonthmoney"].ToString();

                String sumothermoney = dm.Rows[0]["sumothermoney"].ToString();
                String sumotherxfmoney = dm.Rows[0]["sumotherxfmoney"].ToString();
                String sumotherdfmoney = dm.Rows[0]["sumotherdfmoney"].ToString();
                String sumotherhfmoney = dm.Rows[0]["sumotherhfmoney"].ToString();
                String sumothermonthmoney = dm.Rows[0]["sumothermonthmoney"].ToString();

                // Each entry is a dv_grid column name, a '|' and the text to show in the summary
                // row under that column.
                dv_grid.SummaryColumns = new string[] { "s_code|" + summoneycount, "s_money|" + summoney, "s_xfmoney|" + sumxfmoney, "s_dfmoney|" + sumdfmoney, "s_hfmoney|" + sumhfmoney, "s_monthmoney|" + summonthmoney, "s_zxmoney|" + sumzxmoney, "s_zxxfmoney|" + sumzxxfmoney, "s_zxdfmoney|" + sumzxdfmoney,"s_zxhfmoney|"+sumzxhfmoney,"s_zxmonthmoney|"+sumzxmonthmoney,"s_wxmoney|"+sumwxmoney,"s_wxxfmoney|"+sumwxxfmoney, "s_wxdfmoney|"+sumwxdfmoney, "s_wxhfmoney|"+sumwxhfmoney, "s_wxmonthmoney|"+sumwxmonthmoney, "s_othermoney|"+sumothermoney, "s_otherxfmoney|"+sumotherxfmoney, "s_otherdfmoney|"+sumotherdfmoney, "s_otherhfmoney|"+sumotherhfmoney, "s_othermonthmoney|"+sumothermonthmoney };
            }
        }

        //绑定DATAGRID2
        private void Binditem(String code)
        {
            DataTable dt = new DataTable();
            // A null code becomes an empty code. After a delete, Binditem("") is called so the
            // lower grid is reloaded for a dispatch code that matches no current dispatch.
            String codesql = code == null ? "" : code.Replace("'", "''");
            // Joins each item to its consignment b and to that consignment's goods lines c. It
            // builds the sender address from the *2 province, city and area lookups plus
            // chitty_add, and labels the flags (2 means yes or door delivery). billsort 1 to 4
            // maps to pay now, pay on pickup, receipt pay and monthly. The goods totals are shown
            // as text and are blank unless the sum is positive: lines with 3 and 2 pieces give
            // "5.00". The GROUP BY folds the goods-line join back to one row per item, so any new
            // column selected from a or b must also be added to that list.
            sql = string.Format("select a.*,b.*,(select provincename from p_province where provinceid=b.chitty_province2)+(select cityname from p_city where cityid=b.chitty_city2)+(select areaname from p_area where areaid=b.chitty_area2)+b.chitty_add as fromarea_name,(Case b.chitty_jj When 2 Then '派送上门'  Else '客户自提' End )AS jj_name,(Case b.chitty_dhzz When 2 Then '是'  Else '否' End )AS dhzz_name,(Case b.chitty_zzps When 2 Then '是'  Else '否' End )AS zzps_name,(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结' " +
            " Else '其他' End )AS billsort_name," +
            "(select network_name from p_network where network_id=b.chitty_fromnetwork)as fromnetwork_name," +
            "(select provincename from p_province where provinceid=b.chitty_province)+(select cityname from p_city where cityid=b.chitty_city)+(select areaname from p_area where areaid=b.chitty_area) as toarea_name," +
            "(select network_name from p_network where network_id=b.chitty_tonetwork)as tonetwork_name," +
            "(select staff_name from p_staff where staff_id=b.chitty_man)as man_name," +
            "(select corp_name from p_corp where corp_id=b.chitty_corp)as corp_name," +
            "(select corp_name from p_corp where corp_id=b.chitty_corp2)as corp_name2," +
            "(select top 1 item_name = dbo.f_str(b.chitty_code)) as pro_name,"+
            "(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as pro_pack,"+
            "(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0 " +
            " then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_amount," +
            "(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0 " +
            " then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_weight," +
            "(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0 " +
            " then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_buck " +
             " from p_stowageitem a left join p_chitty b on b.chitty_code=a.item_chitty " +
             " left join p_chittyitem c on b.chitty_code=c.item_chitty where 1=1 and a.item_code='" + codesql + "' " +
             " group by b.chitty_id,b.chitty_code,b.chitty_time,b.chitty_fromnetwork,b.chitty_province,b.chitty_city" +
             ",b.chitty_area,b.chitty_tonetwork,b.chitty_corp,b.chitty_mobile,b.chitty_add,b.chitty_corp2" +
             ",b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_dhzz,b.chitty_zzps,b.chitty_zzwb" +
             ",b.chitty_kp,b.chitty_qhd,b.chitty_tranmoney,b.chitty_qhmoney,b.chitty_delivermoney,b.chitty_insure" +
             ",b.chitty_insuremoney,b.chitty_zxmoney,b.chitty_bzmoney,b.chitty_othermoney,b.chitty_money" +
             ",b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney" +
             ",b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_man,b.chitty_opername,b.chitty_state" +
             ",b.chitty_currentnetwork,b.chitty_currentstate,b.chitty_bgfmoney,chitty_beginnetwork,b.chitty_zzyscode" +
             ",b.chitty_zzysstate,b.chitty_signstate,b.chitty_signtime,b.chitty_jj,b.chitty_signman" +
             ",b.chitty_signds,b.chitty_signcard,b.chitty_signbillsort,b.chitty_signbank,b.chitty_signremark" +
             ",b.chitty_signoper,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptman" +
             ",b.chitty_path,b.chitty_receiptreturnsort,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode" +
             ",b.chitty_receiptreturntime,b.chitty_receiptreturnman,b.chitty_receiptreturnmoney" +
             ",b.chitty_deliverstate,b.chitty_receiptreturnnetwork,b.chitty_receiptysman,b.chitty_receiptystime" +
             ",b.chitty_receiptfcman,b.chitty_receiptfctime,b.chitty_province2,b.chitty_city2,b.chitty_area2,a.item_id" +
             ",a.item_chitty,a.item_code,a.item_tonetwork,a.item_arstate,a.item_artime,a.item_aroper" +
             ",a.item_arremark " +
             " order by a.item_id asc ");
            // The lower grid is a plain bound grid, not virtual, so replacing DataSource refreshes
            // it completely.
            dt = con.getDT(sql);
            dv_grid2.DataSource = dt;

        }

        //添加调度单
        private void lb_add_Clicked(object sender, EventArgs e)
        {
            // Hands off to the container two levels up. It must hold controls named txtformname,
            // txtformid and button1; an empty txtformid is what separates adding from editing.
            Control c = this.Parent.Parent;
            c.Controls["txtformname"].Text = "stowage";
            c.Controls["txtformid"].Text = "";
            Button btn = c.Controls["button1"] as Button;
            btn.PerformClick();
        }
        //刷新DATAGRID
        private void ff_refreshData2(object sender, EventArgs e)
        {
            BindData();
        }

        //修改发车单
        private void lb_update_Clicked(object sender, EventArgs e)
        {
            // Editing passes the dispatch code, s_code, rather than s_id.
            if (dv_grid.CurrentCell == null) { return; }
            String sids = Convert.ToString(dv_grid.CurrentRow.Cells["s_code"].Value);
            Control c = this.Parent.Parent;
            c.Controls["txtformname"].Text = "stowage";
            c.Controls["txtformid"].Text = sids;
            Button btn = c.Controls["button1"] as Button;
            btn.PerformClick();
        }

        //修改刷新返回原来定位
        private void ff_refreshDataupdate(object sender, EventArgs e)
        {
            // The code is read before BindData, because BindData clears the rows and resets
            // RowCount, which loses the current row.
            if (dv_grid.CurrentCell == null) { return; }
            String sids = dv_grid.CurrentRow.Cells["s_code"].Value.ToString();
            BindData();
            // Every row is scanned, and each cell read goes through dv_grid_CellValueNeeded and
            // memoryCache. If the code is no longer listed, no row ends up selected.
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                if (dv_grid.Rows[i].Cells["s_code"].Value.ToString() == sids)
                {
                    dv_grid.CurrentCell = dv_grid.Rows[i].Cells["s_code"];
                    dv_grid.Rows[i].Selected = true;
                }
                else
                {
                    dv_grid.Rows[i].Selected = false;
                }
            }
        }

        //刷新DATAGRID
        private void ff_refreshData(object sender, EventArgs e)
        {
            BindData();
        }

        //删除调度单
        private void lb_del_Clicked(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null) { return; }
            strsql1 = "";
            strsql = "";
            String sid = Convert.ToString(dv_grid.CurrentRow.Cells["s_id"].Value);
            String scode = Convert.ToString(dv_grid.CurrentRow.Cells["s_code"].Value);
            // The dispatch's origin network; the consignments on it are set back to this network
            // below.
            String fromnetwork = Convert.ToString(dv_grid.CurrentRow.Cells["s_fromnetwork"].Value);
            // An empty code or a cancelled confirmation leaves everything unchanged.
            if (scode != "" && DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
                String scodesql = scode.Replace("'", "''");
                // Any item with item_arstate 2 blocks the whole delete; the message runs the same
                // query again to report how many items are blocking it.
                String sql3 = "select item_id from p_stowageitem where item_code='" + scodesql + "' and item_arstate=2";
                DataTable dt8 = con.getDT(sql3);
                if (dt8.Rows.Count > 0)
                {
                    MessageBox.Show("有" + con.getDT(sql3).Rows.Count.ToString() + "票已到货，不能删除！");
                    return;
                }
 
                // A fresh connection is opened for each delete, and only statements sent through
                // myCmd run inside its transaction.
                objConn = new OleDbConnection(con.GetConnectionString());
                OleDbCommand myCmd = new OleDbCommand();
                myCmd.Connection = objConn;
                try
                {
                if (objConn.State != ConnectionState.Open)
                {
                    objConn.Open();
                }
                // For OleDb, the command's Transaction must be the connection's pending
                // transaction before ExecuteNonQuery, so it is assigned straight after
                // BeginTransaction.
                myCmd.Transaction = objConn.BeginTransaction();
                String sql4 = "select item_chitty from p_stowageitem where item_code='" + scodesql + "'";
                DataTable dt2 = con.getDT(sql4);
                String sqldj = "select count(item_id) from p_stowageitem where item_code='" + scodesql + "'";
                DataTable dtdj = con.getDT(sqldj);

                // The loop bound comes from a count query with the same filter as dt2. For
                // example, 3 items produce 3 update statements, each ending in '|'.
                for (int j = 0; j < int.Parse(dtdj.Rows[0][0].ToString()); j++) //取出字段里的数据在替换表里的数据
                {
                    item_chitty = dt2.Rows[j][0].ToString();
                    // Each consignment on the dispatch gets the dispatch's origin network as its
                    // current network and '2' as its current state.
                    strsql1 = strsql1 + "update p_chitty set chitty_currentnetwork='" + fromnetwork.Replace("'", "''") + "',chitty_currentstate='2' where  chitty_code='" + item_chitty.Replace("'", "''") + "'"+"|";
 
                }
                String sqlfin = "delete from p_finance where  finance_code='" + scodesql + "'"+"|";
                strsql3 = "delete from p_ordertrance where ot_code='" + scodesql + "'"+"|";
                String sqlstitem = "delete from p_stowageitem where item_code='" + scodesql + "'"+"|";
                String sqlst = "delete from p_stowage where s_code='" + scodesql + "'";
                // The order is consignment updates, finance rows, tracking rows, dispatch items, then
                // the dispatch itself. Every piece but the last ends with '|', so Split yields no
                // empty trailing command. A '|' inside a code or network id would split a
                // statement in two.
                strsql = strsql1 + sqlfin + strsql3 + sqlstitem + sqlst;
                string[] sqlss = strsql.Split('|');   //分成几个数组来执行
                foreach (string sq in sqlss)
                {
                    // Statements run in the built order, so the consignment updates happen before
                    // the item rows that link them to the dispatch are deleted.
                    myCmd.CommandText = sq;
                    myCmd.ExecuteNonQuery();
                }

                // Committed only after every statement has succeeded.
                myCmd.Transaction.Commit();
                }
                catch
                {
                    // A failure rolls back and rethrows, so neither the success message nor the
                    // refresh below runs; the finally block still closes the connection.
                    if (myCmd.Transaction != null && myCmd.Transaction.Connection != null) { myCmd.Transaction.Rollback(); }
                    throw;
                }
                finally
                {
                    objConn.Close();
                }
                MessageBox.Show("操作成功!");
                // After the delete the list is re-queried, the lower grid is reloaded for an empty
                // code, and then filled again for whichever row is current; the handler ignores
                // its null arguments.
                BindData();
                Binditem("");
                dv_grid_CellClick(null, null);
            }
        }

        //导出EXECL
        private void lb_export_Clicked(object sender, EventArgs e)
        {
            // Exports dv_grid with the current column layout and rows.
            ExportExcel.GridExcel("配载发车单", this.dv_grid);
        }

        //打印
        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // Printing stops early when no printer is installed.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            { MessageBox.Show("没找到打印机!"); return; }
            DGVPrinter print = new DGVPrinter();
            print.Title = "配载发车单";
            print.SubTitle = "";
            print.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            print.PageNumbers = true;
            print.PageNumberInHeader = false;
            // Columns are scaled to fit the page width; the page number appears in the footer as
            // "n / total".
            print.PorportionalColumns = true;
            print.HeaderCellAlignment = StringAlignment.Near;
            print.Footer = "";
            print.FooterSpacing = 15;
            print.PageSeparator = " / ";
            print.PageText = "";
            print.ShowTotalPageNumber = true;
            print.PrintPreviewDataGridView(dv_grid);
        }

        //查询
        private void btn_search_Clicked(object sender, EventArgs e)
        {
            BindData();
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Records the cursor's screen position when the upper grid's context menu opens.
            startPosition = System.Windows.Forms.Cursor.Position;//记录右击鼠标点

        }

        //当鼠标在单元格按下，且是右键时，定位选定的单元格为当前单元格
        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            // Right-click selects the row under the cursor first, so the context-menu Delete acts
            // on that row. A click on the row header (column index below 0) falls back to the
            // first visible column, and the lower grid is reloaded to match.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                dv_grid.ClearSelection();
                dv_grid.Rows[e.RowIndex].Selected = true;
                dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex >= 0 ? e.ColumnIndex : dv_grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible).Index];
                dv_grid_CellClick(null, null);
            }
        }

        //条件改变后操作
        private void ddlbeginnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            // These three handlers re-query whenever their filter changes.
            BindData();
        }
        private void ddlendnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }
        private void ddlstate_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        // 搜索输入
        private void txtkey_Enter(object sender, EventArgs e)
        {

            // Wired to both Enter and Click, so the placeholder is cleared however the box is
            // entered; typed text is kept.
            if (txtkey.Text == "输入单号/车辆号/驾驶员/备注查询")
            {
                txtkey.Clear();
            }
        }

        // 运单信息连动
        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Loads the lower grid using the selected dispatch's s_code.
            if (dv_grid.CurrentCell == null) { return; }
            String sids = Convert.ToString(dv_grid.CurrentRow.Cells["s_id"].Value);
            String scode = Convert.ToString(dv_grid.CurrentRow.Cells["s_code"].Value);
            Binditem(scode);
        }

        //查询条件选择某显示或待发
        private void rbdd_CheckedChanged(object sender, EventArgs e)
        {
            // rbdd and rbtz share a panel and both call BindData, so switching between them raises
            // one CheckedChanged on each and queries twice.
            BindData();
        }

        private void rbtz_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        //----------以下有关datagridview滚动条和添加列等

        private void dv_grid_Scroll(object sender, ScrollEventArgs e) //滚动条滚动事件
        {
            // Returns at once when every row fits on screen or the grid is empty.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount || dv_grid.Rows.Count == 0) //如果datagridview一次显示的行数 = datagridview行数，或没有行
            {
                return;
            }
            if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "") //如果最后一行的第一列不为空，添加一新行
            {
                // Adds an item to bindingSource1 when the last row's first cell holds a value.
                bindingSource1.AddNew();
            }
        }

        private void dv_grid_SizeChanged(object sender, EventArgs e) //当窗体大小改变时
        {
            // Only acts when all rows fit on screen.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount) //如果datagridview一次显示的行数 = datagridview行数
            {
                if (dv_grid.Rows.Count == 0)
                {
                    return;
                }
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "") //如果datagridview最后一行第一列的值为空
                {
                    // Removes the last bindingSource1 item when the last row's first cell is
                    // empty.
                    bindingSource1.RemoveAt(dv_grid.Rows.Count - 1); //移除最后一行，防止出现当DATAGRID大于页面时出现多余的空行
                }
            }

        }

        //查询时间选择
        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection, while the combo is still being bound, falls back to today.
            switch (ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString())
            {
                case "1":  // 今日
                    // Both pickers get the same day; BindData uses only the date parts, so the
                    // range is that single day.
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    break;
                case "2":  // 昨天
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    break;
                case "3": // 本周
                    DateTime time = DateTime.Now;
                    // The week runs Monday to Sunday, with Sunday counted as 7. On a Wednesday (3)
                    // this is AddDays(-2), giving Monday; on a Sunday it is AddDays(-6).
                    txtbegintime.Value = time.AddDays(1 - (time.DayOfWeek == DayOfWeek.Sunday ? 7 : Convert.ToInt32(time.DayOfWeek.ToString("d"))));
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;

                case "4": // 上周
                    // On a Wednesday (3), (3+6)%7 is 2, so the offset is -9, the previous Monday;
                    // on a Sunday (0), (0+6)%7 is 6, so the offset is -13.
                    DateTime time4 = DateTime.Now;
                    // Monday to Sunday of the week before this one, as this week runs Monday to Sunday.
                    txtbegintime.Value = time4.AddDays(-((Convert.ToInt32(time4.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;

                case "5":     //本月
                    DateTime time1 = DateTime.Now;
                    // On day 17, AddDays(-16) gives day 1; the end date is one month after that,
                    // minus a day, which is the month's last day.
                    txtbegintime.Value = time1.AddDays(1 - time1.Day);
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":       //上月
                    DateTime time2 = DateTime.Now;
                    // Start is one month before the first of this month; end is the day before the
                    // first of this month.
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Parse(time2.ToString("yyyy-MM-01")).AddMonths(-1));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Parse(time2.ToString("yyyy-MM-01")).AddDays(-1));
                    break;
                case "7":     //本年
                    DateTime time9 = DateTime.Now;
                    // Calendar year from January 1 to December 31.
                    txtbegintime.Value = new DateTime(time9.Year, 1, 1);
                    txtendtime.Value = new DateTime(time9.Year, 12, 31);
                    break;
                case "8":     //去年
                    DateTime time8 = DateTime.Now;
                    // Start is one year before January 1 of this year; end is the day before it,
                    // December 31 of last year.
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Parse(time8.ToString("yyyy-01-01")).AddYears(-1));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Parse(time8.ToString("yyyy-01-01")).AddDays(-1));
                    break;
                case "9":     //所有
                    DateTime time3 = DateTime.Now;
                    // The format string is all literal characters, so the start is a fixed early
                    // date and the end is now.
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Parse(time3.ToString("1900-01-01")));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    break;
            }
            // Every period change re-queries with the new pickers.
            BindData();
        }
                   
        // 字段设置
        private void cm_coset_Click(object sender, EventArgs e)
        {
            // Opens the column setup for the lower grid; on OK it reloads the items of the current
            // row, or of an empty code when no row is current.
            CosetFrm coset = new CosetFrm("stowageitem");
            DialogResult dr = coset.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string sids;
                if (dv_grid.CurrentCell == null) { sids = ""; } else
                {
                    sids = Convert.ToString(dv_grid.CurrentRow.Cells["s_code"].Value);
 
                }
                Binditem(sids);
            }
        }
                
        private void Stowage_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts reach the form before the focused control. Each
            // one checks the same Login flag as checkrole, because calling a handler directly
            // ignores the menu item's Enabled state.
            if (e.Control && e.KeyCode == Keys.N && Login.s_stowageadd == "1")
            {
                lb_add_Clicked(null, null);
                return;
            }
            // Unlike the menu, which only relabels the edit item, Ctrl+E requires update rights.
            if (e.Control && e.KeyCode == Keys.E && Login.s_stowageupdate == "1")
            {
                lb_update_Clicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.D && Login.s_stowagedel == "1")
            {
                lb_del_Clicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.I && Login.s_stowageexportprint == "1")
            {
                lb_export_Clicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.P && Login.s_stowageexportprint == "1")
            {
                lb_print_Clicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.L && Login.s_zdset == "1")
            {
                tm_l_Click(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.A && Login.s_zdset == "1")
            {
                tml1_Click(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.B && Login.s_zdset == "1")
            {
                tml2_Click(null, null);
            }
        }

        // 列设置显示菜单
        private void tm_l_Click(object sender, EventArgs e)
        {
            // Opens the submenu holding the two column-setup entries.
            tm_l.ShowDropDown();
        }

        //发车单DataGird显示隐藏列的功能
        public void getColumnsText()
        {
            // Builds a flag string of "0" followed by each co_yes value in co_id order, so column
            // i takes the flag at index i and column 0 is always hidden. Flags 1, 0, 1 give
            // "0101": column 1 shown, 2 hidden, 3 shown. Each co_yes must be exactly one character
            // to keep the flags aligned.
            string strsql;
            strsql = "select * from p_Column where co_sort='stowage' order by co_id";
            DataTable dt = con.getDT(strsql);
            int max = dt.Rows.Count;
            string yesql = "0";
            for (int i = 0; i < max; i++)
            {
                yesql = yesql + dt.Rows[i]["co_yes"].ToString();
            }
            int num = dv_grid.Columns.Count;
            // Stops one short of the last column, so s_fromnetwork keeps its designer visibility.
            // Substring throws if p_Column holds fewer rows than this loop needs.
            for (int i = 0; i < num - 1; i++)
            {
                if (yesql.Substring(i, 1) == "1")
                {
                    dv_grid.Columns[i].Visible = true;
                }
                else
                {
                    dv_grid.Columns[i].Visible = false;
                }
            }
        }

        //托运单DataGird显示隐藏列的功能
        public void getColumnsText2()
        {
            // Same flag scheme for the lower grid, but every column is covered, so chitty_id at
            // index 0 is always hidden.
            string strsql;
            strsql = "select * from p_Column where co_sort='stowageitem' order by co_id";
            DataTable dt = con.getDT(strsql);
            int max = dt.Rows.Count;
            string yesql = "0";
            for (int i = 0; i < max; i++)
            {
                yesql = yesql + dt.Rows[i]["co_yes"].ToString();
            }
            int num = dv_grid2.Columns.Count;
            // Needs at least one p_Column row per column after the first, or Substring throws.
            for (int i = 0; i < num; i++)
            {
                if (yesql.Substring(i, 1) == "1")
                {
                    dv_grid2.Columns[i].Visible = true;
                }
                else
                {
                    dv_grid2.Columns[i].Visible = false;
                }
            }
        }
        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // Ignores a request for the row index equal to RowCount; otherwise it reads the cell
            // from memoryCache by the column's DataPropertyName.
            if (e.RowIndex == dv_grid.RowCount) return;
            string columnName = dv_grid.Columns[e.ColumnIndex].DataPropertyName;
            e.Value = memoryCache.RetrieveElement(e.RowIndex, columnName);

        }

        private void tml1_Click(object sender, EventArgs e)
        {
            // Column setup for the upper grid; on OK, BindData re-queries and calls getColumnsText
            // again.
            CosetFrm coset = new CosetFrm("stowage");
            DialogResult dr = coset.ShowDialog();
            if (dr == DialogResult.OK)
            {
                BindData();
            }
        }

        // 字段设置
        private void tml2_Click(object sender, EventArgs e)
        {
            // Column setup for the lower grid; on OK, only its visibility is applied again and its
            // data is not reloaded.
            CosetFrm coset = new CosetFrm("stowageitem");
            DialogResult dr = coset.ShowDialog();
            if (dr == DialogResult.OK)
            {
                getColumnsText2();
            }
        }
        // 网点名称改变事件
        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A network change re-queries with the new network filter.
            BindData();
        }


        protected override void Dispose(bool disposing)
        {
            // Frees the designer component container, which holds the context menus and the
            // binding source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: filter panel on top, the upper grid filling the middle in virtual
        /// mode, and the lower grid in a tab docked at the bottom. It also wires the grid, menu and
        /// filter events and sets KeyPreview for the shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddlnetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.ddltime = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtendtime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtbegintime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbtz = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbdd = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.pro_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_mprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_rebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemamount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customTabControl1 = new System.Windows.Forms.CustomTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dv_grid2 = new TELRANIA.API.DataGridViewSummary();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cm_coset = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sm_fc = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_del = new System.Windows.Forms.ToolStripMenuItem();
            this.s_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sortname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fromnetworkname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tonetworkname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_towaynetworkname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_carcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drivername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zsum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dsum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_xfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_dfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_hfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_monthmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_zxname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_zxmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_zxxfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_zxdfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_zxhfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_zxmonthmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wxnetworkname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_wxmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_wxxfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_wxdfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_wxhfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_wxmonthmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_othermoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_otherxfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_otherdfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_otherhfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_othermonthmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_oper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_fromnetwork = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.kryptonTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.dv_grid = new TELRANIA.API.DataGridViewSummary();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tm_add = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_update = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_del = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_l = new System.Windows.Forms.ToolStripMenuItem();
            this.tml1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tml2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_export = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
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
            this.dhzz_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zzps_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qhd_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jj_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_tranmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_qhmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_delivermoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_zxmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_bzmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_insure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_insuremoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_dsmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_dssxfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_othermoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billsort_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_repaymoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_pickmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_receiptmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_monthmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.man_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_opername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).BeginInit();
            this.panel2.SuspendLayout();
            this.customTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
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
            this.kryptonPanel2.Controls.Add(this.panel2);
            this.kryptonPanel2.Controls.Add(this.btn_search);
            this.kryptonPanel2.Controls.Add(this.txtkey);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 27);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel2.Size = new System.Drawing.Size(920, 45);
            this.kryptonPanel2.TabIndex = 55;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLabel12.Location = new System.Drawing.Point(7, 10);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(91, 27);
            this.kryptonLabel12.StateCommon.LongText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateDisabled.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel12.StateNormal.LongText.Font = new System.Drawing.Font("宋体", 50F);
            this.kryptonLabel12.TabIndex = 1115;
            this.kryptonLabel12.Values.Text = "发车管理";
            // 
            // ddlnetwork
            // 
            this.ddlnetwork.DropDownWidth = 121;
            this.ddlnetwork.Location = new System.Drawing.Point(418, 13);
            this.ddlnetwork.Name = "ddlnetwork";
            this.ddlnetwork.Size = new System.Drawing.Size(90, 21);
            this.ddlnetwork.TabIndex = 1114;
            this.ddlnetwork.SelectedIndexChanged += new System.EventHandler(this.ddlnetwork_SelectedIndexChanged);
            // 
            // ddltime
            // 
            this.ddltime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddltime.DropDownWidth = 127;
            this.ddltime.Location = new System.Drawing.Point(99, 11);
            this.ddltime.Name = "ddltime";
            this.ddltime.Size = new System.Drawing.Size(80, 21);
            this.ddltime.TabIndex = 596;
            this.ddltime.SelectedIndexChanged += new System.EventHandler(this.ddltime_SelectedIndexChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(181, 13);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(35, 20);
            this.kryptonLabel4.TabIndex = 595;
            this.kryptonLabel4.Values.Text = "时间";
            // 
            // txtendtime
            // 
            this.txtendtime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtendtime.CustomFormat = "yyyy-MM-dd";
            this.txtendtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtendtime.Location = new System.Drawing.Point(330, 12);
            this.txtendtime.Name = "txtendtime";
            this.txtendtime.Size = new System.Drawing.Size(85, 21);
            this.txtendtime.TabIndex = 594;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(306, 13);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(23, 20);
            this.kryptonLabel1.TabIndex = 593;
            this.kryptonLabel1.Values.Text = "至";
            // 
            // txtbegintime
            // 
            this.txtbegintime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txtbegintime.CustomFormat = "yyyy-MM-dd";
            this.txtbegintime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtbegintime.Location = new System.Drawing.Point(220, 12);
            this.txtbegintime.Name = "txtbegintime";
            this.txtbegintime.Size = new System.Drawing.Size(85, 21);
            this.txtbegintime.TabIndex = 592;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.rbtz);
            this.panel2.Controls.Add(this.rbdd);
            this.panel2.Location = new System.Drawing.Point(499, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(145, 25);
            this.panel2.TabIndex = 584;
            // 
            // rbtz
            // 
            this.rbtz.Checked = true;
            this.rbtz.Location = new System.Drawing.Point(13, 2);
            this.rbtz.Name = "rbtz";
            this.rbtz.Size = new System.Drawing.Size(47, 20);
            this.rbtz.TabIndex = 234;
            this.rbtz.Values.Text = "在途";
            this.rbtz.CheckedChanged += new System.EventHandler(this.rbtz_CheckedChanged);
            // 
            // rbdd
            // 
            this.rbdd.Location = new System.Drawing.Point(77, 3);
            this.rbdd.Name = "rbdd";
            this.rbdd.Size = new System.Drawing.Size(72, 20);
            this.rbdd.TabIndex = 235;
            this.rbdd.Values.Text = "全部到达";
            this.rbdd.CheckedChanged += new System.EventHandler(this.rbdd_CheckedChanged);
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btn_search.Location = new System.Drawing.Point(860, 11);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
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
            this.btn_search.Click += new System.EventHandler(this.btn_search_Clicked);
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(660, 14);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(197, 20);
            this.txtkey.TabIndex = 2;
            this.txtkey.Text = "输入单号/车辆号/驾驶员/备注查询";
            this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
            this.txtkey.Click += new System.EventHandler(this.txtkey_Enter);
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
            this.customTabControl1.Location = new System.Drawing.Point(0, 154);
            this.customTabControl1.Name = "customTabControl1";
            this.customTabControl1.SelectedIndex = 0;
            this.customTabControl1.Size = new System.Drawing.Size(920, 203);
            this.customTabControl1.TabIndex = 64;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.dv_grid2);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(912, 176);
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
            this.dhzz_name,
            this.zzps_name,
            this.qhd_name,
            this.kp_name,
            this.jj_name,
            this.chitty_tranmoney,
            this.chitty_qhmoney,
            this.chitty_delivermoney,
            this.chitty_zxmoney,
            this.chitty_bzmoney,
            this.chitty_insure,
            this.chitty_insuremoney,
            this.chitty_dsmoney,
            this.chitty_dssxfmoney,
            this.chitty_othermoney,
            this.chitty_money,
            this.billsort_name,
            this.chitty_repaymoney,
            this.chitty_pickmoney,
            this.chitty_receiptmoney,
            this.chitty_monthmoney,
            this.man_name,
            this.chitty_opername,
            this.chitty_remark});
            this.dv_grid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid2.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid2.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlStandalone;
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
            this.dv_grid2.Size = new System.Drawing.Size(906, 170);
            this.dv_grid2.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid2.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlStandalone;
            this.dv_grid2.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid2.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid2.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid2.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid2.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid2.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid2.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid2.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid2.StateCommon.HeaderRow.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid2.SummaryColumns = null;
            this.dv_grid2.SummaryHeaderBold = false;
            this.dv_grid2.SummaryHeaderText = null;
            this.dv_grid2.Summaryrightwidth = 0;
            this.dv_grid2.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_grid2.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_grid2.SummaryRowVisible = true;
            this.dv_grid2.TabIndex = 1131;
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
            this.sm_del.Click += new System.EventHandler(this.lb_del_Clicked);
            // 
            // pro_id
            // 
            this.pro_id.DataPropertyName = "pro_id";
            this.pro_id.HeaderText = "pro_id";
            this.pro_id.Name = "pro_id";
            this.pro_id.Visible = false;
            // 
            // pro_code
            // 
            this.pro_code.DataPropertyName = "pro_code";
            this.pro_code.HeaderText = "商品编号";
            this.pro_code.Name = "pro_code";
            this.pro_code.ReadOnly = true;
            // 
            // pro_name
            // 
            this.pro_name.DataPropertyName = "pro_name";
            this.pro_name.HeaderText = "商品名称";
            this.pro_name.Name = "pro_name";
            this.pro_name.ReadOnly = true;
            // 
            // pro_spec
            // 
            this.pro_spec.DataPropertyName = "pro_spec";
            this.pro_spec.HeaderText = "规格型号";
            this.pro_spec.Name = "pro_spec";
            this.pro_spec.ReadOnly = true;
            // 
            // pro_mprice
            // 
            this.pro_mprice.DataPropertyName = "pro_mprice";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.pro_mprice.DefaultCellStyle = dataGridViewCellStyle3;
            this.pro_mprice.HeaderText = "单价";
            this.pro_mprice.Name = "pro_mprice";
            // 
            // item_rebate
            // 
            this.item_rebate.DataPropertyName = "item_rebate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.item_rebate.DefaultCellStyle = dataGridViewCellStyle4;
            this.item_rebate.HeaderText = "折扣";
            this.item_rebate.Name = "item_rebate";
            // 
            // item_price
            // 
            this.item_price.DataPropertyName = "item_price";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.item_price.DefaultCellStyle = dataGridViewCellStyle5;
            this.item_price.HeaderText = "折后单价";
            this.item_price.Name = "item_price";
            // 
            // itemamount
            // 
            this.itemamount.DataPropertyName = "item_amount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.itemamount.DefaultCellStyle = dataGridViewCellStyle6;
            this.itemamount.HeaderText = "件数";
            this.itemamount.Name = "itemamount";
            // 
            // unit_name
            // 
            this.unit_name.DataPropertyName = "unit_name";
            this.unit_name.HeaderText = "单位";
            this.unit_name.Name = "unit_name";
            this.unit_name.ReadOnly = true;
            // 
            // item_money
            // 
            this.item_money.DataPropertyName = "item_money";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.item_money.DefaultCellStyle = dataGridViewCellStyle7;
            this.item_money.HeaderText = "金额";
            this.item_money.Name = "item_money";
            this.item_money.ReadOnly = true;
            // 
            // pro_remark
            // 
            this.pro_remark.DataPropertyName = "pro_remark";
            this.pro_remark.HeaderText = "备注";
            this.pro_remark.Name = "pro_remark";
            // 
            // kryptonTextBox1
            // 
            this.kryptonTextBox1.Location = new System.Drawing.Point(193, 76);
            this.kryptonTextBox1.Name = "kryptonTextBox1";
            this.kryptonTextBox1.Size = new System.Drawing.Size(238, 18);
            this.kryptonTextBox1.TabIndex = 759;
            this.kryptonTextBox1.Text = "输入单号/车辆号/驾驶员/联系手机/备注查询";
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            this.dv_grid.AllowUserToOrderColumns = true;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.s_id,
            this.s_code,
            this.s_time,
            this.sortname,
            this.fromnetworkname,
            this.tonetworkname,
            this.s_towaynetworkname,
            this.s_carcode,
            this.drivername,
            this.s_mobile,
            this.zsum,
            this.dsum,
            this.s_money,
            this.s_xfmoney,
            this.s_dfmoney,
            this.s_hfmoney,
            this.s_monthmoney,
            this.s_zxname,
            this.s_zxmoney,
            this.s_zxxfmoney,
            this.s_zxdfmoney,
            this.s_zxhfmoney,
            this.s_zxmonthmoney,
            this.wxnetworkname,
            this.s_wxmoney,
            this.s_wxxfmoney,
            this.s_wxdfmoney,
            this.s_wxhfmoney,
            this.s_wxmonthmoney,
            this.s_othermoney,
            this.s_otherxfmoney,
            this.s_otherdfmoney,
            this.s_otherhfmoney,
            this.s_othermonthmoney,
            this.s_oper,
            this.s_remark,
            this.s_fromnetwork});
            this.dv_grid.ContextMenuStrip = this.contextMenuStrip1;
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlStandalone;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(0, 72);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(920, 82);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlStandalone;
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
            this.dv_grid.TabIndex = 65;
            this.dv_grid.VirtualMode = true;
            this.dv_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellClick);
            this.dv_grid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dv_grid_CellMouseDown);
            this.dv_grid.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dv_grid_CellValueNeeded);
            this.dv_grid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dv_grid_Scroll);
            this.dv_grid.SizeChanged += new System.EventHandler(this.dv_grid_SizeChanged);
            // 
            // s_id
            // 
            this.s_id.DataPropertyName = "s_id";
            this.s_id.HeaderText = "s_id";
            this.s_id.Name = "s_id";
            this.s_id.ReadOnly = true;
            this.s_id.Visible = false;
            // 
            // s_code
            // 
            this.s_code.DataPropertyName = "s_code";
            this.s_code.HeaderText = "单号";
            this.s_code.Name = "s_code";
            this.s_code.ReadOnly = true;
            this.s_code.Visible = false;
            // 
            // s_time
            // 
            this.s_time.DataPropertyName = "s_time";
            this.s_time.HeaderText = "时间";
            this.s_time.Name = "s_time";
            this.s_time.ReadOnly = true;
            // 
            // sortname
            // 
            this.sortname.DataPropertyName = "sortname";
            this.sortname.HeaderText = "发车类型";
            this.sortname.Name = "sortname";
            this.sortname.ReadOnly = true;
            // 
            // fromnetworkname
            // 
            this.fromnetworkname.DataPropertyName = "fromnetworkname";
            this.fromnetworkname.HeaderText = "发车网点";
            this.fromnetworkname.Name = "fromnetworkname";
            this.fromnetworkname.ReadOnly = true;
            // 
            // tonetworkname
            // 
            this.tonetworkname.DataPropertyName = "tonetworkname";
            this.tonetworkname.HeaderText = "到站网点";
            this.tonetworkname.Name = "tonetworkname";
            this.tonetworkname.ReadOnly = true;
            // 
            // s_towaynetworkname
            // 
            this.s_towaynetworkname.DataPropertyName = "s_towaynetworkname";
            this.s_towaynetworkname.HeaderText = "途经网点";
            this.s_towaynetworkname.Name = "s_towaynetworkname";
            this.s_towaynetworkname.ReadOnly = true;
            // 
            // s_carcode
            // 
            this.s_carcode.DataPropertyName = "s_carcode";
            this.s_carcode.HeaderText = "车牌号";
            this.s_carcode.Name = "s_carcode";
            this.s_carcode.ReadOnly = true;
            // 
            // drivername
            // 
            this.drivername.DataPropertyName = "drivername";
            this.drivername.HeaderText = "驾驶员";
            this.drivername.Name = "drivername";
            this.drivername.ReadOnly = true;
            // 
            // s_mobile
            // 
            this.s_mobile.DataPropertyName = "s_mobile";
            this.s_mobile.HeaderText = "手机";
            this.s_mobile.Name = "s_mobile";
            this.s_mobile.ReadOnly = true;
            // 
            // zsum
            // 
            this.zsum.DataPropertyName = "zsum";
            this.zsum.HeaderText = "总票数";
            this.zsum.Name = "zsum";
            this.zsum.ReadOnly = true;
            // 
            // dsum
            // 
            this.dsum.DataPropertyName = "dsum";
            this.dsum.HeaderText = "到货票娄";
            this.dsum.Name = "dsum";
            this.dsum.ReadOnly = true;
            // 
            // s_money
            // 
            this.s_money.DataPropertyName = "s_money";
            this.s_money.HeaderText = "承运费";
            this.s_money.Name = "s_money";
            this.s_money.ReadOnly = true;
            // 
            // s_xfmoney
            // 
            this.s_xfmoney.DataPropertyName = "s_xfmoney";
            this.s_xfmoney.HeaderText = "现付";
            this.s_xfmoney.Name = "s_xfmoney";
            this.s_xfmoney.ReadOnly = true;
            // 
            // s_dfmoney
            // 
            this.s_dfmoney.DataPropertyName = "s_dfmoney";
            this.s_dfmoney.HeaderText = "到付";
            this.s_dfmoney.Name = "s_dfmoney";
            this.s_dfmoney.ReadOnly = true;
            // 
            // s_hfmoney
            // 
            this.s_hfmoney.DataPropertyName = "s_hfmoney";
            this.s_hfmoney.HeaderText = "回付";
            this.s_hfmoney.Name = "s_hfmoney";
            this.s_hfmoney.ReadOnly = true;
            // 
            // s_monthmoney
            // 
            this.s_monthmoney.DataPropertyName = "s_monthmoney";
            this.s_monthmoney.HeaderText = "月结";
            this.s_monthmoney.Name = "s_monthmoney";
            this.s_monthmoney.ReadOnly = true;
            // 
            // s_zxname
            // 
            this.s_zxname.DataPropertyName = "s_zxname";
            this.s_zxname.HeaderText = "装卸员";
            this.s_zxname.Name = "s_zxname";
            this.s_zxname.ReadOnly = true;
            // 
            // s_zxmoney
            // 
            this.s_zxmoney.DataPropertyName = "s_zxmoney";
            this.s_zxmoney.HeaderText = "装卸费用";
            this.s_zxmoney.Name = "s_zxmoney";
            this.s_zxmoney.ReadOnly = true;
            // 
            // s_zxxfmoney
            // 
            this.s_zxxfmoney.DataPropertyName = "s_zxxfmoney";
            this.s_zxxfmoney.HeaderText = "装卸现付";
            this.s_zxxfmoney.Name = "s_zxxfmoney";
            this.s_zxxfmoney.ReadOnly = true;
            // 
            // s_zxdfmoney
            // 
            this.s_zxdfmoney.DataPropertyName = "s_zxdfmoney";
            this.s_zxdfmoney.HeaderText = "装卸到付";
            this.s_zxdfmoney.Name = "s_zxdfmoney";
            this.s_zxdfmoney.ReadOnly = true;
            // 
            // s_zxhfmoney
            // 
            this.s_zxhfmoney.DataPropertyName = "s_zxhfmoney";
            this.s_zxhfmoney.HeaderText = "装卸回付";
            this.s_zxhfmoney.Name = "s_zxhfmoney";
            this.s_zxhfmoney.ReadOnly = true;
            // 
            // s_zxmonthmoney
            // 
            this.s_zxmonthmoney.DataPropertyName = "s_zxmonthmoney";
            this.s_zxmonthmoney.HeaderText = "装卸月结";
            this.s_zxmonthmoney.Name = "s_zxmonthmoney";
            this.s_zxmonthmoney.ReadOnly = true;
            // 
            // wxnetworkname
            // 
            this.wxnetworkname.DataPropertyName = "wxnetworkname";
            this.wxnetworkname.HeaderText = "外协网点";
            this.wxnetworkname.Name = "wxnetworkname";
            this.wxnetworkname.ReadOnly = true;
            // 
            // s_wxmoney
            // 
            this.s_wxmoney.DataPropertyName = "s_wxmoney";
            this.s_wxmoney.HeaderText = "外协网点费用";
            this.s_wxmoney.Name = "s_wxmoney";
            this.s_wxmoney.ReadOnly = true;
            // 
            // s_wxxfmoney
            // 
            this.s_wxxfmoney.DataPropertyName = "s_wxxfmoney";
            this.s_wxxfmoney.HeaderText = "外协网点费用现付";
            this.s_wxxfmoney.Name = "s_wxxfmoney";
            this.s_wxxfmoney.ReadOnly = true;
            // 
            // s_wxdfmoney
            // 
            this.s_wxdfmoney.DataPropertyName = "s_wxdfmoney";
            this.s_wxdfmoney.HeaderText = "外协网点费用到付";
            this.s_wxdfmoney.Name = "s_wxdfmoney";
            this.s_wxdfmoney.ReadOnly = true;
            // 
            // s_wxhfmoney
            // 
            this.s_wxhfmoney.DataPropertyName = "s_wxhfmoney";
            this.s_wxhfmoney.HeaderText = "外协网点费用回付";
            this.s_wxhfmoney.Name = "s_wxhfmoney";
            this.s_wxhfmoney.ReadOnly = true;
            // 
            // s_wxmonthmoney
            // 
            this.s_wxmonthmoney.DataPropertyName = "s_wxmonthmoney";
            this.s_wxmonthmoney.HeaderText = "外协网点费用月结";
            this.s_wxmonthmoney.Name = "s_wxmonthmoney";
            this.s_wxmonthmoney.ReadOnly = true;
            // 
            // s_othermoney
            // 
            this.s_othermoney.DataPropertyName = "s_othermoney";
            this.s_othermoney.HeaderText = "其他费用";
            this.s_othermoney.Name = "s_othermoney";
            this.s_othermoney.ReadOnly = true;
            // 
            // s_otherxfmoney
            // 
            this.s_otherxfmoney.DataPropertyName = "s_otherxfmoney";
            this.s_otherxfmoney.HeaderText = "其他费用现付";
            this.s_otherxfmoney.Name = "s_otherxfmoney";
            this.s_otherxfmoney.ReadOnly = true;
            // 
            // s_otherdfmoney
            // 
            this.s_otherdfmoney.DataPropertyName = "s_otherdfmoney";
            this.s_otherdfmoney.HeaderText = "其他费用到付";
            this.s_otherdfmoney.Name = "s_otherdfmoney";
            this.s_otherdfmoney.ReadOnly = true;
            // 
            // s_otherhfmoney
            // 
            this.s_otherhfmoney.DataPropertyName = "s_otherhfmoney";
            this.s_otherhfmoney.HeaderText = "其他费用回付";
            this.s_otherhfmoney.Name = "s_otherhfmoney";
            this.s_otherhfmoney.ReadOnly = true;
            // 
            // s_othermonthmoney
            // 
            this.s_othermonthmoney.DataPropertyName = "s_othermonthmoney";
            this.s_othermonthmoney.HeaderText = "其他费用月结";
            this.s_othermonthmoney.Name = "s_othermonthmoney";
            this.s_othermonthmoney.ReadOnly = true;
            // 
            // s_oper
            // 
            this.s_oper.DataPropertyName = "s_oper";
            this.s_oper.HeaderText = "制单人";
            this.s_oper.Name = "s_oper";
            this.s_oper.ReadOnly = true;
            // 
            // s_remark
            // 
            this.s_remark.DataPropertyName = "s_remark";
            this.s_remark.HeaderText = "其他说明";
            this.s_remark.Name = "s_remark";
            this.s_remark.ReadOnly = true;
            // 
            // s_fromnetwork
            // 
            this.s_fromnetwork.DataPropertyName = "s_fromnetwork";
            this.s_fromnetwork.HeaderText = "s_fromnetwork";
            this.s_fromnetwork.Name = "s_fromnetwork";
            this.s_fromnetwork.ReadOnly = true;
            this.s_fromnetwork.Visible = false;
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
            this.panel1.Size = new System.Drawing.Size(920, 27);
            this.panel1.TabIndex = 54;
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
            this.tm_print});
            this.menuStrip1.Location = new System.Drawing.Point(4, 3);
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
            this.tml1,
            this.tml2});
            this.tm_l.Name = "tm_l";
            this.tm_l.Size = new System.Drawing.Size(69, 20);
            this.tm_l.Text = "列设置(L)";
            this.tm_l.Click += new System.EventHandler(this.tm_l_Click);
            // 
            // tml1
            // 
            this.tml1.Name = "tml1";
            this.tml1.Size = new System.Drawing.Size(138, 22);
            this.tml1.Text = "发车记录(A)";
            this.tml1.Click += new System.EventHandler(this.tml1_Click);
            // 
            // tml2
            // 
            this.tml2.Name = "tml2";
            this.tml2.Size = new System.Drawing.Size(138, 22);
            this.tml2.Text = "发车明细(B)";
            this.tml2.Click += new System.EventHandler(this.tml2_Click);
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
            // chitty_id
            // 
            this.chitty_id.DataPropertyName = "chitty_id";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.chitty_id.DefaultCellStyle = dataGridViewCellStyle10;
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
            // dhzz_name
            // 
            this.dhzz_name.DataPropertyName = "dhzz_name";
            this.dhzz_name.HeaderText = "到货外包";
            this.dhzz_name.Name = "dhzz_name";
            this.dhzz_name.ReadOnly = true;
            // 
            // zzps_name
            // 
            this.zzps_name.DataPropertyName = "zzps_name";
            this.zzps_name.HeaderText = "直接派送";
            this.zzps_name.Name = "zzps_name";
            this.zzps_name.ReadOnly = true;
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
            // jj_name
            // 
            this.jj_name.DataPropertyName = "jj_name";
            this.jj_name.HeaderText = "交货方式";
            this.jj_name.Name = "jj_name";
            this.jj_name.ReadOnly = true;
            // 
            // chitty_tranmoney
            // 
            this.chitty_tranmoney.DataPropertyName = "chitty_tranmoney";
            this.chitty_tranmoney.HeaderText = "基本运费";
            this.chitty_tranmoney.Name = "chitty_tranmoney";
            this.chitty_tranmoney.ReadOnly = true;
            // 
            // chitty_qhmoney
            // 
            this.chitty_qhmoney.DataPropertyName = "chitty_qhmoney";
            this.chitty_qhmoney.HeaderText = "上门取货费";
            this.chitty_qhmoney.Name = "chitty_qhmoney";
            this.chitty_qhmoney.ReadOnly = true;
            // 
            // chitty_delivermoney
            // 
            this.chitty_delivermoney.DataPropertyName = "chitty_delivermoney";
            this.chitty_delivermoney.HeaderText = "派送费";
            this.chitty_delivermoney.Name = "chitty_delivermoney";
            this.chitty_delivermoney.ReadOnly = true;
            // 
            // chitty_zxmoney
            // 
            this.chitty_zxmoney.DataPropertyName = "chitty_zxmoney";
            this.chitty_zxmoney.HeaderText = "装卸费";
            this.chitty_zxmoney.Name = "chitty_zxmoney";
            this.chitty_zxmoney.ReadOnly = true;
            // 
            // chitty_bzmoney
            // 
            this.chitty_bzmoney.DataPropertyName = "chitty_bzmoney";
            this.chitty_bzmoney.HeaderText = "包装费";
            this.chitty_bzmoney.Name = "chitty_bzmoney";
            this.chitty_bzmoney.ReadOnly = true;
            // 
            // chitty_insure
            // 
            this.chitty_insure.DataPropertyName = "chitty_insure";
            this.chitty_insure.HeaderText = "投保价值";
            this.chitty_insure.Name = "chitty_insure";
            this.chitty_insure.ReadOnly = true;
            // 
            // chitty_insuremoney
            // 
            this.chitty_insuremoney.DataPropertyName = "chitty_insuremoney";
            this.chitty_insuremoney.HeaderText = "保费";
            this.chitty_insuremoney.Name = "chitty_insuremoney";
            this.chitty_insuremoney.ReadOnly = true;
            // 
            // chitty_dsmoney
            // 
            this.chitty_dsmoney.DataPropertyName = "chitty_dsmoney";
            this.chitty_dsmoney.HeaderText = "代收货款";
            this.chitty_dsmoney.Name = "chitty_dsmoney";
            this.chitty_dsmoney.ReadOnly = true;
            // 
            // chitty_dssxfmoney
            // 
            this.chitty_dssxfmoney.DataPropertyName = "chitty_dssxfmoney";
            this.chitty_dssxfmoney.HeaderText = "代收手续费";
            this.chitty_dssxfmoney.Name = "chitty_dssxfmoney";
            this.chitty_dssxfmoney.ReadOnly = true;
            // 
            // chitty_othermoney
            // 
            this.chitty_othermoney.DataPropertyName = "chitty_othermoney";
            this.chitty_othermoney.HeaderText = "其他费用";
            this.chitty_othermoney.Name = "chitty_othermoney";
            this.chitty_othermoney.ReadOnly = true;
            // 
            // chitty_money
            // 
            this.chitty_money.DataPropertyName = "chitty_money";
            this.chitty_money.HeaderText = "合计费用";
            this.chitty_money.Name = "chitty_money";
            this.chitty_money.ReadOnly = true;
            // 
            // billsort_name
            // 
            this.billsort_name.DataPropertyName = "billsort_name";
            this.billsort_name.HeaderText = "结算方式";
            this.billsort_name.Name = "billsort_name";
            this.billsort_name.ReadOnly = true;
            // 
            // chitty_repaymoney
            // 
            this.chitty_repaymoney.DataPropertyName = "chitty_repaymoney";
            this.chitty_repaymoney.HeaderText = "现付";
            this.chitty_repaymoney.Name = "chitty_repaymoney";
            this.chitty_repaymoney.ReadOnly = true;
            // 
            // chitty_pickmoney
            // 
            this.chitty_pickmoney.DataPropertyName = "chitty_pickmoney";
            this.chitty_pickmoney.HeaderText = "到付";
            this.chitty_pickmoney.Name = "chitty_pickmoney";
            this.chitty_pickmoney.ReadOnly = true;
            // 
            // chitty_receiptmoney
            // 
            this.chitty_receiptmoney.DataPropertyName = "chitty_receiptmoney";
            this.chitty_receiptmoney.HeaderText = "回单付";
            this.chitty_receiptmoney.Name = "chitty_receiptmoney";
            this.chitty_receiptmoney.ReadOnly = true;
            // 
            // chitty_monthmoney
            // 
            this.chitty_monthmoney.DataPropertyName = "chitty_monthmoney";
            this.chitty_monthmoney.HeaderText = "月结";
            this.chitty_monthmoney.Name = "chitty_monthmoney";
            this.chitty_monthmoney.ReadOnly = true;
            // 
            // man_name
            // 
            this.man_name.DataPropertyName = "man_name";
            this.man_name.HeaderText = "业务员";
            this.man_name.Name = "man_name";
            this.man_name.ReadOnly = true;
            // 
            // chitty_opername
            // 
            this.chitty_opername.DataPropertyName = "chitty_opername";
            this.chitty_opername.HeaderText = "制单人";
            this.chitty_opername.Name = "chitty_opername";
            this.chitty_opername.ReadOnly = true;
            // 
            // chitty_remark
            // 
            this.chitty_remark.DataPropertyName = "chitty_remark";
            this.chitty_remark.HeaderText = "其他说明";
            this.chitty_remark.Name = "chitty_remark";
            this.chitty_remark.ReadOnly = true;
            // 
            // Stowage_listFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(920, 357);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.customTabControl1);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "Stowage_listFrm";
            this.Text = "发车管理";
            this.Load += new System.EventHandler(this.Stowage_listFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Stowage_listFrm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltime)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.customTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tm_add;
        private System.Windows.Forms.ToolStripMenuItem tm_export;
        private System.Windows.Forms.ToolStripMenuItem tm_print;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_search;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtkey;
        private System.Windows.Forms.CustomTabControl customTabControl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_spec;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_mprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_rebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemamount;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_money;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_remark;
        /// <summary>
        /// Upper grid in virtual mode; its cells come from memoryCache through CellValueNeeded, not
        /// from a DataSource.
        /// </summary>
        public TELRANIA.API.DataGridViewSummary dv_grid;
        private System.Windows.Forms.Panel panel2;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbtz;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbdd;
        private System.Windows.Forms.ToolStripMenuItem tm_update;
        private System.Windows.Forms.ToolStripMenuItem tm_del;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sm_fc;
        private System.Windows.Forms.ToolStripMenuItem sm_del;
        private System.Windows.Forms.TabPage tabPage1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox1;
        /// <summary>
        /// Target of the add and remove calls in the scroll and resize handlers.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddltime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtendtime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtbegintime;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem cm_coset;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlnetwork;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        /// <summary>
        /// Lower grid, bound directly to the DataTable from Binditem.
        /// </summary>
        public TELRANIA.API.DataGridViewSummary dv_grid2;
        private System.Windows.Forms.ToolStripMenuItem tm_l;
        private System.Windows.Forms.ToolStripMenuItem tml1;
        private System.Windows.Forms.ToolStripMenuItem tml2;
        /// <summary>
        /// First upper column; the leading "0" in getColumnsText always hides it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn s_id;
        /// <summary>
        /// Hidden by the designer; lb_update_Clicked, lb_del_Clicked, dv_grid_CellClick and
        /// ff_refreshDataupdate read it by name, which works whether or not the column is visible.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn s_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn sortname;
        private System.Windows.Forms.DataGridViewTextBoxColumn fromnetworkname;
        private System.Windows.Forms.DataGridViewTextBoxColumn tonetworkname;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_towaynetworkname;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_carcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn drivername;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn zsum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dsum;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_money;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_xfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_dfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_hfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_monthmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_zxname;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_zxmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_zxxfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_zxdfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_zxhfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_zxmonthmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn wxnetworkname;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_wxmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_wxxfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_wxdfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_wxhfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_wxmonthmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_othermoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_otherxfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_otherdfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_otherhfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_othermonthmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_oper;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_remark;
        /// <summary>
        /// Last upper column, skipped by the getColumnsText loop; lb_del_Clicked reads it as the
        /// origin network.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn s_fromnetwork;
        /// <summary>
        /// First lower column, always hidden by the leading "0" in getColumnsText2.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_id;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_buck;
        private System.Windows.Forms.DataGridViewTextBoxColumn dhzz_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn zzps_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn qhd_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn kp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn jj_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_tranmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_qhmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_delivermoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_zxmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_bzmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_insure;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_insuremoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_dsmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_dssxfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_othermoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_money;
        private System.Windows.Forms.DataGridViewTextBoxColumn billsort_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_repaymoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_pickmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_receiptmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_monthmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn man_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_opername;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_remark;
    }
}
