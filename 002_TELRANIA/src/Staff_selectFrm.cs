/*
 * Lets the user pick one active staff member from a grid and hands back that person's id, name and
 * mobile through public fields. BindData builds the query from the search box and the sort mode,
 * runs it with parameters through getDT and binds the result to the grid. It runs on load, on the
 * search button and on Enter in the search box. The OK button or a double-click copies the current
 * row into id, name and mobile and sets DialogResult to OK, so callers should read those fields
 * only after an OK result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    /// <summary>
    /// 选择职员
    /// </summary>
    public partial class Staff_selectFrm : Form
    {
        int sort = 1;//1:操作员 2,4:短信
        string sql = "";
        string sql2 = "";
        string key = "";
        public string id = "";
        public string name = "";
        public string mobile = "";
        DataBaseConn con = new DataBaseConn();

        public Staff_selectFrm(int sort)
        {
            this.sort = sort;
            InitializeComponent();
            // Only the grid's own columns show; btn_ok_Click reads cells by the names staff_id,
            // staff_name and staff_mobile, so those columns must exist.
            this.dv_grid.AutoGenerateColumns = false;
        }

        private void Staff_selectFrm_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            key = txtkey.Text.Trim();
            object[] values = new object[0];
            // The hint text counts as no key, so it never filters. With key "138" the three
            // positional ? marks each get "%138%", matching code, name or mobile containing 138.
            if (key != "" && key != "输入编号/姓名/手机查询")
            {
                sql2 = " and (a.staff_code like ? or a.staff_name like ? or a.staff_mobile like ?)";
                values = new object[] { "%" + key + "%", "%" + key + "%", "%" + key + "%" };
            }
            else
            {
                sql2 = "";
            }
            //短信只列有手机号码的职员
            if (sort != 1)
            {
                // Applies with or without a key; under standard SQL a null mobile also fails this
                // test.
                sql2 = sql2 + " and a.staff_mobile<>''";
            }
            // Only rows with staff_state 2 are listed; network_name is null when no p_network row
            // matches.
            sql = "select a.*,(select network_name from p_network where network_id=a.staff_network) as network_name from p_staff a where a.staff_state=2 " + sql2 + " order by a.staff_id asc";
            DataTable dt = con.getDT(sql, values);
            dv_grid.DataSource = dt;
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
            txtkey.Focus();
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            if (txtkey.Text == "输入编号/姓名/手机查询")
            {
                txtkey.Clear();
            }
        }

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                BindData();
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // With no selected row, for example an empty grid, the form stays open.
            if (this.dv_grid.CurrentRow == null)
            {
                return;
            }
            this.id = Convert.ToString(dv_grid.CurrentRow.Cells["staff_id"].Value);
            this.name = Convert.ToString(dv_grid.CurrentRow.Cells["staff_name"].Value);
            this.mobile = Convert.ToString(dv_grid.CurrentRow.Cells["staff_mobile"].Value);
            // For a form shown with ShowDialog this closes it and returns OK.
            this.DialogResult = DialogResult.OK;
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_ok_Click(null, null);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so a modal caller gets Cancel and the public
            // fields stay unchanged.
            this.Close();
        }
    }
}
