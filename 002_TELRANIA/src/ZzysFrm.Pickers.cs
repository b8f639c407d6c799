/*
 * Partial form logic that builds a list of waybills by scanned code, fills vehicle, driver and
 * carrier fields from live-search grids or picker dialogs, filters keystrokes in an amount box,
 * removes listed waybills after a database check, and loads report data for FastReport printing,
 * preview or template design. Rows enter dv_grid only through getiteminfo, which skips blank or
 * already-listed codes. The deletions and txtzzfmoney_Leave call getsum afterwards. The lookups
 * share the form fields con, strsql, sql2, dt1, network and ds1 to ds4, so each method overwrites
 * what an earlier call left there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using ComponentFactory.Krypton.Toolkit;
using TELRANIA.Reporting;
namespace TELRANIA
{
    public partial class ZzysFrm : Form
    {
        /// <summary>
        /// Stores the cursor's screen position in startPosition each time the context menu opens.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.startPosition = Cursor.Position;
        }

        /// <summary>
        /// 根据单号获取出所需资料
        /// <summary>
        public void getiteminfo(string code)
        {
            // A blank code ends the call, so the empty segments produced by splitting pasted text
            // in txtitemcode_KeyPress add nothing.
            if (code.ToString() == "")
            {
                return;
            }
            // Duplicate guard: the code is compared case-insensitively with every code already in
            // the grid, and a match leaves the grid unchanged.
            for (int i = 0; i < this.dv_grid.Rows.Count; i++)
            {
                // A null cell counts as an empty string, so rows without a code never match a real
                // code.
                string fgcode = this.dv_grid.Rows[i].Cells["chitty_code"].Value == null ? "" : this.dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
                if (string.Compare(fgcode, code, true) == 0)
                {
                    return;
                }
            }


            // item_money is the sum of chitty_pickmoney and chitty_dsmoney. The CASE columns turn
            // stored flags into display text, where 2 means yes or delivery and any other value
            // means no or self pickup. The pro_amount, pro_weight and pro_buck columns add up the
            // item lines, returning an empty string when the total is not above zero. Single
            // quotes in the code are doubled before it is placed in the literal.
            strsql = string.Format(@"select a.*,(a.chitty_pickmoney + a.chitty_dsmoney) as item_money,(Case a.chitty_jj When 2 Then '派送上门'  Else '客户自提' End )AS jj_name,(Case a.chitty_dhzz When 2 Then '是'  Else '否' End )AS dhzz_name,(Case a.chitty_zzps When 2 Then '是'  Else '否' End )AS zzps_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select provincename from p_province where provinceid=a.chitty_province)+(select cityname from p_city where cityid=a.chitty_city)+(select areaname from p_area where areaid=a.chitty_area) as toarea_name,(select provincename from p_province where provinceid=a.chitty_province2)+(select cityname from p_city where cityid=a.chitty_city2)+(select areaname from p_area where areaid=a.chitty_area2)+a.chitty_add as fromarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck  from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty   where  1=1 and a.chitty_code='{0}'", code.Replace("'", "''"));
            dt1 = con.getDT(strsql);
            if (dt1.Rows.Count > 0)
            {
                // At most one grid row is added per code, even when the left join with
                // p_chittyitem returns one result row per item line.
                this.dv_grid.Rows.Add();
                // rowcount - 1 is the index of the row just added. With two rows already listed it
                // is 3 - 1 = 2.
                int rowcount = this.dv_grid.RowCount;
                // Every result row writes into the same grid row, so the cells end up holding the
                // values of the last row returned.
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    this.dv_grid.Rows[rowcount - 1].Cells["chitty_id"].Value = dt1.Rows[i]["chitty_id"];
                    this.dv_grid.Rows[rowcount - 1].Cells["chitty_code"].Value = dt1.Rows[i]["chitty_code"];
                    this.dv_grid.Rows[rowcount - 1].Cells["chitty_time"].Value = dt1.Rows[i]["chitty_time"];
                    this.dv_grid.Rows[rowcount - 1].Cells["fromnetwork_name"].Value = dt1.Rows[i]["fromnetwork_name"];
                    this.dv_grid.Rows[rowcount - 1].Cells["toarea_name"].Value = dt1.Rows[i]["toarea_name"];
                    this.dv_grid.Rows[rowcount - 1].Cells["tonetwork_name"].Value = dt1.Rows[i]["tonetwork_name"];
                    this.dv_grid.Rows[rowcount - 1].Cells["corp_name"].Value = dt1.Rows[i]["corp_name"];
                    this.dv_grid.Rows[rowcount - 1].Cells["chitty_mobile"].Value = dt1.Rows[i]["chitty_mobile"];
                    this.dv_grid.Rows[rowcount - 1].Cells["fromarea_name"].Value = dt1.Rows[i]["fromarea_name"];

                    this.dv_grid.Rows[rowcount - 1].Cells["corp_name2"].Value = dt1.Rows[i]["corp_name2"];
                    this.dv_grid.Rows[rowcount - 1].Cells["chitty_mobile2"].Value = dt1.Rows[i]["chitty_mobile2"];
                    this.dv_grid.Rows[rowcount - 1].Cells["chitty_add2"].Value = dt1.Rows[i]["chitty_add2"];
                    this.dv_grid.Rows[rowcount - 1].Cells["pro_name"].Value = dt1.Rows[i]["pro_name"];
                    this.dv_grid.Rows[rowcount - 1].Cells["pro_amount"].Value = dt1.Rows[i]["pro_amount"];
                    this.dv_grid.Rows[rowcount - 1].Cells["pro_weight"].Value = dt1.Rows[i]["pro_weight"];
                    this.dv_grid.Rows[rowcount - 1].Cells["pro_buck"].Value = dt1.Rows[i]["pro_buck"];
                    this.dv_grid.Rows[rowcount - 1].Cells["qhd_name"].Value = dt1.Rows[i]["qhd_name"];
                    this.dv_grid.Rows[rowcount - 1].Cells["jj_name"].Value = dt1.Rows[i]["jj_name"];
                    this.dv_grid.Rows[rowcount - 1].Cells["chitty_insure"].Value = dt1.Rows[i]["chitty_insure"];
                    this.dv_grid.Rows[rowcount - 1].Cells["chitty_pickmoney"].Value = dt1.Rows[i]["chitty_pickmoney"];
                    this.dv_grid.Rows[rowcount - 1].Cells["chitty_dsmoney"].Value = dt1.Rows[i]["chitty_dsmoney"];
                    this.dv_grid.Rows[rowcount - 1].Cells["item_money"].Value = dt1.Rows[i]["item_money"];
                }

                // The scan box is cleared and refocused only when the code was found. An unknown
                // code stays in the box.
                this.txtitemcode.Text = "";
                this.txtitemcode.Focus();
            }
        }

        /// <summary>
        /// 车牌号
        /// <summary>
        private void txtcarcode_Enter(object sender, EventArgs e)
        {
            // Clearing the box and searching with an empty filter shows the full vehicle list each
            // time the field gains focus.
            this.txtcarcode.Text = "";
            txtcarcode_TextChanged(null, null);
        }
        private void txtcarcode_TextChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled because the text is placed inside a SQL LIKE literal.
            string k = this.txtcarcode.Text.Trim().Replace("'", "''");
            if (k != "")
            {
                // sql2 is a form-wide field that the driver search also writes, so it holds
                // whichever filter was built last.
                sql2 = " and (car_code like '%" + k + "%')";
            }
            else
            {
                sql2 = "";
            }
            string str = "";
            // Only vehicles with car_state 2 are listed, newest id first, capped at 500 rows. The
            // driver name is pulled through a subquery on car_driver.
            str = "select top 500 car_id,car_code,car_mobile,car_driver,(select driver_name from p_driver where driver_id=a.car_driver) as driver_name from p_car a where 1=1 and car_state=2  " + sql2 + "  order by car_id desc";

            // The grid is hidden when nothing matches and shown otherwise, so it behaves like a
            // drop-down list under the text box.
            DataTable dt = con.getDT(str);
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
        private void kryptonDropButton1_DropDown(object sender, ContextPositionMenuArgs e)
        {
            // Opening the drop button reruns the vehicle search with whatever text the box holds.
            txtcarcode_TextChanged(null, null);
        }
        private void txtcarcode_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 驾驶员
        /// <summary>
        private void txtdriver_TextChanged(object sender, EventArgs e)
        {
            // The driver search matches the text against driver_zjm, name or mobile, listing only
            // drivers with driver_state 2, capped at 500 rows.
            string k = this.txtdriver.Text.Trim().Replace("'", "''");
            if (k != "")
            {
                sql2 = " and (driver_zjm like '%" + k + "%' or driver_name like '%" + k + "%' or driver_mobile like '%" + k + "%')";
            }
            else
            {
                sql2 = "";
            }
            string str = "";
            // Columns are aliased drivername and drivermobile, and dv_driver_CellClick reads them
            // by those names.
            str = "select top 500 driver_id,driver_name as drivername,driver_mobile as drivermobile from p_driver a where 1=1 and driver_state=2  " + sql2 + "  order by driver_id desc";
            DataTable dt = con.getDT(str);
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
        private void txtdriver_Enter(object sender, EventArgs e)
        {
            // Entering the field clears it and reruns the search, so the full driver list appears.
            this.txtdriver.Text = "";
            txtdriver_TextChanged(null, null);
        }
        private void txtdriver_Leave(object sender, EventArgs e)
        {
        }
        private void dv_driver_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The selected driver's id, name and mobile fill the form, then the list is hidden.
            this.txtdriverid.Text = Convert.ToString(this.dv_driver.CurrentRow.Cells["driver_id"].Value);
            this.txtdriver.Text = Convert.ToString(this.dv_driver.CurrentRow.Cells["drivername"].Value);
            this.txtmobile.Text = Convert.ToString(this.dv_driver.CurrentRow.Cells["drivermobile"].Value);
            this.dv_driver.Visible = false;
        }
        private void btn_driver_Click(object sender, EventArgs e)
        {
            driver_selectFrm zs = new driver_selectFrm();
            if (zs.ShowDialog() == DialogResult.OK)
            {
                // The picker dialog returns only id and name, so txtmobile keeps its earlier
                // value.
                this.txtdriverid.Text = zs.id.ToString();
                this.txtdriver.Text = zs.name.ToString();
                this.dv_driver.Visible = false;
            }
        }
        private void dv_car_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Choosing a vehicle also fills the driver id, name and mobile from that vehicle row,
            // replacing any driver chosen before.
            this.txtcarid.Text = Convert.ToString(this.dv_car.CurrentRow.Cells["car_id"].Value);
            this.txtcarcode.Text = Convert.ToString(this.dv_car.CurrentRow.Cells["car_code"].Value);
            this.txtdriver.Text = Convert.ToString(this.dv_car.CurrentRow.Cells["driver_name"].Value);
            this.txtdriverid.Text = Convert.ToString(this.dv_car.CurrentRow.Cells["car_driver"].Value);
            this.txtmobile.Text = Convert.ToString(this.dv_car.CurrentRow.Cells["car_mobile"].Value);
            this.dv_car.Visible = false;
        }
        private void btn_viewcar_Click(object sender, EventArgs e)
        {
            car_selectfrm MainForm = new car_selectfrm();
            if (MainForm.ShowDialog() == DialogResult.OK)
            {
                // On OK the vehicle dialog supplies vehicle and driver values together, the same
                // fields a click in dv_car fills.
                this.txtcarid.Text = MainForm.carid.ToString();
                this.txtcarcode.Text = MainForm.carcode.ToString();
                this.txtdriver.Text = MainForm.drivername.ToString();
                this.txtdriverid.Text = MainForm.driverid.ToString();
                this.txtmobile.Text = MainForm.mobile.ToString();
                this.dv_car.Visible = false;
            }
        }
        /// <summary>
        /// 承运商
        /// <summary>
        private void txtzcorpname_Enter(object sender, EventArgs e)
        {
            // The carrier list has no text filter: entering the field always loads the newest 500
            // carriers, whatever is typed.
            this.txtzcorpname.Text = "";
            DataTable dt = con.getDT("select top 500 zcorp_id,zcorp_name,zcorp_tel,zcorp_add from p_zcorp a where 1=1  order by zcorp_id desc");
            this.dv_zcorp.Visible = dt.Rows.Count > 0;
            this.dv_zcorp.DataSource = dt;
        }
        private void dv_zcorp_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Besides id and name, the carrier's phone and address go into txttel and txtadd.
            this.txtzcorpid.Text = Convert.ToString(this.dv_zcorp.CurrentRow.Cells["zcorp_id"].Value);
            this.txtzcorpname.Text = Convert.ToString(this.dv_zcorp.CurrentRow.Cells["zcorp_name"].Value);
            this.txttel.Text = Convert.ToString(this.dv_zcorp.CurrentRow.Cells["zcorp_tel"].Value);
            this.txtadd.Text = Convert.ToString(this.dv_zcorp.CurrentRow.Cells["zcorp_add"].Value);
            this.dv_zcorp.Visible = false;
        }
        private void btn_viewzcorp_Click(object sender, EventArgs e)
        {
            zcorp_selectfrm zs = new zcorp_selectfrm();
            if (zs.ShowDialog() == DialogResult.OK)
            {
                // The carrier dialog returns only id and name, so txttel and txtadd keep their
                // earlier values.
                this.txtzcorpid.Text = zs.id.ToString();
                this.txtzcorpname.Text = zs.name.ToString();
                this.dv_zcorp.Visible = false;
            }
        }
        /// <summary>
        /// 扫描区
        /// <summary>
        private void cbsm_CheckedChanged(object sender, EventArgs e)
        {
            // The scan box is visible only while the checkbox is ticked, and it takes focus when
            // shown so scanning can start at once.
            this.txtitemcode.Visible = this.cbsm.Checked;
            if (this.cbsm.Checked)
            {
                this.txtitemcode.Focus();
            }
        }
        private void txtitemcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter adds the scanned number; several numbers pasted one per line are added in turn.
            if (e.KeyChar == '\r')
            {
                // Marking Enter handled stops the newline from going into the box, then each line
                // of the text is looked up.
                e.Handled = true;
                // Line breaks become '@' before the split. A code typed as "A1\r\nB2" is looked up
                // as "A1", then "B2".
                foreach (string item in this.txtitemcode.Text.Replace("\r\n", "@").Split('@'))
                {
                    getiteminfo(item);
                }
            }
        }
        private void boxcar_SelectedValueChanged(object sender, EventArgs e)
        {

        }
        private void boxdriver_SelectedValueChanged(object sender, EventArgs e)
        {

        }
        private void btn_viewdriver_Click(object sender, EventArgs e)
        {

        }
        private void ddlzcorp_DropDownClosed(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 应付领款输入金额
        /// <summary>
        private void txtxfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, '.', '-' and backspace (char 8) get through this first test, and every other
            // key is rejected in the else branch. With an empty box the loop below never runs, so
            // any of these keys is accepted.
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '-' || e.KeyChar == (char)8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int num1 = 0;
                /*第2种情况下，要记录小数点在字符串中的位置，如果两位小数点已经输入，光标位置又在小数点之前，则过滤输入的数字而只能使光标左移。
                 */
                int num2 = 0;
                // flag turns true once the scan reaches the first '.', so checks made while it is
                // still false see only the characters before the point.
                bool flag = false;//是否含有小数点
                for (int i = 0; i < txtxfmoney.Text.Length; i++)
                {
                    if (this.txtxfmoney.Text[i] == '.')
                    {
                        num1++;
                        flag = true;
                    }
                    // A second minus sign is refused when the text already contains one.
                    if (e.KeyChar == '-' && ((TextBox)sender).Text.IndexOf('-') != -1)
                    {
                        e.Handled = true;
                    }
                    // num2 counts digits after the decimal point, but only when the key is neither
                    // backspace nor '.'.
                    if (flag == true && char.IsNumber(this.txtxfmoney.Text[i]) == true && e.KeyChar != (char)8 && e.KeyChar != '.')
                    {
                        num2++;
                    }
                    // Once a point has been seen, another '.' is refused unless the selection
                    // being replaced itself contains a point.
                    if (num1 >= 1 && e.KeyChar == '.' && txtxfmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    // A point typed where more than two characters would follow it is refused. In
                    // "12345" with the caret at 1, 5 - 1 - 0 = 4 > 2, so '.' is blocked there.
                    if (flag == false && e.KeyChar == '.' && ((txtxfmoney.Text.Length - txtxfmoney.SelectionStart) - txtxfmoney.SelectedText.Length) > 2)
                    {
                        e.Handled = true;
                    }
                    // With two decimals present, digits typed after the point with no selection
                    // are refused. In "12.34" with the caret at 5, num2 reaches 2 at index 4 and 5
                    // > 2, so typing '5' is blocked.
                    if (num2 == 2 && this.txtxfmoney.SelectionStart > this.txtxfmoney.Text.IndexOf('.') && txtxfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != (char)8)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;//用于方法中终止某一个事件的继续
            }
        }
        /// <summary>
        /// 删除操作 
        /// <summary>
        private void sm_del_Click(object sender, EventArgs e)
        {
            // With no current cell there is no row to remove, so the handler returns.
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            string strcode = Convert.ToString(this.dv_grid.CurrentRow.Cells["chitty_code"].Value);
            // network falls back to "0" when no origin network is selected and is then used in the
            // state query.
            if (ddlfromnetwork.SelectedValue == null)
            {
                network = "0";
            }
            else
            {
                network = ddlfromnetwork.SelectedValue.ToString();
            }
            // A row is removed only if its waybill has chitty_currentstate 2 and its current
            // network equals the selected one.
            string str = "select chitty_id from p_chitty where chitty_code='" + strcode.Replace("'", "''") + "' and chitty_currentstate=2 and chitty_currentnetwork='" + this.network + "'";
            DataTable dt = con.getDT(str);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("运单货物已经不在当前网点,不能删除！");
                return;
            }
            string rwo = Convert.ToString(this.dv_grid.CurrentCell.RowIndex);
            // getsum is called after the removal.
            this.dv_grid.Rows.Remove(this.dv_grid.Rows[int.Parse(rwo)]);
            getsum();
        }
        private void sm_delall_Click(object sender, EventArgs e)
        {
            // The loop counts down from the row count, removing the last grid row in each pass, so
            // the indexes it reads stay valid as the grid shrinks.
            for (int i = dv_grid.Rows.Count; i > 0; i--)
            {
                string strcode = this.dv_grid.Rows[i - 1].Cells["chitty_code"].Value.ToString();
                if (ddlfromnetwork.SelectedValue == null)
                {
                    network = "0";
                }
                else
                {
                    network = ddlfromnetwork.SelectedValue.ToString();
                }
                // The same state and network check as the single delete, run for each waybill,
                // with the code named in the message.
                string str = "select chitty_id from p_chitty where chitty_code='" + strcode.Replace("'", "''") + "' and chitty_currentstate=2 and chitty_currentnetwork='" + this.network + "'";
                DataTable dt = con.getDT(str);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("运单" + strcode + " 的货物不在当前网点,不能删除！");

                }
                this.dv_grid.Rows.Remove(this.dv_grid.Rows[this.dv_grid.Rows.Count - 1]);
            }
            // getsum runs once, after all rows have been handled.
            getsum();
        }
        /// <summary>
        /// 确定并打印
        /// <summary>
        private void btn_saveprint_Click(object sender, EventArgs e)
        {
            // btnokprint runs on a new thread. IsBackground means that thread does not keep the
            // process alive once the form's foreground threads end.
            Thread thread = new Thread(new ThreadStart(btnokprint));
            thread.IsBackground = true;
            thread.Start();
        }
        /// <summary>
        /// 小写金额
        /// <summary>
        private void txtzzfmoney_Leave(object sender, EventArgs e)
        {
            // getsum runs when focus leaves txtzzfmoney.
            getsum();
        }
        public void OnRefreshData()
        {
            // bt is raised only when it has subscribers. Calling it while null would throw.
            if (bt != null)
            {
                this.bt(this, System.EventArgs.Empty);
            }
        }
        private void ZzysFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the form always raises bt, so a subscriber can refresh its data.
            OnRefreshData();

        }
        #region 套打模板
        /// <summary>
        /// 打印模板
        /// <summary>
        private void Bandmb()
        {
            // Clearing first keeps repeated calls from listing the same template twice.
            this.ddlmb.Items.Clear();
            // Directory.GetFiles throws if the Reporting\chitty folder does not exist.
            string[] files = Directory.GetFiles(Application.StartupPath.ToString() + "\\Reporting\\chitty\\");
            foreach (String file in files)
            {
                string extension = file.Substring(file.LastIndexOf(".") + 1);
                // The text after the last '.' is tested with ".frx".IndexOf, and the file name
                // without its extension is listed.
                if (".frx".IndexOf(file.Substring(file.LastIndexOf(".") + 1)) > -1)
                {
                    FileInfo info = new FileInfo(file.Substring(0, file.LastIndexOf('.')));
                    this.ddlmb.Items.Add(info.Name);
                }
            }
            // The design entry always goes last, after the template names.
            this.ddlmb.Items.Add("模板设计");
            // Selecting index 0 after the clear raises SelectedIndexChanged. If no template file
            // was listed, index 0 is the design entry, so the design handler runs.
            this.ddlmb.SelectedIndex = 0;
        }

        private void ddlmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the design entry does anything here. Picking a template name leaves the handler
            // idle.
            if (this.ddlmb.SelectedItem.ToString() == "模板设计")
            {
                // Template design needs Login.s_mb equal to "1", and otherwise shows a message and
                // stops.
                if (Login.s_mb != "1")
                {
                    MessageBox.Show("无相关权限!");
                    return;
                }
                // The header query uses the code in txtcode as it stands, so the design form
                // receives the record with that code, or an empty table if none exists.
                strsql = " select a.z_code as '单号',a.z_time as '时间',a.z_carcode as '车牌号',(select zcorp_name from p_zcorp where zcorp_id=a.z_zcorp)as '承运商',(select driver_name from p_driver where driver_id=a.z_driver)as '驾驶员',a.z_mobile as '手机号',a.z_money as '承运费', a.z_xfmoney as '现付',a.z_hfmoney as '回付',a.z_monthmoney as '月付',a.z_remark as '其他说明',a.z_oper as '制单人' from p_zzys a  where a.z_code='" + this.txtcode.Text.Trim().Replace("'", "''") + "'";

                ds1 = con.getDS2(strsql.ToString(), "main");
                // The GROUP BY lists every selected waybill column plus the p_zzysitem keys, so
                // the extra rows from joining p_chittyitem collapse into one row per p_zzysitem
                // row, ordered by item_id.
                strsql = " select a.item_zzfmoney as '外包费',a.item_remark as '说明',b.chitty_code as '运单编号',b.chitty_time as '托运时间',(Case b.chitty_jj When 2 Then '派送上门'  Else '客户自提' End )AS '交货方式',(Case b.chitty_dhzz When 2 Then '是'  Else '否' End )AS '到货外包',(Case b.chitty_zzps When 2 Then '是'  Else '否' End )AS '直接派送',(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS '开发票',(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS '签回单',(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS '结算方式',(select network_name from p_network where network_id=b.chitty_fromnetwork)as '揽货网点',(select provincename from p_province where provinceid=b.chitty_province)+(select cityname from p_city where cityid=b.chitty_city)+(select areaname from p_area where areaid=b.chitty_area) as '目的地',(select network_name from p_network where network_id=b.chitty_tonetwork)as '到站网点',(select corp_name from p_corp where corp_id=b.chitty_corp) as '寄件人',b.chitty_mobile as '寄件人电话',b.chitty_add as '寄件人地址',(select corp_name from p_corp where corp_id=b.chitty_corp2) as '收件人',b.chitty_mobile2 as '收件人电话',b.chitty_add2 as '收件人地址',b.chitty_dsmoney as '代收货款',b.chitty_money as '总运费',b.chitty_repaymoney as '现付金额',b.chitty_pickmoney as '到付金额',b.chitty_receiptmoney as '回单付金额',b.chitty_monthmoney as '月结金额',(select top 1 item_name = dbo.f_str(b.chitty_code)) as '货物名称',(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as '包装',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as '件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as '重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as '体积' from p_zzysitem a left join p_chitty b on b.chitty_code=a.item_chitty left join p_chittyitem c on b.chitty_code=c.item_chitty   where a.item_code='" + this.txtcode.Text.Trim().Replace("'", "''") + "'  group by b.chitty_id,b.chitty_code,b.chitty_time,b.chitty_fromnetwork,b.chitty_province,b.chitty_city,b.chitty_area,b.chitty_tonetwork,b.chitty_corp,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_dhzz,b.chitty_zzps,b.chitty_zzwb,b.chitty_kp,b.chitty_qhd,b.chitty_tranmoney,b.chitty_qhmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_zxmoney,b.chitty_bzmoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_man,b.chitty_opername,b.chitty_state,b.chitty_currentnetwork,b.chitty_currentstate,b.chitty_bgfmoney,chitty_beginnetwork,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_signstate,b.chitty_signtime,b.chitty_jj,b.chitty_signman,b.chitty_signds,b.chitty_signcard,b.chitty_signbillsort,b.chitty_signbank,b.chitty_signremark,b.chitty_signoper,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptman,b.chitty_path,b.chitty_receiptreturnsort,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptreturntime,b.chitty_receiptreturnman,b.chitty_receiptreturnmoney,b.chitty_deliverstate,b.chitty_receiptreturnnetwork,b.chitty_receiptysman,b.chitty_receiptystime,b.chitty_receiptfcman,b.chitty_receiptfctime,b.chitty_province2,b.chitty_city2,b.chitty_area2,a.item_id,a.item_chitty,a.item_code,a.item_zzfmoney,a.item_remark order by a.item_id asc";
                ds2 = con.getDS2(strsql.ToString(), "item");
                // p_company is read with no filter, so every row it holds goes into the comp set.
                strsql = "select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";
                ds3 = con.getDS2(strsql.ToString(), "comp");
                // The network set comes from Login.Mainnetwork, not from the origin network picked
                // on the form.
                strsql = "select network_name as 网点名称,network_tel as 电话,network_fax as 传真,network_linkman as 联系人,network_mobile as 手机,(select provincename from p_province where provinceid=p_network.network_province)+(select cityname from p_city where cityid=p_network.network_city)+(select areaname from p_area where areaid=p_network.network_area)+p_network.network_add as '地址' from p_network where network_id='" + Login.Mainnetwork + "'";
                ds4 = con.getDS2(strsql.ToString(), "network");
                // The four sets, named main, item, comp and network, go to the design form with
                // the "zzys" folder and the 标准样式.frx template.
                Reporting.FrsetFrm kj = new Reporting.FrsetFrm("zzys", "标准样式.frx", "", ds1, ds2, ds3, ds4);
                kj.ShowDialog();
            }
        }

        /// <summary>
        /// 打印（/1=直接打印,2=预览)
        /// <summary>
        private void print(int anction)
        {
            // The queries here repeat those of the design handler. Changing one set without the
            // other leaves the template bound to columns the printed data lacks.
            strsql = " select a.z_code as '单号',a.z_time as '时间',a.z_carcode as '车牌号',(select zcorp_name from p_zcorp where zcorp_id=a.z_zcorp)as '承运商',(select driver_name from p_driver where driver_id=a.z_driver)as '驾驶员',a.z_mobile as '手机号',a.z_money as '承运费', a.z_xfmoney as '现付',a.z_hfmoney as '回付',a.z_monthmoney as '月付',a.z_remark as '其他说明',a.z_oper as '制单人' from p_zzys a  where a.z_code='" + this.txtcode.Text.Trim().Replace("'", "''") + "'";
            ds1 = con.getDS2(strsql.ToString(), "main");
            strsql = " select a.item_zzfmoney as '外包费',a.item_remark as '说明',b.chitty_code as '运单编号',b.chitty_time as '托运时间',(Case b.chitty_jj When 2 Then '派送上门'  Else '客户自提' End )AS '交货方式',(Case b.chitty_dhzz When 2 Then '是'  Else '否' End )AS '到货外包',(Case b.chitty_zzps When 2 Then '是'  Else '否' End )AS '直接派送',(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS '开发票',(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS '签回单',(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS '结算方式',(select network_name from p_network where network_id=b.chitty_fromnetwork)as '揽货网点',(select provincename from p_province where provinceid=b.chitty_province)+(select cityname from p_city where cityid=b.chitty_city)+(select areaname from p_area where areaid=b.chitty_area) as '目的地',(select network_name from p_network where network_id=b.chitty_tonetwork)as '到站网点',(select corp_name from p_corp where corp_id=b.chitty_corp) as '寄件人',b.chitty_mobile as '寄件人电话',b.chitty_add as '寄件人地址',(select corp_name from p_corp where corp_id=b.chitty_corp2) as '收件人',b.chitty_mobile2 as '收件人电话',b.chitty_add2 as '收件人地址',b.chitty_dsmoney as '代收货款',b.chitty_money as '总运费',b.chitty_repaymoney as '现付金额',b.chitty_pickmoney as '到付金额',b.chitty_receiptmoney as '回单付金额',b.chitty_monthmoney as '月结金额',(select top 1 item_name = dbo.f_str(b.chitty_code)) as '货物名称',(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as '包装',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as '件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as '重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as '体积' from p_zzysitem a left join p_chitty b on b.chitty_code=a.item_chitty left join p_chittyitem c on b.chitty_code=c.item_chitty   where a.item_code='" + this.txtcode.Text.Trim().Replace("'", "''") + "'  group by b.chitty_id,b.chitty_code,b.chitty_time,b.chitty_fromnetwork,b.chitty_province,b.chitty_city,b.chitty_area,b.chitty_tonetwork,b.chitty_corp,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_dhzz,b.chitty_zzps,b.chitty_zzwb,b.chitty_kp,b.chitty_qhd,b.chitty_tranmoney,b.chitty_qhmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_zxmoney,b.chitty_bzmoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_man,b.chitty_opername,b.chitty_state,b.chitty_currentnetwork,b.chitty_currentstate,b.chitty_bgfmoney,chitty_beginnetwork,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_signstate,b.chitty_signtime,b.chitty_jj,b.chitty_signman,b.chitty_signds,b.chitty_signcard,b.chitty_signbillsort,b.chitty_signbank,b.chitty_signremark,b.chitty_signoper,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptman,b.chitty_path,b.chitty_receiptreturnsort,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptreturntime,b.chitty_receiptreturnman,b.chitty_receiptreturnmoney,b.chitty_deliverstate,b.chitty_receiptreturnnetwork,b.chitty_receiptysman,b.chitty_receiptystime,b.chitty_receiptfcman,b.chitty_receiptfctime,b.chitty_province2,b.chitty_city2,b.chitty_area2,a.item_id,a.item_chitty,a.item_code,a.item_zzfmoney,a.item_remark order by a.item_id asc";
            ds2 = con.getDS2(strsql.ToString(), "item");
            strsql = "select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";
            ds3 = con.getDS2(strsql.ToString(), "comp");
            strsql = "select network_name as 网点名称,network_tel as 电话,network_fax as 传真,network_linkman as 联系人,network_mobile as 手机,(select provincename from p_province where provinceid=p_network.network_province)+(select cityname from p_city where cityid=p_network.network_city)+(select areaname from p_area where areaid=p_network.network_area)+p_network.network_add as '地址' from p_network where network_id='" + Login.Mainnetwork + "'";
            ds4 = con.getDS2(strsql.ToString(), "network");
            // Printing and preview always use 标准样式.frx in the Reporting\zzys folder, whatever is
            // chosen in ddlmb.
            string file = Application.StartupPath.ToString() + "\\Reporting\\zzys\\标准样式.frx";
            // anction 1 prints directly, and any other value opens the preview form.
            if (anction == 1)
            {
                FastReport.Report f = new FastReport.Report();
                f.Load(file);
                // Direct printing registers main, item, comp and network, the same sets the
                // preview form receives.
                f.RegisterData(ds1);
                f.RegisterData(ds2);
                f.RegisterData(ds3);
                f.RegisterData(ds4);
                // With the print dialog turned off, the report goes to the printer with its
                // default settings.
                f.PrintSettings.ShowDialog = false;
                f.Print();
            }
            else
            {
                // The preview form gets the file path and the same four data sets the direct print
                // registers.
                TELRANIA.Reporting.RepviewFrm report = new TELRANIA.Reporting.RepviewFrm("zzys", file, ds1, ds2, ds3, ds4);
                report.ShowDialog();
            }

        }
        #endregion

    }

}
