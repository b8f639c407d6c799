using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    public partial class ysyfitemfrm : Form
    {
        /// <summary>
        /// Row cache for the virtual grid. BindData replaces it on every query, and
        /// dv_grid_CellValueNeeded reads every cell value from it.
        /// </summary>
        private Cache memoryCache;
        public System.Windows.Forms.Form MainForm;
        public string id;
        public string formname;
        public int anction;//操作类型
        public string sort;//搜索类型
        public string nname;//名称
        public string linkman;//联系人
        string strsql = "";
        

        string network;//网点
        string key;
        string skey;
        string sql = "";
        /// <summary>
        /// sql2 to sql4 hold the network, type and keyword filter fragments. BindData rebuilds them
        /// on each call, and each non-empty one starts with " and" so they can be joined after an
        /// existing condition.
        /// </summary>
        string sql2 = "";
        string sql3 = "";
        string sql4 = "";
        TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();//DataBaseConn 数据库连接
        public ysyfitemfrm()
        {
            InitializeComponent();
            dv_grid.AutoGenerateColumns = false;
        }

        private void ysyfitemfrm_Load(object sender, EventArgs e)
        {
            // The lists are bound before BindData so that it reads their initial selections. If a
            // list has no selection yet, BindData treats it as "0", meaning no filter.
            Bindtime();
            BindSort();
            Bandnetwork();
            BindData();
        }

        /// <summary>
        /// Fills the network list. When Login.Mainallnetwork is "2", a synthetic row with id 0
        /// ("all networks") comes first, followed by every network. Otherwise the list holds only
        /// the user's main network.
        /// </summary>
        private void Bandnetwork()
        {
            string strsql = "";
            if (Login.Mainallnetwork == "2")
            {
                //用于查询绑定主网点数据
                strsql = "select 0 as network_id,'所有网点' as network_name union all select network_id,network_name from p_network";
            }
            else
            {
                //用于查询绑定主网点数据
                strsql = "select * from p_network where network_id='" + Login.Mainnetwork + "'";
            }
            DataSet dataset = con.getDS2(strsql.ToString(), "network");
            DataRow nullrow = dataset.Tables["network"].NewRow();
            ddlnetwork.DisplayMember = "network_name";
            ddlnetwork.ValueMember = "network_id";
            ddlnetwork.DataSource = dataset.Tables["network"];
        }


        
        /// <summary>
        /// Date preset values "1" to "9" are the cases handled in ddltime_SelectedIndexChanged:
        /// today, yesterday, this week, last week, this month, last month, this year, last year and
        /// all.
        /// </summary>
        private void Bindtime()
        {
            List<ListItem> list = new List<ListItem>();
            list.Add(new ListItem("1", "显示当天"));
            list.Add(new ListItem("2", "显示昨日"));
            list.Add(new ListItem("3", "显示本周"));
            list.Add(new ListItem("4", "显示上周"));
            list.Add(new ListItem("5", "显示本月"));
            list.Add(new ListItem("6", "显示上月"));
            list.Add(new ListItem("7", "显示本年"));
            list.Add(new ListItem("8", "显示去年"));
            list.Add(new ListItem("9", "显示所有"));
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = list;
        }

        /// <summary>
        /// Value "0" means no type filter. "1" and "2" are compared directly against
        /// finance_anction in BindData.
        /// </summary>
        private void BindSort()
        {
            List<ListItem> list = new List<ListItem>();
            list.Add(new ListItem("0", "不限"));
            list.Add(new ListItem("1", "应收"));
            list.Add(new ListItem("2", "应付"));
            ddlsort.DisplayMember = "Text";
            ddlsort.ValueMember = "Value";
            ddlsort.DataSource = list;
        }

        #region 数据绑定

        /// <summary>
        /// Builds the filter from the current controls, points the virtual grid at a new cache, and
        /// runs a separate aggregate query for the summary row. The summary is cleared first, so an
        /// empty aggregate result leaves no stale totals.
        /// </summary>
        private void BindData()
        {
            dv_grid.SummaryColumns = new string[] { };
            dv_grid.Rows.Clear();
            skey = txtkey.Text.Trim();
            string netid = ddlnetwork.SelectedValue == null ? "0" : ddlnetwork.SelectedValue.ToString();
            string sortid = ddlsort.SelectedValue == null ? "0" : ddlsort.SelectedValue.ToString();
            DataTable dt = new DataTable();

            #region 查询条件

            if (netid != "0")
            {
                sql2 = " and finance_network=" + netid + "";
            }
            else
            {
                sql2 = "";
            }

            if (sortid != "0")
            {
                sql3 = " and finance_anction=" + sortid + "";
            }
            else
            {
                sql3 = "";
            }


            // The placeholder text shown in the box is ignored as a keyword. Single quotes are
            // doubled before the keyword goes into the LIKE patterns.
            if (skey != "" && skey != "按结算对象查询")
            {
                string safekey = skey.Replace("'", "''");
                // A record matches if the keyword appears in any linked party name (corp, zcorp,
                // driver, destination network) or in finance_name.
                sql4 = " and ((select corp_name from p_corp where corp_id=b.finance_corp)  like '%" + safekey + "%' or (select zcorp_name from p_zcorp where zcorp_id=b.finance_zcorp)  like '%" + safekey + "%' or (select driver_name from p_driver where driver_id=b.finance_driver)  like '%" + safekey + "%' or (select network_name from p_network where network_id=b.finance_tonetwork)  like '%" + safekey + "%' or b.finance_name  like '%" + safekey + "%')";
            }
            else
            {
                sql4 = "";
            }
            #endregion

            string fldNames = "";
           
           
            
            // With no type filter, payable rows (finance_anction '2') have their cashmoney sign
            // flipped. A '-' is prefixed and any '--' is removed, so '150' becomes '-150' and
            // '-30' becomes '30'. With a type filter, cashmoney is returned as stored.
            if (sortid == "0")
            {
                // dx is the settlement party: the name behind the first non-zero key, checked in
                // order corp, zcorp, driver, tonetwork, falling back to finance_name. sort_name
                // maps finance_sort codes to labels and shows the raw code when none matches.
                fldNames = string.Format("(CASE WHEN finance_corp != 0 THEN (select corp_name from p_corp where corp_id=b.finance_corp) WHEN finance_zcorp != 0 THEN (select zcorp_name from p_zcorp where zcorp_id=b.finance_zcorp) WHEN finance_driver != 0 THEN (select driver_name from p_driver where driver_id=b.finance_driver) WHEN finance_tonetwork != 0 THEN (select network_name from p_network where network_id=b.finance_tonetwork) else b.finance_name end)  dx,b.*,(case b.finance_state when '3' then '已结清'  else '未结清'end) state_name,(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,b.finance_money as  money,(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_cashmoney AS varchar(50)), '--', '')  else b.finance_cashmoney end) cashmoney,(case b.finance_sort when 'corp' then '期初应收' when 'orderrepay' then '应收运费-现付' when 'orderpick' then '应收运费-到付' when 'orderreceipt' then '应收运费-回单付' when 'ordermonth' then '应收运费-月结'  when 'orderds' then '应收代收货款' when 'orderdssxf' then '应收代收手续费' when 'orderbgf' then '应收保管费' when 'yc_yf' then '应付赔偿' when 'smqhxf' then '应付上门取货费-现付' when 'smqhqf' then '应付上门取货货费-欠付'  when 'stowagexf' then '应付承运费-现付' when 'stowagedf' then '应付承运费-到付' when 'stowagehf' then '应付承运费-回付' when 'stowagemonth' then '应付承运费-月结' when 'deliverxf' then '应付派送费-现付' when 'deliverhf' then '应付派送费-回付' when 'delivermonth' then '应付派送费-月结' when 'zzyjsyxf' then '应付运费至外包网点-现付' when 'zzyjsyhf' then '应付运费至外包网点-回付' when 'zzyjsymonth' then '应付运费至外包网点-月结'  when 'yc_ys' then '应收赔偿'  when 'zcorp' then '期初应结' when 'zzysxf' then '应结费用-现付' when 'zzyshf' then '应结费用-回单付' when 'zzysmonth' then '应结费用-月结' when 'zcorp' then '期初应结' when 'zzysxf' then '应结费用-现付' when 'zzyshf' then '应结费用-回单付' when 'zzysmonth' then '应结费用-月结' when 'network' then '期初应收' when 'stowagewxxf' then '外协费用-现付' when 'stowagewxdf' then '外协费用-到付' when 'stowagewxhf' then '外协费用-回付' when 'stowagewxmonth' then '外协费用-月结' when 'other' then '其他' when 'zjxf' then '应付中介费-现付' when 'zjqf' then '应付中介费-久付' when 'zxxf' then '应付装卸费-现付' when 'zxqf' then '应付装卸费-欠付'  when 'fstowagezxxf' then '应付装卸费-现付' when 'fstowagezxdf' then '应付装卸费-到付' when 'fstowagezxhf' then '应付装卸费-回付' when 'fstowagezxmonth' then '应付装卸费-月结' when 'deliverzxxf' then '装卸费-现付' when 'deliverzxhf' then '装卸费-回付' when 'deliverzxmonth' then '装卸费-月结' when 'zzyszxxf' then '装卸费-现付' when 'zzyszxhf' then '装卸费-回付' when 'zzyszxmonth' then '装卸费-月结' when 'stowageotherxf' then '其他费用-现付' when 'stowageotherdf' then '其他费用-到付' when 'stowageotherhf' then '其他费用-回付' when 'stowageothermonth' then '其他费用-月结' when 'zzysotherxf' then '其他费用-现付' when 'zzysotherhf' then '其他费用-回付' when 'zzysothermonth' then '其他费用-月结' when 'deliverotherxf' then '其他费用-现付' when 'deliverotherhf' then '其他费用-回付' when 'deliverothermonth' then '其他费用-月结' when 'oil' then '加油费用' when 'repair' then '车辆维修保养费用' when 'receiptreturn' then '回单寄出费' else b.finance_sort end) as sort_name");
            }
            else
            {
                fldNames = string.Format("(CASE WHEN finance_corp != 0 THEN (select corp_name from p_corp where corp_id=b.finance_corp) WHEN finance_zcorp != 0 THEN (select zcorp_name from p_zcorp where zcorp_id=b.finance_zcorp) WHEN finance_driver != 0 THEN (select driver_name from p_driver where driver_id=b.finance_driver) WHEN finance_tonetwork != 0 THEN (select network_name from p_network where network_id=b.finance_tonetwork) else b.finance_name end)  dx,b.*,(case b.finance_state when '3' then '已结清'  else '未结清'end) state_name,(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,b.finance_money as  money,b.finance_cashmoney as  cashmoney,(case b.finance_sort when 'corp' then '期初应收' when 'orderrepay' then '应收运费-现付' when 'orderpick' then '应收运费-到付' when 'orderreceipt' then '应收运费-回单付' when 'ordermonth' then '应收运费-月结'  when 'orderds' then '应收代收货款' when 'orderdssxf' then '应收代收手续费' when 'orderbgf' then '应收保管费' when 'yc_yf' then '应付赔偿' when 'smqhxf' then '应付上门取货费-现付' when 'smqhqf' then '应付上门取货货费-欠付'  when 'stowagexf' then '应付承运费-现付' when 'stowagedf' then '应付承运费-到付' when 'stowagehf' then '应付承运费-回付' when 'stowagemonth' then '应付承运费-月结' when 'deliverxf' then '应付派送费-现付' when 'deliverhf' then '应付派送费-回付' when 'delivermonth' then '应付派送费-月结' when 'zzyjsyxf' then '应付运费至外包网点-现付' when 'zzyjsyhf' then '应付运费至外包网点-回付' when 'zzyjsymonth' then '应付运费至外包网点-月结'  when 'yc_ys' then '应收赔偿'  when 'zcorp' then '期初应结' when 'zzysxf' then '应结费用-现付' when 'zzyshf' then '应结费用-回单付' when 'zzysmonth' then '应结费用-月结' when 'zcorp' then '期初应结' when 'zzysxf' then '应结费用-现付' when 'zzyshf' then '应结费用-回单付' when 'zzysmonth' then '应结费用-月结' when 'network' then '期初应收' when 'stowagewxxf' then '外协费用-现付' when 'stowagewxdf' then '外协费用-到付' when 'stowagewxhf' then '外协费用-回付' when 'stowagewxmonth' then '外协费用-月结' when 'other' then '其他' when 'zjxf' then '应付中介费-现付' when 'zjqf' then '应付中介费-久付' when 'zxxf' then '应付装卸费-现付' when 'zxqf' then '应付装卸费-欠付'  when 'fstowagezxxf' then '应付装卸费-现付' when 'fstowagezxdf' then '应付装卸费-到付' when 'fstowagezxhf' then '应付装卸费-回付' when 'fstowagezxmonth' then '应付装卸费-月结' when 'deliverzxxf' then '装卸费-现付' when 'deliverzxhf' then '装卸费-回付' when 'deliverzxmonth' then '装卸费-月结' when 'zzyszxxf' then '装卸费-现付' when 'zzyszxhf' then '装卸费-回付' when 'zzyszxmonth' then '装卸费-月结' when 'stowageotherxf' then '其他费用-现付' when 'stowageotherdf' then '其他费用-到付' when 'stowageotherhf' then '其他费用-回付' when 'stowageothermonth' then '其他费用-月结' when 'zzysotherxf' then '其他费用-现付' when 'zzysotherhf' then '其他费用-回付' when 'zzysothermonth' then '其他费用-月结' when 'deliverotherxf' then '其他费用-现付' when 'deliverotherhf' then '其他费用-回付' when 'deliverothermonth' then '其他费用-月结' when 'oil' then '加油费用' when 'repair' then '车辆维修保养费用' when 'receiptreturn' then '回单寄出费' else b.finance_sort end) as sort_name");
            }

            string tblName = "p_finance b";
            string primaryKey = "b.finance_id";
            // Only the date part of the pickers is used, from 00:00 of the begin day to 24:00 of
            // the end day. Records must have finance_state above 0 and a money amount other than
            // 0.00.
            string filter = sql2 + sql3 + sql4 + " and finance_state>0 and convert(decimal(18,2),b.finance_money)!='0.00'  and  b.finance_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd 00:00") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "'";
            string sortOrder = "b.finance_id desc";
           
            DataRetriever rs = new DataRetriever(tblName, fldNames, primaryKey, filter, sortOrder);
            // The cache is created before RowCount is set, because the grid asks for cell values
            // through CellValueNeeded, which reads memoryCache.
            memoryCache = new Cache(rs, 500);
            dv_grid.RowCount = rs.RowCount;


            // The totals reuse the same filter, after "where 1=1". They always apply the payable
            // sign flip to cashmoney, even when a type filter is selected.
            string str = "SELECT count(b.finance_id) as sumid,sum(CONVERT(decimal(18,2),b.finance_money)) as summoney,sum(CONVERT(decimal(18,2),(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_cashmoney AS varchar(50)), '--', '')  else b.finance_cashmoney end))) as sumcashmoney from p_finance b where 1=1  " + filter + "";
            DataTable dt2 = con.getDT(str);
            if (dt2.Rows.Count > 0)
            {
                string ss1 = "条数：" + dt2.Rows[0]["sumid"].ToString();
                string ss2 = dt2.Rows[0]["summoney"].ToString();
                string ss3 = dt2.Rows[0]["sumcashmoney"].ToString();
                // Each entry pairs a grid column name with the text shown under it, separated by
                // '|'.
                dv_grid.SummaryColumns = new[] { "sort_name|"+ss1, "money|"+ss2, "cashmoney|" + ss3};
            }

        }

        #endregion

        private void lb_export_Click(object sender, EventArgs e)
        {
            TELRANIA.API.ExportExcel.GridExcel("应收应付明细表", dv_grid);
        }


        private void lb_print_Click(object sender, EventArgs e)
        {
            // Print preview is offered only when at least one printer is installed.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }

            DGVPrinter printer = new DGVPrinter();
            printer.Title = "应收应付明细表";
            printer.SubTitle = "";
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.PageNumberInHeader = false;
            printer.ShowTotalPageNumber = true;
            // Columns are scaled to the page width. Page numbers go in the footer as "n / total".
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "";
            printer.FooterSpacing = 15;
            printer.PageSeparator = " / ";
            printer.PageText = "";
            printer.PrintPreviewDataGridView(dv_grid);
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection falls back to "1" (today).
            string s= ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
            DateTime currentTime = DateTime.Now;
            switch (s)
            {
                case "1":
                    // The time of day is kept here, but BindData formats only the date, so the
                    // range covers the whole day.
                    this.txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    this.txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    break;
                case "2":
                    this.txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    this.txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    break;
                case "3":
                    // DayOfWeek as a number gives Sunday 0. (day + 6) % 7 counts days since
                    // Monday, so Wednesday (3) steps back 2 days and Sunday (0) steps back 6. The
                    // end is Monday plus 6 days.
                    this.txtbegintime.Value = currentTime.AddDays(-((Convert.ToInt32(currentTime.DayOfWeek.ToString("d")) + 6) % 7));
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                    break;
                case "4":
                    // Same Monday calculation, moved back 7 more days to cover the previous week.
                    this.txtbegintime.Value = currentTime.AddDays(-((Convert.ToInt32(currentTime.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    this.txtendtime.Value = this.txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    // On the 17th this steps back 16 days to the 1st. The end is one month later
                    // minus one day, which is the month's last day.
                    this.txtbegintime.Value = currentTime.AddDays(1 - currentTime.Day);
                    this.txtendtime.Value = this.txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    // Begin is the first of this month moved back one month. End is the day before
                    // this month's first.
                    this.txtbegintime.Value = DateTime.Parse(currentTime.ToString("yyyy-MM-01")).AddMonths(-1);
                    this.txtendtime.Value = DateTime.Parse(currentTime.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    this.txtbegintime.Value = new DateTime(currentTime.Year, 1, 1);
                    this.txtendtime.Value = new DateTime(currentTime.Year, 12, 31);
                    break;
                case "8":
                    this.txtbegintime.Value = DateTime.Parse(currentTime.ToString("yyyy-01-01")).AddYears(-1);
                    this.txtendtime.Value = DateTime.Parse(currentTime.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    // 1900-01-01 through today stands for all records.
                    this.txtbegintime.Value = DateTime.Parse(currentTime.ToString("1900-01-01"));
                    this.txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    break;
            }
            // Setting the pickers does not query by itself, so the grid is rebuilt explicitly
            // here.
            BindData();
        }

        private void ddlsort_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void DaybookcashFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.I)
            {
                this.lb_export_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                this.lb_print_Click(null, null);
            }
        }

        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // A request for the row index equal to RowCount has no record in the cache, so no
            // value is set for it.
            if (e.RowIndex == dv_grid.RowCount)
                return;

            // Each column's DataPropertyName must match a query alias such as dx, money,
            // cashmoney, sort_name, state_name or bank_name, because it is the key used to look up
            // the cached value.
            string columnName = dv_grid.Columns[e.ColumnIndex].DataPropertyName;

            e.Value = memoryCache.RetrieveElement(e.RowIndex, columnName);
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder when the box gets focus so typing starts empty. BindData
            // ignores the placeholder if it is still present.
            if (txtkey.Text.Trim() == "按结算对象查询")
            {
                txtkey.Clear();
            }
        }
    }
}
