/*
 * Edits one p_zr transfer-in record and its two p_finance rows, all keyed by code; when id is 0 it
 * only collects the entered values for the caller. The constructor stores the starting values,
 * zrfrm_Load shows them, and BandData then replaces them with the stored p_zr row if one exists.
 * The three amount boxes are linked. Their KeyPress handlers limit each box to digits with one dot
 * and two decimals. Each Leave handler recomputes one box as the difference of the other two. On
 * save, the amounts are normalized, and the record is updated if code already exists in p_zr or
 * inserted if not, with one finance row of sort 'zrxf' (amount settled now) and one of sort 'zrqf'
 * (unsettled amount).
 */
using System;
using System.Data;
using System.Web;
using System.Windows.Forms;
using System.Data.OleDb;
using TELRANIA.API;
namespace TELRANIA
{
    public partial class zrfrm : Form
    {
        ProMgr cm = new ProMgr();
        string strsql = "";
        #region//全局字符型变量
        string sql1 = "";
        string sqla = "";
        string sqlb = "";
        string sql2 = "";
        string sql3 = "";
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
        #endregion
        //=====================事件处理///=========================//
        public event EventHandler refreshData;      //重新加载数据
        public DataGridViewTextBoxEditingControl dgvTxt;
        private DataTable dt;
        DataBaseConn con = new DataBaseConn();
        DataQuery dp = new DataQuery();
        DataTable dt1 = new DataTable();
        protected OleDbConnection objConn;

        /// <summary>
        /// Matched against p_zr.zr_code and p_finance.finance_code in every query here, and passed
        /// through EscapeSql each time it is concatenated.
        /// </summary>
        private string code;//第三方订单号
        private string chittycode;//第三方挂账订单号  
        private string tonetwork;//网单号（处理新生成订单的新插入）

        private string ids;
        #region//全局整型变量
        private string sql;
        /// <summary>
        /// Only compared with zero in btn_save_Click: a nonzero id writes to the database, while
        /// zero just returns the values through DialogResult.
        /// </summary>
        private int id;
        
        /// <summary>
        /// These public fields start as the constructor arguments and are overwritten from the
        /// boxes on save, so a caller can read them after the form closes; time is only assigned on
        /// save.
        /// </summary>
        public string name="";                  //名称
        public string money="";                 //金额
        public string xfmoney = "";             //现结
        public string qfmoney = "";                 //未结
        public string time="";                  //日期
        public string remark = "";              //备注
      #endregion
        /// <summary>
        /// The arguments are stored before InitializeComponent but only reach the controls in
        /// zrfrm_Load.
        /// </summary>
        public zrfrm(int id, string code, string name, string money, string xfmoney,string qfmoney,string remark)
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
        private void zrfrm_Load(object sender, EventArgs e)
        {
          
            // The picker stays in Custom format until txttime_Click switches it to Short.
            // btn_save_Click saves a date only in Short format, so a picker that was never clicked
            // saves an empty time.
            txttime.Format = DateTimePickerFormat.Custom;
            txttime.CustomFormat = "";
            txtname.Text = name;
            txtmoney.Text = money;
            txtxfmoney.Text = xfmoney;
            txtqfmoney.Text = qfmoney;
            txtremark.Text = remark;
            // Runs last, so a stored row overrides the constructor values shown just above.
            BandData();
        }
        /// <summary>
        /// Doubles each single quote so the value stays inside its SQL string literal, e.g. a'b
        /// becomes a''b; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        private void BandData()
        {
            // With top 1, only the first matching row is used if several rows share the code.
            string sql = "select top 1 a.* from p_zr a where a.zr_code='" + EscapeSql(code) + "'";
            DataTable dt = con.getDT(sql);

            if (dt.Rows.Count != 0)
            {
                txtname.Text = dt.Rows[0]["zr_name"].ToString();
                // Empty or short values (6 characters or fewer) are skipped and the picker keeps
                // its current value. Longer ones must parse with Convert.ToDateTime or this
                // throws.
                if (dt.Rows[0]["zr_time"].ToString().Length > 6)
                {
                    txttime.Value = Convert.ToDateTime(dt.Rows[0]["zr_time"].ToString());
                }
                txtmoney.Text = dt.Rows[0]["zr_money"].ToString();
                txtxfmoney.Text = dt.Rows[0]["zr_xfmoney"].ToString();
                txtqfmoney.Text = dt.Rows[0]["zr_qfmoney"].ToString();
                txtremark.Text = dt.Rows[0]["zr_remark"].ToString();
            }
        }

        #region//窗体基本操作

