/*
 * Loads one waybill into this form and builds the data its print templates use. BandData reads the
 * p_chitty row chosen by id into the header controls and decides whether saving stays enabled.
 * BandItem then reads the goods rows that share the code in txtcode into dv_grid, so BandData must
 * run first when editing. The two customer search boxes share the sql2 field and drop down dv_corp
 * or dv_corp2, and a click copies the chosen customer and its province, city and area into the
 * form. Choosing a design entry in ddlmb builds four data sets from the same waybill code and
 * opens FrsetFrm with them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TELRANIA.Reporting;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;

namespace TELRANIA
{
    /// <summary>
    /// 运单
    /// </summary>
    public partial class chittyfrm : Form
    {

        //标准样式窗体（标签）
        private void ddlmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both design entries require Login.s_mb to equal "1" and build the same four queries.
            // They differ only in the first argument to FrsetFrm: "chitty" here and "bq" for the
            // label entry.
            if (ddlmb.SelectedItem.ToString() == "模板设计")
            {
                if (Login.s_mb != "1")
                {
                    MessageBox.Show("无相关权限!");
                    return;
                }
                // Main report data is one row for the waybill in txtcode, with ids turned into
                // names by subqueries. Each flag becomes a check mark or an empty string; for
                // example, chitty_billsort '2' ticks only 是否到付 and leaves the other four payment
                // columns empty. Each total sums the item rows as decimal(18,2), treating null as
                // 0, and returns the sum as text only when it is above zero. Items of 2 and 3.5
                // pieces give '5.50', while all-zero items give ''. Doubling each quote keeps a
                // code such as A'1 inside one SQL literal.
                string str = "select a.chitty_code as '运单编号',a.chitty_time as '托运时间',(select provincename from p_province where provinceid=a.chitty_province) as '收件人所在省',(select cityname from p_city where cityid=a.chitty_city) as '收件人所在城市',(select areaname from p_area where areaid=a.chitty_area) as '收件人所在区县',(select provincename from p_province where provinceid=a.chitty_province2) as '寄件人所在省',(select cityname from p_city where cityid=a.chitty_city2) as '寄件人所在城市',(select areaname from p_area where areaid=a.chitty_area2) as '寄件人所在区县',(select network_name from p_network where network_id=a.chitty_fromnetwork) as '揽货网点',(select network_name from p_network where network_id=a.chitty_tonetwork) as '到站网点',(select corp_name from p_corp where corp_id=a.chitty_corp) as '寄件人',a.chitty_mobile as '寄件人电话',a.chitty_add as '寄件人地址',(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收件人',a.chitty_mobile2 as '收件人电话',a.chitty_add2 as '收件人地址',(case a.chitty_dhzz when '2' then '√' else ''end) '是否到货外包',(case a.chitty_zzps when '2' then '√' else ''end) '是否直接派送',(case a.chitty_zzwb when '2' then '√' else ''end) '是否直接外包',(case a.chitty_jj when '1' then '√' else ''end) '网点自提',(case a.chitty_jj when '2' then '√' else ''end) '送货上门',(case a.chitty_kp when '2' then '√' else ''end) '开发票',(case a.chitty_qhd when '2' then '√' else ''end) '签回单',a.chitty_dsmoney as '代收货款',a.chitty_dssxfmoney as '代收手续费',a.chitty_tranmoney as '运单运费',a.chitty_qhmoney as '上门取货费',a.chitty_delivermoney as '送货费',a.chitty_zxmoney as '装卸费',a.chitty_bzmoney as '包装费',a.chitty_othermoney as '其他费用',a.chitty_insure as '投保价值',a.chitty_insuremoney as '保费',a.chitty_money as '总运费',(case a.chitty_billsort when '1' then '√' else ''end) '是否现付',(case a.chitty_billsort when '2' then '√' else ''end) '是否到付',(case a.chitty_billsort when '3' then '√' else ''end) '是否回单付',(case a.chitty_billsort when '4' then '√' else ''end) '是否月结',(case a.chitty_billsort when '5' then '√' else ''end) '是否混合支付',a.chitty_repaymoney as '现付金额',a.chitty_pickmoney as '到付金额',a.chitty_receiptmoney as '回单付金额',a.chitty_monthmoney as '月结金额',(select staff_name from p_staff where staff_id=a.chitty_man)as '业务员',a.chitty_opername as '制单人',a.chitty_remark as '其他说明',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总体积' from p_chitty a where a.chitty_code='" + this.txtcode.Text.Replace("'", "''") + "'";
                // Each result goes into its own form field under its own table name (main, item,
                // comp, network), and FrsetFrm receives all four together.
                ds1 = con.getDS2(str.ToString(), "main");
                //明细
                str = @"select a.item_name as '货物名称',a.item_pack as '包装',(case a.item_amount when '0.00' then null else a.item_amount end) as '件数',(case a.item_weight when '0.00' then null else a.item_weight end) as  '重量',(case a.item_buck when '0.00' then null else a.item_buck end) as '体积',a.item_money as '运费',(case a.item_insuremoney when '0.00' then null else a.item_insuremoney end) as '投保价值',(case a.item_insure when '0.00' then null else a.item_insure end) as '保费',a.item_remark as '其他说明' from p_chittyitem a where a.item_chitty='" + this.txtcode.Text.Replace("'", "''") + "'";
                // In the item rows, quantity, weight, volume, insured value and premium stored as
                // the text '0.00' come back as null, so those cells print empty. Only rows whose
                // item_chitty matches the waybill code are included.
                ds2 = con.getDS2(str.ToString(), "item");
                //公司
                str = @"select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";
                // The company query has no filter, so every p_company row goes into the comp
                // table.
                ds3 = con.getDS2(str.ToString(), "comp");
                //网点
                str = @"select network_name as 网点名称,network_tel as 电话,network_fax as 传真,network_linkman as 联系人,network_mobile as 手机,(select provincename from p_province where provinceid=p_network.network_province)+(select cityname from p_city where cityid=p_network.network_city)+(select areaname from p_area where areaid=p_network.network_area)+p_network.network_add as '地址' from p_network where network_id='"+Login.Mainnetwork+"'";
                // The network row is chosen by Login.Mainnetwork. Its address joins the province,
                // city and area names with network_add.
                ds4 = con.getDS2(str.ToString(), "network");

                // ShowDialog blocks here until the design window closes. Both entries pass the
                // same template file name.
                FrsetFrm frm = new FrsetFrm("chitty", "标准样式.frx", "", ds1, ds2, ds3,ds4);
                frm.ShowDialog();
            }
            // This test is separate from the first branch, but only one text can match, so at most
            // one branch runs per selection change.
            if (ddlmb.SelectedItem.ToString() == "标签设计")
            {
                if (Login.s_mb != "1")
                {
                    MessageBox.Show("无相关权限!");
                    return;
                }
                string str = "select a.chitty_code as '运单编号',a.chitty_time as '托运时间',(select provincename from p_province where provinceid=a.chitty_province) as '收件人所在省',(select cityname from p_city where cityid=a.chitty_city) as '收件人所在城市',(select areaname from p_area where areaid=a.chitty_area) as '收件人所在区县',(select provincename from p_province where provinceid=a.chitty_province2) as '寄件人所在省',(select cityname from p_city where cityid=a.chitty_city2) as '寄件人所在城市',(select areaname from p_area where areaid=a.chitty_area2) as '寄件人所在区县',(select network_name from p_network where network_id=a.chitty_fromnetwork) as '揽货网点',(select network_name from p_network where network_id=a.chitty_tonetwork) as '到站网点',(select corp_name from p_corp where corp_id=a.chitty_corp) as '寄件人',a.chitty_mobile as '寄件人电话',a.chitty_add as '寄件人地址',(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收件人',a.chitty_mobile2 as '收件人电话',a.chitty_add2 as '收件人地址',(case a.chitty_dhzz when '2' then '√' else ''end) '是否到货外包',(case a.chitty_zzps when '2' then '√' else ''end) '是否直接派送',(case a.chitty_zzwb when '2' then '√' else ''end) '是否直接外包',(case a.chitty_jj when '1' then '√' else ''end) '网点自提',(case a.chitty_jj when '2' then '√' else ''end) '送货上门',(case a.chitty_kp when '2' then '√' else ''end) '开发票',(case a.chitty_qhd when '2' then '√' else ''end) '签回单',a.chitty_dsmoney as '代收货款',a.chitty_dssxfmoney as '代收手续费',a.chitty_tranmoney as '运单运费',a.chitty_qhmoney as '上门取货费',a.chitty_delivermoney as '送货费',a.chitty_zxmoney as '装卸费',a.chitty_bzmoney as '包装费',a.chitty_othermoney as '其他费用',a.chitty_insure as '投保价值',a.chitty_insuremoney as '保费',a.chitty_money as '总运费',(case a.chitty_billsort when '1' then '√' else ''end) '是否现付',(case a.chitty_billsort when '2' then '√' else ''end) '是否到付',(case a.chitty_billsort when '3' then '√' else ''end) '是否回单付',(case a.chitty_billsort when '4' then '√' else ''end) '是否月结',(case a.chitty_billsort when '5' then '√' else ''end) '是否混合支付',a.chitty_repaymoney as '现付金额',a.chitty_pickmoney as '到付金额',a.chitty_receiptmoney as '回单付金额',a.chitty_monthmoney as '月结金额',(select staff_name from p_staff where staff_id=a.chitty_man)as '业务员',a.chitty_opername as '制单人',a.chitty_remark as '其他说明',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总体积' from p_chitty a where a.chitty_code='" + this.txtcode.Text.Replace("'", "''") + "'";
                ds1 = con.getDS2(str.ToString(), "main");
                //明细
                str = @"select a.item_name as '货物名称',a.item_pack as '包装',(case a.item_amount when '0.00' then null else a.item_amount end) as '件数',(case a.item_weight when '0.00' then null else a.item_weight end) as  '重量',(case a.item_buck when '0.00' then null else a.item_buck end) as '体积',a.item_money as '运费',(case a.item_insuremoney when '0.00' then null else a.item_insuremoney end) as '投保价值',(case a.item_insure when '0.00' then null else a.item_insure end) as '保费',a.item_remark as '其他说明' from p_chittyitem a where a.item_chitty='" + this.txtcode.Text.Replace("'", "''") + "'";
                ds2 = con.getDS2(str.ToString(), "item");
                //公司
                str = @"select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";
                ds3 = con.getDS2(str.ToString(), "comp");
                //网点
                str = @"select network_name as 网点名称,network_tel as 电话,network_fax as 传真,network_linkman as 联系人,network_mobile as 手机,(select provincename from p_province where provinceid=p_network.network_province)+(select cityname from p_city where cityid=p_network.network_city)+(select areaname from p_area where areaid=p_network.network_area)+p_network.network_add as '地址' from p_network where network_id='" + Login.Mainnetwork + "'";
                ds4 = con.getDS2(str.ToString(), "network");
                // The data sets are the same as in the template branch; only the "bq" mode
                // argument differs.
                FrsetFrm frm = new FrsetFrm("bq", "标准样式.frx", "", ds1, ds2, ds3, ds4);
                frm.ShowDialog();
            }
        }
        //包装方式
        private void InitComboBoxValues()
        {
            string sql = "";
            // The union adds one extra row, with id '0' and name 新增, to the rows read from p_pack.
            sql = "select * from p_pack union all select '0' as pack_id,'新增' as pack_name";
            DataSet ds = con.getDS2(sql.ToString(), "pack");
            ds.Tables["pack"].NewRow();
            this.ddlpack.DataSource = ds.Tables["pack"];
            this.ddlpack.DisplayMember = "pack_name";
            this.ddlpack.ValueMember = "pack_id";
            this.ddlpack.AutoCompleteSource = AutoCompleteSource.ListItems;
            // When p_pack is empty, the list holds only the 新增 row, Count is 1, and nothing is
            // preselected. Otherwise the selection left by the binding is kept.
            if (this.ddlpack.Items.Count <= 1)
            {
                this.ddlpack.SelectedIndex = -1;
            }
        }

        //加载数据
        private void BandData()
        {
            // Reads the waybill whose chitty_id equals the form's id field, adding the sender
            // name, recipient name and pickup network name by subquery. When no row matches, the
            // controls keep their current values and only the address and operator steps after
            // this block run.
            string sql = "select a.*,(select corp_name from p_corp where corp_id=a.chitty_corp) as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2) as corp_name2,(select network_name from p_network where network_id=a.chitty_fromnetwork) as networkname from p_chitty a where a.chitty_id='" + id + "'";
            DataTable dt = con.getDT(sql);
            if (dt.Rows.Count != 0)
            {
                this.txttime.Value = Convert.ToDateTime(dt.Rows[0]["chitty_time"].ToString());
                // The code is locked once loaded, because BandItem and the print queries look up
                // goods rows by this text.
                this.txtcode.Enabled = false;
                this.txtcode.Text = dt.Rows[0]["chitty_code"].ToString();
                txtcorpid.Text = dt.Rows[0]["chitty_corp"].ToString();
                txtcorpname.Text = dt.Rows[0]["corp_name"].ToString();
                txtmobile.Text = dt.Rows[0]["chitty_mobile"].ToString();
                txtadd.Text = dt.Rows[0]["chitty_add"].ToString();
                txtcorpname2.Text = dt.Rows[0]["corp_name2"].ToString();
                txtcorpid2.Text = dt.Rows[0]["chitty_corp2"].ToString();
                txtmobile2.Text = dt.Rows[0]["chitty_mobile2"].ToString();
                txtadd2.Text = dt.Rows[0]["chitty_add2"].ToString();
                //揽件网点
                this.txtnetworkname.Tag = dt.Rows[0]["chitty_fromnetwork"].ToString();
                this.txtnetworkname.Text = dt.Rows[0]["networkname"].ToString();
                this.cboutocode.Enabled = false;
                // A flag stored as "2" means checked; any other value, including an empty one,
                // clears the box.
                if (dt.Rows[0]["chitty_dhzz"].ToString() == "2")
                {
                    cbdhzz.Checked = true;
                }
                else
                {
                    cbdhzz.Checked = false;
                }
                if (dt.Rows[0]["chitty_zzps"].ToString() == "2")
                {
                    cbzjps.Checked = true;
                }
                else
                {
                    cbzjps.Checked = false;
                }
                if (dt.Rows[0]["chitty_zzwb"].ToString() == "2")
                {
                    cbzjwb.Checked = true;
                }
                else
                {
                    cbzjwb.Checked = false;
                }
                // Each list selection sits in its own try, so a failure on one still lets the
                // others run. Province lists fall back to SelectedValue 0 and the rest to
                // SelectedIndex -1. Province is set before city and city before area, matching the
                // handlers below, where a province change calls Bindcity and a city change calls
                // Bindarea.
                try
                {
                    this.ddlprovince.SelectedValue = dt.Rows[0]["chitty_province"].ToString();
                }
                catch
                {
                    this.ddlprovince.SelectedValue = 0;
                }
                try
                {
                    this.ddlcity.SelectedValue = dt.Rows[0]["chitty_city"].ToString();
                }
                catch
                {
                    this.ddlcity.SelectedIndex = -1;
                }
                try
                {
                    this.ddlarea.SelectedValue = dt.Rows[0]["chitty_area"].ToString();
                }
                catch
                {
                    this.ddlarea.SelectedIndex = -1;
                }
                try
                {
                    this.ddlprovince2.SelectedValue = dt.Rows[0]["chitty_province2"].ToString();
                }
                catch
                {
                    this.ddlprovince2.SelectedValue = 0;
                }
                try
                {
                    this.ddlcity2.SelectedValue = dt.Rows[0]["chitty_city2"].ToString();
                }
                catch
                {
                    this.ddlcity2.SelectedIndex = -1;
                }
                try
                {
                    this.ddlarea2.SelectedValue = dt.Rows[0]["chitty_area2"].ToString();
                }
                catch
                {
                    this.ddlarea2.SelectedIndex = -1;
                }


                // Bindtonetwork runs before the saved arrival network is selected, so that
                // selection is made against the list as it stands after the call.
                Bindtonetwork();
                try
                {
                    this.ddltonetwork.SelectedValue = dt.Rows[0]["chitty_tonetwork"].ToString();
                }
                catch
                {
                    this.ddltonetwork.SelectedIndex = -1;
                }
                try
                {
                    this.ddlman.SelectedValue = dt.Rows[0]["chitty_man"].ToString();
                }
                catch
                {
                    this.ddlman.SelectedIndex = -1;
                }
                try
                {
                    // Unlike the other lists, a failed chitty_jj selection falls back to index 1,
                    // and a failed billing type falls back to index 0.
                    this.ddljj.SelectedValue = dt.Rows[0]["chitty_jj"].ToString();
                }
                catch
                {
                    this.ddljj.SelectedIndex = 1;
                }
                // These two boxes are only ever set to checked here. When the value is not "2",
                // they keep whatever state they already had.
                if (dt.Rows[0]["chitty_qhd"].ToString() == "2")
                {
                    cbqhd.Checked = true;
                }
                if (dt.Rows[0]["chitty_kp"].ToString() == "2")
                {
                    cbkp.Checked = true;
                }
                try
                {
                    this.ddlbillsort.SelectedValue = dt.Rows[0]["chitty_billsort"].ToString();
                }
                catch
                {
                    this.ddlbillsort.SelectedIndex = 0;
                }
                // Money fields are copied as stored text, with no formatting or recalculation.
                this.txttranmoney.Text = dt.Rows[0]["chitty_tranmoney"].ToString();
                this.txtdelivermoney.Text = dt.Rows[0]["chitty_delivermoney"].ToString();
                this.txtinsure.Text = dt.Rows[0]["chitty_insure"].ToString();
                this.txtinsuremoney.Text = dt.Rows[0]["chitty_insuremoney"].ToString();
                this.txtzxmoney.Text = dt.Rows[0]["chitty_zxmoney"].ToString();
                this.txtqhmoney.Text = dt.Rows[0]["chitty_qhmoney"].ToString();
                this.txtbzmoney.Text = dt.Rows[0]["chitty_bzmoney"].ToString();
                this.txtothermoney.Text = dt.Rows[0]["chitty_othermoney"].ToString();
                this.txtmoney.Text = dt.Rows[0]["chitty_money"].ToString();

                this.txtrepaymoney.Text = dt.Rows[0]["chitty_repaymoney"].ToString();
                this.txtpickmoney.Text = dt.Rows[0]["chitty_pickmoney"].ToString();
                this.txtreceiptmoney.Text = dt.Rows[0]["chitty_receiptmoney"].ToString();
                this.txtmonthmoney.Text = dt.Rows[0]["chitty_monthmoney"].ToString();

                this.txtdsmoney.Text = dt.Rows[0]["chitty_dsmoney"].ToString();
                this.txtdssxfmoney.Text = dt.Rows[0]["chitty_dssxfmoney"].ToString();

                this.txtremark.Text = dt.Rows[0]["chitty_remark"].ToString();
                //判断该运单货物是否有确认过装车或到站
                string chittycode = dt.Rows[0]["chitty_code"].ToString().Replace("'", "''");
                // Editing is limited once the waybill has any p_stowageitem row, or its
                // chitty_zzysstate or chitty_deliverstate is 2. The code has its quotes doubled
                // before it goes into both queries.
                string sql1 = "select item_id from p_stowageitem  where item_chitty='" + chittycode + "'";
                string sql2 = "select chitty_id from p_chitty  where chitty_code='" + chittycode + "' and (chitty_zzysstate=2 or chitty_deliverstate=2)";
                // In that case both save buttons are enabled only if Login.s_chittyedit is "1";
                // otherwise they are enabled. For example, a waybill with one stowage row and
                // s_chittyedit "0" opens with both buttons disabled.
                if (con.getDT(sql1).Rows.Count > 0 || con.getDT(sql2).Rows.Count > 0)
                {
                    if (Login.s_chittyedit != "1")
                    {
                        this.btnsave.Enabled = false;
                        this.btnsaveprint.Enabled = false;
                    }
                    else
                    {
                        this.btnsave.Enabled = true;
                        this.btnsaveprint.Enabled = true;
                    }

                }
                else
                {
                    this.btnsave.Enabled = true;
                    this.btnsaveprint.Enabled = true;
                }
            }
            //寄件人地址
            try
            {
                // This runs whether or not a row was found. The sender province, city and area
                // loaded from chitty_province2, chitty_city2 and chitty_area2 above are therefore
                // replaced by Login's Mainprovince, Maincity and Mainarea.
                this.ddlprovince2.SelectedValue = Login.Mainprovince;
            }
            catch
            {
                this.ddlprovince2.SelectedValue = 0;
            }
            try
            {
                this.ddlcity2.SelectedValue = Login.Maincity;
            }
            catch
            {
                this.ddlcity2.SelectedIndex = -1;
            }
            try
            {
                this.ddlarea2.SelectedValue = Login.Mainarea;
            }
            catch
            {
                this.ddlarea2.SelectedIndex = -1;
            }
            // Both customer dropdowns start hidden. The operator box shows the logged-in user's
            // name for loaded and new waybills alike.
            dv_corp.Visible = false;
            dv_corp2.Visible = false;
            txtopername.Text = Login.MainUname;
        }

        //加载货物明细
        private void BandItem()
        {
            // Reads goods rows for the code currently in txtcode, so when editing it relies on
            // BandData having filled that box. Amount, weight and volume stored as '0.00' come
            // back as null in the amount, weight and buck columns, leaving those cells empty. Rows
            // are ordered by item_id.
            string sql = "select a.*,(case a.item_amount when '0.00' then null else a.item_amount end) as amount,(case a.item_weight when '0.00' then null else a.item_weight end) as weight,(case a.item_buck when '0.00' then null else a.item_buck end) as buck from p_chittyitem a where  1=1 and a.item_chitty='" + txtcode.Text.Replace("'", "''") + "' order by item_id asc";
            DataTable dt = con.getDT(sql);
            // Clearing first means that, as each Rows.Add appends, grid row i lines up with table
            // row i.
            dv_grid.Rows.Clear();
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dv_grid.Rows.Add();
                    dv_grid.Rows[i].Cells["item_name"].Value = dt.Rows[i]["item_name"];
                    dv_grid.Rows[i].Cells["item_pack"].Value = dt.Rows[i]["item_pack"];
                    dv_grid.Rows[i].Cells["item_amount"].Value = dt.Rows[i]["amount"];
                    dv_grid.Rows[i].Cells["item_buck"].Value = dt.Rows[i]["buck"];
                    dv_grid.Rows[i].Cells["item_weight"].Value = dt.Rows[i]["weight"];
                    dv_grid.Rows[i].Cells["item_money"].Value = dt.Rows[i]["item_money"];
                    dv_grid.Rows[i].Cells["item_insure"].Value = dt.Rows[i]["item_insure"];
                    dv_grid.Rows[i].Cells["item_insuremoney"].Value = dt.Rows[i]["item_insuremoney"];
                    dv_grid.Rows[i].Cells["item_remark"].Value = dt.Rows[i]["item_remark"];
                }
            }

            // A new waybill (id 0) gets one blank row to type into after any rows loaded above.
            if (id == 0)
            {
                dv_grid.Rows.Add();
            }
        }

        //客户姓名搜索
        private void txtcorpname_TextChanged(object sender, EventArgs e)
        {
            // Searches sender-type customers (corp_sort 1) whose mnemonic code, name or mobile
            // contains the trimmed text, newest id first, at most 500 rows.
            string txtname = txtcorpname.Text.Trim();
            if (txtname != "")
            {
                // sql2 is a form field that the recipient search also writes, so each handler
                // rebuilds it before use.
                sql2 = " and (corp_zjm like '%" + txtname.Replace("'", "''") + "%' or corp_name like '%" + txtname.Replace("'", "''") + "%' or corp_mobile like '%" + txtname.Replace("'", "''") + "%')";
            }
            else
            {
                sql2 = "";
            }
            string sql = "";
            sql = "select top 500 corp_id,corp_zjm,corp_name,corp_mobile,corp_add,corp_province,corp_city,corp_area from p_corp where 1=1 and corp_sort=1  " + sql2 + "  order by corp_id desc";
            DataTable dt = con.getDT(sql);
            // The grid is shown only when the box has text and something matched. Its height is a
            // 23-pixel header plus 23 per row, capped at 130: 3 matches give 92, and 5 or more
            // give 130.
            if (dt.Rows.Count > 0 && txtname.Length > 0)
            {
                dv_corp.Visible = true;
                if (dt.Rows.Count < 5)
                {
                    dv_corp.Height = 23 + 23 * dt.Rows.Count;
                }
                else
                {
                    dv_corp.Height = 130;
                }
            }
            else
            {
                dv_corp.Visible = false;
            }
            // The data source is set even when the grid is hidden, so an empty box still loads up
            // to 500 customers into it.
            dv_corp.DataSource = dt;
        }
        //客户姓名单击
        private void txtcorpname_Enter(object sender, EventArgs e)
        {
            // Entering the box clears it and moves the dropdown to (85, 147). The direct call with
            // null arguments then searches with empty text, which keeps the dropdown hidden.
            txtcorpname.Text = "";
            dv_corp.Location = new Point(85, 147);
            txtcorpname_TextChanged(null, null);
        }
        private void dv_corp_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reads from CurrentRow rather than the row index in e. The customer id, name, mobile
            // and address fill the unsuffixed fields.
            string selectcorpid = Convert.ToString(dv_corp.CurrentRow.Cells["corp_id"].Value);
            string selectcorpname = Convert.ToString(dv_corp.CurrentRow.Cells["corp_name"].Value);
            string selectmobile = Convert.ToString(dv_corp.CurrentRow.Cells["corp_mobile"].Value);
            string selectadd = Convert.ToString(dv_corp.CurrentRow.Cells["corp_add"].Value);
            string provinceid = Convert.ToString(dv_corp.CurrentRow.Cells["corp_province"].Value);
            string cityid = Convert.ToString(dv_corp.CurrentRow.Cells["corp_city"].Value);
            string areaid = Convert.ToString(dv_corp.CurrentRow.Cells["corp_area"].Value);

            txtcorpid.Text = selectcorpid;
            txtcorpname.Text = selectcorpname;
            txtmobile.Text = selectmobile;
            txtadd.Text = selectadd;
            // This customer's area goes into the suffix-2 lists, matching the report query, where
            // chitty_corp is 寄件人 and chitty_province2 is 寄件人所在省.
            try
            {
                this.ddlprovince2.SelectedValue = provinceid;
            }
            catch
            {
                this.ddlprovince2.SelectedValue = 0;
            }
            try
            {
                this.ddlcity2.SelectedValue = cityid;
            }
            catch
            {
                this.ddlcity2.SelectedIndex = -1;
            }
            try
            {
                this.ddlarea2.SelectedValue = areaid;
            }
            catch
            {
                this.ddlarea2.SelectedIndex = -1;
            }
            // Hiding comes last because setting txtcorpname.Text above runs the search again and
            // can make the grid visible.
            dv_corp.Visible = false;
        }


        //销地客户
        private void txtcorpname2_Enter(object sender, EventArgs e)
        {
            // Works like the sender box, but for the recipient grid at (413, 147).
            txtcorpname2.Text = "";
            dv_corp2.Location = new Point(413, 147);
            txtcorpname2_TextChanged(null, null);
        }
        private void txtcorpname2_TextChanged(object sender, EventArgs e)
        {
            string txtname = txtcorpname2.Text.Trim();
            if (txtname != "")
            {
                sql2 = " and (corp_zjm like '%" + txtname.Replace("'", "''") + "%' or corp_name like '%" + txtname.Replace("'", "''") + "%' or corp_mobile like '%" + txtname.Replace("'", "''") + "%')";
            }
            else
            {
                sql2 = "";
            }
            string sql = "";
            // Searches recipient-type customers (corp_sort 2). Every column is aliased with a 2
            // suffix, and dv_corp2_CellClick reads cells by those suffixed names.
            sql = "select top 500 corp_id as corp_id2,corp_zjm as corp_zjm2,corp_name as corp_name2,corp_mobile as corp_mobile2,corp_add as corp_add2,corp_province as corp_province2,corp_city as corp_city2,corp_area as corp_area2 from p_corp where 1=1 and corp_sort=2  " + sql2 + "  order by corp_id desc";
            DataTable dt = con.getDT(sql);
            if (dt.Rows.Count > 0 && txtname.Length > 0)
            {
                dv_corp2.Visible = true;
                if (dt.Rows.Count < 5)
                {
                    dv_corp2.Height = 23 + 23 * dt.Rows.Count;
                }
                else
                {
                    dv_corp2.Height = 130;
                }
            }
            else
            {
                dv_corp2.Visible = false;
            }
            dv_corp2.DataSource = dt;
        }
        private void dv_corp2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Like the sender pick, this reads CurrentRow and fills the suffix-2 customer fields.
            string selectcorpid2 = Convert.ToString(dv_corp2.CurrentRow.Cells["corp_id2"].Value);
            string selectcorpname2 = Convert.ToString(dv_corp2.CurrentRow.Cells["corp_name2"].Value);
            string selectmobile2 = Convert.ToString(dv_corp2.CurrentRow.Cells["corp_mobile2"].Value);
            string selectadd2 = Convert.ToString(dv_corp2.CurrentRow.Cells["corp_add2"].Value);
            string provinceid = Convert.ToString(dv_corp2.CurrentRow.Cells["corp_province2"].Value);
            string cityid = Convert.ToString(dv_corp2.CurrentRow.Cells["corp_city2"].Value);
            string areaid = Convert.ToString(dv_corp2.CurrentRow.Cells["corp_area2"].Value);

            txtcorpid2.Text = selectcorpid2;
            txtcorpname2.Text = selectcorpname2;
            txtmobile2.Text = selectmobile2;
            txtadd2.Text = selectadd2;
            // The recipient's area goes into the unsuffixed lists, which the report shows as
            // 收件人所在省, 收件人所在城市 and 收件人所在区县. These are the lists whose change handlers below rebind
            // city and area.
            try
            {
                this.ddlprovince.SelectedValue = provinceid;
            }
            catch
            {
                this.ddlprovince.SelectedValue = 0;
            }
            try
            {
                this.ddlcity.SelectedValue = cityid;
            }
            catch
            {
                this.ddlcity.SelectedIndex = -1;
            }
            try
            {
                this.ddlarea.SelectedValue = areaid;
            }
            catch
            {
                this.ddlarea.SelectedIndex = -1;
            }
            // Hidden last for the same reason as dv_corp: setting txtcorpname2.Text above reruns
            // the search.
            dv_corp2.Visible = false;
        }

        //省份绑定城市
        private void ddlprovince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A province change reloads the city list, so a province must be selected before its
            // city.
            Bindcity();
        }
        //城市绑定区县
        private void ddlcity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A city change reloads the area list, so the area is set only after the city, as
            // BandData and the recipient pick do.
            Bindarea();
        }
    }
}
