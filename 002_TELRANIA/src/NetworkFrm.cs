/*
 * Edits one p_network row in a dialog: an id of 0 means a new row, otherwise the row with that
 * network_id is loaded into the fields. The province, city and area lists cascade, each selection
 * rebinding the next list through Bind and Value. Saving checks that the name is set and unused,
 * and for new rows that the count stays within Login.sum, then runs a positional insert or update
 * on its own connection. On success DialogResult becomes OK so the caller can react.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    /// <summary>
    /// 网点资料（p_network）
    /// </summary>
    public partial class NetworkFrm : Form
    {
        /// <summary>
        /// con runs queries and supplies the connection string; objConn is created anew on each
        /// save.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        protected OleDbConnection objConn;
        int id;      //网点id，0为新增

        public NetworkFrm(int id)
        {
            this.id = id;
            InitializeComponent();
        }

        private void NetworkFrm_Load(object sender, EventArgs e)
        {
            Bind(ddlprovince, "select provinceid,provincename from p_province order by provinceid", "provincename", "provinceid");
            if (id == 0)
            {
                return;
            }
            // With no matching row the fields stay empty, as for a new record.
            DataTable dt = con.getDT("select * from p_network where network_id=?", id);
            if (dt.Rows.Count != 0)
            {
                DataRow r = dt.Rows[0];
                txtname.Text = r["network_name"].ToString();
                txtlinkman.Text = r["network_linkman"].ToString();
                txttel.Text = r["network_tel"].ToString();
                txtfax.Text = r["network_fax"].ToString();
                txtmobile.Text = r["network_mobile"].ToString();
                //选省后才绑定市，选市后才绑定区
                ddlprovince.SelectedValue = r["network_province"].ToString();
                ddlcity.SelectedValue = r["network_city"].ToString();
                ddlarea.SelectedValue = r["network_area"].ToString();
                txtadd.Text = r["network_add"].ToString();
                txtremark.Text = r["network_remark"].ToString();
                // Flags are stored as 2 when checked and 1 otherwise, as btn_save_Click writes
                // them; any other stored value loads unchecked.
                cbfb.Checked = r["network_fb"].ToString() == "2";
                cbwx.Checked = r["network_wx"].ToString() == "2";
            }
        }

        private void Bind(ComboBox ddl, string sql, string text, string value, params object[] values)
        {
            ddl.DisplayMember = text;
            ddl.ValueMember = value;
            // The display and value members name columns the query selects, and the extra values
            // fill the ? placeholders in order.
            ddl.DataSource = con.getDT(sql, values);
        }

        private void ddlprovince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Replaces the city list with children of the chosen province; the city list's own
            // selection change then rebinds the area list.
            Bind(ddlcity, "select cityid,cityname from p_city where fatherID=? order by cityid", "cityname", "cityid", Value(ddlprovince));
        }

        private void ddlcity_SelectedIndexChanged(object sender, EventArgs e)
        {
            Bind(ddlarea, "select areaid,areaname from p_area where fatherID=? order by areaid", "areaname", "areaid", Value(ddlcity));
        }

        private static int Value(ComboBox ddl)
        {
            int v;
            // Turns the selected key into an int, giving 0 when nothing is selected or the value
            // is not numeric, e.g. "12" gives 12 and null gives 0.
            return ddl.SelectedValue != null && int.TryParse(ddl.SelectedValue.ToString(), out v) ? v : 0;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            string name = txtname.Text.Trim();
            if (name == string.Empty)
            {
                MessageBox.Show("网点名称不能为空!");
                txtname.Focus();
                return;
            }
            // Excluding the current id lets an edited row keep its own name, while a name held by
            // any other row blocks saving.
            if (con.getDT("select network_id from p_network where network_name=? and network_id<>?", name, id).Rows.Count > 0)
            {
                MessageBox.Show("此网点已经存在!");
                txtname.Focus();
                return;
            }
            //新增不能超过授权的网点数
            if (id == 0 && con.getDT("select network_id from p_network").Rows.Count + 1 > Login.sum)
            {
                MessageBox.Show("超过最大网点数，如需增加，请联系软件供应商！");
                return;
            }
            objConn = new OleDbConnection(con.GetConnectionString());
            OleDbCommand cmd = new OleDbCommand(id == 0
                ? "insert into p_network(network_name,network_linkman,network_tel,network_fax,network_mobile,network_province,network_city,network_area,network_add,network_remark,network_fb,network_wx) values(?,?,?,?,?,?,?,?,?,?,?,?)"
                : "update p_network set network_name=?,network_linkman=?,network_tel=?,network_fax=?,network_mobile=?,network_province=?,network_city=?,network_area=?,network_add=?,network_remark=?,network_fb=?,network_wx=? where network_id=?", objConn);
            foreach (object v in new object[] { name, txtlinkman.Text.Trim(), txttel.Text.Trim(), txtfax.Text.Trim(), txtmobile.Text.Trim(), Value(ddlprovince), Value(ddlcity), Value(ddlarea),
                txtadd.Text.Trim(), txtremark.Text.Trim(), cbfb.Checked ? 2 : 1, cbwx.Checked ? 2 : 1 })
            {
                // OleDb parameters bind by position, so this order must match the column order in
                // both statements.
                cmd.Parameters.AddWithValue("?", v);
            }
            if (id != 0)
            {
                // The update has a thirteenth ? in its where clause, so the id is added last.
                cmd.Parameters.AddWithValue("?", id);
            }
            try
            {
                objConn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // A failure while opening or executing shows this message and keeps the dialog
                // open; finally still closes the connection.
                MessageBox.Show("操作失败!");
                return;
            }
            finally
            {
                objConn.Close();
            }
            MessageBox.Show("保存数据成功!");
            // When the form is shown modally, setting DialogResult closes it and reports OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
