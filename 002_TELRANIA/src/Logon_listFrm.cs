/*
 * Lists operator logins together with their staff data and lets the user add, edit and delete
 * them. BindData reloads the grid from p_logon when the form loads, after an add or edit dialog
 * returns OK, and after each confirmed delete attempt. Add and edit both open LogonFrm, passing 0
 * for a new record or the id of the selected row. Double-click, Ctrl+N, Ctrl+E and Ctrl+D call the
 * same handlers with null arguments, which those handlers do not read.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    /// <summary>
    /// 操作员和权限设置
    /// </summary>
    public partial class Logon_listFrm : Form
    {
        string sql = "";
        DataBaseConn con = new DataBaseConn();

        public Logon_listFrm()
        {
            InitializeComponent();
            // The designer columns bind by DataPropertyName, so the column names and aliases in
            // BindData's query must match them.
            dv_grid.AutoGenerateColumns = false;
        }

        private void Logon_listFrm_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            // The left join keeps logins that have no staff row, leaving their staff fields empty.
            // The subquery looks up network_name from the staff member's network. logon_allnetwork
            // '2' becomes 全部网点, and every other value, including null, becomes 本网点.
            sql = "select a.id,a.logonname,b.staff_code,b.staff_name,(select network_name from p_network where network_id=b.staff_network) as network_name,(case a.logon_allnetwork when '2' then '全部网点' else '本网点' end) as allnetwork_name from p_logon a left join p_staff b on a.staff_id=b.staff_id order by a.id asc";
            DataTable dt = con.getDT(sql);
            dv_grid.DataSource = dt;
        }

        //添加
        private void lb_add_LinkClicked(object sender, EventArgs e)
        {
            // Id 0 opens LogonFrm for a new login, and the grid is reloaded only if the dialog
            // returns OK.
            LogonFrm frm = new LogonFrm(0);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindData();
            }
        }

        //修改
        private void lb_update_LinkClicked(object sender, EventArgs e)
        {
            // Returns when no cell is selected, so with an empty grid, double-click and Ctrl+E do
            // nothing.
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            // Cell 0 is the hidden id column, so its value is the key that is passed to LogonFrm.
            int id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
            LogonFrm frm = new LogonFrm(id);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BindData();
            }
        }

        //删除
        private void lb_del_LinkClicked(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            // Only the login named exactly admin is blocked from deletion, and it can still be
            // edited.
            if (Convert.ToString(dv_grid.CurrentRow.Cells["logonname"].Value) == "admin")
            {
                MessageBox.Show("超级管理员不能删除,但可以修改！");
                return;
            }
            if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
                int id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
                OleDbConnection objConn = new OleDbConnection(con.GetConnectionString());
                try
                {
                    objConn.Open();
                    // OleDb matches ? placeholders by position, not by name, so the parameter
                    // order decides which value fills each placeholder.
                    OleDbCommand cmd = new OleDbCommand("delete from p_logon where id=?", objConn);
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.ExecuteNonQuery();
                    MessageBox.Show("删除成功!");
                }
                catch
                {
                    // Any failure to open the connection or run the delete ends up here, and the
                    // grid is still reloaded afterwards.
                    MessageBox.Show("删除数据出现错误!");
                }
                finally
                {
                    objConn.Close();
                }
                BindData();
            }
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            lb_update_LinkClicked(null, null);
        }

        private void Logon_listFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close sets the result to OK, so a caller that checks ShowDialog gets OK
            // whichever way the form was closed.
            this.DialogResult = DialogResult.OK;
        }

        private void Logon_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form receives these shortcuts even while
            // the grid has focus.
            if (e.Control && e.KeyCode == Keys.N)
            {
                lb_add_LinkClicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                lb_update_LinkClicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.D)
            {
                lb_del_LinkClicked(null, null);
                return;
            }
        }
    }
}
