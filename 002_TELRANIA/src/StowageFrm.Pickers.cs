/*
 * Drives the stowage form's pickers and inputs. It lets the user choose the source, destination
 * and way networks, pick a vehicle and driver from type-ahead grids or selection dialogs, and add
 * waybill rows to dv_grid by scanning codes or through chitty_selectfrm. It also limits money
 * fields to two decimals and loads the four FastReport datasets. Choosing a from-network or
 * toggling rbfb rebuilds ddltonetwork without the source network. The instance fields strsql,
 * sql2, dt1 and ds1–ds4 are shared between handlers, and Bandprint must fill ds1–ds4 before
 * printing or template design reads them. Saving runs on a background thread through btnok or
 * btnokprint.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using FastReport.Utils;
using FastReport.Data;
using System.Data;
using FastReport;

namespace TELRANIA
{
	public partial class StowageFrm : Form
    {
		/// <summary>
		/// Runs save on a new background thread so the click handler returns at once. IsBackground
		/// means a save still running will not keep the process alive after the application exits.
		/// </summary>
		private void btn_save_Click(object sender, EventArgs e)
		{
            new Thread(btnok) { IsBackground = true }.Start();
		}

        /// <summary>
        /// Thread entry point for btn_save_Click. It wraps save so it fits the parameterless
        /// ThreadStart signature.
        /// </summary>
        private void btnok()
        {
            save();
        }
        /// <summary>
        /// Thread entry point for btn_saveprint_Click. It wraps saveprint in the same way btnok
        /// wraps save.
        /// </summary>
        private void btnokprint()
        {
            saveprint();
        }

        /// <summary>
        /// Raises refreshData with empty event args, and only when something has subscribed.
        /// StowageFrm_FormClosing calls it, so listeners are told each time the form closes.
        /// </summary>
        public void OnRefreshData()
        {
            if (refreshData != null)
            {
                refreshData.Invoke(this, System.
                    EventArgs.
                    Empty);
            }
        }

        /// <summary>
        /// Fills the source network list. When Login.Mainallnetwork is "2" every network is listed;
        /// otherwise only the row whose id equals Login.Mainnetwork is listed. The user's own
        /// network is then preselected.
        /// </summary>
        private void Bindfromnetwork()
        {
            if (Login.Mainallnetwork=="2")
            {
                strsql = "select network_id,network_name from p_network";
            }
            else
            {
                strsql = "select * from p_network where network_id='"+Login.Mainnetwork+"'";
            }
            DataSet ds = con.getDS2(strsql, "network");
            DataRow dr = ds.Tables["network"].NewRow();
            dr["network_id"] = "0";
            dr["network_name"] = "新增...";
            ddlfromnetwork.DataSource = ds.Tables["network"];
            ddlfromnetwork.DisplayMember = "network_name";
            ddlfromnetwork.ValueMember = "network_id";
            ddlfromnetwork.AutoCompleteSource = AutoCompleteSource.ListItems;
            // Changing the selected value can raise ddlfromnetwork_SelectedValueChanged, which
            // rebuilds the destination list to match.
            ddlfromnetwork.SelectedValue = Login.Mainnetwork;
        }

        //绑定网点
        private void Bandnetwork()
        {
            // Fills the destination list with every network except the source. The source is the
            // selected from-network, or Login.Mainnetwork when the "0" prompt row is selected.
            // Results are ordered by network_id descending.
            string sql = "";
            string nid = "";
            // ddlfromnetwork must already have a selected value here. Only
            // ddlfromnetwork_SelectedValueChanged checks for null before calling.
            if (ddlfromnetwork.SelectedValue.ToString() != "0")
            {
                nid = ddlfromnetwork.SelectedValue.ToString();
            }
            else
            {
                nid = Login.Mainnetwork;
            }
            // In rbfb mode only networks with network_fb=2 are offered; the other branch offers
            // every network except the source.
            if (rbfb.Checked)
            {
                sql = "select * from p_network where network_fb=2 and network_id!='" + nid + "' order by network_id " +
                      " desc";
            }
            else
            {
                sql = "select * from p_network where   network_id!='" + nid + "'  order by network_id " +
                      " desc";
            }
            DataSet ds = con.getDS2(sql.ToString(), "network");
            DataRow dr = ds.Tables["network"].NewRow();
            ddltonetwork.DataSource = ds.Tables["network"];
            dr["network_id"] = "0";
            dr["network_name"] = "请选择到站网点";
            ddltonetwork.DisplayMember = "network_name";
            ddltonetwork.ValueMember = "network_id";
            // The prompt row with id "0" is inserted at index 0 after binding, so it shows first.
            // btn_item_Click and btn_selectnetworks_Click treat "0" as meaning no destination has
            // been chosen.
            ds.Tables["network"].Rows.InsertAt(dr, 0);
        }

        /// <summary>
        /// Rebuilds the destination list whenever the radio choice changes, because the rbfb filter
        /// depends on it.
        /// </summary>
        private void rbnetwork_CheckedChanged(object sender, EventArgs e)
        {
            Bandnetwork();
        }

        /// <summary>
        /// SelectedValue can be null while the list is still being bound. Skipping that case keeps
        /// Bandnetwork from reading a missing value.
        /// </summary>
        private void ddlfromnetwork_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ddlfromnetwork.SelectedValue != null)
            {
                Bandnetwork();
            }
        }

        /// <summary>
        /// Binds ddlwxnetwork to networks with network_wx=2. The query itself appends a row with id
        /// "0" through union all, so no row is added in code.
        /// </summary>
        private void Bandyxnetwork()
        {
            string sql = "";
            sql = "select network_id,network_name from p_network where network_wx=2  union all" +
                  "  select '0' as network_id,'请选择' as network_name";
            DataSet ds = con.getDS2(sql.ToString(), "network");
            // The same SQL runs a second time to count rows. The union always adds one row, so the
            // count is at least one whenever the query succeeds.
            if (con.getDT(sql).Rows.Count > 0)
            {
                DataRow dr = ds.Tables["network"].NewRow();

                ddlwxnetwork.DataSource = ds.Tables["network"];
                ddlwxnetwork.DisplayMember = "network_name";
                ddlwxnetwork.ValueMember = "network_id";
            }
        }

        /// <summary>
        /// Limits txtmoney to a number with at most one dot and two decimals. Only digits, '.' and
        /// backspace are accepted; any other key is rejected. The loop walks the current text: num
        /// counts dots, flag becomes true at the first dot, and num2 counts digits after the dot.
        /// num2 is counted only when the key typed is not backspace or '.'. With empty text the
        /// loop never runs, so any accepted key goes through.
        /// </summary>
        private void txtmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsNumber(e.KeyChar) || (e.KeyChar == 46)) || ((e.KeyChar == '\b') || (e.KeyChar == '.')))
            {
                e.Handled = false;
                int num = 0;
                int num2 = 0;
                bool flag = false;
                for (int i = 0; i < txtmoney.Text.Length; i++)
                {
                    if (txtmoney.Text[i] == '.')
                    {
                        num++;
                        flag = true;
                    }
                    if (((flag && char.IsNumber(txtmoney.Text[i])) && (e.KeyChar != '\b')) && (e.KeyChar != '.'))
                    {
                        num2++;
                    }
                    // A second dot is rejected once a dot has been seen. The exception is when the
                    // selected text contains the dot, because typing then replaces it.
                    if ((((num >= 1) && (e.KeyChar == '.')) && (txtmoney.SelectedText.IndexOf('.') == -1)))
                    {
                        e.Handled = true;
                    }
                    // A dot typed before any dot exists is rejected if more than two characters
                    // would sit to its right, not counting selected text. Example: in "12345" with
                    // the caret at 1, 5-1-0=4 is more than 2, so the dot is refused. With the
                    // caret at 3, 5-3-0=2, so the dot is allowed and gives "123.45".
                    if (((!flag && (e.KeyChar == '.')) && ((txtmoney.Text.Length - txtmoney.SelectionStart) - txtmoney.SelectedText.Length) > 2))
                    {
                        e.Handled = true;
                    }
                    // Blocks a third decimal digit. Example: in "12.34" with the caret at 5, num2
                    // reaches 2 and 5 is greater than IndexOf('.') = 2, so typing '5' is refused.
                    // With the caret at 0 the same key is allowed, because it goes into the
                    // integer part.
                    if (((((num2 == 2) && (txtmoney.SelectionStart > txtmoney.Text.IndexOf('.'))) && ((txtmoney.SelectedText.Length == 0) && (e.KeyChar != '.'))) && (e.KeyChar != '\b'))) {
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
        /// Applies the same two-decimal rule as txtmoney_KeyPress, but reads txtxfmoney's text,
        /// caret and selection rather than its own control's.
        /// </summary>
        private void txtcashmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsNumber(e.KeyChar) || (e.KeyChar == 46)) || ((e.KeyChar == '\b') || (e.KeyChar == '.')))
            {
                e.Handled = false;
                int num = 0;
                int num2 = 0;
                bool flag = false;
                for (int i = 0; i < txtxfmoney.Text.Length; i++)
                {
                    if (txtxfmoney.Text[i] == '.')
                    {
                        num++;
                        flag = true;
                    }
                    if (((flag && char.IsNumber(txtxfmoney.Text[i])) && (e.KeyChar != '\b')) && (e.KeyChar != '.'))
                    {
                        num2++;
                    }
                    if ((((num >= 1) && (e.KeyChar == '.')) && (txtxfmoney.SelectedText.IndexOf('.') == -1)))
                    {
                        e.Handled = true;
                    }
                    if (((!flag && (e.KeyChar == '.')) && ((txtxfmoney.Text.Length - txtxfmoney.SelectionStart) - txtxfmoney.SelectedText.Length) > 2))
                    {
                        e.Handled = true;
                    }
                    if (((((num2 == 2) && (txtxfmoney.SelectionStart > txtxfmoney.Text.IndexOf('.'))) && ((txtxfmoney.SelectedText.Length == 0) && (e.KeyChar != '.'))) && (e.KeyChar != '\b'))) {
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
        /// Clears the default "0.00" when the field gets focus so typing starts empty. Any other
        /// value is left as it is.
        /// </summary>
        private void txtmoney_Enter(object sender, EventArgs e)
        {
            if (txtmoney.Text == "0.00")
            { 
                txtmoney.Clear(); 
            }
        }

        private void txtmoney_Leave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Clears the default "0.00" in txtxfmoney on focus, in the same way as txtmoney_Enter.
        /// </summary>
        private void txtxfmoney_Enter(object sender, EventArgs e)
        {
            if (txtxfmoney.Text == "0.00")
            {
                txtxfmoney.Clear();
            }
        }
        
        /// <summary>
        /// Passes null sender and args to tm_view_Click, so that handler must not depend on either
        /// of them.
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            tm_view_Click(null, null);
        }

        /// <summary>
        /// Car type-ahead. Single quotes are doubled before the text goes into the LIKE pattern.
        /// The query returns at most 500 cars with car_state=2 whose code contains the text, newest
        /// car_id first, with the driver name looked up per row. Empty text drops the filter.
        /// </summary>
        private void txtcarcode_TextChanged(object sender, EventArgs e)
        {
            string ss = txtcarcode.Text.Trim().Replace("'", "''");
            if (ss != "")
            {
                // sql2 is an instance field that txtdriver_TextChanged also writes. Each handler
                // sets it again before building its own query.
                sql2 = " and (car_code like '%" + ss + "%')";
            }
            else
            {
                sql2 = "";
            }
            string sql = "";
            sql = "select top 500 car_id,car_code,car_mobile,car_driver,(select driver_name from p_driver where driver_id=a.car_driver) as driver_name from p_car a where 1=1 and car_state=2  " + sql2 + "" +
                  "  order by car_id " +
                  "  desc";
            DataTable db = con.getDT(sql);
            // The dropdown grid is shown only when something matches, so typing a code that
            // matches nothing hides it.
            if (db.Rows.Count > 0)
            {
                dv_car.Visible = true;
            }
            else
            {
                dv_car.Visible = false;
            }
            dv_car.DataSource = db;
        }

        /// <summary>
        /// Clearing the text and then calling TextChanged directly makes the full list appear even
        /// when the box was already empty. In that case setting Text to "" raises no change event.
        /// </summary>
        private void txtcarcode_Enter(object sender, EventArgs e)
        { 
            txtcarcode.Text = "";
            this.txtcarcode_TextChanged(null, null);
        }

        /// <summary>
        /// Opens the waybill picker for the chosen source and destination and refuses to open while
        /// the destination is null or "0". rbfb mode passes "fstowagefrm" with only the
        /// destination. Otherwise "stowagefrm" gets the destination joined with the way-network
        /// ids. Example: destination "12" and empty txtwaynetworkid give "12,", and TrimEnd turns
        /// that into "12".
        /// </summary>
        private void btn_item_Click(object sender, EventArgs e)
        {
            string ss = ddltonetwork.SelectedValue == null ? "0" : ddltonetwork.SelectedValue.ToString();
            string ss2 = ddlfromnetwork.SelectedValue == null ? "0" : ddlfromnetwork.SelectedValue.ToString();
            String strWhere = ss + "," + txtwaynetworkid.Text.Trim();
            if (ss=="0")
            {
                MessageBox.Show("请选择到站网点");
                return;
            }
            if (rbfb.Checked)
            {
                chitty_selectfrm frm = new chitty_selectfrm("fstowagefrm", "", ss2, ss);
                // Gives the picker a reference back to this form. The picker is shown without
                // blocking, so this form stays usable.
                frm.MainForm = this;
                frm.Show();
            }
            else
            {
                chitty_selectfrm frm = new chitty_selectfrm("stowagefrm", "", ss2, strWhere.TrimEnd(new char[] {','}));
                frm.MainForm = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Scan mode shows txtitemcode and gives it focus; unchecking hides it again.
        /// </summary>
        private void cbsm_CheckedChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Enter adds waybills by code. Setting Handled stops the Enter key being inserted into the
        /// text. If the text contains CRLF, it is split into one code per line. A code containing
        /// '@' would also be split, because '@' is the separator used. Empty pieces, such as one
        /// after a trailing newline, are dropped by getiteminfo's empty check.
        /// </summary>
        private void txtitemcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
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

        /// <summary>
        /// Appends one waybill to dv_grid. Empty codes and codes already in the chitty_code column
        /// are ignored. The duplicate check is case-insensitive, so "ab1" matches "AB1". The code
        /// has its quotes doubled, is queried once, and the display values it returns are copied
        /// into a new grid row.
        /// </summary>
        public void getiteminfo(string code)
        {
            if (code.ToString() == "")
            {
                return;
            }
            for (int j = 0; j < this.dv_grid.Rows.Count; j++)
            {
                string text = (this.dv_grid.Rows[j].Cells["chitty_code"].Value == null) ? "" : this.dv_grid.Rows[j].Cells["chitty_code"].Value.ToString();
                if (string.Compare(text, code, true) == 0)
                {
                    return;
                }
            }
            // CASE expressions turn stored flags into display text, where 2 means yes and
            // chitty_billsort 1–4 map to four settlement kinds. Province, city and area names are
            // concatenated into one address. Item amount, weight and volume are summed to two
            // decimals and returned as text, or as '' when the sum is not positive.
            this.strsql = string.Format("select a.*,(Case a.chitty_jj When 2 Then '派送上门'  Else '客户自提' End )AS jj_name," +
                                        "(Case a.chitty_dhzz When 2 Then '是'  Else '否' End )AS dhzz_name,(Case a.chitty_zzps When 2 Then '是'  Else '否' End )AS zzps_name,(Case " +
                                        "a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name," +
                                        "(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name," +
                                        "(select network_name from p_network where network_id=" +
                                        "a.chitty_fromnetwork)as fromnetwork_name,(select provincename from p_province where provinceid=a.chitty_province)+(select cityname from p_city where cityid=a.chitty_city)+(select areaname from p_area where areaid=a.chitty_area) as toarea_name,(select provincename from p_province where provinceid=a.chitty_province2)+(select cityname from p_city where cityid=a.chitty_city2)+(select areaname from p_area where areaid=a.chitty_area2)+a.chitty_add as fromarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name," +
                                        "(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=" +
                                        "a.chitty_corp2)as corp_name2,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(" +
                                        "decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select" +
                                        "  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0"+
                                        "'))))) from p_chittyitem  where item_chitty=a.chitty_code) else" +
                                        "  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COAL"+
                                        "ESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitt"+
                                        "y_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2"+
                                        "),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a"+
                                        ".chitty_code) else  '' end)as pro_weight,(case when (select  sum(conve"+
                                        "rt(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  wher"+
                                        "e item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),s"+
                                        "um(convert(decimal(18,2),(COALESCE(item_buck,'0')))))"+
                                        " from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck" +
                                        "  from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty" +
                                        "   where  1=1 and a.chitty_code='{0}'", new object[]
                {
                    code.Replace("'", "''")
                });
            // dt1 is a shared field, so it holds the result of the most recent lookup until the
            // next call.
            this.dt1 = this.con.getDT(this.strsql);
            if (this.dt1.Rows.Count > 0)
            {
                // The row at rowCount-1 is taken to be the row just added. Every result row is
                // written into that same row.
                this.dv_grid.Rows.Add();
                int rowCount = this.dv_grid.RowCount;
                // The left join to p_chittyitem can return several rows for one code. Each pass
                // overwrites the same grid row, so the last row returned supplies the values.
                for (int i = 0; i < this.dt1.Rows.Count; i++)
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
                    this.dv_grid.Rows[rowCount - 1].Cells["chitty_tonetwork"].Value = this.dt1.Rows[i]["chitty_tonetwork"];
                }
                // The input is cleared and focused again only on a match. A code that finds
                // nothing stays in the box.
                this.txtitemcode.Text = "";
                this.txtitemcode.Focus();
            }
        }

        /// <summary>
        /// Removes the row under the current cell and does nothing when there is no current cell.
        /// dv_grid_CellMouseDown sets that cell on right-click, so the context menu deletes the row
        /// that was clicked.
        /// </summary>
        private void sm_del_Click(object sender, EventArgs e)
        { 
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            string rowi = System.
                Convert.
                ToString(dv_grid.
                    CurrentCell.
                    RowIndex);
            dv_grid.Rows.Remove(dv_grid.Rows[int.Parse(rowi)]);  
        }

        /// <summary>
        /// Removes every row, always taking the last one so the remaining indexes stay valid. The
        /// loop count is fixed from Rows.Count before the first removal.
        /// </summary>
        private void sm_delall_Click(object sender, EventArgs e)
        { 
            for (int i = dv_grid.Rows.Count; i > 0; i--)
            {
                dv_grid.Rows.Remove(dv_grid.Rows[dv_grid.Rows.Count - 1]);
            } 
        }

        /// <summary>
        /// On right-click, selects the row under the mouse and makes its cell current before the
        /// context menu acts. Header clicks have index -1 and are ignored.
        /// </summary>
        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Right) && (e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                dv_grid.ClearSelection();
                dv_grid.Rows[e.RowIndex].Selected = true;
                dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];     
            }
        }
        /// <summary>
        /// Opens the way-network picker in mode 2, passing "source,destination". The source falls
        /// back to Login.Mainnetwork when "0" is selected, and the destination stays "0" when none
        /// is chosen. On OK the returned id and name fill txtwaynetworkid and txtwaynetwork, and
        /// btn_item_Click later appends that id to its filter.
        /// </summary>
        private void btn_selectnetworks_Click(object sender, EventArgs e)
        {
            string sn = "";
            string tn = "";
            if (ddlfromnetwork.SelectedValue.ToString() != "0")
            {
                sn = ddlfromnetwork.SelectedValue.ToString();
            }
            else
            {
                sn = Login.Mainnetwork;
            }
            if (ddltonetwork.SelectedValue.ToString() != "0")
            {
                tn = ddltonetwork.SelectedValue.ToString();
            }
            else
            {
                tn = "0";
            }
            Select_networkFrm MainForm = new Select_networkFrm(2, sn + "," + tn);
            DialogResult dr = MainForm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                txtwaynetworkid.Text = MainForm.id.ToString();
                txtwaynetwork.Text = MainForm.nname.ToString(); 
            } 
        }

        /// <summary>
        /// Hides the car dropdown grid whenever the code box loses focus.
        /// </summary>
        private void txtcarcode_Leave(object sender, EventArgs e)
        { 
            dv_car.Visible = false; 
        }

        private void dv_car_SelectedValueChanged(object sender, EventArgs e)
        { 

        }
        /// <summary>
        /// Copies the clicked car's id, code, driver name, driver id and mobile into the form, then
        /// hides the grid. dv_car must have a current row when this runs.
        /// </summary>
        private void dv_car_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txtcarid.Text = Convert.ToString(dv_car.CurrentRow.Cells["car_id"].Value);
            txtcarcode.Text = Convert.ToString(dv_car.CurrentRow.Cells["car_code"].Value);
            txtdriver.Text = Convert.ToString(dv_car.CurrentRow.Cells["driver_name"].Value);
            txtdriverid.Text = Convert.ToString(dv_car.CurrentRow.Cells["car_driver"].Value);
            txtmobile.Text = Convert.ToString(dv_car.CurrentRow.Cells["car_mobile"].Value);
            dv_car.Visible = false;
        }
        /// <summary>
        /// Runs the car search again using whatever text is in the box now.
        /// </summary>
        private void btn_addcar_Click(object sender, EventArgs e)
        {
            txtcarcode_TextChanged(null, null);
        }
        /// <summary>
        /// Driver type-ahead. Quote-doubled text is matched against driver_zjm, name or mobile, and
        /// only drivers with driver_state=2 are returned, at most 500, newest first.
        /// </summary>
        private void txtdriver_TextChanged(object sender, EventArgs e)
        {
            string ss = txtdriver.Text.Trim().Replace("'", "''");
            if (ss != "")
            {
                sql2 = " and (driver_zjm like '%" + ss + "%' or driver_name like '%" + ss + "%' or driver_mobile" +
                       " like '%" + ss + "%')";
            }
            else
            {
                sql2 = "";
            }
            string sql = "";
            // The aliases drivername and drivermobile are the column names dv_driver_CellClick
            // reads, so they must change together.
            sql = "select top 500 driver_id,driver_name as drivername,driver_mobile as drivermobile from p_driver a where 1=1 " +
                  "and driver_state=2  " + sql2 + "  order by driver_id " +
                  "  desc";
            DataTable db = con.getDT(sql);
            if (db.Rows.Count > 0)
            {
                dv_driver.Visible = true;
                // The grid height is a 23-pixel header plus 23 pixels per row when there are fewer
                // than five rows, and 130 pixels otherwise. Example: 3 rows give 23+69=92, and 4
                // rows give 115.
                if (db.Rows.Count < 5)
                {
                    dv_driver.Height = 23 + 23 * db.Rows.Count;
                }
                else
                {
                    dv_driver.Height = 130;
                }
            }
            else
            {
                dv_driver.Visible = false;
            }
            dv_driver.DataSource = db;
        }

        /// <summary>
        /// Shows matches for the current text on focus. Unlike txtcarcode_Enter, it keeps what was
        /// already typed.
        /// </summary>
        private void txtdriver_Enter(object sender, EventArgs e)
        {
            this.txtdriver_TextChanged(null, null);
        }

        /// <summary>
        /// Hides the driver dropdown grid whenever the driver box loses focus.
        /// </summary>
        private void txtdriver_Leave(object sender, EventArgs e)
        {
            dv_driver.Visible = false;
        }


        private void dv_driver_SelectedValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Fills the driver id, name and mobile from the clicked row and leaves the car fields as
        /// they are.
        /// </summary>
        private void dv_driver_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txtdriverid.Text = Convert.ToString(dv_driver.CurrentRow.Cells["driver_id"].Value);
            txtdriver.Text = Convert.ToString(dv_driver.CurrentRow.Cells["drivername"].Value);
            txtmobile.Text = Convert.ToString(dv_driver.CurrentRow.Cells["drivermobile"].Value);
            dv_driver.Visible = false;
        }

        private void kryptonLabel22_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Modal car picker. On OK it fills the same five fields as a dv_car click and hides the
        /// type-ahead grid.
        /// </summary>
        private void btn_viewcar_Click(object sender, EventArgs e)
        {
            car_selectfrm MainForm = new car_selectfrm();

            DialogResult dr = MainForm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                txtcarid.Text = MainForm.carid.ToString();
                txtcarcode.Text = MainForm.carcode.ToString();
                txtdriver.Text = MainForm.drivername.ToString();
                txtdriverid.Text = MainForm.driverid.ToString();
                txtmobile.Text = MainForm.mobile.ToString();
                dv_car.Visible = false;
            }
        }
        /// <summary>
        /// Modal driver picker. On OK it sets the driver name, id and mobile; txtcarid and
        /// txtcarcode are left as they are.
        /// </summary>
        private void btn_viewdriver_Click(object sender, EventArgs e)
        {
            driver_selectFrm MainForm = new driver_selectFrm();

            DialogResult dr = MainForm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                
                txtdriver.Text = MainForm.name.ToString();
                txtdriverid.Text = MainForm.id.ToString();
                txtmobile.Text = MainForm.mobile.ToString();
                dv_driver.Visible = false;
            }
        }
        /// <summary>
        /// Applies the same two-decimal rule as txtmoney_KeyPress to txtxfmoney.
        /// </summary>
        private void txtxfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsNumber(e.KeyChar) || (e.KeyChar == 46)) || ((e.KeyChar == '\b') || (e.KeyChar == '.')))
            {
                e.Handled = false;
                int num = 0;
                int num2 = 0;
                bool flag = false;
                for (int i = 0; i < txtxfmoney.Text.Length; i++)
                {
                    if (txtxfmoney.Text[i] == '.')
                    {
                        num++;
                        flag = true;
                    }
                    if (((flag && char.IsNumber(txtxfmoney.Text[i])) && (e.KeyChar != '\b')) && (e.KeyChar != '.'))
                    {
                        num2++;
                    }
                    if ((((num >= 1) && (e.KeyChar == '.')) && (txtxfmoney.SelectedText.IndexOf('.') == -1)))
                    {
                        e.Handled = true;
                    }
                    if (((!flag && (e.KeyChar == '.')) && ((txtxfmoney.Text.Length - txtxfmoney.SelectionStart) - txtxfmoney.SelectedText.Length) > 2))
                    {
                        e.Handled = true;
                    }
                    if (((((num2 == 2) && (txtxfmoney.SelectionStart > txtxfmoney.Text.IndexOf('.'))) && ((txtxfmoney.SelectedText.Length == 0) && (e.KeyChar != '.'))) && (e.KeyChar != '\b'))) {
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
        /// Applies the same two-decimal rule as txtmoney_KeyPress to txtdfmoney.
        /// </summary>
        private void txtdfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsNumber(e.KeyChar) || (e.KeyChar == 46)) || ((e.KeyChar == '\b') || (e.KeyChar == '.')))
            {
                e.Handled = false;
                int num = 0;
                int num2 = 0;
                bool flag = false;
                for (int i = 0; i < txtdfmoney.Text.Length; i++)
                {
                    if (txtdfmoney.Text[i] == '.')
                    {
                        num++;
                        flag = true;
                    }
                    if (((flag && char.IsNumber(txtdfmoney.Text[i])) && (e.KeyChar != '\b')) && (e.KeyChar != '.'))
                    {
                        num2++;
                    }
                    if ((((num >= 1) && (e.KeyChar == '.')) && (txtdfmoney.SelectedText.IndexOf('.') == -1)))
                    {
                        e.Handled = true;
                    }
                    if (((!flag && (e.KeyChar == '.')) && ((txtdfmoney.Text.Length - txtdfmoney.SelectionStart) - txtdfmoney.SelectedText.Length) > 2))
                    {
                        e.Handled = true;
                    }
                    if (((((num2 == 2) && (txtdfmoney.SelectionStart > txtdfmoney.Text.IndexOf('.'))) && ((txtdfmoney.SelectedText.Length == 0) && (e.KeyChar != '.'))) && (e.KeyChar != '\b'))) {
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
        /// Clears the default "0.00" in txtdfmoney on focus.
        /// </summary>
        private void txtdfmoney_Enter(object sender, EventArgs e)
        {
            if (txtdfmoney.Text == "0.00")
            {
                txtdfmoney.Clear();
            }
        }

        private void txtdfmoney_Leave(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Clears the default "0.00" in txthfmoney on focus.
        /// </summary>
        private void txthfmoney_Enter(object sender, EventArgs e)
        {
            if (txthfmoney.Text == "0.00")
            {
                txthfmoney.Clear();
            }
        }

        /// <summary>
        /// Applies the same two-decimal rule as txtmoney_KeyPress to txthfmoney.
        /// </summary>
        private void txthfmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsNumber(e.KeyChar) || (e.KeyChar == 46)) || ((e.KeyChar == '\b') || (e.KeyChar == '.')))
            {
                e.Handled = false;
                int num = 0;
                int num2 = 0;
                bool flag = false;
                for (int i = 0; i < txthfmoney.Text.Length; i++)
                {
                    if (txthfmoney.Text[i] == '.')
                    {
                        num++;
                        flag = true;
                    }
                    if (((flag && char.IsNumber(txthfmoney.Text[i])) && (e.KeyChar != '\b')) && (e.KeyChar != '.'))
                    {
                        num2++;
                    }
                    if ((((num >= 1) && (e.KeyChar == '.')) && (txthfmoney.SelectedText.IndexOf('.') == -1)))
                    {
                        e.Handled = true;
                    }
                    if (((!flag && (e.KeyChar == '.')) && ((txthfmoney.Text.Length - txthfmoney.SelectionStart) - txthfmoney.SelectedText.Length) > 2))
                    {
                        e.Handled = true;
                    }
                    if (((((num2 == 2) && (txthfmoney.SelectionStart > txthfmoney.Text.IndexOf('.'))) && ((txthfmoney.SelectedText.Length == 0) && (e.KeyChar != '.'))) && (e.KeyChar != '\b'))) {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txthfmoney_Leave(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Clears the default "0.00" in txtmonthmoney on focus.
        /// </summary>
        private void txtmonthmoney_Enter(object sender, EventArgs e)
        {
            if (txtmonthmoney.Text == "0.00")
            {
                txtmonthmoney.Clear();
            }
        }

        /// <summary>
        /// Applies the same two-decimal rule as txtmoney_KeyPress to txtmonthmoney.
        /// </summary>
        private void txtmonthmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char.IsNumber(e.KeyChar) || (e.KeyChar == 46)) || ((e.KeyChar == '\b') || (e.KeyChar == '.')))
            {
                e.Handled = false;
                int num = 0;
                int num2 = 0;
                bool flag = false;
                for (int i = 0; i < txtmonthmoney.Text.Length; i++)
                {
                    if (txtmonthmoney.Text[i] == '.')
                    {
                        num++;
                        flag = true;
                    }
                    if (((flag && char.IsNumber(txtmonthmoney.Text[i])) && (e.KeyChar != '\b')) && (e.KeyChar != '.'))
                    {
                        num2++;
                    }
                    if ((((num >= 1) && (e.KeyChar == '.')) && (txtmonthmoney.SelectedText.IndexOf('.') == -1)))
                    {
                        e.Handled = true;
                    }
                    if (((!flag && (e.KeyChar == '.')) && ((txtmonthmoney.Text.Length - txtmonthmoney.SelectionStart) - txtmonthmoney.SelectedText.Length) > 2))
                    {
                        e.Handled = true;
                    }
                    if (((((num2 == 2) && (txtmonthmoney.SelectionStart > txtmonthmoney.Text.IndexOf('.'))) && ((txtmonthmoney.SelectedText.Length == 0) && (e.KeyChar != '.'))) && (e.KeyChar != '\b'))) {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txtmonthmoney_Leave(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// When checked, getcode is called; unchecking empties txtcode. Bandprint later uses
        /// txtcode as the stowage key.
        /// </summary>
        private void cbauto_CheckedChanged(object sender, EventArgs e)
        {
           if(cbauto.Checked)
           {
               getcode();
           }
           else
           {
               txtcode.Text = "";
           }
        }

        /// <summary>
        /// Runs saveprint on a background thread, in the same way btn_save_Click runs save.
        /// </summary>
        private void btn_saveprint_Click(object sender, EventArgs e)
        {
            new Thread(btnokprint) { IsBackground = true }.Start();
        }

        private void txtxfmoney_Leave(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Tells refreshData subscribers on every close, whether or not anything was saved.
        /// </summary>
        private void StowageFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.OnRefreshData();

        }

        /// <summary>
        /// Lists the report templates in the Reporting\chitty folder, with a design entry at the
        /// end.
        /// </summary>
        private void Bandmb()
        {
            ddlmb.Items.Clear();
            string[] fileList = Directory.GetFiles(Application.StartupPath.ToString() + "\\Reporting\\chitty\\"); //代码获取文档名
            //fileList[i]  为文档名及路径名
            FileInfo file;
            foreach (string str in fileList)
            {
                // This test checks whether the extension text appears inside ".frx". "frx" passes,
                // and so do shorter pieces of it.
                if (".frx".IndexOf(str.Substring(str.LastIndexOf(".") + 1)) > -1)
                {
                    // Building a FileInfo from the path without its extension makes Name the bare
                    // template name. Example: "...\Reporting\chitty\Report.frx" gives "Report".
                    file = new FileInfo(str.Substring(0, str.LastIndexOf('.')));
                    // 获取文件名
                    ddlmb.Items.Add(file.Name);
                }
            }
            ddlmb.Items.Add("模板设计");
            // Selecting index 0 raises ddlmb_SelectedIndexChanged. If no template files exist,
            // index 0 is the design entry, so the design branch runs straight away.
            ddlmb.SelectedIndex = 0;

        }

        private void ddlmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing the design entry is allowed only when Login.s_mb is "1". Bandprint runs
            // first so the designer receives current ds1–ds4, then FrsetFrm opens on the standard
            // stowage template.
            if (ddlmb.SelectedItem.ToString() == "模板设计")
            {
                if (Login.s_mb != "1")
                {
                    MessageBox.Show("无相关权限!");
                    return;
                }
                Bandprint();
                Reporting.FrsetFrm kj = new Reporting.FrsetFrm("stowage", "标准样式.frx", "", ds1, ds2, ds3, ds4);
                kj.ShowDialog();
            }
        }

        /// <summary>
        /// 打印（1=直接打印,2=预览)
        /// <summary>
        private void print(int anction)
        {
            // Refreshes ds1–ds4 for the current txtcode before the template loads. The template
            // path is always the fixed stowage file and does not follow ddlmb's choice.
            Bandprint();
            string file = Application.StartupPath.ToString() + "\\Reporting\\stowage\\标准样式.frx";
            // Mode 1 registers all four datasets and prints with the print dialog turned off. Any
            // other value opens RepviewFrm for a preview.
            if (anction == 1)
            {
                Report f = new Report();
                f.Load(file);
                f.RegisterData(ds1);
                f.RegisterData(ds2);
                f.RegisterData(ds3);
                f.RegisterData(ds4);
                f.PrintSettings.ShowDialog = false;
                f.Print();
            }
            else
            {
                TELRANIA.Reporting.RepviewFrm report = new TELRANIA.Reporting.RepviewFrm("stowage", file, ds1, ds2, ds3, ds4);
                report.ShowDialog();
            }
        }

        //打印数据：main 发车单, item 运单, comp 公司, network 本网点
        private void Bandprint()
        {
            // Builds the four datasets the stowage template binds to, with table names main, item,
            // comp and network. The column aliases are the field names the template uses, so
            // renaming one breaks templates. OleDb binds the "?" parameters by position. Fill
            // opens and closes conn itself, so no explicit Open is needed.
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(con.GetConnectionString());
            // Loads the stowage header whose s_code equals txtcode. s_sort 2 and every other value
            // map to two destination kinds, and network, driver and outsource names are looked up
            // per row.
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter("select a.s_code as '单号',a.s_time as '时间',(Case a.s_sort When 2 Then '集散中心分拨'  Else '目的地网点' End )AS '发车到',(select network_name from p_network where network_id=a.s_fromnetwork)as '发车网点',(select network_name from p_network where network_id=a.s_tonetwork)as '到站网点',a.s_towaynetworkname as '途径网点',a.s_carcode as '车牌号',(select driver_name from p_driver where driver_id=a.s_driver)as '驾驶员',a.s_mobile as '手机号',a.s_money as '承运费',a.s_xfmoney as '现付',a.s_dfmoney as '到付',a.s_hfmoney as '回付',a.s_monthmoney as '月结',a.s_zxname as '装卸员',a.s_zxmoney as '装卸费',(select network_name from p_network where network_id=a.s_wxnetwork)as '外协网点',a.s_wxmoney as '外协网点费用',a.s_othermoney as '其他费用',a.s_remark as '备注',a.s_oper as '制单人' from p_stowage a where a.s_code=?", conn);
            da.SelectCommand.Parameters.AddWithValue("?", txtcode.Text.Trim());
            ds1 = new DataSet();
            da.Fill(ds1, "main");
            // Loads the stowage's waybill lines in item_id order, so they print in the order they
            // were added. The left join keeps lines whose waybill row is missing, with those
            // fields blank.
            da = new System.Data.OleDb.OleDbDataAdapter("select b.chitty_code as '运单编号',b.chitty_time as '托运时间',(Case b.chitty_jj When 2 Then '派送上门'  Else '客户自提' End )AS '交货方式',(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS '结算方式',(select network_name from p_network where network_id=b.chitty_fromnetwork)as '揽货网点',(select provincename from p_province where provinceid=b.chitty_province)+(select cityname from p_city where cityid=b.chitty_city)+(select areaname from p_area where areaid=b.chitty_area) as '目的地',(select network_name from p_network where network_id=a.item_tonetwork)as '到站网点',(select corp_name from p_corp where corp_id=b.chitty_corp) as '寄件人',b.chitty_mobile as '寄件人电话',(select corp_name from p_corp where corp_id=b.chitty_corp2) as '收件人',b.chitty_mobile2 as '收件人电话',b.chitty_add2 as '收件人地址',b.chitty_dsmoney as '代收货款',b.chitty_money as '总运费',b.chitty_repaymoney as '现付金额',b.chitty_pickmoney as '到付金额',b.chitty_receiptmoney as '回单付金额',b.chitty_monthmoney as '月结金额',(select top 1 item_name = dbo.f_str(b.chitty_code)) as '货物名称',(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as '包装',(select sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem where item_chitty=b.chitty_code) as '件数',(select sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem where item_chitty=b.chitty_code) as '重量',(select sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem where item_chitty=b.chitty_code) as '体积',b.chitty_remark as '备注' from p_stowageitem a left join p_chitty b on b.chitty_code=a.item_chitty where a.item_code=? order by a.item_id asc", conn);
            da.SelectCommand.Parameters.AddWithValue("?", txtcode.Text.Trim());
            ds2 = new DataSet();
            da.Fill(ds2, "item");
            // Company details come from every p_company row through con.getDS2, without a
            // parameter.
            ds3 = con.getDS2("select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company", "comp");
            // Loads the user's own network from Login.Mainnetwork, with its full address built
            // from province, city, area and street.
            da = new System.Data.OleDb.OleDbDataAdapter("select network_name as 网点名称,network_tel as 电话,network_fax as 传真,network_linkman as 联系人,network_mobile as 手机,(select provincename from p_province where provinceid=p_network.network_province)+(select cityname from p_city where cityid=p_network.network_city)+(select areaname from p_area where areaid=p_network.network_area)+p_network.network_add as '地址' from p_network where network_id=?", conn);
            da.SelectCommand.Parameters.AddWithValue("?", Login.Mainnetwork);
            ds4 = new DataSet();
            da.Fill(ds4, "network");
        }

    }
}