        private void btn_save_Click(object sender, EventArgs e)
        {
            name = txtname.Text;
            // A blank amount becomes "0". Grouping commas, which the N2 formatting in the Leave
            // handlers adds, are removed, e.g. "1,234.50" becomes "1234.50".
            if (txtmoney.Text.Trim() == "")
            {
                money = "0";
            }
            else
            {
                money = txtmoney.Text.Trim().Replace(",", "");
            }
            if (txtxfmoney.Text.Trim() == "")
            {
                xfmoney = "0";
            }
            else
            {
                xfmoney = txtxfmoney.Text.Trim().Replace(",", "");
            }
            if (txtqfmoney.Text.Trim() == "")
            {
                qfmoney = "0";
            }
            else
            {
                qfmoney = txtqfmoney.Text.Trim().Replace(",", "");
            }
            // Short format means the user clicked the picker; the date is then saved with minutes,
            // e.g. "2020-01-31 00:00" for a date picked without a time.
            if (txttime.Format == DateTimePickerFormat.Short)
            {
                time = txttime.Value.ToString("yyyy-MM-dd HH:mm");
            }
            else { time = ""; }
            remark = txtremark.Text;
           
            // Whether code already exists in p_zr, not id, decides between update and insert.
            sql = "select zr_code from p_zr where zr_code='" + EscapeSql(code) + "'";
            DataTable dt1 = new DataTable();
            dt1 = con.getDT(sql);
            if (id != 0)
            {

                if (dt1.Rows.Count > 0)
                {
                    sql = "update p_zr set zr_name='" + EscapeSql(name) + "',zr_money='" + EscapeSql(money) + "',zr_xfmoney='" + EscapeSql(xfmoney) + "',zr_qfmoney='" + EscapeSql(qfmoney) + "',zr_remark='" + EscapeSql(remark) + "' where zr_code='" + EscapeSql(code) + "'";
                    // sqla and sqlb update the two finance rows for this code: 'zrxf' gets the
                    // settled amount and 'zrqf' the unsettled one. Neither this update nor the
                    // p_zr update touches the date.
                    sqla = "update p_finance set finance_name='" + EscapeSql(name) + "',finance_money='" + EscapeSql(xfmoney) + "',finance_oper='" + EscapeSql(Login.MainUname) + "' where finance_code='" + EscapeSql(code) + "' and finance_sort='zrxf'";
                    sqlb = "update p_finance set finance_name='" + EscapeSql(name) + "',finance_money='" + EscapeSql(qfmoney) + "',finance_oper='" + EscapeSql(Login.MainUname) + "' where finance_code='" + EscapeSql(code) + "' and finance_sort='zrqf'";
                    
                    // The three statements are joined into one string and sent in a single getExec
                    // call.
                    con.getExec(sql+sqla+sqlb);
                    MessageBox.Show("操作成功!");
                    this.Close();
                }
                else
                {
                    sql = "insert into p_zr(zr_code,zr_name,zr_money,zr_xfmoney,zr_qfmoney,zr_time,zr_remark)  values('" + EscapeSql(code) + "','" + EscapeSql(name) + "','" + EscapeSql(money) + "','" + EscapeSql(xfmoney) + "','" + EscapeSql(qfmoney) + "','" + time + "','" + EscapeSql(remark) + "')";
                    // New finance rows get finance_anction '2' for 'zrxf' and '1' for 'zrqf', and
                    // finance_opertime is the current time. time is concatenated without EscapeSql
                    // because it is either a formatted date or empty.
                    sqla = "insert into p_finance(finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + EscapeSql(name) + "','zrxf','" + time + "','" + EscapeSql(code) + "','" + EscapeSql(xfmoney) + "','" + EscapeSql(Login.MainUname) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + EscapeSql(Login.Mainnetwork) + "')";
                    sqlb = "insert into p_finance(finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + EscapeSql(name) + "','zrqf','" + time + "','" + EscapeSql(code) + "','" + EscapeSql(qfmoney) + "','" + EscapeSql(Login.MainUname) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + EscapeSql(Login.Mainnetwork) + "')";

                    con.getExec(sql + sqla + sqlb);
                    MessageBox.Show("操作成功!");
                    this.Close();
                }
            }
            else
            {
              

                // Nothing is written when id is 0. On a form shown with ShowDialog, setting
                // DialogResult closes it, and the caller then reads the public fields.
                DialogResult = DialogResult.OK;

            }
        }
        #endregion

        private void txttime_Click(object sender, EventArgs e)
        {
            // Switching to Short is what marks the date as chosen for btn_save_Click.
            txttime.Format = DateTimePickerFormat.Short;
            if (txttime.Value.ToString() == "")
            {
                txttime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
            }
        }

