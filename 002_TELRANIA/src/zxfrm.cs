/*
 * Shows and saves one p_zx row, found by code, holding a total (money), an amount paid now
 * (xfmoney) and an amount still owed (qfmoney). The Leave handlers keep these consistent: each one
 * recomputes one amount as the total minus another. The constructor stores the caller's values,
 * zxfrm_Load copies them into the controls, and BandData then overwrites them with the stored row
 * if one exists. On save, blank amounts become "0" and commas are stripped. With a nonzero id, the
 * p_zx row and its two p_finance rows (sorts zxxf and zxqf) are updated or inserted in one getExec
 * call; otherwise the values stay in the public fields and the dialog returns OK.
 */
using System;
using System.Windows.Forms;

using System.Data.OleDb;
using System.Data;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Win32;

using TELRANIA.API;

namespace TELRANIA
{
    public partial class zxfrm : System.Windows.Forms.Form
    {
        ProMgr cm = new ProMgr();
        string strsql = "";
        string sql1 = "";
        string sql2 = "";
        string sql3 = "";
        string sqla = "";
        string sqlb = "";
        string sql4 = "";
        string sql5 = "";
        string sql6 = "";
        string sql7 = "";
        string sql8 = "";
        string sql9 = "";
        string sql10 = "";
        string sql11 = "";
        string sql12 = "";
        string sql13 = "";
        string sql14 = "";
        string sql15 = "";
        string sql16 = "";

        public DataGridViewTextBoxEditingControl dgvTxt;
        DataTable dt;
        /// <summary>
        /// Every query here goes through this object: getDT for reads in BandData and the existence
        /// check, getExec for the combined write in btn_save_Click.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        DataQuery dp = new DataQuery();
        DataTable dt1 = new DataTable();
        /// <summary>
        /// Decides what saving does: nonzero writes to p_zx and p_finance, zero writes nothing and
        /// only sets DialogResult to OK.
        /// </summary>
        int id;
        protected OleDbConnection objConn;
        /// <summary>
        /// Key of the p_zx row (zx_code) and of its p_finance rows (finance_code); every query in
        /// this form filters on it.
        /// </summary>
        string code;
        string chittycode;
        string tonetwork;
        string ids;

