/*
 * Lists waybills from p_chitty in a grid that pulls each cell through CellValueNeeded from a
 * cache, filtered by origin network, a keyword and a date range, with column totals from a
 * separate aggregate query. Load sets the range to the current month, applies the permission
 * flags, binds the two drop-downs and calls BindData. BindData rebuilds the SQL condition and its
 * positional parameter list, and replaces the cache. The network list, the time presets and the
 * search button all call it again. Add and edit are passed to the host form; delete checks related
 * business, then removes the waybill and its dependent rows in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    /// <summary>
    /// 受理开单管理（运单列表）
    /// </summary>
    public partial class chitty_listfrm : Form
    {
        /// <summary>
        /// Replaced on every BindData call; CellValueNeeded reads only from it, so it must be built
        /// before the grid asks for values.
        /// </summary>
        private Cache memoryCache;
        string key = "";
        /// <summary>
        /// Condition fragments whose '?' placeholders must stay in the same order as the values
        /// list BindData builds.
        /// </summary>
        string sql2 = "", sql3 = "";
        /// <summary>
        /// Used only by delete, which assigns a new connection on each call.
        /// </summary>
        protected OleDbConnection objConn;
        private DataBaseConn con = new DataBaseConn();

        public chitty_listfrm()
        {
            InitializeComponent();
            // Columns come from the designer; CellValueNeeded uses each column's DataPropertyName
            // as the field name.
            dv_grid.AutoGenerateColumns = false;
        }

        private void chitty_listfrm_Load(object sender, EventArgs e)
        {
            txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-01"));//会计月开始时间
            // Adding a month and subtracting today's day number lands on the last day of this
            // month. Example: 15 March plus one month is 15 April, minus 15 days is 31 March.
            txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.AddMonths(1).AddDays(-System.DateTime.Now.Day).ToString("yyyy-MM-dd HH:mm"));//会计月结束时间
            checkrole();
            Bindtime();
            Bandnetwork();
            // BindData runs last so the network list already has a selection; with none it falls
            // back to "0", meaning no network filter.
            BindData();
        }

        #region 操作权限
        /// <summary>
        /// Each flag must equal "1"; without the edit flag the item stays enabled and is only
        /// relabelled, so the edit form still opens.
        /// </summary>
        private void checkrole()
        {
            if (Login.s_chittyadd != "1")
            {
                tm_add.Enabled = false;
            }
            if (Login.s_chittyupdate != "1")
            {
                tm_update.Text = "查看(E)";
            }
            if (Login.s_chittydel != "1")
            {
                tm_del.Enabled = false;
            }
            if (Login.s_chittyexportprint != "1")
            {
                tm_export.Enabled = false;
                tm_print.Enabled = false;
            }
        }
        #endregion

        #region 绑定揽货网点
        void Bandnetwork()
        {
            string s = "";
            object[] values = new object[0];
            // With Mainallnetwork "2" a pseudo-row with id 0 is placed first, which BindData
            // treats as no network filter; otherwise only the user's own network is listed.
            if (Login.Mainallnetwork == "2")
            {
                s = "select 0 as network_id,'所有网点' as network_name union all select network_id,network_name from p_network";
            }
            else
            {
                s = "select * from p_network where network_id=?";
                values = new object[] { Convert.ToString(Login.Mainnetwork) };
            }
            DataSet ds = con.getDS2(s, "network", values);
            ddlnetwork.DisplayMember = "network_name";
            ddlnetwork.ValueMember = "network_id";
            ddlnetwork.DataSource = ds.Tables["network"];
            ddlnetwork.SelectedValue = Login.Mainnetwork;
        }
        #endregion

        #region 绑定时间
        void Bindtime()
        {
            List<ListItem> lists = new List<ListItem>();
            // Values "1" to "9" are the cases handled in ddltime_SelectedIndexChanged; the two
            // must stay in step.
            lists.Add(new ListItem("1", "显示当天"));
            lists.Add(new ListItem("2", "显示昨日"));
            lists.Add(new ListItem("3", "显示本周"));
            lists.Add(new ListItem("4", "显示上周"));
            lists.Add(new ListItem("5", "显示本月"));
            lists.Add(new ListItem("6", "显示上月"));
            lists.Add(new ListItem("7", "显示本年"));
            lists.Add(new ListItem("8", "显示去年"));
            lists.Add(new ListItem("9", "显示所有"));
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = lists;
        }
        #endregion

        #region 绑定运单列表数据
        /// <summary>
        /// Parameters are added in the order their '?' appear in the final SQL: network, five
        /// keyword copies, begin time, end time. OleDb binds parameters by position, not by name.
        /// </summary>
        private void BindData()
        {
            key = txtkey.Text.Trim();
            string a = (ddlnetwork.SelectedValue == null) ? "0" : ddlnetwork.SelectedValue.ToString();
            List<object> values = new List<object>();
            if (a != "0")
            {
                sql2 = " and a.chitty_fromnetwork=?";
                values.Add(a);
            }
            else
            {
                sql2 = "";
            }
            // The placeholder text counts as no keyword; it must match the text cleared in
            // txtkey_Enter.
            if (key != "" && key != "输入运单号/寄件人/收件人/电话查询")
            {
                // Wrapping in % gives a contains match; a % or _ typed by the user also acts as a
                // LIKE wildcard.
                string skey = "%" + key + "%";
                // Sender and receiver names are matched through p_corp by chitty_corp and
                // chitty_corp2, alongside the code and both mobile numbers.
                sql3 = " and (a.chitty_code like ? or (select corp_name from p_corp where corp_id=a.chitty_corp) like ? or a.chitty_mobile like ? or (select corp_name from p_corp where corp_id=a.chitty_corp2) like ? or a.chitty_mobile2 like ?)";
                values.AddRange(new object[] { skey, skey, skey, skey, skey });
            }
            else
            {
                sql3 = "";
            }
            // Totals are cleared first so old figures do not stay if the sum query returns
            // nothing.
            dv_grid.SummaryColumns = new string[] { };
            dv_grid.Rows.Clear();
            // Bill sorts 1 to 4 get labels and any other value '其他'. The item amount, weight and
            // volume sums are returned as text, empty unless the sum is above zero.
            string Fields = "a.*,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck";
            // Condition starts with " and", so it can only be appended after an existing WHERE
            // clause, as sqlsum does with "where 1=1".
            string Condition = sql2 + sql3 + " and a.chitty_time between ? and ?";
            // The picker's own time of day is dropped; begin is sent with 00:00 and end with 24:00
            // as plain strings.
            values.Add(txtbegintime.Value.ToString("yyyy-MM-dd 00:00"));
            values.Add(txtendtime.Value.ToString("yyyy-MM-dd 24:00"));
            DataRetriever dr = new DataRetriever("p_chitty a", Fields, "a.chitty_id", Condition, "a.chitty_id desc", values.ToArray());
            // The 500 is passed to Cache together with the retriever; RowCount then tells the grid
            // how many rows to request.
            memoryCache = new Cache(dr, 500);
            dv_grid.RowCount = dr.RowCount;

            // Reuses Condition and the same values array, so the totals always match the filter
            // used for the rows.
            string sqlsum = "SELECT count(a.chitty_id) as sumid,sum(a.chitty_tranmoney) as sumtranmoney,sum(a.chitty_dsmoney) as sumdsmoney,sum(a.chitty_money) as summoney,sum(a.chitty_repaymoney) as sumrepaymoney,sum(a.chitty_pickmoney) as sumpickmoney,sum(a.chitty_receiptmoney) as sumreceiptmoney,sum(a.chitty_monthmoney) as summonthmoney from p_chitty a where 1=1 " + Condition;
            DataTable dtsum = con.getDT(sqlsum, values.ToArray());
            // An aggregate without GROUP BY gives one row; over no matching rows the count is 0
            // and each sum is DBNull, which ToString turns into empty text.
            if (dtsum.Rows.Count > 0)
            {
                // Each entry is a column name and its text joined by "|".
                dv_grid.SummaryColumns = new string[] {
                    "chitty_code|票数：" + dtsum.Rows[0]["sumid"].ToString(),
                    "chitty_tranmoney|" + dtsum.Rows[0]["sumtranmoney"].ToString(),
                    "chitty_dsmoney|" + dtsum.Rows[0]["sumdsmoney"].ToString(),
                    "chitty_money|" + dtsum.Rows[0]["summoney"].ToString(),
                    "chitty_repaymoney|" + dtsum.Rows[0]["sumrepaymoney"].ToString(),
                    "chitty_pickmoney|" + dtsum.Rows[0]["sumpickmoney"].ToString(),
                    "chitty_receiptmoney|" + dtsum.Rows[0]["sumreceiptmoney"].ToString(),
                    "chitty_monthmoney|" + dtsum.Rows[0]["summonthmoney"].ToString()
                    };
            }
        }
        #endregion

        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex == dv_grid.RowCount)
            {
                return;
            }
            // The column's DataPropertyName must be a field name produced by Fields, such as
            // chitty_code or pro_name.
            string sColumn = dv_grid.Columns[e.ColumnIndex].DataPropertyName;
            e.Value = memoryCache.RetrieveElement(e.RowIndex, sColumn);
        }

        #region 添加、修改：在主窗体中打开受理开单
        private void lb_add_LinkClicked(object sender, EventArgs e)
        {
            // Id "0" opens the waybill form for a new entry.
            openchitty("0");
        }

        private void lb_update_LinkClicked(object sender, EventArgs e)
        {
            // No current cell means no row is selected, so nothing is opened.
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            openchitty(Convert.ToString(dv_grid.CurrentRow.Cells["chitty_id"].Value));
        }

        private void openchitty(string id)
        {
            // The form must sit two levels below a host whose direct children include txtformname,
            // txtformid and button1; the form name and id are written there before the button is
            // clicked.
            Control parent = this.Parent.Parent;
            parent.Controls["txtformname"].Text = "chitty";
            parent.Controls["txtformid"].Text = id;
            Button btn = parent.Controls["button1"] as Button;
            btn.PerformClick();
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header, so double-clicking it does not open a waybill.
            if (e.RowIndex >= 0)
            {
                lb_update_LinkClicked(null, null);
            }
        }
        #endregion

        #region 删除
        private void lb_del_LinkClicked(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            string code = Convert.ToString(dv_grid.CurrentRow.Cells["chitty_code"].Value);
            if (code == "")
            {
                return;
            }
            //已配载、外包或派送的运单不能删除
            string sql = "select item_id from p_stowageitem where item_chitty=?";
            string sql1 = "select chitty_id from p_chitty where chitty_code=? and (chitty_zzysstate=2 or chitty_deliverstate=2)";
            // Deletion is refused when any stowage item refers to the code or when zzysstate or
            // deliverstate is 2.
            if (con.getDT(sql, code).Rows.Count > 0 || con.getDT(sql1, code).Rows.Count > 0)
            {
                MessageBox.Show("此运单已发生相关业务，不能删除！");
                return;
            }
            // Confirmation is asked only after the business checks pass.
            if (DialogResult.OK != MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
                return;
            }
            objConn = new OleDbConnection(con.GetConnectionString());
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = objConn;
            if (objConn.State != ConnectionState.Open)
            {
                objConn.Open();
            }
            // All deletes share one transaction, so any failing statement rolls back every one of
            // them.
            cmd.Transaction = objConn.BeginTransaction();
            try
            {
                // Dependent rows go first and p_chitty last; p_finance rows are removed only for
                // the listed sorts.
                string[] sqls = {
                    "delete from p_finance where finance_code=? and finance_sort in ('orderrepay','orderpick','orderreceipt','ordermonth','orderds','zrxf','zrqf','smqhxf','smqhqf','zjxf','zjqf','zxxf','zxqf')",
                    "delete from p_zr where zr_code=?",
                    "delete from p_smqh where smqh_code=?",
                    "delete from p_zj where zj_code=?",
                    "delete from p_zx where zx_code=?",
                    "delete from p_ordertrance where ot_chitty=?",
                    "delete from p_chittyitem where item_chitty=?",
                    "delete from p_chitty where chitty_code=?" };
                foreach (string s in sqls)
                {
                    cmd.CommandText = s;
                    // Every statement has exactly one '?', so the parameters are cleared and the
                    // code is bound again for each.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@code", code);
                    cmd.ExecuteNonQuery();
                }
                cmd.Transaction.Commit();
                MessageBox.Show("操作成功!");
                // The list is reloaded only after a successful commit.
                BindData();
            }
            catch (Exception)
            {
                cmd.Transaction.Rollback();
                MessageBox.Show("操作失败!");
            }
            finally
            {
                // The connection is closed on both success and failure.
                objConn.Close();
            }
        }
        #endregion

        #region 导出
        private void lb_export_LinkClicked(object sender, EventArgs e)
        {
            ExportExcel.GridExcel("受理开单表", dv_grid);
        }
        #endregion

        #region 打印
        private void lb_print_LinkClicked(object sender, EventArgs e)
        {
            // Without any installed printer no preview is opened.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }
            DGVPrinter gg = new DGVPrinter();
            gg.Title = "受理开单表";
            gg.SubTitle = "";
            gg.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            gg.PageNumbers = true;
            gg.ShowTotalPageNumber = true;
            gg.PageNumberInHeader = false;
            gg.PorportionalColumns = true;
            gg.HeaderCellAlignment = StringAlignment.Near;
            gg.Footer = "";
            gg.FooterSpacing = 15;
            gg.PageSeparator = " / ";
            gg.PageText = "";
            gg.PrintPreviewDataGridView(dv_grid);
        }
        #endregion

        #region 搜索
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears only the exact placeholder text, so a typed keyword is kept when focus
            // returns.
            if (txtkey.Text == "输入运单号/寄件人/收件人/电话查询")
            {
                txtkey.Clear();
            }
        }

        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection the "today" preset is used.
            string times = (ddltime.SelectedValue == null) ? "1" : ddltime.SelectedValue.ToString();
            DateTime d = System.DateTime.Now;
            switch (times)
            {
                case "1":
                    txtbegintime.Value = d;
                    txtendtime.Value = d;
                    break;
                case "2":
                    txtbegintime.Value = d.AddDays(-1);
                    txtendtime.Value = d.AddDays(-1);
                    break;
                case "3"://本周
                    // DayOfWeek counts Sunday as 0, so (day + 6) % 7 is the number of days since
                    // Monday. Example: Wednesday (3) gives 2, Sunday (0) gives 6, both landing on
                    // Monday.
                    txtbegintime.Value = d.AddDays(-((Convert.ToInt32(d.DayOfWeek.ToString("d")) + 6) % 7));
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "4"://上周
                    // One more week back gives last week's Monday; the end is six days later, a
                    // Sunday.
                    txtbegintime.Value = d.AddDays(-((Convert.ToInt32(d.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "5"://本月
                    txtbegintime.Value = d.AddDays(1 - d.Day);
                    // The first of the month plus a month minus a day is the month's last day.
                    // Example: 1 February gives 1 March, then 28 or 29 February.
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6"://上月
                    txtbegintime.Value = DateTime.Parse(d.ToString("yyyy-MM-01")).AddMonths(-1);
                    // The day before the first of this month is the last day of last month.
                    txtendtime.Value = DateTime.Parse(d.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7"://本年
                    txtbegintime.Value = new DateTime(d.Year, 1, 1);
                    txtendtime.Value = new DateTime(d.Year, 12, 31);
                    break;
                case "8"://去年
                    txtbegintime.Value = DateTime.Parse(d.ToString("yyyy-01-01")).AddYears(-1);
                    txtendtime.Value = DateTime.Parse(d.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9"://所有
                    // 1900-01-01 serves as the lower bound for showing all waybills.
                    txtbegintime.Value = DateTime.Parse("1900-01-01");
                    txtendtime.Value = d;
                    break;
            }
            // BindData keeps only the dates chosen here, since it rewrites the times as 00:00 and
            // 24:00.
            BindData();
        }
        #endregion
    }
}