        /// <summary>
        /// 验证第一组的金额但是不能为空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, '.' and backspace (8) pass the first test; every other key is
            // swallowed. The loop below can still reject a dot or a digit.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int num = 0;  //计数点的个数
                int num1 = 0; //计数小数位
                bool b = false;
                // The current text is rescanned for each key. With empty text the loop never runs,
                // so any key allowed above is accepted.
                for (int i = 0; i < txtmoney.Text.Length; i++)
                {
                    if (txtmoney.Text[i] == '.')
                    {
                        num++;
                        b = true;
                    }
                    if (b == true && Char.IsNumber(txtmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        num1++;
                    }
                    // Rejects a second dot unless the selection being replaced contains the
                    // existing dot.
                    if (num >= 1 && e.KeyChar == '.' && txtmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    // Blocks a dot that would leave more than two characters after it. For "12345"
                    // with the caret at 1, 5-1-0 = 4 > 2 and the dot is rejected; with the caret
                    // at 3, 5-3 = 2 and the text becomes "123.45".
                    if (b == false && e.KeyChar == '.' && txtmoney.Text.Length - txtmoney.SelectionStart - txtmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    // Once two decimals exist, digits typed after the dot with no selection are
                    // rejected. For "3.14" with the caret at 4, which is after the dot at index 1,
                    // typing 5 is blocked; with the caret at 0 it gives "53.14".
                    if (num1 == 2 && txtmoney.SelectionStart > txtmoney.Text.IndexOf('.') && txtmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
                e.Handled = true;

        }
        /// <summary>
        /// 验证第二组的金额但是不能为空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtxfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rules as txtmoney_KeyPress, applied to the settled-amount box.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int num = 0;  //计数点的个数
                int num1 = 0; //计数小数位
                bool b = false;
                for (int i = 0; i < txtxfmoney.Text.Length; i++)
                {
                    if (txtxfmoney.Text[i] == '.')
                    {
                        num++;
                        b = true;
                    }
                    if (b == true && Char.IsNumber(txtxfmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        num1++;
                    }
                    if (num >= 1 && e.KeyChar == '.' && txtxfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (b == false && e.KeyChar == '.' && txtxfmoney.Text.Length - txtxfmoney.SelectionStart - txtxfmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    if (num1 == 2 && txtxfmoney.SelectionStart > txtxfmoney.Text.IndexOf('.') && txtxfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
                e.Handled = true;

        }
        private void txtqfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rules as txtmoney_KeyPress, applied to the unsettled-amount box.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int num = 0;  //计数点的个数
                int num1 = 0; //计数小数位
                bool b = false;
                for (int i = 0; i < txtqfmoney.Text.Length; i++)
                {
                    if (txtqfmoney.Text[i] == '.')
                    {
                        num++;
                        b = true;
                    }
                    if (b == true && Char.IsNumber(txtqfmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        num1++;
                    }
                    if (num >= 1 && e.KeyChar == '.' && txtqfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (b == false && e.KeyChar == '.' && txtqfmoney.Text.Length - txtqfmoney.SelectionStart - txtqfmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    if (num1 == 2 && txtqfmoney.SelectionStart > txtqfmoney.Text.IndexOf('.') && txtqfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
                e.Handled = true;
        }
        /// <summary>
        /// 现结金额处理文本框内容失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtxfmoney_Leave(object sender, EventArgs e)
        {
            string dtsm = "", dtje = "";
            if (txtmoney.Text.Trim() == "")
            {
                dtsm = "0";
            }
            else
            {
                dtsm = txtmoney.Text.Trim().Replace(",", "");
            }
            if (txtxfmoney.Text.Trim() == "")
            {
                dtje = "0";
            }
            else
            {
                dtje = txtxfmoney.Text.Trim().Replace(",", "");
            }
            // Unsettled = receivable − settled, formatted as N2. For 1234.5 and 200 this gives
            // 1,034.50 where the current culture groups digits with commas. Text that is not a
            // number, such as a lone '.', which KeyPress lets through, makes decimal.Parse throw.
            txtqfmoney.Text = (decimal.Parse(dtsm) - decimal.Parse(dtje)).ToString("N2");
        }
        /// <summary>
        /// 应收金额处理文本框内容失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtmoney_Leave(object sender, EventArgs e)
        {
            string dtsm = "", dtje = "";
            if (txtmoney.Text.Trim() == "")
            {
                dtsm = "0";
            }
            else
            {
                dtsm = txtmoney.Text.Trim().Replace(",", "");
            }
            if (txtqfmoney.Text.Trim() == "")
            {
                dtje = "0";
            }
            else
            {
                dtje = txtqfmoney.Text.Trim().Replace(",", "");
            }
            // Settled = receivable − unsettled, so editing the receivable keeps the unsettled
            // amount and moves the settled one. For 1000 and 300 the settled box shows 700.00.
            txtxfmoney.Text = (decimal.Parse(dtsm) - decimal.Parse(dtje)).ToString("N2");
        }
        /// <summary>
        /// 未结金额处理文本框内容失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtqfmoney_Leave(object sender, EventArgs e)
        {
            string dtsm = "", dtje = "";
            if (txtmoney.Text.Trim() == "")
            {

                dtsm = "0";
            }
            else
            {
                dtsm = txtmoney.Text.Trim().Replace(",", "");
            }
            if (txtqfmoney.Text.Trim() == "")
            {
                dtje = "0";
            }
            else
            {
                dtje = txtqfmoney.Text.Trim().Replace(",", "");
            }
            // Same formula as txtmoney_Leave: leaving the unsettled box recomputes the settled
            // amount from it, while the receivable stays fixed.
            txtxfmoney.Text = (decimal.Parse(dtsm) - decimal.Parse(dtje)).ToString("N2");
        }
    }
}
