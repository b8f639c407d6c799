using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TELRANIA
{
    /// <summary>
    /// 功能概述：现金日记账
    /// </summary>
    public partial class DaybookcashFrm : Form
    {
        #region 公共变量
        public Form MainForm;//调用窗口
        public string id;//本窗体打开时表单的ID
        public string formname;//区分调用此窗体的表单名称，标记
        public int anction;//区分调用此窗体的操作类型（增加或修改）
        public string sort;//新增操作时用到的内部编号
        public string nname;//客户或司机名称
        public string linkman;//开单客户
        #endregion

        #region 公共SQL
        string strsql="";
        string sql = ""; //筛选条件
        private string network;//网点筛选
        /// <summary>
        /// sql2, sql3 and sql4 hold the network, finance_anction and keyword clauses. BindData
        /// rebuilds each of them on every call and sets it to an empty string when its filter is
        /// off.
        /// </summary>
        string sql2 = "";//结账项目筛选
        string sql3 = "";//汇总金额运算
        string sql4 = "";
        private string key;//查询内容筛选
        private string skey;//查询内容筛选
        #endregion

        #region 公共类
        API.DataBaseConn con = new API.DataBaseConn();
        #endregion
        /// <summary>
        /// Replaced on every BindData call and read by dv_grid_CellValueNeeded, so it is null until
        /// BindData has run once.
        /// </summary>
        Cache memoryCache;


        #region 初始化
        public DaybookcashFrm()
        {
            InitializeComponent();
            // Only the designer's columns are shown; their DataPropertyName values are the keys
            // that CellValueNeeded passes to the cache.
            dv_grid.AutoGenerateColumns = false;

        }

        #endregion

        private void DaybookcashFrm_Load(object sender, EventArgs e)
        {
            // The three drop-downs are bound before BindData reads their SelectedValue. BindData
            // treats a null selection as "0", meaning no filter.
            Bindtime();
            BindSort();
            Bandnetwork();
            BindData();
        }
        #region 绑定网点
        private void Bandnetwork()
        {
            string sql = "";
            // When the value is "2", the list starts with a made-up row (id 0, labelled all
            // networks) followed by every p_network row, so id 0 acts as the no-filter choice in
            // BindData. Otherwise only the row for Login.Mainnetwork is listed.
            if (Login.Mainallnetwork == "2")//总公司所有网点
            {
                sql = "select 0 as network_id,'所有网点' as network_name union all select network_id,network_name from p_network";
            }
            else//分公司所有网点
            {
                sql = "select * from p_network where network_id='" + Login.Mainnetwork + "'";
            }
            DataSet ds = con.getDS2(sql.ToString(), "network");
            DataRow row = ds.Tables["network"].NewRow();
            this.ddlnetwork.DisplayMember = "network_name";
            this.ddlnetwork.ValueMember = "network_id";
            this.ddlnetwork.DataSource = ds.Tables["network"];
        }
        #endregion
        #region 初始化时间下拉选项
        private void Bindtime()
        {
            List<API.ListItem> lst = new List<API.ListItem>();
            // The Value codes "1" to "9" are the case labels that ddltime_SelectedIndexChanged
            // switches on, so the two must change together.
            lst.Add(new API.ListItem("1", "显示当天"));
            lst.Add(new API.ListItem("2", "显示昨日"));
            lst.Add(new API.ListItem("3", "显示本周"));
            lst.Add(new API.ListItem("4", "显示上周"));
            lst.Add(new API.ListItem("5", "显示本月"));
            lst.Add(new API.ListItem("6", "显示上月"));
            lst.Add(new API.ListItem("7", "显示本年"));
            lst.Add(new API.ListItem("8", "显示去年"));
            lst.Add(new API.ListItem("9", "显示所有"));
            this.ddltime.DisplayMember = "Text";
            this.ddltime.ValueMember = "Value";
            this.ddltime.DataSource = lst;
        }
        #endregion
        #region 初始化分类下拉选项
        private void BindSort()
        {
            List<API.ListItem> lst = new List<API.ListItem>();
            // "0" means no category filter. "1" and "2" are compared with
            // p_finance.finance_anction, and "2" also makes the unfiltered amount column negative
            // in BindData.
            lst.Add(new API.ListItem("0", "不限"));
            lst.Add(new API.ListItem("1", "收入"));
            lst.Add(new API.ListItem("2", "支出"));
            this.ddlsort.DisplayMember = "Text";
            this.ddlsort.ValueMember = "Value";
            this.ddlsort.DataSource = lst;
        }
        #endregion

        private void BindData()
        {
            // Clears the old totals first, so the summary row only shows new figures once the sum
            // query below has returned a row.
            this.dv_grid.SummaryColumns = new string[] { };
            dv_grid.Rows.Clear();
            skey = txtkey.Text.Trim();
            string network = (this.ddlnetwork.SelectedValue == null) ? "0" : this.ddlnetwork.SelectedValue.ToString();//网点
            string sotr = (this.ddlsort.SelectedValue == null) ? "0" : this.ddlsort.SelectedValue.ToString();//分类
            
            
           DataTable dt = new DataTable();
            if (network != "0")
            {
                sql2 = " and finance_network=" + network + "";
            }
            else
            {
                sql2 = "";
            }

            if (sotr != "0")
            {
                sql3 = " and finance_anction=" + sotr + "";
            }
            else
            {
                sql3 = "";
            }
            // The placeholder text counts as an empty search. Single quotes are doubled before the
            // text goes into the LIKE patterns. A match against any of the corp, zcorp, driver or
            // target-network names, or against finance_name, keeps the row.
            if (skey != "" && skey != "按结算对象查询")
            {
                 string likekey = skey.Replace("'", "''");
                 sql4 = " and ((select corp_name from p_corp where corp_id=b.finance_corp)  like '%" + likekey + "%' or (select zcorp_name from p_zcorp where zcorp_id=b.finance_zcorp)  like '%" + likekey + "%' or (select driver_name from p_driver where driver_id=b.finance_driver)  like '%" + likekey + "%' or (select network_name from p_network where network_id=b.finance_tonetwork)  like '%" + likekey + "%' or b.finance_name  like '%" + likekey + "%')";
            }
            else
            {
                sql4 = "";
            }
            string fileds = "";
            // With no category chosen, income and expense are shown together, so rows whose
            // finance_anction is '2' get a leading minus. For example, "15.00" becomes "-15.00",
            // and a stored "-15.00" becomes "--15.00", which the REPLACE turns back into "15.00".
            // With a category chosen, the stored amount is shown as is. The dx column takes the
            // first nonzero party id among corp, zcorp, driver and target network, and falls back
            // to finance_name.
            if (sotr == "0")
            {
            fileds = string.Format(@"(CASE WHEN finance_corp != 0 THEN (select corp_name from p_corp where corp_id=b.finance_corp) WHEN finance_zcorp != 0 THEN (select zcorp_name from p_zcorp where zcorp_id=b.finance_zcorp) WHEN finance_driver != 0 THEN (select driver_name from p_driver where driver_id=b.finance_driver) WHEN finance_tonetwork != 0 THEN (select network_name from p_network where network_id=b.finance_tonetwork) else b.finance_name end)  dx,b.*,(case b.finance_state when '3' then '已结清'  else '未结清'end) state_name,(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_cashmoney AS varchar(50)), '--', '')  else b.finance_cashmoney end) cashmoney,(case b.finance_sort when 'corp' then '期初应收' when 'orderrepay' then '应收运费-现付' when 'orderpick' then '应收运费-到付' when 'orderreceipt' then '应收运费-回单付' when 'ordermonth' then '应收运费-月结'  when 'orderds' then '应收代收货款' when 'orderdssxf' then '应收代收手续费' when 'orderbgf' then '应收保管费' when 'yc_yf' then '应付赔偿' when 'smqhxf' then '应付上门取货费-现付' when 'smqhqf' then '应付上门取货货费-欠付'  when 'stowagexf' then '应付承运费-现付' when 'stowagedf' then '应付承运费-到付' when 'stowagehf' then '应付承运费-回付' when 'stowagemonth' then '应付承运费-月结' when 'deliverxf' then '应付派送费-现付' when 'deliverhf' then '应付派送费-回付' when 'delivermonth' then '应付派送费-月结' when 'zzyjsyxf' then '应付运费至外包网点-现付' when 'zzyjsyhf' then '应付运费至外包网点-回付' when 'zzyjsymonth' then '应付运费至外包网点-月结'  when 'yc_ys' then '应收赔偿'  when 'zcorp' then '期初应结' when 'zzysxf' then '应结费用-现付' when 'zzyshf' then '应结费用-回单付' when 'zzysmonth' then '应结费用-月结' when 'zcorp' then '期初应结' when 'zzysxf' then '应结费用-现付' when 'zzyshf' then '应结费用-回单付' when 'zzysmonth' then '应结费用-月结' when 'network' then '期初应收' when 'stowagewxxf' then '外协费用-现付' when 'stowagewxdf' then '外协费用-到付' when 'stowagewxhf' then '外协费用-回付' when 'stowagewxmonth' then '外协费用-月结' when 'other' then '其他' when 'zjxf' then '应付中介费-现付' when 'zjqf' then '应付中介费-久付' when 'zxxf' then '应付装卸费-现付' when 'zxqf' then '应付装卸费-欠付'  when 'fstowagezxxf' then '应付装卸费-现付' when 'fstowagezxdf' then '应付装卸费-到付' when 'fstowagezxhf' then '应付装卸费-回付' when 'fstowagezxmonth' then '应付装卸费-月结' when 'deliverzxxf' then '装卸费-现付' when 'deliverzxhf' then '装卸费-回付' when 'deliverzxmonth' then '装卸费-月结' when 'zzyszxxf' then '装卸费-现付' when 'zzyszxhf' then '装卸费-回付' when 'zzyszxmonth' then '装卸费-月结' when 'stowageotherxf' then '其他费用-现付' when 'stowageotherdf' then '其他费用-到付' when 'stowageotherhf' then '其他费用-回付' when 'stowageothermonth' then '其他费用-月结' when 'zzysotherxf' then '其他费用-现付' when 'zzysotherhf' then '其他费用-回付' when 'zzysothermonth' then '其他费用-月结' when 'deliverotherxf' then '其他费用-现付' when 'deliverotherhf' then '其他费用-回付' when 'deliverothermonth' then '其他费用-月结' when 'oil' then '加油费用' when 'repair' then '车辆维修保养费用' when 'receiptreturn' then '回单寄出费' else b.finance_sort end) as sort_name");
            }
            else
            {
            fileds = string.Format(@"(CASE WHEN finance_corp != 0 THEN (select corp_name from p_corp where corp_id=b.finance_corp) WHEN finance_zcorp != 0 THEN (select zcorp_name from p_zcorp where zcorp_id=b.finance_zcorp) WHEN finance_driver != 0 THEN (select driver_name from p_driver where driver_id=b.finance_driver) WHEN finance_tonetwork != 0 THEN (select network_name from p_network where network_id=b.finance_tonetwork) else b.finance_name end)  dx,b.*,(case b.finance_state when '3' then '已结清'  else '未结清'end) state_name,(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,b.finance_cashmoney as cashmoney,(case b.finance_sort when 'corp' then '期初应收' when 'orderrepay' then '应收运费-现付' when 'orderpick' then '应收运费-到付' when 'orderreceipt' then '应收运费-回单付' when 'ordermonth' then '应收运费-月结'  when 'orderds' then '应收代收货款' when 'orderdssxf' then '应收代收手续费' when 'orderbgf' then '应收保管费' when 'yc_yf' then '应付赔偿' when 'smqhxf' then '应付上门取货费-现付' when 'smqhqf' then '应付上门取货货费-欠付'  when 'stowagexf' then '应付承运费-现付' when 'stowagedf' then '应付承运费-到付' when 'stowagehf' then '应付承运费-回付' when 'stowagemonth' then '应付承运费-月结' when 'deliverxf' then '应付派送费-现付' when 'deliverhf' then '应付派送费-回付' when 'delivermonth' then '应付派送费-月结' when 'zzyjsyxf' then '应付运费至外包网点-现付' when 'zzyjsyhf' then '应付运费至外包网点-回付' when 'zzyjsymonth' then '应付运费至外包网点-月结'  when 'yc_ys' then '应收赔偿'  when 'zcorp' then '期初应结' when 'zzysxf' then '应结费用-现付' when 'zzyshf' then '应结费用-回单付' when 'zzysmonth' then '应结费用-月结' when 'zcorp' then '期初应结' when 'zzysxf' then '应结费用-现付' when 'zzyshf' then '应结费用-回单付' when 'zzysmonth' then '应结费用-月结' when 'network' then '期初应收' when 'stowagewxxf' then '外协费用-现付' when 'stowagewxdf' then '外协费用-到付' when 'stowagewxhf' then '外协费用-回付' when 'stowagewxmonth' then '外协费用-月结' when 'other' then '其他' when 'zjxf' then '应付中介费-现付' when 'zjqf' then '应付中介费-久付' when 'zxxf' then '应付装卸费-现付' when 'zxqf' then '应付装卸费-欠付'  when 'fstowagezxxf' then '应付装卸费-现付' when 'fstowagezxdf' then '应付装卸费-到付' when 'fstowagezxhf' then '应付装卸费-回付' when 'fstowagezxmonth' then '应付装卸费-月结' when 'deliverzxxf' then '装卸费-现付' when 'deliverzxhf' then '装卸费-回付' when 'deliverzxmonth' then '装卸费-月结' when 'zzyszxxf' then '装卸费-现付' when 'zzyszxhf' then '装卸费-回付' when 'zzyszxmonth' then '装卸费-月结' when 'stowageotherxf' then '其他费用-现付' when 'stowageotherdf' then '其他费用-到付' when 'stowageotherhf' then '其他费用-回付' when 'stowageothermonth' then '其他费用-月结' when 'zzysotherxf' then '其他费用-现付' when 'zzysotherhf' then '其他费用-回付' when 'zzysothermonth' then '其他费用-月结' when 'deliverotherxf' then '其他费用-现付' when 'deliverotherhf' then '其他费用-回付' when 'deliverothermonth' then '其他费用-月结' when 'oil' then '加油费用' when 'repair' then '车辆维修保养费用' when 'receiptreturn' then '回单寄出费' else b.finance_sort end) as sort_name");
            }
            string table = "p_finance b";
            string key = "b.finance_id";
            // Every clause begins with "and", so the filter has to follow an existing WHERE
            // condition, as sqlsum does with "1=1". Besides the user's choices, it always keeps
            // only finance_state=3 rows with a nonzero finance_money within the picked day range.
            // Only the date part of each picker is used.
            string filter = sql2 + sql3 + sql4 + " and finance_state=3 and convert(decimal(18,2),b.finance_money)!='0.00'  and  b.finance_time between '" +
                txtbegintime.Value.ToString("yyyy-MM-dd 00:00") +
                "' and '" + txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "'";
                string sort = "b.finance_id desc";

            DataRetriever dr = new DataRetriever(table, fileds, key, filter, sort);
            // The grid's row count is taken from the retriever. In virtual mode this row count
            // sets which row indexes CellValueNeeded is asked for.
            this.memoryCache = new Cache(dr, 500);
            this.dv_grid.RowCount = dr.RowCount;
            //显示合计列
            string sqlsum = "SELECT count(b.finance_id) as sumid,sum(CONVERT(decimal(18,2),b.finance_money)) as summoney,sum(CONVERT(decimal(18,2),(" + (sotr == "0" ? "case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_cashmoney AS varchar(50)), '--', '')  else b.finance_cashmoney end" : "b.finance_cashmoney") + "))) as sumcashmoney from p_finance b  where 1=1  " + filter;
            DataTable dtsum = con.getDT(sqlsum);
            if(dtsum.Rows.Count>0)
            {
            string sumid = "条数：" + dtsum.Rows[0]["sumid"].ToString();
            string summoney = dtsum.Rows[0]["sumcashmoney"].ToString();
            // Each entry is "column|text". The count goes under sort_name, and the signed or
            // unsigned amount total, matching the cashmoney expression chosen above, goes under
            // cashmoney.
            this.dv_grid.SummaryColumns = new string[] { "sort_name|" + sumid, "cashmoney|" + summoney };

            }
         
        }

        private void lb_export_Click(object sender, EventArgs e)
        {
            API.ExportExcel.GridExcel("现金日记表", dv_grid);
        }

        private void lb_print_Click(object sender, EventArgs e)
        {
            // A preview is only built when at least one printer is installed. Otherwise a "no
            // printer found" message is shown.
            if (PrinterSettings.InstalledPrinters.Count > 0)
            {
                API.DGVPrinter print = new API.DGVPrinter();
                print.Title = "现金日记账表";
                print.SubTitle = "";
                print.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                print.PageNumbers = true;
                print.ShowTotalPageNumber = true;
                print.PageNumberInHeader = false;
                print.PorportionalColumns = true;
                print.HeaderCellAlignment = StringAlignment.Near;
                print.Footer = "";
                print.FooterSpacing = 15;
                print.PageSeparator = " / ";
                print.PageText = "";
                print.PrintPreviewDataGridView(dv_grid);
                return;
            }
            MessageBox.Show("没有找到打印机!");
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }
        //日期
        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection is treated as "1", today. Every branch below sets both pickers,
            // then BindData reloads the grid with the new range.
            string time = (this.ddltime.SelectedValue == null) ? "1" : this.ddltime.SelectedValue.ToString();//搜索条件代号
            DateTime dtp = System.DateTime.Now;
            switch (time)
            {
                case "1"://今天
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm")); 
                    break;
                case "2"://昨天
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    break;
                case "3":
                // DayOfWeek as "d" gives 0 for Sunday up to 6 for Saturday. Sunday is mapped to 7
                // so that weeks start on Monday. For example, Wednesday (3) moves 2 days back and
                // Sunday (7) moves 6 days back. The end is 6 days after the start.
                int i=System.Convert.ToInt32(dtp.DayOfWeek.ToString("d"));
                    txtbegintime.Value = dtp.AddDays(1-(i == 0 ? 7 : i));
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "4":
                    // Monday to Sunday of the week before this one, as this week runs Monday to Sunday.
                    txtbegintime.Value = dtp.AddDays(-((Convert.ToInt32(dtp.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    // Day 15 moves back 14 days to day 1. The end is one month after that minus
                    // one day, so it is always the month's last day, even for short months.
                    txtbegintime.Value = dtp.AddDays(1-dtp.Day);
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    // Both values come from the first day of the current month: the start is one
                    // month earlier, and the end is the day before.
                    txtbegintime.Value = DateTime.Parse(dtp.ToString("yyyy-MM-01")).AddMonths(-1);
                    txtendtime.Value =  DateTime.Parse(dtp.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    txtbegintime.Value = new DateTime(dtp.Year, 1, 1);
                    txtendtime.Value = new DateTime(dtp.Year, 12, 31);
                    break;
                case "8":
                    // The start is January 1 of last year, and the end is the day before January 1
                    // of this year.
                    txtbegintime.Value =DateTime.Parse(dtp.ToString("yyyy-01-01")).AddYears(-1);
                    txtendtime.Value = DateTime.Parse(dtp.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    // A fixed early start date plus the current moment as the end covers all
                    // records.
                    txtbegintime.Value = DateTime.Parse(dtp.ToString("1900-01-01"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    break;
            }
            BindData();
        }

        private void ddlsort_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void DaybookcashFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // Form.KeyPreview is set in the designer, so these shortcuts work even when a child
            // control has focus. The handlers do not use their arguments, so passing null is
            // harmless.
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case System.Windows.Forms.Keys.I://数据导出
                        lb_export_Click(null, null);
                        break;
                    case System.Windows.Forms.Keys.P://快捷打印键
                        lb_print_Click(null, null);
                        break;
                }
            }
        }

        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // If this is the row for new records, no values are needed.
            if (e.RowIndex == this.dv_grid.RowCount) return;

            String colName = dv_grid.Columns[e.ColumnIndex].DataPropertyName;
            // The column's DataPropertyName must match a field selected by BindData, either an
            // alias such as dx, sort_name or cashmoney, or a p_finance column from b.*.
            e.Value = memoryCache.RetrieveElement(e.RowIndex, colName);

        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Only the placeholder text is cleared, so a search term the user already typed is
            // kept when the box gets focus again.
            if (txtkey.Text.Trim() == "按结算对象查询")
            {
                this.txtkey.Clear();
            }
        }

    }
}
