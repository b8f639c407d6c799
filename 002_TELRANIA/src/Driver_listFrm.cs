/*
 * Shows the drivers stored in p_driver in a grid, filtered by a keyword, and offers add, edit,
 * delete, Excel export and print through link labels and Ctrl shortcuts. BindData rebuilds the
 * query from the search box and rebinds the grid. It runs on load, on search, on Enter in the box
 * and whenever a DriverFrm dialog raises refreshData. Delete first checks p_finance for
 * references, then removes the row inside an OleDb transaction. The scroll and resize handlers add
 * or remove one blank trailing row through bindingSource1.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TELRANIA
{
    public partial class Driver_listFrm : Form
    {

        #region 变量

        /// <summary>
        /// Built anew for each delete from con's connection string; reads go through con.getDT.
        /// </summary>
        protected System.Data.OleDb.OleDbConnection objConn;//数据库连接对象       
        private TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();

        /// <summary>
        /// Shared by BindData, the delete handler and judgeun; each overwrites it before use.
        /// </summary>
        string sql = "";
        string key = "";
        string sql2;
        int sort = 1;

        #endregion


        public Driver_listFrm()
        {
            InitializeComponent();
            // Only the designer columns are shown, matched by DataPropertyName, so query columns
            // without one, such as billsort_name, stay hidden.
            dv_grid.AutoGenerateColumns = false;

        }

        private void Driver_listFrm_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            // Doubling single quotes keeps the key inside the quoted like patterns, e.g. O'Neil
            // becomes O''Neil.
            key = txtkey.Text.Trim().Replace("'", "''");
            // The summary column list is emptied while the data source is replaced and set again
            // once binding is done.
            dv_grid.SummaryColumns = new string[] { };
            DataTable dt = new DataTable();
            if (key != "")
            {
                // A row matches if the key appears anywhere in the name, the zjm field or the
                // mobile number.
                sql2 = " and (a.driver_name like '%" + key + "%' or a.driver_zjm like '%" + key + "%' or a.driver_mobile like '%" + key + "%')";
            }
            else
            {
                sql2 = "";

            }
            // The "1=1" lets sql2 always begin with " and", empty or not. driver_sex '2' shows as
            // female and any other value as male. The newest driver_id comes first.
            sql = "select a.*,(case a.driver_sex when '2' then '女' else '男' end) as sex_name,(Case a.driver_billsort When 1 Then '现付' When 2 Then '到付' When 3 Then '回付' When 4 Then '月结'   Else '其他' End )AS billsort_name from p_driver a where 1=1 " + sql2 + " order by a.driver_id desc";

            dt = con.getDT(sql);
            bindingSource1.DataSource = dt;
            // The binding source and the grid share one DataTable, so rows that the scroll and
            // resize handlers add or remove through bindingSource1 appear in the grid.
            dv_grid.DataSource = dt;
            dv_grid.SummaryColumns = new string[] { "d_money", "d_xfmoney", "d_qfmoney" };
            dv_grid.SummaryRowVisible = true;
        }



        private void tm_add_Click(object sender, EventArgs e)
        {
            // The dialog is modal; its refreshData event reloads the list so the new driver shows
            // up.
            DriverFrm dr = new DriverFrm(0, 0, "");
            dr.refreshData += new System.EventHandler(ff_refreshData2);
            dr.ShowDialog();
        }

        private void tm_update_Click(object sender, EventArgs e)
        {
            // Needs a current row whose hidden driver_id cell is not empty, which skips the blank
            // filler row.
            if (dv_grid.CurrentCell == null)
                return;
            if (Convert.ToString(dv_grid.CurrentRow.Cells[0].Value) == "")
                return;
            // Despite the name, this holds the driver_id, which is handed to DriverFrm.
            int rowIndex = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
            DriverFrm dr = new DriverFrm(rowIndex, 0, "");
            dr.refreshData += new System.EventHandler(ff_refreshData);
            dr.ShowDialog();

        }

        private void ff_refreshData(object sender, EventArgs e)
        {
            BindData();
        }

        private void ff_refreshData2(object sender, EventArgs e)
        {
            BindData();
        }



        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            // Does nothing when every row is on screen or the grid is empty.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount || dv_grid.Rows.Count == 0)
                return;
            // Adds a blank row only while the last row still has an id, so repeated scrolling
            // leaves at most one blank row at the end.
            if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
            {
                bindingSource1.AddNew();
            }

        }

        private void tm_del_Click(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
                return;
            string kh = Convert.ToString(dv_grid.CurrentRow.Cells[0].Value);
            if (kh != "")
                if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
                {

                    // The transaction begins before the usage check. If the check blocks the
                    // delete, nothing is committed and the finally closes the connection.
                    objConn = new System.Data.OleDb.OleDbConnection(con.GetConnectionString());

                    System.Data.OleDb.OleDbCommand objCmd = new System.Data.OleDb.OleDbCommand();
                    objCmd.Connection = objConn;
                    if (objConn.State != ConnectionState.Open) objConn.Open();
                    objCmd.Transaction = objConn.BeginTransaction();
                    try
                    {

                        // judgeun queries through con, not through objCmd and its transaction.
                        bool bl = judgeun(kh);
                        if (bl == false)
                        {
                            sql = "delete from p_driver where driver_id=?";
                            objCmd.CommandText = sql;
                            // OleDb binds ? placeholders by position, so the parameter name does
                            // not affect matching.
                            objCmd.Parameters.AddWithValue("@driver_id", kh);
                            objCmd.ExecuteNonQuery();
                            objCmd.Transaction.Commit();
                            MessageBox.Show("操作成功!");
                            BindData();
                        }


                    }
                    catch (Exception)
                    {
                        // Any exception inside the try ends here and shows the failure message.
                        objCmd.Transaction.Rollback();
                        MessageBox.Show("操作失败!");
                    }

                    finally
                    {

                        objConn.Close();



                    }
                }
        }

        /// <summary>
        /// 判断已被使用不能删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private bool judgeun(string id)
        {
            // Returns true and warns the user if any p_finance row references this driver; the
            // caller deletes only on false.
            sql = "select finance_driver from p_finance where finance_driver=" + id;
            DataTable dt = con.getDT(sql);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("已发生业务，不能删除！");
                return true;
            }
            return false;
        }


        private void btn_search_Click(object sender, EventArgs e)
        {

            BindData();
            txtkey.Focus();
        }

        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {

            BindData();

        }



        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            // Reverses the scroll handler: once all rows fit on screen, a blank last row is
            // removed.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count == 0)
                    return;
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                {//滚动条到底部时


                    bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
                }

            }

        }


        /// <summary>
        /// A double-click anywhere in a row opens the editor for the current row.
        /// </summary>
        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tm_update_Click(null, null);
        }

        #region 查询检测


        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) runs the search, and Handled stops the default handling of the key.
            if (e.KeyChar == (Char)13)
            {
                e.Handled = true;
                BindData();
            }
        }

        #endregion

        private void car_listFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing always reports OK to any caller that opened this form as a dialog.
            this.DialogResult = DialogResult.OK;

        }

        #region 导出Excel
        private void lb_export_LinkClicked(object sender, EventArgs e)
        {
            TELRANIA.API.ExportExcel.GridExcel("驾驶员资料表", dv_grid);
        }

        #endregion

        #region 调用默认打印机打印
        private void lb_print_LinkClicked(object sender, EventArgs e)
        {
            // Stops early with a message when no printer is installed.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            //高级打印机            
            TELRANIA.API.DGVPrinter dgp = new TELRANIA.API.DGVPrinter();
            dgp.Title = "驾驶员资料表";
            dgp.SubTitle = "";
            dgp.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            dgp.PageNumbers = true;
            dgp.ShowTotalPageNumber = true;
            dgp.PageNumberInHeader = false;
            // Column widths are scaled to fill the printed page.
            dgp.PorportionalColumns = true;
            dgp.HeaderCellAlignment = StringAlignment.Near;
            dgp.Footer = "";
            dgp.FooterSpacing = 15;
            dgp.PageSeparator = " / ";
            dgp.PageText = "";
            dgp.PrintPreviewDataGridView(dv_grid);

        }
        #endregion

        private void Driver_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys before the focused control does. The letters
            // match the (N), (E), (D), (I) and (P) hints on the link labels.
            if (e.Control && e.KeyCode == Keys.N)
            {
                tm_add_Click(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                tm_update_Click(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.D)
            {
                tm_del_Click(null, null);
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
                return;
            }
        }
























    }
}
