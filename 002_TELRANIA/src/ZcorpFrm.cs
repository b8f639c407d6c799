/*
 * Edits one carrier record in p_zcorp together with its opening-payable entry in p_finance. An id
 * of 0 opens a blank form; any other id loads that row into the text boxes on Load. Saving checks
 * the name and the opening payable amount, fills in the mnemonic code if it is blank, then writes
 * both tables in one transaction. A new record gets a p_zcorp row and a p_finance row; an existing
 * record gets both rows updated. ExecCommand runs every statement through one shared command, and
 * refreshData fires only after a successful commit.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    /// <summary>
    /// 承运商信息（p_zcorp）
    /// </summary>
    public partial class ZcorpFrm : Form
    {
        DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Load and save each create a new connection in this field; it is not kept open between
        /// them.
        /// </summary>
        protected OleDbConnection objConn;
        int id;      //承运商id，0为新增
        public event EventHandler refreshData;

        public ZcorpFrm(int id)
        {
            this.id = id;
            InitializeComponent();
        }

        private void ZcorpFrm_Load(object sender, EventArgs e)
        {
            // A new record needs no query; only the payable box gets a starting value.
            if (id == 0)
            {
                txtyfmoney.Text = "0.00";
                return;
            }
            objConn = new OleDbConnection(con.GetConnectionString());
            OleDbDataAdapter da = new OleDbDataAdapter("select * from p_zcorp where zcorp_id=?", objConn);
            // OLE DB binds parameters by position, so the "@zcorp_id" name is ignored and only its
            // order counts.
            da.SelectCommand.Parameters.AddWithValue("@zcorp_id", id);
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count != 0)
            {
                txtname.Text = dt.Rows[0]["zcorp_name"].ToString();
                txtzjm.Text = dt.Rows[0]["zcorp_zjm"].ToString();
                txtlinkman.Text = dt.Rows[0]["zcorp_linkman"].ToString();
                txtmobile.Text = dt.Rows[0]["zcorp_mobile"].ToString();
                txttel.Text = dt.Rows[0]["zcorp_tel"].ToString();
                txtfax.Text = dt.Rows[0]["zcorp_fax"].ToString();
                txtmail.Text = dt.Rows[0]["zcorp_mail"].ToString();
                txtim.Text = dt.Rows[0]["zcorp_im"].ToString();
                txtyfmoney.Text = dt.Rows[0]["zcorp_yfmoney"].ToString();
                txtadd.Text = dt.Rows[0]["zcorp_add"].ToString();
                txtremark.Text = dt.Rows[0]["zcorp_remark"].ToString();
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (txtname.Text.Trim() == string.Empty)
            {
                MessageBox.Show("名称不能为空!");
                txtname.Focus();
                return;
            }
            decimal yfmoney;
            // A blank box is treated as "0", so blank saves 0 while "abc" fails the parse and
            // stops the save.
            if (!decimal.TryParse(txtyfmoney.Text.Trim() == "" ? "0" : txtyfmoney.Text.Trim(), out yfmoney))
            {
                MessageBox.Show("期初应付请输入数字!");
                txtyfmoney.Focus();
                return;
            }
            //助记码为空时取名称拼音首字母
            string zjm = txtzjm.Text.Trim() == "" ? Getszm.Getszmcode(txtname.Text.Trim()) : txtzjm.Text.Trim();
            string now = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            objConn = new OleDbConnection(con.GetConnectionString());
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = objConn;
            if (objConn.State != ConnectionState.Open)
            {
                objConn.Open();
            }
            // The transaction is set on the shared command, so every ExecCommand call below joins
            // it.
            cmd.Transaction = objConn.BeginTransaction();
            try
            {
                if (id == 0)
                {
                    ExecCommand(cmd, "insert into p_zcorp(zcorp_name,zcorp_zjm,zcorp_linkman,zcorp_mobile,zcorp_tel,zcorp_fax,zcorp_mail,zcorp_im,zcorp_yfmoney,zcorp_add,zcorp_remark) values(?,?,?,?,?,?,?,?,?,?,?)",
                        txtname.Text.Trim(), zjm, txtlinkman.Text.Trim(), txtmobile.Text.Trim(), txttel.Text.Trim(), txtfax.Text.Trim(), txtmail.Text.Trim(), txtim.Text.Trim(), yfmoney, txtadd.Text.Trim(), txtremark.Text.Trim());
                    // The new carrier's id is read back here because the p_finance row stores it
                    // in finance_zcorp and finance_code.
                    cmd.CommandText = "select max(zcorp_id) from p_zcorp";
                    cmd.Parameters.Clear();
                    // Setting the id field means a later save from the same form takes the update
                    // path.
                    id = Convert.ToInt32(cmd.ExecuteScalar());
                    //期初应付
                    ExecCommand(cmd, "insert into p_finance(finance_anction,finance_zcorp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network) values('2',?,'zcorp',?,?,?,?,?,'1',?)",
                        id.ToString(), now, id.ToString(), yfmoney, Login.MainUname, now, Login.Mainnetwork);
                }
                else
                {
                    ExecCommand(cmd, "update p_zcorp set zcorp_name=?,zcorp_zjm=?,zcorp_linkman=?,zcorp_mobile=?,zcorp_tel=?,zcorp_fax=?,zcorp_mail=?,zcorp_im=?,zcorp_yfmoney=?,zcorp_add=?,zcorp_remark=? where zcorp_id=?",
                        txtname.Text.Trim(), zjm, txtlinkman.Text.Trim(), txtmobile.Text.Trim(), txttel.Text.Trim(), txtfax.Text.Trim(), txtmail.Text.Trim(), txtim.Text.Trim(), yfmoney, txtadd.Text.Trim(), txtremark.Text.Trim(), id);
                    // The opening amount in p_finance is updated along with zcorp_yfmoney, so both
                    // tables keep the same figure.
                    ExecCommand(cmd, "update p_finance set finance_money=? where finance_zcorp=? and finance_sort='zcorp'", yfmoney, id.ToString());
                }
                cmd.Transaction.Commit();
            }
            catch (Exception)
            {
                // Rolling back discards the carrier row and the finance row together, and the form
                // stays open.
                cmd.Transaction.Rollback();
                MessageBox.Show("操作失败!");
                return;
            }
            finally
            {
                objConn.Close();
            }
            MessageBox.Show("保存数据成功!");
            // Subscribers are told to reload only after the commit has succeeded.
            if (refreshData != null)
                refreshData(this, EventArgs.Empty);
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Sets new text on the shared command and clears the old parameters before binding,
        /// because each statement's values differ. Values bind in order to the ? marks, so their
        /// count and order must match: the update has 12 marks with id last.
        /// </summary>
        private static void ExecCommand(OleDbCommand cmd, string text, params object[] values)
        {
            cmd.CommandText = text;
            cmd.Parameters.Clear();
            foreach (object v in values)
            {
                cmd.Parameters.AddWithValue("?", v);
            }
            cmd.ExecuteNonQuery();
        }
    }
}
