/*
 * Prints a waybill and its numbered label copies for the code typed in txtcode, and hides the two
 * dv_corp grids as the user moves around the form. print and printbq each run four queries through
 * con.getDS2: the waybill header, its item rows, every company row, and the logged-in main
 * network. The results go into the shared fields ds1 to ds4, and the method then either sends a
 * FastReport template straight to the printer or opens it in RepviewFrm. tm_print1_Click prints
 * the waybill first and then calls printbq once per label copy, so every copy re-runs all four
 * queries. The other handlers cascade the sender province, city and area lists and close the
 * lookup grids.
 */
#region
using System;
using System.Text;
using System.Windows.Forms;
using TELRANIA.API;
using ComponentFactory.Krypton.Toolkit;
#endregion

namespace TELRANIA
{
    public partial class chittyfrm : Form
    {
        /// <summary>
        /// Turns any value into text that can sit inside a single-quoted SQL literal by doubling
        /// each apostrophe, so it's becomes it''s and the literal does not end early. A null value
        /// gives an empty string, as Convert.ToString does for a null object.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        // 打印
        private void printbq(int anction,int s)
        {
            if (txtbqfs.Text.Trim() != "")
            {
                int bq = int.Parse(txtbqfs.Text.Trim());
            }

            sql2 = "";
            // The check is against an exact empty string, so a code made only of spaces is not
            // caught here and goes on to the queries. A truly empty code stops the method with a
            // prompt before any query runs, so ds1 to ds4 keep whatever the last print left in
            // them.
            if (this.txtcode.Text == string.Empty)
            {
                MessageBox.Show("请输入单号！");
                txtcode.Focus();
                return;
            }
            StringBuilder sb = new StringBuilder();
            // One header row for the waybill. Names for province, city, area, network, party and
            // staff come from lookup subqueries. Option codes of '2' become a tick column and
            // other values become an empty string. Each chitty_billsort value from 1 to 5 ticks
            // its own payment column. Unlike the header in print, this one has no 网点自提 column.
            sb.Append("select a.chitty_code as '运单编号',a.chitty_time as '托运时间',(select provincename from p_province where provinceid=a.chitty_province) as '收件人所在省',(select cityname from p_city where cityid=a.chitty_city) as '收件人所在城市',(select areaname from p_area where areaid=a.chitty_area) as '收件人所在区县',(select provincename from p_province where provinceid=a.chitty_province2) as '寄件人所在省',(select cityname from p_city where cityid=a.chitty_city2) as '寄件人所在城市',(select areaname from p_area where areaid=a.chitty_area2) as '寄件人所在区县',(select network_name from p_network where network_id=a.chitty_fromnetwork) as '揽货网点',(select network_name from p_network where network_id=a.chitty_tonetwork) as '到站网点',(select corp_name from p_corp where corp_id=a.chitty_corp) as '寄件人',a.chitty_mobile as '寄件人电话',a.chitty_add as '寄件人地址',(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收件人',a.chitty_mobile2 as '收件人电话',a.chitty_add2 as '收件人地址',(case a.chitty_dhzz when '2' then '√' else ''end) '是否到货外包',(case a.chitty_zzps when '2' then '√' else ''end) '是否直接派送',(case a.chitty_zzwb when '2' then '√' else ''end) '是否直接外包',(case a.chitty_jj when '2' then '√' else ''end) '送货上门',(case a.chitty_kp when '2' then '√' else ''end) '开发票',(case a.chitty_qhd when '2' then '√' else ''end) '签回单',a.chitty_dsmoney as '代收货款',a.chitty_dssxfmoney as '代收手续费',a.chitty_tranmoney as '运单运费',a.chitty_qhmoney as '上门取货费',a.chitty_delivermoney as '送货费',a.chitty_zxmoney as '装卸费',a.chitty_bzmoney as '包装费',a.chitty_othermoney as '其他费用',a.chitty_insure as '投保价值',a.chitty_insuremoney as '保费',a.chitty_money as '总运费',(case a.chitty_billsort when '1' then '√' else ''end) '是否现付',(case a.chitty_billsort when '2' then '√' else ''end) '是否到付',(case a.chitty_billsort when '3' then '√' else ''end) '是否回单付',(case a.chitty_billsort when '4' then '√' else ''end) '是否月结',(case a.chitty_billsort when '5' then '√' else ''end) '是否混合支付',a.chitty_repaymoney as '现付金额',a.chitty_pickmoney as '到付金额',a.chitty_receiptmoney as '回单付金额',a.chitty_monthmoney as '月结金额',(select staff_name from p_staff where staff_id=a.chitty_man)as '业务员',a.chitty_opername as '制单人',a.chitty_remark as '其他说明',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总体积' from p_chitty a where a.chitty_code='" + SqlText(this.txtcode.Text) + "'");

            // ds1 to ds4 are fields shared with print, so whichever method runs last decides what
            // they hold.
            ds1 = con.getDS2(sb.ToString(), "main");
            StringBuilder sb2 = new StringBuilder();
            // For a label copy, s is appended to the piece count so each copy carries its own
            // number. For example, copy 2 of an item shows its amount text followed by -2. A zero
            // amount is not blanked in this branch.
            if (s >= 1)
            {
                sb2.Append("select a.item_name as '货物名称',a.item_pack as '包装', CONVERT(varchar(20),a.item_amount)+ '-'+'" + s + "' as '件数',(case a.item_weight when '0.00' then null else a.item_weight end) as  '重量',(case a.item_buck when '0.00' then null else a.item_buck end) as '体积',a.item_money as '运费',(case a.item_insuremoney when '0.00' then null else a.item_insuremoney end) as '投保价值',(case a.item_insure when '0.00' then null else a.item_insure end) as '保费',a.item_remark as '其他说明' from p_chittyitem a where a.item_chitty='" + SqlText(this.txtcode.Text) + "'");
                ds2 = con.getDS2(sb2.ToString(), "item");
            }
            else {
                // Below 1, the item query is the same as in print: any amount, weight, volume,
                // insured value or premium equal to '0.00' is returned as null so the report
                // leaves the cell empty.
                sb2.Append("select a.item_name as '货物名称',a.item_pack as '包装',(case a.item_amount when '0.00' then null else a.item_amount end) as '件数',(case a.item_weight when '0.00' then null else a.item_weight end) as  '重量',(case a.item_buck when '0.00' then null else a.item_buck end) as '体积',a.item_money as '运费',(case a.item_insuremoney when '0.00' then null else a.item_insuremoney end) as '投保价值',(case a.item_insure when '0.00' then null else a.item_insure end) as '保费',a.item_remark as '其他说明' from p_chittyitem a  where a.item_chitty='" + SqlText(this.txtcode.Text) + "'");
                ds2 = con.getDS2(sb2.ToString(), "item");
            }
            StringBuilder sb5 = new StringBuilder();
            // No filter, so every row of p_company is returned and the template decides which one
            // it shows.
            sb5.Append("select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company");
            ds3 = con.getDS2(sb5.ToString(), "comp"); 
            StringBuilder sb6 = new StringBuilder();
            // Only the network whose id is Login.Mainnetwork is read. Its address is built by
            // joining the province, city and area names with the street text, in that order.
            sb6.Append("select network_name as 网点名称,network_tel as 电话,network_fax as 传真,network_linkman as 联系人,network_mobile as 手机,(select provincename from p_province where provinceid=p_network.network_province)+(select cityname from p_city where cityid=p_network.network_city)+(select areaname from p_area where areaid=p_network.network_area)+p_network.network_add as '地址' from p_network where network_id='" + SqlText(Login.Mainnetwork) + "'");
            ds4 = con.getDS2(sb6.ToString(), "network");

            string reppath;

            // The label template is read from the Reporting\bq folder under the program's start-up
            // folder.
            reppath = Application.StartupPath.ToString() + "\\Reporting\\bq\\标准样式.frx";
            // An anction of 1 prints without a preview. Any other value, including 0, opens the
            // preview form instead.
            if (anction == 1)
            {
                FastReport.Report ort = new FastReport.Report();
                ort.Load(reppath);
                ort.RegisterData(ds1);
                ort.RegisterData(ds2);
                ort.RegisterData(ds3);
                ort.RegisterData(ds4);

                // Turning the print dialog off lets each copy in the tm_print1_Click loop go to
                // the printer without asking the user once per label.
                ort.PrintSettings.ShowDialog = false;
                ort.Print();
            }
            else
            {
                // The preview form receives the "bq" key, the template path and the same four data
                // sets that the direct print would register.
                Reporting.RepviewFrm Report211 = new Reporting.RepviewFrm("bq", reppath, ds1, ds2, ds3, ds4);
                Report211.ShowDialog();
            }
        }
        /// <summary>
        /// Prints or previews the full waybill the same way printbq handles a label, but with no
        /// check on txtcode, with the Reporting\chitty template, and with item counts never
        /// suffixed by a copy number.
        /// </summary>
        private void print(int anction)
        {
            StringBuilder sb = new StringBuilder();
            // The three totals add up the item amount, weight and volume as decimal(18,2),
            // treating null as 0. A total is shown only when it is above zero; for example, items
            // of 2 and 3 pieces give 5.00, while all-zero items give an empty string. The 网点自提
            // tick comes from chitty_jj being '1', and 送货上门 from the same column being '2'.
            sb.Append("select a.chitty_code as '运单编号',a.chitty_time as '托运时间',(select provincename from p_province where provinceid=a.chitty_province) as '收件人所在省',(select cityname from p_city where cityid=a.chitty_city) as '收件人所在城市',(select areaname from p_area where areaid=a.chitty_area) as '收件人所在区县',(select provincename from p_province where provinceid=a.chitty_province2) as '寄件人所在省',(select cityname from p_city where cityid=a.chitty_city2) as '寄件人所在城市',(select areaname from p_area where areaid=a.chitty_area2) as '寄件人所在区县',(select network_name from p_network where network_id=a.chitty_fromnetwork) as '揽货网点',(select network_name from p_network where network_id=a.chitty_tonetwork) as '到站网点',(select corp_name from p_corp where corp_id=a.chitty_corp) as '寄件人',a.chitty_mobile as '寄件人电话',a.chitty_add as '寄件人地址',(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收件人',a.chitty_mobile2 as '收件人电话',a.chitty_add2 as '收件人地址',(case a.chitty_dhzz when '2' then '√' else ''end) '是否到货外包',(case a.chitty_zzps when '2' then '√' else ''end) '是否直接派送',(case a.chitty_zzwb when '2' then '√' else ''end) '是否直接外包',(case a.chitty_jj when '1' then '√' else ''end) '网点自提',(case a.chitty_jj when '2' then '√' else ''end) '送货上门',(case a.chitty_kp when '2' then '√' else ''end) '开发票',(case a.chitty_qhd when '2' then '√' else ''end) '签回单',a.chitty_dsmoney as '代收货款',a.chitty_dssxfmoney as '代收手续费',a.chitty_tranmoney as '运单运费',a.chitty_qhmoney as '上门取货费',a.chitty_delivermoney as '送货费',a.chitty_zxmoney as '装卸费',a.chitty_bzmoney as '包装费',a.chitty_othermoney as '其他费用',a.chitty_insure as '投保价值',a.chitty_insuremoney as '保费',a.chitty_money as '总运费',(case a.chitty_billsort when '1' then '√' else ''end) '是否现付',(case a.chitty_billsort when '2' then '√' else ''end) '是否到付',(case a.chitty_billsort when '3' then '√' else ''end) '是否回单付',(case a.chitty_billsort when '4' then '√' else ''end) '是否月结',(case a.chitty_billsort when '5' then '√' else ''end) '是否混合支付',a.chitty_repaymoney as '现付金额',a.chitty_pickmoney as '到付金额',a.chitty_receiptmoney as '回单付金额',a.chitty_monthmoney as '月结金额',(select staff_name from p_staff where staff_id=a.chitty_man)as '业务员',a.chitty_opername as '制单人',a.chitty_remark as '其他说明',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总体积' from p_chitty a where a.chitty_code='" + SqlText(this.txtcode.Text) + "'");
            ds1 = con.getDS2(sb.ToString(), "main");
            StringBuilder sb2 = new StringBuilder();
            // Zero values stored as '0.00' come back as null so those report cells print blank.
            sb2.Append("select a.item_name as '货物名称',a.item_pack as '包装',(case a.item_amount when '0.00' then null else a.item_amount end) as '件数',(case a.item_weight when '0.00' then null else a.item_weight end) as  '重量',(case a.item_buck when '0.00' then null else a.item_buck end) as '体积',a.item_money as '运费',(case a.item_insuremoney when '0.00' then null else a.item_insuremoney end) as '投保价值',(case a.item_insure when '0.00' then null else a.item_insure end) as '保费',a.item_remark as '其他说明' from p_chittyitem a where a.item_chitty='" + SqlText(this.txtcode.Text) + "'");
            ds2 = con.getDS2(sb2.ToString(), "item");
            StringBuilder sb5 = new StringBuilder();
            sb5.Append("select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company");
            ds3 = con.getDS2(sb5.ToString(), "comp"); 
            StringBuilder sb6 = new StringBuilder();
            sb6.Append("select network_name as 网点名称,network_tel as 电话,network_fax as 传真,network_linkman as 联系人,network_mobile as 手机,(select provincename from p_province where provinceid=p_network.network_province)+(select cityname from p_city where cityid=p_network.network_city)+(select areaname from p_area where areaid=p_network.network_area)+p_network.network_add as '地址' from p_network where network_id='" + SqlText(Login.Mainnetwork) + "'");
            ds4 = con.getDS2(sb6.ToString(), "network");

            string reppath;
            // The waybill template lives in Reporting\chitty, apart from the label template, and
            // both keep the same file name.
            reppath = Application.StartupPath.ToString() + "\\Reporting\\chitty\\标准样式.frx";
            if (anction == 1)
            {
                FastReport.Report ort = new FastReport.Report();
                ort.Load(reppath);
                ort.RegisterData(ds1);
                ort.RegisterData(ds2);
                ort.RegisterData(ds3);
                ort.RegisterData(ds4);

                // As with the labels, the waybill goes straight to the printer without a dialog.
                ort.PrintSettings.ShowDialog = false;
                ort.Print();
            }
            else
            {
                // The "chitty" key is passed to the preview form together with the four data sets
                // just loaded.
                Reporting.RepviewFrm Report211 = new Reporting.RepviewFrm("chitty", reppath, ds1, ds2, ds3, ds4);
                Report211.ShowDialog();
            }
        }

