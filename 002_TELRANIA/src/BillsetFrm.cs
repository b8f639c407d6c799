/*
 * Settles a set of p_finance records. The caller passes comma-separated finance ids and an
 * optional '|'-separated amount list. On load the total is shown: it comes from those amounts, or
 * is summed from finance_money when no amounts are given. On save every selected record still
 * unsettled gets state 3, its cash amount set to its full amount, and the chosen account, time,
 * user and remark. The account list ends with a '0' row that opens BankFrm to add an account.
 * marks builds one OleDb placeholder per id so that ids bind positionally.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using TELRANIA.API;

//功能：应收应付结账
namespace TELRANIA
{
    public partial class BillsetFrm : Form
    {
        private DataBaseConn con = new DataBaseConn();
        private string ids;//结账的finance_id，逗号分隔
        private string moneys;//对应的金额，|分隔，可为空

        public BillsetFrm(string ids, string moneys)
        {
            this.ids = ids;
            this.moneys = moneys;
            InitializeComponent();
        }

        private void BillsetFrm_Load(object sender, EventArgs e)
        {
            txttime.Value = DateTime.Now;
            // RemoveEmptyEntries drops blanks, so "3,,5," yields ["3","5"].
            string[] id = ids.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            decimal sum = 0;
            if (moneys != "")
            {
                // For example, "10.5|20" sums to 30.5 and is shown as "30.50" by the N2 format.
                foreach (string m in moneys.Split('|')) sum += decimal.Parse(m);
            }
            else if (id.Length > 0)
            {
                // The parsed ids are bound in the same order as the placeholders from marks.
                foreach (DataRow dr in con.getDT("select finance_money from p_finance where finance_id in (" + marks(id) + ")", Array.ConvertAll(id, s => (object)int.Parse(s))).Rows) sum += decimal.Parse(dr[0].ToString());
            }
            txtmoney.Text = sum.ToString("N2");
            Bindbank();
        }

        //结算账户
        private void Bindbank()
        {
            // The appended row with bank_id '0' is the marker that DropDownClosed reacts to and
            // that save rejects as no account chosen.
            string sql = "select bank_id,bank_name from p_bank " +
                       " union all " +
                       " select '0' as bank_id,'新增...' as bank_name";
            DataSet ds = con.getDS2(sql, "bank");
            ddlbank.DataSource = ds.Tables["bank"];
            ddlbank.DisplayMember = "bank_name";
            ddlbank.ValueMember = "bank_id";
            if (ddlbank.Items.Count > 0)
            {
                ddlbank.SelectedIndex = 0;
            }
        }

        private void ddlbank_DropDownClosed(object sender, EventArgs e)
        {
            if (ddlbank.SelectedIndex < 0)
            {
                return;
            }
            if (ddlbank.SelectedValue.ToString() == "0")
            {
                // Only users whose Login.s_base is "1" may create accounts from here.
                if (Login.s_base != "1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                BankFrm f = new BankFrm(0);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    Bindbank();
                    // After rebinding, the item before the trailing '0' row is selected as the
                    // newly added account.
                    ddlbank.SelectedIndex = ddlbank.Items.Count - 2;
                }
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            string[] id = ids.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (id.Length == 0)
            {
                MessageBox.Show("请选择要结账的记录!");
                return;
            }
            // A null selection is treated like the '0' marker.
            string bank = ddlbank.SelectedValue == null ? "0" : ddlbank.SelectedValue.ToString();
            if (bank == "0")
            {
                MessageBox.Show("请选择结算账户!");
                ddlbank.Focus();
                return;
            }
            //结清：实收/实付金额即应收/应付金额
            OleDbConnection objConn = new OleDbConnection(con.GetConnectionString());
            // OleDb binds parameters by position, so the four field values are added first, then
            // the ids. The condition finance_state<>3 leaves already settled records unchanged.
            OleDbCommand cmd = new OleDbCommand("update p_finance set finance_state=3,finance_cashmoney=finance_money,finance_billman=?,finance_billtime=?,finance_billbank=?,finance_billremark=? where finance_state<>3 and finance_id in (" + marks(id) + ")", objConn);
            cmd.Parameters.AddWithValue("?", Login.MainUname);
            cmd.Parameters.AddWithValue("?", txttime.Value.ToString("yyyy-MM-dd HH:mm"));
            cmd.Parameters.AddWithValue("?", int.Parse(bank));
            cmd.Parameters.AddWithValue("?", txtremark.Text.Trim());
            foreach (string s in id)
            {
                cmd.Parameters.AddWithValue("?", int.Parse(s));
            }
            objConn.Open();
            cmd.ExecuteNonQuery();
            objConn.Close();
            MessageBox.Show("结账成功!");
            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private static string marks(string[] id)
        {
            // For example, three ids give "?,?,?".
            return string.Join(",", Array.ConvertAll(id, s => "?"));
        }
    }
}
