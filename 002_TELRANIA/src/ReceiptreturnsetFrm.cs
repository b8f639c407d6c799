/*
 * Edits the return-shipment details of one or more chitty records and books the matching
 * 'receiptreturn' finance entry. On load, the network combo box is filled from p_network with a
 * placeholder row, and if `code` names a single record its saved return fields are read back into
 * the controls. Saving checks the network and person, then splits `code` on '|'. For each code it
 * builds an update of p_chitty plus an update or insert on p_finance and passes both to
 * `con.getExec`. The `code` field set by the constructor drives both load and save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace TELRANIA
{
    public class ReceiptreturnsetFrm : Form
    {
        TELRANIA.API.Uploadftp upftp = new  TELRANIA.API.Uploadftp();
        TELRANIA.API.DataQuery dp = new  TELRANIA.API.DataQuery();
        string strsql = "", strsql2 = "";
        /// <summary>
        /// `code` holds one chitty code, or several joined by '|'; the '|' form makes the dialog a
        /// batch editor with no prefilled values.
        /// </summary>
        string sql = "",sql1 = "", code = "", sql2 = "",sql3 = "", sql4="",sql5="";
        TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();
        System.Data.DataTable data = new System.Data.DataTable();
        protected OleDbConnection objConn;
        private int id;
        private int anction;
        public int pid;
        public DataGridViewTextBoxEditingControl dgvTxt;
        private string mprice;
        private string rebate;
        private string saleprice;

        public event EventHandler refreshData;

        public ReceiptreturnsetFrm(string code)
        {
            this.code = code;
            InitializeComponent();
        }

        private void ReceiptreturnsetFrm_Load(object sender, EventArgs e)
        {
            // Binding must come first, because `getdata` selects a network by value and that needs
            // the combo's `DataSource` set.
            Bandnetwork();
            // A '|' means several records, so there is no single row to prefill and the controls
            // keep their designer defaults.
            if (code.Contains("|"))
            {
                return;
            }
            getdata();
        }

        /// <summary>
        /// 文本值转为SQL字符串内容
        /// </summary>
        private static string Quote(string value)
        {
            // A null value becomes empty and each single quote is doubled, e.g. a'b becomes a''b,
            // so the value stays inside one SQL string literal.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 绑定网点
        /// </summary>
        private void Bandnetwork()
        {
            // A value of "2" lists every network; anything else lists only the logged-in user's
            // network.
            if (Login.Mainallnetwork == "2")
            {
                strsql = "select network_id,network_name from p_network";
            }
            else
            {
                strsql = "select * from p_network where network_id='" + Quote(Login.Mainnetwork) + "'";
            }
             System.Data.DataSet ds = con.getDS2(strsql.ToString(), "network");
             // With no rows, the combo stays unbound, its `SelectedValue` is null, and
             // `btn_save_Click` treats that as the "0" placeholder and refuses to save.
             if (con.getDT(strsql).Rows.Count > 0)
             {
                 System.Data.DataRow dr = ds.Tables["network"].NewRow();
                 dr["network_id"] = "0";
                 dr["network_name"] = "请选择";
                 ddlnetwork.DisplayMember = "network_name";
                 ddlnetwork.ValueMember = "network_id";
                 ddlnetwork.DataSource = ds.Tables["network"];
                 // The placeholder is inserted at index 0 after binding so it appears first; its
                 // id "0" is the value the save handler rejects.
                 ds.Tables["network"].Rows.InsertAt(dr, 0);
             }
        }

        /// <summary>
        /// 根据单号得到数据
        /// </summary>
        private void getdata()
        {
            // Only the first matching row is used; with no match, every control keeps its default.
            strsql = "select chitty_receiptreturnnetwork,chitty_receiptreturnsort,chitty_receiptreturntime,chitty_receiptreturndcom,chitty_receiptreturndcode,chitty_receiptreturnman,chitty_receiptreturnmoney from p_chitty  where chitty_code='"+Quote(code)+"'";
            System.Data.DataTable dt = con.getDT(strsql);
            if (dt.Rows.Count != 0)
            {
                txtdcom.Text = dt.Rows[0]["chitty_receiptreturndcom"].ToString();
                txtdcode.Text = dt.Rows[0]["chitty_receiptreturndcode"].ToString();
                // A stored zero, "0.00", or empty amount is shown uniformly as "0".
                if (dt.Rows[0]["chitty_receiptreturnmoney"].ToString() == "0.00" || dt.Rows[0]["chitty_receiptreturnmoney"].ToString() == "0"
                    || dt.Rows[0]["chitty_receiptreturnmoney"].ToString() == "")
                {
                    txtmoney.Text = "0";
                }
                else
                {
                    txtmoney.Text = dt.Rows[0]["chitty_receiptreturnmoney"].ToString();
                }
                // Values of six characters or fewer, such as an empty field, are skipped so the
                // picker keeps its current value instead of going through `Convert.ToDateTime`.
                if (dt.Rows[0]["chitty_receiptreturntime"].ToString().Length > 6)
                {
                    txttime.Value = Convert.ToDateTime(dt.Rows[0]["chitty_receiptreturntime"].ToString());
                }
                try
                {
                    // If assigning the stored network id throws, the `catch` clears the selection
                    // so the user has to pick a network again.
                    ddlnetwork.SelectedValue = dt.Rows[0]["chitty_receiptreturnnetwork"].ToString();
                }
                catch
                {
                    ddlnetwork.SelectedIndex = -1;
                }
                txtdcode.Text = dt.Rows[0]["chitty_receiptreturndcode"].ToString();
                txtman.Text = dt.Rows[0]["chitty_receiptreturnman"].ToString();
                // "2" maps to `rbjc` and anything else to `rbsc`, mirroring the save handler,
                // which writes "2" for `rbjc` and "1` otherwise.
                if (dt.Rows[0]["chitty_receiptreturnsort"].ToString() == "2")
                {
                    rbjc.Checked = true;
                }
                else
                {
                    rbsc.Checked = true;
                }
            }
        }

        /// <summary>
        /// Validates the inputs, derives one set of values, and writes those same values to every
        /// code in `code`.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            sql = "";
            sql1 = "";sql2 = "";sql3 = "";sql4 = "";
            // Every saved chitty gets `chitty_receiptstate` "3".
            string state = "3";
            // A null `SelectedValue` (unbound combo) is treated like the "0" placeholder.
            string network = ddlnetwork.SelectedValue==null?"0":ddlnetwork.SelectedValue.ToString();
            if (network == "0")
            {
                MessageBox.Show("请选择要寄回的网点");
                return;
            }
            
            string dtime, sort, money;
            DateTime tim = txttime.Value;
            // The picker displays only the date, but its full `Value` is saved to the minute, and
            // this one string fills the chitty time and the finance time fields.
            dtime = tim.ToString("yyyy-MM-dd HH:mm");
            if (txtman.Text == string.Empty)
            {
                MessageBox.Show("请填写相关人员!");
                txtman.Focus();
                return;
            }
            if (rbjc.Checked == true)
            {
                sort = "2";
            }
            else
            {
                sort = "1";
            }
            if (txtmoney.Text.Trim() == "")
            {
                money = "0";
            }
            else
            {
                // A blank amount becomes "0" and thousands separators are removed, e.g. "1,200.50"
                // becomes "1200.50".
                money = txtmoney.Text.Trim().Replace(",", "");
            }

           objConn = new OleDbConnection(con.GetConnectionString());
            OleDbCommand objCmd = new OleDbCommand();
            
            objCmd.Connection = objConn;
            if (objConn.State != System.Data.ConnectionState.Open)
            {
               objConn.Open();
            }
            
            
                    objCmd.Transaction = objConn.BeginTransaction();
                    // Disabling Save before the loop stops a second click from repeating the
                    // writes.
                    btn_save.Enabled = false;
                    // A single code splits into a one-element array, so the same loop handles both
                    // single and batch saves.
                    string[] codes = code.Split('|');
                    foreach (string st in codes)
                    {
                        sql1 = "update p_chitty set chitty_receiptstate='"+state+"',chitty_receiptreturnnetwork='" + Quote(network) + "',chitty_receiptreturnsort='" + sort + "',chitty_receiptreturndcom='"
                        + Quote(txtdcom.Text) + "',chitty_receiptreturndcode='" + Quote(txtdcode.Text) + "',chitty_receiptreturnmoney='" + Quote(money) + "'"
                        + ",chitty_receiptreturntime='" + dtime + "',chitty_receiptreturnman='" + Quote(txtman.Text)
                        + "' where chitty_code='" + Quote(st) + "'";
                        // Whether a 'receiptreturn' finance row already exists for this code
                        // decides between updating it and inserting a new one.
                        string hand = "select finance_id from p_finance where finance_code='" + Quote(st) + "' and finance_sort='receiptreturn'";
                        if (con.getDT(hand).Rows.Count > 0)
                        {
                            // An existing finance row is updated even when the amount is zero, so
                            // clearing the fee also clears the booked amount.
                            sql2 = "update p_finance set finance_name='" + Quote(txtdcom.Text) + "',finance_money='" + Quote(money) + "',finance_oper='" + Quote(Login.MainUname) + "',finance_cashmoney='" + Quote(money) + "',finance_billman='" + Quote(Login.MainUname) + "',finance_billtime='" + dtime + "' where finance_code='" + Quote(st) + "' and finance_sort='receiptreturn'";
                        }
                        else
                        {
                            // With no existing row, a zero amount ("0" or "0.00") creates no
                            // finance entry and `sql2` stays empty.
                            if (money != "0" && money != "0.00")
                            {
                                // `finance_network` takes the logged-in user's network, not the
                                // one chosen in the combo; `finance_opertime` is the current
                                // clock, while `finance_time` is the picker value.
                                sql2 = "insert into p_finance(finance_name,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network,finance_state,finance_cashmoney,finance_billman,finance_billtime) "
                                + " values('" + Quote(txtdcom.Text) + "','receiptreturn','" + dtime + "','" + Quote(st) + "','" + Quote(money) + "','" + Quote(Login.MainUname) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','"+Quote(Login.Mainnetwork)+"','3','"+Quote(money)+"','"+Quote(Login.MainUname)+"','"+dtime+"')";
                            }
                            else
                            {
                                sql2 = "";
                            }
                        }
                        
                        // Both statements for this code go in one call; when `sql2` is empty, only
                        // the chitty update is sent.
                        con.getExec(sql1 + sql2);
                    }
                    MessageBox.Show("保存数据成功!");
                    // Setting `DialogResult` closes the form when it was opened with `ShowDialog`,
                    // letting the caller see that the save succeeded.
                    this.DialogResult = DialogResult.OK;
            }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// `rbsc` starts checked, so new saves use sort "1" unless the loaded record or the user
        /// selects `rbjc`; `txttime` shows only the date part of its value.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiptreturnsetFrm));
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.ddlnetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbsc = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbjc = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txttime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel40 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtman = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtdcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtdcom = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_close = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = (ComponentFactory.Krypton.Toolkit.LabelStyle)2;
            this.kryptonGroupBox1.GroupBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)15;
            this.kryptonGroupBox1.GroupBorderStyle = (ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)22;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(11, 1);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.ddlnetwork);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtmoney);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.panel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txttime);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel40);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtman);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel16);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtdcode);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtdcom);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(416, 146);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox1.TabIndex = 1039;
            this.kryptonGroupBox1.Text = "回单寄回";
            this.kryptonGroupBox1.Values.Heading = "回单寄回";
            // 
            // ddlnetwork
            // 
            this.ddlnetwork.DropDownWidth = 121;
            this.ddlnetwork.Location = new System.Drawing.Point(276, 5);
            this.ddlnetwork.Name = "ddlnetwork";
            this.ddlnetwork.Size = new System.Drawing.Size(120, 21);
            this.ddlnetwork.TabIndex = 1171;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(222, 3);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel3.TabIndex = 1077;
            this.kryptonLabel3.Values.Text = "寄送到：";
            // 
            // txtmoney
            // 
            this.txtmoney.Location = new System.Drawing.Point(70, 60);
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.Size = new System.Drawing.Size(120, 20);
            this.txtmoney.TabIndex = 1076;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(28, 60);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel2.TabIndex = 1075;
            this.kryptonLabel2.Values.Text = "费用：";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.rbsc);
            this.panel2.Controls.Add(this.rbjc);
            this.panel2.Location = new System.Drawing.Point(68, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(136, 25);
            this.panel2.TabIndex = 1074;
            // 
            // rbsc
            // 
            this.rbsc.Checked = true;
            this.rbsc.Location = new System.Drawing.Point(15, 2);
            this.rbsc.Name = "rbsc";
            this.rbsc.Size = new System.Drawing.Size(47, 20);
            this.rbsc.TabIndex = 102;
            this.rbsc.Values.Text = "随车";
            // 
            // rbjc
            // 
            this.rbjc.Location = new System.Drawing.Point(66, 3);
            this.rbjc.Name = "rbjc";
            this.rbjc.Size = new System.Drawing.Size(47, 20);
            this.rbjc.TabIndex = 103;
            this.rbjc.Values.Text = "寄出";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(28, 3);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel1.TabIndex = 1073;
            this.kryptonLabel1.Values.Text = "方式：";
            // 
            // txttime
            // 
            this.txttime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txttime.CustomFormat = "yyyy-MM-dd";
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txttime.Location = new System.Drawing.Point(276, 58);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(122, 21);
            this.txttime.TabIndex = 1071;
            // 
            // kryptonLabel40
            // 
            this.kryptonLabel40.Location = new System.Drawing.Point(234, 58);
            this.kryptonLabel40.Name = "kryptonLabel40";
            this.kryptonLabel40.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel40.TabIndex = 1072;
            this.kryptonLabel40.Values.Text = "日期：";
            // 
            // txtman
            // 
            this.txtman.Location = new System.Drawing.Point(70, 89);
            this.txtman.Name = "txtman";
            this.txtman.Size = new System.Drawing.Size(119, 20);
            this.txtman.TabIndex = 1070;
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.Location = new System.Drawing.Point(16, 89);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel16.TabIndex = 1069;
            this.kryptonLabel16.Values.Text = "寄出人：";
            // 
            // txtdcode
            // 
            this.txtdcode.Location = new System.Drawing.Point(276, 32);
            this.txtdcode.Name = "txtdcode";
            this.txtdcode.Size = new System.Drawing.Size(120, 20);
            this.txtdcode.TabIndex = 1019;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(209, 32);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel5.TabIndex = 1018;
            this.kryptonLabel5.Values.Text = "快递单号：";
            // 
            // txtdcom
            // 
            this.txtdcom.Location = new System.Drawing.Point(70, 32);
            this.txtdcom.Name = "txtdcom";
            this.txtdcom.Size = new System.Drawing.Size(120, 20);
            this.txtdcom.TabIndex = 1017;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(3, 32);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel4.TabIndex = 1016;
            this.kryptonLabel4.Values.Text = "快递公司：";
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(331, 153);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 25);
            this.btn_close.TabIndex = 1038;
            this.btn_close.Values.Text = "关 闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(235, 153);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 1037;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // kryptonTextBox1
            // 
            this.kryptonTextBox1.Location = new System.Drawing.Point(310, 351);
            this.kryptonTextBox1.Name = "kryptonTextBox1";
            this.kryptonTextBox1.Size = new System.Drawing.Size(120, 20);
            this.kryptonTextBox1.TabIndex = 1040;
            // 
            // ReceiptreturnsetFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(439, 191);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.kryptonTextBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReceiptreturnsetFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "回单寄回";
            this.Load += new System.EventHandler(this.ReceiptreturnsetFrm_Load);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdcode;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdcom;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_close;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txttime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel40;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtman;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private System.Windows.Forms.Panel panel2;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbsc;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbjc;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlnetwork;
    }
}
