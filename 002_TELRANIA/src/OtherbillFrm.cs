/*
 * Lists finance records from p_finance for a fixed set of sort codes, filtered by network,
 * receivable/payable type, settlement state, a name keyword and a date range, in a virtual-mode
 * grid with a summary row. BindData turns the combo and text box values into WHERE fragments kept
 * in sql2 to sql5, builds a DataRetriever and a Cache over them, sets the grid's RowCount and runs
 * a separate aggregate query for the totals. BindData2 then rebuilds dcheck, the table that
 * dv_grid_CellValueNeeded reads for the check column, while every other column is read from
 * memoryCache. Each filter change and search calls BindData and then BindData2, and add, edit,
 * delete and settle do the same after their dialogs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing.Printing;
using TELRANIA.API;


namespace TELRANIA
{
    public partial class OtherbillFrm : Form
    {


        public OtherbillFrm()
        {

            InitializeComponent();
            // The grid runs in virtual mode, so its columns stay those declared in the designer
            // plus the check column inserted on load, and cell values come from
            // dv_grid_CellValueNeeded rather than from a bound source.
            this.dv_grid.AutoGenerateColumns = false;

        }
        #region 窗体加载
        /// <summary>
        /// The check column must be inserted at index 0 before any binding, because GetDgvToTable
        /// and dv_grid_CellClick both treat column 0 as the check column.
        /// </summary>
        private void OtherbillFrm_Load(object sender, EventArgs e)
        {
           
            this.columncb.HeaderText = "选择";
            // This runs before the insert below, so index 0 is still the hidden finance_id column
            // at this point.
            this.dv_grid.Columns[0].MinimumWidth = 100;
            this.columncb.Name = "cb_check";
            this.columncb.TrueValue = true;
            this.columncb.FalseValue = false;
            this.columncb.DataPropertyName = "cb_check";
            this.columncb.Width = 50;

            // Inserting at 0 shifts every designer column right by one, which makes cb_check the
            // first column for all later index-based code.
            this.dv_grid.Columns.Insert(0, columncb);
            Bandnetwork();
            Bindtime();
            Bindanction();
            Bindstate();
            BindData();
            BindData2();
        }
        #endregion
        #region 绑定网点
        private void Bandnetwork()
        {
            string strsql = "";
            // Head office users get an extra network_id 0 entry ahead of the real networks, and
            // BindData reads 0 as no network filter; branch users see only their own network.
            if (Login.Mainallnetwork == "2")//总公司
            {

                strsql = "select 0 as network_id,'所有网点' as network_name union all select network_id,network_name from p_network";
            }
            else//分公司
            {
                strsql = "select * from p_network where network_id='" + Login.Mainnetwork + "'";
            }
            DataSet Network = con.getDS2(strsql.ToString(), "network");
            DataRow newRow = Network.Tables["network"].NewRow();
            this.ddlnetwork.DisplayMember = "network_name";
            this.ddlnetwork.ValueMember = "network_id";
            this.ddlnetwork.DataSource = Network.Tables["network"];
        }
        #endregion
        #region 绑定时间
        private void Bindtime()
        {

            // The values 1 to 9 are the cases of ddltime_SelectedIndexChanged, which turns the
            // chosen value into the begin and end pickers.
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
            this.ddltime.DisplayMember = "Text";
            this.ddltime.ValueMember = "Value";
            this.ddltime.DataSource = items;


        }
        #endregion
        #region 绑定往来帐款
        private void Bindanction()
        {

            // Value 0 means both kinds; BindData then adds no finance_anction filter and picks the
            // signed money projection.
            List<ListItem> items = new List<ListItem>();
            items.Add(new ListItem("0", "应收应付"));
            items.Add(new ListItem("1", "应收"));
            items.Add(new ListItem("2", "应付"));

            this.ddlanction.DisplayMember = "Text";
            this.ddlanction.ValueMember = "Value";
            this.ddlanction.DataSource = items;


        }
        #endregion
        #region 绑定状态
        private void Bindstate()
        {

            // Value 0 adds no state filter; 1 and 2 map in BindData to finance_state '2' and '3'.
            List<ListItem> items2 = new List<ListItem>();
            items2.Add(new ListItem("0", "结清状态"));
            items2.Add(new ListItem("1", "未结清"));
            items2.Add(new ListItem("2", "已结清"));


            this.ddlstate.DisplayMember = "Text";
            this.ddlstate.ValueMember = "Value";
            this.ddlstate.DataSource = items2;


        }
        #endregion
        //--1.2数据绑定
        private void BindData()
        {
            // The totals are cleared first, so an aggregate query with no rows leaves the summary
            // empty instead of showing the previous figures.
            this.dv_grid.SummaryColumns = new String[0];
            this.dv_grid.Rows.Clear();
            // A null SelectedValue, as before a combo is bound, falls back to "0", which BindData
            // treats as no filter for that field.
            string network = this.ddlnetwork.SelectedValue == null ? "0" : this.ddlnetwork.SelectedValue.ToString();
            string anction = this.ddlanction.SelectedValue == null ? "0" : this.ddlanction.SelectedValue.ToString();
            string state = this.ddlstate.SelectedValue == null ? "0" : this.ddlstate.SelectedValue.ToString();

            this.skey = txtkey.Text.Trim();
            DataTable dt = new DataTable();

            //网点
            if (network != "0")
            {
                // Every fragment starts with " and ", so each one needs a condition before it; the
                // aggregate query below supplies that with "1=1".
                sql2 = " and finance_network=" + network;
            }
            else
            {
                sql2 = "";
            }
            //收支类型
            if (anction != "0")
            {
                sql3 = " and finance_anction=" + anction;
            }
            else
            {
                sql3 = "";
            }
            //状态
            switch (state)
            {
                case "0":
                    sql4 = "";
                    break;
                case "1":
                    sql4 = " and  b.finance_state='2'";//未结清
                    break;
                case "2":
                    sql4 = " and  b.finance_state='3'";//已结清
                    break;
            }
            //关键字
            if (skey != "" && skey != "请输入结算对象查询")
            {
                // The keyword is skipped while the box is empty or still shows the placeholder
                // text, and single quotes are doubled so the keyword stays inside the LIKE
                // literal.
                sql5 = " and   b.finance_name  like '%" + skey.Replace("'", "''") + "%'";
            }
            else
            {
                sql5 = "";
            }
            string strfiled = "";
            if (anction == "0")
            {
                // When both kinds are shown, amounts of finance_anction 2 get a '-' in front and
                // any '--' removed, so a stored 50 shows as -50 and a stored -50 shows as 50;
                // sort_name maps each sort code to its display text.
                strfiled = string.Format("b.*,(case b.finance_state when '3' then '已结清'  else '未结清'end) state_name,(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_money AS varchar(50)), '--', '')  else b.finance_money end) money,(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_cashmoney AS varchar(50)), '--', '')  else b.finance_cashmoney end) cashmoney,(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_cashmoney AS varchar(50)), '--', '')  else b.finance_cashmoney end) money,(case b.finance_sort when 'other' then '其他' when 'zjxf' then '应付中介费-现付' when 'zjqf' then '应付中介费-久付' when 'zxxf' then '应付装卸费-现付' when 'zxqf' then '应付装卸费-欠付'  when 'fstowagezxxf' then '应付装卸费-现付' when 'fstowagezxdf' then '应付装卸费-到付' when 'fstowagezxhf' then '应付装卸费-回付' when 'fstowagezxmonth' then '应付装卸费-月结' when 'deliverzxxf' then '装卸费-现付' when 'deliverzxhf' then '装卸费-回付' when 'deliverzxmonth' then '装卸费-月结' when 'zzyszxxf' then '装卸费-现付' when 'zzyszxhf' then '装卸费-回付' when 'zzyszxmonth' then '装卸费-月结' when 'stowageotherxf' then '其他费用-现付' when 'stowageotherdf' then '其他费用-到付' when 'stowageotherhf' then '其他费用-回付' when 'stowageothermonth' then '其他费用-月结' when 'zzysotherxf' then '其他费用-现付' when 'zzysotherhf' then '其他费用-回付' when 'zzysothermonth' then '其他费用-月结' when 'deliverotherxf' then '其他费用-现付' when 'deliverotherhf' then '其他费用-回付' when 'deliverothermonth' then '其他费用-月结' when 'oil' then '加油费用' when 'repair' then '车辆维修保养费用' when 'receiptreturn' then '回单寄出费' else b.finance_sort end) sort_name");
            }
            else
            {
               
                    // With a single kind chosen, money and cashmoney are shown exactly as stored,
                    // with no sign change.
                    strfiled = string.Format("b.*,(case b.finance_state when '3' then '已结清'  else '未结清'end) state_name,(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,b.finance_money as  money,b.finance_cashmoney as  cashmoney,b.finance_cashmoney as  cashmoney,(case b.finance_sort  when 'other' then '其他' when 'zjxf' then '应付中介费-现付' when 'zjqf' then '应付中介费-久付' when 'zxxf' then '应付装卸费-现付' when 'zxqf' then '应付装卸费-欠付'  when 'fstowagezxxf' then '应付装卸费-现付' when 'fstowagezxdf' then '应付装卸费-到付' when 'fstowagezxhf' then '应付装卸费-回付' when 'fstowagezxmonth' then '应付装卸费-月结' when 'deliverzxxf' then '装卸费-现付' when 'deliverzxhf' then '装卸费-回付' when 'deliverzxmonth' then '装卸费-月结' when 'zzyszxxf' then '装卸费-现付' when 'zzyszxhf' then '装卸费-回付' when 'zzyszxmonth' then '装卸费-月结' when 'stowageotherxf' then '其他费用-现付' when 'stowageotherdf' then '其他费用-到付' when 'stowageotherhf' then '其他费用-回付' when 'stowageothermonth' then '其他费用-月结' when 'zzysotherxf' then '其他费用-现付' when 'zzysotherhf' then '其他费用-回付' when 'zzysothermonth' then '其他费用-月结' when 'deliverotherxf' then '其他费用-现付' when 'deliverotherhf' then '其他费用-回付' when 'deliverothermonth' then '其他费用-月结' when 'oil' then '加油费用' when 'repair' then '车辆维修保养费用' when 'receiptreturn' then '回单寄出费'  else b.finance_sort end) sort_name");
            }

            string strfrom = "p_finance b";
            string strgroup = "b.finance_id";
            // Formatting the pickers with a fixed hour drops their time of day, so only the dates
            // bound the range; rows with finance_state 0 or a zero amount are excluded.
            string strwhere = sql2 + sql3 + sql4 + sql5 + " and (b.finance_sort ='other'or b.finance_sort ='zjxf' or b.finance_sort = 'zjqf' or b.finance_sort = 'zxxf' or b.finance_sort = 'zxqf' or b.finance_sort = 'fstowagezxxf' or b.finance_sort ='fstowagezxdf' or b.finance_sort =  'fstowagezxhf'or b.finance_sort ='fstowagezxmonth' or b.finance_sort = 'deliverzxxf'or b.finance_sort = 'deliverzxhf'or b.finance_sort = 'deliverzxmonth' or b.finance_sort = 'zzyszxxf' or b.finance_sort ='zzyszxhf' or b.finance_sort ='zzyszxmonth' or b.finance_sort ='stowageotherxf' or b.finance_sort ='stowageotherdf' or b.finance_sort = 'stowageotherhf' or b.finance_sort ='stowageothermonth' or b.finance_sort = 'zzysotherxf'or b.finance_sort ='zzysotherhf' or b.finance_sort ='zzysothermonth' or b.finance_sort ='deliverotherxf' or b.finance_sort ='deliverotherhf' or b.finance_sort ='deliverothermonth' or b.finance_sort = 'oil' or b.finance_sort = 'repair' or b.finance_sort = 'receiptreturn') and finance_state>0 and convert(decimal(18,2),b.finance_money)!='0.00'  and  b.finance_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd 00:00") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "'";

            string strorder = "b.finance_id desc";
            DataRetriever rc = new DataRetriever(strfrom, strfiled, strgroup, strwhere, strorder);
            // memoryCache is replaced on every call and must be set before RowCount below, because
            // dv_grid_CellValueNeeded reads every non-check column from it.
            memoryCache = new Cache(rc, 500);
            dv_grid.RowCount = rc.RowCount;

          

            // The totals use the same strwhere as the rows and apply the finance_anction 2 sign
            // rule in every mode, so with both kinds shown a receivable of 100 and a payable of 30
            // sum to 70.
            string SQL="SELECT count(b.finance_id) as sumid,sum(CONVERT(decimal(18,2),(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_money AS varchar(50)), '--', '')  else b.finance_money end))) as summoney,sum(CONVERT(decimal(18,2),(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_cashmoney AS varchar(50)), '--', '')  else b.finance_cashmoney end))) as sumcashmoney from p_finance b  where 1=1  " + strwhere;
            DataTable dt2 = con.getDT(SQL);
            if (dt2.Rows.Count > 0)
            {
                String allSum1 = "条数：" + dt2.Rows[0]["sumid"].ToString();
                String allSum2 = dt2.Rows[0]["summoney"].ToString();
                String allSum3 = dt2.Rows[0]["sumcashmoney"].ToString();
                // Each entry pairs a grid column name and its text, joined by '|', for example
                // "money|70.00".
                dv_grid.SummaryColumns = new String[3] { "finance_name|" + allSum1,"money|"+allSum2, "cashmoney|" + allSum3};
            }
        }


        private void BindData2()
        {

            // Clear empties the old table's rows; the next line then replaces the table entirely.
            dcheck.Clear();
            dcheck = GetDgvToTable(this.dv_grid);
            // After SetOrdinal the empty Checked column is index 0 and the copied cb_check values
            // move to index 1, so dv_grid_CellValueNeeded finds an empty value for every row and
            // leaves the boxes unset until a click rebuilds dcheck.
            dcheck.Columns.Add("Checked", typeof(System.Boolean));
            dcheck.Columns["Checked"].SetOrdinal(0); //将字段“Checked”的下标转为0，因为DataTable无位置的说法，但是dataGridView有位置的说法

        }

        /// <summary>
        /// 将dataGridView中第一列的数据添加到dataTable中
        /// </summary>
        /// <param name="dgv">dataGridView对象</param>
        public static System.Data.DataTable GetDgvToTable(DataGridView dgv)
        {
            System.Data.DataTable dt = new System.Data.DataTable();

            // 列强制转换
            for (int count = 0; count < 1; count++)
            {
                // The loop bound of 1 copies only column 0, which after load is the check column,
                // so the table has one column named cb_check.
                System.Data.DataColumn dc = new System.Data.DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }
            // 循环行
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                System.Data.DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < 1; countsub++)
                {
                    // Reading Value on a virtual-mode grid goes through dv_grid_CellValueNeeded,
                    // and Convert.ToString turns a null cell into an empty string, so unchecked
                    // rows come out as "".
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }


        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection falls back to "1", the current day.
            var time = this.ddltime.SelectedValue == null ? "1" : this.ddltime.SelectedValue.ToString();
            DateTime dt = DateTime.Now;
            //根据传入值返回对应时间
            switch (time)
            {
                case "1": //显示当天
                    // The string round trip trims seconds; BindData later drops the time anyway
                    // and keeps only the date.
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    break;
                case "2": //显示昨日 
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    break;
                case "3": //显示本周   
                    // DayOfWeek as a number runs from 0 on Sunday to 6, and (n + 6) % 7 counts the
                    // days since Monday: on a Wednesday n is 3, giving 2 days back; on a Sunday it
                    // gives 6.
                    txtbegintime.Value = dt.AddDays(-((Convert.ToInt32(dt.DayOfWeek.ToString("d")) + 6) % 7));
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "4": //显示上周  
                    // Monday to Sunday of the week before this one, as this week runs Monday to Sunday.
                    txtbegintime.Value = dt.AddDays(-((Convert.ToInt32(dt.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "5": //显示本月   
                    // On the 17th this steps back 16 days to the 1st; the end is one month later
                    // minus one day, the last day of the month.
                    txtbegintime.Value = dt.AddDays(1 - dt.Day);
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6": //显示上月   
                    // Both ends start from the first of the current month: one month earlier for
                    // the start, and one day earlier for the end of the previous month.
                    txtbegintime.Value = DateTime.Parse(dt.ToString("yyyy-MM-01")).AddMonths(-1);
                    txtendtime.Value = DateTime.Parse(dt.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7": //显示本年   
                    txtbegintime.Value = new DateTime(dt.Year, 1, 1);
                    txtendtime.Value = new DateTime(dt.Year, 12, 31);
                    break;
                case "8": //显示去年   
                    // The same pattern by year: the first of January a year back, and the day
                    // before this year's first of January.
                    txtbegintime.Value = DateTime.Parse(dt.ToString("yyyy-01-01")).AddYears(-1);
                    txtendtime.Value = DateTime.Parse(dt.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9": //显示所有   
                    // A fixed early start date with today as the end effectively removes the date
                    // limit.
                    txtbegintime.Value = DateTime.Parse(dt.ToString("1900-01-01"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    break;
                default:

                    break;
            }
            // BindData2 follows BindData, so dcheck is rebuilt for the new rows.
            BindData();
            BindData2();
        }
        #region 导出
        private void lb_export_Clicked(object sender, EventArgs e)
        {
            // The grid itself is passed to the export together with the sheet title.
            ExportExcel.GridExcel("其他应收应付结算表", this.dv_grid);
        }
        #endregion

        #region 打印
        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // Without any installed printer only a message is shown and no preview opens.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
            }
            else
            {
                DGVPrinter print = new DGVPrinter();
                print.Title = "其他应收应付结算表";
                print.SubTitle = "";
                print.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                print.PageNumbers = true;
                print.PageNumberInHeader = false;
                print.PorportionalColumns = true;
                print.HeaderCellAlignment = StringAlignment.Near;
                print.Footer = "";
                print.FooterSpacing = 15;
                print.PageSeparator = " / ";
                print.PageText = "";
                print.ShowTotalPageNumber = true;
                // The preview prints dv_grid with the settings above: page numbers in the footer
                // as "n / total" and columns sized in proportion.
                print.PrintPreviewDataGridView(dv_grid);
            }
        }
        #endregion

        #region 搜索
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
            BindData2();
            // Focus returns to the keyword box so another search can be typed at once.
            this.txtkey.Focus();
        }
        #endregion
        #region 回车事件
        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Enter here is the focus event, not the Enter key; the placeholder text is removed
            // when the box gains focus, and typed text is kept.
            if (this.txtkey.Text.Trim() == "请输入结算对象查询")
            {
                this.txtkey.Clear();
            }
        }
        #endregion
        #region 表格事件
        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click on a data cell first makes that row the only selected row and its cell
            // the current cell.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dv_grid.ClearSelection();
                dv_grid.Rows[e.RowIndex].Selected = true;
                dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
 
        #endregion
        #region 状态改变
        private void ddlstate_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
            BindData2();
        }
        #endregion
        #region 关键字
        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key; marking it handled keeps the character out of the text box
            // while the search runs.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                BindData();
                BindData2();
            }
        }
        #endregion
        #region 点击
        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on column 0, the check column, toggle; header clicks have RowIndex -1
            // and are ignored.
            if (e.ColumnIndex == 0 && e.RowIndex != -1)
            {
                // Rebuilt without a Checked column, so index 0 here is cb_check and has one row
                // per grid row, which makes e.RowIndex a valid row of dcheck.
                dcheck = GetDgvToTable(dv_grid);
                DataGridViewCheckBoxCell ch = (DataGridViewCheckBoxCell)dv_grid.Rows[e.RowIndex].Cells["cb_check"];
                // Convert.ToBoolean returns false for a null value, so a row never clicked counts
                // as unchecked.
                bool flag = Convert.ToBoolean(ch.Value);
                if (flag == true)
                {

                    ch.Value = false;
                    // The value is stored as text, and dv_grid_CellValueNeeded returns it for this
                    // row on every later repaint.
                    dcheck.Rows[e.RowIndex][0] = "false";
                }
                else
                {
                    ch.Value = true;
                    dcheck.Rows[e.RowIndex][0] = "true";
                }
            }
        }
        #endregion
        #region 单位类型改变
        private void ddlanction_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
            BindData2();
        }
        #endregion
        private void DriverbillFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.I)
            {
                lb_export_Clicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                lb_print_Clicked(null, null);
                return;
            }
        }
     

 
        //添加
        private void tm_add_Click(object sender, EventArgs e)
        {
            // The grid is reloaded only when the dialog returns OK.
            IncomeFrm IncomeFrm = new IncomeFrm(0, "other");
            DialogResult result = IncomeFrm.ShowDialog();
            if (result == DialogResult.OK)
            {
                BindData();
                BindData2();

            }
        }
        //修改
        private void tm_update_Click(object sender, EventArgs e)
        {

            //循坏判断是否被选中
            for (int i = 0; i < this.dv_grid.Rows.Count; i++)//记住，是 dataGridView1.Rows.Count,不是 dataGridView1.Columns.Count
            {
                // EditedFormattedValue includes a check that has not yet been committed, and a
                // checked box formats as the string "True".
                string str = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();//检测当前cell的checkbox是否被选中 
                if (str == "True")
                {
                    //表示选中了第i行,则根据数据库应当更新此值
                    int id = int.Parse(dv_grid.Rows[i].Cells["finance_id"].Value.ToString());
                    // One dialog opens per checked row, top to bottom; the message and reload
                    // below run whether or not any row was checked.
                    IncomeFrm IncomeFrm = new IncomeFrm(id, "other");
                    var result = IncomeFrm.ShowDialog();
                }
            }
            MessageBox.Show("操作成功");
            BindData();
            BindData2();
        }
        //删除
        private void tm_del_Click(object sender, EventArgs e)
        {

            // The delete runs only after OK in the confirmation box.
            if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？(注意：系统自动生成的应收应付项不能删除)", "确认删除", MessageBoxButtons.OKCancel))
            {

                //循坏判断是否被选中
                for (int i = 0; i < this.dv_grid.Rows.Count; i++)//记住，是 dataGridView1.Rows.Count,不是 dataGridView1.Columns.Count
                {
                    string str = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();//检测当前cell的checkbox是否被选中 
                    if (str == "True")
                    {
                        //表示选中了第i行,则根据数据库应当更新此值
                        string id = dv_grid.Rows[i].Cells["finance_id"].Value.ToString();
                        string other =dv_grid.Rows[i].Cells["finance_other"].Value.ToString();
                        // Only rows whose finance_other is "other" are deleted; other checked rows
                        // are skipped without notice, as the confirmation text says.
                        if (other == "other")
                        {
                            // The id is quoted, with single quotes doubled, and getDT is used here
                            // to execute the delete statement.
                            sql = "delete from p_finance where finance_id='" + id.Replace("'", "''") + "'";
                            con.getDT(sql);
                        }
                    }
                }
                MessageBox.Show("操作成功");
                BindData();
                BindData2();
            }
        }

        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // No value is supplied for a row index equal to RowCount.
            if (e.RowIndex == this.dv_grid.RowCount)
            {
                return;
            }

            string cname;
            // The lookup key is the column's DataPropertyName, so it must match a field name or
            // alias in the projection built in BindData, such as money or sort_name.
            cname = this.dv_grid.Columns[e.ColumnIndex].DataPropertyName;
            switch (cname)
            {

                // A column with an empty DataPropertyName is handled like the check column and is
                // never looked up in the cache.
                case "":
                case "cb_check":
                    // The bounds check matters because dcheck can have fewer rows than the grid,
                    // such as right after BindData2 cleared it; an empty entry leaves the cell
                    // with no value.
                    if (this.dcheck.Rows.Count > e.RowIndex && this.dcheck.Rows[e.RowIndex][0].ToString() != "")
                    {
                        e.Value = this.dcheck.Rows[e.RowIndex][0].ToString();
                    }
                    break;
                default:
                    // Every other column is read from the cache that BindData created for the
                    // current filters.
                    e.Value = memoryCache.RetrieveElement(e.RowIndex, cname);
                    break;
            }
        }

        //结清
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // ids and moneys are built in the same row order, so the nth id goes with the nth
            // amount, for example "12,15" with "50|-30".
            string ids = "";
            string moneys = "";
            for (int i = 0; i < this.dv_grid.Rows.Count; i++)//记住，是 dataGridView1.Rows.Count,不是 dataGridView1.Columns.Count
            {
                string str = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();//检测当前cell的checkbox是否被选中 
                if (str == "True")
                {
                    //表示选中了第i行,则根据数据库应当更新此值
                    ids = ids + dv_grid.Rows[i].Cells["finance_id"].Value.ToString() + ",";
                    // The displayed money text is parsed, so in the mode that shows both kinds,
                    // the signed value is passed on.
                    moneys = moneys + decimal.Parse(dv_grid.Rows[i].Cells["money"].Value.ToString()) + "|";
                }
            }
            // The settlement dialog opens only when at least one row is checked, and the grid
            // reloads only when it returns OK.
            if ((ids.TrimEnd(new char[] { ',' }).Length) > 0)
            {
                string id = ids.TrimEnd(new char[] { ',' });
                string money = moneys.TrimEnd(new char[] { '|' });
                BillsetFrm BillsetFrm = new BillsetFrm(id, money);
                DialogResult result = BillsetFrm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    BindData();
                    BindData2();
                }
            }

        }

        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the network reloads the rows, totals and check table with the new filter.
            BindData();
            BindData2();
        }
    }
}
