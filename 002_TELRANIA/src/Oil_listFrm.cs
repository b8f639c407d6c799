/*
 * Lists fuel records ("oil" rows) from the database and lets the user search, add, edit, delete,
 * export, print and settle them. Every change of the keyword, date range or time-preset dropdown
 * ends in BindData, which rebuilds the SQL and refills the grid with a totals row. Edit, delete
 * and settlement act on the current or selected grid rows. They read the row id and the linked
 * finance record's id and state, which BindData loads alongside each fuel row. Settlement state
 * decides the bill link's caption, and CellClick refreshes that caption after every rebind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using TELRANIA.API;

namespace TELRANIA
{
    public partial class Oil_listFrm : Form
    {
        private DataBaseConn con = new DataBaseConn();
        private string sql, sql2, sql3, network;
        /// <summary>
        /// key holds the trimmed search text from the last BindData call; stime holds the value of
        /// the last chosen time preset, "1" through "9".
        /// </summary>
        private string key, stime; //用于保存搜索关键字
        private int sort;
        public Oil_listFrm()
        {
            InitializeComponent();
            // Columns are defined in the designer, so the DataTable's extra columns (subquery
            // results such as finance_id) stay hidden but can still be read through cell names.
            this.dv_grid.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Fills the time-preset dropdown first, then sets the range to today from 00:00 to 23:59,
        /// so the first query shows only today's records.
        /// </summary>
        private void Oil_listFrm_Load(object sender, EventArgs e)
        {
            Bindtime();
            txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd 00:00"));
            txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd 23:59"));
            BindData();
        }

        /// <summary>
        /// Each item's Value is the code that ddltime_SelectedIndexChanged switches on, and Text is
        /// the caption shown in the dropdown.
        /// </summary>
        private void Bindtime()
        {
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
        //绑定数据
        private void BindData()
        {
            // Summary columns are cleared before the data source is replaced and are set again
            // after it, so totals are only computed against the new table.
            dv_grid.SummaryColumns = new string[] { };
            key = txtkey.Text.Trim();
            
            DataTable dt = new DataTable();
            // The box's placeholder prompt counts as empty, so while it is showing no keyword
            // filter is added.
            if (key != "" && key != "输入加油票号/车牌号/驾驶员/加油站名称查询")
            {
                // Single quotes are doubled so a keyword such as O'Neil stays inside the SQL
                // string literal.
                string safeKey = key.Replace("'", "''");
                // The keyword is matched as a substring against the ticket code, the plate number,
                // the driver's name and the station's name, joined with OR.
                sql2 = " and (a.o_code like '%" + safeKey + "%' or a.o_carcode like '%" + safeKey + "%' or (select driver_name from p_driver where driver_id=a.o_driver)  like '%" + safeKey + "%' or (select oilstation_name from p_oilstation where oilstation_id=a.o_oilstation)  like '%" + safeKey + "%')";
            }
            else
            {
                sql2 = "";
            }
            // Each row also carries the linked finance record (finance_sort 'oil'), giving its id
            // and state for settlement. The date filter always spans whole days, whatever times
            // the pickers hold, and the newest id comes first.
            sql = "select a.*,(select oilsort_name from p_oilsort where oilsort_id=a.o_oilsort) as oilsort_name,(select driver_name from p_driver where driver_id=a.o_driver) as driver_name,(select oilstation_name from p_oilstation where oilstation_id=a.o_oilstation) as oilstation_name,(select finance_id from p_finance where finance_oil=a.o_id and finance_sort='oil') as finance_id,(select finance_state from p_finance where finance_oil=a.o_id and finance_sort='oil') as finance_state from p_oil a where 1=1 "
            +sql2
                +"  and a.o_time between '"+ txtbegintime.Value.ToString("yyyy-MM-dd 00:00") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "'  order by a.o_id desc";
            dt = con.getDT(sql);
            this.dv_grid.DataSource = dt;
            dv_grid.SummaryColumns = new string[] { "o_amount", "o_money" };
            dv_grid.SummaryRowVisible = true;
            // Called with null arguments only to refresh the bill link caption for whatever row is
            // now current.
            dv_grid_CellClick(null, null);
        }

        private void Corp_ListFrm_Load(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void lb_add_LinkClicked(object sender, EventArgs e)
        {
            // Id 0 opens OilFrm for a new record, while the edit handler passes an existing id.
            // The grid reloads only when the dialog returns OK.
            OilFrm oilfrm = new OilFrm(0);
            DialogResult res = oilfrm.ShowDialog();
            if (res == DialogResult.OK)
            {
                this.BindData();
            }
        }

        private void lb_update_LinkClicked(object sender, EventArgs e)
        {
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            // The first cell of the current row is parsed as the record id. An empty cell would
            // make int.Parse throw.
            int id = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value));
            OilFrm oilfrm = new OilFrm(id);
            DialogResult res = oilfrm.ShowDialog();
            if (res == DialogResult.OK)
            {
                this.BindData();
            }
        }

        private void lb_del_LinkClicked(object sender, EventArgs e)
        {
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
                // The current cell is checked again after the confirmation box closes, before the
                // row is read.
                if (this.dv_grid.CurrentCell == null)
                {
                    return;
                }
                int id = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value));                
                string name = Convert.ToString(this.dv_grid.CurrentRow.Cells[1].Value);
                try
                {
                    // judgeun shows its own message when it blocks the delete, so nothing else is
                    // shown here on that path.
                    bool b = judgeun(id);
                    if (!b)
                    {
                        string s = "delete from p_oil where o_id='" + id + "'";
                        string s2 = "delete from p_finance where finance_sort='oil' and finance_oil='" + id + "'";
                        // Both the fuel row and its finance row are passed in one call. The unused
                        // statement slots are empty strings.
                        con.getExecS(s, s2, "", "", "", "", "", "", "", "", "", "");
                        MessageBox.Show("删除成功!");
                        BindData();
                    }
                }
                catch
                {
                    MessageBox.Show("删除数据出现错误!");
                }
            }
        }
        //判断是否结账
        private bool judgeun(int id)
        {
            string s = "select a.o_id from (p_oil a left join p_finance  b on a.o_id= b.finance_oil) where  b.finance_oil="+id+" and b.finance_sort='oil' and b.finance_state=2";
            DataTable dt = con.getDT(s);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("已发生结账操作，不能删除！");
                return true;
            }
            return false;
        }
        private void lb_export_LinkClicked(object sender, EventArgs e)
        {
            ExportExcel.GridExcel("加油登记表", this.dv_grid);
        }

        private void lb_print_LinkClicked(object sender, EventArgs e)
        {
            // Print preview needs at least one installed printer, so the handler stops early when
            // the count is zero.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }
            DGVPrinter printer = new DGVPrinter();
            printer.Title = "加油登记表";
            printer.SubTitle = "";
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit |
                                  StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.ShowTotalPageNumber = true;
            printer.PageNumberInHeader = false;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "";
            printer.FooterSpacing = 15;
            printer.PageSeparator = " / ";
            printer.PageText = "";
            // Prints what the grid shows, including its current columns and row order.
            printer.PrintPreviewDataGridView(this.dv_grid);

        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the text only if it is still the placeholder, so a keyword typed earlier is
            // kept.
            if (txtkey.Text == "输入加油票号/车牌号/驾驶员/加油站名称查询")
            {
                txtkey.Clear();
            }
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            lb_update_LinkClicked(null, null);
        }

        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection is treated as "1" (today).
            stime = ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
            DateTime now = DateTime.Now;
            switch (stime)
            {
                case "1":
                    txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd 00:00"));
                    txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd 23:59"));
                    break;
                case "2":
                    txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 00:00"));
                    txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59"));
                    break;
                case "3":
                    //本周
                    txtbegintime.Value = now.AddDays(-((Convert.ToInt32(now.DayOfWeek.ToString("d")) + 6) % 7));  
                        //本周周一  
                    txtendtime.Value = txtbegintime.Value.AddDays(6);  
                        //本周周日
                    break;
                case "4":
                        //上周
                        txtbegintime.Value = now.AddDays(Convert.ToDouble(-((Convert.ToInt16(now.DayOfWeek) + 6) % 7)) - 7);  //上周周一  
                    txtendtime.Value = txtbegintime.Value.AddDays(6);  //上周周日
                    break;
                case "5":
                    //本月
                    txtbegintime.Value = now.AddDays(1 - now.Day);   
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);
                    break;
                case "6":
                    //上月
                    txtbegintime.Value = System.DateTime.Parse(now.ToString("yyyy-MM-01")).AddMonths(-1);
                    txtendtime.Value = System.DateTime.Parse(now.ToString("yyyy-MM-01")).AddDays(-1);
                    break;
                case "7":
                    //本年
                    txtbegintime.Value = new DateTime(now.Year, 1, 1);
                    txtendtime.Value = new DateTime(now.Year, 12, 31);
                   break; 
                case "8":
                        // Last year runs from 1 January one year back to 31 December, the day
                        // before this year's 1 January.
                        txtbegintime.Value = DateTime.Parse(now.ToString("yyyy-01-01")).AddYears(-1);
                        txtendtime.Value = DateTime.Parse(now.ToString("yyyy-01-01")).AddDays(-1);
                    break;
                case "9":
                    // "All" is a range from 1900-01-01 to now.
                    txtbegintime.Value = DateTime.Parse(now.ToString("1900-01-01")); 
                    txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm")); 
                    break;
            }
            // Every preset change re-queries at once with the new range.
            BindData();
        }

        private void lb_bill_LinkClicked(object sender, EventArgs e)
        {
            string ids = "";
            foreach (DataGridViewRow r in dv_grid.Rows)
            { 
                int idx = r.Index;
                // Only selected rows that have a linked finance id are collected. Rows without a
                // finance record are skipped.
                if (dv_grid.Rows[idx].Selected && dv_grid.Rows[idx].Cells["finance_id"].Value.ToString() != "")
                {
                    ids = ids + dv_grid.Rows[idx].Cells["finance_id"].Value.ToString() + ",";
                }
            }
            // The ids are joined with commas and the trailing comma is removed, for example
            // "12,15," becomes "12,15", ready for an IN list. If nothing qualifies, the handler
            // returns.
            if (ids != "") ids = ids.Substring(0, ids.Length - 1);
            if (ids == "") return;
            // The caption comes from dv_grid_CellClick, so it reflects the current row's state
            // even when several rows are selected.
            if (lb_bill.Text == "确认结账(B)")
            {
                BillsetFrm frm = new BillsetFrm(ids, ""); DialogResult res = frm.ShowDialog();
                if (res == DialogResult.OK)
                {
                    this.BindData();
                }
            }
            else
            {
                // Undoing settlement sets the selected finance rows back to state 1 and clears the
                // cash amount, bill person, time and bank.
                string s = "update p_finance set finance_state='1',finance_cashmoney='0',finance_billman='',finance_billtime='',finance_billbank='' where finance_id in (" + ids + ")";
                con.getExec(s);
                MessageBox.Show("操作成功 !");
                this.BindData();
            }

        }

        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            string finance_state = Convert.ToString(dv_grid.CurrentRow.Cells["finance_state"].Value);
            // State "3" counts as settled, so the link offers to undo settlement. Any other value,
            // including empty, offers to confirm it.
            if (finance_state != "3")
            {
                lb_bill.Text = "确认结账(B)";
            }
            else
            {
                lb_bill.Text = "取消结账(B)";
            }
        }

        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount || dv_grid.Rows.Count ==0) //判断dataGridView的所有行是否都已经在屏幕内全部显示出来了  
                return;
            // When the rows do not all fit on screen and the last row has data, a blank row is
            // added through bindingSource1.
            if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
            {
                bindingSource1.AddNew();//增加新行
            }
        }

        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            // Once every row fits again, a trailing blank row (first cell empty) is removed, so
            // the padding added on scroll does not stay.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)//判断dataGridView的所有行是否都已经在屏幕内全部显示出来了  
            {
                if (dv_grid.Rows.Count == 0) return;
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "") 
                {
                    bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);//删除新行
                }
            }
        }

        private void Oil_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // Each Ctrl shortcut calls the same handler as its link, so the same rules apply, for
            // example delete still asks for confirmation.
            if (e.Control && e.KeyCode == Keys.B)
            {
                lb_bill_LinkClicked(null,null);
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                lb_add_LinkClicked(null, null);
            } 
            else if (e.Control && e.KeyCode == Keys.E)
            {
                lb_update_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.D)
            {
                lb_del_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.I)
            {
                lb_export_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                lb_print_LinkClicked(null, null);
            }
        }        
    }
}
