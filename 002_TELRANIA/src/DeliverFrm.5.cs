using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using FastReport;

namespace TELRANIA
{
    public partial class DeliverFrm : Form
    {
        private void txtxfmoney_Enter(object sender, EventArgs e)
        {
            // Only the default "0.00" is cleared on entry, so a typed amount is kept.
            if (txtxfmoney.Text == "0.00")
            {
                txtxfmoney.Clear();
            }
        }

        #region 删除某单
        private void sm_del_Click(object sender, EventArgs e)
        {
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }

            string billid = Convert.ToString(this.dv_grid.CurrentRow.Cells["chitty_code"].Value);
            // Any waybill with this code at sign state 2 blocks removal; single quotes are doubled
            // to stay inside the SQL literal.
            string chk = "select chitty_id from p_chitty where chitty_code='" + billid.Replace("'", "''") + "' and chitty_signstate=2";
            if (con.getDT(chk).Rows.Count > 0)
            {
                MessageBox.Show("此单已经签收,不能删除！");
                return;
            }
            string rowindex = Convert.ToString(dv_grid.CurrentCell.RowIndex);
            dv_grid.Rows.Remove(dv_grid.Rows[int.Parse(rowindex)]);
        }
        #endregion
        #region 删除全部
        private void sm_delall_Click(object sender, EventArgs e)
        {
            int rowcount = this.dv_grid.Rows.Count;//获取总行数
            // Walks backwards so removing row i never shifts the rows still to be checked; a
            // forward loop would skip the row after each removal.
            for (int i = rowcount - 1; i >= 0; i--)
            {
                string billid = this.dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
                string chk = "select chitty_id from p_chitty where chitty_code='" + billid.Replace("'", "''") + "' and chitty_signstate=2";
                if (con.getDT(chk).Rows.Count > 0)
                {
                    MessageBox.Show("运单" + billid + " 已经签收,不能删除！");
                    // A signed row is kept with one message each, and the loop carries on removing
                    // the others.
                    continue;
                }
                dv_grid.Rows.Remove(dv_grid.Rows[i]);
            }
        }
        #endregion
        #region 查看
        private void tm_view_Click(object sender, EventArgs e)
        {
            if (Login.s_deliverview != "1")
            {
                MessageBox.Show("您无相关权限！");
                return;
            }
            // The form must sit two levels below a host holding "txtformname" and "button1"; the
            // host switches screens by name when that button is clicked.
            Control col = this.Parent.Parent;
            col.Controls["txtformname"].Text = "deliverlist";
            Button btnh = col.Controls["button1"] as Button;
            btnh.PerformClick();
        }
        #endregion
        #region 打印
        private void tm_print1_Click(object sender, EventArgs e)
        {

            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            print(1);
        }

        private void tm_print2_Click(object sender, EventArgs e)
        {
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            print(2);
        }
     
        private void dv_grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Header clicks give row index -1.
                if (e.RowIndex < 0)
                {
                    return;
                }
                if (this.dv_grid.Columns[e.ColumnIndex].Name == "item_del")
                {
                    string c = Convert.ToString(this.dv_grid.CurrentCell.RowIndex);
                    dv_grid.Rows.Remove(dv_grid.Rows[int.Parse(c)]);
                }
            }
            catch { }
        }
        private void btn_exit_Click(object sender, EventArgs e)
        {
            // Leaving goes through the view handler, so the same permission check applies.
            tm_view_Click(null, null);
        }
        #endregion
        #region 释放窗口资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
