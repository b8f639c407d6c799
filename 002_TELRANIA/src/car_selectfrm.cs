/*
 * Vehicle picker dialog. Each load or search queries p_car together with looked-up vehicle nature,
 * vehicle type and driver name, plus a joined length*width*height string, and binds the result to
 * the grid. A non-empty search key filters on plate number or driver name. Confirming with the OK
 * button or a double-click copies the current row into the public fields and sets DialogResult to
 * OK, and callers read those fields after ShowDialog returns. Adding a vehicle opens CarFrm and
 * reloads the grid afterwards.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TELRANIA
{
    public partial class car_selectfrm : Form
    {
        private string sql = "";
        private string key = "";
        private int sort = 1;
        API.DataBaseConn con = new API.DataBaseConn();
        public string carcode;
        public string carid;
        public string drivername;
        public string driverid;
        public string mobile;
        public car_selectfrm()
        {
            InitializeComponent();
            // Only the designer columns appear, filled through their DataPropertyName; car_ckg is
            // filled from the query's computed alias.
            dv_grid.AutoGenerateColumns = false;
        }
        //加载
        private void car_selectfrm_Load(object sender, EventArgs e)
        {
            BindData();
        }
        private void BindData()
        {
            // An empty array means no summary columns are totalled.
            dv_grid.SummaryColumns = new string[0];
            {

                key = txtkey.Text.Trim();
                System.Data.DataTable dt = new System.Data.DataTable();
                // The placeholder text counts as an empty key, so an untouched box lists every
                // vehicle.
                if (key != "" && key != "请输入车牌号/驾驶员查询")
                {
                    // Single quotes are doubled so the key stays inside the SQL literal; for
                    // example, O'Neil becomes O''Neil.
                    string safeKey = key.Replace("'", "''");
                    sql2 = " and (a.car_code like '%" + safeKey + "%' or (select driver_name from p_driver where driver_id=a.car_driver) like '%" + safeKey + "%' )";
                }
                else
                {
                    sql2 = "";
                }
                // "where 1=1" lets sql2 begin with " and" whether or not it is empty; rows come
                // newest car_id first.
                sql = "select a.*,(select carsx_name from  p_carsx where carsx_id=a.car_sx) as sx_name,(select carsort_name from  p_carsort where carsort_id=a.car_sort) as sort_name,(select driver_name from  p_driver where driver_id=a.car_driver) as driver_name,car_cd+'*'+car_kd+'*'+car_gd as car_ckg from p_car a where 1=1 " + sql2 + " order by a.car_id desc";
                dt = con.getDT(sql);
                bindingSource1.DataSource = dt;
                dv_grid.DataSource = dt;

            }
        }
        private void tm_add_Click(object sender, EventArgs e)
        {
            CarFrm fm = new CarFrm(0, 0, "");
            // Subscribing to refreshData makes the grid reload whenever CarFrm raises it.
            fm.refreshData += new System.EventHandler(ff_refreshData);
            fm.ShowDialog();
        }
        //刷新数据
        private void ff_refreshData(object sender, EventArgs e)
        {
            BindData();
        }
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
            txtkey.Focus();
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reuses the OK path; the null arguments are never read.
            btn_ok_Click(null, null);
        }

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Marking the key handled keeps the carriage return out of the text box.
                e.Handled = true;
                BindData();
            }
        }
        //放回
        private void car_listFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close reports OK only once a vehicle has been picked (carid set), so callers can
            // read the fields after OK.
            if (carid != null)
                DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            if (txtkey.Text == "请输入车牌号/驾驶员查询") { txtkey.Clear(); }
        }

        private void Car_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.N)
            {
                tm_add_Click(null, null);
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            // Adding a vehicle requires Login.s_car to equal "1".
            if (Login.s_car != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            CarFrm carfrm = new CarFrm(0, 0, "");
            DialogResult dr = carfrm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // The grid reloads only when CarFrm closes with OK.
                BindData();
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // With no current cell, the return leaves the fields and DialogResult unchanged.
            if (dv_grid.CurrentCell == null) return;
            carid = Convert.ToString(dv_grid.CurrentRow.Cells["car_id"].Value);
            carcode = Convert.ToString(dv_grid.CurrentRow.Cells["car_code"].Value);
            drivername = Convert.ToString(dv_grid.CurrentRow.Cells["driver_name"].Value);
            // The hidden car_driver column holds the driver id; the visible driver_name column
            // holds the name.
            driverid = Convert.ToString(dv_grid.CurrentRow.Cells["car_driver"].Value);
            mobile = Convert.ToString(dv_grid.CurrentRow.Cells["car_mobile"].Value);
            // Setting DialogResult on a modal form closes it.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
