/*
 * Shows waybills in a virtual-mode grid for signing off or cancelling the sign-off on outsourced
 * deliveries, and prints, exports and texts the receiver about them. BindData builds filter
 * fragments from the network box, the signed/unsigned radio buttons and the keyword box, then
 * hands them to a DataRetriever whose cache feeds rows through CellValueNeeded. Signing runs
 * through btn_sign_Click, which starts a thread that marshals ok() back to the UI thread. ok()
 * either flips the sign state itself or opens a dialog, and in scan mode it leaves the code in
 * signcode for send(). Most actions end by calling BindData again so the grid, its summary row and
 * the visible columns stay current.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Text;
using TELRANIA.API;
using System.Threading;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace TELRANIA
{
    public partial class zzyssign_listfm : Form
    {
        #region 变量定义
        /// <summary>
        /// Query text that Bandnetwork overwrites on every call.
        /// </summary>
        string strsql = "";
        /// <summary>
        /// The filter fragments BindData fills in: sql2 for the network, sql3 for the sign state
        /// and sql4 for the keyword. ok() also reuses sql2 for its trace insert and clears all
        /// four, which is harmless because BindData rebuilds them before each use.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string snetwork = "0";
        public string ssort = "0";
        public string sstate = "0";
        public string skey = "";
        /// <summary>
        /// Shared database helper used for every query and update on this form.
        /// </summary>
        TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();
        /// <summary>
        /// Row cache over the current DataRetriever that CellValueNeeded reads from. It is null
        /// until BindData first runs and is replaced on each reload.
        /// </summary>
        private Cache memoryCache;
        /// <summary>
        /// Screen position of the cursor when the context menu last opened.
        /// </summary>
        private Point startPosition;
        private string strsql1;
        private string strsql2;
        private string yess;
        /// <summary>
        /// Waybill code written by ok() after a scan-mode sign-off and read by send(), so send()
        /// must run after ok() has set it.
        /// </summary>
        private string signcode = "";
        /// <summary>
        /// Report data sets that print() fills and passes to the report engine: main waybill, goods
        /// items, company and network.
        /// </summary>
        DataSet ds1;
        DataSet ds2;
        DataSet ds3;
        DataSet ds4;
        #endregion

        /// <summary>
        /// Turning off column generation keeps only the designer's columns, whose DataPropertyName
        /// values must match the column aliases in BindData's select list.
        /// </summary>
        public zzyssign_listfm()
        {
            InitializeComponent();
            dv_grid.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void zzyssign_listfm_Load(object sender, EventArgs e)
        {
            //获取短信配置
            string strsql = "select sys_stowagesms from p_sysset where sys_id=1";
            // Expects the settings row the query selects to exist, since Rows[0] is read without a
            // check.
            DataTable dt = con.getDT(strsql);
            string sys_stowagesms = dt.Rows[0][0].ToString();
            // The SMS box can only be used when the user's SMS right is "1". Its default tick then
            // comes from the system setting, and without the right it stays disabled, which later
            // stops ok() from calling send().
            if (Login.s_sms =="1")
            {
                cbsms.Enabled = true;
                if (sys_stowagesms == "1")
                {
                    cbsms.Checked = true;
                }
                else
                {
                    cbsms.Checked = false;
                }
            }
            else
            {
                cbsms.Enabled = false;
            }

            // Networks are bound before the first data load so that BindData can read a selected
            // network.
            Bandnetwork();
            BindData();
        }

        /// <summary>
        /// 绑定网点
        /// </summary>        
        private void Bandnetwork()
        {
            // Users whose Mainallnetwork flag is "2" get every network. Everyone else gets only
            // their own row, quoted through SqlText.
            if (Login.Mainallnetwork == "2")
                //如果用户可查看所有网点
                strsql = "select network_id,network_name from p_network";
            else
                strsql = "select * from p_network where network_id='" + SqlText(Login.Mainnetwork) + "'";
            DataSet ds;
            ds = con.getDS2(strsql.ToString(), "network");

            DataRow dr = ds.Tables["network"].NewRow();

            ddlnetwork.DisplayMember = "network_name";
            ddlnetwork.ValueMember = "network_id";
            ddlnetwork.DataSource = ds.Tables["network"];
            // Preselects the user's own network, so the first load is filtered to it.
            ddlnetwork.SelectedValue = Login.Mainnetwork;
        }

        /// <summary>
        /// 绑定签收数据
        /// </summary>
        private void BindData()
        {
            // Clears the summary before the rows are rebuilt. When the totals query returns no
            // row, the summary stays empty.
            dv_grid.SummaryColumns = new string[] { };
            dv_grid.Rows.Clear();
            skey = txtkey.Text.Trim();
            DataTable dt = new DataTable();

            // This local snetwork hides the field of the same name, so the field is never changed
            // here. With no selection or the value "0", no network filter is added.
            string snetwork = ddlnetwork.SelectedValue == null ? "0" : ddlnetwork.SelectedValue.ToString();
            if (snetwork != "0")
            {
                sql2 = " and a.chitty_currentnetwork='" + SqlText(snetwork) + "'";
            }
            else
            {
                sql2 = "";
            }
            // Signed rows have chitty_signstate 2 and unsigned rows 1. ok() writes these same two
            // values when it signs or cancels.
            if (rbyes.Checked)
            {
                sql3 = "and  a.chitty_signstate=2";
            }
            else
            {
                sql3 = "and  a.chitty_signstate=1";
            }
            // The placeholder text is not treated as a search. The keyword, with its quotes
            // doubled, is matched as a substring against the waybill code, the consignee company
            // name and the receiver's mobile.
            if (skey != "" && skey != "输入运单号/收货人/电话查询")
            {
                string keysql = skey.Replace("'", "''");
                sql4 = " and (a.chitty_code like '%" + keysql + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp2)  like '%" + keysql + "%'  or a.chitty_mobile2 like '%" + keysql + "%')";
            }
            else
            {
                sql4 = "";
            }

            // The left join gives one row per goods item, and the GROUP BY over every selected
            // waybill column in the condition folds these back to one row per waybill.
            String t1 = "p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty";
            // Computed columns: billmoney is pickmoney + dsmoney + bgfmoney, so 10, 5 and 2 give
            // 17. pro_amount, pro_weight and pro_buck sum the items as decimal(18,2) text, so
            // items of 2 and 3 give "5.00", and a total that is not above zero gives an empty
            // string.
            String t2 = "a.*,(select network_mobile from p_network where network_id=a.chitty_currentnetwork)as networkmobile,(Case a.chitty_signbillsort When 2 Then '欠付'  Else '现付' End )AS signbillsort_name,(a.chitty_pickmoney+a.chitty_dsmoney+a.chitty_bgfmoney) as billmoney, (Case a.chitty_dhzz When 2 Then '是'  Else '否' End )AS dhzz_name,(Case a.chitty_zzps When 2 Then '是'  Else '否' End )AS zzps_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select provincename from p_province where provinceid=a.chitty_province)+(select cityname from p_city where cityid=a.chitty_city)+(select areaname from p_area where areaid=a.chitty_area) as toarea_name,(select provincename from p_province where provinceid=a.chitty_province2)+(select cityname from p_city where cityid=a.chitty_city2)+(select areaname from p_area where areaid=a.chitty_area2)+a.chitty_add as fromarea_name,(select network_name from p_network where network_id=a.chitty_currentnetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck";
            String key = "a.chitty_id";
            // The filter fragments come first and the fixed currentstate and zzysstate conditions
            // follow, with the grouping clause at the end.
            String condition = sql2 + sql3 + sql4 +
                                 "  and a.chitty_currentstate=2 and a.chitty_zzysstate=2 group by a.chitty_id,a.chitty_code,a.chitty_time,a.chitty_fromnetwork,a.chitty_province,a.chitty_city,a.chitty_area,a.chitty_tonetwork,a.chitty_corp,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_dhzz,a.chitty_zzps,a.chitty_zzwb,a.chitty_kp,a.chitty_qhd,a.chitty_tranmoney,a.chitty_qhmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_zxmoney,a.chitty_bzmoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_man,a.chitty_opername,a.chitty_state,a.chitty_currentnetwork,a.chitty_currentstate,a.chitty_bgfmoney,chitty_beginnetwork,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_signstate,a.chitty_signtime,a.chitty_jj,a.chitty_signman,a.chitty_signds,a.chitty_signcard,a.chitty_signbillsort,a.chitty_signbank,a.chitty_signremark,a.chitty_signoper,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptman,a.chitty_path,a.chitty_receiptreturnsort,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptreturntime,a.chitty_receiptreturnman,a.chitty_receiptreturnmoney,a.chitty_deliverstate,a.chitty_receiptreturnnetwork,a.chitty_receiptysman,a.chitty_receiptystime,a.chitty_receiptfcman,a.chitty_receiptfctime,a.chitty_province2,a.chitty_city2,a.chitty_area2";
            String order = "a.chitty_id desc";
           
            // The grid runs in virtual mode. RowCount comes from the retriever, and the cells are
            // then filled on demand through memoryCache in CellValueNeeded.
            DataRetriever rt = new DataRetriever(t1, t2, key, condition, order);
            memoryCache = new Cache(rt, 500);
            dv_grid.RowCount = rt.RowCount;
            // Column visibility is reapplied on every reload.
            getColumnsText();

            // The totals repeat the same filters on p_chitty alone, with no item join. The bill
            // total here is pickmoney + dsmoney only, while the per-row billmoney also adds
            // bgfmoney.
            string countsql1 = "SELECT count(a.chitty_id) as sumid,sum(a.chitty_pickmoney) as sumpickmoney,sum(a.chitty_dsmoney) as sumdsmoney,sum(a.chitty_pickmoney)+sum(a.chitty_dsmoney) as sumbillmoney from p_chitty a where 1=1  " + sql2 + sql3 + sql4 + "  and a.chitty_currentstate=2 and a.chitty_zzysstate=2";
            DataTable dt1 = con.getDT(countsql1);
            if (dt1.Rows.Count > 0)
            {
                string sumid = "票数：" + dt1.Rows[0]["sumid"].ToString();
                string pickmoney = dt1.Rows[0]["sumpickmoney"].ToString();
                string dsmoney = dt1.Rows[0]["sumdsmoney"].ToString();
                string billmoney = dt1.Rows[0]["sumbillmoney"].ToString();
                // Each summary entry has the form "column|text", which puts the text under that
                // column in the summary row.
                dv_grid.SummaryColumns = new string[] { "chitty_code|" + sumid, "chitty_pickmoney|" + pickmoney, "chitty_dsmoney|" + dsmoney, "billmoney|" + billmoney };
            }
        }


        private void lb_add_Clicked(object sender, EventArgs e)
        {
            // The grid is reloaded only when the dialog returns OK.
            chittyfrm dlg = new chittyfrm(0);
            DialogResult dr = dlg.ShowDialog();
            if (dr == DialogResult.OK)
                BindData();
        }

        private void lb_export_Clicked(object sender, EventArgs e)
        {
            API.ExportExcel.GridExcel("外包签收表", dv_grid);
        }

        /// <summary>
        /// Print preview of the grid with a subtitle. It stops with a message when no printer is
        /// installed.
        /// </summary>
        private void lb_print_Clicked(object sender, EventArgs e)
        {
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count < 1)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            TELRANIA.API.DGVPrinter printer = new TELRANIA.API.DGVPrinter();

            printer.SubTitle = "外包签收表";
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit |
                                          StringFormatFlags.NoClip;

            printer.PageNumbers = true;

            printer.ShowTotalPageNumber = true;
            printer.PageNumberInHeader = false;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "";
            printer.FooterSpacing = 15;
            printer.PageSeparator = " / ";
            printer.PageText = "";

            printer.PrintPreviewDataGridView(dv_grid);
        }

        /// <summary>
        /// anction 1 prints the waybill report straight to the default printer with no dialog, and
        /// any other value opens the preview form. The waybill is the scanned code when scan mode
        /// is on and the box is not empty, and otherwise the current row.
        /// </summary>
        private void print(int anction)
        {
            if (dv_grid.CurrentCell == null) return;
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count < 1)
            {
                MessageBox.Show("没有找到打印机!"); return;
            }

            string code = "";
            if (cbsm.Checked && txtsm.Text.Trim().Length > 0)
            {
                code = txtsm.Text;
            }
            else
            {
                code = Convert.ToString(dv_grid.CurrentRow.Cells["chitty_code"].Value);
            }
            // Single quotes are doubled because the code is put inside quoted SQL literals in the
            // queries below.
            code = code.Replace("'", "''");
            //主表报表数据
            string strsql = "select a.chitty_code as '运单编号',a.chitty_time as '托运时间',(select provincename from p_province where provinceid=a.chitty_province) as '收件人所在省',(select cityname from p_city where cityid=a.chitty_city) as '收件人所在城市',(select areaname from p_area where areaid=a.chitty_area) as '收件人所在区县',(select provincename from p_province where provinceid=a.chitty_province2) as '寄件人所在省',(select cityname from p_city where cityid=a.chitty_city2) as '寄件人所在城市',(select areaname from p_area where areaid=a.chitty_area2) as '寄件人所在区县',(select network_name from p_network where network_id=a.chitty_fromnetwork) as '揽货网点',(select network_name from p_network where network_id=a.chitty_tonetwork) as '到站网点',(select corp_name from p_corp where corp_id=a.chitty_corp) as '寄件人',a.chitty_mobile as '寄件人电话',a.chitty_add as '寄件人地址',(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收件人',a.chitty_mobile2 as '收件人电话',a.chitty_add2 as '收件人地址',(case a.chitty_dhzz when '2' then '√' else ''end) '是否到货外包',(case a.chitty_zzps when '2' then '√' else ''end) '是否直接派送',(case a.chitty_zzwb when '2' then '√' else ''end) '是否直接外包',(case a.chitty_jj when '1' then '√' else ''end) '网点自提',(case a.chitty_jj when '2' then '√' else ''end) '送货上门',(case a.chitty_kp when '2' then '√' else ''end) '开发票',(case a.chitty_qhd when '2' then '√' else ''end) '签回单',a.chitty_dsmoney as '代收货款',a.chitty_dssxfmoney as '代收手续费',a.chitty_tranmoney as '运单运费',a.chitty_qhmoney as '上门取货费',a.chitty_delivermoney as '送货费',a.chitty_zxmoney as '装卸费',a.chitty_bzmoney as '包装费',a.chitty_othermoney as '其他费用',a.chitty_insure as '投保价值',a.chitty_insuremoney as '保费',a.chitty_money as '总运费',(case a.chitty_billsort when '1' then '√' else ''end) '是否现付',(case a.chitty_billsort when '2' then '√' else ''end) '是否到付',(case a.chitty_billsort when '3' then '√' else ''end) '是否回单付',(case a.chitty_billsort when '4' then '√' else ''end) '是否月结',(case a.chitty_billsort when '5' then '√' else ''end) '是否混合支付',a.chitty_repaymoney as '现付金额',a.chitty_pickmoney as '到付金额',a.chitty_receiptmoney as '回单付金额',a.chitty_monthmoney as '月结金额',(select staff_name from p_staff where staff_id=a.chitty_man)as '业务员',a.chitty_opername as '制单人',a.chitty_remark as '其他说明',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总体积' from p_chitty a where a.chitty_code='" + code + "'";
            ds1 = con.getDS2(strsql.ToString(), "main");

            //货物明细报表数据
            strsql = "select a.item_name as '货物名称',a.item_pack as '包装',(case a.item_amount when '0.00' then null else a.item_amount end) as '件数',(case a.item_weight when '0.00' then null else a.item_weight end) as  '重量',(case a.item_buck when '0.00' then null else a.item_buck end) as '体积',a.item_money as '运费',(case a.item_insuremoney when '0.00' then null else a.item_insuremoney end) as '投保价值',(case a.item_insure when '0.00' then null else a.item_insure end) as '保费',a.item_remark as '其他说明' from p_chittyitem a where a.item_chitty='" + code + "'";
            ds2 = con.getDS2(strsql.ToString(), "item");

            //公司名
            strsql = "select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";
            ds3 = con.getDS2(strsql.ToString(), "comp");

            //网点
            strsql = "select network_name as 网点名称,network_tel as 电话,network_fax as 传真,network_linkman as 联系人,network_mobile as 手机,(select provincename from p_province where provinceid=p_network.network_province)+(select cityname from p_city where cityid=p_network.network_city)+(select areaname from p_area where areaid=p_network.network_area)+p_network.network_add as '地址' from p_network where network_id='" + SqlText(Login.Mainnetwork) + "'";
            // The network block always uses the logged-in user's network, not the waybill's
            // network.
            ds4 = con.getDS2(strsql.ToString(), "network");

            // The report layout is loaded from a path under the application's startup folder.
            string frxname = Application.StartupPath.ToString() + @"\Reporting\chitty\标准样式.frx";
            if (anction == 1)
            {
                FastReport.Report fast = new FastReport.Report();
                fast.Load(frxname);
                fast.RegisterData(ds1);
                fast.RegisterData(ds2);
                fast.RegisterData(ds3);
                fast.RegisterData(ds4);
                // Turning off the print dialog sends the job straight to the default printer.
                fast.PrintSettings.ShowDialog = false;
                fast.Print();
            }
            else
            {
                Reporting.RepviewFrm dlg = new Reporting.RepviewFrm("chitty", frxname, ds1, ds2, ds3, ds4);
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Records where the context menu opened, at the cursor.
            startPosition = Cursor.Position;//保存菜单弹出的位置 
        }

        /// <summary>
        /// 设置默认焦点行为当前行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click first makes the clicked row current, so context menu actions work on
            // the row under the cursor and not on the old current row.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dv_grid.ClearSelection();
                dv_grid.Rows[e.RowIndex].Selected = true;
                dv_grid.CurrentCell = dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void ddlstate_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void ddlsort_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Clears the placeholder hint when the box gets focus, so typing does not append to it.
        /// </summary>
        private void txtkey_Enter(object sender, EventArgs e)
        {
            if (txtkey.Text == "输入运单号/收货人/电话查询")
            {
                txtkey.Clear();
            }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ff_refreshData(object sender, EventArgs e)
        {
            // Shows the signed list after a sign dialog. BindData is also called directly because
            // setting Checked on an already checked button raises no CheckedChanged event.
            rbyes.Checked = true;
            BindData();
        }

        /// <summary>
        /// The sign button and menu item are labelled for what they will do: confirm on the
        /// unsigned list, cancel on the signed list. The grid then reloads for the new state.
        /// </summary>
        private void cbyes_CheckedChanged(object sender, EventArgs e)
        {
            if (rbno.Checked)
            {
                btn_sign.Text = "确认签收";
                sm_pick.Text = "确认签收";
            }
            else
            {
                btn_sign.Text = "取消签收";
                sm_pick.Text = "取消签收";
            }
            BindData();
        }

        private void rbno_CheckedChanged(object sender, EventArgs e)
        {
            if (rbno.Checked)
            {
                btn_sign.Text = "确认签收";
                sm_pick.Text = "确认签收";
            }
            else
            {
                btn_sign.Text = "取消签收";
                sm_pick.Text = "取消签收";
            }
            BindData();
        }

        private void lb_set_LinkClicked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the column settings dialog under the "sign" key and reloads when it returns OK.
        /// </summary>
        private void cm_coset_Click(object sender, EventArgs e)
        {
            CosetFrm dlg = new CosetFrm("sign");
            DialogResult dr = dlg.ShowDialog();
            if (dr == DialogResult.OK)
            {
                BindData();
            }
        }

        private void dv_grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dv_grid.CurrentCell == null || e.ColumnIndex < 0) return;
            // The id is parsed on every click, whatever the column. The edit form opens only when
            // the code column is clicked and the login name is "admin".
            int chitty_id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells["chitty_id"].Value));
            if (dv_grid.Columns[e.ColumnIndex].Name == "chitty_code")
            {
                if (Login.Mainloginname =="admin")
                {
                    chittyfrm dlg1 = new chittyfrm(chitty_id);
                    dlg1.ShowDialog();
                }
            }
        }

        private void Sign_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.D)
            {
                lb_print_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.M)
            {
                lb_set_LinkClicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.I)
            {
                lb_export_Clicked(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                lb_printl_LinkClicked(null, null);
            }
        }

        /// <summary>
        /// After the "dstock" column dialog returns OK, column visibility is reapplied and the
        /// summary row is set to the total columns listed here.
        /// </summary>
        private void lb_l_LinkClicked(object sender, EventArgs e)
        {
            CosetFrm dlg = new CosetFrm("dstock");
            DialogResult dr = dlg.ShowDialog();
            if (dr == DialogResult.OK)
            {
                dv_grid.SummaryColumns = new string[] { };
                getColumnsText();
                dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck",  "chitty_pickmoney", "chitty_dsmoney", "chitty_bgfmoney" };//求合计项
                dv_grid.SummaryRowVisible = true;
            }
        }

        /// <summary>
        /// Builds a flag string that starts with "0" and adds each p_Column row's co_yes in co_id
        /// order. Grid column i is shown only when character i is "1". For example, rows
        /// "1","0","1" give "0101": column 0 hidden, 1 shown, 2 hidden, 3 shown. The first column
        /// is therefore always hidden, and the table must hold at least one row fewer than the grid
        /// has columns, or Substring runs past the end.
        /// </summary>
        public void getColumnsText()
        {
            string sql = "select * from p_Column where co_sort='zzyssign' order by co_id";
            DataTable dt = con.getDT(sql);
            int counts = dt.Rows.Count;
            string str = "0";
            for (int i = 0; i < counts; i++)
            {
                str = str + dt.Rows[i]["co_yes"].ToString();
            }
            int j = dv_grid.Columns.Count;
            for (int icount = 0; icount < j; icount++)
            {
                if (str.Substring(icount, 1) == "1")
                {
                    dv_grid.Columns[icount].Visible = true;
                }
                else
                {
                    dv_grid.Columns[icount].Visible = false;
                }
            }
        }

        /// <summary>
        /// Same preview as lb_print_Clicked, but with a title instead of a subtitle.
        /// </summary>
        private void lb_printl_LinkClicked(object sender, EventArgs e)
        {
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count < 1)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }

            TELRANIA.API.DGVPrinter printer = new TELRANIA.API.DGVPrinter();
            printer.Title = " 外包签收表";
            printer.SubTitle = "";
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit |
                                          StringFormatFlags.NoClip;

            printer.PageNumbers = true;

            printer.ShowTotalPageNumber = true;
            printer.PageNumberInHeader = false;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "";
            printer.FooterSpacing = 15;
            printer.PageSeparator = " / ";
            printer.PageText = "";

            printer.PrintPreviewDataGridView(dv_grid);
        }

        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // Skips the row index equal to RowCount. Other cells are looked up in the cache by the
            // column's DataPropertyName, which matches an alias in the retriever's select list.
            if (e.RowIndex == dv_grid.RowCount) return;
            string name = dv_grid.Columns[e.ColumnIndex].DataPropertyName;
            e.Value = memoryCache.RetrieveElement(e.RowIndex, name);
        }

        /// <summary>
        /// 签收
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_sign_Click(object sender, EventArgs e)
        {
            // Users without the sign right get a message and nothing else.
            if (Login.s_zzyssign != "1")
            {
                MessageBox.Show("您没有此权限！");
                return;
            }
            // The background thread only calls ok(), which marshals itself back to the UI thread
            // with Invoke, so all grid and database work runs on the UI thread.
            Thread tr1 = new Thread(btnok);
            tr1.IsBackground = true;
            tr1.Start();
        }
        void btnok()
        {
            ok();
        }

        /// <summary>
        /// 签收
        /// </summary>
        void ok()
        {
            // Invoke blocks the worker thread until the UI-thread call finishes, and the return
            // stops the worker thread from running the body a second time.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { ok(); }));
                return;
            }

            if (dv_grid.CurrentCell == null) return;
            string code = "";
            string strsql = "";
            sql2 = "";
            sql3 = "";
            sql4 = "";
            sql5 = "";
            // In scan mode the typed code is used; otherwise the current row's code is used.
            if (cbsm.Checked && txtsm.Text.Trim().Length > 0)
            {
                code = txtsm.Text;
            }
            else
            {
                code = Convert.ToString(dv_grid.CurrentRow.Cells["chitty_code"].Value);
            }
            code = code.Replace("'", "''");
            string strsqlc = "select chitty_signstate,chitty_tonetwork,chitty_pickmoney,chitty_dsmoney from p_chitty where chitty_code='" + code + "'";
            DataTable dtc = con.getDT(strsqlc);
            // When no waybill matches the code, the method does nothing and shows no message.
            if (dtc.Rows.Count > 0)
            {
                string sign = dtc.Rows[0][0].ToString();
                string tonetwork = dtc.Rows[0][1].ToString();
                string pickmoney = dtc.Rows[0][2].ToString();
                string dsmoney = dtc.Rows[0][3].ToString();

                //记录网点、人员、时间
                DateTime dt = System.DateTime.Now;
                // The sign and trace time is kept to the hour, so any minutes are dropped.
                string sessiontime = dt.ToString("yyyy-MM-dd HH");

                switch (sign)
                {
                    // State "2" means already signed, so this path cancels: it resets the sign
                    // fields, sets bgfmoney to 0, and writes a cancel trace with sort 'zzyssign'.
                    case "2":
                        {
                            strsql = "update p_chitty set  chitty_signstate=1,chitty_signds='',chitty_signman='',chitty_signcard='',chitty_bgfmoney='0',chitty_signbillsort='',chitty_signoper='',chitty_signtime='',chitty_signremark='' where chitty_code='" + code + "'";
                            sql2 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + code + "','zzyssign','" + sessiontime + "','签收取消','" + SqlText(tonetwork) + "','" + SqlText(Login.MainUname) + "')";
                            con.getExecS(strsql, sql2, "", "", "", "", "", "", "", "", "", "");
                            // Ticking rbno switches to the unsigned list and its CheckedChanged
                            // handler reloads the grid, and BindData then runs once more.
                            rbno.Checked = true;
                            MessageBox.Show("操作成功！"); BindData();
                            return;
                        }
                    default:
                        {
                            // Outside scan mode the sign details are entered in zzyssignfrm, which
                            // calls ff_refreshData back to reload the list.
                            if (!cbsm.Checked)
                            {
                                zzyssignfrm sf = new zzyssignfrm(code);
                                sf.refreshData += new EventHandler(this.ff_refreshData);
                                sf.ShowDialog();
                                return;
                            }
                            // Scan mode signs at once with signds and signbillsort set to '1' and
                            // the operator and hour stamp filled in, then writes a 'sign' trace.
                            strsql = "update p_chitty set  chitty_signstate=2,chitty_signds='1',chitty_signbillsort='1',chitty_signoper='" + SqlText(Login.MainUname) + "',chitty_signtime='" + sessiontime + "' where chitty_code='" + code + "'";
                            sql2 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + code + "','sign','" + sessiontime + "','已签收','" + SqlText(tonetwork) + "','" + SqlText(Login.MainUname) + "')";
                            con.getExecS(strsql, sql2, "", "", "", "", "", "", "", "", "", "");
                            // Must be set before send(), which loads the waybill by signcode.
                            signcode = code;
                            rbyes.Checked = true;
                            MessageBox.Show("操作成功！");
                            // An SMS is sent only if the SMS box is both enabled (user right) and
                            // ticked.
                            if (cbsms.Enabled && cbsms.Checked)
                            {
                                send();
                            }
                            BindData();
                            return;
                        }
                }
            }
        }

        /// <summary>
        /// 短信发送
        /// </summary>
        void send()
        {
            // Loads the SMS template and the signed waybill's details. It fills the $...$
            // placeholders, posts the text to the SMS service and logs the outcome in p_sms.
            // Nothing is sent or logged when the receiver's mobile is empty or the waybill is not
            // found.
            if (dv_grid.CurrentCell == null) return;
            string content = "";
            string smscontent = "";
            string substatus = "0";

            string strsql = "select * from p_smsmb where smsmb_id=5";
            DataTable dt = con.getDT(strsql);
            // With no template row the content stays empty, and the empty text is still posted.
            if (dt.Rows.Count != 0)
            {
                smscontent = dt.Rows[0]["smsmb_content"].ToString(); //短信内容
            }
           
            string sqls = "select a.chitty_code,a.chitty_mobile2,(select provincename from p_province where provinceid=a.chitty_province)+(select cityname from p_city where cityid=a.chitty_city)+(select areaname from p_area where areaid=a.chitty_area) as toarea_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select network_mobile from p_network where network_id=a.chitty_currentnetwork)as networkmobile from p_chitty a where a.chitty_code=?";
            // This lookup passes signcode as a query parameter and does not build it into the SQL
            // string.
            DataTable dts = con.getDT(sqls, signcode);
            if (dts.Rows.Count == 0) return;
            string scode = Convert.ToString(dts.Rows[0]["chitty_code"]);
            string sdaddr = Convert.ToString(dts.Rows[0]["toarea_name"]);
            string corp = Convert.ToString(dts.Rows[0]["corp_name"]);
            string corp2 = Convert.ToString(dts.Rows[0]["corp_name2"]);
            string mobile2 = Convert.ToString(dts.Rows[0]["chitty_mobile2"]);
            string pro_name = Convert.ToString(dts.Rows[0]["pro_name"]);
            string networkname = Login.Mainnetworkname; //网点名称
            string networkmobile = Convert.ToString(dts.Rows[0]["networkmobile"]); //网点电话
            string sendtime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            if (mobile2 != "")
            {
                // Each placeholder is replaced with waybill data. The network name comes from the
                // logged-in user, and the sign time is the current minute.
                content = smscontent.Replace("$寄件人$", corp).Replace("$收件人$", corp2).Replace("$托运单号$", scode).Replace("$货物名称$", pro_name).Replace("$网点名称$", networkname).Replace("$网点电话$", networkmobile).Replace("$目的地$", sdaddr).Replace("$签收时间$", sendtime);

                // Form-encoded body with the account fields from Login. Only Content is escaped
                // with Uri.EscapeDataString.
                string postdata = "CorpID=" + Login.Mainsmsuid + "&Pwd=" + Login.Mainsmspwd + "&Mobile=" + mobile2 + "&Content=" + Uri.EscapeDataString(content);
                byte[] postbytes = Encoding.GetEncoding("UTF-8").GetBytes(postdata);
                string url = "http://203.0.113.10:8082/SendMT/SendMessage";
                System.Net.WebClient client = new System.Net.WebClient();
                client.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                string result;
                try
                {
                    byte[] responsebytes = client.UploadData(url, "POST", postbytes);
                    result = Encoding.GetEncoding("UTF-8").GetString(responsebytes).Trim();
                }
                catch (System.Net.WebException ex)
                {
                    result = ex.Message;
                }

                // Known reply codes are turned into status text, and any other reply is stored as
                // it is.
                switch (result)
                {
                    case "00":
                        substatus = "多个手机号请求发送成功";
                        break;
                    case "02":
                        substatus = "IP限制";
                        break;
                    case "03":
                        substatus = "发送成功";
                        break;
                    case "04":
                        substatus = "用户名错误";
                        break;
                    case "05":
                        substatus = "IP限制";
                        break;
                    case "07":
                        substatus = "发送时间有误";
                        break;
                    case "08":
                        substatus = "内容有误";
                        break;
                    case "09":
                        substatus = "手机号码有误";
                        break;
                    case "10":
                        substatus = "扩展号码有误";
                        break;
                    case "11":
                        substatus = "余额不足";
                        break;
                    case "-1":
                        substatus = "服务器内部异常";
                        break;
                    default:
                        substatus = result;
                        break;
                }

                string smsSort = "zzyssignawoke";
                // Every send attempt is logged with the status, the final text, the user's network
                // and the sort 'zzyssignawoke'. Quotes are doubled for the SQL literals.
                strsql = "insert into p_sms(sms_time,sms_mobile,sms_state,sms_content,sms_network,sms_sort)  values('" + sendtime + "','" + mobile2.Replace("'", "''") + "','" + substatus.Replace("'", "''") + "','" + content.Replace("'", "''") + "','" + SqlText(Login.Mainnetwork) + "','" + smsSort + "')";
                con.getExec(strsql);
            }

        }

        /// <summary>
        /// 转换为SQL字符串字面量内容
        /// </summary>
        private static string SqlText(object value)
        {
            // Turns any value into text that can go inside a single-quoted SQL literal by doubling
            // each quote, so a'b becomes a''b. A null value becomes an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
       
            if (dv_grid.CurrentCell == null) return;
            // Labels the sign button from the clicked waybill's stored state and not from the
            // radio buttons. The query must return a row, since Rows[0] is read without a check.
            string code = Convert.ToString(dv_grid.CurrentRow.Cells["chitty_code"].Value);
            string strsql = "select chitty_signstate from p_chitty where chitty_code='" + code.Replace("'", "''") + "'";
            DataTable dt = con.getDT(strsql);
            string sign = dt.Rows[0][0].ToString();
            if (sign != "2")
            {
                btn_sign.Text = "确定签收";
            }
            else
            {
                btn_sign.Text = "取消签收";
            }
        }

        private void txtsmcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the scan box signs at once, and setting Handled stops the key being
            // processed further.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                btn_sign_Click(null, null);
            }
        }

        private void cbsm_CheckedChanged(object sender, EventArgs e)
        {
            // Scan mode shows the code box and gives it focus so a scanner can type straight into
            // it.
            if (cbsm.Checked)
            {
                txtsm.Visible = true;
                txtsm.Focus();
            }
            else
            {
                txtsm.Visible = false;
            }
        }

        private void tm_l_Click(object sender, EventArgs e)
        {
            // Uses the "zzyssign" key, the same one getColumnsText reads, so the reload shows the
            // changed columns.
            CosetFrm dlg = new CosetFrm("zzyssign");
            DialogResult dr = dlg.ShowDialog();
            if (dr == DialogResult.OK)
            {
                BindData();
            }
        }

        private void tm_sms_Click(object sender, EventArgs e)
        {
            // Opens the SMS reminder settings. Its refresh event shows the signed list again.
            zzyssignawokesetfrm dlg = new zzyssignawokesetfrm();
            dlg.refreshData += new EventHandler(ff_refreshData);
            dlg.ShowDialog();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            // Prints the waybill report directly with no print dialog.
            print(1);
        }


    }
}