        /// <summary>
        /// Reused by btn_save_Click, first for the existence check and then for the p_zx update or
        /// insert.
        /// </summary>
        string sql;
        /// <summary>
        /// These public fields are filled from the controls by btn_save_Click, so they can be read
        /// from outside after the dialog closes with OK when id is zero.
        /// </summary>
        public string name;
        public string money;
        public string xfmoney;
        public string qfmoney;
        public string time;
        public string remark;
        public event EventHandler refreshData;
        /// <summary>
        /// Stores the values before InitializeComponent; they reach the controls only when
        /// zxfrm_Load runs.
        /// </summary>
        public zxfrm(int id, string code, string name, string money, string xfmoney, string qfmoney, string remark)
        {
            this.id = id;
            this.code = code;
            this.name = name;
            this.money = money;
            this.xfmoney = xfmoney;
            this.qfmoney = qfmoney;
            this.remark = remark;
            InitializeComponent();
        }
        /// <summary>
        /// Doubles each single quote so a value such as O'Neil stays inside its quoted SQL literal;
        /// null becomes an empty string.
        /// </summary>
        private static string SqlStr(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        private void zxfrm_Load(object sender, EventArgs e)
        {
            // The picker stays in Custom format until txttime_Click switches it to Short, and
            // btn_save_Click saves a time only in Short format, so an unclicked picker saves an
            // empty time.
            this.txttime.Format = DateTimePickerFormat.Custom;
            this.txttime.CustomFormat = "";
            this.txtname.Text = this.name;
            this.txtmoney.Text = this.money;
            this.txtxfmoney.Text = this.xfmoney;
            this.txtqfmoney.Text = this.qfmoney;
            this.txtremark.Text = this.remark;
            // Runs after the constructor values are copied in, so a stored row replaces them.
            this.BandData();
            
        }
        private void BandData()
        {
             // Takes at most one row for this code; if none exists, the controls keep the values
             // passed to the constructor.
             strsql = "select top 1 a.* from p_zx a where a.zx_code='" + SqlStr(code) + "'";
            DataTable dt = new System.Data.DataTable();
            dt = con.getDT(strsql);
            if (dt.Rows.Count != 0)
            {
                txtname.Text = dt.Rows[0]["zx_name"].ToString();
                // Only a zx_time text longer than six characters is converted into the picker;
                // shorter or empty values leave the picker as it is.
                if (dt.Rows[0]["zx_time"].ToString().Length > 6)
                {
                    txttime.Value = Convert.ToDateTime(dt.Rows[0]["zx_time"].ToString());
                }
                txtmoney.Text = dt.Rows[0]["zx_money"].ToString();
                txtxfmoney.Text = dt.Rows[0]["zx_xfmoney"].ToString();
                txtqfmoney.Text = dt.Rows[0]["zx_qfmoney"].ToString();
                txtremark.Text = dt.Rows[0]["zx_remark"].ToString();
            }
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            this.name = txtname.Text;
            if (txtmoney.Text.Trim() == "")
            {
                this.money = "0";
            }
            else
            {
                // Commas are removed because the Leave handlers format amounts with N2, which can
                // insert group separators, for example 1234.5 becomes "1,234.50".
                this.money = txtmoney.Text.Trim().Replace(",", "");
            }
            if (txtxfmoney.Text.Trim() == "")
            {
                this.xfmoney = "0";
            }
            else
            {
                this.xfmoney = txtxfmoney.Text.Trim().Replace(",", "");
            }
            if (txtqfmoney.Text.Trim() == "")
            {
                this.qfmoney = "0";
            }
            else
            {
                this.qfmoney = txtqfmoney.Text.Trim().Replace(",", "");
            }
            // Short format is set only by txttime_Click, so the time is recorded only when the
            // user has clicked the picker.
            if (txttime.Format == DateTimePickerFormat.Short)
            {
                this.time = this.txttime.Value.ToString("yyyy-MM-dd HH:mm");
            }
            else
            {
                this.time = "";
            }
            this.remark = txtremark.Text;
            

                // This lookup decides between update and insert; it only matters when id is
                // nonzero.
                sql = "select zx_code from p_zx where zx_code='" + SqlStr(code) + "'";
                DataTable dt = new DataTable();
                dt = con.getDT(sql);
                if (id != 0)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // The update does not write zx_time, so the date of an existing row is
                        // kept whatever the picker shows.
                        sql = "update p_zx set zx_name='" + SqlStr(name) + "',zx_money='" + SqlStr(money) + "',zx_xfmoney='" + SqlStr(xfmoney) + "',zx_qfmoney='" + SqlStr(qfmoney) + "',zx_remark='" + SqlStr(remark) + "' where zx_code='" + SqlStr(code) + "'";
                        // The finance row of sort zxxf carries the paid-now amount and the row of
                        // sort zxqf carries the owed amount, both matched by code.
                        sqla = "update p_finance set finance_name='" + SqlStr(name) + "',finance_money='" + SqlStr(xfmoney) + "',finance_oper='" + SqlStr(Login.MainUname) + "' where finance_code='" + SqlStr(code) + "' and finance_sort='zxxf'";
                        sqlb = "update p_finance set finance_name='" + SqlStr(name) + "',finance_money='" + SqlStr(qfmoney) + "',finance_oper='" + SqlStr(Login.MainUname) + "' where finance_code='" + SqlStr(code) + "' and finance_sort='zxqf'";
                        // The three statements are joined into one string and sent in a single
                        // getExec call.
                        con.getExec(sql + sqla + sqlb);
                        MessageBox.Show("操作成功!");
                        this.Close();
                    }
                    else
                    {
                        sql = "insert into p_zx(zx_code,zx_name,zx_money,zx_xfmoney,zx_qfmoney,zx_time,zx_remark)  values('" + SqlStr(code) + "','" + SqlStr(name) + "','" + SqlStr(money) + "','" + SqlStr(xfmoney) + "','" + SqlStr(qfmoney) + "','" + SqlStr(time) + "','" + SqlStr(remark) + "')";
                        // The inserted finance rows differ in sort, amount and finance_anction:
                        // '2' for the zxxf row and '1' for the zxqf row; both are stamped with the
                        // current user, network and time.
                        sqla = "insert into p_finance(finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + SqlStr(name) + "','zxxf','" + SqlStr(time) + "','" + SqlStr(code) + "','" + SqlStr(xfmoney) + "','" + SqlStr(Login.MainUname) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + SqlStr(Login.Mainnetwork) + "')";
                        sqlb = "insert into p_finance(finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + SqlStr(name) + "','zxqf','" + SqlStr(time) + "','" + SqlStr(code) + "','" + SqlStr(qfmoney) + "','" + SqlStr(Login.MainUname) + "','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + SqlStr(Login.Mainnetwork) + "')";
                        con.getExec(sql + sqla + sqlb);
                        MessageBox.Show("操作成功!");
                        this.Close();
                    }
                }
                else
                {
                    // With id zero nothing is written; the amounts collected above are left in the
                    // public fields.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            
        }
       
