/*
 * Lists drivers' receivable and payable finance records in a virtual-mode grid, filtered by
 * network, date range, business type, settlement state and a driver-name or plate keyword, and
 * lets the user add, edit, delete, settle, export and print them. Every filter change calls
 * BindData and then BindData2. BindData builds SQL fragments into the shared sql2–sql5 fields,
 * wraps a DataRetriever in memoryCache, sets the grid's row count and fills a summary row.
 * BindData2 rebuilds dcheck. dv_grid_CellValueNeeded then pulls cell values on demand, from
 * memoryCache for data columns and from dcheck for the tick column.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TELRANIA.API;
using System.Drawing.Printing;
using ComponentFactory.Krypton.Toolkit;
namespace TELRANIA
{
    public partial class DriverbillFrm : System.Windows.Forms.Form
        
    {
        protected OleDbConnection objConn;
        private string yess ="";
        private string strsql = "";
        private string strsql1 = "";
        /// <summary>
        /// Holds the tick column's values by row index. CellValueNeeded reads column 0 of this
        /// table to supply the checkbox cells.
        /// </summary>
        private System.Data.DataTable dcheck = new System.Data.DataTable();
        private string sql1 = "";
        /// <summary>
        /// Tick column inserted at grid index 0 on load. GetDgvToTable copies grid column 0, so
        /// this column's position matters.
        /// </summary>
        private KryptonDataGridViewCheckBoxColumn columncb = new KryptonDataGridViewCheckBoxColumn();
        private string ssendstate = "";
        private string state = "";
        private string sql = "";
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
       
        public string ssort = "0";
        public string skey = "";
        private string sendstate = "0";
        private string tally = "0";
        private DataBaseConn con = new DataBaseConn();
        private DataTable dt = new DataTable();
        string stime;//时间
        public DriverbillFrm()
        {
            InitializeComponent();
            dv_grid.AutoGenerateColumns = false;
        }
 

        /// <summary>
        /// The tick column is inserted before any binding, and the drop-downs are filled before
        /// BindData, which reads their selected values. Until then a null SelectedValue is treated
        /// as "0".
        /// </summary>
        private void DriverbillFrm_Load(object sender, EventArgs e)
        {
           
            columncb.HeaderText = "选择";
            // Sets the minimum width on the designer's first column, which moves to index 1 once
            // the tick column is inserted below.
            dv_grid.Columns[0].MinimumWidth = 100;
            columncb.Name = "cb_check";
            columncb.TrueValue = true;
            columncb.FalseValue = false;
            // CellValueNeeded uses this property name to route the checkbox cells to dcheck
            // instead of to memoryCache.
            columncb.DataPropertyName = "cb_check";
            columncb.Width = 50;
            dv_grid.Columns.Insert(0, columncb);
            Bandnetwork();
            Bindtime();
            Bindanction();
            Bindstate();
            BindData();
            BindData2();
        }
        //绑定所属网点
        private void Bandnetwork()
        {
            string strsql = "";
            // When Login.Mainallnetwork is "2", an extra row with id 0 is listed first, and
            // BindData treats id 0 as "no network filter". Otherwise only the user's own network
            // is offered, so the network filter is always applied.
            if (Login.Mainallnetwork=="2")
            {
                strsql = "select 0 as network_id,'所有网点' as network_name union all select network_id,network_name from p_network";
            }
            else
            {
                strsql = "select * from p_network where network_id='" + Login.Mainnetwork + "'";
            }
            DataSet ds = con.getDS2(strsql.ToString(), "network");
            DataRow dr = ds.Tables["network"].NewRow();
           
            ddlnetwork.DisplayMember = "network_name";
            ddlnetwork.ValueMember = "network_id";
            ddlnetwork.DataSource = ds.Tables["network"];
        }

        //绑定时间
        private void Bindtime()
        {
            // Values "1" to "9" are the cases handled in ddltime_SelectedIndexChanged, which turns
            // the choice into begin and end dates.
            List<ListItem> ddlist = new List<ListItem>();
            #region
            ddlist.Add(new ListItem("1", "显示当天"));
            ddlist.Add(new ListItem("2", "显示昨日"));
            ddlist.Add(new ListItem("3", "显示本周"));
            ddlist.Add(new ListItem("4", "显示上周"));
            ddlist.Add(new ListItem("5", "显示本月"));
            ddlist.Add(new ListItem("6", "显示上月"));
            ddlist.Add(new ListItem("7", "显示本年"));
            ddlist.Add(new ListItem("8", "显示去年"));
            ddlist.Add(new ListItem("9", "显示所有"));
            #endregion
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = ddlist;
        }

        //绑定业务
        private void Bindanction()
        {
            List<ListItem> ddlist = new List<ListItem>();
            // Value "0" means both receivable and payable. BindData then adds no finance_anction
            // filter and switches to the signed money columns.
            ddlist.Add(new ListItem("0", "应收应付"));
            ddlist.Add(new ListItem("1", "应收"));
            ddlist.Add(new ListItem("2", "应付"));
            ddlanction.DisplayMember = "Text";
            ddlanction.ValueMember = "Value";
            ddlanction.DataSource = ddlist;
            // Index 2 selects the payable-only entry (value "2") as the default business type.
            ddlanction.SelectedIndex=2;
        }



        //绑定状态
        private void Bindstate()
        {
            List<ListItem> ddlist = new List<ListItem>();
            // Value "0" applies no state filter. BindData maps "1" to finance_state '2' and "2" to
            // finance_state '3', the value the query labels as settled.
            ddlist.Add(new ListItem("0", "结清状态"));
            ddlist.Add(new ListItem("1", "未结清"));
            ddlist.Add(new ListItem("2", "已结清"));
            ddlstate.DisplayMember = "Text";
            ddlstate.ValueMember = "Value";
            ddlstate.DataSource = ddlist;
        }

       

        //绑定数据
        private void BindData()
        {
            // The summary is cleared first, so an old total does not stay on screen when the count
            // query below returns no row.
            dv_grid.SummaryColumns = new String[] {  };
            dv_grid.Rows.Clear();
            // A null selection falls back to "0", which each branch below treats as "no filter".
            string stownage = ddlnetwork.SelectedValue == null ? "0" : ddlnetwork.SelectedValue.ToString();
            string sanction = ddlanction.SelectedValue == null ? "0" : ddlanction.SelectedValue.ToString();
            string sstate = ddlstate.SelectedValue == null ? "0" : ddlstate.SelectedValue.ToString();
            // skey is kept in a public field and compared against the placeholder prompt, so the
            // prompt text itself is never searched.
            skey = txtkey.Text.Trim();
            DataTable dt = new System.Data.DataTable();
            //网点
            if (stownage != "0")
            {
                sql2 = " and finance_network=" + stownage;
            }
            else
            {
                sql2 = "";
            }
            //业务
            if (sanction != "0")
            {
                sql3 = " and finance_anction=" + sanction;
            }
            else
            {
                sql3 = "";
            }
            //状态
            switch (sstate)
            {
                case "0": sql4 = ""; break;
                case "1": sql4 = " and  b.finance_state='2'"; break;
                case "2": sql4 = " and  b.finance_state='3'"; break;
            }
            //关键字
            if (skey != "" && skey != "请输入驾驶员/车牌号查询")
            {
                // Doubles each single quote so a quote typed in the key stays inside the LIKE
                // literal. For example, O'Neil becomes O''Neil.
                string safekey = skey.Replace("'", "''");
                // Matches the keyword against the driver's name, found through a subquery on
                // p_driver, or against the record's plate code.
                sql5 = " and ((select driver_name from p_driver where driver_id=b.finance_driver)  like '%" + safekey + "%' or b.finance_carcode  like '%" + safekey + "%')";
            }
            else
            {
                sql5 = "";
            }
            string head = "";
            // With both business types shown, payable rows (finance_anction '2') get their money
            // and cashmoney negated as text. A '-' is prefixed and any '--' is removed, so
            // "120.50" becomes "-120.50" and "-30" becomes "30".
            if (sanction=="0")
            {
                head = string.Format(@"b.finance_other,a.driver_id,a.driver_name,a.driver_mobile,b.*,(case b.finance_state when '3' then '已结清'  else '未结清'end) state_name,(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_money AS varchar(50)), '--', '')  else b.finance_money end) money,(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_cashmoney AS varchar(50)), '--', '')  else b.finance_cashmoney end) cashmoney,(case b.finance_sort when 'smqhxf' then '应付上门取货费-现付' when 'smqhqf' then '应付上门取货货费-欠付'  when 'stowagexf' then '应付承运费-现付' when 'stowagedf' then '应付承运费-到付' when 'stowagehf' then '应付承运费-回付' when 'stowagemonth' then '应付承运费-月结' when 'deliverxf' then '应付派送费-现付' when 'deliverhf' then '应付派送费-回付' when 'delivermonth' then '应付派送费-月结' when 'zzyjsyxf' then '应付运费至外包网点-现付' when 'zzyjsyhf' then '应付运费至外包网点-回付' when 'zzyjsymonth' then '应付运费至外包网点-月结'  when 'yc_ys' then '应收赔偿' else b.finance_sort end) sort_name");
            }
            else
            {
                 // For a single business type, money is returned as stored. The sort-label CASE
                 // here also covers the zcorp and zzys* codes.
                 head = string.Format(@"b.finance_other,a.driver_id,a.driver_name,a.driver_mobile,b.*,(case b.finance_state when '3' then '已结清'  else '未结清'end) state_name,(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,b.finance_money as  money,b.finance_cashmoney as  cashmoney,(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_cashmoney AS varchar(50)), '--', '')  else b.finance_cashmoney end) cashmoney,(case b.finance_sort when 'smqhxf' then '应付上门取货费-现付' when 'smqhqf' then '应付上门取货货费-欠付'  when 'stowagexf' then '应付承运费-现付' when 'stowagedf' then '应付承运费-到付' when 'stowagehf' then '应付承运费-回付' when 'stowagemonth' then '应付承运费-月结' when 'deliverxf' then '应付派送费-现付' when 'deliverhf' then '应付派送费-回付' when 'delivermonth' then '应付派送费-月结' when 'zzyjsyxf' then '应付运费至外包网点-现付' when 'zzyjsyhf' then '应付运费至外包网点-回付' when 'zzyjsymonth' then '应付运费至外包网点-月结'  when 'yc_ys' then '应收赔偿'  when 'zcorp' then '期初应结' when 'zzysxf' then '应结费用-现付' when 'zzyshf' then '应结费用-回单付' when 'zzysmonth' then '应结费用-月结'  when 'yc_ys' then '应收赔偿' else b.finance_sort end) sort_name");
            }
           
            string ptable = "p_driver a left join p_finance b on a.driver_id=b.finance_driver";
            string pfiled = "b.finance_id";
            // Beyond the optional filters, the query keeps only rows with finance_state above 0
            // and a non-zero money value. The begin bound is 00:00 of the begin date; the end
            // bound is written as 24:00 of the end date. Only the date part of each picker is
            // used.
            string pwhere = sql2 + sql3 + sql4 + sql5 + "  and finance_state>0 and convert(decimal(18,2),b.finance_money)!='0.00'  and  b.finance_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd 00:00") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "'";
            string porder = "b.finance_id desc";

            // The table, select list, key field, where clause and order go to DataRetriever. The
            // grid's rows come from this retriever through memoryCache.
            DataRetriever dr = new DataRetriever(ptable, head, pfiled, pwhere, porder);
            memoryCache = new Cache(dr, 500);
            // Setting RowCount makes the grid request each visible cell through
            // dv_grid_CellValueNeeded instead of holding bound data.
            dv_grid.RowCount = dr.RowCount;

            // The totals use the same join and where clause as the grid. They always sum money
            // with the payable sign flip, whatever business type is selected. "where 1=1" lets
            // pwhere start with " and".
            string sqlcount = "SELECT count(a.driver_id) as sumid,sum(CONVERT(decimal(18,2),(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_money AS varchar(50)), '--', '')  else b.finance_money end))) as  summoney,sum(CONVERT(decimal(18,2),(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_cashmoney AS varchar(50)), '--', '')  else b.finance_cashmoney end))) as sumcashmoney from p_driver a left join p_finance b on a.driver_id=b.finance_driver where 1=1  " + pwhere;
            DataTable dtcount = con.getDT(sqlcount);
            if (dtcount.Rows.Count > 0)
            {
                String s1 = "条数：" + dtcount.Rows[0]["sumid"].ToString();
                String s2 = dtcount.Rows[0]["summoney"].ToString();
                String s3 = dtcount.Rows[0]["sumcashmoney"].ToString();

                // Each entry is "column|text". For example, "money|1250.00" shows the total under
                // the money column.
                dv_grid.SummaryColumns = new String[] { "driver_name|" + s1, "money|" + s2, "cashmoney|" + s3 }; 
            }
        }

        /// <summary>
        /// Runs after BindData, once the grid's row count is set. The added bool column "Checked"
        /// is moved to index 0, so CellValueNeeded reads that column, which starts empty. Checkbox
        /// values are therefore not supplied until a click rebuilds dcheck without it.
        /// </summary>
        private void BindData2()
        {
            dcheck.Clear();
            dcheck = GetDgvToTable(dv_grid);
            dcheck.Columns.Add("Checked", typeof(bool));
            dcheck.Columns["Checked"].SetOrdinal(0);
        }
        /// <summary>
        /// Copies only the first grid column, converted to strings, into a new table with one row
        /// per grid row. Null cell values become empty strings through Convert.ToString.
        /// </summary>
        public static DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            for (int count = 0; count < 1; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }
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

        #region 业务

        //改变时间
        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection falls back to "1", today.
            string stime = ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
            DateTime today = DateTime.Now;
            //时间控制
            switch (stime)
            {
                case "1":
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));

                    break;
                case "2":
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));

                    break;
                case "3"://本周
                    // DayOfWeek as a number runs from Sunday 0 to Saturday 6, and (d + 6) % 7
                    // gives the days since Monday. On a Wednesday (3), (3 + 6) % 7 = 2, so the
                    // begin date steps back two days to Monday and the end date is that Monday
                    // plus six days.
                    txtbegintime.Value = today.AddDays(-((Convert.ToInt32(today.DayOfWeek.ToString("d")) + 6) % 7));
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "4"://上周
                    // The same Monday calculation, moved back seven more days to the previous
                    // week.
                    txtbegintime.Value = today.AddDays(-((Convert.ToInt32(today.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "5"://本月
                    // Steps back Day − 1 days to the 1st; on the 17th it steps back 16 days.
                    // Adding one month and subtracting one day then gives the month's last day.
                    txtbegintime.Value = today.AddDays(1 - today.Day);
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);//计算该月最后一天
                    break;
                case "6"://上月
                    // Both bounds start from the 1st of the current month. Begin goes back one
                    // month, and end is the day before.
                    txtbegintime.Value = DateTime.Parse(today.ToString("yyyy-MM-01")).AddMonths(-1);
                    txtendtime.Value = DateTime.Parse(today.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7"://本年
                    txtbegintime.Value = new DateTime(today.Year, 1, 1);
                    txtendtime.Value = new DateTime(today.Year, 12, 31);
                    break;
                case "8"://去年
                    txtbegintime.Value = DateTime.Parse(today.ToString("yyyy-01-01")).AddYears(-1);
                    txtendtime.Value = DateTime.Parse(today.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9"://所有
                    // Gives a fixed early start date, so the range reaches back past any stored
                    // record up to now.
                    txtbegintime.Value = DateTime.Parse(today.ToString("1900-01-01"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    break;
            }
            // Every time choice rebinds immediately, with no search click needed.
            BindData();
            BindData2();
        }


        //导出
        private void lb_export_Clicked(object sender, EventArgs e)
        {
            ExportExcel.GridExcel("驾驶员应收应付结算表", dv_grid);
        }

        //打印
        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // Printing stops with a message when no printer is installed.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            DGVPrinter printer = new DGVPrinter();
            printer.Title = "驾驶员应收应付结算表";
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
            // Opens a preview of the grid with page numbers shown as "n / total" in the footer and
            // columns scaled to the page width.
            printer.PrintPreviewDataGridView(dv_grid);

        }
        //搜索
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
            BindData2();
            txtkey.Focus();
        }
        //关键字获取焦点
        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder prompt on focus, so typed text does not follow it.
            if (txtkey.Text.Trim() == "请输入驾驶员/车牌号查询")
            {
                txtkey.Clear();
            }
        }
        //鼠标右击选中选择所在行
        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click makes the row under the pointer the only selected row and sets its
            // cell as current. Header clicks, with index −1, are ignored.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dv_grid.ClearSelection();//清空所有选中的单元格
                dv_grid.Rows[e.RowIndex].Selected = true;
                dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        //改变状态
        private void ddlstate_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
            BindData2();
        }

        //回车搜索
        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter. Marking it handled stops the key being passed on, and the
            // list is rebound with the current key.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                BindData();
                BindData2();
            }
        }
        //列头面CellClick
        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the tick column of a data row toggle the tick. dcheck is first
            // rebuilt from the grid's current column-0 values, then the new value is written both
            // to the cell and to dcheck. CellValueNeeded reads dcheck, so a repainted row keeps
            // its tick.
            if (e.ColumnIndex == 0 && e.RowIndex != -1)
            {
                dcheck = GetDgvToTable(dv_grid);
                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dv_grid.Rows[e.RowIndex].Cells["cb_check"];

                // Convert.ToBoolean returns false for a null cell, so an untouched box is ticked
                // on the first click.
                bool bl = Convert.ToBoolean(chk.Value);
                if (bl)
                {
                    chk.Value = false;
                    dcheck.Rows[e.RowIndex][0] = "false";
                }
                else
                {
                    chk.Value = true;
                    dcheck.Rows[e.RowIndex][0] = "true";
                }
            }
        }




        #region 虚拟表格
        //输入框内容改变
        private void txtkey_TextChanged(object sender, EventArgs e)
        {
            // Compares against a different prompt text than txtkey_Enter and BindData use.
            if (txtkey.Text.Trim() == "输入单号/客户名称/备注查询")
            {
                txtkey.Clear();
            }
        }
        #endregion
        //业务变动
        private void ddlanction_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
            BindData2();
        }
      
        //按键事件
        private void DriverbillFrm_KeyDown(object sender, KeyEventArgs e)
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


        //添加应收应付
        private void tm_add_Click(object sender, EventArgs e)
        {
            // An id of 0 opens IncomeFrm for a new driver record. The list is rebound only when
            // the dialog returns OK.
            IncomeFrm tem = new IncomeFrm(0, "driver");
            DialogResult dr = tem.ShowDialog();
            if (dr == DialogResult.OK)
            {
                BindData();
                BindData2();
            }
        }

        //修改应收应付
        private void tm_update_Click(object sender, EventArgs e)
        {
            // The ticked rows are read before any dialog opens: a save refreshes the grid and clears
            // the ticks.
            List<int> ids = new List<int>();
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                // EditedFormattedValue includes a tick change still being edited in the cell,
                // which the stored value would not show yet.
                string blncheck = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                //判断选中
                if (blncheck == "True")
                {
                    ids.Add(int.Parse(dv_grid.Rows[i].Cells["finance_id"].Value.ToString()));
                }
            }
            foreach (int incomeid in ids)
            {
                IncomeFrm tem = new IncomeFrm(incomeid, "driver");
                // Each selected record opens its own modal dialog in turn, and each one's
                // refreshData event shows a success message and rebinds.
                tem.refreshData+=   new EventHandler(ff_refreshData);
                tem.ShowDialog();
            }
        }
        private void ff_refreshData(object sender, EventArgs e)
        {
            MessageBox.Show("操作成功!");
            BindData();
            BindData2();
        }

        //删除应收应付
        private void tm_del_Click(object sender, EventArgs e)
        {


            // Deletion runs only after the user confirms with OK.
            if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("确认要删除此数据吗？(注意：系统自动生成的应收应付项不能删除)", "确认删除", System.Windows.Forms.MessageBoxButtons.OKCancel))
            {
                string carid;
                string source;
                for (int i = 0; i < dv_grid.Rows.Count; i++)
                {
                    string blncheck = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                    //判断选中
                    if (blncheck == "True")
                    {
                        carid = dv_grid.Rows[i].Cells["finance_id"].Value.ToString();
                        source = dv_grid.Rows[i].Cells["finance_other"].Value.ToString();
                        // Only records whose finance_other is "other" are deleted. Other ticked
                        // rows are skipped without notice, and the success message still shows.
                        if (source=="other")
                        {
                            sql = "delete from p_finance where finance_id='" + carid + "'";
                            con.getDT(sql);
                        }
                    }
                }
                System.Windows.Forms.MessageBox.Show("操作成功!");
                BindData();
                BindData2();
            }
        }

        /// <summary>
        /// Supplies each cell's value on demand for the virtual-mode grid. Data columns come from
        /// memoryCache by row index and DataPropertyName. The tick column, and any column without a
        /// property name, comes from dcheck.
        /// </summary>
        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex == dv_grid.RowCount)               //判断是否为新行
                return;
            //点击复选框
            string dataProterty = dv_grid.Columns[e.ColumnIndex].DataPropertyName;
            if (dataProterty != "cb_check" && dataProterty != "")
            {
                e.Value = memoryCache.RetrieveElement(e.RowIndex, dataProterty);
            }
            else
            {
                // Nothing is supplied when dcheck has fewer rows than the grid or holds an empty
                // string for the row, so the box shows its default.
                if (dcheck.Rows.Count > e.RowIndex && dcheck.Rows[e.RowIndex][0].ToString() != "") { e.Value = dcheck.Rows[e.RowIndex][0].ToString(); }
            }
        }

        /// <summary>
        /// Rebuilt by every BindData call and read by dv_grid_CellValueNeeded for each data cell.
        /// </summary>
        Cache memoryCache;
        //点击结清
        private void btn_ok_Click(object sender, EventArgs e)
        {
            string strid = "";
            string summoney = "";
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                // Collects the ticked rows' ids joined by commas and their money values joined by
                // '|', in grid order. Ids 12 and 15 with money 100 and -30.5 give "12,15" and
                // "100|-30.5".
                string blncheck = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                //判断选中
                if (blncheck == "True")
                {
                    strid = strid + dv_grid.Rows[i].Cells["finance_id"].Value.ToString() + ",";
                    // The money cell holds text from the query. decimal.Parse turns it back into a
                    // number before it is appended.
                    summoney = summoney + decimal.Parse(dv_grid.Rows[i].Cells["money"].Value.ToString()) + "|";   
                }
            }
            // With no ticked rows the string is empty, and no dialog opens.
            if (strid.TrimEnd(',').Length > 0)
            {
                string str1 = strid.TrimEnd(',');
                BillsetFrm tem = new BillsetFrm(str1, summoney.TrimEnd('|'));
               DialogResult dr= tem.ShowDialog();

               // BillsetFrm receives the id and money lists. Only an OK result rebinds the grid
               // and clears the ticks.
               if (dr == DialogResult.OK)
               {
                   BindData();
                   BindData2();
               }
            }
        }

        //区分网点
        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A network change rebinds with the new network filter.
            BindData();
            BindData2();
        }

        #endregion
    }
}
