/*
 * Edits one driver record in the p_driver table through OLE DB, either adding a new row or
 * updating an existing one. The id passed to the constructor picks the mode. With zero, the form
 * starts empty and saving runs an insert. With any other value, that row is loaded on open and
 * saving runs an update keyed by it. Saving checks the name and fills a blank mnemonic code from
 * the name. On success it raises refreshData so the caller can reload, then closes the dialog with
 * OK.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    /// <summary>
    /// 驾驶员资料（p_driver）
    /// </summary>
    public partial class DriverFrm : Form
    {
        DataBaseConn con = new DataBaseConn();
        protected OleDbConnection objConn;
        int id;      //驾驶员id，0为新增
        public event EventHandler refreshData;

        //调用方其余两个参数总是传0和空串
        public DriverFrm(int id, int sort, string key)
        {
            // Only id is kept; the form does not use sort or key.
            this.id = id;
            InitializeComponent();
        }

        private void DriverFrm_Load(object sender, EventArgs e)
        {
            // Sex defaults to the first item, and it stays that way when id is 0 or no row is
            // found.
            ddlsex.SelectedIndex = 0;
            if (id == 0)
            {
                return;
            }
            // OLE DB placeholders are positional, so the parameter name is ignored and only the
            // order of the parameters matters.
            OleDbDataAdapter da = new OleDbDataAdapter("select * from p_driver where driver_id=?", new OleDbConnection(con.GetConnectionString()));
            da.SelectCommand.Parameters.AddWithValue("@driver_id", id);
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count != 0)
            {
                DataRow r = dt.Rows[0];
                txtcode.Text = r["driver_code"].ToString();
                txtname.Text = r["driver_name"].ToString();
                txtzjm.Text = r["driver_zjm"].ToString();
                // Sex is stored as "1" or "2". A stored "2" selects the second item and any other
                // value selects the first; saving writes back the same mapping in reverse.
                ddlsex.SelectedIndex = r["driver_sex"].ToString() == "2" ? 1 : 0;
                txtcardid.Text = r["driver_cardid"].ToString();
                txtsort.Text = r["driver_sort"].ToString();
                txtage.Text = r["driver_age"].ToString();
                txtmobile.Text = r["driver_mobile"].ToString();
                txtadd.Text = r["driver_add"].ToString();
                txtremark.Text = r["driver_remark"].ToString();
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
            //助记码为空时取姓名拼音首字母
            string zjm = txtzjm.Text.Trim() == "" ? Getszm.Getszmcode(txtname.Text.Trim()) : txtzjm.Text.Trim();
            objConn = new OleDbConnection(con.GetConnectionString());
            OleDbCommand cmd = new OleDbCommand(id == 0
                ? "insert into p_driver(driver_code,driver_name,driver_zjm,driver_sex,driver_cardid,driver_sort,driver_age,driver_mobile,driver_add,driver_remark) values(?,?,?,?,?,?,?,?,?,?)"
                : "update p_driver set driver_code=?,driver_name=?,driver_zjm=?,driver_sex=?,driver_cardid=?,driver_sort=?,driver_age=?,driver_mobile=?,driver_add=?,driver_remark=? where driver_id=?", objConn);
            // Values are added in the same order as the ? placeholders in both statements. For an
            // update, the id is added last so it matches the trailing where driver_id=?.
            foreach (object v in new object[] { txtcode.Text.Trim(), txtname.Text.Trim(), zjm, ddlsex.SelectedIndex == 1 ? "2" : "1", txtcardid.Text.Trim(), txtsort.Text.Trim(), txtage.Text.Trim(), txtmobile.Text.Trim(), txtadd.Text.Trim(), txtremark.Text.Trim() })
            {
                cmd.Parameters.AddWithValue("?", v);
            }
            if (id != 0)
            {
                cmd.Parameters.AddWithValue("?", id);
            }
            // If the command fails, a message is shown and the handler returns, so refreshData is
            // not raised and the dialog stays open; finally still closes the connection.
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
                objConn.Close();
            }
            MessageBox.Show("保存数据成功!");
            if (refreshData != null)
                refreshData(this, EventArgs.Empty);
            // Setting DialogResult closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
