/*
 * Loads a single p_stowage record into a form for creating or editing it, keyed by the code string
 * passed to the constructor. On load it reads settings from the p_sysset row with sys_id 1 and
 * sets the SMS checkbox and print menu. It hosts the ddlmb combo in a menu strip, proposes a new
 * code in txtcode, adds a delete image column to dv_grid, applies permission checks and column
 * visibility, and finally copies an existing record's fields into the controls. The code field is
 * shared state: an empty value is handled as a new record and any other value as an edit. The load
 * order matters because later steps overwrite or rely on what earlier ones set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TELRANIA.API;


namespace TELRANIA
{
    public partial class StowageFrm : Form
    {
        /// <summary>
        /// Created with the form but only placed on screen during load, where it is added to
        /// Controls and hosted inside menuStrip3.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlmb = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();

        private ProMgr cm = new ProMgr();

        public event EventHandler refreshData;

        private DataSet ds1;

        private DataSet ds2;

        private DataSet ds3;

        private DataSet ds4;

        protected System.Data.OleDb.OleDbConnection objConn;

        private string mbcontent = "";

        public string state = "0";

        public string prices;

        private string strsql = "";

        private string sql1 = "";

        private string sql2 = "";

        private string sql3 = "";

        private string sql4 = "";

        private string sql5 = "";

        private string sql6 = "";

        private string sql7 = "";

        private string sql5zx = "";

        private string sql6zx = "";

        private string sql7zx = "";

        private string sql8zx = "";

        private string sql5wx = "";

        private string sql6wx = "";

        private string sql7wx = "";

        private string sql8wx = "";

        private string sql5other = "";

        private string sql6other = "";

        private string sql7other = "";

        private string sql8other = "";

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
        /// Every query in the shown methods goes through con.getDT, which returns a DataTable that
        /// is indexed directly without checking for rows.
        /// </summary>
        private DataBaseConn con = new DataBaseConn();

        private DataQuery dp = new DataQuery();

        public DataGridViewTextBoxEditingControl dgvTxt;

        private DataTable dt;

        private DataTable dt1 = new DataTable();

        private int id;

        /// <summary>
        /// Record code from the constructor; an empty string means a new record for permissions and
        /// print, and BandData treats null as empty.
        /// </summary>
        private string code;

        private string chittycode;

        private string fromnetwork;

        private string tonetwork;

        private string wxnetwork;

        private string zxname = "";

        private string zxmoney = "";

        private string zxxfmoney = "";

        private string zxdfmoney = "";

        private string zxhfmoney = "";

        private string zxmonthmoney = "";

        private string wxmoney = "";

        private string wxxfmoney = "";

        private string wxdfmoney = "";

        private string wxhfmoney = "";

        private string wxmonthmoney = "";

        private string othermoney = "";

        private string otherxfmoney = "";

        private string otherdfmoney = "";

        private string otherhfmoney = "";

        private string othermonthmoney = "";

        private string ids;

        private string sql;

        private IContainer components;
        private KryptonLabel kryptonLabel14;
        private KryptonLabel kryptonLabel9;
        private KryptonTextBox txtcorpid;
        private KryptonTextBox txtids;
        private KryptonTextBox txtids2;
        private KryptonTextBox txtids3;
        private KryptonLabel kryptonLabel6;
        private KryptonLabel lbtonetwork;
        private Button btn_item;
        private KryptonLabel kryptonLabel32;
        private Button btn_viewcar;
        private KryptonLabel kryptonLabel33;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem sm_del;
        private ToolStripMenuItem sm_delall;
        private KryptonButton btn_saveprint;
        private KryptonButton btn_exit;
        private KryptonButton btn_save;
        private KryptonLabel kryptonLabel3;
        private KryptonLabel kryptonLabel5;
        private Button btn_viewdriver;
        public KryptonTextBox txtdriverid;
        public KryptonTextBox txtitemcode;
        private KryptonCheckBox cbsm;
        private KryptonLabel kryptonLabel8;
        private Panel panel1;
        private ProgressBar progressBar1;
        private PictureBox pictureBox1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tm_view;
        private KryptonLabel kryptonLabel12;
        private KryptonTextBox txtzxhfmoney;
        private KryptonLabel kryptonLabel1;
        private KryptonTextBox txtzxxfmoney;
        private KryptonLabel kryptonLabel4;
        private KryptonLabel kryptonLabel15;
        private KryptonTextBox txtotherhfmoney;
        private KryptonLabel kryptonLabel17;
        private KryptonTextBox txtotherxfmoney;
        private KryptonLabel kryptonLabel18;
        private KryptonTextBox txtothermoney;
        private KryptonLabel lbothermoney;
        private KryptonCheckBox kryptonCheckBox1;
        private Panel panel2;
        private Panel panel3;
        private KryptonTextBox txtzxmoney;
        private KryptonTextBox txtmobile;
        public KryptonTextBox txtdriver;
        public KryptonTextBox txtcarcode;
        private KryptonTextBox txtremark;
        private KryptonTextBox txtzxname;
        private KryptonTextBox txtdfmoney;
        private KryptonTextBox txtxfmoney;
        private KryptonTextBox txtmoney;
        private KryptonLabel kryptonLabel7;
        private KryptonTextBox txtmonthmoney;
        private KryptonLabel kryptonLabel20;
        private KryptonTextBox txthfmoney;
        private KryptonLabel kryptonLabel11;
        private KryptonLabel kryptonLabel21;
        private KryptonLabel kryptonLabel22;
        private KryptonTextBox txtothermonthmoney;
        private KryptonLabel kryptonLabel24;
        private KryptonTextBox txtzxmonthmoney;
        private KryptonLabel kryptonLabel23;
        private KryptonComboBox ddlfromnetwork;
        private KryptonTextBox txtoper;
        private KryptonLabel kryptonLabel25;
        public DataGridViewSummary dv_car;
        public DataGridViewSummary dv_driver;
        private DataGridViewButtonColumn car_id;
        private DataGridViewTextBoxColumn car_code;
        private DataGridViewTextBoxColumn driver_name;
        private DataGridViewTextBoxColumn car_mobile;
        public KryptonTextBox txtcarid;
        private DataGridViewButtonColumn driver_id;
        private DataGridViewTextBoxColumn drivername;
        private DataGridViewTextBoxColumn drivermobile;
        private DataGridViewTextBoxColumn car_driver;
        private KryptonTextBox txtotherdfmoney;
        private KryptonLabel kryptonLabel10;
        private KryptonTextBox txtzxdfmoney;
        private KryptonLabel kryptonLabel2;
        private KryptonTextBox txtwxdfmoney;
        private KryptonLabel kryptonLabel19;
        private KryptonTextBox txtwxmonthmoney;
        private KryptonLabel kryptonLabel26;
        private KryptonTextBox txtwxmoney;
        private KryptonTextBox txtwxhfmoney;
        private KryptonLabel kryptonLabel27;
        private KryptonLabel kryptonLabel28;
        private KryptonTextBox txtwxxfmoney;
        private KryptonLabel kryptonLabel29;
        private KryptonLabel kryptonLabel30;
        private KryptonPanel kryptonPanel2;
        private MenuStrip menuStrip3;
        private ToolStripMenuItem tm_print;
        private ToolStripMenuItem tm_print1;
        private ToolStripMenuItem tm_print2;
        private Panel panel4;
        private KryptonRadioButton rbnetwork;
        private KryptonRadioButton rbfb;
        private KryptonLabel lbkdx;
        private KryptonTextBox txtwaynetworkid;
        private KryptonTextBox txtwaynetwork;
        private Button btn_selectnetworks;
        private KryptonLabel lbwaynetwork;
        private KryptonComboBox ddltonetwork;
        private KryptonComboBox ddlwxnetwork;
        private KryptonPanel kryptonPanel1;
        private KryptonTextBox txtcode;
        private KryptonDateTimePicker txttime;
        private KryptonLabel kryptonLabel39;
        private KryptonLabel kryptonLabel40;
        private KryptonCheckBox cbauto;
        public DataGridViewSummary dv_grid;
        private ToolStripMenuItem tm_sms;
        private KryptonCheckBox cbsms;
        private DataGridViewTextBoxColumn chitty_id;
        private DataGridViewTextBoxColumn chitty_code;
        private DataGridViewTextBoxColumn chitty_time;
        private DataGridViewTextBoxColumn fromnetwork_name;
        private DataGridViewTextBoxColumn toarea_name;
        private DataGridViewTextBoxColumn tonetwork_name;
        private DataGridViewTextBoxColumn corp_name;
        private DataGridViewTextBoxColumn chitty_mobile;
        private DataGridViewTextBoxColumn fromarea_name;
        private DataGridViewTextBoxColumn corp_name2;
        private DataGridViewTextBoxColumn chitty_mobile2;
        private DataGridViewTextBoxColumn chitty_add2;
        private DataGridViewTextBoxColumn pro_name;
        private DataGridViewTextBoxColumn pro_amount;
        private DataGridViewTextBoxColumn pro_weight;
        private DataGridViewTextBoxColumn pro_buck;
        private DataGridViewTextBoxColumn dhzz_name;
        private DataGridViewTextBoxColumn zzps_name;
        private DataGridViewTextBoxColumn qhd_name;
        private DataGridViewTextBoxColumn kp_name;
        private DataGridViewTextBoxColumn jj_name;
        private DataGridViewTextBoxColumn chitty_tranmoney;
        private DataGridViewTextBoxColumn chitty_qhmoney;
        private DataGridViewTextBoxColumn chitty_delivermoney;
        private DataGridViewTextBoxColumn chitty_zxmoney;
        private DataGridViewTextBoxColumn chitty_bzmoney;
        private DataGridViewTextBoxColumn chitty_insure;
        private DataGridViewTextBoxColumn chitty_insuremoney;
        private DataGridViewTextBoxColumn chitty_dsmoney;
        private DataGridViewTextBoxColumn chitty_dssxfmoney;
        private DataGridViewTextBoxColumn chitty_othermoney;
        private DataGridViewTextBoxColumn chitty_money;
        private DataGridViewTextBoxColumn billsort_name;
        private DataGridViewTextBoxColumn chitty_repaymoney;
        private DataGridViewTextBoxColumn chitty_pickmoney;
        private DataGridViewTextBoxColumn chitty_receiptmoney;
        private DataGridViewTextBoxColumn chitty_monthmoney;
        private DataGridViewTextBoxColumn man_name;
        private DataGridViewTextBoxColumn chitty_opername;
        private DataGridViewTextBoxColumn chitty_remark;
        private DataGridViewTextBoxColumn chitty_tonetwork;

        public StowageFrm(string code)
        {
            this.code = code;
            this.InitializeComponent();
            // With auto-generation off, dv_grid keeps only the designer columns plus the image
            // column added in CreateColumns, so the index-based visibility mapping in
            // getColumnsText2 lines up.
            this.dv_grid.AutoGenerateColumns = false;
        }

        private void StowageFrm_Load(object sender, EventArgs e)
        {
            // Rows[0] is read without a count check, so a missing p_sysset row with sys_id 1
            // throws during load.
            string sql = "select sys_stowagesms from p_sysset where sys_id=1";
            DataTable dt = con.getDT(sql);
            string cs_sms = dt.Rows[0][0].ToString();
            // The stored default only applies when the user's s_sms flag is "1"; otherwise the box
            // is disabled and keeps its designer checked state.
            if (Login.s_sms == "1")
            {
                this.cbsms.Enabled = true;
                if (cs_sms == "1")
                {
                    this.cbsms.Checked = true;
                }
                else
                {
                    this.cbsms.Checked = false;
                }
            }
            else
            {
                this.cbsms.Enabled = false;
            }
            // Printing needs an existing record, so a new form (empty code) starts with the print
            // menu disabled; checkrole can later disable it further but never re-enables it.
            if (code == "")
            {
                this.tm_print.Enabled = false;
            }
            else
            {
                this.tm_print.Enabled = true;
            }
            this.ddlmb.Width = 100;
            this.Controls.Add(this.ddlmb);
            // Index 1 places the combo right after the first existing menu item instead of at the
            // end.
            this.menuStrip3.Items.Insert(1, new ToolStripControlHost(this.ddlmb));
            this.Bandmb();
            // The handler is attached after Bandmb runs, so filling the combo does not raise
            // ddlmb_SelectedIndexChanged.
            this.ddlmb.SelectedIndexChanged += new EventHandler(this.ddlmb_SelectedIndexChanged);
            Bindfromnetwork();
            // Fills txtcode with a freshly generated code; for an existing record BandData later
            // replaces it with the stored s_code.
            getcode();
            // Must run before getColumnsText2 so the appended image column is counted in
            // dv_grid.Columns.Count there.
            CreateColumns();
            checkrole();//权限判断  
            Bandnetwork();
            Bandyxnetwork();
            getColumnsText2();
            BandData();
            BandItem();
        }

        //自定义表头
        public void getColumnsText2()
        {
            string sql = "select * from p_Column where co_sort='stowageitem' order by co_id";
            DataTable dt = con.getDT(sql);
            int rc = dt.Rows.Count;
            string s = "0";
            for (int i = 0; i < rc; i++)
            {
                s += dt.Rows[i]["co_yes"].ToString();
            }
            int dgcc = this.dv_grid.Columns.Count;
            for (int i = 0; i < dgcc - 2; i++)
            {
                if (s.Substring(i, 1) == "1")
                {
                    this.dv_grid.Columns[i].Visible = true;
                }
                else
                {
                    this.dv_grid.Columns[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// The image column is appended after the designer columns, so it is always last in dv_grid
        /// and is one of the two columns getColumnsText2 leaves alone.
        /// </summary>
        private void CreateColumns()
        {
            DataGridViewImageColumn img = new DataGridViewImageColumn();
            img.Width = 50;
            img.Image = global::TELRANIA.Properties.Resources.itemdel;
            img.Name = "item_del";
            img.HeaderText = "操作";
            this.dv_grid.Columns.Add(img);
        }

        //用户权限控制
        private void checkrole()
        {
            if (Login.s_stowageadd != "1" && code == "")
            {
                btn_save.Enabled = false;
                btn_saveprint.Enabled = false;
                btn_item.Enabled = false;
            }
            if (Login.s_stowageupdate != "1" && code != "")
            {
                btn_save.Enabled = false;
                btn_saveprint.Enabled = false;
                btn_item.Enabled = false;
            }
            if (Login.s_stowageexportprint != "1")
            {
                this.tm_print.Enabled = false;
                btn_saveprint.Enabled = false;
            }
        }

        //获单单据编码
        private string getcode()
        {
            string year, month, day;
            int lenybm, lenbm, prelen;
            // Columns are read by position below, so the order of this select list must match the
            // dt.Rows[0][n] indexes.
            string sql = "select sys_codeyear,sys_codemonth,sys_codeday,sys_codeljfh,sys_codelsws,sys_stowageqz from p_sysset where sys_id=1";
            DataTable dt = con.getDT(sql);
            string code12 = dt.Rows[0][0].ToString();
            if (code12 == "1")
            {
                year = DateTime.Now.Year.ToString();
            }
            else
            {
                year = "";
            }
            string code22 = dt.Rows[0][1].ToString();
            if (code22 == "1")
            {
                // The d2 format zero-pads, so month 3 becomes "03" and the date part has a fixed
                // width for the substring matching below.
                month = string.Format("{0:d2}", DateTime.Now.Month);
            }
            else
            {
                month = "";
            }
            string code32 = dt.Rows[0][2].ToString();
            if (code32 == "1")
            {
                day = string.Format("{0:d2}", DateTime.Now.Day);
            }
            else
            {
                day = "";
            }
            string ybm = year + month + day;
            lenybm = ybm.Length;
            string code42 = dt.Rows[0][3].ToString();
            string bm = code42;
            lenbm = bm.Length;
            // int.Parse throws if sys_codelsws is empty or not numeric.
            int code52 = int.Parse(dt.Rows[0][4].ToString());
            string code62 = dt.Rows[0][5].ToString();
            prelen = code62.Length;
            // Finds rows whose prefix, date part, separator and total length all match the current
            // layout, so codes from another day or format are not continued. Single quotes are
            // doubled in the prefix and separator literals. The newest row is chosen by s_id
            // descending, not by the highest sequence value.
            string getid = "select top 1 s_id,s_code from p_stowage where  left(s_code," + prelen + ")='" + code62.Replace("'", "''") + "' and '" + ybm + "'=substring(s_code," + prelen + "+1," + lenybm + ")  and '" + bm.Replace("'", "''") + "'=substring(s_code," + prelen + "+" + lenybm + "+1," + lenbm + ") and len(s_code)=" + prelen + "+" + lenybm + "+" + lenbm + "+" + code52 + " order by s_id desc";
            dt = con.getDT(getid);
            string cbm = "";
            string svbm = "0001";
            // The length check also covers a matching row whose s_code is empty, which falls
            // through to the first-code branch.
            if (dt.Rows.Count > 0 && dt.Rows[0]["s_code"].ToString().Length > 0)
            {
                cbm = dt.Rows[0]["s_code"].ToString();
                // Takes the last code52 characters as the sequence. With width 4, a latest code
                // ending in "0041" gives 41 + 1 = 42, padded to "0042". Convert.ToInt32 throws if
                // that tail is not numeric.
                svbm = Convert.ToString(Convert.ToInt32(cbm.Substring(cbm.Length - code52, code52)) + 1).PadLeft(code52, '0');
                cbm = code62 + ybm + bm + svbm;
            }
            else
            {
                // Pads the fixed part with zeros to one less than the full length and appends "1".
                // With prefix "A", no date parts, an empty separator and width 4, "A" is padded to
                // "A000" and becomes "A0001".
                cbm = Convert.ToString(code62 + ybm + bm).PadRight(prelen + lenybm + lenbm + code52 - 1, '0') + "1";
            }
            this.txtcode.Text = cbm;
            return cbm;
        }

        //加载数据
        private void BandData()
        {
            // Looks up the record by exact s_code, with quotes doubled and null treated as empty.
            // The subselects resolve the car id from the car code and the driver name from the
            // driver id for display.
            string sql = "select a.*,(select car_id from p_car where car_code=a.s_carcode) as car_id,(select driver_name from p_driver where driver_id=a.s_driver) as driver_name from p_stowage a where a.s_code='" + (code ?? "").Replace("'", "''") + "'";
            DataTable dt = con.getDT(sql);
            // When no row matches (a new record), the controls keep the generated code and their
            // designer defaults.
            if (dt.Rows.Count != 0)
            {
                // An existing record's code is locked so the lookup key cannot be edited.
                this.txtcode.Enabled = false;
                this.txtcode.Text = dt.Rows[0]["s_code"].ToString();
                // The stored time goes through ToString and Convert.ToDateTime, so parsing depends
                // on the current culture's date format.
                this.txttime.Value = Convert.ToDateTime(dt.Rows[0]["s_time"].ToString());
                // A sort value of "2" selects rbfb; any other value, including empty, selects
                // rbnetwork.
                if (dt.Rows[0]["s_sort"].ToString() == "2")
                {
                    this.rbfb.Checked = true;
                }
                else
                {
                    this.rbnetwork.Checked = true;
                }
                // Any exception while selecting the stored network falls back to no selection
                // rather than stopping the load; the same pattern is used for ddlfromnetwork and
                // ddlwxnetwork below.
                try
                {
                    this.ddltonetwork.SelectedValue = dt.Rows[0]["s_tonetwork"].ToString();
                }
                catch
                {
                    this.ddltonetwork.SelectedIndex = -1;
                }
                this.txtwaynetwork.Text = dt.Rows[0]["s_towaynetworkname"].ToString();//中转网点
                this.txtwaynetworkid.Text = dt.Rows[0]["s_towaynetwork"].ToString();//中转网点ID
                this.txtcarcode.Text = dt.Rows[0]["s_carcode"].ToString();//车辆
                this.txtcarid.Text = dt.Rows[0]["car_id"].ToString();//车辆编号
                this.txtdriver.Text = dt.Rows[0]["driver_name"].ToString();//司机
                this.txtdriverid.Text = dt.Rows[0]["s_driver"].ToString();//司机编号
                this.txtmobile.Text = dt.Rows[0]["s_mobile"].ToString();//司机手机号
                this.txtmoney.Text = dt.Rows[0]["s_money"].ToString();//合计
                this.txtxfmoney.Text = dt.Rows[0]["s_xfmoney"].ToString();//现付
                this.txtdfmoney.Text = dt.Rows[0]["s_dfmoney"].ToString();//签收付
                this.txthfmoney.Text = dt.Rows[0]["s_hfmoney"].ToString();//回付
                this.txtmonthmoney.Text = dt.Rows[0]["s_monthmoney"].ToString();//签回付
                try {
                    this.ddlfromnetwork.SelectedValue = dt.Rows[0]["s_fromnetwork"].ToString();
                }
                catch {
                    this.ddlfromnetwork.SelectedIndex = -1;
              
                } 
                this.txtoper.Text = dt.Rows[0]["s_oper"].ToString();
                this.txtremark.Text = dt.Rows[0]["s_remark"].ToString();//备注
                this.txtzxname.Text = dt.Rows[0]["s_zxname"].ToString();//租线-名称
                this.txtzxmoney.Text = dt.Rows[0]["s_zxmoney"].ToString();//租线-合计
                this.txtzxxfmoney.Text = dt.Rows[0]["s_zxxfmoney"].ToString();//租线-现付
                this.txtzxdfmoney.Text = dt.Rows[0]["s_zxdfmoney"].ToString();//租线-签收付
                this.txtzxhfmoney.Text = dt.Rows[0]["s_zxhfmoney"].ToString();//租线-回付
                this.txtzxmonthmoney.Text = dt.Rows[0]["s_zxmonthmoney"].ToString();//租线-签回付
                try {
                    this.ddlwxnetwork.SelectedValue = dt.Rows[0]["s_wxnetwork"].ToString();
                }
                catch {
                    this.ddlwxnetwork.SelectedIndex = -1;
                
                }
                this.txtwxmoney.Text = dt.Rows[0]["s_wxmoney"].ToString();//外协-合计
                this.txtwxxfmoney.Text = dt.Rows[0]["s_wxxfmoney"].ToString();//外协-现付
                this.txtwxdfmoney.Text = dt.Rows[0]["s_wxdfmoney"].ToString();//外协-签收付
                this.txtwxhfmoney.Text = dt.Rows[0]["s_wxhfmoney"].ToString();//外协-回付
                this.txtwxmonthmoney.Text = dt.Rows[0]["s_wxmonthmoney"].ToString();//外协-签回付
                this.txtothermoney.Text = dt.Rows[0]["s_othermoney"].ToString();//其他-合计
                this.txtotherxfmoney.Text = dt.Rows[0]["s_otherxfmoney"].ToString();//其他-现付
                this.txtotherdfmoney.Text = dt.Rows[0]["s_otherdfmoney"].ToString();//其他-签收付
                this.txtotherhfmoney.Text = dt.Rows[0]["s_otherhfmoney"].ToString();//其他-回付
                this.txtothermonthmoney.Text = dt.Rows[0]["s_othermonthmoney"].ToString();//其他-签回付
                // For an existing record the car grid is hidden and cbauto is disabled.
                this.dv_car.Visible = false;
                this.cbauto.Enabled = false;
            }
            // Runs for new and existing records alike, so the s_oper value loaded into txtoper
            // above is replaced by the current login name.
            txtoper.Text = Login.MainUname;
        }


       
    }
}
