/*
 * Lists repair records from p_repair in a grid, filtered by a date range and an optional keyword,
 * with a total row over r_money. Load, the search button and the period combo box all end in
 * BindData, which rebuilds the SQL, rebinds dv_grid and then refreshes the settle link's caption
 * through dv_grid_CellClick. Toolbar links and Ctrl shortcuts (KeyPreview is on, so the form sees
 * keys first) open the add, edit, delete, print, export and settle actions, and each action that
 * changes data reloads the grid. The caption of lb_bill, set from the current row's finance_state,
 * decides whether settling opens BillsetFrm or resets the finance rows directly.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using TELRANIA.API;
using System.Drawing.Printing;

namespace TELRANIA
{
    public partial class Repair_listFrm : Form
    {
        /// <summary>
        /// Single connection helper used for every query and update on this form.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        public Repair_listFrm()
        {
            InitializeComponent();
            // Only the designer's columns show, each bound by DataPropertyName, so the extra
            // fields from a.* in the query stay hidden.
            dv_grid.AutoGenerateColumns = false;
        }

        /// <summary>
        /// sql and sql2 are rebuilt on every BindData call; stime keeps the last period code read
        /// from ddltime.
        /// </summary>
        string sql,sql2,sql3, network, key;
        int sort;
        string stime;

        /// <summary>
        /// Fills the period list, sets the pickers to today from 00:00 to 23:59 and loads the grid.
        /// </summary>
        private void Repair_listFrm_Load(object sender, EventArgs e)
        {
            Bindtime();
            // Formatting and parsing back drops the time of day, so 14:37:12 becomes midnight of
            // the same day.
            this.txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd 00:00"));
            this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd 23:59"));
            BindData();
        }
        /// <summary>
        /// Nine items whose Value codes "1" to "9" are the cases switched on in
        /// ddltime_SelectedIndexChanged; DisplayMember and ValueMember are set before DataSource so
        /// the Text field is what is shown.
        /// </summary>
        private void Bindtime()
        {
            System.Collections.Generic.List<ListItem> lis = new System.Collections.Generic.List<ListItem>();
            lis.Add(new ListItem("1", "显示当天"));
            lis.Add(new ListItem("2", "显示昨日"));
            lis.Add(new ListItem("3", "显示本周"));
            lis.Add(new ListItem("4", "显示上周"));
            lis.Add(new ListItem("5", "显示本月"));
            lis.Add(new ListItem("6", "显示上月"));
            lis.Add(new ListItem("7", "显示本年"));
            lis.Add(new ListItem("8", "显示去年"));
            lis.Add(new ListItem("9", "显示所有"));
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = lis;
        }

        //加载数据
        private void BindData()
        {
            // The summary column is emptied before the new table is bound and set back to r_money
            // afterwards, so the total row is rebuilt for the new rows.
            dv_grid.SummaryColumns = new string[] { };

            key = txtkey.Text.Trim();
            DataTable dt = new DataTable();
            // The placeholder text set in the designer counts as no keyword, the same as an empty
            // box.
            if (key != "" && key != "输入维修单号/车牌号/驾驶员/维修站名称查询")
            {
                // Single quotes are doubled so a keyword such as O'Neil stays inside the SQL
                // string literal.
                string likeKey = key.Replace("'", "''");
                // Matches the keyword against the repair code, the car plate, the driver name and
                // the repair station name; the clause starts with " and" so it can follow "where
                // 1=1".
                sql2 = " and (a.r_code like '%" + likeKey + "%' or a.r_carcode like '%" + likeKey + "%' or (select driver_name from p_driver where driver_id=a.r_driver)  like '%" + likeKey + "%' or (select repairstation_name from p_repairstation where repairstation_id=a.r_repairstation)  like '%" + likeKey + "%')";
            }
            else
            {
                sql2 = "";
            }
            // Driver and station names and the finance_id and finance_state of the repair's
            // p_finance row (finance_sort 'repair') come from subqueries; the begin bound is the
            // begin day with 00:00 and the end bound is the end day followed by the text 24:00;
            // newest r_id first.
            sql = "select a.*,(select repairstation_name from p_repairstation where repairstation_id=a.r_repairstation) as repairstation_name,(select driver_name from p_driver where driver_id=a.r_driver) as driver_name,(select finance_id from p_finance where finance_repair=a.r_id and finance_sort='repair') as finance_id,(select finance_state from p_finance where finance_repair=a.r_id and finance_sort='repair') as finance_state from p_repair a where 1=1 " + sql2 + "  and a.r_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd 00:00") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "'  order by a.r_id desc";
            dt = con.getDT(sql);

            this.dv_grid.DataSource = dt;
            dv_grid.SummaryColumns = new string[] { "r_money" };
            dv_grid.SummaryRowVisible = true;
            // Called with null arguments only to refresh the lb_bill caption for the row that is
            // now current; the handler does not read its arguments.
            dv_grid_CellClick(null, null);
        }
        //添加记录
        private void lb_add_LinkClicked(object sender, EventArgs e)
        {
            // Key 0 asks RepairFrm for a new record; the grid reloads only when the dialog returns
            // OK.
            RepairFrm form = new RepairFrm(0);
            DialogResult dr = form.ShowDialog();
            if (dr == DialogResult.OK)
            {
                BindData();
            }
        }

        private void lb_update_LinkClicked(object sender, EventArgs e)
        {
            
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            // Cells[0] is the hidden r_id column, passed to RepairFrm as the record to edit.
            int keyvalue = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
            RepairFrm form = new RepairFrm(keyvalue);
            DialogResult dr = form.ShowDialog();
            if (dr == DialogResult.OK)
            {
                BindData();
            }
            
        }


        private void lb_del_LinkClicked(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
                if (dv_grid.CurrentCell == null)
                {
                    return;
                }
                int keyvalue = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value));
                string carcode = Convert.ToString(this.dv_grid.CurrentRow.Cells[1].Value);
                try
                {
                    // judgeun shows its own message and returns true for a settled repair, so both
                    // deletes run only when it returns false.
                    bool untrue = judgeun(keyvalue);
                    if (!untrue)
                    {
                        string sql_del = "delete from p_repair where r_id='" + keyvalue + "'";
                        string sql_del2 = "delete from p_finance where finance_sort='repair' and finance_repair='" + keyvalue + "'";
                        // Removes the repair row and its finance rows of sort 'repair'; the ten
                        // empty strings fill the remaining statement slots of getExecS.
                        con.getExecS(sql_del, sql_del2, "", "", "", "", "", "", "", "", "", "");
                        MessageBox.Show("删除成功!");
                        BindData();
                    }
                }
                catch
                {
                    // Any exception from the check or the deletes lands here, and the grid is not
                    // reloaded.
                    MessageBox.Show("删除数据出现错误!");
                }
            }
        }

        //判断是否已经结账
        bool judgeun(int id)
        {
            // A repair counts as settled here when a p_finance row for it with sort 'repair' has
            // finance_state 2.
            string sql = "select a.r_id from (p_repair a left join p_finance  b on a.r_id= b.finance_repair) where  b.finance_repair=" + id + " and b.finance_sort='repair' and b.finance_state=2";
            DataTable dr = con.getDT(sql);
            if (dr.Rows.Count > 0)
            {
                MessageBox.Show("已发生结账操作，不能删除！");
                return true;
            }
            else
            {
                return false;
            }
                
        }


        //打印记录
        private void lb_print_LinkClicked(object sender, EventArgs e)
        {
            // Stops before building the printer object when no printer is installed.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }
            // Opens a print preview of dv_grid with a title, proportional column widths and footer
            // page numbers shown as "n / total".
            DGVPrinter printer = new DGVPrinter();

            printer.Title = "车辆维修保养资料表";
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
            printer.PrintPreviewDataGridView(dv_grid);
        }
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears only the placeholder, so text the user typed survives later focus changes.
            if (txtkey.Text == "输入维修单号/车牌号/驾驶员/维修站名称查询")
            {
                txtkey.Clear();
            }
        }

        //快捷修改
        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on any cell edits the current row.
            lb_update_LinkClicked(null,null);
        }

        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection falls back to code "1", today.
            stime = ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
            DateTime dt = System.DateTime.Now;
            switch (stime)
            {
                case "1":
                    
                    this.txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd 00:00"));
                    this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd 23:59"));
                    break;
                case "2":
                    
                    this.txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 00:00"));
                    this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59"));
                    break;
                case "3":
                    
                    // Formatting DayOfWeek with "d" gives 0 for Sunday to 6 for Saturday, and (d +
                    // 6) % 7 is the days since Monday: Wednesday 3 gives 2, Sunday 0 gives 6.
                    // Begin keeps the current time of day and end is six days later at that same
                    // time.
                    txtbegintime.Value = dt.AddDays(-((Convert.ToInt32(dt.DayOfWeek.ToString("d")) + 6) % 7));
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "4":
                    
                    // Monday to Sunday of the week before this one, as this week runs Monday to Sunday.
                    txtbegintime.Value = dt.AddDays(-((Convert.ToInt32(dt.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    
                    // On 15 March, begin is 1 March at midnight and end is 1 April minus one
                    // minute, which is 23:59 on 31 March.
                    txtbegintime.Value = dt.Date.AddDays(1 - dt.Day);
                    this.txtendtime.Value = txtbegintime.Value.AddMonths(1).AddMinutes(-1);
                    break;
                case "6":
                   
                    // Parsing "yyyy-MM-01" gives midnight on the first, so last month runs from
                    // the first at midnight to 23:59 on the last day.
                    txtbegintime.Value = DateTime.Parse(dt.ToString("yyyy-MM-01")).AddMonths(-1);
                    this.txtendtime.Value = DateTime.Parse(dt.ToString("yyyy-MM-01")).AddMinutes(-1);
                    break;
                case "7":
                   
                    // Midnight on 1 January to 23:59 on 31 December of the current year.
                    txtbegintime.Value = new DateTime(dt.Year, 1, 1);
                    this.txtendtime.Value = new DateTime(dt.Year, 12, 31, 23, 59, 0);
                    break;
                case "8":
                    
                    // Parsing "yyyy-01-01" gives midnight on 1 January this year; one year back is
                    // the begin, and one minute back is 23:59 on 31 December of last year.
                    txtbegintime.Value = DateTime.Parse(dt.ToString("yyyy-01-01")).AddYears(-1);
                    this.txtendtime.Value = DateTime.Parse(dt.ToString("yyyy-01-01")).AddMinutes(-1);
                    break;
                case "9":
                    
                    // The format holds no date fields, so begin is always 1900-01-01 whatever
                    // today is; end is now, cut to the minute.
                    txtbegintime.Value = DateTime.Parse(dt.ToString("1900-01-01"));
                    this.txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    break;
                default:


                    break;

            }
            // Every selection reloads the grid with the new range, including codes the switch does
            // not handle.
            BindData();
        }

        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            // Cells[9] is the hidden finance_state column; index 9 holds only while the designer
            // column order stays r_id, r_code, r_time, repairstation_name, r_carcode, driver_name,
            // r_money, r_remark, finance_id, finance_state. State "3", which BillsetFrm
            // writes, counts as settled.
            string sf = Convert.ToString(dv_grid.CurrentRow.Cells[9].Value);
            // Any value other than "3", including the empty value of a repair with no finance row,
            // shows the confirm caption.
            if (sf != "3")
            {
                lb_bill.Text = "确认结账(B)";
            }
            else
            {
                lb_bill.Text = "取消结账(B)";
            }
        }

        private void lb_bill_LinkClicked(object sender, EventArgs e)
        {
            // Collects finance_id of every selected row that has one, joined by commas: ids 12 and
            // 15 give "12,15," which is trimmed to "12,15".
            string nums = "";
            for (int z = 0; z < this.dv_grid.Rows.Count; z++)
            {
                DataGridViewRow dr = dv_grid.Rows[z];
                int ndx = dr.Index;

                if (dr.Selected == true && dv_grid.Rows[ndx].Cells["finance_id"].Value.ToString() != "")
                {
                    nums = nums + dv_grid.Rows[ndx].Cells["finance_id"].Value.ToString() + ",";
                }
            }

            if (nums != "")
            {
                nums = nums.Substring(0, nums.Length - 1);
            }
            if (nums == "") return;
            // The caption comes from the current row alone, so every selected row is confirmed or
            // cancelled the same way.
            if (lb_bill.Text == "确认结账(B)")
            {
                BillsetFrm form = new BillsetFrm(nums.ToString(), "");
                DialogResult dr = form.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    BindData();
                }
            }
            else
            {
                // Cancelling resets the listed finance rows to state '1' and clears the cash
                // amount and the bill man, time and bank fields.
                string sql = "update p_finance set finance_state='1',finance_cashmoney='0',finance_billman='',finance_billtime='',finance_billbank='' where finance_id in (" + nums + ")";
                con.getExec(sql);
                MessageBox.Show("操作成功 !");
                BindData();
            }
        }

        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            // When not every row fits in view and the last row has a non-empty r_id, a blank row
            // is appended through bindingSource1.
            if (dv_grid.DisplayedRowCount(false) != dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count > 0)
                {
                    if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
                    {
                        //添加一条新的空记录 来维持滚动条显示，避免滚动条只滚动一行
                        bindingSource1.AddNew();
                    }
                }
            }
        }

        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            // Once all rows fit, a trailing row with an empty r_id, as added by the scroll
            // handler, is removed.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count > 0)
                {
                    if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                    {
                        //... 移除 维持滚动条显示 多出的空白记录 
                        bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
                    }
                }
                
            }
        }

        //快捷操作
        private void Repair_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // Each Ctrl letter matches the letter shown in a toolbar caption (B, N, E, D, I, P),
            // and only the first match runs.
            if (e.Control && e.KeyCode == Keys.B)
            {
                lb_bill_LinkClicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.N)
            {
                lb_add_LinkClicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.E)//修改
            {
                lb_update_LinkClicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.D)
            {
                lb_del_LinkClicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.I)
            {
                lb_export_LinkClicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                lb_print_LinkClicked(null, null);
            }

        }

        //导出记录
        private void lb_export_LinkClicked(object sender, EventArgs e)
        {

            // Writes the grid's contents to Excel under the same title used for printing.
            ExportExcel.GridExcel("车辆维修保养资料表", dv_grid);
        }


    }
}
