/*
 * Runs a WinForms screen that builds a list of waybills (p_chitty rows) in a grid and lets the
 * user pick a vehicle and driver, enter an amount, print, or open a report template designer. On
 * load, the template dropdown is placed in a menu strip, the template files are listed, and
 * columns, permissions, networks and data are set up in a fixed order. Waybills are added one at a
 * time by code through getiteminfo. The vehicle and driver lookups rebuild their filter on every
 * keystroke. The methods share the fields strsql, sql2, dt1, ds1 to ds4 and the connection con,
 * and closing the form raises refreshData.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using TELRANIA.API;
using System.Threading;
using System.Drawing.Printing;
using System.Runtime.Remoting.Lifetime;
using TELRANIA.Reporting;
using System.Data.SqlClient;


namespace TELRANIA
{
    public partial class DeliverFrm : System.Windows.Forms.Form
    {
        #region 打印设置
        /// <summary>
        /// Sets up the form in a fixed order. CreateColumns must run before getColumnsText2 so that
        /// the delete image column is the last grid column, which the visibility loop skips. The
        /// template dropdown is filled before its SelectedIndexChanged handler is attached, so
        /// selecting index 0 here never opens the designer.
        /// </summary>
        private void deliverFrm_Load(object sender, System.EventArgs e)
        {
            // Login.Mainsm equal to "1" ticks cbsm; any other value, including an empty one,
            // clears it.
            if( Login.Mainsm=="1")
            {
                cbsm.Checked=true;
            }
            else
            {
                cbsm.Checked=false;
            }
            // Printing from the menu is turned off while code is empty.
            if( code=="")
            { tm_print.Enabled=false; }
            else
            { tm_print.Enabled=true; }
            // The combo box is added to Controls and then wrapped in a ToolStripControlHost at
            // position 1 of menuStrip3, so it is shown inside that menu strip.
            this.ddlmb.Width = 100;
            this.Controls.Add(this.ddlmb);
            this.menuStrip3.Items.Insert(1, new ToolStripControlHost(this.ddlmb));
            Bandmb();
            this.ddlmb.SelectedIndexChanged += new EventHandler(ddlmb_SelectedIndexChanged);
            getcode();
            CreateColumns();
            checkrole();
            getColumnsText2();
            Bandnetwork();
            BandData();
            BandItem();
        }
        /// <summary>
        /// Shows or hides grid columns from the co_yes flags of the 'deliveritem' rows in p_Column,
        /// read in co_id order. colyes starts with a "0", so column 0 is always hidden and column j
        /// (j ≥ 1) follows the flag of row j-1. For example, flags "1" and "0" give "010": column 0
        /// is hidden, column 1 is shown and column 2 is hidden.
        /// </summary>
        public  void getColumnsText2()
        {
            string strsql1 = "select * from p_Column where co_sort='deliveritem' order by co_id";
            System.Data.DataTable dt1 = this.con.getDT(strsql1);
            int rcount = dt1.Rows.Count;
            string colyes="0";
            for(int i=0;i<rcount;i++)
            {
                colyes=colyes+dt1.Rows[i]["co_yes"].ToString();
            }
            // The loop stops before the last column, so the appended item_del column keeps its
            // visibility. Each co_yes value must be exactly one character. There must also be at
            // least cl_count-2 rows, or Substring runs past the end of colyes.
            int cl_count = this.dv_grid.Columns.Count;
            for (int j = 0; j < cl_count - 1; j++)
            {
                if (colyes.Substring(j, 1) == "1")
                {
                    this.dv_grid.Columns[j].Visible =true;
                }
                else
                {
                    this.dv_grid.Columns[j].Visible = false;
                }
            }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// Binds ddlnetwork to network ids and names. When Login.Mainallnetwork is "2" every
        /// network is listed; otherwise only the user's own network is listed. In both cases the
        /// user's network is preselected.
        /// </summary>
        private void Bandnetwork()
        {
            if (Login.Mainallnetwork == "2")
            {
                strsql = "select network_id,network_name from p_network";
            }
            else
            { strsql = "select * from p_network where network_id='" + Login.Mainnetwork + "'"; }
            DataSet ds = con.getDS2(strsql.ToString(), "network");
            DataRow dr = ds.Tables["network"].NewRow();
            this.ddlnetwork.DataSource = ds.Tables["network"];
            dr["network_id"] = "0";
            dr["network_name"] = "请选择";
            this.ddlnetwork.DisplayMember = "network_name";
            this.ddlnetwork.ValueMember = "network_id";
            this.ddlnetwork.SelectedValue = Login.Mainnetwork;
        }

        /// <summary>
        /// Stores the screen cursor position at the moment the context menu opens.
        /// </summary>
        void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            startPosition = System.Windows.Forms.Cursor.Position;
        }

        /// <summary>
        /// Appends an image column named item_del with the header "操作" and a delete icon. Because
        /// it is added last, getColumnsText2 leaves its visibility alone.
        /// </summary>
        void CreateColumns()
        {
            DataGridViewImageColumn column = new DataGridViewImageColumn();
            column.Width = 50;
            column.Image = global::TELRANIA.Properties.Resources.itemdel;
            column.Name = "item_del";
            column.HeaderText = "操作";
            this.dv_grid.Columns.Add(column);
        }
        #endregion
        #region 事件
        /// <summary>
        /// Limits txtmoney to digits, '.' and backspace, and blocks every other key. char.IsNumber
        /// also accepts non-ASCII numeric characters. The loop scans the current text: num1 counts
        /// dots, ret turns true at the first dot, and num2 counts digits after that dot. When the
        /// text is empty the loop never runs, so any allowed key goes through.
        /// </summary>
        private void txtmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '.'))
            {
                e.Handled = false;
                int num1 = 0;
                int num2 = 0;
                bool ret = false;

                for (int i = 0; i < txtmoney.Text.Length; i++)
                {
                    if (txtmoney.Text[i] == '.')
                    {
                        num1++;
                        ret = true;
                    }
                    // Digits after the dot are counted only when the typed key is neither
                    // backspace (8) nor '.'.
                    if (ret == true && char.IsNumber(txtmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        num2++;
                    }
                    // A second dot is refused unless the current selection contains the existing
                    // dot, which the keystroke would replace.
                    if (num1 >= 1 && e.KeyChar == '.' && this.txtmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    // Before any dot has been found, a new dot is refused when more than two
                    // characters would follow it. For example, in "12345" with the caret at 1,
                    // 5-1-0 = 4 > 2 blocks the dot; with the caret at 3, 5-3-0 = 2 allows
                    // "123.45".
                    if (ret == false && e.KeyChar == '.' && this.txtmoney.Text.Length - this.txtmoney.SelectionStart - this.txtmoney.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    // With two digits already after the dot, a further digit typed to the right of
                    // the dot with nothing selected is refused. For example, in "12.34" the caret
                    // at 5 is greater than 2, so a third decimal digit is blocked. Typing left of
                    // the dot is still allowed.
                    if (num2 == 2 && this.txtmoney.SelectionStart > this.txtmoney.Text.IndexOf('.') + 0
                        && this.txtmoney.SelectedText.Length == 0 && (e.KeyChar != '.' && e.KeyChar != '\b'))
                    {
                        e.Handled = true;
                    }
                }
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Removes the "0.00" default when the box gets focus, so typed digits do not add to it.
        /// </summary>
        private void txtmoney_Enter(object sender, EventArgs e)
        {
            if (txtmoney.Text == "0.00")
            {
                this.txtmoney.Clear();
            }
        }

        private void txtmoney_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stops with a message when no printer is installed; otherwise prints with argument 1.
        /// </summary>
        private void btn_print_Click(object sender, System.EventArgs e)
        {
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("没有找到打印机!");
                return;
            }
            print(1);
        }

        /// <summary>
        /// Adds one waybill to the grid by its code. Empty codes are ignored. A code already
        /// present in any row's chitty_code is also ignored; that match ignores case, so "ab1" and
        /// "AB1" count as the same waybill.
        /// </summary>
        public void getiteminfo(string code)
        {
            if (code.ToString() == "")
            {
                return;
            }
            for (int i = 0; i < this.dv_grid.Rows.Count; i++)
            {
                string itemcode = this.dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "" : this.dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
                if (String.Compare(itemcode, code, true) == 0)
                {
                    return;
                }
            }

            // The quote in the code is doubled before being put into the SQL. CASE columns turn
            // flags into labels: for jj, dhzz, zzps, kp and qhd, the value 2 gets the first label
            // and anything else, NULL included, gets the second. billsort maps 1 to 4 and puts
            // everything else under "其他". Amount, weight and volume are sums over p_chittyitem
            // with NULLs counted as 0, returned as text only when the sum is above zero; otherwise
            // they are empty strings.
            strsql = string.Format("select a.*,(Case a.chitty_jj When 2 Then '派送上门'  Else '客户自提' End )AS jj_name,(Case a.chitty_dhzz When 2 Then '是'  Else '否' End )AS dhzz_name,(Case a.chitty_zzps When 2 Then '是'  Else '否' End )AS zzps_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select provincename from p_province where provinceid=a.chitty_province)+(select cityname from p_city where cityid=a.chitty_city)+(select areaname from p_area where areaid=a.chitty_area) as toarea_name,(select provincename from p_province where provinceid=a.chitty_province2)+(select cityname from p_city where cityid=a.chitty_city2)+(select areaname from p_area where areaid=a.chitty_area2)+a.chitty_add as fromarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck  from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty   where  1=1 and a.chitty_code='{0}'", code.Replace("'", "''"));
            dt1 = con.getDT(strsql);
            // When no waybill matches, nothing is added and txtitemcode keeps its text.
            if (dt1.Rows.Count > 0)
            {
                // Only one grid row is added. The left join returns one result row per item of the
                // waybill, and each result row is written into that same new row. The columns read
                // come from the waybill or from per-waybill subqueries, so every pass writes the
                // same values.
                this.dv_grid.Rows.Add();
                int rowCount = this.dv_grid.RowCount;                
                {
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {

                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_id"].Value = this.dt1.Rows[i]["chitty_id"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_code"].Value = this.dt1.Rows[i]["chitty_code"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_time"].Value = this.dt1.Rows[i]["chitty_time"];
                        this.dv_grid.Rows[rowCount - 1].Cells["fromnetwork_name"].Value = this.dt1.Rows[i]["fromnetwork_name"];
                        this.dv_grid.Rows[rowCount - 1].Cells["toarea_name"].Value = this.dt1.Rows[i]["toarea_name"];
                        this.dv_grid.Rows[rowCount - 1].Cells["tonetwork_name"].Value = this.dt1.Rows[i]["tonetwork_name"];
                        this.dv_grid.Rows[rowCount - 1].Cells["corp_name"].Value = this.dt1.Rows[i]["corp_name"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_mobile"].Value = this.dt1.Rows[i]["chitty_mobile"];
                        this.dv_grid.Rows[rowCount - 1].Cells["fromarea_name"].Value = this.dt1.Rows[i]["fromarea_name"];
                        this.dv_grid.Rows[rowCount - 1].Cells["corp_name2"].Value = this.dt1.Rows[i]["corp_name2"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_mobile2"].Value = this.dt1.Rows[i]["chitty_mobile2"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_add2"].Value = this.dt1.Rows[i]["chitty_add2"];
                        this.dv_grid.Rows[rowCount - 1].Cells["pro_name"].Value = this.dt1.Rows[i]["pro_name"];
                        this.dv_grid.Rows[rowCount - 1].Cells["pro_amount"].Value = this.dt1.Rows[i]["pro_amount"];
                        this.dv_grid.Rows[rowCount - 1].Cells["pro_weight"].Value = this.dt1.Rows[i]["pro_weight"];
                        this.dv_grid.Rows[rowCount - 1].Cells["pro_buck"].Value = this.dt1.Rows[i]["pro_buck"];
                        this.dv_grid.Rows[rowCount - 1].Cells["dhzz_name"].Value = this.dt1.Rows[i]["dhzz_name"];
                        this.dv_grid.Rows[rowCount - 1].Cells["zzps_name"].Value = this.dt1.Rows[i]["zzps_name"];
                        this.dv_grid.Rows[rowCount - 1].Cells["qhd_name"].Value = this.dt1.Rows[i]["qhd_name"];
                        this.dv_grid.Rows[rowCount - 1].Cells["kp_name"].Value = this.dt1.Rows[i]["kp_name"];
                        this.dv_grid.Rows[rowCount - 1].Cells["jj_name"].Value = this.dt1.Rows[i]["jj_name"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_tranmoney"].Value = this.dt1.Rows[i]["chitty_tranmoney"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_qhmoney"].Value = this.dt1.Rows[i]["chitty_qhmoney"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_delivermoney"].Value = this.dt1.Rows[i]["chitty_delivermoney"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_zxmoney"].Value = this.dt1.Rows[i]["chitty_zxmoney"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_bzmoney"].Value = this.dt1.Rows[i]["chitty_bzmoney"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_insure"].Value = this.dt1.Rows[i]["chitty_insure"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_insuremoney"].Value = this.dt1.Rows[i]["chitty_insuremoney"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_dsmoney"].Value = this.dt1.Rows[i]["chitty_dsmoney"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_dssxfmoney"].Value = this.dt1.Rows[i]["chitty_dssxfmoney"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_othermoney"].Value = this.dt1.Rows[i]["chitty_othermoney"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_money"].Value = this.dt1.Rows[i]["chitty_money"];
                        this.dv_grid.Rows[rowCount - 1].Cells["billsort_name"].Value = this.dt1.Rows[i]["billsort_name"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_repaymoney"].Value = this.dt1.Rows[i]["chitty_repaymoney"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_pickmoney"].Value = this.dt1.Rows[i]["chitty_pickmoney"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_receiptmoney"].Value = this.dt1.Rows[i]["chitty_receiptmoney"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_monthmoney"].Value = this.dt1.Rows[i]["chitty_monthmoney"];
                        this.dv_grid.Rows[rowCount - 1].Cells["man_name"].Value = this.dt1.Rows[i]["man_name"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_opername"].Value = this.dt1.Rows[i]["chitty_opername"];
                        this.dv_grid.Rows[rowCount - 1].Cells["chitty_remark"].Value = this.dt1.Rows[i]["chitty_remark"];
                    }
                }
                // After a successful add, the input is cleared and focused so the next code can be
                // entered at once.
                this.txtitemcode.Text = "";
                txtitemcode.Focus();
            }
        }

        /// <summary>
        /// Reloads the vehicle lookup on every change in txtcarcode. The trimmed text becomes a
        /// LIKE filter on car_code, with quotes doubled, and is stored in the shared sql2 field.
        /// Empty text lists all vehicles with car_state 2. The result is capped at 500 rows, newest
        /// car_id first. dv_car is hidden when nothing matches.
        /// </summary>
        private void txtcarcode_TextChanged(object sender, EventArgs e)
        {
            string a = this.txtcarcode.Text.Trim();
            if (a != "")
            {
                sql2 = " and (car_code like '%" + a.Replace("'", "''") + "%')";
            }
            else
            {
                sql2 = "";
            }
            string sql = "";

            sql = "select top 500 car_id,car_code,car_mobile,car_driver,(select driver_name from p_driver where driver_id=a.car_driver) as driver_name from p_car a where 1=1 and car_state=2  " + sql2 + "  order by car_id desc";

            System.Data.DataTable dt = con.getDT(sql);
            if (dt.Rows.Count > 0)
            {
                this.dv_car.Visible = true;
            }
            else
            {
                this.dv_car.Visible = false;
            }
            this.dv_car.DataSource = dt;
        }
        
        /// <summary>
        /// Clears the box and then calls the filter handler directly. When the text was already
        /// empty, assigning "" raises no TextChanged, and the direct call still fills and shows the
        /// list.
        /// </summary>
        private void txtcarcode_Enter(object sender, EventArgs e)
        {
            this.txtcarcode.Text = "";
            txtcarcode_TextChanged(null, null);
        }

        private void txxfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Clears the box and calls the filter handler directly, so the full driver list appears
        /// even when the text was already empty.
        /// </summary>
        private void txtdriver_Enter(object sender, EventArgs e)
        {
            this.txtdriver.Text = "";
            txtdriver_TextChanged(null, null);
        }
        /// <summary>
        /// Reloads the driver lookup on every change. The text, with quotes doubled once, is
        /// matched with LIKE against driver_zjm, driver_name and driver_mobile. The shared sql2 is
        /// rebuilt here before use, so a filter left over from the vehicle lookup cannot leak in.
        /// Only drivers with driver_state 2 are listed, capped at 500 and newest first. The name
        /// and mobile columns are renamed to drivername and drivermobile in the result bound to
        /// dv_driver.
        /// </summary>
        private void txtdriver_TextChanged(object sender, EventArgs e)
        {
            string a = this.txtdriver.Text.Trim();
            if (a != "")
            {
                a = a.Replace("'", "''");
                sql2 = " and (driver_zjm like '%" + a + "%' or driver_name like '%" + a + "%' or driver_mobile like '%" + a + "%')";
            }
            else
            {
                sql2 = "";
            }
            string sql = "";

            sql = "select top 500 driver_id,driver_name as drivername,driver_mobile as drivermobile from p_driver a where 1=1 and driver_state=2  " + sql2 + "  order by driver_id desc";

            System.Data.DataTable dt = con.getDT(sql);
            if (dt.Rows.Count > 0)
            {
                this.dv_driver.Visible = true;
            }
            else
            {
                this.dv_driver.Visible = false;
            }
            this.dv_driver.DataSource = dt;
        }

        /// <summary>
        /// Runs btnokprint on a new background thread, so the UI stays responsive and the thread
        /// does not keep the process alive on exit. Controls touched from that thread have to be
        /// reached through Invoke.
        /// </summary>
        private void btn_saveprint_Click(object sender, EventArgs e)
        {
            Thread thread = new Thread(new ThreadStart(btnokprint));
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Raises refreshData with empty arguments. The null check skips the call when nothing has
        /// subscribed.
        /// </summary>
        public void OnRefreshData()
        {
            if (refreshData != null){ refreshData(this, System.EventArgs.Empty);  }
        }

        /// <summary>
        /// Notifies refreshData subscribers every time the form starts closing.
        /// </summary>
        private void DeliverFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnRefreshData();
        }
        /// <summary>
        /// Lists the report templates in the Reporting\chitty folder under the application's
        /// startup path. A file is kept when the text after its last '.' occurs inside ".frx", so
        /// "order.frx" gives "frx" and is shown as "order". Directory.GetFiles throws if the folder
        /// is missing.
        /// </summary>
        private void Bandmb()
        {
            ddlmb.Items.Clear();
            string[] file = Directory.GetFiles(Application.StartupPath.ToString() + "\\Reporting\\chitty\\");
            foreach (string s in file)
            {
                // The check is a substring test on ".frx", so any extension that appears within it
                // passes, not only "frx".
                if (".frx".IndexOf(s.Substring(s.LastIndexOf(".") + 1)) > -1)
                {
                    FileInfo fileinfo = new FileInfo(s.Substring(0, s.LastIndexOf('.')));
                    ddlmb.Items.Add(fileinfo.Name);
                }
            }
            // The designer entry is always added last. When no template file exists, index 0 is
            // this entry.
            ddlmb.Items.Add("模板设计");
            ddlmb.SelectedIndex = 0;
        }
        /// <summary>
        /// Only the designer entry acts here; choosing a template file does nothing in this
        /// handler. Users without Login.s_mb equal to "1" get a message instead. Otherwise four
        /// datasets are loaded into ds1 to ds4 with Chinese column aliases, and FrsetFrm opens as a
        /// modal dialog with them.
        /// </summary>
        private void ddlmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddlmb.SelectedItem.ToString() == "模板设计")
            {
                if (Login.s_mb != "1")
                {
                    MessageBox.Show("无相关权限!"); return;
                }
                // The header record comes from p_deliver, looked up by the code in txtcode with
                // quotes doubled.
                strsql = "select a.d_code as '单号',a.d_time as '时间',a.d_carcode as '车牌号',(select driver_name from p_driver where driver_id=a.d_driver)as '驾驶员',a.d_mobile as '手机号',a.d_money as '承运费', a.d_xfmoney as '现付',a.d_hfmoney as '回付',a.d_monthmoney as '月付',a.d_remark as '其他说明',a.d_oper as '制单人' from p_deliver a  where a.d_code='" + txtcode.Text.Trim().Replace("'", "''") + "'";
                DataSet ds = con.getDS2(strsql.ToString(), "main");
                this.ds1 = ds;
                // Lists the waybills linked to this code through p_deliveritem. The join to
                // p_chittyitem can return several rows per waybill, and the GROUP BY over the
                // selected fields, plus a.item_id, collapses them back to one row per linked item.
                // The rows are ordered by a.item_id.
                strsql = "select b.chitty_code as '运单编号',b.chitty_time as '托运时间',(Case b.chitty_jj When 2 Then '派送上门'  Else '客户自提' End )AS '交货方式',(Case b.chitty_dhzz When 2 Then '是'  Else '否' End )AS '到货外包',(Case b.chitty_zzps When 2 Then '是'  Else '否' End )AS '直接派送',(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS '开发票',(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS '签回单',(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS '结算方式',(select network_name from p_network where network_id=b.chitty_fromnetwork)as '揽货网点',(select provincename from p_province where provinceid=b.chitty_province)+(select cityname from p_city where cityid=b.chitty_city)+(select areaname from p_area where areaid=b.chitty_area) as '目的地',(select network_name from p_network where network_id=b.chitty_tonetwork)as '到站网点',(select corp_name from p_corp where corp_id=b.chitty_corp) as '寄件人',b.chitty_mobile as '寄件人电话',b.chitty_add as '寄件人地址',(select corp_name from p_corp where corp_id=b.chitty_corp2) as '收件人',b.chitty_mobile2 as '收件人电话',b.chitty_add2 as '收件人地址',b.chitty_dsmoney as '代收货款',b.chitty_money as '总运费',b.chitty_repaymoney as '现付金额',b.chitty_pickmoney as '到付金额',b.chitty_receiptmoney as '回单付金额',b.chitty_monthmoney as '月结金额',(select top 1 item_name = dbo.f_str(b.chitty_code)) as '货物名称',(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as '包装',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as '件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as '重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as '体积' from p_deliveritem a left join p_chitty b on b.chitty_code=a.item_chitty left join p_chittyitem c on b.chitty_code=c.item_chitty   where a.item_code='" + txtcode.Text.Trim().Replace("'", "''") + "'  group by b.chitty_id,b.chitty_code,b.chitty_time,b.chitty_fromnetwork,b.chitty_province,b.chitty_city,b.chitty_area,b.chitty_tonetwork,b.chitty_corp,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_dhzz,b.chitty_zzps,b.chitty_zzwb,b.chitty_kp,b.chitty_qhd,b.chitty_tranmoney,b.chitty_qhmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_zxmoney,b.chitty_bzmoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_man,b.chitty_opername,b.chitty_state,b.chitty_currentnetwork,b.chitty_currentstate,b.chitty_bgfmoney,chitty_beginnetwork,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_signstate,b.chitty_signtime,b.chitty_jj,b.chitty_signman,b.chitty_signds,b.chitty_signcard,b.chitty_signbillsort,b.chitty_signbank,b.chitty_signremark,b.chitty_signoper,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptman,b.chitty_path,b.chitty_receiptreturnsort,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptreturntime,b.chitty_receiptreturnman,b.chitty_receiptreturnmoney,b.chitty_deliverstate,b.chitty_receiptreturnnetwork,b.chitty_receiptysman,b.chitty_receiptystime,b.chitty_receiptfcman,b.chitty_receiptfctime,b.chitty_province2,b.chitty_city2,b.chitty_area2,a.item_id,a.item_chitty,a.item_code order by a.item_id asc";
                ds = con.getDS2(strsql.ToString(), "item");
                this.ds2 = ds;
                // Reads the company details from p_company.
                strsql = "select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";
                ds = con.getDS2(strsql.ToString(), "comp");
                this.ds3 = ds;
                // Reads the current user's network and builds its address from province, city,
                // area and street.
                strsql = "select network_name as 网点名称,network_tel as 电话,network_fax as 传真,network_linkman as 联系人,network_mobile as 手机,(select provincename from p_province where provinceid=p_network.network_province)+(select cityname from p_city where cityid=p_network.network_city)+(select areaname from p_area where areaid=p_network.network_area)+p_network.network_add as '地址' from p_network where network_id='" + Login.Mainnetwork + "'";
                ds = con.getDS2(strsql.ToString(), "network");
                this.ds4 = ds;

                // The designer is opened with the "deliver" kind and "标准样式.frx" as the template
                // name.
                FrsetFrm bll_fr = new FrsetFrm("deliver", "标准样式.frx", "", ds1, ds2, ds3, ds4);
                bll_fr.ShowDialog();
            }
        }
        #endregion

    }
}
