/*
 * Records the actual settled amounts for one p_zzys row and marks it settled or not. On load,
 * getdata reads the row matching code and shows its listed fees in read-only boxes, beside three
 * editable actual-amount boxes and a remark. Each editable box accepts only numbers with at most
 * two decimals, falls back to 0.00 when left blank, and recomputes the read-only actual total.
 * Choosing rbyes copies the listed fees across instead. Saving writes the same amounts, state and
 * remark to that p_zzys row and to the p_finance row whose finance_id is id, then sets
 * DialogResult to OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace TELRANIA
{
    public class ZzysbillsetFrm : Form
    {
        /// <summary>
        /// Key of the p_finance row updated on save; it is concatenated into the SQL as a bare
        /// number, without quotes.
        /// </summary>
        private int id;
        /// <summary>
        /// The z_code value that selects the p_zzys row, both when loading and when saving.
        /// </summary>
        private string code;
        private string name;
        private int network;
        private string tel;
        private string fax;
        private string mail;
        private string mobile;
        private string paysort;
        private int creadit;
        private string add;
        private string remark;
        int sort = 1;

        /// <summary>
        /// Both keys are stored before the form loads, because the Load handler reads code and the
        /// save handler reads id and code.
        /// </summary>
        public ZzysbillsetFrm(int id,string code)
        {
            this.id = id;
            this.code = code;
            InitializeComponent();
        }

        /// <summary>
        /// Holds the select while loading and later the p_zzys update, so it only carries the
        /// statement currently being built.
        /// </summary>
        string strsql = "";
        string strsql2 = "";
        TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();
        TELRANIA.API.CorpMgr cm = new TELRANIA.API.CorpMgr();

        /// <summary>
        /// Doubles each apostrophe so the value can sit inside a single-quoted SQL literal, for
        /// example a'b becomes a''b; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void ZzysbillsetFrm_Load(object sender, EventArgs e)
        {
            getdata();
        }

        private void getdata()
        {
            // Only Rows[0] is read below, so if several rows share this z_code, the first one
            // returned is shown.
            strsql = "select * from p_zzys where z_code='" + SqlText(code) + "'";
            DataTable dt = con.getDT(strsql);
            // With no matching row, every box keeps its designer value of 0.00 and rbno stays
            // checked.
            if (dt.Rows.Count != 0)
            {
                // ZzysFrm's carrier split: 现付 z_xfmoney, 回单付 z_hfmoney. 到付 has no part there
                // (z_pickmoney stays 0), and its 月结 z_monthmoney has no box here.
                txtrepaymoney.Text = dt.Rows[0]["z_xfmoney"].ToString();
                txtpickmoney.Text = dt.Rows[0]["z_pickmoney"].ToString();
                txtreceiptmoney.Text = dt.Rows[0]["z_hfmoney"].ToString();
                // The listed total comes straight from z_money and is not summed from the three
                // boxes above.
                txtmoney.Text = dt.Rows[0]["z_money"].ToString();
                // Actual amounts are shown exactly as stored; nothing here sums them into
                // txtbillmoney, which shows z_billmoney instead.
                txtbillrepaymoney.Text = dt.Rows[0]["z_billrepaymoney"].ToString();
                txtbillpickmoney.Text = dt.Rows[0]["z_billpickmoney"].ToString();
                txtbillreceiptmoney.Text = dt.Rows[0]["z_billreceiptmoney"].ToString();
                txtbillmoney.Text = dt.Rows[0]["z_billmoney"].ToString();
                // z_isbill "2" means settled and checks rbyes; any other value unchecks it.
                // Setting Checked raises no Click, so rbyes_Click does not run and the actual
                // amounts just loaded are kept.
                if (dt.Rows[0]["z_isbill"].ToString() == "2")
                {
                    rbyes.Checked = true;
                }
                else
                {
                    rbyes.Checked = false;
                }
                txtbillremark.Text = dt.Rows[0]["z_billremark"].ToString();
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // The save stops with a message if any of the three editable amounts is empty; the
            // read-only total is not checked.
            if (txtbillrepaymoney.Text == string.Empty || txtbillpickmoney.Text == string.Empty
                || txtbillreceiptmoney.Text == string.Empty)
            {
                MessageBox.Show("请输入金额!");
                return;
            }
            string strisbill;
            // The state code written here matches the one getdata reads back: "2" for rbyes and
            // "1" otherwise.
            if (rbyes.Checked)
            {
                strisbill = "2";
            }
            else
            {
                strisbill = "1";
            }

            // Amounts are written as quoted text, and the current user from Login.MainUname is
            // recorded as operator.
            strsql = "update p_zzys set z_billrepaymoney='" + SqlText(txtbillrepaymoney.Text.Trim()) + "',z_billpickmoney='" + SqlText(txtbillpickmoney.Text.Trim()) + "',z_billreceiptmoney='" + SqlText(txtbillreceiptmoney.Text.Trim()) + "',z_billmoney='" + SqlText(txtbillmoney.Text.Trim()) + "',z_isbill='" + strisbill + "',z_billremark='" + SqlText(txtbillremark.Text.Trim()) + "',z_billoperman='" + SqlText(Login.MainUname) + "' where z_code='" + SqlText(code) + "'";
            // The same amounts and state go to p_finance, with the remark going to finance_remark
            // and the user to finance_oper.
            strsql2 = "update p_finance set finance_billrepaymoney='" + SqlText(txtbillrepaymoney.Text.Trim()) + "',finance_billpickmoney='" + SqlText(txtbillpickmoney.Text.Trim()) + "',finance_billreceiptmoney='" + SqlText(txtbillreceiptmoney.Text.Trim()) + "',finance_billmoney='" + SqlText(txtbillmoney.Text.Trim()) + "',finance_state='" + strisbill + "',finance_remark='" + SqlText(txtbillremark.Text.Trim()) + "',finance_oper='" + SqlText(Login.MainUname) + "' where finance_id=" + id + "";
            // Both updates are passed in one call; the remaining ten arguments are empty strings.
            con.getExecS(strsql, strsql2, "", "", "", "", "", "", "", "", "", "");
            MessageBox.Show("保存数据成功!");
            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        private void txtbillrepaymoney_Enter(object sender, EventArgs e)
        {
            // Clears only the exact placeholder 0.00, so typing starts on an empty box; a value
            // such as 0 or 5.00 is kept.
            if (txtbillrepaymoney.Text == "0.00")
            {
                txtbillrepaymoney.Clear();
            }
        }

        /// <summary>
        /// Decides per keystroke whether the character reaches the box, by scanning the current
        /// text. Digits, '.' and backspace (8) pass the first test. Inside the loop, a second dot
        /// is blocked unless the selection being replaced contains the existing dot. A dot is
        /// blocked if it would leave more than two characters after it. A digit is blocked once two
        /// decimals exist and the caret is right of the dot. Empty text skips the loop, so anything
        /// allowed passes.
        /// </summary>
        private void txtbillrepaymoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int MN = 0;
                int MNM = 0;
                bool b = false;
                for (int i = 0; i < txtbillrepaymoney.Text.Length; i++)
                {
                    if (txtbillrepaymoney.Text[i] == 46)
                    {
                        MN++;
                        b = true;
                    }
                    // MNM counts digits after the dot, but not while the key is backspace or a
                    // dot, so those keys are never blocked by the two-decimal rule.
                    if (b && Char.IsNumber(txtbillrepaymoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        MNM++;
                    }
                    if (MN >= 1)
                    {
                        if (e.KeyChar == '.' && txtbillrepaymoney.SelectedText.IndexOf('.') == -1)
                        {
                            e.Handled = true;
                        }
                    }
                    if (!b && e.KeyChar == '.')
                    {
                        // Characters after the caret or selection would follow the new dot. With
                        // 12345 and the caret at 1, 5-1-0=4 is more than 2, so it is blocked; with
                        // the caret at 3, 5-3=2, so the dot is allowed and gives 123.45.
                        if (txtbillrepaymoney.Text.Length - txtbillrepaymoney.SelectionStart - txtbillrepaymoney.SelectedText.Length > 2)
                        {
                            e.Handled = true;
                        }
                    }
                    if (MNM == 2)
                    {
                        // For 12.34 with the caret at 5, 5 is greater than the dot index 2, so a
                        // digit is blocked; with the caret at 0 the digit is allowed and gives
                        // 512.34.
                        if (txtbillrepaymoney.SelectionStart > txtbillrepaymoney.Text.IndexOf('.') && txtbillrepaymoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                        {
                            e.Handled = true;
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
        /// A blank box or a lone dot becomes 0.00 so the parse below has a number. The total keeps
        /// the largest scale of its parts: 12.50, 0.00 and 3 give "15.50".
        /// </summary>
        private void txtbillrepaymoney_Leave(object sender, EventArgs e)
        {
            if (txtbillrepaymoney.Text == "" || txtbillrepaymoney.Text == ".")
            {
                txtbillrepaymoney.Text = "0.00";
            }
            txtbillmoney.Text = (decimal.Parse(txtbillrepaymoney.Text.Trim()) + decimal.Parse(txtbillpickmoney.Text.Trim()) + decimal.Parse(txtbillreceiptmoney.Text.Trim())).ToString();
        }

        private void txtbillpickmoney_Enter(object sender, EventArgs e)
        {
            if (txtbillpickmoney.Text == "0.00")
            {
                txtbillpickmoney.Clear();
            }
        }

        private void txtbillpickmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int MN = 0;
                int MNM = 0;
                bool b = false;
                for (int i = 0; i < txtbillpickmoney.Text.Length; i++)
                {
                    if (txtbillpickmoney.Text[i] == 46)
                    {
                        MN++;
                        b = true;
                    }
                    if (b && Char.IsNumber(txtbillpickmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        MNM++;
                    }
                    if (MN >= 1)
                    {
                        if (e.KeyChar == '.' && txtbillpickmoney.SelectedText.IndexOf('.') == -1)
                        {
                            e.Handled = true;
                        }
                    }
                    if (!b && e.KeyChar == '.')
                    {
                        if (txtbillpickmoney.Text.Length - txtbillpickmoney.SelectionStart - txtbillpickmoney.SelectedText.Length > 2)
                        {
                            e.Handled = true;
                        }
                    }
                    if (MNM == 2)
                    {
                        if (txtbillpickmoney.SelectionStart > txtbillpickmoney.Text.IndexOf('.') && txtbillpickmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txtbillpickmoney_Leave(object sender, EventArgs e)
        {
            if (txtbillpickmoney.Text == "" || txtbillpickmoney.Text == ".")
            {
                txtbillpickmoney.Text = "0.00";
            }
            txtbillmoney.Text = (decimal.Parse(txtbillrepaymoney.Text.Trim()) + decimal.Parse(txtbillpickmoney.Text.Trim()) + decimal.Parse(txtbillreceiptmoney.Text.Trim())).ToString();
        }

        private void txtbillreceiptmoney_Enter(object sender, EventArgs e)
        {
            if (txtbillreceiptmoney.Text == "0.00")
            {
                txtbillreceiptmoney.Clear();
            }
        }

        private void txtbillreceiptmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int MN = 0;
                int MNM = 0;
                bool b = false;
                for (int i = 0; i < txtbillreceiptmoney.Text.Length; i++)
                {
                    if (txtbillreceiptmoney.Text[i] == 46)
                    {
                        MN++;
                        b = true;
                    }
                    if (b && Char.IsNumber(txtbillreceiptmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        MNM++;
                    }
                    if (MN >= 1)
                    {
                        if (e.KeyChar == '.' && txtbillreceiptmoney.SelectedText.IndexOf('.') == -1)
                        {
                            e.Handled = true;
                        }
                    }
                    if (!b && e.KeyChar == '.')
                    {
                        if (txtbillreceiptmoney.Text.Length - txtbillreceiptmoney.SelectionStart - txtbillreceiptmoney.SelectedText.Length > 2)
                        {
                            e.Handled = true;
                        }
                    }
                    if (MNM == 2)
                    {
                        if (txtbillreceiptmoney.SelectionStart > txtbillreceiptmoney.Text.IndexOf('.') && txtbillreceiptmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
                        {
                            e.Handled = true;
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
        /// Same rule as the other two boxes; each Leave handler recomputes the total from all
        /// three.
        /// </summary>
        private void txtbillreceiptmoney_Leave(object sender, EventArgs e)
        {
            if (txtbillreceiptmoney.Text == "" || txtbillreceiptmoney.Text == ".")
            {
                txtbillreceiptmoney.Text = "0.00";
            }
            txtbillmoney.Text = (decimal.Parse(txtbillrepaymoney.Text.Trim()) + decimal.Parse(txtbillpickmoney.Text.Trim()) + decimal.Parse(txtbillreceiptmoney.Text.Trim())).ToString();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to rbyes.Click, so this runs only when the user chooses rbyes, not when the
        /// state is set in code or rbno is chosen, and each time copies the listed fees into the
        /// actual-amount boxes.
        /// </summary>
        private void rbyes_Click(object sender, EventArgs e)
        {
            txtbillrepaymoney.Text=txtrepaymoney.Text;
            txtbillpickmoney.Text = txtpickmoney.Text;
            txtbillreceiptmoney.Text = txtreceiptmoney.Text;
            // The total is recomputed here because setting Text from code does not raise the Leave
            // handlers. Listed fees 100.00, 0.00 and 20.00 give an actual total of "120.00".
            txtbillmoney.Text = (decimal.Parse(txtbillrepaymoney.Text.Trim()) + decimal.Parse(txtbillpickmoney.Text.Trim()) + decimal.Parse(txtbillreceiptmoney.Text.Trim())).ToString();
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. rbno starts checked, and the listed-fee and both total boxes are
        /// read-only. Enter, KeyPress and Leave are wired only to the three actual-amount boxes,
        /// and Click to rbyes and both buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbno = new KryptonRadioButton();
            this.kryptonGroupBox5 = new KryptonGroupBox();
            this.txtbillmoney = new KryptonTextBox();
            this.txtbillrepaymoney = new KryptonTextBox();
            this.txtbillpickmoney = new KryptonTextBox();
            this.txtbillreceiptmoney = new KryptonTextBox();
            this.txtmoney = new KryptonTextBox();
            this.txtrepaymoney = new KryptonTextBox();
            this.txtpickmoney = new KryptonTextBox();
            this.txtreceiptmoney = new KryptonTextBox();
            this.kryptonLabel1 = new KryptonLabel();
            this.kryptonLabel7 = new KryptonLabel();
            this.kryptonLabel9 = new KryptonLabel();
            this.kryptonLabel3 = new KryptonLabel();
            this.kryptonLabel4 = new KryptonLabel();
            this.kryptonLabel5 = new KryptonLabel();
            this.kryptonLabel11 = new KryptonLabel();
            this.panel2 = new Panel();
            this.rbyes = new KryptonRadioButton();
            this.kryptonLabel12 = new KryptonLabel();
            this.kryptonLabel10 = new KryptonLabel();
            this.txtbillremark = new KryptonTextBox();
            this.kryptonLabel2 = new KryptonLabel();
            this.btn_ok = new KryptonButton();
            this.btn_exit = new KryptonButton();
            ((ISupportInitialize)(this.kryptonGroupBox5)).BeginInit();
            this.kryptonGroupBox5.Panel.SuspendLayout();
            this.kryptonGroupBox5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbno
            // 
            this.rbno.Checked = true;
            this.rbno.Location = new Point(15, 2);
            this.rbno.Name = "rbno";
            this.rbno.Size = new Size(36, 20);
            this.rbno.TabIndex = 234;
            this.rbno.Values.Text = "否";
            // 
            // kryptonGroupBox5
            // 
            this.kryptonGroupBox5.CaptionStyle = LabelStyle.ItalicControl;
            this.kryptonGroupBox5.GroupBackStyle = PaletteBackStyle.ButtonCustom2;
            this.kryptonGroupBox5.Location = new Point(14, 5);
            this.kryptonGroupBox5.Name = "kryptonGroupBox5";
            this.kryptonGroupBox5.Panel.Controls.Add(this.txtbillmoney);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txtbillrepaymoney);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txtbillpickmoney);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txtbillreceiptmoney);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txtmoney);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txtrepaymoney);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txtpickmoney);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txtreceiptmoney);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel9);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel11);
            this.kryptonGroupBox5.Panel.Controls.Add(this.panel2);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel12);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel10);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txtbillremark);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox5.Size = new Size(460, 289);
            this.kryptonGroupBox5.StateCommon.Back.Color1 = Color.White;
            this.kryptonGroupBox5.StateCommon.Back.Color2 = Color.FromArgb(239, 243, 255);
            this.kryptonGroupBox5.TabIndex = 704;
            this.kryptonGroupBox5.Text = "结算设置";
            this.kryptonGroupBox5.Values.Heading = "结算设置";
            // 
            // txtbillmoney
            // 
            this.txtbillmoney.Location = new Point(308, 93);
            this.txtbillmoney.Name = "txtbillmoney";
            this.txtbillmoney.ReadOnly = true;
            this.txtbillmoney.Size = new Size(130, 24);
            this.txtbillmoney.TabIndex = 606;
            this.txtbillmoney.Text = "0.00";
            // 
            // txtbillrepaymoney
            // 
            this.txtbillrepaymoney.Location = new Point(308, 3);
            this.txtbillrepaymoney.Name = "txtbillrepaymoney";
            this.txtbillrepaymoney.Size = new Size(130, 24);
            this.txtbillrepaymoney.TabIndex = 602;
            this.txtbillrepaymoney.Text = "0.00";
            this.txtbillrepaymoney.Enter += new EventHandler(this.txtbillrepaymoney_Enter);
            this.txtbillrepaymoney.KeyPress += new KeyPressEventHandler(this.txtbillrepaymoney_KeyPress);
            this.txtbillrepaymoney.Leave += new EventHandler(this.txtbillrepaymoney_Leave);
            // 
            // txtbillpickmoney
            // 
            this.txtbillpickmoney.Location = new Point(308, 32);
            this.txtbillpickmoney.Name = "txtbillpickmoney";
            this.txtbillpickmoney.Size = new Size(130, 24);
            this.txtbillpickmoney.TabIndex = 603;
            this.txtbillpickmoney.Text = "0.00";
            this.txtbillpickmoney.Enter += new EventHandler(this.txtbillpickmoney_Enter);
            this.txtbillpickmoney.KeyPress += new KeyPressEventHandler(this.txtbillpickmoney_KeyPress);
            this.txtbillpickmoney.Leave += new EventHandler(this.txtbillpickmoney_Leave);
            // 
            // txtbillreceiptmoney
            // 
            this.txtbillreceiptmoney.Location = new Point(308, 61);
            this.txtbillreceiptmoney.Name = "txtbillreceiptmoney";
            this.txtbillreceiptmoney.Size = new Size(130, 24);
            this.txtbillreceiptmoney.TabIndex = 604;
            this.txtbillreceiptmoney.Text = "0.00";
            this.txtbillreceiptmoney.Enter += new EventHandler(this.txtbillreceiptmoney_Enter);
            this.txtbillreceiptmoney.KeyPress += new KeyPressEventHandler(this.txtbillreceiptmoney_KeyPress);
            this.txtbillreceiptmoney.Leave += new EventHandler(this.txtbillreceiptmoney_Leave);
            // 
            // txtmoney
            // 
            this.txtmoney.Location = new Point(73, 93);
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.ReadOnly = true;
            this.txtmoney.Size = new Size(137, 24);
            this.txtmoney.TabIndex = 601;
            this.txtmoney.Text = "0.00";
            // 
            // txtrepaymoney
            // 
            this.txtrepaymoney.Location = new Point(73, 3);
            this.txtrepaymoney.Name = "txtrepaymoney";
            this.txtrepaymoney.ReadOnly = true;
            this.txtrepaymoney.Size = new Size(137, 24);
            this.txtrepaymoney.TabIndex = 597;
            this.txtrepaymoney.Text = "0.00";
            // 
            // txtpickmoney
            // 
            this.txtpickmoney.Location = new Point(73, 32);
            this.txtpickmoney.Name = "txtpickmoney";
            this.txtpickmoney.ReadOnly = true;
            this.txtpickmoney.Size = new Size(137, 24);
            this.txtpickmoney.TabIndex = 598;
            this.txtpickmoney.Text = "0.00";
            // 
            // txtreceiptmoney
            // 
            this.txtreceiptmoney.Location = new Point(73, 61);
            this.txtreceiptmoney.Name = "txtreceiptmoney";
            this.txtreceiptmoney.ReadOnly = true;
            this.txtreceiptmoney.Size = new Size(137, 24);
            this.txtreceiptmoney.TabIndex = 599;
            this.txtreceiptmoney.Text = "0.00";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new Point(15, 93);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(65, 20);
            this.kryptonLabel1.TabIndex = 593;
            this.kryptonLabel1.Values.Text = "承运费：";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new Point(224, 93);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new Size(92, 20);
            this.kryptonLabel7.TabIndex = 595;
            this.kryptonLabel7.Values.Text = "承运费实收：";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new Point(234, 61);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new Size(78, 20);
            this.kryptonLabel9.TabIndex = 573;
            this.kryptonLabel9.Values.Text = "回单实收：";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new Point(27, 3);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new Size(51, 20);
            this.kryptonLabel3.TabIndex = 558;
            this.kryptonLabel3.Values.Text = "现付：";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new Point(27, 32);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new Size(51, 20);
            this.kryptonLabel4.TabIndex = 561;
            this.kryptonLabel4.Values.Text = "到付：";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new Point(15, 61);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new Size(65, 20);
            this.kryptonLabel5.TabIndex = 563;
            this.kryptonLabel5.Values.Text = "回单付：";
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new Point(235, 3);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new Size(78, 20);
            this.kryptonLabel11.TabIndex = 569;
            this.kryptonLabel11.Values.Text = "现付实收：";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.White;
            this.panel2.Controls.Add(this.rbno);
            this.panel2.Controls.Add(this.rbyes);
            this.panel2.Location = new Point(78, 122);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(120, 25);
            this.panel2.TabIndex = 580;
            // 
            // rbyes
            // 
            this.rbyes.Location = new Point(74, 3);
            this.rbyes.Name = "rbyes";
            this.rbyes.Size = new Size(36, 20);
            this.rbyes.TabIndex = 235;
            this.rbyes.Values.Text = "是";
            this.rbyes.Click += new EventHandler(this.rbyes_Click);
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new Point(5, 123);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new Size(78, 20);
            this.kryptonLabel12.TabIndex = 579;
            this.kryptonLabel12.Values.Text = "是否结清：";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new Point(235, 32);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new Size(78, 20);
            this.kryptonLabel10.TabIndex = 571;
            this.kryptonLabel10.Values.Text = "到付实收：";
            // 
            // txtbillremark
            // 
            this.txtbillremark.Location = new Point(78, 155);
            this.txtbillremark.Multiline = true;
            this.txtbillremark.Name = "txtbillremark";
            this.txtbillremark.Size = new Size(360, 71);
            this.txtbillremark.TabIndex = 560;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new Point(34, 158);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(51, 20);
            this.kryptonLabel2.TabIndex = 553;
            this.kryptonLabel2.Values.Text = "备注：";
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new Point(283, 302);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(90, 25);
            this.btn_ok.TabIndex = 705;
            this.btn_ok.Values.Text = "保 存";
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new Point(379, 302);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new Size(90, 25);
            this.btn_exit.TabIndex = 706;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new EventHandler(this.btn_exit_Click);
            // 
            // ZzysbillsetFrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(489, 332);
            this.Controls.Add(this.kryptonGroupBox5);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_exit);
            this.Name = "ZzysbillsetFrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "中转结算";
            this.Load += new EventHandler(this.ZzysbillsetFrm_Load);
            this.kryptonGroupBox5.Panel.ResumeLayout(false);
            this.kryptonGroupBox5.Panel.PerformLayout();
            ((ISupportInitialize)(this.kryptonGroupBox5)).EndInit();
            this.kryptonGroupBox5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private KryptonRadioButton rbno;
        private KryptonGroupBox kryptonGroupBox5;
        /// <summary>
        /// Read-only, so it changes only through the Leave handlers, rbyes_Click or getdata.
        /// </summary>
        private KryptonTextBox txtbillmoney;
        private KryptonTextBox txtbillrepaymoney;
        private KryptonTextBox txtbillpickmoney;
        private KryptonTextBox txtbillreceiptmoney;
        private KryptonTextBox txtmoney;
        private KryptonTextBox txtrepaymoney;
        private KryptonTextBox txtpickmoney;
        private KryptonTextBox txtreceiptmoney;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel kryptonLabel7;
        private KryptonLabel kryptonLabel9;
        private KryptonLabel kryptonLabel3;
        private KryptonLabel kryptonLabel4;
        private KryptonLabel kryptonLabel5;
        private KryptonLabel kryptonLabel11;
        private Panel panel2;
        /// <summary>
        /// rbno and rbyes share panel2, so checking one unchecks the other.
        /// </summary>
        private KryptonRadioButton rbyes;
        private KryptonLabel kryptonLabel12;
        private KryptonLabel kryptonLabel10;
        private KryptonTextBox txtbillremark;
        private KryptonLabel kryptonLabel2;
        private KryptonButton btn_ok;
        private KryptonButton btn_exit;
    }
}
