/*
 * Builds the entry form for a waybill record, where id 0 means a new record and any other id means
 * an existing one. Load hosts a template picker in the menu and applies permission flags from
 * Login to the buttons. It then generates the next waybill code and fills the lookup combo boxes
 * from the database through the shared DataBaseConn. Province, city and area lists cascade: each
 * child query reads its parent combo's SelectedValue, so the binding calls in Load must run parent
 * before child. Finally it prepares the item grid with a delete column, a floating combo box and
 * one empty row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELRANIA.API;
using FastReport;
using ComponentFactory.Krypton.Toolkit;

namespace TELRANIA
{
    /// <summary>
    /// 托运单主表页面
    /// </summary>
    public partial class chittyfrm : Form
    {
        protected OleDbConnection objConn;
        DataSet ds1 = new DataSet();
        DataSet ds2 = new DataSet();
        DataSet ds3 = new DataSet();
        DataSet ds4 = new DataSet();
        public DataGridViewTextBoxEditingControl dgvTxt = null;  //声明编辑控件
        /// <summary>
        /// Template picker; Load places it in menuStrip3 at position 1 through a
        /// ToolStripControlHost, and Bandmb fills it.
        /// </summary>
        private KryptonComboBox ddlmb = new KryptonComboBox();
        /// <summary>
        /// Hidden combo box that Load adds to dv_grid's own controls and wires to its Enter, Leave
        /// and DropDownClosed handlers.
        /// </summary>
        KryptonComboBox ddlpack = new KryptonComboBox();

        string sql = "";
        string sql1 = "", sql2 = "", sql3 = "", sql4 = "", sql5 = "", sql6 = "", sql7 = "", sql8 = "", sql9 = "",sql10="";
        string sql11="",sql12="",sql13="",sql14="",sql15="",sql16="",sql17="";
        string sql14a ="", sql14b="";
        string sql15a="",sql15b="";
        string sql16a="",sql16b="";
        string sql17a="",sql17b="";

        int sort = 1;    //定义运输方式楼层方式，发送的为1，提货的为2，到货的为3，中转的为4
        string code = "";

        DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Custom accessors pass subscriptions straight to the delegate field t, so subscribers are
        /// reached by invoking t.
        /// </summary>
        public event EventHandler refreshData
        {
            add { t += value; }
            remove { t -= value; }
        }
        /// <summary>
        /// Stays null until a handler subscribes, so any invocation needs a null check.
        /// </summary>
        EventHandler t;  //声明EventHandler类型的t变量
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="id">参数 0新增 ；非0修改</param>
        public chittyfrm(int id)
        {
            // id is stored before InitializeComponent; Load and checkrole later branch on whether
            // it is zero.
            this.id = id;
            InitializeComponent();
        }

        string qhcarcode, qhdriver, qhmobile, qhmoney, qhxfmoney, qhqfmoney, qhtime, qhremark;
        string zxname, zxmoney, zxqfmoney, zxxfmoney, zxtime, zxremark;
        string zjname, zjmoney, zjqfmoney, zjxfmoney, zjtime, zjremark;
        string zrname, zrmoney, zrqfmoney, zrxfmoney, zrtime, zrremark;
        int id;

        /// <summary>
        /// 加载窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chittyfrm_Load(object sender, EventArgs e)
        {
            // Turns off WinForms' cross-thread access check, so controls touched from other
            // threads do not throw InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Template design stays enabled only when an existing record is opened.
            if (id == 0)  //新增
            {
                tm_print.Enabled = false;   //则无法进行模板设计
            }
            else
            {
                tm_print.Enabled = true;
            }

            ddlmb.Width = 100;
            this.Controls.Add(this.ddlmb);
            this.menuStrip3.Items.Insert(1, new ToolStripControlHost(this.ddlmb));
            // Bandmb sets SelectedIndex before the handler below is attached, so that initial
            // selection does not fire ddlmb_SelectedIndexChanged.
            Bandmb();
            this.ddlmb.SelectedIndexChanged += new EventHandler(ddlmb_SelectedIndexChanged);//添加响应事件

            checkrole();
            getcode();
            // Order matters: setting a DataSource selects its first row, so each province must be
            // bound before its city and each city before its area, because the child query uses
            // the parent's SelectedValue.
            Bindprovince();
            Bindprovince2();
            Bindcity();
            Bindcity2();
            Bindarea();
            Bindarea2();
            Bindtonetwork();
            Bindjj();
            Bindbill();
            Bindman();
            CreateColumns();    
            // The sending network comes from the login session; the visible text is the name and
            // Tag carries the id.
            txtnetworkname.Text = Login.Mainnetworkname;
            txtnetworkname.Tag = Login.Mainnetwork;

            this.ddlpack.Visible = false;           
            ddlpack.Enter += new EventHandler(ddlpack_Enter);
            ddlpack.Leave += new EventHandler(ddlpack_Leave);
            ddlpack.DropDownClosed += new EventHandler(ddlpack_DropDownClosed);
            // Added to the grid's controls rather than the form's, so it can be shown over a cell
            // in grid coordinates.
            dv_grid.Controls.Add(ddlpack);
            InitComboBoxValues();

            // The grid starts with one blank row; the delete column from CreateColumns already
            // exists at this point.
            dv_grid.Rows.Add();
            BandData();
            BandItem();                          
        }

        /// <summary>
        /// 检查权限
        /// </summary>
        private void checkrole()
        {          
            //新增       
            if (Login.s_chittyadd != "1" && id == 0)
            {
                // Flag value "1" grants a right; without the add right, saving is blocked for a
                // new record (id 0).
                btnsave.Enabled = false;
            }

            //修改
            if (Login.s_chittyupdate != "1" && id != 0)
            {
                // For an existing record, saving needs the update right instead.
                btnsave.Enabled = false;                
            }

            //保存打印
            if (Login.s_chittyexportprint != "1")
            {
                // Save-and-print is checked regardless of id; nothing here re-enables a button, so
                // otherwise the designer state stands.
                btnsaveprint.Enabled = false;
            }
        }
        /// <summary>
        /// Appends an image column named item_del after the designer columns, so it becomes the
        /// last column and shows the itemdel resource in each row.
        /// </summary>
        private void CreateColumns()
        {
            DataGridViewImageColumn item_del = new DataGridViewImageColumn();
            item_del.Width = 50;
            item_del.Image = Properties.Resources.itemdel;
            item_del.Name = "item_del";
            item_del.HeaderText = "操作";
            this.dv_grid.Columns.Add(item_del);
        }

        /// <summary>
        /// 托运单号自动编号
        /// </summary>
        string getcode()
        {
            // Reads the single settings row with sys_id 1; Rows[0] is used without a count check,
            // so that row must exist.
            string sql = "select sys_codeyear,sys_codemonth,sys_codeday,sys_codeljfh,sys_codelsws,sys_chittyqz from p_sysset where sys_id=1";
            DataTable dt = con.getDT(sql);
            string year, month, day, ymd, dljfh, chittyqz;
            int ymdlen, dljfhlen, ymdljfh;
            // Columns 0 to 2 are flags; only the value "1" includes year, month or day in the
            // code.
            if (dt.Rows[0][0].ToString() == "1")
            {
                year = System.DateTime.Now.Year.ToString();
            }
            else
            {
                year = "";
            }
            if (dt.Rows[0][1].ToString() == "1")
            {
                // Month and day are padded to two digits, and the year gives four digits, so with
                // all three on ymd is 8 characters long.
                month = String.Format("{0:d2}", System.DateTime.Now.Month);
            }
            else
            {
                month = "";
            }
            if (dt.Rows[0][2].ToString() == "1")
            {
                day = String.Format("{0:d2}", System.DateTime.Now.Day);
            }
            else
            {
                day = "";
            }
            ymd = year + month + day;    //格式化后的ymd          
            ymdlen = ymd.Length;         //ymd长度
            dljfh = dt.Rows[0][3].ToString();   //代理简写，如JFH
            dljfhlen = dljfh.Length;
            // Number of serial digits; int.Parse throws if the stored value is not numeric.
            ymdljfh = int.Parse(dt.Rows[0][4].ToString());  //流水位数
            chittyqz = dt.Rows[0][5].ToString();  //托运单前缀如NB,
            int chittyqzln = chittyqz.Length;    //前缀长度
            // Finds the newest code with the same layout. Example: prefix "NB" (2), ymd 8
            // characters, "JFH" (3) and 4 serial digits require a length of 17, with the date part
            // at position 3 for 8 characters and the agent part at 11 for 3. Quotes in the prefix
            // and agent are doubled.
            string sql2 = "select top 1 chitty_id,chitty_code from p_chitty where  left(chitty_code," + chittyqzln + ")='" + chittyqz.Replace("'", "''") + "' and '" + ymd
            + "'=substring(chitty_code," + chittyqzln + "+1," + ymdlen + ")  and '" + dljfh.Replace("'", "''") + "'=substring(chitty_code," + chittyqzln + "+" + ymdlen + "+1," + dljfhlen + ") and len(chitty_code)=" + chittyqzln + "+" + ymdlen + "+" + dljfhlen + "+" + ymdljfh + " order by chitty_id desc";
            dt = con.getDT(sql2);
            string num = "";   //新增流水码，初始为0001
            // This local shadows the field code, so the field stays an empty string.
            string code = "0001";
            // Rows come ordered by chitty_id descending, so the base is the most recently inserted
            // matching code, not the highest code string.
            if (dt.Rows.Count > 0 && dt.Rows[0]["chitty_code"].ToString().Length > 0)
            {
                num = dt.Rows[0]["chitty_code"].ToString();
                // The last ymdljfh characters are parsed, incremented and left-padded: "...0041"
                // becomes 42 and then "0042". 9999 becomes "10000", which is longer than the
                // length filter above accepts.
                code = Convert.ToString(Convert.ToInt32(num.Substring(num.Length - ymdljfh, ymdljfh)) + 1).PadLeft(ymdljfh, '0');
                num = chittyqz + ymd + dljfh + code;
            }
            else
            {
                // No match: the parts are padded with '0' to full length minus one and "1" is
                // appended, so "NB" + ymd + "JFH" with 4 digits ends in "0001".
                num = Convert.ToString(chittyqz + ymd + dljfh).PadRight(chittyqzln + ymdlen + dljfhlen + ymdljfh - 1, '0') + "1";
            }
            // The code is written to txtcode and also returned; Load does not use the return
            // value.
            this.txtcode.Text = num;
            return num;
        }

        /// <summary>
        /// 绑定提货办理
        /// </summary>
        void Bindjj()
        {
            List<ListItem> items = new List<ListItem>();
            items.Add(new ListItem("1", "客户自提"));
            items.Add(new ListItem("2", "送货上门"));
            // The combo shows each ListItem's Text and returns its Value as SelectedValue.
            ddljj.DisplayMember = "Text";
            ddljj.ValueMember = "Value";
            ddljj.DataSource = items;
        }
        /// <summary>
        /// 绑定结算方式
        /// </summary>
        void Bindbill()
        {
            List<ListItem> items = new List<ListItem>();
            items.Add(new ListItem("1", "现付"));
            items.Add(new ListItem("2", "提付"));
            items.Add(new ListItem("3", "回单付"));
            items.Add(new ListItem("4", "月结"));
            items.Add(new ListItem("5", "其他"));
            ddlbillsort.DisplayMember = "Text";
            ddlbillsort.ValueMember = "Value";
            ddlbillsort.DataSource = items;
        }
        /// <summary>
        /// 绑定经手人
        /// </summary>
        void Bindman()
        {
            // Only staff with staff_state 2 are listed.
            string sql = "select * from p_staff where staff_state=2";
            DataSet ds = con.getDS2(sql, "man");
            DataRow dr = ds.Tables["man"].NewRow();
            dr["staff_id"] = "0";
            dr["staff_name"] = "新增...";
            ddlman.DataSource = ds.Tables["man"];
            this.ddlman.DisplayMember = "staff_name";
            this.ddlman.ValueMember = "staff_id";
            // Inserted after binding, at the current item count, so the "新增..." entry with id 0 is
            // always the last item.
            ds.Tables["man"].Rows.InsertAt(dr, this.ddlman.Items.Count);//添加新增
            this.ddlman.AutoCompleteSource = AutoCompleteSource.ListItems;
            // If that entry is the only item because no staff matched, the selection is cleared.
            if (this.ddlman.Items.Count <= 1)
            {
                this.ddlman.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// 绑定发货省
        /// </summary>
        void Bindprovince()
        {
            //只显示网点所在区域的省
            string sql = "select * from p_province  t where (t.provinceid) in (select fatherID from P_city a where (a.cityid) in (select fatherID from P_area where areastate=1))";
            // The first query runs once only to count rows; if no province has an active area, the
            // fallback lists provinces that hold a network.
            if (con.getDS2(sql, "province").Tables["province"].Rows.Count == 0)
            {
                sql = "select * from p_province t where (t.provinceid) in (select network_province from p_network)";
            }
            DataSet ds = con.getDS2(sql, "province");
            DataRow dr = ds.Tables["province"].NewRow();
            dr["provinceid"] = "0";
            dr["provincename"] = "新增...";
            this.ddlprovince.DisplayMember = "provincename";
            this.ddlprovince.ValueMember = "provinceid";
            this.ddlprovince.AutoCompleteSource = AutoCompleteSource.ListItems;
            // DataSource is set after DisplayMember and ValueMember, so the first province becomes
            // selected and Bindcity can read its id.
            ddlprovince.DataSource = ds.Tables["province"];
        }
        /// <summary>
        /// 绑定托运人省
        /// </summary>
        void Bindprovince2()
        {
            //只显示区域内有网点的省
            string sql = "select * from p_province  t where (t.provinceid) in (select fatherID from P_city a where (a.cityid) in (select fatherID from P_area where areastate=1))";
            // Same fallback rule as Bindprovince, applied to the second address.
            if (con.getDS2(sql, "province").Tables["province"].Rows.Count == 0)
            {
                sql = "select * from p_province t where (t.provinceid) in (select network_province from p_network)";
            }
            DataSet ds = con.getDS2(sql, "province");
            DataRow dr = ds.Tables["province"].NewRow();
            dr["provinceid"] = "0";
            dr["provincename"] = "新增...";
            this.ddlprovince2.DisplayMember = "provincename";
            this.ddlprovince2.ValueMember = "provinceid";
            this.ddlprovince2.AutoCompleteSource = AutoCompleteSource.ListItems;
            ddlprovince2.DataSource = ds.Tables["province"];
        }

        /// <summary>
        /// 绑定发货市
        /// </summary>
        void Bindcity()
        {
            // While binding is incomplete, SelectedValue can be the DataRowView itself, whose
            // ToString is the type name; the method then returns and leaves the city list unbound.
            if (ddlprovince.SelectedValue.ToString() == "System.Data.DataRowView")
            {
                return;
            }
            //只显示网点所在区域的市
            string sql = "select * from p_city  t where (t.cityid) in (select fatherID from P_area where areastate=1) and t.fatherID=" + ddlprovince.SelectedValue.ToString();
            if (con.getDS2(sql, "city").Tables["city"].Rows.Count == 0)
            {
                // Fallback when the province has no city with an active area: cities that hold a
                // network.
                sql = "select * from p_city t where (t.cityid) in (select network_city from p_network) and t.fatherID=" + ddlprovince.SelectedValue.ToString();
            }
            DataSet ds = con.getDS2(sql, "city");

            this.ddlcity.DisplayMember = "cityname";
            this.ddlcity.ValueMember = "cityid";
            this.ddlcity.AutoCompleteSource = AutoCompleteSource.ListItems;
            ddlcity.DataSource = ds.Tables["city"];
        }
        /// <summary>
        /// 绑定托运人市
        /// </summary>
        void Bindcity2()
        {
            // Same guard and fallback as Bindcity, driven by ddlprovince2.
            if (ddlprovince2.SelectedValue.ToString() == "System.Data.DataRowView")
            {
                return;
            }
            //只显示网点所在区域的市
            string sql = "select * from p_city  t where (t.cityid) in (select fatherID from P_area where areastate=1) and t.fatherID=" + ddlprovince2.SelectedValue.ToString();
            if (con.getDS2(sql, "city").Tables["city"].Rows.Count == 0)
            {
                sql = "select * from p_city t where (t.cityid) in (select network_city from p_network) and t.fatherID=" + ddlprovince2.SelectedValue.ToString();
            }
            DataSet ds = con.getDS2(sql, "city");

            this.ddlcity2.DisplayMember = "cityname";
            this.ddlcity2.ValueMember = "cityid";
            this.ddlcity2.AutoCompleteSource = AutoCompleteSource.ListItems;
            ddlcity2.DataSource = ds.Tables["city"];
        }

        /// <summary>
        /// 绑定发货区
        /// </summary>
        void Bindarea()
        {
            // Same DataRowView guard, keyed on the selected city.
            if (ddlcity.SelectedValue.ToString() == "System.Data.DataRowView")
            {
                return;
            }
            string sql = "select * from p_area where areastate=1 and fatherID=" + ddlcity.SelectedValue.ToString();
            if (con.getDS2(sql, "area").Tables["area"].Rows.Count == 0)  //当区域没有设置发货区
            {
                
                // Fallback to areas where a network is located, limited to the selected city.
                sql = "select * from p_area t where (t.areaid) in (select network_area from p_network) and t.fatherID=" + ddlcity.SelectedValue.ToString();
            }
            DataSet ds = con.getDS2(sql, "area");
            this.ddlarea.DisplayMember = "areaname";
            this.ddlarea.ValueMember = "areaid";
            this.ddlarea.AutoCompleteSource = AutoCompleteSource.ListItems;

            ddlarea.DataSource = ds.Tables["area"];
        }
        /// <summary>
        /// 绑定托运人区
        /// </summary>
        void Bindarea2()
        {
            // Mirror of Bindarea for the second address, keyed on ddlcity2.
            if (ddlcity2.SelectedValue.ToString() == "System.Data.DataRowView")
            {
                return;
            }
            string sql = "select * from p_area where areastate=1 and fatherID=" + ddlcity2.SelectedValue.ToString();
            if (con.getDS2(sql, "area").Tables["area"].Rows.Count == 0)  //当区域没有设置发货区
            {

                sql = "select * from p_area t where (t.areaid) in (select network_area from p_network) and t.fatherID=" + ddlcity2.SelectedValue.ToString();
            }
            DataSet ds = con.getDS2(sql, "area");
            this.ddlarea2.DisplayMember = "areaname";
            this.ddlarea2.ValueMember = "areaid";
            this.ddlarea2.AutoCompleteSource = AutoCompleteSource.ListItems; ;

            ddlarea2.DataSource = ds.Tables["area"];
        }

        /// <summary>
        /// 绑定到货网点
        /// </summary>
        void Bindtonetwork()
        {
            // The union puts a placeholder row with id -1 first, ahead of the real networks.
            string sql = "select '-1' as network_id,'请选择' as network_name union all select network_id,network_name from p_network";
            DataSet ds = con.getDS2(sql, "network");
            DataRow dr = ds.Tables["network"].NewRow();
            dr["network_id"] = "0";
            dr["network_name"] = "新增...";
            ddltonetwork.DataSource = ds.Tables["network"];
            this.ddltonetwork.DisplayMember = "network_name";
            this.ddltonetwork.ValueMember = "network_id";
            // Like Bindman, the "新增..." row with id 0 is appended after the bound rows.
            ds.Tables["network"].Rows.InsertAt(dr, this.ddltonetwork.Items.Count);//添加新增
            this.ddltonetwork.AutoCompleteSource = AutoCompleteSource.ListItems;
            if (this.ddltonetwork.Items.Count <= 1)
            {
                this.ddltonetwork.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// 绑定模板
        /// </summary>
        void Bandmb()
        {
            this.ddlmb.Items.Clear();
            // Lists every file in Reporting\chitty under the startup folder; Directory.GetFiles
            // throws if that folder does not exist.
            string[] sArray = Directory.GetFiles(Application.StartupPath.ToString() + "\\Reporting\\chitty\\");
            foreach (string i in sArray)
            {
                string houzhui = i.Substring(i.LastIndexOf(".") + 1);
                // The text after the last dot is searched for inside ".frx": for "waybill.frx" the
                // extension "frx" is found at index 1, so the file is listed.
                if (".frx".IndexOf(i.Substring(i.LastIndexOf(".") + 1)) > -1)
                {
                    // Cutting off the extension before taking FileInfo.Name leaves only the bare
                    // name, such as "waybill".
                    FileInfo strpath = new FileInfo(i.Substring(0, i.LastIndexOf('.')));
                    ddlmb.Items.Add(strpath.Name);
                }
            }
            // Two fixed design entries always follow the templates.
            ddlmb.Items.Add("模板设计");
            ddlmb.Items.Add("标签设计");
            // Selects the first template, or "模板设计" when the folder has no matching files.
            this.ddlmb.SelectedIndex = 0;
        }
    }
}