        private void txttime_Click(object sender, EventArgs e)
        {
            // Switching to Short format marks the date as chosen, so btn_save_Click will save it.
            this.txttime.Format = DateTimePickerFormat.Short;
            if (this.txttime.Value.ToString() == "")
            {
                this.txttime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
            }
        }

        private void txtmoney_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only digits, '.' and backspace (8) get past this test; every other key is swallowed.
            // The checks below run inside the loop over the current text, so when the box is empty
            // every allowed key is accepted.
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int decimalCount = 0;
                int decimalLength = 0;
                bool isGetPoint = false;
                for (int i = 0; i < txtmoney.Text.Length; i++)
                {
                    if (txtmoney.Text[i] == '.')
                    {
                        decimalCount++;
                        isGetPoint = true;
                    }
                    if (isGetPoint)
                    {
                        if (char.IsNumber(txtmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                        {
                            decimalLength++;
                        }
                    }
                    // A second '.' is refused unless the selection it would replace contains the
                    // existing '.'.
                    if (decimalCount >= 1 && e.KeyChar == '.')
                    {
                        if (this.txtmoney.SelectedText.IndexOf('.') == -1)
                        {
                            e.Handled = true;

                        }
                    }
                    // Typing '.' is refused when more than two characters follow the caret or
                    // selection. Example: in "1234" with the caret at 1, 4-1-0=3>2 is refused; at
                    // 2, 4-2-0=2 is allowed and gives "12.34".
                    if (isGetPoint == false && e.KeyChar == '.')
                    {
                        if (txtmoney.Text.Length - txtmoney.SelectionStart - txtmoney.SelectedText.Length > 2)
                        {
                            e.Handled = true;
                        }
                    }
                    // Caps the text at two decimals. Example: "12.34" with the caret at 5 and '5'
                    // typed reaches decimalLength 2 at i=4, and 5 > IndexOf('.')=2 with no
                    // selection, so the digit is dropped.
                    if (decimalLength == 2)
                    {
                        if (this.txtmoney.SelectionStart > txtmoney.Text.IndexOf('.'))
                        {
                            if (this.txtmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                            {
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Recomputes the paid-now amount as total minus owed, so total 100 and owed 30 give
        /// "70.00". TryParse leaves txtxfmoney unchanged if either text does not parse.
        /// </summary>
        private void txtmoney_Leave(object sender, EventArgs e)
        {
            string txtlmoney = "";
            string txtlxfmoney = "";
            string txtlqfmoney = "";
            if (this.txtmoney.Text.Trim() == "")
            {
                txtlmoney = "0";

            }
            else
            {
                txtlmoney = this.txtmoney.Text.Trim().Replace(",", "");
          
            }
            if (this.txtxfmoney.Text.Trim() == "")
            {
                

            }
            else
            {
                txtlxfmoney = this.txtxfmoney.Text.Trim().Replace(",", "");

            }
            if (this.txtqfmoney.Text.Trim() == "")
            {
                txtlqfmoney = "0";

            }
            else
            {
                txtlqfmoney = this.txtqfmoney.Text.Trim().Replace(",", "");

            }
            decimal lmoney, lqfmoney;
            if (decimal.TryParse(txtlmoney, out lmoney) && decimal.TryParse(txtlqfmoney, out lqfmoney))
            {
                txtxfmoney.Text = (lmoney - lqfmoney).ToString("N2");
            }
    
        }

        /// <summary>
        /// Same two-decimal input rule as txtmoney_KeyPress, applied to the paid-now box.
        /// </summary>
        private void txtxfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int decimalCount = 0;
                int decimalLength = 0;
                bool isGetPoint = false;
                for (int i = 0; i < txtxfmoney.Text.Length; i++)
                {
                    if (txtxfmoney.Text[i] == '.')
                    {
                        decimalCount++;
                        isGetPoint = true;
                    }
                    if (isGetPoint)
                    {
                        if (char.IsNumber(txtxfmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                        {
                            decimalLength++;
                        }
                    }
                    if (decimalCount >= 1 && e.KeyChar == '.')
                    {
                        if (this.txtxfmoney.SelectedText.IndexOf('.') == -1)
                        {
                            e.Handled = true;

                        }
                    }
                    if (isGetPoint == false && e.KeyChar == '.')
                    {
                        if (txtxfmoney.Text.Length - txtxfmoney.SelectionStart - txtxfmoney.SelectedText.Length > 2)
                        {
                            e.Handled = true;
                        }
                    }
                    if (decimalLength == 2)
                    {
                        if (this.txtxfmoney.SelectionStart > txtxfmoney.Text.IndexOf('.'))
                        {
                            if (this.txtxfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                            {
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Recomputes the owed amount as total minus paid-now, with blanks counted as 0. Unlike
        /// txtmoney_Leave, decimal.Parse throws if either text is not a number.
        /// </summary>
        private void txtxfmoney_Leave(object sender, EventArgs e)
        {
            string txtlmoney = "";
            string txtlxfmoney = "";
            string txtlqfmoney = "";
            if (this.txtmoney.Text.Trim() == "")
            {
                txtlmoney = "0";

            }
            else
            {
                txtlmoney = this.txtmoney.Text.Trim().Replace(",", "");

            }
            if (this.txtxfmoney.Text.Trim() == "")
            {
                txtlxfmoney = "0";

            }
            else
            {
                txtlxfmoney = this.txtxfmoney.Text.Trim().Replace(",", "");

            }
            if (this.txtqfmoney.Text.Trim() == "")
            {
                

            }
            else
            {
                txtlqfmoney = this.txtqfmoney.Text.Trim().Replace(",", "");

            }
            // For example, total 1,200.00 and paid-now 200 become 1200.00 - 200 = "1,000.00" in a
            // culture whose group separator is a comma.
            txtqfmoney.Text = (decimal.Parse(txtlmoney) - decimal.Parse(txtlxfmoney)).ToString("N2");
    
        }

        /// <summary>
        /// Same two-decimal input rule as txtmoney_KeyPress, applied to the owed box.
        /// </summary>
        private void txtqfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int decimalCount = 0;
                int decimalLength = 0;
                bool isGetPoint = false;
                for (int i = 0; i < txtqfmoney.Text.Length; i++)
                {
                    if (txtqfmoney.Text[i] == '.')
                    {
                        decimalCount++;
                        isGetPoint = true;
                    }
                    if (isGetPoint)
                    {
                        if (char.IsNumber(txtqfmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                        {
                            decimalLength++;
                        }
                    }
                    if (decimalCount >= 1 && e.KeyChar == '.')
                    {
                        if (this.txtqfmoney.SelectedText.IndexOf('.') == -1)
                        {
                            e.Handled = true;

                        }
                    }
                    if (isGetPoint == false && e.KeyChar == '.')
                    {
                        if (txtqfmoney.Text.Length - txtqfmoney.SelectionStart - txtqfmoney.SelectedText.Length > 2)
                        {
                            e.Handled = true;
                        }
                    }
                    if (decimalLength == 2)
                    {
                        if (this.txtqfmoney.SelectionStart > txtqfmoney.Text.IndexOf('.'))
                        {
                            if (this.txtqfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                            {
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Recomputes the paid-now amount as total minus owed, the same result as txtmoney_Leave,
        /// but with decimal.Parse, which throws on text it cannot parse.
        /// </summary>
        private void txtqfmoney_Leave(object sender, EventArgs e)
        {
            string txtlmoney = "";
            string txtlxfmoney = "";
            string txtlqfmoney = "";
            if (this.txtmoney.Text.Trim() == "")
            {
                txtlmoney = "0";

            }
            else
            {
                txtlmoney = this.txtmoney.Text.Trim().Replace(",", "");

            }
            if (this.txtxfmoney.Text.Trim() == "")
            {


            }
            else
            {
                txtlxfmoney = this.txtxfmoney.Text.Trim().Replace(",", "");

            }
            if (this.txtqfmoney.Text.Trim() == "")
            {
                txtlqfmoney = "0";

            }
            else
            {
                txtlqfmoney = this.txtqfmoney.Text.Trim().Replace(",", "");

            }
            txtxfmoney.Text = (decimal.Parse(txtlmoney) - decimal.Parse(txtlqfmoney)).ToString("N2");
        }

    }
}
