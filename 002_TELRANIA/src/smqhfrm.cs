/*
 * Edits or creates one pickup record keyed by a code. The constructor stores the pickup's values,
 * and the load step shows them and then replaces them with the stored p_smqh row if one exists.
 * Entering the car or driver box runs a search into a hidden grid, and clicking a grid row copies
 * its id, name and mobile into the text boxes; btn_save_Click checks those hidden id boxes before
 * it saves. The three money boxes accept only digits and a dot, and leaving one recomputes another
 * as the total minus the other part. On save, a nonzero id writes the p_smqh row plus two
 * p_finance rows in one batch, while id zero only returns OK with the values left in the public
 * fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TELRANIA.API;

namespace TELRANIA
{
    public partial class smqhfrm : Form
    {
        protected System.Data.OleDb.OleDbConnection objConn; //数据库连接信息对象
        ProMgr cm = new ProMgr();
        private string strsql = "";
        private string sql1 = "";
        /// <summary>
        /// Shared by the car and the driver search. Each handler rebuilds it from its own box
        /// before building its query, so one search never uses a filter left by the other.
        /// </summary>
        private string sql2 = "";
        private string sqla = "";
        private string sqlb = "";
        private string sql3 = "";
        private string sql4 = "";
        private string sql5 = "";
        private string sql6 = "";
        private string sql7 = "";
        private string sql8 = "";
        private string sql9 = "";
        private string sql10 = "";
        private string sql11 = "";
        private string sql12 = "";
        private string sql13 = "";
        private string sql14 = "";
        private string sql15 = "";
        private string sql16 = "";
        /// <summary>
        /// Every query and write in this form goes through this object: getDT returns a DataTable
        /// for a select, and getExec runs the save batch.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        DataQuery dp = new DataQuery();
        System.Data.DataTable dt1 = new System.Data.DataTable();
        public DataGridViewTextBoxEditingControl dgvTxt;//声明可编辑文本框主体
        DataTable dt;
        /// <summary>
        /// A nonzero value sends btn_save_Click down the database path; zero makes the form only
        /// return OK.
        /// </summary>
        private int id;
        /// <summary>
        /// code is the key matched against smqh_code and finance_code in every query here.
        /// </summary>
        private string code; public string carcode; public string drivername; public string driver;
        public string mobile;
        /// <summary>
        /// These start as the constructor values. btn_save_Click overwrites them with cleaned form
        /// values, so after an OK they hold what the user entered, e.g. money is "0" for a blank
        /// box.
        /// </summary>
        public string money; public string xfmoney; public string qfmoney; public string time;
        public string remark;
        private string chittycode, tonetwork;
        private string ids;
        /// <summary>
        /// Reused in btn_save_Click, first for the existence check and then for the p_smqh update
        /// or insert.
        /// </summary>
        string sql;
        public event EventHandler refreshData;

        /// <summary>
        /// Values are only stored here. They reach the controls in smqhfrm_Load, which runs after
        /// InitializeComponent has created them.
        /// </summary>
        public smqhfrm(int id, string code, string carcode, string drivername, string driver, string money, string xfmoney, string qfmoney, string remark)
        {
            this.id = id;
            this.code = code;
            this.carcode = carcode;
            this.drivername = drivername;
            this.driver = driver;
            this.money = money;
            this.xfmoney = xfmoney;
            this.qfmoney = qfmoney;
            this.remark = remark;
            InitializeComponent();
        }

        private static string SafeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal, e.g.
            // O'Neil becomes O''Neil; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void smqhfrm_Load(object sender, EventArgs e)
        {
            // While the picker keeps the Custom format, btn_save_Click saves no time. Only
            // txttime_Click switches it to Short, so a date is recorded only after the picker has
            // been clicked.
            txttime.Format = DateTimePickerFormat.Custom;
            txttime.CustomFormat = "";

            // Constructor values are shown first; BandData then overwrites them whenever a stored
            // row with this code exists.
            this.txtcarcode.Text = carcode;
            this.txtdriver.Text = drivername;
            this.txtdriverid.Text = driver;
            this.txtmoney.Text = money;
            this.txtxfmoney.Text =xfmoney;
            this.txtqfmoney.Text = qfmoney;
            this.txtremark.Text = remark;
            BandData();
        }
        private void BandData()
        {
            // The subselects add the driver's name and the first car id whose car_code matches.
            // isnull turns a missing car into 0, which btn_save_Click later rejects as an unknown
            // plate.
            string strsql = "select a.*,(select driver_name from p_driver where driver_id=a.smqh_driver) as driver_name,isnull((select top 1 car_id from p_car where car_code=a.smqh_carcode),0) as car_id from p_smqh a where a.smqh_code='" + SafeSql(code) + "'";
            DataTable dt = con.getDT(strsql);

            if (dt.Rows.Count != 0)
            {
                this.txtcarcode.Text = dt.Rows[0]["smqh_carcode"].ToString();
                this.txtcarid.Text = dt.Rows[0]["car_id"].ToString();
                this.txtdriver.Text = dt.Rows[0]["driver_name"].ToString();
                this.txtdriverid.Text = dt.Rows[0]["smqh_driver"].ToString();
                this.txtmobile.Text = dt.Rows[0]["smqh_mobile"].ToString();
                // A length above 6 skips empty or null dates, so Convert.ToDateTime only gets a
                // real value; otherwise the picker keeps its current value.
                if (dt.Rows[0]["smqh_time"].ToString().Length > 6)
                {
                    this.txttime.Value = Convert.ToDateTime(dt.Rows[0]["smqh_time"].ToString());
                }
                this.txtmoney.Text = dt.Rows[0]["smqh_money"].ToString();
                this.txtxfmoney.Text = dt.Rows[0]["smqh_xfmoney"].ToString();
                this.txtqfmoney.Text = dt.Rows[0]["smqh_qfmoney"].ToString();
                this.txtremark.Text = dt.Rows[0]["smqh_remark"].ToString();

                this.dv_car.Visible = false;
            }
            
        }

        private void txtcarcode_Enter(object sender, EventArgs e)
        {
            // Clearing the box and then running the search with empty text lists up to 500 active
            // cars at once.
            this.txtcarcode.Text = "";
            txtcarcode_TextChanged(null, null);
        }

        private void txtcarcode_TextChanged(object sender, EventArgs e)
        {
            string carcode = this.txtcarcode.Text.Trim();
            if (carcode != "")
            {
                // A non-blank box becomes a substring match on car_code, e.g. A12 gives car_code
                // like '%A12%'.
                sql2 = " and (car_code like '%" + SafeSql(carcode) + "%')";

            }
            else
            {
                sql2 = "";
            }
            string strsql = "";


            // Only cars with car_state=2 are listed, newest car_id first and at most 500 rows. The
            // driver_name subselect fills the grid's driver column.
            strsql = "select top 500 car_id,car_code,car_mobile,car_driver,(select driver_name from p_driver where driver_id=a.car_driver) as driver_name from p_car a where 1=1 and car_state=2  " + sql2 + "  order by car_id desc";
            DataTable dt = con.getDT(strsql);
            // The list is shown only when something matched. The table is bound either way, so an
            // empty result also clears the old rows.
            if (dt.Rows.Count > 0)
            {
                this.dv_car.Visible = true;
            }
            else
            {
                this.dv_car.Visible = false;

            }
            dv_car.DataSource = dt;
        }

        private void dv_car_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Values come from CurrentRow, the row the click made current, not from e. car_driver
            // is read from the bound query's car_driver field, which has no designer column in
            // dv_car.
            string id = Convert.ToString(this.dv_car.CurrentRow.Cells["car_id"].Value);
            string code = Convert.ToString(this.dv_car.CurrentRow.Cells["car_code"].Value);
            string driver = Convert.ToString(this.dv_car.CurrentRow.Cells["car_driver"].Value);
            string drivername = Convert.ToString(this.dv_car.CurrentRow.Cells["driver_name"].Value);
            string drivermobile = Convert.ToString(this.dv_car.CurrentRow.Cells["car_mobile"].Value);
            // A car pick also fills the driver fields with the car's assigned driver; a later pick
            // in dv_driver can replace them.
            this.txtcarid.Text = id;
            this.txtcarcode.Text = code;
            this.txtdriver.Text = drivername;
            this.txtdriverid.Text = driver;
            this.txtmobile.Text = drivermobile;
            this.dv_car.Visible = false;
        }

        private void txtdriver_Enter(object sender, EventArgs e)
        {
            // Unlike the car box, the text is kept here, so the search filters on whatever name is
            // already in the box.
            txtdriver_TextChanged(null, null);
        }

        private void txtdriver_TextChanged(object sender, EventArgs e)
        {
            string name = this.txtdriver.Text.Trim();
            if (name != "")
            {
                string safeName = SafeSql(name);
                // One term is matched against driver_zjm, driver_name and driver_mobile, e.g. 138
                // finds drivers whose mobile contains 138.
                sql2 = " and (driver_zjm like '%" + safeName + "%' or driver_name like '%" + safeName + "%' or driver_mobile like '%" + safeName + "%')";

            }
            else
            {
                sql2 = "";
            }
            string strsql = "";


            // The aliases dname and drivermobile match the DataPropertyName of dv_driver's
            // columns. Only drivers with driver_state=2 are listed, newest first, at most 500.
            strsql = "select top 500 driver_id,driver_name as dname,driver_mobile as drivermobile from p_driver a where 1=1 and driver_state=2  " + sql2 + "  order by driver_id desc";
            DataTable dt = con.getDT(strsql);
            if (dt.Rows.Count > 0)
            {
                this.dv_driver.Visible = true;
            }
            else
            {
                this.dv_driver.Visible = false;

            }
            dv_driver.DataSource = dt;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // txtcarid and txtdriverid start at "0" and change only when a row is picked from the
            // grids or a stored pickup is loaded. Typed text with no pick is therefore refused.
            if (this.txtcarcode.Text.Trim() == string.Empty && this.txtcarid.Text == "0")
            {
                MessageBox.Show("车牌号不能为空！");
                return;
            }
            if (this.txtcarcode.Text.Trim() != string.Empty && this.txtcarid.Text == "0")
            {
                MessageBox.Show("没有找到此车牌号！");
                return;
            }
            // Unlike the car check, a blank driver box is refused even when txtdriverid holds an
            // id.
            if (this.txtdriver.Text.Trim() == string.Empty)
            {
                MessageBox.Show("驾驶员不能为空！");
                return;
            }
            if (this.txtdriver.Text.Trim() != string.Empty && this.txtdriverid.Text == "0")
            {
                MessageBox.Show("没有找到此驾驶员！");
                return;
            }
            this.carcode = this.txtcarcode.Text;
            this.drivername = this.txtdriver.Text;
            this.driver = this.txtdriverid.Text;
            this.mobile = this.txtmobile.Text;
            // Blank money boxes become 0. Commas are removed because the Leave handlers format
            // with N2, e.g. 1,234.50 is saved as 1234.50.
            if (this.txtmoney.Text.Trim() == "")
            {
                this.money = "0";
            }
            else
            {
                this.money = this.txtmoney.Text.Trim().Replace(",", "");
            }
            if (this.txtxfmoney.Text.Trim() == "")
            {
                this.xfmoney = "0";
            }
            else
            {
                this.xfmoney = this.txtxfmoney.Text.Trim().Replace(",", "");
            }
            if (this.txtqfmoney.Text.Trim() == "")
            {
                this.qfmoney = "0";
            }
            else
            {
                this.qfmoney = this.txtqfmoney.Text.Trim().Replace(",", "");
            }
            // Short is set only by txttime_Click. A picked date is stored as yyyy-MM-dd HH:mm, and
            // an unclicked picker stores an empty time.
            if (txttime.Format == System.Windows.Forms.DateTimePickerFormat.Short)
            {
                this.time = this.txttime.Value.ToString("yyyy-MM-dd HH:mm");
            }
            else
            {
                this.time = "";
            }
            this.remark = this.txtremark.Text;
            // If a pickup row with this code already exists, it and its two finance entries are
            // updated; otherwise the three inserts are built.
            this.sql = "select smqh_code from p_smqh where smqh_code='" + SafeSql(code) + "'";
            DataTable dtb = new DataTable();
            dtb = con.getDT(sql);
            if (this.id != 0)
            {
                if (dtb.Rows.Count > 0)
                {
                    // The update leaves smqh_time as it was; only the insert writes this.time.
                    sql = "update p_smqh set smqh_carcode='" + SafeSql(carcode) + "',smqh_driver='" + SafeSql(driver) + "',smqh_mobile='" + SafeSql(mobile) + "',smqh_money='" + SafeSql(money) + "',smqh_xfmoney='" + SafeSql(xfmoney) + "',smqh_qfmoney='" + SafeSql(qfmoney) + "',smqh_remark='" + SafeSql(remark) + "' where smqh_code='" + SafeSql(code) + "';";
                    // Each pickup has two p_finance rows told apart by finance_sort: 'smqhxf'
                    // holds xfmoney and 'smqhqf' holds qfmoney, and both are keyed by the pickup
                    // code.
                    sqla = "update p_finance set finance_driver='" + SafeSql(driver) + "',finance_money='" + SafeSql(xfmoney) + "',finance_oper='" + SafeSql(Login.MainUname) + "' where finance_code='" + SafeSql(code) + "' and finance_sort='smqhxf';";
                    sqlb = "update p_finance set finance_driver='" + SafeSql(driver) + "',finance_money='" + SafeSql(qfmoney) + "',finance_oper='" + SafeSql(Login.MainUname) + "' where finance_code='" + SafeSql(code) + "' and finance_sort='smqhqf'";
                }
                else
                {
                    sql = "insert into p_smqh(smqh_code,smqh_carcode,smqh_driver,smqh_mobile,smqh_money,smqh_xfmoney,smqh_qfmoney,smqh_time,smqh_remark)  values('" + SafeSql(code) + "','" + SafeSql(this.carcode) + "','" + SafeSql(driver) + "','" + SafeSql(this.mobile) + "','" + SafeSql(money) + "','" + SafeSql(xfmoney) + "','" + SafeSql(qfmoney) + "','" + this.time + "','" + SafeSql(this.remark) + "')";
                    // The inserts stamp the operator and network from Login and the current time.
                    // The two rows differ in finance_sort, in amount and in finance_anction, which
                    // is '2' for smqhxf and '1' for smqhqf.
                    sqla = "insert into p_finance(finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + SafeSql(driver) + "','smqhxf','" + this.time + "','" + SafeSql(code) + "','" + SafeSql(xfmoney) + "','" + SafeSql(Login.MainUname) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + SafeSql(Login.Mainnetwork) + "')";
                    sqlb = "insert into p_finance(finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('" + SafeSql(driver) + "','smqhqf','" + this.time + "','" + SafeSql(code) + "','" + SafeSql(qfmoney) + "','" + SafeSql(Login.MainUname) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + SafeSql(Login.Mainnetwork) + "')";

                }
                // All three statements go to the database in one getExec call, and then the form
                // closes.
                con.getExec(sql + sqla + sqlb);
                MessageBox.Show("操作成功!");
                this.Close();
            }
            else
            {
                // Nothing is written to the database here; the cleaned values stay in the public
                // fields and the form returns OK.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void txttime_Click(object sender, EventArgs e)
        {
            // Switching to Short is what makes btn_save_Click record the date.
            txttime.Format = DateTimePickerFormat.Short;
            if (txttime.Value.ToString() == "")
            {
                txttime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
            }
        }

        /// <summary>
        /// Accepts digits, the dot and backspace (char 8); any other key is swallowed by setting
        /// Handled. The checks inside the loop run once per existing character, so an empty box
        /// accepts any allowed key.
        /// </summary>
        private void txtmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsNumber(e.KeyChar)) || (e.KeyChar == '.') || (e.KeyChar == 8) || (e.KeyChar == '.'))//判断是否是数字、小数点、backspace键
            {
                e.Handled = false;

                int countn = 0;//记录小数点的个数
                int countnum = 0;//记录小数点后面的数字个数
                bool dianflag = false;//小数点是否存在的标志  
                for (int i = 0; i < txtmoney.Text.Length; i++) //统计小数点个数
                {
                    if (txtmoney.Text[i] == '.')//统计小数点
                    {
                        countn++;
                        dianflag = true;//小数点存在
                    }
                    if (dianflag && (char.IsNumber(txtmoney.Text[i])) && (e.KeyChar != 8) && (e.KeyChar != '.')) //判断小数点后面数字的个数
                    {
                        countnum++;
                    }
                    if ((countn >= 1) && (e.KeyChar == '.') && (txtmoney.SelectedText.IndexOf('.') == -1))//如果选中数据中包含小数点，可以继续输入小数点，未被选中不能输入小数点
                    {
                        e.Handled = true;//已有小数点时不再接受小数点的输入
                    }
                    // Example: for text 12345 with the caret after 1 and no selection, 5-1-0=4 is
                    // more than 2, so the dot is refused.
                    if ((!dianflag) && (e.KeyChar == '.') && (((this.txtmoney.Text.Length - this.txtmoney.SelectionStart) - this.txtmoney.SelectedText.Length) > 2))//没有小数点时，输入小数点后其后的数字不能多于2位
                    {
                        e.Handled = true;
                    }
                    // Example: for text 12.34 with the caret at the end, 2 digits follow the dot
                    // and 5>2, so typing 5 is refused; backspace still passes.
                    if ((countnum == 2) && (txtmoney.SelectionStart > txtmoney.Text.IndexOf('.')) && (txtmoney.SelectedText.Length == 0) && (e.KeyChar != '.') && (e.KeyChar != 8))//小数点后已有2位数字时，不再接受数字输入
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Recomputes xfmoney as the total minus qfmoney, e.g. a total of 1,000 and qfmoney 200
        /// give 800.00. Parsing relies on the KeyPress filters keeping only digits and dots in the
        /// boxes.
        /// </summary>
        private void txtmoney_Leave(object sender, EventArgs e)
        {
            string ysje = "";
            string ysdj = "";
            if (this.txtmoney.Text.Trim() == "")
            {
                ysje = "0";
            }
            else
            {
                ysje = this.txtmoney.Text.Trim().Replace(",", "");
            }
            if (this.txtxfmoney.Text.Trim() != "")
            {
                this.txtxfmoney.Text.Trim().Replace(",", "");
            }
            if (this.txtqfmoney.Text.Trim() == "")
            {
                ysdj = "0";
            }
            else
            {
                ysdj = this.txtqfmoney.Text.Trim().Replace(",", "");
            }
            this.txtxfmoney.Text = (decimal.Parse(ysje) - decimal.Parse(ysdj)).ToString("N2");
        }

        /// <summary>
        /// Uses the same key filter as txtmoney_KeyPress, applied to txtxfmoney.
        /// </summary>
        private void txtxfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsNumber(e.KeyChar)) || (e.KeyChar == '.') || (e.KeyChar == 8) || (e.KeyChar == '.'))//判断是否是数字、小数点、backspace键
            {
                e.Handled = false;

                int countn = 0;//记录小数点的个数
                int countnum = 0;//记录小数点后面的数字个数
                bool dianflag = false;//小数点是否存在的标志  
                for (int i = 0; i < txtxfmoney.Text.Length; i++) //统计小数点个数
                {
                    if (txtxfmoney.Text[i] == '.')//统计小数点
                    {
                        countn++;
                        dianflag = true;//小数点存在
                    }
                    if (dianflag && (char.IsNumber(txtxfmoney.Text[i])) && (e.KeyChar != 8) && (e.KeyChar != '.')) //判断小数点后面数字的个数
                    {
                        countnum++;
                    }
                    if ((countn >= 1) && (e.KeyChar == '.') && (txtxfmoney.SelectedText.IndexOf('.') == -1))//如果选中数据中包含小数点，可以继续输入小数点，未被选中不能输入小数点
                    {
                        e.Handled = true;//已有小数点时不再接受小数点的输入
                    }
                    if ((!dianflag) && (e.KeyChar == '.') && (((this.txtxfmoney.Text.Length - this.txtxfmoney.SelectionStart) - this.txtxfmoney.SelectedText.Length) > 2))//没有小数点时，输入小数点后其后的数字不能多于2位
                    {
                        e.Handled = true;
                    }
                    if ((countnum == 2) && (txtxfmoney.SelectionStart > txtxfmoney.Text.IndexOf('.')) && (txtxfmoney.SelectedText.Length == 0) && (e.KeyChar != '.') && (e.KeyChar != 8))//小数点后已有2位数字时，不再接受数字输入
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Recomputes qfmoney as the total minus xfmoney. The result can be negative, e.g. a total
        /// of 100 and xfmoney 150 give -50.00.
        /// </summary>
        private void txtxfmoney_Leave(object sender, EventArgs e)
        {
            string zd = "";
            string xfje = "";
            if (this.txtmoney.Text.Trim() == "")
            {
                zd = "0";
            }
            else
            {
                zd = this.txtmoney.Text.Trim().Replace(",", "");
            }
            if (this.txtxfmoney.Text.Trim() == "")
            {
                xfje = "0";
            }
            else
            {
                xfje = this.txtxfmoney.Text.Trim().Replace(",", "");
            }
            if (this.txtqfmoney.Text.Trim() != "")
            {
                this.txtqfmoney.Text.Trim().Replace(",", "");
            }
            this.txtqfmoney.Text = (decimal.Parse(zd) - decimal.Parse(xfje)).ToString("N2");
        }

        /// <summary>
        /// Uses the same key filter as txtmoney_KeyPress, applied to txtqfmoney.
        /// </summary>
        private void txtqfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsNumber(e.KeyChar)) || (e.KeyChar == '.') || (e.KeyChar == 8) || (e.KeyChar == '.'))//判断是否是数字、小数点、backspace键
            {
                e.Handled = false;

                int countn = 0;//记录小数点的个数
                int countnum = 0;//记录小数点后面的数字个数
                bool dianflag = false;//小数点是否存在的标志  
                for (int i = 0; i < txtqfmoney.Text.Length; i++) //统计小数点个数
                {
                    if (txtqfmoney.Text[i] == '.')//统计小数点
                    {
                        countn++;
                        dianflag = true;//小数点存在
                    }
                    if (dianflag && (char.IsNumber(txtqfmoney.Text[i])) && (e.KeyChar != 8) && (e.KeyChar != '.')) //判断小数点后面数字的个数
                    {
                        countnum++;
                    }
                    if ((countn >= 1) && (e.KeyChar == '.') && (txtqfmoney.SelectedText.IndexOf('.') == -1))//如果选中数据中包含小数点，可以继续输入小数点，未被选中不能输入小数点
                    {
                        e.Handled = true;//已有小数点时不再接受小数点的输入
                    }
                    if ((!dianflag) && (e.KeyChar == '.') && (((this.txtqfmoney.Text.Length - this.txtqfmoney.SelectionStart) - this.txtqfmoney.SelectedText.Length) > 2))//没有小数点时，输入小数点后其后的数字不能多于2位
                    {
                        e.Handled = true;
                    }
                    if ((countnum == 2) && (txtqfmoney.SelectionStart > txtqfmoney.Text.IndexOf('.')) && (txtqfmoney.SelectedText.Length == 0) && (e.KeyChar != '.') && (e.KeyChar != 8))//小数点后已有2位数字时，不再接受数字输入
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Recomputes xfmoney as the total minus qfmoney, the same result as txtmoney_Leave, so
        /// editing either part keeps the two parts adding up to the total.
        /// </summary>
        private void txtqfmoney_Leave(object sender, EventArgs e)
        {
            string zd = "";
            string xfje = "";
            if (this.txtmoney.Text.Trim() == "")
            {
                zd = "0";
            }
            else
            {
                zd = this.txtmoney.Text.Trim().Replace(",", "");
            }
            if (this.txtxfmoney.Text.Trim() != "")
            {
                this.txtxfmoney.Text.Trim().Replace(",", "");
            }
            if (this.txtqfmoney.Text.Trim() == "")
            {
                xfje = "0";
            }
            else
            {
                xfje = this.txtqfmoney.Text.Trim().Replace(",", "");
            }
            this.txtxfmoney.Text = (decimal.Parse(zd) - decimal.Parse(xfje)).ToString("N2");
        }

        private void dv_driver_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // driver_id is read from a hidden column of the clicked current row.
            string id = Convert.ToString(this.dv_driver.CurrentRow.Cells["driver_id"].Value);
            string name = Convert.ToString(this.dv_driver.CurrentRow.Cells["dname"].Value);
            string mobile = Convert.ToString(this.dv_driver.CurrentRow.Cells["drivermobile"].Value);
            this.txtdriverid.Text = id;
            this.txtdriver.Text = name;
            // The driver's own mobile replaces any mobile set earlier by a car pick; the car
            // fields are left as they were.
            this.txtmobile.Text = mobile;
            this.dv_driver.Visible = false;
        }
    }
}