        /// <summary>
        /// The print menu item prints the waybill directly and then, only when cbbq is ticked,
        /// prints the label copies after it.
        /// </summary>
        private void tm_print1_Click(object sender, EventArgs e)
        {
            // print(1) does not check txtcode, but each printbq call does, so a blank code brings
            // up printbq's prompt once for every requested copy.
            print(1);
            if (cbbq.Checked) {
                // One label is printed per copy, numbered 1 to the entered count. A count of 0 or
                // less prints no labels. A blank or non-numeric count shows a message and prints no
                // labels, but only after the waybill has already printed.
                int bqCount;
                if (!int.TryParse(txtbqfs.Text.Trim(), out bqCount))
                {
                    MessageBox.Show("请输入标签份数！");
                    txtbqfs.Focus();
                    return;
                }
                // Copies are numbered from 1, so printbq always takes its s >= 1 branch from here
                // and each label gets its copy number in the piece count.
                for (int i = 1; i <= bqCount; i++)
                {
                    printbq(1,i);
                }
            }
        }

        /// <summary>
        /// Preview only shows the waybill; no labels are produced here even when cbbq is ticked.
        /// </summary>
        private void tm_print2_Click(object sender, EventArgs e)
        {
            print(2);
        }
        

        /// <summary>
        /// The exit button hands over to tm_view_Click with a null sender and null event args, so
        /// that handler must not depend on either.
        /// </summary>
        private void btnexit_Click(object sender, EventArgs e)
        {
            tm_view_Click(null, null);
        }

