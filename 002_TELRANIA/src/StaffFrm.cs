/*
 * Adds or edits one row of p_staff. On load, the network, state and sex lists are filled, and when
 * id is non-zero the stored row is copied into the controls. Saving first checks that the name and
 * network are set. It then checks that staff_code is unique among other rows, and inserts or
 * updates with positional OleDb parameters. Only a successful write sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    /// <summary>
    /// 职员信息（p_staff）
    /// </summary>
    public partial class StaffFrm : Form
    {
        /// <summary>
        /// Supplies the connection string and the getDT helper used for the network lookup.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Replaced with a new connection in both Load and save, so no connection is kept between
        /// operations.
        /// </summary>
        protected OleDbConnection objConn;
        int id;      //职员id，0为新增

        /// <summary>
        /// Passing 0 opens a blank form for insertion, and any other value loads that staff row.
        /// </summary>
        public StaffFrm(int id)
        {
            this.id = id;
            InitializeComponent();
        }

        private void StaffFrm_Load(object sender, EventArgs e)
        {
            ddlnetwork.DisplayMember = "network_name";
            ddlnetwork.ValueMember = "network_id";
            ddlnetwork.DataSource = con.getDT("select network_id,network_name from p_network order by network_id asc");
            ddlnetwork.SelectedValue = Login.Mainnetwork;
            List<ListItem> state = new List<ListItem>();
            // State values are the strings "2" (enabled) and "1" (disabled), and save converts
            // them to int.
            state.Add(new ListItem("2", "启用"));
            state.Add(new ListItem("1", "禁用"));
            ddlstate.DisplayMember = "Text";
            ddlstate.ValueMember = "Value";
            ddlstate.DataSource = state;
            ddlsex.SelectedIndex = 0;
            // A new staff member keeps blank text, sex index 0 and the first state item.
            if (id == 0)
            {
                return;
            }
            objConn = new OleDbConnection(con.GetConnectionString());
            OleDbDataAdapter da = new OleDbDataAdapter("select * from p_staff where staff_id=?", objConn);
            // OleDb binds parameters by position, so the name here is only a label.
            da.SelectCommand.Parameters.AddWithValue("@staff_id", id);
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count != 0)
            {
                txtcode.Text = dt.Rows[0]["staff_code"].ToString();
                txtname.Text = dt.Rows[0]["staff_name"].ToString();
                ddlnetwork.SelectedValue = dt.Rows[0]["staff_network"].ToString();
                // Sex is saved as the combo text, so a stored "女" selects index 1 and any other
                // value selects index 0.
                ddlsex.SelectedIndex = dt.Rows[0]["staff_sex"].ToString() == "女" ? 1 : 0;
                txtbirth.Text = dt.Rows[0]["staff_birth"].ToString();
                txttel.Text = dt.Rows[0]["staff_tel"].ToString();
                txtmobile.Text = dt.Rows[0]["staff_mobile"].ToString();
                txtadd.Text = dt.Rows[0]["staff_add"].ToString();
                txtremark.Text = dt.Rows[0]["staff_remark"].ToString();
                // Any stored state other than "2", such as "0" or an empty value, shows as
                // disabled.
                ddlstate.SelectedValue = dt.Rows[0]["staff_state"].ToString() == "2" ? "2" : "1";
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (txtname.Text.Trim() == string.Empty)
            {
                MessageBox.Show("姓名不能为空!");
                txtname.Focus();
                return;
            }
            if (ddlnetwork.SelectedValue == null)
            {
                MessageBox.Show("请选择所属网点!");
                return;
            }
            objConn = new OleDbConnection(con.GetConnectionString());
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = objConn;
            try
            {
                objConn.Open();
                //职员编号不能重复
                if (txtcode.Text.Trim() != string.Empty)
                {
                    // The staff_id<>? test skips the row being edited, so resaving an unchanged
                    // code is not reported as a duplicate.
                    cmd.CommandText = "select count(*) from p_staff where staff_code=? and staff_id<>?";
                    cmd.Parameters.AddWithValue("?", txtcode.Text.Trim());
                    cmd.Parameters.AddWithValue("?", id);
                    if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                    {
                        MessageBox.Show("此职员编号已经存在!");
                        txtcode.Focus();
                        // This return still runs the finally block, so the connection is closed.
                        return;
                    }
                    // Removes the two lookup parameters so the save parameters line up with the
                    // first placeholder.
                    cmd.Parameters.Clear();
                }
                if (id == 0)
                {
                    cmd.CommandText = "insert into p_staff(staff_code,staff_name,staff_network,staff_sex,staff_birth,staff_tel,staff_mobile,staff_add,staff_remark,staff_state) values(?,?,?,?,?,?,?,?,?,?)";
                }
                else
                {
                    cmd.CommandText = "update p_staff set staff_code=?,staff_name=?,staff_network=?,staff_sex=?,staff_birth=?,staff_tel=?,staff_mobile=?,staff_add=?,staff_remark=?,staff_state=? where staff_id=?";
                }
                // Parameter order must match the column order in both statements, and the update
                // adds id last for its where clause.
                cmd.Parameters.AddWithValue("?", txtcode.Text.Trim());
                cmd.Parameters.AddWithValue("?", txtname.Text.Trim());
                cmd.Parameters.AddWithValue("?", Convert.ToInt32(ddlnetwork.SelectedValue));
                cmd.Parameters.AddWithValue("?", ddlsex.Text);
                cmd.Parameters.AddWithValue("?", txtbirth.Text.Trim());
                cmd.Parameters.AddWithValue("?", txttel.Text.Trim());
                cmd.Parameters.AddWithValue("?", txtmobile.Text.Trim());
                cmd.Parameters.AddWithValue("?", txtadd.Text.Trim());
                cmd.Parameters.AddWithValue("?", txtremark.Text.Trim());
                cmd.Parameters.AddWithValue("?", Convert.ToInt32(ddlstate.SelectedValue));
                if (id != 0)
                {
                    cmd.Parameters.AddWithValue("?", id);
                }
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Any exception, including one from the duplicate check, shows this message and
                // leaves DialogResult unset.
                MessageBox.Show("操作失败!");
                return;
            }
            finally
            {
                objConn.Close();
            }
            MessageBox.Show("保存数据成功!");
            // Setting DialogResult closes the form when it is shown modally and returns OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
