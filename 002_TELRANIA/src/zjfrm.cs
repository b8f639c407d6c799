/*
 * Edits one intermediary record, a p_zj row keyed by code, and its two p_finance ledger rows in a
 * Krypton-styled WinForms dialog. The constructor stores the caller's values. Load copies them
 * into the boxes, then BandData overwrites them with the stored row if one exists. Three money
 * boxes hold payable, paid-now and outstanding amounts, and leaving any of them recomputes another
 * so that payable stays equal to paid plus outstanding. Save writes p_zj and both ledger rows when
 * id is nonzero; when id is 0 it only fills the public fields and sets DialogResult.
 */
using ComponentFactory.Krypton.Toolkit;
using TELRANIA.API;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace TELRANIA
{
    /// <summary>
    /// Dialog form whose public fields name through remark carry values in through the constructor
    /// and back out after Save.
    /// </summary>
    public class zjfrm : Form
    {
        private IContainer components;
        private KryptonTextBox txtremark;
        private KryptonTextBox kryptonTextBox2;
        private KryptonLabel kryptonLabel5;
        private KryptonTextBox txtqfmoney;
        private KryptonLabel kryptonLabel4;
        private KryptonGroupBox kryptonGroupBox1;
        private KryptonTextBox txtxfmoney;
        private KryptonLabel kryptonLabel3;
        public KryptonTextBox txtmoney;
        public KryptonTextBox txtname;
        private KryptonLabel kryptonLabel33;
        private KryptonLabel kryptonLabel32;
        private KryptonButton btn_close;
        private KryptonButton btn_save;
        private KryptonDateTimePicker txttime;
        private KryptonLabel kryptonLabel16;
        private ProMgr cm;
        public DataGridViewTextBoxEditingControl dgvTxt;
        private string strsql;
        private DataTable dt;
        /// <summary>
        /// A nonzero value makes Save write to the database; 0 makes it only hand values back
        /// through the public fields and DialogResult.
        /// </summary>
        private int id;
        protected OleDbConnection objConn;
        /// <summary>
        /// Key matched against p_zj.zj_code and p_finance.finance_code in every query in this form.
        /// </summary>
        private string code;
        private string chittycode;
        private string tonetwork;
        private string ids;
        private string sql;
        private string sql1;
        private string sql2;
        private string sqla;
        private string sqlb;
        private string sql3;
        private string sql4;
        private string sql5;
        private string sql6;
        private string sql7;
        private string sql8;
        private string sql9;
        private string sql10;
        private string sql11;
        private string sql12;
        private string sql13;
        private string sql14;
        private string sql15;
        private string sql16;
        /// <summary>
        /// After Save these hold the cleaned values: trimmed, commas removed, blanks as "0", and
        /// time as "" unless the picker was clicked.
        /// </summary>
        public string name;
        public string money;
        public string xfmoney;
        public string qfmoney;
        public string time;
        public string remark;
        public event EventHandler refreshData;
        /// <summary>
        /// con runs every SQL statement in this form, getDT for reads and getExec for writes.
        /// </summary>
        private DataBaseConn con;
        private DataQuery dp;
        private DataTable dt1;

        /// <summary>
        /// Only stores the arguments and builds the controls; nothing is queried or shown until
        /// Load.
        /// </summary>
        public zjfrm(int id, string code, string name, string money, string xfmoney, string qfmoney, string remark)
        {
            this.cm = new ProMgr();
            this.strsql = "";
            this.sql1 = "";
            this.sql2 = "";
            this.sqla = "";
            this.sqlb = "";
            this.sql3 = "";
            this.sql4 = "";
            this.sql5 = "";
            this.sql6 = "";
            this.sql7 = "";
            this.sql8 = "";
            this.sql9 = "";
            this.sql10 = "";
            this.sql11 = "";
            this.sql12 = "";
            this.sql13 = "";
            this.sql14 = "";
            this.sql15 = "";
            this.sql16 = "";
            this.con = new DataBaseConn();
            this.dp = new DataQuery();
            this.dt1 = new DataTable();
            this.code = code;
            this.id = id;
            this.name = name;
            this.money = money;
            this.xfmoney = xfmoney;
            this.qfmoney = qfmoney;
            this.remark = remark;
            this.InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. it's
        /// becomes it''s; null becomes an empty literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the current culture; any text TryParse rejects, including empty text, yields
        /// 0 instead of throwing.
        /// </summary>
        private static decimal ParseMoney(string value)
        {
            decimal result;
            return decimal.TryParse(value, out result) ? result : 0m;
        }

        /// <summary>
        /// Constructor values go in first and BandData then replaces them, so the stored row wins
        /// whenever the code already exists.
        /// </summary>
        private void zjfrm_Load(object sender, EventArgs e)
        {
            // The picker starts in Custom format. Only txttime_Click switches it to Short, and
            // Save records a time only in Short format.
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txttime.CustomFormat = "";
            this.txtname.Text = this.name;
            this.txtmoney.Text = this.money;
            this.txtxfmoney.Text = this.xfmoney;
            this.txtqfmoney.Text = this.qfmoney;
            this.txtremark.Text = this.remark;
            this.BandData();
        }

        /// <summary>
        /// Loads the first p_zj row whose zj_code equals code; with no match, the constructor's
        /// values stay in the boxes.
        /// </summary>
        private void BandData()
        {
            string strSql = "select top 1 a.* from p_zj a where a.zj_code='" + SqlText(this.code) + "'";
            DataTable dataTable = this.con.getDT(strSql);
            if (dataTable.Rows.Count == 0)
                return;
            this.txtname.Text = dataTable.Rows[0]["zj_name"].ToString();
            // Parses zj_time only when its text is longer than 6 characters, which skips empty
            // columns; Convert.ToDateTime still throws on longer text it cannot read.
            if (dataTable.Rows[0]["zj_time"].ToString().Length > 6)
                this.txttime.Value = Convert.ToDateTime(dataTable.Rows[0]["zj_time"].ToString());
            this.txtmoney.Text = dataTable.Rows[0]["zj_money"].ToString();
            this.txtxfmoney.Text = dataTable.Rows[0]["zj_xfmoney"].ToString();
            this.txtqfmoney.Text = dataTable.Rows[0]["zj_qfmoney"].ToString();
            this.txtremark.Text = dataTable.Rows[0]["zj_remark"].ToString();
        }

        /// <summary>
        /// Copies the box texts into the public fields, then takes one of three paths: update when
        /// id is nonzero and the code exists, insert when id is nonzero and it does not, or only
        /// DialogResult OK when id is 0.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            this.name = this.txtname.Text;
            // Blank becomes "0", and commas are stripped to undo the group separators that N2
            // formatting in the Leave handlers adds in comma-grouping cultures, e.g. "1,234.50"
            // becomes "1234.50".
            if (this.txtmoney.Text.Trim() == "")
                this.money = "0";
            else
                this.money = this.txtmoney.Text.Trim().Replace(",", "");
            if (this.txtxfmoney.Text.Trim() == "")
                this.xfmoney = "0";
            else
                this.xfmoney = this.txtxfmoney.Text.Trim().Replace(",", "");
            if (this.txtqfmoney.Text.Trim() == "")
                this.qfmoney = "0";
            else
                this.qfmoney = this.txtqfmoney.Text.Trim().Replace(",", "");
            // Format is Short only after the picker was clicked, so an untouched picker stores an
            // empty time even when BandData set its Value.
            if (this.txttime.Format == DateTimePickerFormat.Short)
                this.time = this.txttime.Value.ToString("yyyy-MM-dd HH:mm");
            else
                this.time = "";
            this.remark = this.txtremark.Text;
            // Looks up whether a p_zj row with this code exists; this decides between update and
            // insert.
            this.sql = "select zj_code from p_zj where zj_code='" + SqlText(this.code) + "'";
            DataTable dataTable = this.con.getDT(this.sql);
            // With id 0 nothing is written; setting DialogResult closes a dialog shown with
            // ShowDialog, and the caller reads the public fields.
            if (this.id != 0)
            {
                if (dataTable.Rows.Count > 0)
                {
                    this.sql = "update p_zj set zj_name='" + SqlText(this.name) + "',zj_money='" + SqlText(this.money) + "',zj_xfmoney='" + SqlText(this.xfmoney) + "',zj_qfmoney='" + SqlText(this.qfmoney) + "',zj_remark='" + SqlText(this.remark) + "' where zj_code='" + SqlText(this.code) + "'";
                    // The update leaves zj_time and finance_time as stored. The zjxf row takes the
                    // paid-now amount and the zjqf row the outstanding amount, each stamped with
                    // the current operator.
                    this.sqla = "update p_finance set finance_name='" + SqlText(this.name) + "',finance_money='" + SqlText(this.xfmoney) + "',finance_oper='" + SqlText(Login.MainUname) + "' where finance_code='" + SqlText(this.code) + "' and finance_sort='zjxf'";
                    this.sqlb = "update p_finance set finance_name='" + SqlText(this.name) + "',finance_money='" + SqlText(this.qfmoney) + "',finance_oper='" + SqlText(Login.MainUname) + "' where finance_code='" + SqlText(this.code) + "' and finance_sort='zjqf'";
                    // The three statements are concatenated into a single getExec call.
                    this.con.getExec(this.sql + this.sqla + this.sqlb);
                    MessageBox.Show("操作成功!");
                    this.Close();
                    return;
                }
                // This insert keys p_zj by code, as do both ledger rows below.
                this.sql = "insert into p_zj(zj_code,zj_name,zj_money,zj_xfmoney,zj_qfmoney,zj_time,zj_remark)  values('" + SqlText(this.code) + "','" + SqlText(this.name) + "','" + SqlText(this.money) + "','" + SqlText(this.xfmoney) + "','" + SqlText(this.qfmoney) + "','" + this.time + "','" + SqlText(this.remark) + "')";
                // Ledger row for the paid-now amount, marked finance_sort 'zjxf' and
                // finance_anction '2', with operator, Login.Mainnetwork and the current time as
                // finance_opertime.
                this.sqla = "insert into p_finance(finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + SqlText(this.name) + "','zjxf','" + this.time + "','" + SqlText(this.code) + "','" + SqlText(this.xfmoney) + "','" + SqlText(Login.MainUname) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + SqlText(Login.Mainnetwork) + "')";
                // Same shape for the outstanding amount, marked 'zjqf' and '1'.
                this.sqlb = "insert into p_finance(finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + SqlText(this.name) + "','zjqf','" + this.time + "','" + SqlText(this.code) + "','" + SqlText(this.qfmoney) + "','" + SqlText(Login.MainUname) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + SqlText(Login.Mainnetwork) + "')";
                this.con.getExec(this.sql + this.sqla + this.sqlb);
                MessageBox.Show("操作成功!");
                this.Close();
            }
            else
                this.DialogResult = DialogResult.OK;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Switching to Short format on click is what lets Save record the picked date and time.
        /// </summary>
        private void txttime_Click(object sender, EventArgs e)
        {
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            if (this.txttime.Value.ToString() == "")
                this.txttime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
        }

        /// <summary>
        /// Filters keystrokes so the payable box takes a number with one '.' and at most two
        /// decimals; setting Handled to true drops the key.
        /// </summary>
        private void txtmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsNumber accepts any Unicode numeric character, not only 0-9. Backspace always
            // passes, so deleting is never blocked.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
                int num1 = 0;
                int num2 = 0;
                bool flag = false;
                // The rules run inside the loop, so with empty text none of them apply and any
                // digit or '.' is accepted.
                for (int index = 0; index < this.txtmoney.Text.Length; ++index)
                {
                    if (this.txtmoney.Text[index] == '.')
                    {
                        ++num1;
                        flag = true;
                    }
                    if (flag && char.IsNumber(this.txtmoney.Text[index]) && (e.KeyChar != '\b' && e.KeyChar != '.'))
                        ++num2;
                    // Blocks a second '.', unless the selection being replaced contains the
                    // existing one.
                    if (num1 >= 1 && e.KeyChar == '.' && this.txtmoney.SelectedText.IndexOf('.') == -1)
                        e.Handled = true;
                    // Before any '.' is seen, blocks inserting one with more than two characters
                    // after the selection; e.g. for "12345" a caret at 1 leaves 4 characters and
                    // is blocked, while a caret at 3 leaves 2 and gives "123.45".
                    if (!flag && e.KeyChar == '.' && this.txtmoney.Text.Length - this.txtmoney.SelectionStart - this.txtmoney.SelectedText.Length > 2)
                        e.Handled = true;
                    // Once two decimals are counted, typing after the '.' is blocked: "12.34" with
                    // the caret at 5 and key '5' gives num2 2 and 5 > 2, so no third decimal.
                    if (num2 == 2 && this.txtmoney.SelectionStart > this.txtmoney.Text.IndexOf('.') && (this.txtmoney.SelectedText.Length == 0 && e.KeyChar != '.') && e.KeyChar != '\b')
                        e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Recomputes paid-now as payable minus outstanding, e.g. payable 100 and outstanding 30
        /// give "70.00".
        /// </summary>
        private void txtmoney_Leave(object sender, EventArgs e)
        {
            string str1 = "";
            if (this.txtmoney.Text.Trim() == "")
                str1 = "0";
            else
                str1 = this.txtmoney.Text.Trim().Replace(",", "");
            string str3;
            if (this.txtqfmoney.Text.Trim() == "")
                str3 = "0";
            else
                str3 = this.txtqfmoney.Text.Trim().Replace(",", "");
            // Text that decimal.TryParse rejects, such as a lone '.', counts as 0 here.
            this.txtxfmoney.Text = (ParseMoney(str1) - ParseMoney(str3)).ToString("N2");
        }

        /// <summary>
        /// Same key rules as txtmoney_KeyPress, applied to the paid-now box.
        /// </summary>
        private void txtxfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
                int num1 = 0;
                int num2 = 0;
                bool flag = false;
                for (int Index = 0; Index < this.txtxfmoney.Text.Length; ++Index)
                {
                    if (this.txtxfmoney.Text[Index] == '.')
                    {
                        ++num1;
                        flag = true;
                    }
                    if (flag && char.IsNumber(this.txtxfmoney.Text[Index]) && (e.KeyChar != '\b' && e.KeyChar != '.'))
                        ++num2;
                    if (num1 >= 1 && e.KeyChar == '.' && this.txtxfmoney.SelectedText.IndexOf('.') == -1)
                        e.Handled = true;
                    if (!flag && e.KeyChar == '.' && this.txtxfmoney.Text.Length - this.txtxfmoney.SelectionStart - this.txtxfmoney.SelectedText.Length > 2)
                        e.Handled = true;
                    if (num2 == 2 && this.txtxfmoney.SelectionStart > this.txtxfmoney.Text.IndexOf('.') && (this.txtxfmoney.SelectedText.Length == 0 && e.KeyChar != '.') && e.KeyChar != '\b')
                        e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Recomputes outstanding as payable minus paid-now, e.g. 100 minus 70 gives "30.00";
        /// unreadable text counts as 0 through ParseMoney.
        /// </summary>
        private void txtxfmoney_Leave(object sender, EventArgs e)
        {
            string str1 = "";
            if (this.txtmoney.Text.Trim() == "")
                str1 = "0";
            else
                str1 = this.txtmoney.Text.Trim().Replace(",", "");
            string str3;
            if (this.txtxfmoney.Text.Trim() == "")
                str3 = "0";
            else
                str3 = this.txtxfmoney.Text.Trim().Replace(",", "");
            this.txtqfmoney.Text = (ParseMoney(str1) - ParseMoney(str3)).ToString("N2");
        }

        /// <summary>
        /// Same key rules as txtmoney_KeyPress, applied to the outstanding box.
        /// </summary>
        private void txtqfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
                int num1 = 0;
                int num2 = 0;
                bool flag = false;
                for (int Index = 0; Index < this.txtqfmoney.Text.Length; ++Index)
                {
                    if (this.txtqfmoney.Text[Index] == '.')
                    {
                        ++num1;
                        flag = true;
                    }
                    if (flag && char.IsNumber(this.txtqfmoney.Text[Index]) && (e.KeyChar != '\b' && e.KeyChar != '.'))
                        ++num2;
                    if (num1 >= 1 && e.KeyChar == '.' && this.txtqfmoney.SelectedText.IndexOf('.') == -1)
                        e.Handled = true;
                    if (!flag && e.KeyChar == '.' && this.txtqfmoney.Text.Length - this.txtqfmoney.SelectionStart - this.txtqfmoney.SelectedText.Length > 2)
                        e.Handled = true;
                    if (num2 == 2 && this.txtqfmoney.SelectionStart > this.txtqfmoney.Text.IndexOf('.') && (this.txtqfmoney.SelectedText.Length == 0 && e.KeyChar != '.') && e.KeyChar != '\b')
                        e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Recomputes paid-now like txtmoney_Leave but with decimal.Parse, which throws
        /// FormatException rather than using 0 when a box holds text it cannot parse, such as a
        /// lone '.'.
        /// </summary>
        private void txtqfmoney_Leave(object sender, EventArgs e)
        {
            string str1 = "";
            if (this.txtmoney.Text.Trim() == "")
                str1 = "0";
            else
                str1 = this.txtmoney.Text.Trim().Replace(",", "");
            string str3;
            if (this.txtqfmoney.Text.Trim() == "")
                str3 = "0";
            else
                str3 = this.txtqfmoney.Text.Trim().Replace(",", "");
            this.txtxfmoney.Text = (decimal.Parse(str1) - decimal.Parse(str3)).ToString("N2");
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets Form dispose its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires KeyPress and Leave on the three money boxes,
        /// Click on the picker and both buttons, and Load on the form. Labels mark txtmoney as
        /// payable, txtxfmoney as paid now and txtqfmoney as outstanding.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resourceManager = new ComponentResourceManager(typeof(zjfrm));
            this.txtremark = new KryptonTextBox();
            this.kryptonTextBox2 = new KryptonTextBox();
            this.kryptonLabel5 = new KryptonLabel();
            this.txtqfmoney = new KryptonTextBox();
            this.kryptonLabel4 = new KryptonLabel();
            this.kryptonGroupBox1 = new KryptonGroupBox();
            this.txttime = new KryptonDateTimePicker();
            this.kryptonLabel16 = new KryptonLabel();
            this.txtxfmoney = new KryptonTextBox();
            this.kryptonLabel3 = new KryptonLabel();
            this.txtmoney = new KryptonTextBox();
            this.txtname = new KryptonTextBox();
            this.kryptonLabel33 = new KryptonLabel();
            this.kryptonLabel32 = new KryptonLabel();
            this.btn_close = new KryptonButton();
            this.btn_save = new KryptonButton();
            ((ISupportInitialize)this.kryptonGroupBox1).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            this.txtremark.Location = new Point(87, 86);
            this.txtremark.Multiline = true;
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new Size(476, 103);
            this.txtremark.TabIndex = 1165;
            this.kryptonTextBox2.Location = new Point(83, 287);
            this.kryptonTextBox2.Name = "kryptonTextBox2";
            this.kryptonTextBox2.Size = new Size(111, 20);
            this.kryptonTextBox2.TabIndex = 1083;
            this.kryptonLabel5.Location = new Point(18, 84);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new Size(73, 20);
            this.kryptonLabel5.TabIndex = 1164;
            this.kryptonLabel5.Values.Text = "其他说明：";
            this.txtqfmoney.Location = new Point(437, 31);
            this.txtqfmoney.Name = "txtqfmoney";
            this.txtqfmoney.Size = new Size(124, 20);
            this.txtqfmoney.TabIndex = 1163;
            this.txtqfmoney.KeyPress += new KeyPressEventHandler(this.txtqfmoney_KeyPress);
            this.txtqfmoney.Leave += new EventHandler(this.txtqfmoney_Leave);
            this.kryptonLabel4.Location = new Point(371, 33);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new Size(73, 20);
            this.kryptonLabel4.TabIndex = 1162;
            this.kryptonLabel4.Values.Text = "未结金额：";
            this.kryptonGroupBox1.CaptionStyle = (LabelStyle)2;
            this.kryptonGroupBox1.GroupBackStyle = (PaletteBackStyle)15;
            this.kryptonGroupBox1.GroupBorderStyle = (PaletteBorderStyle)22;
            this.kryptonGroupBox1.Location = new Point(13, 6);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.Panel.Controls.Add(this.txttime);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel16);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtremark);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtqfmoney);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtxfmoney);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtmoney);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtname);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel33);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel32);
            this.kryptonGroupBox1.Size = new Size(587, 223);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = Color.FromArgb(239, 243, 255);
            this.kryptonGroupBox1.TabIndex = 1082;
            this.kryptonGroupBox1.Text = "中介信息";
            this.kryptonGroupBox1.Values.Heading = "中介信息";
            this.txttime.CalendarTodayDate = new DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txttime.CustomFormat = "yyyy-MM-dd";
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txttime.Location = new Point(86, 59);
            this.txttime.Name = "txttime";
            this.txttime.Size = new Size(123, 21);
            this.txttime.TabIndex = 1172;
            this.txttime.Click += new EventHandler(this.txttime_Click);
            this.kryptonLabel16.Location = new Point(46, 61);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Size = new Size(48, 20);
            this.kryptonLabel16.TabIndex = 1173;
            this.kryptonLabel16.Values.Text = "日期：";
            this.txtxfmoney.Location = new Point(87, 33);
            this.txtxfmoney.Name = "txtxfmoney";
            this.txtxfmoney.Size = new Size(124, 20);
            this.txtxfmoney.TabIndex = 1161;
            this.txtxfmoney.KeyPress += new KeyPressEventHandler(this.txtxfmoney_KeyPress);
            this.txtxfmoney.Leave += new EventHandler(this.txtxfmoney_Leave);
            this.kryptonLabel3.Location = new Point(21, 35);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new Size(73, 20);
            this.kryptonLabel3.TabIndex = 1160;
            this.kryptonLabel3.Values.Text = "现结金额：";
            this.txtmoney.Location = new Point(437, 1);
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.Size = new Size(124, 20);
            this.txtmoney.TabIndex = 1152;
            this.txtmoney.KeyPress += new KeyPressEventHandler(this.txtmoney_KeyPress);
            this.txtmoney.Leave += new EventHandler(this.txtmoney_Leave);
            this.txtname.Location = new Point(88, 4);
            this.txtname.Name = "txtname";
            this.txtname.Size = new Size(123, 20);
            this.txtname.TabIndex = 1151;
            this.kryptonLabel33.Location = new Point(371, 1);
            this.kryptonLabel33.Name = "kryptonLabel33";
            this.kryptonLabel33.Size = new Size(73, 20);
            this.kryptonLabel33.TabIndex = 1148;
            this.kryptonLabel33.Values.Text = "应付金额：";
            this.kryptonLabel32.Location = new Point(34, 3);
            this.kryptonLabel32.Name = "kryptonLabel32";
            this.kryptonLabel32.Size = new Size(60, 20);
            this.kryptonLabel32.TabIndex = 1146;
            this.kryptonLabel32.Values.Text = "中间人：";
            this.btn_close.Location = new Point(507, 235);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new Size(90, 25);
            this.btn_close.TabIndex = 1081;
            this.btn_close.Values.Text = "关 闭";
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            this.btn_save.Location = new Point(411, 235);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new Size(90, 25);
            this.btn_save.TabIndex = 1080;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(612, 276);
            this.Controls.Add(this.kryptonTextBox2);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_save);
            this.Icon = (Icon)resourceManager.GetObject("$this.Icon");
            this.Name = "zjfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "中介信息";
            this.Load += new EventHandler(this.zjfrm_Load);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((ISupportInitialize)this.kryptonGroupBox1).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
