/*
 * Edits one record from p_zzys together with its item lines from p_zzysitem, each joined to its
 * p_chitty row. On load the form hosts the ddlmb combo in the menu strip and applies the user's
 * rights. It then proposes the next record code, sets which grid columns show, adds a delete
 * column and fills the network list. Last, it loads the header fields and item rows for the code
 * passed to the constructor and totals the item amounts into txtmoney. Saving runs on a background
 * thread through btnok.
 */
namespace TELRANIA
{
    using ComponentFactory.Krypton.Toolkit;
    using TELRANIA.API;
    using TELRANIA.Properties;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public partial class ZzysFrm : Form
    {
        /// <summary>
        /// Tables created empty in the constructor and kept for the form's lifetime.
        /// </summary>
        private DataTable dt;
        private DataTable dt1;
        /// <summary>
        /// Combo built in code rather than by the designer; ZzysFrm_Load places it into menuStrip3.
        /// </summary>
        private KryptonComboBox ddlmb;
        private ProMgr cm;
        private DataBaseConn con;
        private DataQuery dp;

        /// <summary>
        /// Custom accessors that change the backing delegate bt without a lock.
        /// </summary>
        public event EventHandler refreshData
        {
            add
            {
                // Lock-free add: combine from a snapshot and publish only if bt still equals that
                // snapshot; otherwise retry with the value another thread stored, so no concurrent
                // subscription is lost.
                var comparand = bt;
                while (true)
                {
                    var previous = comparand;
                    var value2 = (EventHandler) Delegate.Combine(previous, value);
                    comparand = Interlocked.CompareExchange(ref bt, value2, previous);
                    if (ReferenceEquals(comparand, previous))
                    {
                        break;
                    }
                }
            }
            remove
            {
                // Same compare-and-swap loop as add, using Delegate.Remove; removing a handler
                // that was never added leaves bt unchanged.
                var comparand = bt;
                while (true)
                {
                    var previous = comparand;
                    var value2 = (EventHandler) Delegate.Remove(previous, value);
                    comparand = Interlocked.CompareExchange(ref bt, value2, previous);
                    if (ReferenceEquals(comparand, previous))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// An empty code means a new record; checkrole, BandData and BandItem all branch on or
        /// query by it.
        /// </summary>
        public ZzysFrm(string code)
        {
            this.dt = new DataTable();
            this.dt1 = new DataTable();
            this.ddlmb = new KryptonComboBox();
            this.cm = new ProMgr();
            this.con = new DataBaseConn();
            this.dp = new DataQuery();
            this.code = code;
            // Helper objects are created before InitializeComponent, so they already exist when
            // the form is built.
            this.InitializeComponent();
        }

        private void ZzysFrm_Load(object sender, EventArgs e)
        {
            // The combo is given a width and added to Controls before it is wrapped in a
            // ToolStripControlHost at index 1 of menuStrip3.
            this.ddlmb.Width = 100;
            base.Controls.Add(this.ddlmb);
            this.menuStrip3.Items.Insert(1, new ToolStripControlHost(this.ddlmb));
            this.Bandmb();
            // The handler is attached after Bandmb, so selection changes raised while Bandmb runs
            // do not reach it.
            this.ddlmb.SelectedIndexChanged += new EventHandler(this.ddlmb_SelectedIndexChanged);
            this.checkrole();
            // The generated code fills txtcode first; BandData then overwrites it when an existing
            // record is found.
            this.getcode();
            // This must run before CreateColumns: its visibility loop covers every column but the
            // last, and the delete column does not exist yet at this point.
            this.getColumnsText2();
            this.CreateColumns();
            this.Bindzcorp();
            this.Bindfromnetwork();
            this.BandData();
            this.BandItem();
        }

        /// <summary>
        /// Builds a flag string with "0" followed by each co_yes value of the zzysitem rows in
        /// co_id order. Character i then sets the visibility of grid column i. Because of the
        /// leading "0", column 0 is always hidden.
        /// </summary>
        public void getColumnsText2()
        {
            DataTable table3 =
                this.con.getDT(
                    "select * from p_Column where co_sort='zzysitem' order by co_id");
            int count = table3.Rows.Count;
            string str = "0";
            for (int j = 0; j < count; j++)
            {
                // Each co_yes value is appended as text, so each is expected to be a single "1" or
                // other character for the positions to line up.
                str = str + table3.Rows[j]["co_yes"];
            }
            int num4 = this.dv_grid.Columns.Count;
            // The last column is skipped. For example, 5 columns and flags "01101" show columns 1
            // and 2 and hide 0 and 3; column 4 is untouched. The string must have at least as many
            // characters as columns checked, or Substring throws.
            num4--;
            for (int i = 0; i < num4; i++)
            {
                if (str.Substring(i, 1) == "1")
                {
                    this.dv_grid.Columns[i].Visible = true;
                }
                else
                {
                    this.dv_grid.Columns[i].Visible = false;
                }
            }
        }

        private void Bindfromnetwork()
        {
            // A value of "2" lists every network; any other value lists only the user's own
            // network, with quotes doubled for the SQL literal.
            if (Login.Mainallnetwork == "2")
            {
                this.strsql = "select network_id,network_name from p_network";
            }
            else
            {
                this.strsql = "select * from p_network where network_id='" + (Login.Mainnetwork ?? "").Replace("'", "''") + "'";
            }
            DataSet set = this.con.getDS2(this.strsql, "network");
            DataRow row = set.Tables["network"].NewRow();
            row["network_id"] = "0";
            row["network_name"] = "新增...";
            // Display and value members are set before DataSource so binding uses them from the
            // start.
            this.ddlfromnetwork.DisplayMember = "network_name";
            this.ddlfromnetwork.ValueMember = "network_id";
            this.ddlfromnetwork.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.ddlfromnetwork.DataSource = set.Tables["network"];
            // Preselects the user's own network; BandData may replace this with the stored
            // record's network.
            this.ddlfromnetwork.SelectedValue = Login.Mainnetwork;
        }

        /// <summary>
        /// Appends an image column named item_del showing the itemdel resource under the header
        /// "操作".
        /// </summary>
        private void CreateColumns()
        {
            DataGridViewImageColumn column = new DataGridViewImageColumn();
            column.Width = 50;
            column.Image = Resources.itemdel;
            column.Name = "item_del";
            column.HeaderText = "操作";
            this.dv_grid.Columns.Add(column);
        }

        /// <summary>
        /// The three checks are independent and only ever disable controls; nothing here re-enables
        /// them. The add right applies to a new record, the update right to an existing one, and
        /// the export/print right to printing.
        /// </summary>
        private void checkrole()
        {
            if ((Login.s_zzysadd != "1") && (this.code == ""))
            {
                this.btn_save.Enabled = false;
                this.btn_saveprint.Enabled = false;
                this.btn_item.Enabled = false;
            }
            if ((Login.s_zzysupdate != "1") && (this.code != ""))
            {
                this.btn_save.Enabled = false;
                this.btn_saveprint.Enabled = false;
                this.btn_item.Enabled = false;
            }
            if (Login.s_zzysexportprint != "1")
            {
                this.tm_print.Enabled = false;
                this.btn_saveprint.Enabled = false;
            }
        }

        /// <summary>
        /// Proposes the next record code as prefix + date part + separator + zero-padded serial,
        /// using settings in p_sysset row 1. The date part joins the year, two-digit month and
        /// two-digit day, each only when its flag is "1". The serial width comes from sys_codelsws.
        /// </summary>
        private string getcode()
        {
            int num2;
            int num3;
            int num4;
            int num5;
            string str2;
            string str3;
            string str4;
            string str5;
            string str6;
            DataTable table = this.con.getDT("select sys_codeyear,sys_codemonth,sys_codeday,sys_codeljfh,sys_codelsws,sys_zzysqz from p_sysset where sys_id=1");
            if (table.Rows[0][0].ToString() == "1")
            {
                DateTime now = DateTime.Now;
                int year = now.Year;
                str2 = year.ToString();
            }
            else
            {
                str2 = "";
            }
            if (table.Rows[0][1].ToString() == "1")
            {
                string format = "{0:d2}";
                DateTime time2 = DateTime.Now;
                str3 = string.Format(format, time2.Month);
            }
            else
            {
                str3 = "";
            }
            if (table.Rows[0][2].ToString() == "1")
            {
                string format = "{0:d2}";
                DateTime time3 = DateTime.Now;
                str4 = string.Format(format, time3.Day);
            }
            else
            {
                str4 = "";
            }
            string str7 = str2 + str3 + str4;
            num2 = str7.Length;
            string ztr_ljfh = table.Rows[0][3].ToString();
            num3 = ztr_ljfh.Length;
            // Serial width; int.Parse throws if the setting is empty or not numeric.
            num4 = int.Parse(table.Rows[0][4].ToString());
            string str8 = table.Rows[0][5].ToString();
            num5 = str8.Length;
            // Finds the newest code, by highest z_id, that starts with the prefix, then the same
            // date part, then the separator, and has exactly the total length. Codes from other
            // days or with another layout are therefore ignored.
            string str = string.Concat(new object[]
            {"select top 1 z_id,z_code from p_zzys where  left(z_code,", num5, ")='", str8.Replace("'", "''"), "' and '", str7, "'=substring(z_code,", num5, "+1,", num2, ")  and '", ztr_ljfh.Replace("'", "''"), "'=substring(z_code,", num5, "+", num2, "+1,", num3, ") and len(z_code)=", num5, "+", num2, "+", num3, "+", num4, " order by z_id desc"});
            table = this.con.getDT(str);
            str5 = "";
            str6 = "0001";
            if ((table.Rows.Count > 0) && (table.Rows[0]["z_code"].ToString().Length > 0))
            {
                str5 = table.Rows[0]["z_code"].ToString();
                // Takes the last serial-width characters as a number, adds one and pads to the
                // same width. For example, width 4 and a last code ending "0007" gives "0008";
                // "9999" gives "10000", which is one character longer.
                str6 = Convert.ToString(Convert.ToInt32(str5.Substring(str5.Length - num4, num4)) + 1).PadLeft(num4, '0');
                str5 = str8 + str7 + ztr_ljfh + str6;
            }
            else
            {
                // No match yet: pad prefix+date+separator with zeros to one character short of
                // full length, then append "1". With width 4 this gives a serial of "0001".
                str5 = Convert.ToString(str8 + str7 + ztr_ljfh).PadRight(((num5 + num2) + num3) + num4 - 1, '0') + "1";
            }
            this.txtcode.Text = str5;
            return str5;
        }

        private void Bindzcorp()
        {
        }

        private void BandData()
        {
            // Loads the header by code, with subqueries for the car id, driver name and corp name.
            // Quotes are doubled in the code literal. When no row matches, the fields keep their
            // defaults and the generated code.
            DataTable table = this.con.getDT("select a.*,(select car_id from p_car where car_code=a.z_carcode) as car_id,(select driver_name from p_driver where driver_id=a.z_driver) as driver_name,(select zcorp_name from p_zcorp where zcorp_id=a.z_zcorp)as zcorp_name from p_zzys a where a.z_code='" + (this.code ?? "").Replace("'", "''") + "'");
            if (table.Rows.Count != 0)
            {
                // An existing record's code is locked against editing.
                this.txtcode.Enabled = false;
                this.txtcode.Text = table.Rows[0]["z_code"].ToString();
                this.txttime.Value = Convert.ToDateTime(table.Rows[0]["z_time"].ToString());
                this.txtcarcode.Text = table.Rows[0]["z_carcode"].ToString();
                this.txtcarid.Text = table.Rows[0]["car_id"].ToString();
                this.txtdriver.Text = table.Rows[0]["driver_name"].ToString();
                this.txtdriverid.Text = table.Rows[0]["z_driver"].ToString();
                this.txtmobile.Text = table.Rows[0]["z_mobile"].ToString();
                this.txtjsymoney.Text = table.Rows[0]["z_jsymoney"].ToString();
                this.txtjsyxfmoney.Text = table.Rows[0]["z_jsyxfmoney"].ToString();
                this.txtjsyhfmoney.Text = table.Rows[0]["z_jsyhfmoney"].ToString();
                this.txtjsymonthmoney.Text = table.Rows[0]["z_jsymonthmoney"].ToString();
                this.txtmoney.Text = table.Rows[0]["z_money"].ToString();
                this.txtxfmoney.Text = table.Rows[0]["z_xfmoney"].ToString();
                this.txthfmoney.Text = table.Rows[0]["z_hfmoney"].ToString();
                this.txtmonthmoney.Text = table.Rows[0]["z_monthmoney"].ToString();
                this.txtzcorpname.Text = table.Rows[0]["zcorp_name"].ToString();
                this.txtzcorpid.Text = table.Rows[0]["z_zcorp"].ToString();
                this.txttel.Text = table.Rows[0]["z_ztel"].ToString();
                this.txtadd.Text = table.Rows[0]["z_zadd"].ToString();
                this.txtoper.Text = table.Rows[0]["z_oper"].ToString();
                this.txtremark.Text = table.Rows[0]["z_remark"].ToString();
                this.txtzxname.Text = table.Rows[0]["z_zxname"].ToString();
                this.txtzxmoney.Text = table.Rows[0]["z_zxmoney"].ToString();
                this.txtzxxfmoney.Text = table.Rows[0]["z_zxxfmoney"].ToString();
                this.txtzxhfmoney.Text = table.Rows[0]["z_zxhfmoney"].ToString();
                this.txtzxmonthmoney.Text = table.Rows[0]["z_zxmonthmoney"].ToString();
                this.txtothermoney.Text = table.Rows[0]["z_othermoney"].ToString();
                this.txtotherxfmoney.Text = table.Rows[0]["z_otherxfmoney"].ToString();
                this.txtotherhfmoney.Text = table.Rows[0]["z_otherhfmoney"].ToString();
                this.txtothermonthmoney.Text = table.Rows[0]["z_othermonthmoney"].ToString();
                // If assigning the stored network throws, the selection is cleared instead.
                try
                {
                    this.ddlfromnetwork.SelectedValue = table.Rows[0]["z_network"].ToString();
                }
                catch
                {
                    this.ddlfromnetwork.SelectedIndex = -1;
                }
                // Printing is enabled only for a stored record with a non-empty code. This can
                // re-enable tm_print after checkrole disabled it.
                if (table.Rows[0]["z_code"].ToString() == "")
                {
                    this.tm_print.Enabled = false;
                }
                else
                {
                    this.tm_print.Enabled = true;
                }
            }
            // Runs for new and existing records alike, so the operator shown is always the current
            // user, replacing the stored z_oper.
            this.txtoper.Text = Login.MainUname;
        }

        private void BandItem()
        {
            // item_money is computed as chitty_dsmoney + chitty_pickmoney − item_zzfmoney. Numeric
            // flags are mapped to labels, and each chitty's amount, weight and volume are
            // totalled, with an empty string when a total is not above zero. The left join to
            // p_chittyitem can repeat a row once per chitty item. The long GROUP BY folds those
            // repeats back into one row per item, newest item_id first.
            DataTable table = this.con.getDT("select a.*,b.*,(b.chitty_dsmoney+b.chitty_pickmoney-a.item_zzfmoney) as item_money,(Case b.chitty_jj When 2 Then '派送上门'  Else '客户自提' End )AS jj_name,(Case b.chitty_dhzz When 2 Then '是'  Else '否' End )AS dhzz_name,(Case b.chitty_zzps When 2 Then '是'  Else '否' End )AS zzps_name,(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=b.chitty_fromnetwork)as fromnetwork_name,(select provincename from p_province where provinceid=b.chitty_province)+(select cityname from p_city where cityid=b.chitty_city)+(select areaname from p_area where areaid=b.chitty_area) as toarea_name,(select provincename from p_province where provinceid=b.chitty_province2)+(select cityname from p_city where cityid=b.chitty_city2)+(select areaname from p_area where areaid=b.chitty_area2)+b.chitty_add as fromarea_name,(select network_name from p_network where network_id=b.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=b.chitty_man)as man_name,(select corp_name from p_corp where corp_id=b.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=b.chitty_corp2)as corp_name2,(select top 1 item_name = dbo.f_str(b.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_buck   from p_zzysitem a left join p_chitty b on b.chitty_code=a.item_chitty left join p_chittyitem c on b.chitty_code=c.item_chitty where 1=1 and a.item_code='" + (this.code ?? "").Replace("'", "''") + "'  group by a.item_id,a.item_chitty,a.item_code,a.item_zzfmoney,a.item_remark,b.chitty_id,b.chitty_code,b.chitty_time,b.chitty_fromnetwork,b.chitty_province,b.chitty_city,b.chitty_area,b.chitty_tonetwork,b.chitty_corp,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_dhzz,b.chitty_zzps,b.chitty_zzwb,b.chitty_kp,b.chitty_qhd,b.chitty_tranmoney,b.chitty_qhmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_zxmoney,b.chitty_bzmoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_man,b.chitty_opername,b.chitty_state,b.chitty_currentnetwork,b.chitty_currentstate,b.chitty_bgfmoney,chitty_beginnetwork,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_signstate,b.chitty_signtime,b.chitty_jj,b.chitty_signman,b.chitty_signds,b.chitty_signcard,b.chitty_signbillsort,b.chitty_signbank,b.chitty_signremark,b.chitty_signoper,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptman,b.chitty_path,b.chitty_receiptreturnsort,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptreturntime,b.chitty_receiptreturnman,b.chitty_receiptreturnmoney,b.chitty_deliverstate,b.chitty_receiptreturnnetwork,b.chitty_receiptysman,b.chitty_receiptystime,b.chitty_receiptfcman,b.chitty_receiptfctime,b.chitty_province2,b.chitty_city2,b.chitty_area2 order by a.item_id desc");
            int rowIndex = this.dv_grid.Rows.Count;
            rowIndex--;
            // Rows are removed from the last index down, so earlier indexes do not shift while
            // deleting.
            while (rowIndex >= 0)
            {
                this.dv_grid.Rows.RemoveAt(rowIndex);
                rowIndex--;
            }
            if (table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // Since the grid was just cleared, the new row's index equals i, so the cells
                    // of row i are filled by name.
                    this.dv_grid.Rows.Add();
                    this.dv_grid.Rows[i].Cells["chitty_id"].Value = table.Rows[i]["chitty_id"];
                    this.dv_grid.Rows[i].Cells["chitty_code"].Value = table.Rows[i]["chitty_code"];
                    this.dv_grid.Rows[i].Cells["chitty_time"].Value = table.Rows[i]["chitty_time"];
                    this.dv_grid.Rows[i].Cells["fromnetwork_name"].Value = table.Rows[i]["fromnetwork_name"];
                    this.dv_grid.Rows[i].Cells["toarea_name"].Value = table.Rows[i]["toarea_name"];
                    this.dv_grid.Rows[i].Cells["tonetwork_name"].Value = table.Rows[i]["tonetwork_name"];
                    this.dv_grid.Rows[i].Cells["corp_name"].Value = table.Rows[i]["corp_name"];
                    this.dv_grid.Rows[i].Cells["chitty_mobile"].Value = table.Rows[i]["chitty_mobile"];
                    this.dv_grid.Rows[i].Cells["fromarea_name"].Value = table.Rows[i]["fromarea_name"];
                    this.dv_grid.Rows[i].Cells["corp_name2"].Value = table.Rows[i]["corp_name2"];
                    this.dv_grid.Rows[i].Cells["chitty_mobile2"].Value = table.Rows[i]["chitty_mobile2"];
                    this.dv_grid.Rows[i].Cells["chitty_add2"].Value = table.Rows[i]["chitty_add2"];
                    this.dv_grid.Rows[i].Cells["pro_name"].Value = table.Rows[i]["pro_name"];
                    this.dv_grid.Rows[i].Cells["pro_amount"].Value = table.Rows[i]["pro_amount"];
                    this.dv_grid.Rows[i].Cells["pro_weight"].Value = table.Rows[i]["pro_weight"];
                    this.dv_grid.Rows[i].Cells["pro_buck"].Value = table.Rows[i]["pro_buck"];
                    this.dv_grid.Rows[i].Cells["qhd_name"].Value = table.Rows[i]["qhd_name"];
                    this.dv_grid.Rows[i].Cells["jj_name"].Value = table.Rows[i]["jj_name"];
                    this.dv_grid.Rows[i].Cells["chitty_insure"].Value = table.Rows[i]["chitty_insure"];
                    this.dv_grid.Rows[i].Cells["chitty_pickmoney"].Value = table.Rows[i]["chitty_pickmoney"];
                    this.dv_grid.Rows[i].Cells["chitty_dsmoney"].Value = table.Rows[i]["chitty_dsmoney"];
                    this.dv_grid.Rows[i].Cells["item_zzfmoney"].Value = table.Rows[i]["item_zzfmoney"];
                    this.dv_grid.Rows[i].Cells["item_money"].Value = table.Rows[i]["item_money"];
                    this.dv_grid.Rows[i].Cells["item_remark"].Value = table.Rows[i]["item_remark"];
                }
            }
            // Recomputes the total from the rows just loaded, overwriting any z_money value
            // BandData put into txtmoney.
            this.getsum();
        }

        /// <summary>
        /// Sums item_money over all grid rows into txtmoney. A null cell counts as 0. A DBNull
        /// value also counts as 0.
        /// </summary>
        private void getsum()
        {
            decimal num2 = new decimal(0);
            for (int i = 0; i < this.dv_grid.Rows.Count; i++)
            {
                object obj2 = this.dv_grid.Rows[i].Cells["item_money"].Value;
                // SQL arithmetic with a NULL operand gives NULL, which arrives here as DBNull and
                // is counted as 0.
                string str = (obj2 == null || obj2 is DBNull) ? "0" : this.dv_grid.Rows[i].Cells["item_money"].Value.ToString();
                // Any other non-numeric text, including an empty string, makes decimal.Parse
                // throw.
                decimal num = decimal.Parse(str);
                num2 += num;
            }
            this.txtmoney.Text = num2.ToString();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Saving runs off the UI thread so the form stays responsive. IsBackground lets the
            // process exit without waiting for the save to finish.
            Thread thread2 = new Thread(new ThreadStart(this.btnok))
            {
                IsBackground = true
            };
            thread2.Start();
        }

        private void btnok()
        {
            this.save();
        }

        /// <summary>
        /// Print-and-save counterpart of btnok, calling saveprint.
        /// </summary>
        private void btnokprint()
        {
            this.saveprint();
        }
    }
}
