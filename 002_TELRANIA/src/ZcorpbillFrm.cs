/*
 * Shows carrier settlement records (the p_zcorp table joined with p_finance) in a virtual-mode
 * grid with filters for network, time range, receivable/payable direction, settled state and a
 * search keyword. Every filter change calls BindData, which rebuilds the SQL filter fragments,
 * hands the query to a DataRetriever and Cache pair that feeds cells on demand, and recomputes the
 * summary row. BindData2 then resets the tick table dcheck from the grid's first column. Ticked
 * rows drive settling, editing and deleting through dialog forms. Each of those refreshes the grid
 * through the same BindData and BindData2 pair.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Data.SqlClient;
using TELRANIA.API;

namespace TELRANIA
{
    public partial class ZcorpbillFrm : Form
    {
        private string strsql = "";
        private string strsql1 = "";
        private string sql1 = "";
        private string ssendstate = "";
        private string state = "";
        private string sql = "";

        /// <summary>
        /// Filter fragments rebuilt on every BindData call. Each one is empty or starts with "
        /// and", so they can be joined in any order after a base condition.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";

        public string ssort = "0";

        /// <summary>
        /// Trimmed search text, stored by BindData on each call.
        /// </summary>
        public string skey = "";

        private string sendstate = "0";
        private string tally = "0";

        private string yess;
        private string stime;

        /// <summary>
        /// Per-row tick state, indexed like the grid rows. CellValueNeeded reads it to give the
        /// checkbox column its value, because that column has no backing data in the cache.
        /// </summary>
        private DataTable dcheck = new DataTable();
        API.DataBaseConn con = new TELRANIA.API.DataBaseConn();
        DataTable dt = new DataTable();

        /// <summary>
        /// Unbound checkbox column. Load inserts it at grid index 0, which is the index that
        /// CellClick and GetDgvToTable rely on.
        /// </summary>
        private KryptonDataGridViewCheckBoxColumn columncb = new KryptonDataGridViewCheckBoxColumn();

        public ZcorpbillFrm()
        {
            InitializeComponent();
            dv_grid.AutoGenerateColumns = false;
        }

        /// 窗体加载时
        private void ZcorpbillFrm_Load(object sender, EventArgs e)
        {
            columncb.HeaderText = "选择";
            dv_grid.Columns[0].MinimumWidth = 100;
            columncb.Name = "cb_check";
            columncb.TrueValue = true;
            columncb.FalseValue = false;

            columncb.DataPropertyName = "cb_check";
            columncb.Width = 50;
            // The column is inserted before any data binding, so column 0 is the checkbox when
            // BindData2 first copies the grid.
            dv_grid.Columns.Insert(0, columncb);

            // The four lists are filled before BindData so their selected values can feed its
            // filters. BindData2 runs last because it reads the rows that BindData has set up.
            Bandnetwork();
            Bindtime();
            Bindanction();
            Bindstate();
            BindData();
            BindData2();
        }

        /// 绑定网点
        private void Bandnetwork()
        {
            string sql = "";
            // When Login.Mainallnetwork is "2", an extra row with id 0 is put ahead of all
            // networks. Id 0 is the value BindData treats as "no network filter". Otherwise only
            // the login's own network is listed.
            if (Login.Mainallnetwork == "2")
            {
                sql = "select 0 as network_id,'所有网点' as network_name union all select network_id,network_name from p_network";
            }
            else
            {
                sql = "select * from p_network where network_id='"+Login.Mainnetwork+"'";
            }

            DataSet ds = con.getDS2(sql.ToString(), "network");

            ds.Tables["network"].NewRow();

            ddlnetwork.DisplayMember = "network_name";
            ddlnetwork.ValueMember = "network_id";
            ddlnetwork.DataSource = ds.Tables["network"];
        }

        /// 绑定时间
        private void Bindtime()
        {
            // The values "1" to "9" are the cases handled in ddltime_SelectedIndexChanged.
            List<ListItem> roles = new List<ListItem>();
            roles.Add(new ListItem("1", "显示当天"));
            roles.Add(new ListItem("2", "显示昨日"));
            roles.Add(new ListItem("3", "显示本周"));
            roles.Add(new ListItem("4", "显示上周"));
            roles.Add(new ListItem("5", "显示本月"));
            roles.Add(new ListItem("6", "显示上月"));
            roles.Add(new ListItem("7", "显示本年"));
            roles.Add(new ListItem("8", "显示去年"));
            roles.Add(new ListItem("9", "显示所有"));

            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = roles;
        }

        /// 绑定往来
        private void Bindanction()
        {
            List<ListItem> roles = new List<ListItem>();
            // "0" means both directions. "1" and "2" filter on finance_anction, and "2" is the
            // direction BindData shows with a negative sign.
            roles.Add(new ListItem("0", "应收应付"));
            roles.Add(new ListItem("1", "应收"));
            roles.Add(new ListItem("2", "应付"));

            ddlanction.DisplayMember = "Text";
            ddlanction.ValueMember = "Value";
            ddlanction.DataSource = roles;
        }

        /// 绑定状态
        private void Bindstate()
        {
            List<ListItem> roles = new List<ListItem>();
            // Value "1" maps to finance_state '2' and "2" to finance_state '3' in BindData. "0"
            // adds no condition.
            roles.Add(new ListItem("0", "结清状态"));
            roles.Add(new ListItem("1", "未结清"));
            roles.Add(new ListItem("2", "已结清"));

            ddlstate.DisplayMember = "Text";
            ddlstate.ValueMember = "Value";
            ddlstate.DataSource = roles;
            ddlanction.SelectedIndex = 2;
        }

        /// 绑定网点数据
        private void BindData()
        {
            // The totals are cleared first, so the grid shows no totals if the summary query below
            // returns no row.
            dv_grid.SummaryColumns = new string[0];
            dv_grid.Rows.Clear();

            // A null selection falls back to "0", which every check below reads as "no filter".
            string sendnetwork = ddlnetwork.SelectedValue == null ? "0" : ddlnetwork.SelectedValue.ToString();
            string sendanction = ddlanction.SelectedValue == null ? "0" : ddlanction.SelectedValue.ToString();
            string sendstate = ddlstate.SelectedValue == null ? "0" : ddlstate.SelectedValue.ToString();

            skey = txtkey.Text.Trim();

            DataTable dt = new DataTable();

            if (sendnetwork != "0")
            {
                sql2 = " and finance_network="+sendnetwork+"";
            }
            else
            {
                sql2 = "";
            }
            if (sendanction != "0")
            {
                sql3 = " and finance_anction="+sendanction+"";
            }
            else {
                sql3 = "";
            }

            switch (sendstate)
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

            // The search is skipped for empty text and for the placeholder prompt that
            // txtkey_Enter clears.
            if (skey != "" && skey != "输入承运商名称/电话查询")
            {
                // Single quotes are doubled so the keyword stays inside the T-SQL string literal.
                string keyword = skey.Replace("'", "''");
                // Matches the keyword anywhere in the carrier's name, zcorp_zjm or mobile, using
                // correlated subqueries on the carrier of each finance row.
                sql5 = " and ((select zcorp_name from p_zcorp where zcorp_id=b.finance_zcorp)  like '%" + keyword + "%' or (select zcorp_zjm from p_zcorp where zcorp_id=b.finance_zcorp)  like '%" + keyword + "%' or (select zcorp_mobile from p_zcorp where zcorp_id=b.finance_zcorp)  like '%" + keyword + "%')";
            }
            else
            {
                sql5 = "";
            }

            string columnlist = "";
            // Only when both directions are listed are payables shown negative. A '-' is put in
            // front of the stored text and any "--" is removed. So 150 becomes -150, and -20
            // becomes --20 and then 20.
            if (sendanction == "0")
            {
                columnlist = string.Format("b.finance_other,a.zcorp_id,a.zcorp_name,a.zcorp_mobile,a.zcorp_add,b.*,(case b.finance_state when '3' then '已结清'  else '未结清'end) state_name,(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_money AS varchar(50)), '--', '')  else b.finance_money end) money,(case b.finance_anction when '2' then REPLACE(CAST('-'+ b.finance_cashmoney AS varchar(50)), '--', '')  else b.finance_cashmoney end) cashmoney,(case b.finance_sort when 'zcorp' then '期初应结' when 'zzysxf' then '应结费用-现付' when 'zzyshf' then '应结费用-回单付' when 'zzysmonth' then '应结费用-月结'  when 'yc_ys' then '应收赔偿' else b.finance_sort end) sort_name");
            }
            else
            {
                columnlist = string.Format("b.finance_other,a.zcorp_id,a.zcorp_name,a.zcorp_mobile,a.zcorp_add,b.*,(case b.finance_state when '3' then '已结清'  else '未结清'end) state_name,(select bank_name from p_bank where bank_id=b.finance_billbank) as bank_name,b.finance_money as  money,b.finance_cashmoney as  cashmoney,(case b.finance_sort when 'zcorp' then '期初应结' when 'zzysxf' then '应结费用-现付' when 'zzyshf' then '应结费用-回单付' when 'zzysmonth' then '应结费用-月结'  when 'yc_ys' then '应收赔偿' else b.finance_sort end) sort_name");
            }
            
            string tableList = "p_zcorp a left join p_finance b on a.zcorp_id=b.finance_zcorp";
            string primaryKey = "b.finance_id";
            // Always keeps rows with finance_state above 0 and a nonzero amount. The date range
            // uses only the date part of the two pickers, so the time of day set by
            // ddltime_SelectedIndexChanged has no effect.
            string filter = sql2 + sql3 + sql4 + sql5 + " and finance_state>0 and convert(decimal(18,2),b.finance_money)!='0.00'  and  b.finance_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd 00:00") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "'";
            string orderby = "b.finance_id desc";


            // The grid runs in virtual mode. Setting RowCount makes it request each visible cell
            // through dv_grid_CellValueNeeded, which reads from memoryCache.
            DataRetriever dataretriever = new DataRetriever(tableList, columnlist, primaryKey, filter, orderby);
            memoryCache = new Cache(dataretriever, 500);
            dv_grid.RowCount = dataretriever.RowCount;

            // The totals sign payables as the list does: only when both directions are shown.
            string sign = sendanction == "0" ? "b.finance_anction" : "0";
            // Uses the same join and filter as the list, so the count and sums match the rows
            // shown. "where 1=1" lets the filter start with " and".
            string sql66 = "SELECT count(a.zcorp_id) as sumid,sum(CONVERT(decimal(18,2),(case " + sign + " when '2' then REPLACE(CAST('-'+ b.finance_money AS varchar(50)), '--', '')  else b.finance_money end))) as summoney,sum(CONVERT(decimal(18,2),(case " + sign + " when '2' then REPLACE(CAST('-'+ b.finance_cashmoney AS varchar(50)), '--', '')  else b.finance_cashmoney end))) as sumcashmoney from p_zcorp a left join p_finance b on a.zcorp_id=b.finance_zcorp where 1=1  " + filter;
            DataTable dt13 = con.getDT(sql66);
            if (dt13.Rows.Count > 0) {
                string driver_name = "条数：" + dt13.Rows[0]["sumid"].ToString();
                string money = dt13.Rows[0]["summoney"].ToString();
                string cashmoney = dt13.Rows[0]["sumcashmoney"].ToString();

                //设置统计信息
                dv_grid.SummaryColumns = new string[] { "zcorp_name|" + driver_name,"money|"+money, "cashmoney|"+cashmoney};
            } 
        }

        private void BindData2()
        {
            // Rebuilds the tick table after every reload, so earlier ticks do not carry over to
            // the new rows. The extra "Checked" column is placed at ordinal 0, ahead of the copied
            // checkbox column.
            dcheck.Clear();
            dcheck = GetDgvToTable(dv_grid);
            dcheck.Columns.Add("Checked", typeof(bool));
            dcheck.Columns["Checked"].SetOrdinal(0);
        }


        /// 时间范围变化时，变化查询
        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection is treated as "today".
            string time = ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
            DateTime today = DateTime.Now;
            switch (time)
            {
                case "1":
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    break;
                case "2":
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    break;
                case "3":
                    // DayOfWeek counts from Sunday = 0, so (d + 6) % 7 is the number of days since
                    // Monday. On a Wednesday (3) that gives (3+6)%7 = 2, so the week runs from
                    // Monday to Sunday.
                    txtbegintime.Value = today.AddDays(-((Convert.ToInt32(today.DayOfWeek.ToString("d")) + 6) % 7));
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "4":
                    txtbegintime.Value = today.AddDays(-((Convert.ToInt32(today.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    // Goes back Day-1 days to the 1st. On the 17th that means AddDays(-16). The
                    // end date is one month on, minus one day, which is the last day of the month.
                    txtbegintime.Value = today.AddDays(1 - today.Day);
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    // Parsing "yyyy-MM-01" gives the 1st of this month. The start is one month
                    // earlier, and the end is the day before this month's 1st.
                    txtbegintime.Value = DateTime.Parse(today.ToString("yyyy-MM-01")).AddMonths(-1);
                    txtendtime.Value = DateTime.Parse(today.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    txtbegintime.Value = new DateTime(today.Year, 1, 1);
                    txtendtime.Value = new DateTime(today.Year, 12, 31);
                    break;
                case "8":
                    // In the same way, the start is January 1 of last year and the end is December
                    // 31 of last year.
                    txtbegintime.Value = DateTime.Parse(today.ToString("yyyy-01-01")).AddYears(-1);
                    txtendtime.Value = DateTime.Parse(today.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    // "Show all" uses a fixed early start date and ends at now.
                    txtbegintime.Value = DateTime.Parse(today.ToString("1900-01-01"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    break;
            }

            BindData();
            BindData2();
        }

        /// 导出EXCEL
        private void lb_export_Clicked(object sender, EventArgs e)
        {
            ExportExcel.GridExcel("承运商结算表", dv_grid);
        }

        /// 打印表格
        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // Print preview is only opened when at least one printer is installed. Otherwise a
            // message is shown and nothing is printed.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            DGVPrinter printer = new DGVPrinter
            {
                Title = "承运商结算表",
                SubTitle = "",
                SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip,
                PageNumbers = true,              //页数
                ShowTotalPageNumber = true,      //是否显示总页数
                PageNumberInHeader = false,
                PorportionalColumns = true,     //是否按比例显示
                HeaderCellAlignment = StringAlignment.Near,
                Footer = "",       //页脚
                FooterSpacing = 15,
                PageSeparator = " / ",
                PageText = ""                                                     //设置 第 页
            };
            printer.PrintPreviewDataGridView(dv_grid);
        }

        /// 搜索变化
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
            BindData2();
            txtkey.Focus();
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder prompt on focus, so typed text does not get added to it.
            if (txtkey.Text.Trim() == "输入承运商名称/电话查询")
            {
                txtkey.Clear();
            }
        }

        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click on a data cell moves the selection and the current cell to that row.
            // Header clicks (index -1) are ignored.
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
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                BindData();
                BindData2();
            }
        }

        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the checkbox column of a data row are handled. The tick is toggled
            // here, and the new value is mirrored as the text "true"/"false" into dcheck at the
            // same row index. CellValueNeeded can then give the value back when the virtual grid
            // redraws.
            if (e.ColumnIndex == 0 && e.RowIndex != -1)
            {
                // dcheck is rebuilt from the grid's current first column before the toggle, so it
                // has one row per grid row.
                dcheck = GetDgvToTable(dv_grid);
                DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)dv_grid.Rows[e.RowIndex].Cells["cb_check"];
                bool tt = Convert.ToBoolean(checkCell.Value);
                if (tt == true)
                {
                    checkCell.Value = false;
                    dcheck.Rows[e.RowIndex][0] = "false";
                }
                else
                {
                    checkCell.Value = true;
                    dcheck.Rows[e.RowIndex][0] = "true";
                }
            }
        }

        /// DataGridView 转为DataTable；
        public static DataTable GetDgvToTable(DataGridView dgv)
        {
            // Copies only column 0, the checkbox column, as strings for every grid row. Empty
            // cells become "". The result is a table whose row i matches grid row i.
            DataTable dt = new DataTable();
            // 列强制转换
            for (int count = 0; count < 1; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }

            // 循环行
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

        private void ddlanction_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
            BindData2();
        }

        private void ZcorpbillFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.I)
                lb_export_Clicked(null, null);
            if (e.Control && e.KeyCode == Keys.P)
                lb_print_Clicked(null, null);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            string yess = "";
            string stime = "";
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                // EditedFormattedValue also includes a tick that has not yet been committed to the
                // cell.
                String cb_check = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                if (cb_check == "True")
                {
                    // Builds comma-joined finance ids and pipe-joined amounts in the same order.
                    // For example, ticked rows 12 and 15 with amounts 100 and -30 give "12,15" and
                    // "100|-30". The trailing separators are trimmed before BillsetFrm gets them.
                    yess = yess + dv_grid.Rows[i].Cells["finance_id"].Value.ToString()+ ",";
                    stime = stime + decimal.Parse(dv_grid.Rows[i].Cells["money"].Value.ToString())+ "|";
                }
            }
            // Nothing opens when no row is ticked. The grid is reloaded only if the dialog returns
            // OK.
            if (yess.TrimEnd(',').Length > 0)
            {
                string sendid = yess.TrimEnd(',');
                BillsetFrm sf = new BillsetFrm(sendid, stime.TrimEnd('|'));
                DialogResult dr = sf.ShowDialog();
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    BindData();
                    BindData2();
                }
            }
        }

        private Cache memoryCache;
        protected System.Data.OleDb.OleDbConnection objConn;
        /// <summary>
        /// Called by the virtual-mode grid for each cell it needs to paint.
        /// </summary>
        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // Row index RowCount is the new-row slot, which has no data.
            if (e.RowIndex == dv_grid.RowCount)
                return;

            string columnname = dv_grid.Columns[e.ColumnIndex].DataPropertyName;

            // Bound columns are looked up by DataPropertyName. The checkbox column and columns
            // without a property name fall through to dcheck.
            if (columnname != "cb_check" && columnname != "")
            {
                e.Value = memoryCache.RetrieveElement(e.RowIndex, columnname);
                return;
            }

            // The tick is given only when dcheck has a non-empty entry for the row. Otherwise the
            // cell keeps the value the grid supplies.
            if (dcheck.Rows.Count > e.RowIndex && dcheck.Rows[e.RowIndex][0].ToString() != "")
            {
                e.Value = dcheck.Rows[e.RowIndex][0].ToString();
            }
        }

        private void tm_add_Click(object sender, EventArgs e)
        {
            // Id 0 together with "zcorp" opens the income form for a new carrier entry. The grid
            // reloads only on OK.
            IncomeFrm f = new IncomeFrm(0,"zcorp");
            DialogResult dr = f.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                BindData();
                BindData2();
            }
        }

        private void tm_update_Click(object sender, EventArgs e)
        {
            // The ticked rows are read before any dialog opens: a save refreshes the grid and clears
            // the ticks.
            List<int> ids = new List<int>();
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                String cb_check = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                if (cb_check == "True")
                {
                    ids.Add(int.Parse(dv_grid.Rows[i].Cells["finance_id"].Value.ToString()));
                }
            }
            // One edit dialog opens per ticked id, one after another. Each save raises
            // refreshData, so the grid may reload between dialogs.
            foreach (int finance_id in ids)
            {
                IncomeFrm f = new IncomeFrm(finance_id, "zcorp");
                f.refreshData += new EventHandler(ff_refreshData);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Called through each edit dialog's refreshData event. It confirms the save and reloads
        /// the grid and tick state.
        /// </summary>
        void ff_refreshData(object sender, EventArgs e)
        {
            MessageBox.Show("操作成功!");
            BindData();
            BindData2();
        }

        private void tm_del_Click(object sender, EventArgs e)
        {
            // Only ticked rows whose finance_other is "other" are deleted. Other ticked rows are
            // skipped without a message, in line with the warning in the prompt. The success
            // message and reload follow in both cases.
            if (System.Windows.Forms.DialogResult.OK == MessageBox.Show("确认要删除此数据吗？(注意：系统自动生成的应收应付项不能删除)", "确认删除", MessageBoxButtons.OKCancel))
            {
                for (int i = 0; i < dv_grid.Rows.Count; i++)
                {
                    String cb_check = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                    if (cb_check == "True")
                    {
                        string finance_id = dv_grid.Rows[i].Cells["finance_id"].Value.ToString();
                        string finance_other = dv_grid.Rows[i].Cells["finance_other"].Value.ToString();
                        if (finance_other == "other")
                        {
                            sql = "delete from p_finance where finance_id='" + finance_id + "'";
                            // Each row is deleted with its own statement, as the loop reaches it.
                            con.getDT(sql);
                        }
                    }
                }
                MessageBox.Show("操作成功!");
                BindData();
                BindData2();
            }
        }

        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
            BindData2();
        }
    }
}
