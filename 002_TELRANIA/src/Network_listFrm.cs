/*
 * Shows the p_network outlet records in a grid with keyword search, and lets the user add, edit,
 * delete, export and print them. Load disables the edit links unless Login.s_base is "1", then
 * calls BindData, which rebuilds the query from the search box and rebinds the grid. Each add,
 * edit or delete that succeeds calls BindData again, so the grid always reflects a fresh query.
 * The Ctrl shortcuts and the grid double-click reuse the same click handlers and respect the same
 * Enabled flags.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using TELRANIA.API;
using System.Drawing.Printing;

namespace TELRANIA
{
    public partial class Network_listFrm : Form
    {
        private string strsql = "";
        /// <summary>
        /// sql2 holds the optional " and (...)" filter that BindData appends to the listing query.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string skey="";
        
        /// <summary>
        /// Every query and delete in this form goes through this one connection helper.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        public Network_listFrm()
        {
            InitializeComponent();
            // Only the designer columns are shown, filled by DataPropertyName; the extra columns
            // returned by a.* stay hidden.
            dv_grid.AutoGenerateColumns = false;
        }

        private void Network_listFrm_Load(object sender, EventArgs e)
        {
            // Disabling these links also blocks Ctrl+N/E/D and the double-click edit, because
            // those paths check Enabled.
            if (Login.s_base != "1")
            {
                lb_add.Enabled = false;
                lb_update.Enabled = false;
                lb_del.Enabled = false;
            }
            BindData();
        }

        /// 绑定
        private void BindData()
        {
            skey = txtkey.Text.Trim();
            
            DataTable dt = new DataTable();
            // The placeholder prompt counts as empty input, so the first load lists every row.
            if (skey != "" && skey != "输入网点名称/电话/联系人/手机/备注查询")
            {
                // Doubling single quotes keeps the key inside the SQL literal, e.g. O'Neil becomes
                // O''Neil.
                string safeKey = skey.Replace("'", "''");
                sql2 = " and (a.network_name like '%" + safeKey + "%' or a.network_tel like '%" + safeKey + "%' or a.network_linkman like '%" + safeKey + "%' or a.network_mobile like '%" + safeKey + "%' or a.network_remark like '%" + safeKey + "%')";
                
            }
            else
            {
                sql2 = "";
            }
           
            // "where 1=1" lets sql2 start with " and". networkadd joins the province, city and
            // area names with the street. fb_name and wx_name show 是 when the flag equals 2,
            // otherwise 否. Newest ids come first.
            string sql = string.Format("select a.*,(select provincename from p_province where provinceid=a.network_province)+(select cityname from p_city where cityid=a.network_city)+(select areaname from p_area where areaid=a.network_area)+a.network_add as networkadd,(Case a.network_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case a.network_wx When 2 Then '是'  Else '否' End )AS wx_name from p_network a where 1=1 " + sql2 + "  order by a.network_id desc");

            dt = con.getDT(sql);
            dv_grid.DataSource = dt;
            
        }

        private void lb_add_Clicked(object sender, EventArgs e)
        {
            string chksqlgrp = @"select network_id from p_network";
            DataTable dtck = con.getDT(chksqlgrp);
            // The whole table is counted against Login.sum, e.g. with sum 10, nine rows allow a
            // tenth but ten rows refuse.
            if (dtck.Rows.Count + 1 <= Login.sum)
            {
                // The same dialog is opened with 0 here and with the selected row's id when
                // editing.
                NetworkFrm frm = new NetworkFrm(0);
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    BindData();
                }
            }
            else
            {
                MessageBox.Show( "超过最大网点数，如需增加，请联系软件提供商！");
            }
        }

        private void lb_update_Clicked(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            // Cells[0] is the hidden network_id column, so this works whichever cell of the row is
            // current.
            int id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));

            NetworkFrm frm = new NetworkFrm(id);
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                BindData();
            }
        }

        private void lb_del_Clicked(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
                      

            if (DialogResult.OK == MessageBox.Show( "确认要删除此数据吗？","确认删除", MessageBoxButtons.OKCancel))
            {
                if (dv_grid.CurrentCell == null)
                {
                    return;
                }
                int id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
                try
                {
                    // judgeun shows its own message and returns true when the outlet is
                    // referenced; in that case nothing is deleted.
                    bool is_unusual = judgeun(id);
                    if (!is_unusual)
                    {
                        strsql = string.Format(@"delete from p_network where network_id=" + id);
                        con.getExec(strsql);
                        MessageBox.Show( "删除成功!");
                        BindData();
                    }
                }
                catch
                {
                    // Any exception, from the reference check or from the delete itself, ends up
                    // in this one generic message.
                    MessageBox.Show( "删除数据出现错误!");
                }
            }
        }
        /// 判断网点能否被删除
        private bool judgeun(int  id)
        {
            // An outlet is blocked from deletion as soon as one p_staff or p_finance row points at
            // its id.
            string sql1 = "select staff_network from p_staff where staff_network=" + id + " ";
            string sql2 = "select finance_network from p_finance where finance_network=" + id + " ";
            DataTable dt1 = con.getDT(sql1);
            DataTable dt2 = con.getDT(sql2);
            if (dt1.Rows.Count > 0 || dt2.Rows.Count > 0)
            {
                MessageBox.Show( "已发生业务，不能删除！");
                return true;
            }

            return false;
        }
        /// 导出
        private void lb_export_Clicked(object sender, System.EventArgs e)
        {
            ExportExcel.GridExcel( "网点资料表", dv_grid);
        }
        /// 打印
        private void lb_print_Clicked(object sender, System.EventArgs e)
        {
            // Print preview opens only when at least one printer is installed.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show( "没有找到打印机!");
                return;
            }

            DGVPrinter printer = new DGVPrinter();
            printer.Title = "网点资料表";
            printer.SubTitle = "";
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.ShowTotalPageNumber = true;
            printer.PageNumberInHeader = false;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "";
            printer.FooterSpacing = 15;
            printer.PageSeparator = " / ";//页数中的中间字符如*/
            printer.PageText = "";
            printer.PrintPreviewDataGridView(dv_grid);
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
            txtkey.Focus();
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
                // Double-click editing follows the same permission as the edit link.
                if (!lb_update.Enabled)
                {
                    return;
                }
           
                if (dv_grid.CurrentCell == null)
                {
                    return;
                }
                int id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));

                NetworkFrm frm = new NetworkFrm(id);
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    BindData();
                }
            
        }
        /// 清除
        private void txtkey_Enter(object sender, EventArgs e)
        {
            if (txtkey.Text == "输入网点名称/电话/联系人/手机/备注查询")
            {
                txtkey.Clear();
            }
        }
        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) runs the search; Handled stops the key's default processing.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                BindData();

            }
           
        }

        private void network_listFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing always reports OK to a caller that opened this form with ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void Network_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so these shortcuts fire whichever control has focus.
            // Ctrl+N/E/D check the link's Enabled flag so that permissions apply, while export and
            // print always run. The handlers are passed null because none of them reads its sender
            // or args.
            if (e.Control && e.KeyCode == Keys.N && lb_add.Enabled)
            {
                lb_add_Clicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.E && lb_update.Enabled)
            {
                lb_update_Clicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.D && lb_del.Enabled)
            {
                lb_del_Clicked(null, null);
                return;
            }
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
    }
}