        /// <summary>
        /// Changing the sender province rebinds the sender city list, which is the first step of
        /// the province, city and area cascade.
        /// </summary>
        private void ddlprovince2_SelectedIndexChanged(object sender, EventArgs e)
        {
            Bindcity2();
        }

        /// <summary>
        /// Changing the sender city rebinds the sender area list, so the area choices always follow
        /// the selected city.
        /// </summary>
        private void ddlcity2_SelectedIndexChanged(object sender, EventArgs e)
        {
            Bindarea2();
        }
        /// <summary>
        /// Clicking any of the address, phone or area fields, or the surrounding panels, group
        /// boxes and grid, hides both party lookup grids so they do not cover the field in use. The
        /// handlers from here down to kryptonGroupBox1_Panel_Click share this same two-line body.
        /// </summary>
        private void txtmobile_Click(object sender, EventArgs e)
        {
            dv_corp.Visible = false;
            dv_corp2.Visible = false;
        }

        private void txtadd_Click(object sender, EventArgs e)
        {
            dv_corp.Visible = false;
            dv_corp2.Visible = false;
        }

        private void ddlarea2_Click(object sender, EventArgs e)
        {
            dv_corp.Visible = false;
            dv_corp2.Visible = false;
        }

        private void txtmobile2_Click(object sender, EventArgs e)
        {
            dv_corp.Visible = false;
            dv_corp2.Visible = false;
        }

