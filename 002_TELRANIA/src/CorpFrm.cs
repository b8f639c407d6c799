/*
 * Edits one p_corp contact, a sender or a receiver chosen by sort, together with its
 * opening-receivable row in p_finance. Load sets the title and heading from sort and fills the
 * fields for an existing id, while a new record starts at 0.00. Save validates the name and amount
 * and derives zjm when it is blank. Inside one transaction it then either inserts the contact,
 * reads back its id and inserts the finance row, or updates both rows. Every statement goes
 * through one command via ExecCommand, and any failure rolls back the contact and finance writes
 * together.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    /// <summary>
    /// 寄件人、收件人信息（p_corp）
    /// </summary>
    public partial class CorpFrm : Form
    {
        DataBaseConn con = new DataBaseConn();
        protected OleDbConnection objConn;
        int id;      //客户id，0为新增
        int sort;    //1寄件人，2收件人
        public event EventHandler refreshData;

        public CorpFrm(int id, int sort, int x)
        {
            this.id = id;
            this.sort = sort;
            InitializeComponent();
        }

        private void CorpFrm_Load(object sender, EventArgs e)
        {
            // Any sort value other than 2 is labelled as sender.
            if (sort == 2)
            {
                this.Text = "收件人信息";
                this.kryptonGroupBox1.Values.Heading = "收件人";
            }
            else
            {
                this.Text = "寄件人信息";
                this.kryptonGroupBox1.Values.Heading = "寄件人";
            }
            if (id == 0)
            {
                txtysmoney.Text = "0.00";
                return;
            }
            objConn = new OleDbConnection(con.GetConnectionString());
            OleDbDataAdapter da = new OleDbDataAdapter("select * from p_corp where corp_id=?", objConn);
            // OleDb ignores the parameter name and binds by position, so the single value fills
            // the one ?.
            da.SelectCommand.Parameters.AddWithValue("@corp_id", id);
            DataTable dt = new DataTable();
            // Fill opens the closed connection itself and closes it again afterwards.
            da.Fill(dt);
            if (dt.Rows.Count != 0)
            {
                txtname.Text = dt.Rows[0]["corp_name"].ToString();
                txtzjm.Text = dt.Rows[0]["corp_zjm"].ToString();
                txtmobile.Text = dt.Rows[0]["corp_mobile"].ToString();
                txttel.Text = dt.Rows[0]["corp_tel"].ToString();
                txtfax.Text = dt.Rows[0]["corp_fax"].ToString();
                txtmail.Text = dt.Rows[0]["corp_mail"].ToString();
                txtim.Text = dt.Rows[0]["corp_im"].ToString();
                txtysmoney.Text = dt.Rows[0]["corp_ysmoney"].ToString();
                txtadd.Text = dt.Rows[0]["corp_add"].ToString();
                txtremark.Text = dt.Rows[0]["corp_remark"].ToString();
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
            decimal ysmoney;
            // A blank amount counts as 0, while text such as "abc" fails TryParse and blocks the
            // save.
            if (!decimal.TryParse(txtysmoney.Text.Trim() == "" ? "0" : txtysmoney.Text.Trim(), out ysmoney))
            {
                MessageBox.Show("期初应收请输入数字!");
                txtysmoney.Focus();
                return;
            }
            //助记码为空时取名称拼音首字母
            string zjm = txtzjm.Text.Trim() == "" ? Getszm.Getszmcode(txtname.Text.Trim()) : txtzjm.Text.Trim();
            // The same timestamp is written to both finance_time and finance_opertime.
            string now = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            objConn = new OleDbConnection(con.GetConnectionString());
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = objConn;
            if (objConn.State != ConnectionState.Open)
            {
                objConn.Open();
            }
            // The transaction is attached to cmd, so every statement that ExecCommand runs through
            // cmd shares it.
            cmd.Transaction = objConn.BeginTransaction();
            try
            {
                if (id == 0)
                {
                    ExecCommand(cmd, "insert into p_corp(corp_name,corp_zjm,corp_sort,corp_mobile,corp_tel,corp_fax,corp_mail,corp_im,corp_ysmoney,corp_add,corp_remark) values(?,?,?,?,?,?,?,?,?,?,?)",
                        txtname.Text.Trim(), zjm, sort.ToString(), txtmobile.Text.Trim(), txttel.Text.Trim(), txtfax.Text.Trim(), txtmail.Text.Trim(), txtim.Text.Trim(), ysmoney, txtadd.Text.Trim(), txtremark.Text.Trim());
                    // The new contact's id is taken as the highest corp_id, read inside the same
                    // transaction right after the insert.
                    cmd.CommandText = "select max(corp_id) from p_corp";
                    cmd.Parameters.Clear();
                    id = Convert.ToInt32(cmd.ExecuteScalar());
                    //期初应收
                    ExecCommand(cmd, "insert into p_finance(finance_corp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network) values(?,'corp',?,?,?,?,?,'1',?)",
                        id.ToString(), now, id.ToString(), ysmoney, Login.MainUname, now, Login.Mainnetwork);
                }
                else
                {
                    ExecCommand(cmd, "update p_corp set corp_name=?,corp_zjm=?,corp_mobile=?,corp_tel=?,corp_fax=?,corp_mail=?,corp_im=?,corp_ysmoney=?,corp_add=?,corp_remark=? where corp_id=?",
                        txtname.Text.Trim(), zjm, txtmobile.Text.Trim(), txttel.Text.Trim(), txtfax.Text.Trim(), txtmail.Text.Trim(), txtim.Text.Trim(), ysmoney, txtadd.Text.Trim(), txtremark.Text.Trim(), id);
                    // The finance row is found by finance_code equal to the contact id as text,
                    // which is the same key the insert path writes.
                    ExecCommand(cmd, "update p_finance set finance_money=? where finance_code=? and finance_sort='corp'", ysmoney, id.ToString());
                }
                cmd.Transaction.Commit();
            }
            catch (Exception)
            {
                // Rolling back undoes both the p_corp and the p_finance changes, so neither table
                // is left half-saved.
                cmd.Transaction.Rollback();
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
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Reuses the caller's command and transaction, replacing its text and clearing old
        /// parameters before binding the new values by position in array order.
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
