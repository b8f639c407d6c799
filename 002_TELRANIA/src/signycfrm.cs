/*
 * Loads one p_yc record by id, or starts blank when id is 0, and lets the user choose a chitty
 * code, yf and ys amounts, the network for each, and either a zcorp or a driver. Those are picked
 * from autocomplete grids or selection dialogs. Load binds both network combos before getdata
 * runs, so a stored record's network ids replace the login default. Saving starts a worker thread,
 * but save immediately marshals itself back onto the UI thread. After validation it writes the
 * p_yc row together with its yc_yf and yc_ys p_finance rows through con. The public string fields
 * are shared: sql2 carries both the autocomplete filter clause and a save statement.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TELRANIA.API;

namespace TELRANIA
{
    public partial class signycfrm : Form//异常信息
    {
        public event EventHandler refreshData;//刷新事件


        #region 参数

        ProMgr cm = new ProMgr();
        /// <summary>
        /// Every database call on this form (getDS2, getDT and the getExecS batch in save) goes
        /// through con.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        DataQuery dp = new DataQuery();
        System.Data.DataTable dt1 = new System.Data.DataTable();
        System.Data.DataTable dt = new System.Data.DataTable();
        protected OleDbConnection objConn;
        public DataGridViewTextBoxEditingControl dgvTxt;
        private Point startPosition;
        /// <summary>
        /// Record key passed to the constructor; 0 makes save insert a new p_yc row, any other
        /// value makes it update that row and rebuild its finance rows.
        /// </summary>
        int id = 0;
        int network = 0;

        #endregion

        #region 窗体初始化
        /// <summary>
        /// id is stored before InitializeComponent, so it is already set when the Load handler
        /// reads it through getdata.
        /// </summary>
        public signycfrm(int id)
        {
            this.id = id;
            InitializeComponent();
        }

        /// <summary>
        /// The combos must be bound before getdata runs, because getdata sets SelectedValue by
        /// network id and that only resolves against an already bound list.
        /// </summary>
        private void signycfrm_Load(object sender, EventArgs e)
        {
            Bindyfnetwork();
            Bindysnetwork();
            getdata();
        }

        #endregion

        #region 绑定赔付网点

        /// <summary>
        /// Loads every p_network row into the yf combo, which selects by network_id and shows
        /// network_name; save reads the selected id back as yfcorp.
        /// </summary>
        private void Bindyfnetwork()
        {
            string strsql = "select network_id,network_name from p_network";
            DataSet ds = con.getDS2(strsql, "network");
            DataRow row = ds.Tables["network"].NewRow();
            row["network_id"] = "0";
            row["network_name"] = "新增...";
            ddlyfnetwork.DataSource = ds.Tables["network"];
            ddlyfnetwork.DisplayMember = "network_name";
            ddlyfnetwork.ValueMember = "network_id";
            ddlyfnetwork.AutoCompleteSource = AutoCompleteSource.ListItems;
            // Login default only; for an existing record getdata overwrites it with yc_yfnetwork.
            ddlyfnetwork.SelectedValue = Login.Mainnetwork;//默认为登陆网点
        }

        #endregion

        #region 绑定应收网点

        /// <summary>
        /// Each combo gets its own DataSet from a separate query, so their selections stay
        /// independent; two combos bound to one table under the same form binding context would
        /// move together.
        /// </summary>
        private void Bindysnetwork()
        {
            string strsql = "select network_id,network_name from p_network";
            DataSet ds = con.getDS2(strsql, "network");
            DataRow row = ds.Tables["network"].NewRow();
            row["network_id"] = "0";
            row["network_name"] = "新增...";
            ddlysnetwork.DataSource = ds.Tables["network"];
            ddlysnetwork.DisplayMember = "network_name";
            ddlysnetwork.ValueMember = "network_id";
            ddlysnetwork.AutoCompleteSource = AutoCompleteSource.ListItems;
            ddlysnetwork.SelectedValue = Login.Mainnetwork;//默认为登陆网点
        }

        #endregion

        #region 获取录入数据
        /// <summary>
        /// Reads the record with subqueries that add zcorp_name and driver_name for display, and
        /// fills every field from the first row; when no row matches (as for id 0) the form keeps
        /// its defaults.
        /// </summary>
        private void getdata()
        {
            strsql = string.Format(@"select a.*,(select zcorp_name from p_zcorp where zcorp_id=a.yc_zcorp)as zcorp_name,(select driver_name from p_driver where driver_id=a.yc_driver)as driver_name from p_yc a where a.yc_id=" + id);
            DataTable dtb = con.getDT(strsql);
            if (dtb.Rows.Count != 0)
            {
                txtcode.Text = dtb.Rows[0]["yc_chitty"].ToString();
                // The code stays locked for an existing record because save deletes and rewrites
                // finance rows by finance_code, so a changed code would leave the old rows in
                // place.
                txtcode.Enabled = false;
                btn_chitty.Enabled = false;
                // Only the value "2" selects rbcorp2 and the second corp box; any other value,
                // including empty, falls back to rbcorp1.
                if (dtb.Rows[0]["yc_yfdx"].ToString() == "2")
                {
                    rbcorp2.Checked = true;
                    txtcorpid2.Text = dtb.Rows[0]["yc_corp"].ToString();
                }
                else
                {
                    rbcorp1.Checked = true;
                    txtcorpid.Text = dtb.Rows[0]["yc_corp"].ToString();
                }
                txtyfmoney.Text = dtb.Rows[0]["yc_yfmoney"].ToString();
                // Only "2" means driver mode; anything else shows the zcorp controls.
                if (dtb.Rows[0]["yc_ysdx"].ToString() == "2")
                {
                    rbdriver.Checked = true;
                    btn_driver.Visible = true;
                    btn_driver.Visible = true;
                    btn_viewzcorp.Visible = false;
                    txtzcorpname.Visible = false;
                }
                else
                {
                    rbzcorp.Checked = true;
                    txtzcorpname.Visible = true;
                    btn_viewzcorp.Visible = true;
                    txtdriver.Visible = false;
                    btn_driver.Visible = false;
                }
                // The ids are written after the radio choice is set, so any clearing that
                // rbzcorp_CheckedChanged does when the choice flips has already happened and does
                // not wipe the stored values.
                txtysmoney.Text = dtb.Rows[0]["yc_ysmoney"].ToString();
                txtzcorpname.Text = dtb.Rows[0]["zcorp_name"].ToString();
                txtzcorpid.Text = dtb.Rows[0]["yc_zcorp"].ToString();
                txtdriver.Text = dtb.Rows[0]["driver_name"].ToString();
                txtdriverid.Text = dtb.Rows[0]["yc_driver"].ToString();
                txttitle.Text = dtb.Rows[0]["yc_title"].ToString();
                txtremark.Text = dtb.Rows[0]["yc_remark"].ToString();
                // yc_time is read through its string form, so it must parse as a date in the
                // current culture; an empty value throws here.
                txttime.Value = Convert.ToDateTime(dtb.Rows[0]["yc_time"].ToString());
                // If the stored network id cannot be selected, the combo is left with no
                // selection; save then reads a null SelectedValue as "0" and demands a network
                // whenever the matching amount is nonzero.
                try
                {
                    ddlyfnetwork.SelectedValue = dtb.Rows[0]["yc_yfnetwork"].ToString();
                }
                catch
                {
                    ddlyfnetwork.SelectedIndex = -1;
                }
                try
                {
                    ddlysnetwork.SelectedValue = dtb.Rows[0]["yc_ysnetwork"].ToString();
                }
                catch
                {
                    ddlysnetwork.SelectedIndex = -1;
                }
            }
        }

        #endregion

        #region SQL文本转义
        /// <summary>
        /// Doubles each single quote so free text can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string text)
        {
            return text == null ? "" : text.Replace("'", "''");
        }
        #endregion

        #region 输入framcode自动补全页面

        #region 承运商自动补全
        /// <summary>
        /// Setting Text to "" raises TextChanged only when the box held text, so the explicit call
        /// makes sure the unfiltered list appears even when the box was already empty.
        /// </summary>
        private void txtzcorpname_Enter(object sender, EventArgs e)
        {
            txtzcorpname.Text = "";
            txtzcorpname_TextChanged(null, null);
        }

        /// <summary>
        /// A non-empty entry filters on name or zjm with a contains match; empty text lists the 500
        /// highest zcorp_id rows, and the grid is hidden when nothing matches.
        /// </summary>
        private void txtzcorpname_TextChanged(object sender, EventArgs e)
        {
            string state = EscapeSql(txtzcorpname.Text.Trim());
            if (state != "")
            {
                sql2 = " and (zcorp_name like '%" + state + "%' or zcorp_zjm like '%" + state + "%')";
            }
            else
            {
                sql2 = "";
            }
            string strsql = "";
            strsql = "select top 500 zcorp_id,zcorp_name,zcorp_tel,zcorp_add from p_zcorp a where 1=1   " + sql2 + "  order by zcorp_id desc";
            DataTable dt = con.getDT(strsql);
            if (dt.Rows.Count > 0)
            {
                dv_zcorp.Visible = true;
            }
            else
            {
                dv_zcorp.Visible = false;

            }
            dv_zcorp.DataSource = dt;
        }

        /// <summary>
        /// Copies the clicked row's id and name into the form. The grid is hidden after the name is
        /// set because that assignment re-runs TextChanged, which would show the grid again on any
        /// match.
        /// </summary>
        private void dv_zcorp_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            var zcorp_id = Convert.ToString(dv_zcorp.CurrentRow.Cells["zcorp_id"].Value);
            var zcorp_name = Convert.ToString(dv_zcorp.CurrentRow.Cells["zcorp_name"].Value);
            var zcorp_tel = Convert.ToString(dv_zcorp.CurrentRow.Cells["zcorp_tel"].Value);
            var zcorp_add = Convert.ToString(dv_zcorp.CurrentRow.Cells["zcorp_add"].Value);
            txtzcorpid.Text = zcorp_id;
            txtzcorpname.Text = zcorp_name;
            dv_zcorp.Visible = false;
        }

        #endregion

        #region 驾驶员自动补全
        /// <summary>
        /// Same pattern as the zcorp box: clearing plus a direct call shows the unfiltered driver
        /// list on entry.
        /// </summary>
        private void txtdriver_Enter(object sender, EventArgs e)
        {
            txtdriver.Text = "";
            txtdriver_TextChanged(null, null);
        }

        /// <summary>
        /// Matches zjm, name or mobile and lists only drivers with driver_state=2; the aliases
        /// drivername and drivermobile are the column names dv_driver_CellClick reads.
        /// </summary>
        private void txtdriver_TextChanged(object sender, EventArgs e)
        {
            string state = EscapeSql(txtdriver.Text.Trim());
            if (state != "")
            {
                sql2 = " and (driver_zjm like '%" + state + "%' or driver_name like '%" + state + "%' or driver_mobile like '%" + state + "%')";
            }
            else
            {
                sql2 = "";
            }
            string strsql = "";
            strsql = "select top 500 driver_id,driver_name as drivername,driver_mobile as drivermobile from p_driver a where 1=1 and driver_state=2  " + sql2 + "  order by driver_id desc";
            DataTable dt = con.getDT(strsql);
            if (dt.Rows.Count > 0)
            {
                dv_driver.Visible = true;
            }
            else
            {
                dv_driver.Visible = false;

            }
            dv_driver.DataSource = dt;
        }

        /// <summary>
        /// As with the zcorp grid, the grid is hidden only after the name is written, because
        /// writing it triggers a fresh search that can show the grid again.
        /// </summary>
        private void dv_driver_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            var driver_id = Convert.ToString(dv_driver.CurrentRow.Cells["driver_id"].Value);
            var drivername = Convert.ToString(dv_driver.CurrentRow.Cells["drivername"].Value);
            var drivermobile = Convert.ToString(dv_driver.CurrentRow.Cells["drivermobile"].Value);
            txtdriverid.Text = driver_id;
            txtdriver.Text = drivername;
            dv_driver.Visible = false;
        }

        #endregion

        #endregion

        #region 应收应付单位切换事件

        /// <summary>
        /// Runs on each change of rbzcorp and clears the id belonging to the side being hidden, so
        /// save stores an empty yc_driver in zcorp mode and an empty yc_zcorp in driver mode.
        /// </summary>
        private void rbzcorp_CheckedChanged(object sender, EventArgs e)
        {
            if (rbzcorp.Checked)
            {
                txtzcorpname.Visible = true;
                btn_viewzcorp.Visible = true;
                txtdriver.Visible = false;
                btn_driver.Visible = false;
                txtdriverid.Text = "";
            }
            else
            {
                txtzcorpname.Visible = false;
                btn_viewzcorp.Visible = false;
                txtdriver.Visible = true;
                btn_driver.Visible = true;
                txtzcorpid.Text = "";
            }
        }

        #endregion

        #region 保存
        /// <summary>
        /// The click only starts a background thread; save then hands all of its work back to the
        /// UI thread.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            Thread th = new Thread(btnok);
            th.IsBackground = true;
            th.Start();
        }

        public string ids;
        public string sql;
        public string strsql;
        public string sql1;
        /// <summary>
        /// Shared between the autocomplete handlers, which keep their filter clause here, and save,
        /// which clears it and reuses it for a finance statement.
        /// </summary>
        public string sql2;
        public string sql3;
        public string sql4;
        public string sql5;
        public string sql6;
        public string sql7;
        public string sql8;
        public string sql9;
        public string sql10;
        public string sql11;
        public string sql12;
        public string sql13;
        public string zcorp;
        private string receipt;//单号
        private string service;//备注
        private string amounts;//件数
        private string weights;//重量
        private string bucks;//实收
        private string code;//单号
        private decimal pickmoney;//提货应付
        private decimal dsmoney;//代收货款
        private decimal zzfmoney;//增值付
        private decimal moneys;

        private void btnok()
        {
            save();
        }

        /// <summary>
        /// Validates the input, then either inserts a new record or updates an existing one, always
        /// rewriting its yc_yf and yc_ys finance rows; the form closes with OK only after a write.
        /// </summary>
        private void save()
        {
            // When called from the worker thread, save re-enters itself on the UI thread through
            // Invoke, which blocks the worker until that call finishes, and then returns, so the
            // body below runs once with safe access to the controls.
            if (this.InvokeRequired)
            {
                MethodInvoker _gridInvoke = null;
                if (_gridInvoke == null)
                {
                    _gridInvoke = delegate ()
                    {
                        save();
                    };
                }


                this.Invoke(_gridInvoke);
                return;
            }

            string sql = "";
            sql2 = "";
            sql3 = "";
            sql4 = "";
            sql5 = "";
            string yfmoney, ysmoney, yfcorp, yscorp, yfdx, ysdx = "";
            // A blank amount counts as "0". Otherwise commas are stripped and the value is
            // re-emitted in invariant culture, so "1,234.50" becomes "1234.50"; text that does not
            // parse throws here.
            if (txtyfmoney.Text.Trim() == "")
            {
                yfmoney = "0";
            }
            else
            {
                yfmoney = decimal.Parse(txtyfmoney.Text.Trim().Replace(",", "")).ToString(CultureInfo.InvariantCulture);
            }
            if (txtysmoney.Text.Trim() == "")
            {
                ysmoney = "0";
            }
            else
            {
                ysmoney = decimal.Parse(txtysmoney.Text.Trim().Replace(",", "")).ToString(CultureInfo.InvariantCulture);
            }
            // No selection counts as network "0", which the checks below treat as missing.
            yfcorp = ddlyfnetwork.SelectedValue == null ? "0" : ddlyfnetwork.SelectedValue.ToString();
            yscorp = ddlysnetwork.SelectedValue == null ? "0" : ddlysnetwork.SelectedValue.ToString();
            // These codes mirror getdata: "2" for rbcorp2 and rbdriver, "1" otherwise.
            if (rbcorp2.Checked)
            {
                yfdx = "2";
            }
            else
            {
                yfdx = "1";
            }
            if (rbdriver.Checked)
            {
                ysdx = "2";
            }
            else
            {
                ysdx = "1";
            }

            // Each check shows a message and returns before any write, leaving the form open;
            // nothing is saved until all checks pass.
            if (txtcode.Text.Trim() == "")
            {
                MessageBox.Show("请选择单号！");
                return;
            }

            // A network is required only for a nonzero amount; for example amount 0 with no
            // network passes.
            if (yfcorp == "0" && decimal.Parse(yfmoney, CultureInfo.InvariantCulture) != 0)
            {
                MessageBox.Show("请选择应付网点！");
                return;
            }

            // A zcorp or driver is required only when the ys amount is nonzero, and only for
            // whichever mode is checked.
            if (decimal.Parse(ysmoney, CultureInfo.InvariantCulture) != 0 && rbzcorp.Checked && txtzcorpid.Text.Trim() == "")
            {
                MessageBox.Show("请选择承运商！");
                return;
            }


            if (decimal.Parse(ysmoney, CultureInfo.InvariantCulture) != 0 && rbdriver.Checked && txtdriverid.Text.Trim() == "")
            {
                MessageBox.Show("请选择驾驶员！");
                return;
            }

            if (yscorp == "0" && decimal.Parse(ysmoney, CultureInfo.InvariantCulture) != 0)
            {
                MessageBox.Show("请选择应收网点！");
                return;
            }
            // New record: yc_corp takes the corp box that matches the yf choice, and the operator
            // comes from Login.MainUname.
            if (id == 0)
            {
                sql = "insert into p_yc(yc_chitty,yc_title,yc_time,yc_yfmoney,yc_yfdx,yc_corp,yc_yfnetwork,yc_ysmoney,yc_ysdx,yc_zcorp,yc_driver,yc_ysnetwork,yc_remark,yc_oper)  values('" + EscapeSql(txtcode.Text) + "','" + EscapeSql(txttitle.Text) + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + yfmoney + "','" + yfdx + "','" + (rbcorp2.Checked ? txtcorpid2.Text : txtcorpid.Text) + "','" + yfcorp + "','" + ysmoney + "','" + ysdx + "','" + txtzcorpid.Text + "','" + txtdriverid.Text + "','" + yscorp + "','" + EscapeSql(txtremark.Text) + "','" + Login.MainUname + "')";
                // The yc_yf finance row is written with finance_anction '2' and state '2' even
                // when the amount is 0; both finance_time and finance_opertime take the form's
                // time.
                if (rbcorp2.Checked)
                {
                    sql2 = "insert into p_finance(finance_anction,finance_corp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','" + txtcorpid2.Text + "','yc_yf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + EscapeSql(txtcode.Text) + "','" + yfmoney + "','" + Login.MainUname + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','2','" + yfcorp + "');";
                }
                else
                {
                    sql2 = "insert into p_finance(finance_anction,finance_corp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','" + txtcorpid.Text + "','yc_yf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + EscapeSql(txtcode.Text) + "','" + yfmoney + "','" + Login.MainUname + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','2','" + yfcorp + "');";
                }
                // The yc_ys row carries either the driver id with finance_zcorp '0' or the zcorp
                // id with finance_driver '0', depending on the mode.
                if (rbdriver.Checked)
                {
                    sql3 = "insert into p_finance(finance_anction,finance_zcorp,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('1','0','" + txtdriverid.Text + "','yc_ys','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + EscapeSql(txtcode.Text) + "','" + ysmoney + "','" + Login.MainUname + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','2','" + yscorp + "');";
                }
                else
                {
                    sql3 = "insert into p_finance(finance_anction,finance_zcorp,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('1','" + txtzcorpid.Text + "','0','yc_ys','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + EscapeSql(txtcode.Text) + "','" + ysmoney + "','" + Login.MainUname + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','2','" + yscorp + "');";
                }
                // getExecS takes twelve statement slots; unused slots are passed as empty strings.
                con.getExecS(sql, sql2, sql3, "", "", "", "", "", "", "", "", "");
                MessageBox.Show("操作成功！");

            }
            else
            {
                // An existing record is refused when any yc_yf or yc_ys finance row for this code
                // already has finance_state 3, leaving both tables as they were.
                string finacesql = "select finance_id from p_finance where finance_state=3 and finance_code='" + EscapeSql(txtcode.Text) + "' and (finance_sort='yc_yf' or finance_sort='yc_ys')";
                DataTable dtp = con.getDT(finacesql);
                if (dtp.Rows.Count > 0)
                {
                    MessageBox.Show("异常已有结算，不能修改！");
                    return;
                }
                // Only the rbcorp2 branch also writes yc_corp2; the other branch leaves the stored
                // yc_corp2 unchanged.
                if (rbcorp2.Checked)
                {
                    sql = "update p_yc set  yc_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',yc_title='" + EscapeSql(txttitle.Text) + "',yc_yfmoney='" + yfmoney + "',yc_yfdx='" + yfdx + "',yc_corp='" + txtcorpid2.Text + "',yc_corp2='" + txtcorpid2.Text + "',yc_yfnetwork='" + yfcorp + "',yc_ysmoney='" + ysmoney + "',yc_ysdx='" + ysdx + "',yc_zcorp='" + txtzcorpid.Text + "',yc_driver='" + txtdriverid.Text + "',yc_ysnetwork='" + yscorp + "',yc_oper='" + Login.MainUname + "',yc_remark='" + EscapeSql(txtremark.Text) + "'  where yc_id='" + id + "'";
                }
                else
                {
                    sql = "update p_yc set  yc_time='" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',yc_title='" + EscapeSql(txttitle.Text) + "',yc_yfmoney='" + yfmoney + "',yc_yfdx='" + yfdx + "',yc_corp='" + txtcorpid.Text + "',yc_yfnetwork='" + yfcorp + "',yc_ysmoney='" + ysmoney + "',yc_ysdx='" + ysdx + "',yc_zcorp='" + txtzcorpid.Text + "',yc_driver='" + txtdriverid.Text + "',yc_ysnetwork='" + yscorp + "',yc_oper='" + Login.MainUname + "',yc_remark='" + EscapeSql(txtremark.Text) + "'  where yc_id='" + id + "'";
                }
                // Instead of updating the finance rows, save removes every yc_yf and yc_ys row for
                // the code and inserts fresh ones from the current amounts. The delete is passed
                // before the inserts; run in that order, it clears the old rows without touching
                // the new ones.
                sql2 = "delete from p_finance where finance_code='" + EscapeSql(txtcode.Text) + "' and (finance_sort='yc_yf' or finance_sort='yc_ys')";
                if (rbcorp2.Checked)
                {
                    sql3 = "insert into p_finance(finance_anction,finance_corp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','" + txtcorpid2.Text + "','yc_yf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + EscapeSql(txtcode.Text) + "','" + yfmoney + "','" + Login.MainUname + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','2','" + yfcorp + "');";
                }
                else
                {
                    sql3 = "insert into p_finance(finance_anction,finance_corp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','" + txtcorpid.Text + "','yc_yf','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + EscapeSql(txtcode.Text) + "','" + yfmoney + "','" + Login.MainUname + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','2','" + yfcorp + "');";
                }
                if (rbdriver.Checked)
                {
                    sql4 = "insert into p_finance(finance_anction,finance_zcorp,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('1','0','" + txtdriverid.Text + "','yc_ys','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + EscapeSql(txtcode.Text) + "','" + ysmoney + "','" + Login.MainUname + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','2','" + yscorp + "');";
                }
                else
                {
                    sql4 = "insert into p_finance(finance_anction,finance_zcorp,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('1','" + txtzcorpid.Text + "','0','yc_ys','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','" + EscapeSql(txtcode.Text) + "','" + ysmoney + "','" + Login.MainUname + "','" + txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','2','" + yscorp + "');";
                }
                con.getExecS(sql, sql2, sql3, sql4, "", "", "", "", "", "", "", "");
                MessageBox.Show("操作成功！");
            }
            // Reached only after a write, so a caller that checks for DialogResult.OK sees it only
            // on a saved record.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }


        #endregion

        #region 读取单号页面
        /// <summary>
        /// Opens the chitty picker. On OK it fills the code and both corp boxes, and save later
        /// takes yc_corp from whichever box matches the yf radio choice.
        /// </summary>
        private void btn_chitty_Click(object sender, EventArgs e)
        {
            chitty_selectfrm cs = new chitty_selectfrm("ycfrm", "", "", "");
            DialogResult dr = cs.ShowDialog();
            if (dr == DialogResult.OK)
            {
                txtcode.Text = cs.code.ToString();
                txtcorpid.Text = cs.corp.ToString();
                txtcorpid2.Text = cs.corp2.ToString();
            }
        }

        #endregion

        #region 承运商查看
        /// <summary>
        /// Dialog alternative to the autocomplete grid; the grid is hidden after the name is set,
        /// since setting the name re-runs the search.
        /// </summary>
        private void btn_viewzcorp_Click(object sender, EventArgs e)
        {
            zcorp_selectfrm zs = new zcorp_selectfrm();
            DialogResult dr = zs.ShowDialog();
            if (dr == DialogResult.OK)
            {
                txtzcorpid.Text = zs.id.ToString();
                txtzcorpname.Text = zs.name.ToString();
                dv_zcorp.Visible = false;
            }
        }

        #endregion

        #region 驾驶员查看
        /// <summary>
        /// Same as the zcorp dialog, filling the driver id and name and then hiding the driver
        /// grid.
        /// </summary>
        private void btn_driver_Click(object sender, EventArgs e)
        {
            driver_selectFrm zs = new driver_selectFrm();
            DialogResult dr = zs.ShowDialog();
            if (dr == DialogResult.OK)
            {
                txtdriverid.Text = zs.id.ToString();
                txtdriver.Text = zs.name.ToString();
                dv_driver.Visible = false;
            }
        }
        #endregion

        #region 应付费用只能输入数字和小数点

        /// <summary>
        /// Lets through digits, '.' and backspace (8); every other key is blocked. It scans the
        /// current text to count dots and the digits after the first dot, and blocks a second dot
        /// unless the selection being replaced contains one. It also blocks a dot that would leave
        /// more than two characters after it, and a third decimal digit typed after the dot with no
        /// selection. For example, in "12.34" with the caret at the end, '5' is blocked; in
        /// "12345", '.' after "12" is blocked (3 characters follow) but after "123" it is allowed.
        /// </summary>
        private void txtyfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                Int32 count = 0;       //输入小数点的个数  
                Int32 count1 = 0;      //输入小数点后面数字的的个数  
                bool chk = false;
                for (int i = 0; i < this.txtyfmoney.Text.Length; i++)
                {
                    if (this.txtyfmoney.Text[i] == '.')
                    {
                        count += 1;
                        chk = true;
                    }
                    if (chk == true)
                    {
                        if (Char.IsNumber(this.txtyfmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                        {
                            count1 += 1;
                        }

                    }
                    if (count >= 1 && e.KeyChar == '.' && this.txtyfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (chk == false && e.KeyChar == '.' && this.txtyfmoney.Text.Length - this.txtyfmoney.SelectionStart - this.txtyfmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    if (count1 == 2 && this.txtyfmoney.SelectionStart > (this.txtyfmoney.Text.IndexOf('.')) && this.txtyfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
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
        #endregion

        #region 应收费用只能输入数字和小数点

        /// <summary>
        /// Applies the same key rules as txtyfmoney_KeyPress to the ys amount, limiting it to one
        /// dot and two decimal places.
        /// </summary>
        private void txtysmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
                Int32 count = 0;       //输入小数点的个数  
                Int32 count1 = 0;      //输入小数点后面数字的的个数  
                bool chk = false;
                for (int i = 0; i < this.txtysmoney.Text.Length; i++)
                {
                    if (this.txtysmoney.Text[i] == '.')
                    {
                        count += 1;
                        chk = true;
                    }
                    if (chk == true)
                    {
                        if (Char.IsNumber(this.txtysmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                        {
                            count1 += 1;
                        }

                    }
                    if (count >= 1 && e.KeyChar == '.' && this.txtysmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (chk == false && e.KeyChar == '.' && this.txtysmoney.Text.Length - this.txtysmoney.SelectionStart - this.txtysmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    if (count1 == 2 && this.txtysmoney.SelectionStart > (this.txtysmoney.Text.IndexOf('.')) && this.txtysmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != 8)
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
        #endregion

        #region 退出
        /// <summary>
        /// Closes without saving and without setting DialogResult to OK.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