        private void ddlarea_Click(object sender, EventArgs e)
        {
            dv_corp.Visible = false;
            dv_corp2.Visible = false;
        }

        private void txtadd2_Click(object sender, EventArgs e)
        {
            dv_corp.Visible = false;
            dv_corp2.Visible = false;
        }

        private void kryptonGroupBox3_Click(object sender, EventArgs e)
        {
            dv_corp.Visible = false;
            dv_corp2.Visible = false;
        }

        private void dv_grid_Click(object sender, EventArgs e)
        {
            dv_corp.Visible = false;
            dv_corp2.Visible = false;
        }

        private void panel3_Click(object sender, EventArgs e)
        {
            dv_corp.Visible = false;
            dv_corp2.Visible = false;
        }

        private void kryptonGroupBox3_Panel_Click(object sender, EventArgs e)
        {
            dv_corp.Visible = false;
            dv_corp2.Visible = false;
        }

        private void panel2_Click(object sender, EventArgs e)
        {
            dv_corp.Visible = false;
            dv_corp2.Visible = false;
        }

        private void GroupBox1_Panel_Click(object sender, EventArgs e)
        {
            dv_corp.Visible = false;
            dv_corp2.Visible = false;
        }

        private void kryptonGroupBox1_Panel_Click(object sender, EventArgs e)
        {
            dv_corp.Visible = false;
            dv_corp2.Visible = false;
        }

        /// <summary>
        /// The Enter handlers do the same on keyboard focus, so tabbing into a phone or address
        /// field also closes the lookup grids without a mouse click.
        /// </summary>
        private void txtmobile_Enter(object sender, EventArgs e)
        {
            dv_corp.Visible = false;
            dv_corp2.Visible = false;
        }

        private void txtadd_Enter(object sender, EventArgs e)
        {
            dv_corp.Visible = false;
            dv_corp2.Visible = false;
        }

        private void txtmobile2_Enter(object sender, EventArgs e)
        {
            dv_corp.Visible = false;
            dv_corp2.Visible = false;
        }

        private void txtadd2_Enter(object sender, EventArgs e)
        {
            dv_corp.Visible = false;
            dv_corp2.Visible = false;
        }

        /// <summary>
        /// Designer components are released only when disposing is true, that is, on an explicit
        /// Dispose and not during finalisation. The base call then disposes the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
