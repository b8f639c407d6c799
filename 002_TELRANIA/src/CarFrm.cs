/*
 * Shows one row of p_car in a dialog and saves it back. Load fills three lookup combo boxes
 * through Bind and then, when id is nonzero, copies the matching row into the controls. Save
 * checks that the plate code is filled in and not used by any other row, then runs an insert or an
 * update with positional parameters in column order. On success it raises refreshData and sets
 * DialogResult to OK. On failure it shows a message and leaves the form open.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    /// <summary>
    /// 车辆资料（p_car）
    /// </summary>
    public partial class CarFrm : Form
    {
        DataBaseConn con = new DataBaseConn();
        protected OleDbConnection objConn;
        int id;      //车辆id，0为新增
        public event EventHandler refreshData;

        //调用方其余两个参数总是传0和空串
        public CarFrm(int id, int sort, string key)
        {
            this.id = id;
            InitializeComponent();
        }

        private void CarFrm_Load(object sender, EventArgs e)
        {
            // The lookups are bound before the row is read below, because SelectedValue can only
            // pick an item that is already in the bound table.
            Bind(ddlsx, "select carsx_id,carsx_name from p_carsx order by carsx_id", "carsx_name", "carsx_id");
            Bind(ddlsort, "select carsort_id,carsort_name from p_carsort order by carsort_id", "carsort_name", "carsort_id");
            // Only drivers with driver_state=2 are listed, so a stored driver outside that filter
            // is not among the items.
            Bind(ddldriver, "select driver_id,driver_name from p_driver where driver_state=2 order by driver_id desc", "driver_name", "driver_id");
            if (id == 0)
            {
                return;
            }
            // When no row matches, the controls keep their empty defaults and a later save still
            // runs the update.
            DataTable dt = con.getDT("select * from p_car where car_id=?", id);
            if (dt.Rows.Count != 0)
            {
                DataRow r = dt.Rows[0];
                txtcode.Text = r["car_code"].ToString();
                ddlsx.SelectedValue = r["car_sx"].ToString();
                ddlsort.SelectedValue = r["car_sort"].ToString();
                txtbrand.Text = r["car_brand"].ToString();
                txtzz.Text = r["car_zz"].ToString();
                txtcd.Text = r["car_cd"].ToString();
                txtkd.Text = r["car_kd"].ToString();
                txtgd.Text = r["car_gd"].ToString();
                txtbuck.Text = r["car_buck"].ToString();
                DateTime d;
                // The TryParse guard means a null or unparsable date leaves the picker at its
                // existing value instead of throwing.
                if (DateTime.TryParse(r["car_sptime"].ToString(), out d)) txtsptime.Value = d;
                if (DateTime.TryParse(r["car_yeartime"].ToString(), out d)) txtyeartime.Value = d;
                ddldriver.SelectedValue = r["car_driver"].ToString();
                txtmobile.Text = r["car_mobile"].ToString();
                txtremark.Text = r["car_remark"].ToString();
            }
        }

        //下拉列表，首行为空
        private void Bind(ComboBox ddl, string sql, string text, string value)
        {
            DataTable dt = con.getDT(sql);
            // A row with value 0 and empty text is inserted at index 0, so every combo offers a
            // blank choice; Value turns that choice into 0 on save.
            DataRow dr = dt.NewRow();
            dr[value] = 0;
            dr[text] = "";
            dt.Rows.InsertAt(dr, 0);
            ddl.DisplayMember = text;
            ddl.ValueMember = value;
            ddl.DataSource = dt;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            string code = txtcode.Text.Trim();
            if (code == string.Empty)
            {
                MessageBox.Show("车牌号不能为空!");
                txtcode.Focus();
                return;
            }
            // The car's own row is excluded by car_id<>?. For example, re-saving car 5 with its
            // unchanged plate finds no clash.
            if (con.getDT("select car_id from p_car where car_code=? and car_id<>?", code, id).Rows.Count > 0)
            {
                MessageBox.Show("此车牌号已经存在!");
                txtcode.Focus();
                return;
            }
            objConn = new OleDbConnection(con.GetConnectionString());
            // OleDb binds ? parameters by position, so the values added below must follow the
            // column list exactly.
            OleDbCommand cmd = new OleDbCommand(id == 0
                ? "insert into p_car(car_code,car_sx,car_sort,car_brand,car_zz,car_cd,car_kd,car_gd,car_buck,car_sptime,car_yeartime,car_driver,car_mobile,car_remark) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?)"
                : "update p_car set car_code=?,car_sx=?,car_sort=?,car_brand=?,car_zz=?,car_cd=?,car_kd=?,car_gd=?,car_buck=?,car_sptime=?,car_yeartime=?,car_driver=?,car_mobile=?,car_remark=? where car_id=?", objConn);
            // The dates are stored as yyyy-MM-dd text, which drops the time of day.
            foreach (object v in new object[] { code, Value(ddlsx), Value(ddlsort), txtbrand.Text.Trim(), txtzz.Text.Trim(), txtcd.Text.Trim(), txtkd.Text.Trim(), txtgd.Text.Trim(), txtbuck.Text.Trim(),
                txtsptime.Value.ToString("yyyy-MM-dd"), txtyeartime.Value.ToString("yyyy-MM-dd"), Value(ddldriver), txtmobile.Text.Trim(), txtremark.Text.Trim() })
            {
                cmd.Parameters.AddWithValue("?", v);
            }
            if (id != 0)
            {
                // The id is added last so that it matches the trailing where car_id=? of the
                // update.
                cmd.Parameters.AddWithValue("?", id);
            }
            try
            {
                objConn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("操作失败!");
                return;
            }
            finally
            {
                // The finally block runs even on the early return after a failure, so the
                // connection is always closed.
                objConn.Close();
            }
            MessageBox.Show("保存数据成功!");
            if (refreshData != null)
                refreshData(this, EventArgs.Empty);
            this.DialogResult = DialogResult.OK;
        }

        private static int Value(ComboBox ddl)
        {
            // A null SelectedValue, meaning nothing is selected, maps to 0, the same as the blank
            // first row.
            return ddl.SelectedValue == null ? 0 : Convert.ToInt32(ddl.SelectedValue);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
