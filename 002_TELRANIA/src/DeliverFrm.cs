/*
 * A Windows form that creates or edits one record in p_deliver, keyed by d_code, together with the
 * p_chitty rows linked to it through p_deliveritem. The code passed to the constructor drives
 * everything. An empty string is treated as a new record when permissions are checked, while any
 * other value is loaded into the header fields by BandData and into the grid by BandItem. getcode
 * builds the next free number from the formatting settings in p_sysset. The save buttons hand the
 * work to a background thread through small parameterless wrappers. All database reads go through
 * the shared DataBaseConn instance, which returns DataTables.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Data.OleDb;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using System.Xml.XPath;
using System.Threading;
using TELRANIA.API;

namespace TELRANIA
{
    public partial class DeliverFrm : Form
    {
        private DataSet ds1;
        private DataSet ds2;
        private DataSet ds3;
        private DataSet ds4;
        public event EventHandler refreshData;
        protected OleDbConnection objConn;
        public DataGridViewTextBoxEditingControl dgvTxt;
        private int id = 0;
        private ProMgr cm = new ProMgr();
        private string network;
        private KryptonComboBox ddlmb = new KryptonComboBox();
        public string ids;
        public string sql;
        public string strsql;
        public string sql1;
        public string sql2;
        public string sql3;
        public string sql4;
        public string sql5;
        public string sql6;
        public string sql7;
        public string sql8;
        public string sql9;
        public string sqlzx4;
        public string sqlzx5;
        public string sqlzx6;
        public string sqlother4;
        public string sqlother5;
        public string sqlother6;
        string receipt, service, amounts, weights, bucks, code;
        /// <summary>
        /// Shared by getcode, BandData and BandItem; each sends a SQL string through getDT and
        /// reads the returned DataTable.
        /// </summary>
        DataBaseConn con = new DataBaseConn();//实例化连接
        DataQuery dp = new DataQuery();

        /// <summary>
        /// The code is stored before InitializeComponent, so it is already set for any handler the
        /// designer wires up. Null is tolerated by the two loaders, which turn it into "", but
        /// checkrole compares it against "" and so treats null as an existing record.
        /// </summary>
        public DeliverFrm(string code)
        {
            this.code = code;
            InitializeComponent();
        }

        private System.Drawing.Point startPosition;

        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private ProgressBar progressBar1;
        private PictureBox pictureBox1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tm_view;
        private Panel panel2;
        private KryptonTextBox txtmobile;
        public KryptonTextBox txtdriver;
        public KryptonTextBox txtcarcode;
        private KryptonLabel kryptonLabel12;
        private KryptonLabel kryptonLabel9;
        private KryptonTextBox txtids;
        private KryptonTextBox txtids2;
        private KryptonTextBox txtids3;
        private Button btn_viewcar;
        private KryptonLabel kryptonLabel33;
        private KryptonLabel kryptonLabel32;
        private Button btn_item;
        private Button btn_viewdriver;
        public KryptonTextBox txtdriverid;
        public KryptonTextBox txtcarid;
        private KryptonCheckBox cbsm;
        public KryptonTextBox txtitemcode;
        private Panel panel3;
        private KryptonTextBox txtothermonthmoney;
        private KryptonLabel kryptonLabel24;
        private KryptonTextBox txtzxmonthmoney;
        private KryptonLabel kryptonLabel23;
        private KryptonLabel kryptonLabel22;
        private KryptonTextBox txtmonthmoney;
        private KryptonLabel kryptonLabel20;
        private KryptonTextBox txthfmoney;
        private KryptonLabel kryptonLabel11;
        private KryptonTextBox txtzxname;
        private KryptonTextBox txtxfmoney;
        private KryptonTextBox txtmoney;
        private KryptonTextBox txtzxmoney;
        private KryptonLabel kryptonLabel6;
        private KryptonTextBox txtotherhfmoney;
        private KryptonLabel kryptonLabel17;
        private KryptonLabel kryptonLabel5;
        private KryptonTextBox txtotherxfmoney;
        private KryptonLabel kryptonLabel18;
        private KryptonTextBox txtothermoney;
        private KryptonLabel kryptonLabel19;
        private KryptonTextBox txtzxhfmoney;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel kryptonLabel8;
        private KryptonTextBox txtzxxfmoney;
        private KryptonLabel kryptonLabel4;
        private KryptonLabel kryptonLabel15;
        private KryptonComboBox ddlnetwork;
        private KryptonTextBox txtoper;
        private KryptonLabel kryptonLabel25;
        private KryptonLabel kryptonLabel21;
        private KryptonTextBox txtremark;
        private KryptonLabel kryptonLabel14;
        private MenuStrip menuStrip3;
        private ToolStripMenuItem tm_print;
        private ToolStripMenuItem tm_print1;
        private ToolStripMenuItem tm_print2;
        private KryptonPanel kryptonPanel2;
        private KryptonButton btn_saveprint;
        private KryptonButton btn_exit;
        private KryptonButton btn_save;
        public DataGridViewSummary dv_car;
        private DataGridViewButtonColumn car_id;
        private DataGridViewTextBoxColumn car_code;
        private DataGridViewTextBoxColumn driver_name;
        private DataGridViewTextBoxColumn car_mobile;
        public DataGridViewSummary dv_driver;
        private DataGridViewButtonColumn driver_id;
        private DataGridViewTextBoxColumn drivername;
        private DataGridViewTextBoxColumn drivermobile;
        private DataGridViewTextBoxColumn car_driver;
        private KryptonPanel kryptonPanel1;
        private KryptonTextBox txtcode;
        private KryptonDateTimePicker txttime;
        private KryptonLabel kryptonLabel39;
        private KryptonLabel kryptonLabel40;
        private KryptonCheckBox cbauto;
        public DataGridViewSummary dv_grid;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem sm_del;
        private ToolStripMenuItem sm_delall;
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

        /// <summary>
        /// getcode, BandData and BandItem each declare a local dt that hides this field, so none of
        /// them reads or writes it.
        /// </summary>
        private System.Data.DataTable dt1 = new DataTable();
        private System.Data.DataTable dt = new DataTable();

        //角色权限
        private void checkrole()
        {
            // The three checks are independent, and each one can only disable controls, never
            // enable them. The add permission applies only when code is empty, and the update
            // permission only when it is not. For example, a user with s_deliveradd "1" and
            // s_deliverexportprint "0" who opens a new record keeps save and item enabled but
            // loses both printing controls.
            if (Login.s_deliveradd != "1" && code == "")
            { btn_save.Enabled = false; btn_saveprint.Enabled = false; btn_item.Enabled = false; }
            if (Login.s_deliverupdate != "1" && code != "")
            { btn_save.Enabled = false; btn_saveprint.Enabled = false; btn_item.Enabled = false; }
            if (Login.s_deliverexportprint != "1")
            { tm_print.Enabled = false; btn_saveprint.Enabled = false; }
        }

        //取得单号
        private string getcode()
        {
            // Reads the single settings row with sys_id=1 by column position: year flag, month
            // flag, day flag, separator text, serial width and prefix. Rows[0] throws if that row
            // does not exist.
            string sql = "select sys_codeyear,sys_codemonth,sys_codeday,sys_codeljfh,sys_codelsws,sys_deliverqz from p_sysset where sys_id=1";
            System.Data.DataTable dt = con.getDT(sql);
            string sys_codeyear = dt.Rows[0][0].ToString(); string year;
            // Each date part is included only when its flag is exactly "1"; month and day are
            // zero-padded to two digits by the d2 format.
            if (sys_codeyear == "1") { year = DateTime.Now.Year.ToString(); } else { year = ""; }
            string sys_codemonth = dt.Rows[0][1].ToString(); string month;
            if (sys_codemonth == "1") { month = string.Format("{0:d2}", DateTime.Now.Month); } else { month = ""; }
            string sys_codeday = dt.Rows[0][2].ToString(); string day;
            if (sys_codeday == "1") { day = string.Format("{0:d2}", DateTime.Now.Day); } else { day = ""; }
            // ymd is 8 characters when all three flags are on (4+2+2) and empty when all are off;
            // its length is used below to locate the serial part.
            string ymd = year + month + day;
            int ymdlen = ymd.Length;
            string sys_codeljfh = dt.Rows[0][3].ToString();
            int sys_codeljfhlen = sys_codeljfh.Length;
            // int.Parse throws a FormatException if the stored serial width is blank or not a
            // whole number.
            int sys_codelsws = int.Parse(dt.Rows[0][4].ToString());
            string sys_codeqz = dt.Rows[0][5].ToString();
            int sys_codeqzlen = sys_codeqz.Length;

            // Finds the newest p_deliver row, by highest d_id, whose code is laid out as prefix,
            // then today's date part, then separator, and whose total length equals the sum of
            // those lengths plus the serial width. The +1 terms are needed because SQL substring
            // positions start at 1.
            string sql2 = "select top 1 d_id,d_code from p_deliver where " +
                "left(d_code," + sys_codeqzlen + ")='" + sys_codeqz + "' and " +
                "'" + ymd + "'=substring(d_code," + sys_codeqzlen + "+1," + ymdlen + ") " +
                " and '" + sys_codeljfh + "'=substring(d_code," + sys_codeqzlen + "+" + ymdlen + "+1," + sys_codeljfhlen + ") " +
                " and len(d_code)=" + sys_codeqzlen + "+" + ymdlen + "+" + sys_codeljfhlen + "+" + sys_codelsws + " order by d_id desc";
            dt = con.getDT(sql2);

            string codes = "";
            string codes2 = "0001";
            // When a matching code exists, its last sys_codelsws characters are parsed,
            // incremented and left-padded. For example, with prefix "PS", no date parts, separator
            // "-" and width 4, "PS-0041" yields "0042" and the result "PS-0042". Convert.ToInt32
            // throws if those characters are not digits. PadLeft never truncates, so "9999"
            // becomes "10000" and the code comes out one character longer than the configured
            // layout.
            if (dt.Rows.Count > 0 && dt.Rows[0]["d_code"].ToString().Length > 0)
            {
                codes = dt.Rows[0]["d_code"].ToString();
                codes2 = Convert.ToString(Convert.ToInt32(codes.Substring(codes.Length - sys_codelsws, sys_codelsws)) + 1).PadLeft(sys_codelsws, '0');
                codes = sys_codeqz + ymd + sys_codeljfh + codes2;
            }
            else
            {
                // With no match, the prefix, date and separator are padded with zeros to one short
                // of the full length and "1" is appended. With the same settings, "PS-" is padded
                // to 6 characters as "PS-000", giving "PS-0001".
                codes = Convert.ToString(sys_codeqz + ymd + sys_codeljfh).PadRight(sys_codeqzlen + ymdlen + sys_codeljfhlen + sys_codelsws - 1, '0') + "1";
            }
            // The new number is written to txtcode as well as returned, so callers can use either.
            this.txtcode.Text = codes;
            return codes;
        }

        // 数据绑定
        private void BandData()
        {
            // Loads the record whose d_code equals code, with single quotes doubled. Two
            // subqueries add the car_id whose car_code matches d_carcode and the driver_name for
            // d_driver. When nothing matches, every field keeps its designer value except the
            // operator name set at the end.
            string sql = "select a.*,(select car_id from p_car where car_code=a.d_carcode) as car_id,(select driver_name from p_driver where driver_id=a.d_driver) as driver_name from p_deliver a where a.d_code='" + (code ?? "").Replace("'", "''") + "'";
            System.Data.DataTable dt = con.getDT(sql);
            if (dt.Rows.Count != 0)
            {
                // An existing manifest's number cannot be edited, because it is the key used to
                // load it and its waybills; nor can 自动 draw a new one.
                this.txtcode.Enabled = false;
                this.cbauto.Enabled = false;
                this.txtcode.Text = dt.Rows[0]["d_code"].ToString();
                // The value is converted from its string form, so a null d_time becomes "" and
                // Convert.ToDateTime throws.
                this.txttime.Value = Convert.ToDateTime(dt.Rows[0]["d_time"].ToString());
                this.txtcarcode.Text = dt.Rows[0]["d_carcode"].ToString();
                this.txtcarid.Text = dt.Rows[0]["car_id"].ToString();
                this.txtdriver.Text = dt.Rows[0]["driver_name"].ToString();
                this.txtdriverid.Text = dt.Rows[0]["d_driver"].ToString();
                this.txtmobile.Text = dt.Rows[0]["d_mobile"].ToString();
                this.txtmoney.Text = dt.Rows[0]["d_money"].ToString();
                this.txtxfmoney.Text = dt.Rows[0]["d_xfmoney"].ToString();
                this.txthfmoney.Text = dt.Rows[0]["d_hfmoney"].ToString();
                this.txtmonthmoney.Text = dt.Rows[0]["d_monthmoney"].ToString();
                // Any exception raised by assigning the stored network value leaves the combo with
                // no selection instead of stopping the load.
                try
                {
                    this.ddlnetwork.SelectedValue = dt.Rows[0]["d_network"].ToString();
                }
                catch
                {
                    this.ddlnetwork.SelectedIndex = -1;
                }
                this.txtoper.Text = dt.Rows[0]["d_oper"].ToString();
                this.txtremark.Text = dt.Rows[0]["d_remark"].ToString();
                this.txtzxname.Text = dt.Rows[0]["d_zxname"].ToString();
                this.txtzxmoney.Text = dt.Rows[0]["d_zxmoney"].ToString();
                this.txtzxxfmoney.Text = dt.Rows[0]["d_zxxfmoney"].ToString();
                this.txtzxhfmoney.Text = dt.Rows[0]["d_zxhfmoney"].ToString();
                this.txtzxmonthmoney.Text = dt.Rows[0]["d_zxmonthmoney"].ToString();
                this.txtothermoney.Text = dt.Rows[0]["d_othermoney"].ToString();
                this.txtotherxfmoney.Text = dt.Rows[0]["d_otherxfmoney"].ToString();
                this.txtotherhfmoney.Text = dt.Rows[0]["d_otherhfmoney"].ToString();
                this.txtothermonthmoney.Text = dt.Rows[0]["d_othermonthmoney"].ToString();
                // Because this line can set tm_print.Enabled back to true, checkrole must run
                // after BandData for the print permission to stay in force.
                if (dt.Rows[0]["d_code"].ToString() == "") { tm_print.Enabled = false; } else { tm_print.Enabled = true; }
            }

            // Runs whether or not a record was found, so the d_oper value loaded above is always
            // replaced by the logged-in user's name.
            this.txtoper.Text = Login.MainUname;
        }

        // 运输单数据绑定
        private void BandItem()
        {
            // Returns one row per p_deliveritem entry whose item_code is code, ordered by item_id.
            // Each row carries its p_chitty fields and display labels built by CASE: value 2 maps
            // to the first label and anything else to the second, and billsort values 1 to 4 each
            // get a label with a catch-all for others. Joining p_chittyitem multiplies the rows,
            // and the long GROUP BY folds them back to one per deliver item. pro_amount,
            // pro_weight and pro_buck sum the item columns as decimal(18,2), with nulls counted as
            // 0, and come back as "" unless the sum is above zero.
            string sql = "select a.*,b.*,(Case b.chitty_jj When 2 Then '派送上门'  Else '客户自提' End )AS jj_name,(Case b.chitty_dhzz When 2 Then '是'  Else '否' End )AS dhzz_name,(Case b.chitty_zzps When 2 Then '是'  Else '否' End )AS zzps_name,(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=b.chitty_fromnetwork)as fromnetwork_name,(select provincename from p_province where provinceid=b.chitty_province)+(select cityname from p_city where cityid=b.chitty_city)+(select areaname from p_area where areaid=b.chitty_area) as toarea_name,(select provincename from p_province where provinceid=b.chitty_province2)+(select cityname from p_city where cityid=b.chitty_city2)+(select areaname from p_area where areaid=b.chitty_area2)+b.chitty_add as fromarea_name,(select network_name from p_network where network_id=b.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=b.chitty_man)as man_name,(select corp_name from p_corp where corp_id=b.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=b.chitty_corp2)as corp_name2,(select top 1 item_name = dbo.f_str(b.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_buck   from p_deliveritem a left join p_chitty b on b.chitty_code=a.item_chitty left join p_chittyitem c on b.chitty_code=c.item_chitty where 1=1 and a.item_code='" + (code ?? "").Replace("'", "''") + "'  group by b.chitty_id,b.chitty_code,b.chitty_time,b.chitty_fromnetwork,b.chitty_province,b.chitty_city,b.chitty_area,b.chitty_tonetwork,b.chitty_corp,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_dhzz,b.chitty_zzps,b.chitty_zzwb,b.chitty_kp,b.chitty_qhd,b.chitty_tranmoney,b.chitty_qhmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_zxmoney,b.chitty_bzmoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_man,b.chitty_opername,b.chitty_state,b.chitty_currentnetwork,b.chitty_currentstate,b.chitty_bgfmoney,chitty_beginnetwork,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_signstate,b.chitty_signtime,b.chitty_jj,b.chitty_signman,b.chitty_signds,b.chitty_signcard,b.chitty_signbillsort,b.chitty_signbank,b.chitty_signremark,b.chitty_signoper,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptman,b.chitty_path,b.chitty_receiptreturnsort,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptreturntime,b.chitty_receiptreturnman,b.chitty_receiptreturnmoney,b.chitty_deliverstate,b.chitty_receiptreturnnetwork,b.chitty_receiptysman,b.chitty_receiptystime,b.chitty_receiptfcman,b.chitty_receiptfctime,b.chitty_province2,b.chitty_city2,b.chitty_area2,a.item_id,a.item_chitty,a.item_code order by a.item_id asc";
            // A local table; the field of the same name is not touched.
            System.Data.DataTable dt = con.getDT(sql);

            // The count is read once before the loop because Rows.Count shrinks with each removal.
            // Always removing index 0 empties the grid; for example, 3 rows means 3 removals of
            // the first row.
            int dvrow1 = this.dv_grid.Rows.Count;// 清空datagrid
            for (int i = 0; i < dvrow1; i++) { this.dv_grid.Rows.RemoveAt(0); }

            if (dt.Rows.Count > 0)
            {
                // Grid row i matches table row i only because the grid was just cleared, so each
                // Rows.Add places the new row at index i.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    this.dv_grid.Rows.Add();
                    this.dv_grid.Rows[i].Cells["chitty_id"].Value = dt.Rows[i]["chitty_id"];
                    this.dv_grid.Rows[i].Cells["chitty_code"].Value = dt.Rows[i]["chitty_code"];
                    this.dv_grid.Rows[i].Cells["chitty_time"].Value = dt.Rows[i]["chitty_time"];
                    this.dv_grid.Rows[i].Cells["fromnetwork_name"].Value = dt.Rows[i]["fromnetwork_name"];
                    this.dv_grid.Rows[i].Cells["toarea_name"].Value = dt.Rows[i]["toarea_name"];
                    this.dv_grid.Rows[i].Cells["tonetwork_name"].Value = dt.Rows[i]["tonetwork_name"];
                    this.dv_grid.Rows[i].Cells["corp_name"].Value = dt.Rows[i]["corp_name"];
                    this.dv_grid.Rows[i].Cells["chitty_mobile"].Value = dt.Rows[i]["chitty_mobile"];
                    this.dv_grid.Rows[i].Cells["fromarea_name"].Value = dt.Rows[i]["fromarea_name"];
                    this.dv_grid.Rows[i].Cells["corp_name2"].Value = dt.Rows[i]["corp_name2"];
                    this.dv_grid.Rows[i].Cells["chitty_mobile2"].Value = dt.Rows[i]["chitty_mobile2"];
                    this.dv_grid.Rows[i].Cells["chitty_add2"].Value = dt.Rows[i]["chitty_add2"];

                    // These are the aggregated product strings from the query; the cells are blank
                    // when a waybill's summed amount, weight or buck is zero.
                    this.dv_grid.Rows[i].Cells["pro_name"].Value = dt.Rows[i]["pro_name"];
                    this.dv_grid.Rows[i].Cells["pro_amount"].Value = dt.Rows[i]["pro_amount"];
                    this.dv_grid.Rows[i].Cells["pro_weight"].Value = dt.Rows[i]["pro_weight"];
                    this.dv_grid.Rows[i].Cells["pro_buck"].Value = dt.Rows[i]["pro_buck"];

                    // These cells show the CASE labels rather than the raw flag numbers, so code
                    // that reads them back gets text, not values.
                    this.dv_grid.Rows[i].Cells["dhzz_name"].Value = dt.Rows[i]["dhzz_name"];
                    this.dv_grid.Rows[i].Cells["zzps_name"].Value = dt.Rows[i]["zzps_name"];
                    this.dv_grid.Rows[i].Cells["qhd_name"].Value = dt.Rows[i]["qhd_name"];
                    this.dv_grid.Rows[i].Cells["kp_name"].Value = dt.Rows[i]["kp_name"];
                    this.dv_grid.Rows[i].Cells["jj_name"].Value = dt.Rows[i]["jj_name"];
                    this.dv_grid.Rows[i].Cells["chitty_tranmoney"].Value = dt.Rows[i]["chitty_tranmoney"];
                    this.dv_grid.Rows[i].Cells["chitty_qhmoney"].Value = dt.Rows[i]["chitty_qhmoney"];
                    this.dv_grid.Rows[i].Cells["chitty_delivermoney"].Value = dt.Rows[i]["chitty_delivermoney"];
                    this.dv_grid.Rows[i].Cells["chitty_zxmoney"].Value = dt.Rows[i]["chitty_zxmoney"];
                    this.dv_grid.Rows[i].Cells["chitty_bzmoney"].Value = dt.Rows[i]["chitty_bzmoney"];
                    this.dv_grid.Rows[i].Cells["chitty_insure"].Value = dt.Rows[i]["chitty_insure"];
                    this.dv_grid.Rows[i].Cells["chitty_insuremoney"].Value = dt.Rows[i]["chitty_insuremoney"];
                    this.dv_grid.Rows[i].Cells["chitty_dsmoney"].Value = dt.Rows[i]["chitty_dsmoney"];
                    this.dv_grid.Rows[i].Cells["chitty_dssxfmoney"].Value = dt.Rows[i]["chitty_dssxfmoney"];
                    this.dv_grid.Rows[i].Cells["chitty_othermoney"].Value = dt.Rows[i]["chitty_othermoney"];
                    this.dv_grid.Rows[i].Cells["chitty_money"].Value = dt.Rows[i]["chitty_money"];
                    // Payment type label derived from chitty_billsort in the query.
                    this.dv_grid.Rows[i].Cells["billsort_name"].Value = dt.Rows[i]["billsort_name"];
                    this.dv_grid.Rows[i].Cells["chitty_repaymoney"].Value = dt.Rows[i]["chitty_repaymoney"];
                    this.dv_grid.Rows[i].Cells["chitty_pickmoney"].Value = dt.Rows[i]["chitty_pickmoney"];
                    this.dv_grid.Rows[i].Cells["chitty_receiptmoney"].Value = dt.Rows[i]["chitty_receiptmoney"];
                    this.dv_grid.Rows[i].Cells["chitty_monthmoney"].Value = dt.Rows[i]["chitty_monthmoney"];


                    this.dv_grid.Rows[i].Cells["man_name"].Value = dt.Rows[i]["man_name"];
                    this.dv_grid.Rows[i].Cells["chitty_opername"].Value = dt.Rows[i]["chitty_opername"];
                    this.dv_grid.Rows[i].Cells["chitty_remark"].Value = dt.Rows[i]["chitty_remark"];
                }
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Saving runs off the UI thread. IsBackground means the thread is ended when the
            // application's foreground threads finish, even if save has not completed.
            Thread btnokThread = new Thread(btnok);
            btnokThread.IsBackground = true;
            btnokThread.Start();
        }

        /// <summary>
        /// Parameterless wrapper so save can be passed as a ThreadStart.
        /// </summary>
        private void btnok() { save(); }

        /// <summary>
        /// Same kind of wrapper for saveprint, usable as a ThreadStart.
        /// </summary>
        private void btnokprint() { saveprint(); }
    }
}
