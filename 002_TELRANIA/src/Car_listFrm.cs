/*
 * Shows the vehicle records from p_car in a grid, filtered by the search box, and lets the user
 * add, edit, delete, export and print them. BindData builds one SQL query and binds its DataTable
 * to both bindingSource1 and dv_grid. The search, dialog-refresh and delete paths each end by
 * calling BindData again. The scroll and size handlers add or remove one blank padding row through
 * bindingSource1. Ctrl shortcuts route to the same handlers as the toolbar links.
 */
using TELRANIA.API;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization;
using System.Web.UI.WebControls;
namespace TELRANIA
{
    /// <summary>
    /// 车辆列表
    /// </summary>
    public partial class Car_listFrm : Form
    {
        /// <summary>
        /// Holds the last statement built, and is overwritten by both BindData and the delete
        /// handler.
        /// </summary>
        string sql = "";
        /// <summary>
        /// Trimmed search text read by BindData.
        /// </summary>
        string key = "";
        int sort = 1;
        /// <summary>
        /// Supplies getDT for queries and the connection string used by the delete transaction.
        /// </summary>
        API.DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// 构造方法
        /// </summary>
        public Car_listFrm()
        {
            // Turning off column generation afterwards means only the designer columns show, each
            // filled through its DataPropertyName such as car_ckg.
            InitializeComponent();
            //不自动生成表格列
            this.dv_grid.AutoGenerateColumns = false;
        }

