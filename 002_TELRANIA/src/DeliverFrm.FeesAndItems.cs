/*
 * Handles the delivery form's input and row actions. Money boxes clear their "0.00" placeholder on
 * entry and filter keystrokes through moneyKeyPress. Car and driver fields are filled from
 * drop-down grids or modal pickers. Waybill rows in dv_grid are added through a selection form or
 * scanned codes, and removed unless the waybill is already at sign state 2. Removing a row only
 * changes the screen, because save rebuilds the database links from the grid. Printing reads the
 * saved record for the code in txtcode into four data sets and hands them to FastReport, either
 * straight to a printer or to a preview form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using FastReport;

namespace TELRANIA
{
    public partial class DeliverFrm : Form
    {
        /// <summary>
        /// The Enter, KeyPress and Leave handlers below repeat this pattern for each fee box, and
        /// each KeyPress passes its own box to moneyKeyPress so the decimal rules are checked
        /// against that box's text and selection.
        /// </summary>
        private void txtxfmoney_Enter(object sender, EventArgs e)
        {
            // Only the default "0.00" is cleared on entry, so a typed amount is kept.
            if (txtxfmoney.Text == "0.00")
            {
                txtxfmoney.Clear();
            }
        }

        private void txtxfmoney_KeyPress(object sender, KeyPressEventArgs e) { moneyKeyPress(txtxfmoney, e); }
        /// <summary>
        /// Leave handlers have empty bodies. Blank boxes and group separators are dealt with only
        /// when save reads the text, so a box left empty after its placeholder was cleared is
        /// stored as 0.
        /// </summary>
        private void txtxfmoney_Leave(object sender, EventArgs e) { }
        private void txthfmoney_Enter(object sender, EventArgs e) { if (txthfmoney.Text == "0.00") { txthfmoney.Clear(); } }
        private void txthfmoney_KeyPress(object sender, KeyPressEventArgs e) { moneyKeyPress(txthfmoney, e); }
        private void txthfmoney_Leave(object sender, EventArgs e) { }
        private void txtmonthmoney_Enter(object sender, EventArgs e) { if (txtmonthmoney.Text == "0.00") { txtmonthmoney.Clear(); } }
        /// <summary>
        /// This handler casts sender instead of naming the box, so it must only be attached to a
        /// KryptonTextBox or the cast throws.
        /// </summary>
        private void txtmonthmoney_KeyPress(object sender, KeyPressEventArgs e) { moneyKeyPress((KryptonTextBox)sender, e); }
        private void txtmonthmoney_Leave(object sender, EventArgs e) { }
        private void txtzxmoney_Enter(object sender, EventArgs e) { if (txtzxmoney.Text == "0.00") { txtzxmoney.Clear(); } }
        private void txtzxmoney_KeyPress(object sender, KeyPressEventArgs e) { moneyKeyPress(txtzxmoney, e); }
        private void txtzxmoney_Leave(object sender, EventArgs e) { }
        private void txtzxxfmoney_Enter(object sender, EventArgs e) { if (txtzxxfmoney.Text == "0.00") { txtzxxfmoney.Clear(); } }
        private void txtzxxfmoney_KeyPress(object sender, KeyPressEventArgs e) { moneyKeyPress(txtzxxfmoney, e); }
        private void txtzxxfmoney_Leave(object sender, EventArgs e) { }
        private void txtzxhfmoney_Enter(object sender, EventArgs e) { if (txtzxhfmoney.Text == "0.00") { txtzxhfmoney.Clear(); } }
        private void txtzxhfmoney_KeyPress(object sender, KeyPressEventArgs e) { moneyKeyPress(txtzxhfmoney, e); }
        private void txtzxhfmoney_Leave(object sender, EventArgs e) { }
        private void txtzxmonthmoney_Enter(object sender, EventArgs e) { if (txtzxmonthmoney.Text == "0.00") { txtzxmonthmoney.Clear(); } }
        private void txtzxmonthmoney_Leave(object sender, EventArgs e) { }
        private void txtothermoney_Enter(object sender, EventArgs e) { if (txtothermoney.Text == "0.00") { txtothermoney.Clear(); } }
        private void txtothermoney_KeyPress(object sender, KeyPressEventArgs e) { moneyKeyPress(txtothermoney, e); }
        private void txtothermoney_Leave(object sender, EventArgs e) { }
        private void txtotherxfmoney_Enter(object sender, EventArgs e) { if (txtotherxfmoney.Text == "0.00") { txtotherxfmoney.Clear(); } }
        private void txtotherxfmoney_KeyPress(object sender, KeyPressEventArgs e) { moneyKeyPress(txtotherxfmoney, e); }
        private void txtotherxfmoney_Leave(object sender, EventArgs e) { }
        private void txtotherhfmoney_Enter(object sender, EventArgs e) { if (txtotherhfmoney.Text == "0.00") { txtotherhfmoney.Clear(); } }
        private void txtotherhfmoney_KeyPress(object sender, KeyPressEventArgs e) { moneyKeyPress(txtotherhfmoney, e); }
        private void txtotherhfmoney_Leave(object sender, EventArgs e) { }
        private void txtothermonthmoney_Enter(object sender, EventArgs e) { if (txtothermonthmoney.Text == "0.00") { txtothermonthmoney.Clear(); } }
        private void txtothermonthmoney_KeyPress(object sender, KeyPressEventArgs e) { moneyKeyPress(txtothermonthmoney, e); }
        private void txtothermonthmoney_Leave(object sender, EventArgs e) { }

        // 金额输入：只允许数字、小数点和退格，小数点后最多两位（同 txtmoney_KeyPress）
        private void moneyKeyPress(KryptonTextBox txt, KeyPressEventArgs e)
        {
            // Anything other than a digit, '.' or backspace is swallowed by the else branch. For
            // an allowed key the current text is scanned once, and any of the three checks inside
            // the loop can set Handled; once set, nothing clears it again. On an empty box the
            // loop never runs, so the first allowed key is always accepted.
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b')
            {
                e.Handled = false;
                int num = 0;
                int num2 = 0;
                bool flag = false;
                // num counts the dots seen so far and flag turns on at the first one. num2 counts
                // the digits after the dot, but only while the key pressed is a digit, so it stays
                // 0 for dot and backspace.
                for (int i = 0; i < txt.Text.Length; i++)
                {
                    if (txt.Text[i] == '.')
                    {
                        num++;
                        flag = true;
                    }
                    if (flag && char.IsNumber(txt.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '.')
                    {
                        num2++;
                    }
                    // A second dot is refused unless the current selection holds the existing dot,
                    // in which case typing replaces it.
                    if (num >= 1 && e.KeyChar == '.' && txt.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    // A dot is refused where more than two characters would follow it. Example: in
                    // "12345" with the caret at 2 and nothing selected, 5 - 2 - 0 = 3 > 2, so the
                    // dot is blocked; at caret 3 the result is 2, and "123.45" is allowed.
                    if (!flag && e.KeyChar == '.' && txt.Text.Length - txt.SelectionStart - txt.SelectedText.Length > 2)
                    {
                        e.Handled = true;
                    }
                    // With two decimals already present, a digit typed after the dot with no
                    // selection is refused. Example: in "12.34" with the caret at 5, the dot is at
                    // index 2 and 5 > 2, so '5' is blocked. The same key at caret 1 is accepted,
                    // because it goes before the dot.
                    if (num2 == 2 && txt.SelectionStart > txt.Text.IndexOf('.') && txt.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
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

        private void cbauto_CheckedChanged(object sender, EventArgs e)
        {
            // Checking calls getcode. Unchecking blanks txtcode, so save stops at its empty-code
            // check until a code is typed. The box's state also decides how save reacts to a
            // duplicate code.
            if (cbauto.Checked)
            {
                getcode();
            }
            else
            {
                txtcode.Text = "";
            }
        }

        private void btn_item_Click(object sender, EventArgs e)
        {
            // When no network is selected, "0" is sent. The selection form is shown without
            // waiting, and it gets this form through MainForm.
            string ss = ddlnetwork.SelectedValue == null ? "0" : ddlnetwork.SelectedValue.ToString();
            chitty_selectfrm frm = new chitty_selectfrm("deliverfrm", "", ss, "");
            frm.MainForm = this;
            frm.Show();
        }

        private void cbsm_CheckedChanged(object sender, EventArgs e)
        {
            // The scan box is visible and focused only while cbsm is checked.
            if (cbsm.Checked)
            {
                txtitemcode.Visible = true;
                txtitemcode.Focus();
            }
            else
            {
                txtitemcode.Visible = false;
            }
        }

        private void txtitemcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter submits the scan box. A multi-line value is turned into '@'-separated text and
            // split, so each line goes to getiteminfo in order: "A1\r\nB2" gives calls for "A1"
            // and then "B2". An '@' inside a code also splits it, and a trailing line break passes
            // an empty string. The box text is left as typed.
            if (e.KeyChar == '\r')
            {
                // Marking the key handled keeps the Enter character itself out of the box.
                e.Handled = true;
                string itemstr = txtitemcode.Text;
                if (itemstr.Contains("\r\n"))
                {
                    itemstr = itemstr.Replace("\r\n", "@");
                    string[] itemarr = itemstr.Split('@');
                    foreach (string item in itemarr)
                    {
                        getiteminfo(item);
                    }
                }
                else
                {
                    getiteminfo(txtitemcode.Text);
                }
            }
        }

        private void dv_car_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Values are read from the current row rather than from e.RowIndex. Car id, plate,
            // driver and mobile are all replaced, and the drop-down grid is then hidden.
            txtcarid.Text = Convert.ToString(dv_car.CurrentRow.Cells["car_id"].Value);
            txtcarcode.Text = Convert.ToString(dv_car.CurrentRow.Cells["car_code"].Value);
            txtdriver.Text = Convert.ToString(dv_car.CurrentRow.Cells["driver_name"].Value);
            txtdriverid.Text = Convert.ToString(dv_car.CurrentRow.Cells["car_driver"].Value);
            txtmobile.Text = Convert.ToString(dv_car.CurrentRow.Cells["car_mobile"].Value);
            dv_car.Visible = false;
        }

        private void dv_driver_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the driver, driver id and mobile change here; the car fields keep whatever they
            // held.
            txtdriverid.Text = Convert.ToString(dv_driver.CurrentRow.Cells["driver_id"].Value);
            txtdriver.Text = Convert.ToString(dv_driver.CurrentRow.Cells["drivername"].Value);
            txtmobile.Text = Convert.ToString(dv_driver.CurrentRow.Cells["drivermobile"].Value);
            dv_driver.Visible = false;
        }

        private void btn_viewcar_Click(object sender, EventArgs e)
        {
            car_selectfrm MainForm = new car_selectfrm();
            // Fields are copied only when the picker closes with OK; cancelling leaves the form as
            // it was.
            if (MainForm.ShowDialog() == DialogResult.OK)
            {
                txtcarid.Text = MainForm.carid.ToString();
                txtcarcode.Text = MainForm.carcode.ToString();
                txtdriver.Text = MainForm.drivername.ToString();
                txtdriverid.Text = MainForm.driverid.ToString();
                txtmobile.Text = MainForm.mobile.ToString();
                dv_car.Visible = false;
            }
        }

        private void btn_viewdriver_Click(object sender, EventArgs e)
        {
            driver_selectFrm MainForm = new driver_selectFrm();
            if (MainForm.ShowDialog() == DialogResult.OK)
            {
                txtdriver.Text = MainForm.name.ToString();
                txtdriverid.Text = MainForm.id.ToString();
                txtmobile.Text = MainForm.mobile.ToString();
                dv_driver.Visible = false;
            }
        }

        #region 删除某单
        private void sm_del_Click(object sender, EventArgs e)
        {
            // With no cell selected there is no row to check or remove.
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }

            string billid = Convert.ToString(this.dv_grid.CurrentRow.Cells["chitty_code"].Value);
            // Any waybill with this code at sign state 2 blocks removal; single quotes are doubled
            // to stay inside the SQL literal.
            string chk = "select chitty_id from p_chitty where chitty_code='" + billid.Replace("'", "''") + "' and chitty_signstate=2";
            if (con.getDT(chk).Rows.Count > 0)
            {
                MessageBox.Show("此单已经签收,不能删除！");
                return;
            }
            // The row is removed from the grid only. The database links to this delivery are
            // rewritten from the remaining grid rows when save runs.
            string rowindex = Convert.ToString(dv_grid.CurrentCell.RowIndex);
            dv_grid.Rows.Remove(dv_grid.Rows[int.Parse(rowindex)]);
        }
        #endregion
        #region 删除全部
        private void sm_delall_Click(object sender, EventArgs e)
        {
            int rowcount = this.dv_grid.Rows.Count;//获取总行数
            // Walks backwards so removing row i never shifts the rows still to be checked; a
            // forward loop would skip the row after each removal.
            for (int i = rowcount - 1; i >= 0; i--)
            {
                // Value.ToString() requires every row to hold a chitty_code value.
                string billid = this.dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
                string chk = "select chitty_id from p_chitty where chitty_code='" + billid.Replace("'", "''") + "' and chitty_signstate=2";
                if (con.getDT(chk).Rows.Count > 0)
                {
                    MessageBox.Show("运单" + billid + " 已经签收,不能删除！");
                    // A signed row is kept with one message each, and the loop carries on removing
                    // the others.
                    continue;
                }
                dv_grid.Rows.Remove(dv_grid.Rows[i]);
            }
        }
        #endregion
        #region 查看
        private void tm_view_Click(object sender, EventArgs e)
        {
            // Only a Login.s_deliverview value of "1" lets the screen switch go ahead; any other
            // value stops here with a message.
            if (Login.s_deliverview != "1")
            {
                MessageBox.Show("您无相关权限！");
                return;
            }
            // The form must sit two levels below a host holding "txtformname" and "button1"; the
            // host switches screens by name when that button is clicked.
            Control col = this.Parent.Parent;
            col.Controls["txtformname"].Text = "deliverlist";
            Button btnh = col.Controls["button1"] as Button;
            btnh.PerformClick();
        }
        #endregion
        #region 打印
        private void tm_print1_Click(object sender, EventArgs e)
        {

            // Both print entries refuse to run when no printer is installed, and that includes the
            // preview path.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            print(1);
        }

        private void tm_print2_Click(object sender, EventArgs e)
        {
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            print(2);
        }


        /// <summary>
        /// 打印（/1=直接打印,2=预览)
        /// <summary>
        private void print(int anction)
        {
            // Each query takes txtcode as its '?' parameter, so the printout shows what is stored
            // for that code, not unsaved edits on screen.
            strsql = "select a.d_code as '单号',a.d_time as '时间',a.d_carcode as '车牌号',(select driver_name from p_driver where driver_id=a.d_driver)as '驾驶员',a.d_mobile as '手机号',a.d_money as '承运费', a.d_xfmoney as '现付',a.d_hfmoney as '回付',a.d_monthmoney as '月付',a.d_remark as '其他说明',a.d_oper as '制单人' from p_deliver a  where a.d_code=?";
            ds1 = con.getDS2(strsql.ToString(), "main", txtcode.Text.Trim());
            // Produces one row per waybill on this delivery, ordered by item_id. The join to
            // p_chittyitem is collapsed by the group by. Counts, weights and volumes are summed in
            // subqueries: item amounts 2 and 3 print as "5.00", while a total of 0 prints as an
            // empty string.
            strsql = "select b.chitty_code as '运单编号',b.chitty_time as '托运时间',(Case b.chitty_jj When 2 Then '派送上门'  Else '客户自提' End )AS '交货方式',(Case b.chitty_dhzz When 2 Then '是'  Else '否' End )AS '到货外包',(Case b.chitty_zzps When 2 Then '是'  Else '否' End )AS '直接派送',(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS '开发票',(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS '签回单',(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS '结算方式',(select network_name from p_network where network_id=b.chitty_fromnetwork)as '揽货网点',(select provincename from p_province where provinceid=b.chitty_province)+(select cityname from p_city where cityid=b.chitty_city)+(select areaname from p_area where areaid=b.chitty_area) as '目的地',(select network_name from p_network where network_id=b.chitty_tonetwork)as '到站网点',(select corp_name from p_corp where corp_id=b.chitty_corp) as '寄件人',b.chitty_mobile as '寄件人电话',b.chitty_add as '寄件人地址',(select corp_name from p_corp where corp_id=b.chitty_corp2) as '收件人',b.chitty_mobile2 as '收件人电话',b.chitty_add2 as '收件人地址',b.chitty_dsmoney as '代收货款',b.chitty_money as '总运费',b.chitty_repaymoney as '现付金额',b.chitty_pickmoney as '到付金额',b.chitty_receiptmoney as '回单付金额',b.chitty_monthmoney as '月结金额',(select top 1 item_name = dbo.f_str(b.chitty_code)) as '货物名称',(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as '包装',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as '件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as '重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as '体积' from p_deliveritem a left join p_chitty b on b.chitty_code=a.item_chitty left join p_chittyitem c on b.chitty_code=c.item_chitty   where a.item_code=?  group by b.chitty_id,b.chitty_code,b.chitty_time,b.chitty_fromnetwork,b.chitty_province,b.chitty_city,b.chitty_area,b.chitty_tonetwork,b.chitty_corp,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_dhzz,b.chitty_zzps,b.chitty_zzwb,b.chitty_kp,b.chitty_qhd,b.chitty_tranmoney,b.chitty_qhmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_zxmoney,b.chitty_bzmoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_man,b.chitty_opername,b.chitty_state,b.chitty_currentnetwork,b.chitty_currentstate,b.chitty_bgfmoney,chitty_beginnetwork,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_signstate,b.chitty_signtime,b.chitty_jj,b.chitty_signman,b.chitty_signds,b.chitty_signcard,b.chitty_signbillsort,b.chitty_signbank,b.chitty_signremark,b.chitty_signoper,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptman,b.chitty_path,b.chitty_receiptreturnsort,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptreturntime,b.chitty_receiptreturnman,b.chitty_receiptreturnmoney,b.chitty_deliverstate,b.chitty_receiptreturnnetwork,b.chitty_receiptysman,b.chitty_receiptystime,b.chitty_receiptfcman,b.chitty_receiptfctime,b.chitty_province2,b.chitty_city2,b.chitty_area2,a.item_id,a.item_chitty,a.item_code order by a.item_id asc";
            ds2 = con.getDS2(strsql.ToString(), "item", txtcode.Text.Trim());
            strsql = "select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";
            ds3 = con.getDS2(strsql.ToString(), "comp");
            strsql = "select network_name as 网点名称,network_tel as 电话,network_fax as 传真,network_linkman as 联系人,network_mobile as 手机,(select provincename from p_province where provinceid=p_network.network_province)+(select cityname from p_city where cityid=p_network.network_city)+(select areaname from p_area where areaid=p_network.network_area)+p_network.network_add as '地址' from p_network where network_id=?";
            // The network block uses the logged-in user's Login.Mainnetwork, not the network
            // chosen on the form.
            ds4 = con.getDS2(strsql.ToString(), "network", Login.Mainnetwork);
            // The report layout is loaded from Reporting\deliver under the application's startup
            // folder.
            string file = Application.StartupPath.ToString() + "\\Reporting\\deliver\\标准样式.frx";
            if (anction == 1)
            {
                FastReport.Report f = new FastReport.Report();
                f.Load(file);
                f.RegisterData(ds1);
                f.RegisterData(ds2);
                f.RegisterData(ds3);
                // With its dialog turned off, Print sends the report straight to the printer.
                f.PrintSettings.ShowDialog = false;
                f.Print();
            }
            else
            {
                // Any action other than 1 opens the preview form modally and passes it all four
                // data sets.
                TELRANIA.Reporting.RepviewFrm report = new TELRANIA.Reporting.RepviewFrm("deliver", file, ds1, ds2, ds3, ds4);
                report.ShowDialog();
            }
        }
     
        private void dv_grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any exception in the check or the removal is caught by the empty catch, so no
            // message appears.
            try
            {
                // Header clicks give row index -1.
                if (e.RowIndex < 0)
                {
                    return;
                }
                // Only a click in the item_del column removes a row. It uses the same sign-state 2
                // check as sm_del, but passes the code as a '?' parameter.
                if (this.dv_grid.Columns[e.ColumnIndex].Name == "item_del")
                {
                    string c = Convert.ToString(this.dv_grid.CurrentCell.RowIndex);
                    string billid = Convert.ToString(this.dv_grid.Rows[int.Parse(c)].Cells["chitty_code"].Value);
                    if (con.getDT("select chitty_id from p_chitty where chitty_code=? and chitty_signstate=2", billid).Rows.Count > 0)
                    {
                        MessageBox.Show("此单已经签收,不能删除！");
                        return;
                    }
                    dv_grid.Rows.Remove(dv_grid.Rows[int.Parse(c)]);
                }
            }
            catch { }
        }
        private void btn_exit_Click(object sender, EventArgs e)
        {
            // Leaving goes through the view handler, so the same permission check applies.
            tm_view_Click(null, null);
        }
        #endregion
        #region 释放窗口资源
        protected override void Dispose(bool disposing)
        {
            // This is the standard disposal: components is disposed only when disposing is true,
            // and the base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