        private void Car_listFrm_Load(object sender, EventArgs e)
        {
            BindData();
        }
        //绑定数据
        private void BindData()
        {
            // Resets the summary columns to an empty array before each rebind.
            dv_grid.SummaryColumns = new string[0];
            key = this.txtkey.Text.Trim();
            DataTable mydt = new DataTable();
            // The placeholder text is treated the same as an empty box, so no filter is applied.
            if (key != "" && key != "请输入车牌号/驾驶员查询")
            {
                // Doubling single quotes keeps the key inside the SQL string literal, so O'Neil
                // becomes O''Neil.
                string safeKey = key.Replace("'", "''");
                // Matches the text against the plate number or against the driver name looked up
                // from car_driver.
                sql2 = " and (a.car_code like '%" + safeKey + "%' or (select driver_name from p_driver where driver_id=a.car_driver) like '%" + safeKey + "%' )";
            }
            else
            {
                sql2 = "";
            }

           
            // The subqueries turn the car_sx, car_sort and car_driver ids into the names the grid
            // columns expect. car_ckg joins the three dimensions, so 6.8, 2.4 and 2.6 become
            // 6.8*2.4*2.6. The 1=1 lets sql2 start with " and". Rows come newest id first.
            sql = "select a.*,(select carsx_name from  p_carsx where carsx_id=a.car_sx) as sx_name,(select carsort_name from  p_carsort where carsort_id=a.car_sort) as sort_name,(select driver_name from  p_driver where driver_id=a.car_driver) as driver_name,car_cd+'*'+car_kd+'*'+car_gd as car_ckg from p_car a where 1=1 " + sql2 + " order by a.car_id desc";
            
            mydt = con.getDT(sql);

            // Both point at the same table, so a row added or removed through bindingSource1 shows
            // in the grid.
            this.bindingSource1.DataSource = mydt;
            this.dv_grid.DataSource = mydt;
        }
        //添加
        private void tm_add_Click(object sender, EventArgs e)
        {
            // Opens the edit dialog modally with id 0. Its refreshData event rebinds through
            // ff_refreshData2.
            TELRANIA.CarFrm pf = new CarFrm(0, 0, "");
            pf.refreshData += new EventHandler(ff_refreshData2);
            pf.ShowDialog();
        }
        protected System.Data.OleDb.OleDbConnection objConn;
        /// <summary>
        /// 修改
        /// </summary>
        private void tm_update_Click(object sender, EventArgs e)
        {
            // Nothing to edit when the grid is empty.
            if (this.dv_grid.CurrentCell == null)
                return;
            // A blank id means the padding row, which has no record behind it.
            if (Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value) == "")
                return;
            int id = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value));
            TELRANIA.CarFrm pf = new CarFrm(id, 0, "");
            pf.refreshData += new EventHandler(ff_refreshData);
            pf.ShowDialog();
        }
        //刷新
        private void ff_refreshData(object sender, EventArgs e)
        {
            BindData();
        }
        //添加后或取消刷新页面
        private void ff_refreshData2(object sender, EventArgs e)
        {
            BindData();
            // Rebinding drops the padding row, so the scroll handler is rerun to restore it before
            // jumping to the last row.
            dv_grid_Scroll(null, null);
            if (dv_grid.RowCount > 1)
            {
                this.dv_grid.FirstDisplayedScrollingRowIndex = dv_grid.RowCount - 1;
            }
        }
        string sql2 = "";
        //滚动条滚动事件――用于添加一行一空行
        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            //判断是否最尾行
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount || dv_grid.Rows.Count == 0)
            {
                return;
            }
            //添加
            if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
            {
                bindingSource1.AddNew();
            }
        }
        //删除
        private void tm_del_Click(object sender, EventArgs e)
        {
            if (this.dv_grid.CurrentCell == null)
                return;
            string ID = Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value);
            string CompanyName = Convert.ToString(this.dv_grid.CurrentRow.Cells[1].Value);
            string PY = Convert.ToString(this.dv_grid.CurrentRow.Cells[2].Value);
            if (ID != "" &&
                DialogResult.OK == MessageBox.Show("确认要删除此数据吗？",
                "确认删除",
                MessageBoxButtons.OKCancel))
            {
                // Runs the delete on its own connection inside a transaction. Success commits and
                // rebinds. Any exception rolls back and reports failure. The finally block always
                // closes the connection.
                objConn =
                   new OleDbConnection(con.GetConnectionString());
                //开始事务
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = objConn;
                if (objConn.State != System.Data.ConnectionState.Open)
                    objConn.Open();
                cmd.Transaction = objConn.BeginTransaction();
                try
                {
                    sql = "delete from p_car where car_id=?";
                    cmd.CommandText = sql;
                    // OleDb binds ? placeholders by position, so the parameter name is not matched
                    // against the SQL.
                    cmd.Parameters.AddWithValue("@car_id", int.Parse(ID));
                    cmd.ExecuteNonQuery();
                    //提交事务
                    cmd.Transaction.Commit();
                    MessageBox.Show("操作成功!");
                    BindData();
                }
                catch (Exception)
                {

                    //事务处理回滚
                    cmd.Transaction.Rollback();
                    MessageBox.Show("操作失败!");
                }
                finally
                {
                    objConn.Close();
                }
            }
        }
        private void btn_search_Click(object sender, EventArgs e)
        {
            // Refocuses the search box so the user can type the next query.
            BindData();
            this.txtkey.Focus();
        }
        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// 确定表格高度以后，删除智能添加行
        /// </summary>
        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            //判断是否最尾行
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count == 0)
                {
                    return;
                }
                //删除
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                {
                    bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
                }
            }
        }
        private void car_ListFrm_Leave(object sender, EventArgs e)
        {
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click edits the current row, with the same guards as the toolbar link.
            tm_update_Click(null, null);
        }
        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Marking the key handled keeps the carriage return out of the text box before
                // searching.
                e.Handled = true;
                BindData();
            }
        }

        private void car_listFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing always reports OK to whoever opened this form with ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void lb_export_LinkClicked(object sender, EventArgs e)
        {
            ExportExcel.GridExcel("车辆资料表", dv_grid);
        }

        private void lb_print_LinkClicked(object sender, EventArgs e)
        {
            // With no printer installed the preview is skipped.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            DGVPrinter dp = new DGVPrinter();
            dp.Title = "车辆资料表";
            dp.SubTitle = "";
            dp.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            dp.PageNumbers = true;
            dp.ShowTotalPageNumber = true;
            dp.PageNumberInHeader = false;
            // Columns are scaled to the page width. The page number goes in the footer as current
            // / total.
            dp.PorportionalColumns = true;

            dp.HeaderCellAlignment = StringAlignment.Near;
            dp.Footer = "";
            dp.FooterSpacing = 15;
            dp.PageSeparator = " / ";
            dp.PageText = "";
            dp.PrintPreviewDataGridView(dv_grid);
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder on focus only, so any text the user typed is kept.
            if (txtkey.Text == "请输入车牌号/驾驶员查询")
            {
                txtkey.Clear();
            }
        }
        /// <summary>
        /// 快捷键
        /// </summary>
        private void Car_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so the form sees these keys before the focused control
            // does. The letters match the (N), (E), (D), (I) and (P) marks on the toolbar links.
            if (e.Control && e.KeyCode == Keys.N)
            {
                tm_add_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
                tm_update_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.D)
            {
                tm_del_Click(null, null);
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
