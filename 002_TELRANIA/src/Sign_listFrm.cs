/*
 * Lists waybills whose current network equals their destination network, and lets the user sign
 * them, undo a signature, delete, export, print and text the consignee. BindData builds an SQL
 * filter from the network combo, the signed/unsigned radio buttons and the search box. It hands
 * the filter to a DataRetriever wrapped in a Cache, and the grid pulls each cell through
 * CellValueNeeded, while a second query fills the summary row. The fields sql2 to sql5 are shared:
 * BindData uses them as filter fragments and ok() reuses them as update statements, so every
 * refresh must rebuild them. Signing runs from btn_sign_Click through a background thread that
 * marshals ok() back to the UI thread, and a quick sign then calls send() to post an SMS.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Data.OleDb;
using TELRANIA.Reporting;
using System.Net;
using System.Web;

namespace TELRANIA
{
    public partial class Sign_listFrm : Form
    {
        /// <summary>
        /// Scratch SQL shared by Bandnetwork, judgeun and lb_del_Clicked; BindData, ok(), send()
        /// and print() declare a local of the same name that hides it.
        /// </summary>
        string strsql = "";
        /// <summary>
        /// Holds the network filter fragment while BindData runs, and ok() later reuses it as one
        /// of its write statements.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";

        public string snetwork = "0";
        public string ssort = "0";
        public string sstate = "0";
        /// <summary>
        /// Trimmed search text copied from txtkey on each BindData call.
        /// </summary>
        public string skey = "";
        /// <summary>
        /// Database helper used for every query and write on this form.
        /// </summary>
        private TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();
        /// <summary>
        /// Row cache behind the grid, replaced on each BindData call; CellValueNeeded reads from
        /// it, so it must exist before the grid asks for any cell.
        /// </summary>
        private Cache memoryCache;
        
        /// <summary>
        /// The four data sets that print() fills and registers with the report: waybill header,
        /// goods items, company and network.
        /// </summary>
        DataSet ds1;
        DataSet ds2;
        DataSet ds3;
        DataSet ds4;

        /// <summary>
        /// Cursor position recorded each time the context menu opens.
        /// </summary>
        private Point startPosition;
        string strsql1;
        string strsql2;
        string yess;
        public Sign_listFrm()
        {
            InitializeComponent();
            // Designer columns only, because getColumnsText shows or hides columns by their
            // position and CellValueNeeded maps them by DataPropertyName.
            this.dv_grid.AutoGenerateColumns = false;
        }

        private void Sign_listFrm_Load(object sender, EventArgs e)
        {
            // The network combo must be filled first, because BindData reads its SelectedValue to
            // build the network filter.
            Bandnetwork();
            BindData();
        }
        
        #region 绑定网点
        /// <summary>
        /// Fills the network combo. A login whose Mainallnetwork is "2" sees every network; any
        /// other login sees only its own.
        /// </summary>
        private void Bandnetwork()
        {
            if (Login.Mainallnetwork == "2")
            {
                strsql = "select network_id,network_name from p_network";
            }
            else
            {
                strsql = "select * from p_network where network_id='" + Login.Mainnetwork + "'";
            }
            DataSet ds = con.getDS2(strsql.ToString(), "network");
            ds.Tables["network"].NewRow();
            ddlnetwork.DisplayMember = "network_name";
            ddlnetwork.ValueMember = "network_id";            
            ddlnetwork.DataSource = ds.Tables["network"];
            // Preselects the user's own network, so the first list is filtered to it.
            ddlnetwork.SelectedValue = Login.Mainnetwork;

        }
        #endregion

        #region 绑定查询
        /// <summary>
        /// Rebuilds the list and its totals from the current filter controls. Example: network 5,
        /// "unsigned" selected and key A01 give a filter that keeps rows with tonetwork 5, jj 2,
        /// signstate 1, a code, consignee name or phone containing A01, and current network equal
        /// to destination with current state 2.
        /// </summary>
        private void BindData()
        {
            // The old summary is cleared first, so a failed totals query leaves the summary empty
            // rather than showing stale figures.
            dv_grid.SummaryColumns = new string[] { };
            dv_grid.Rows.Clear();

            skey = txtkey.Text.Trim();
            DataTable dt = new DataTable();
            // With no selection the value falls back to "0", which means no network filter.
            string network = ddlnetwork.SelectedValue == null ? "0" : (ddlnetwork.SelectedValue).ToString();
            if (network != "0")
            {
                sql2 = " and a.chitty_tonetwork='" + network + "'";
            }
            else
            {
                sql2 = "";
            }
            // The "signed" radio selects signstate 2 and anything else selects 1; both keep only
            // jj=2 rows.
            if (rbyes.Checked)
            {
                sql3 = "and a.chitty_jj=2 and a.chitty_signstate=2";
            }
            else
            {
                sql3 = "and a.chitty_jj=2 and a.chitty_signstate=1";
            }
            // The grey prompt text shown in the empty box counts as no search.
            if (skey != "" && skey != "输入运单号/收货人/电话查询")
            {
                // Single quotes are doubled so the search text stays inside its SQL string
                // literal.
                string skeySql = skey.Replace("'", "''");
                sql4 = " and (a.chitty_code like '%" + skeySql + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp2)  like '%" + skeySql + "%'  or a.chitty_mobile2 like '%" + skeySql + "%')";
            }
            else
            {
                sql4 = "";
            }

            // The item join multiplies waybill rows, which is why the where text passed below ends
            // in a GROUP BY on every p_chitty column.
            string tables = "p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty";
            // Adds display columns: network, area, staff and customer names from lookup
            // subqueries, text labels for the coded flags, billmoney as pick plus collected plus
            // bgf money, and item totals that show an empty string when the sum is not above zero.
            string fields = "a.*,(select network_mobile from p_network where network_id=a.chitty_tonetwork)as tonetworkmobile,(Case a.chitty_signbillsort When 2 Then '欠付'  Else '现付' End )AS signbillsort_name,(a.chitty_pickmoney+a.chitty_dsmoney+a.chitty_bgfmoney) as billmoney, (Case a.chitty_dhzz When 2 Then '是'  Else '否' End )AS dhzz_name,(Case a.chitty_zzps When 2 Then '是'  Else '否' End )AS zzps_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select provincename from p_province where provinceid=a.chitty_province)+(select cityname from p_city where cityid=a.chitty_city)+(select areaname from p_area where areaid=a.chitty_area) as toarea_name,(select provincename from p_province where provinceid=a.chitty_province2)+(select cityname from p_city where cityid=a.chitty_city2)+(select areaname from p_area where areaid=a.chitty_area2)+a.chitty_add as fromarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck";
            string keyid = "a.chitty_id";
            // Each fragment starts with "and", so the filter can follow any condition that is
            // already true, as "where 1=1" does in the totals query below.
            string filter = sql2 + sql3 + sql4 + " and a.chitty_currentnetwork=a.chitty_tonetwork and a.chitty_currentstate=2 ";
            string where = filter + "group by a.chitty_id,a.chitty_code,a.chitty_time,a.chitty_fromnetwork,a.chitty_province,a.chitty_city,a.chitty_area,a.chitty_tonetwork,a.chitty_corp,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_dhzz,a.chitty_zzps,a.chitty_zzwb,a.chitty_kp,a.chitty_qhd,a.chitty_tranmoney,a.chitty_qhmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_zxmoney,a.chitty_bzmoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_man,a.chitty_opername,a.chitty_state,a.chitty_currentnetwork,a.chitty_currentstate,a.chitty_bgfmoney,chitty_beginnetwork,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_signstate,a.chitty_signtime,a.chitty_jj,a.chitty_signman,a.chitty_signds,a.chitty_signcard,a.chitty_signbillsort,a.chitty_signbank,a.chitty_signremark,a.chitty_signoper,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptman,a.chitty_path,a.chitty_receiptreturnsort,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptreturntime,a.chitty_receiptreturnman,a.chitty_receiptreturnmoney,a.chitty_deliverstate,a.chitty_receiptreturnnetwork,a.chitty_receiptysman,a.chitty_receiptystime,a.chitty_receiptfcman,a.chitty_receiptfctime,a.chitty_province2,a.chitty_city2,a.chitty_area2";
            string order = "a.chitty_id desc";
            DataRetriever data = new DataRetriever(tables, fields, keyid, where, order);
            // The grid reads rows through this cache, so the retriever is queried as cells are
            // needed, not all at once.
            memoryCache = new Cache(data, 500);
            // The grid's row count comes from the retriever's count, and cell values are filled on
            // demand by dv_grid_CellValueNeeded.
            dv_grid.RowCount = data.RowCount;
            // Column visibility is reapplied from the saved "sign" layout on every refresh.
            getColumnsText();
            // 计算合计
            string strsql = "SELECT count(a.chitty_id) as sumid,sum(a.chitty_pickmoney) as sumpickmoney,sum(a.chitty_dsmoney) as sumdsmoney,sum(a.chitty_bgfmoney) as sumbgfmoney,sum(a.chitty_pickmoney)+sum(a.chitty_dsmoney)+sum(a.chitty_bgfmoney) as sumbillmoney from p_chitty a where 1=1  " + filter;
            // The totals use p_chitty alone with the same filter, so they are not inflated by the
            // item join.
            DataTable dt1 = con.getDT(strsql);
            if (dt1.Rows.Count > 0)
            {
                string strsumid = "票数：" + dt1.Rows[0]["sumid"].ToString();
                string strsumpickmoney = dt1.Rows[0]["sumpickmoney"].ToString();
                string strsumdsmoney = dt1.Rows[0]["sumdsmoney"].ToString();
                string strsumbgfmoney = dt1.Rows[0]["sumbgfmoney"].ToString();
                string strsumbillmoney = dt1.Rows[0]["sumbillmoney"].ToString();
                // Each entry is a column name, a bar, then the text shown under that column; the
                // code column shows the waybill count.
                dv_grid.SummaryColumns = new string[] { "chitty_code|"+strsumid, "chitty_pickmoney|" + strsumpickmoney, "chitty_dsmoney|" + strsumdsmoney, "chitty_bgfmoney|" + strsumbgfmoney, "billmoney|" + strsumbillmoney };
            }
        }
        #endregion

        #region 新增
        private void lb_add_Clicked(object sender, EventArgs e)
        {
            chittyfrm fff = new chittyfrm(0);
            DialogResult dr = fff.ShowDialog();
            // The list is reloaded only when the new-waybill dialog returns OK.
            if (dr == DialogResult.OK)
            {
                BindData();
            }
        }

        
        #endregion

        #region 删除
        /// <summary>
        /// Returns true, after showing a warning, when any of the comma-separated ids appears in
        /// p_chitem; the caller then skips the delete.
        /// </summary>
        bool judgeun(string ids)
        {
            // Both the column value and the list are wrapped in commas so only whole ids match:
            // ids "12,15," become ",12,15,," which contains ",12," but not ",1,".
            strsql = "select chitty_id from p_chitem where charindex(','+convert(varchar(20),chitty_id)+',',','+'" + ids + "'+',')>0";
            DataTable dt1 = con.getDT(strsql);
            if (dt1.Rows.Count > 0)
            {
                MessageBox.Show("该托运单已配载或已送货，不能删除！");
                return true;
            }
            else
                return false;

        }
        /// <summary>
        /// Deletes every selected waybill after confirmation, unless judgeun finds any of them in
        /// p_chitem.
        /// </summary>
        private void lb_del_Clicked(object sender, EventArgs e)
        {
            string ids = "";
            // Each selected row adds its column-0 value and a comma, so ids ends with a trailing
            // comma that the charindex test tolerates.
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                DataGridViewRow dr = dv_grid.Rows[i];
                if (dr.Selected)
                {
                    var rowHandle = dr.Index;
                    ids += dv_grid[0, rowHandle].Value.ToString() + ",";
                }
            }
            // Nothing happens when no row is selected or the user cancels the confirmation.
            if (ids != "" && DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {

                try
                {
                    bool jj = judgeun(ids);
                    if (!jj)
                    {
                        // Both deletes use the same comma-list match as judgeun and are sent
                        // together as one batch joined by a semicolon.
                        strsql1 = "delete from p_chitty where charindex(','+convert(varchar(20),chitty_id)+',',','+'" + ids + "'+',')>0";
                        strsql2 = "delete from p_proitem where charindex(','+convert(varchar(20),chitty_id)+',',','+'" + ids + "'+',')>0";
                        strsql = strsql1 + ";" + strsql2;
                        con.getExec(strsql);
                        MessageBox.Show("删除成功!");
                        BindData();
                    }
                }
                catch
                {
                    // Any exception from the check or the delete shows one generic error and
                    // leaves the list as it was.
                    MessageBox.Show("删除数据出现错误!");
                    return;
                }

            }
        }
        #endregion

        #region 导出
        private void lb_export_Clicked(object sender, EventArgs e)
        {
            // Exports the grid as it currently stands, so hidden columns follow the saved layout.
            API.ExportExcel.GridExcel("签收表", this.dv_grid);
        }
        #endregion

        #region 打印
        private void lb_print_Clicked(object sender, EventArgs e)
        {
            // Stops before building the printer object when the machine has no installed printer.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }

            TELRANIA.API.DGVPrinter printer = new TELRANIA.API.DGVPrinter();
            printer.SubTitle = "签收表";
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit
                                              | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.ShowTotalPageNumber = true;
            printer.PageNumberInHeader = false;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "";
            printer.FooterSpacing = 15;
            printer.PageSeparator = " / ";
            printer.PageText = "";

            // Opens a print preview of the grid, with columns scaled to the page width and page
            // numbers shown as current / total in the footer.
            printer.PrintPreviewDataGridView(this.dv_grid);
        }
        #endregion

        #region 查询
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion
    
        #region 右键菜单
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // The cursor position is stored when the menu opens.
            startPosition = Cursor.Position;
        }
        #endregion

        /// <summary>
        /// A right click selects only the clicked row and makes the clicked cell current, so
        /// context menu actions that read CurrentRow act on that row.
        /// </summary>
        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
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
        /// Clears the box only while it still holds the prompt text, so a real search term is kept.
        /// </summary>
        private void txtkey_Enter(object sender, EventArgs e)
        {
           if (txtkey.Text == "输入运单号/收货人/电话查询")
                txtkey.Clear();
        }

        //窗口关闭事件处理委托
        private void ff_refreshData(object sender, System.EventArgs e)
        {
            // Raised by SignFrm and the SMS settings form; it switches to the signed view and
            // reloads the list.
            rbyes.Checked = true;
            BindData();
        }

        /// <summary>
        /// Keeps the sign button and menu text in step with the view: the unsigned view offers
        /// signing and the signed view offers undoing.
        /// </summary>
        private void cbyes_CheckedChanged(object sender, EventArgs e)
        {
            if (rbno.Checked)
            {
                btn_sign.Text = "确认签收";
                sm_sign.Text = "确认签收";
            }
            else
            {
                btn_sign.Text = "取消签收";
                sm_sign.Text = "取消签收";
            }
            BindData();
        }

        private void rbno_CheckedChanged(object sender, EventArgs e)
        {
            if (rbno.Checked)
            {
                btn_sign.Text = "确认签收";
                sm_sign.Text = "确认签收";
            }
            else
            {
                btn_sign.Text = "取消签收";
                sm_sign.Text = "取消签收";
            }
            BindData();
        }

        private void lb_set_LinkClicked(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the column layout dialog for "sign" and reloads the list when it returns OK, which
        /// reapplies column visibility.
        /// </summary>
        private void cm_coset_Click(object sender, EventArgs e)
        {
            CosetFrm cff = new CosetFrm("sign");
            DialogResult dr = cff.ShowDialog();
            if (dr == DialogResult.OK)
            {
                BindData();
            }
        }

        /// <summary>
        /// Header clicks have a negative column index and are ignored.
        /// </summary>
        private void dv_grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dv_grid.CurrentCell == null || e.ColumnIndex < 0)
            {
                return;
            }
            // The row's id must parse as an integer; an empty or non-numeric value makes int.Parse
            // throw.
            int id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells["chitty_id"].Value));
            if (dv_grid.Columns[e.ColumnIndex].Name == "chitty_code")
            {
                // Only a click on the waybill code column by the login named "admin" opens the
                // waybill editor for that id.
                if (Login.Mainloginname == "admin")
                {
                    chittyfrm chf = new chittyfrm(id);
                    chf.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Keyboard shortcuts: Ctrl+D grid preview, Ctrl+M settings link, Ctrl+I Excel export,
        /// Ctrl+P customer sign sheet preview.
        /// </summary>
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
        /// After the "dstock" layout dialog returns OK, the summary is cleared before columns
        /// change and then set to the six quantity and money columns.
        /// </summary>
        private void lb_l_LinkClicked(object sender, EventArgs e)
        {
            CosetFrm cff = new CosetFrm("dstock");
            DialogResult dr = cff.ShowDialog();
            if (dr == DialogResult.OK)
            {
                dv_grid.SummaryColumns = new string[] { };
                getColumnsText();
                // These entries carry no text after a bar, unlike the ones BindData builds.
                dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck", "chitty_pickmoney", "chitty_dsmoney", "chitty_bgfmoney" };
                dv_grid.SummaryRowVisible = true;
            }
        }

        /// <summary>
        /// Shows or hides grid columns by position from the co_yes flags of the "sign" rows in
        /// p_Column, read in co_id order.
        /// </summary>
        public void getColumnsText()
        {
            string strsql = "select * from p_Column where co_sort='sign' " + "order by co_id";
            DataTable dt = con.getDT(strsql);
            int dtc = dt.Rows.Count;
            // The leading "0" hides column 0, so row i of p_Column controls grid column i+1; for
            // flags "1","0" the string "010" hides columns 0 and 2 and shows column 1.
            string text = "0";
            for (int i = 0; i < dtc; i++)
            {
                text += dt.Rows[i]["co_yes"].ToString();
            }
            int dgc = dv_grid.Columns.Count;
            // The last grid column is never touched. p_Column needs at least one row fewer than
            // the grid has columns, or Substring runs past the end and throws.
            for (int j = 0; j < dgc - 1; j++)
            {
                if (text.Substring(j, 1) == "1")
                    dv_grid.Columns[j].Visible = true;
                else
                    dv_grid.Columns[j].Visible = false;
            }
        }

        /// <summary>
        /// Same preview setup as lb_print_Clicked, but with a title line and no subtitle.
        /// </summary>
        private void lb_printl_LinkClicked(object sender, EventArgs e)
        {
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }

            API.DGVPrinter printer = new API.DGVPrinter();
            printer.Title = " 客户签收表";
            printer.SubTitle = "";
            printer.SubTitleFormatFlags = System.Drawing.StringFormatFlags.LineLimit
                                              | System.Drawing.StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.ShowTotalPageNumber = true;
            printer.PageNumberInHeader = false;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = System.Drawing.StringAlignment.Near;
            printer.Footer = "";
            printer.FooterSpacing =15;
            printer.PageSeparator = " / ";
            printer.PageText = "";

            printer.PrintPreviewDataGridView(dv_grid);
        }
        /// <summary>
        /// Supplies each grid cell from memoryCache, keyed by row index and the column's
        /// DataPropertyName, so a column whose property name is not in the query gets no data.
        /// </summary>
        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // The index equal to RowCount belongs to the new-row placeholder, which has no cached
            // data.
            if (e.RowIndex == dv_grid.RowCount) return;
            string col= dv_grid.Columns[e.ColumnIndex].DataPropertyName;
            object value = memoryCache.RetrieveElement(e.RowIndex, col);
            e.Value = value;
        }

        #region   签收
        /// <summary>
        /// Only users whose s_sign flag is "1" may sign or undo signatures.
        /// </summary>
        private void btn_sign_Click(object sender, EventArgs e)
        {
            if (Login.s_sign != "1")
            {
                MessageBox.Show("您没有此权限！");
                return;
            }
            // The worker thread is marked background so it cannot keep the process alive after the
            // form closes.
            Thread thread = new Thread(btnok);
            thread.IsBackground = true;
            thread.Start();
        }
        void btnok()//处理线程
        {
            ok();
        }
        /// <summary>
        /// Signs or undoes the signature of one waybill. On the worker thread it calls itself
        /// through Invoke, so all grid and database work runs on the UI thread while the worker
        /// waits.
        /// </summary>
        void ok()//处理他的具体方法（所要实现的功能那个方法）
        {

            if (this.InvokeRequired)//调用方法不再当前线程中
            {
                MethodInvoker method = new MethodInvoker(ok);
                this.Invoke(method);
            }
            else
            {
                // With no current cell there is no row to fall back on, so nothing is done even
                // when a code was typed.
                if (dv_grid.CurrentCell == null)
                {
                    return;
                }
                string ckcX = "";
                string str1 = "";

                // These fields still hold BindData's filter fragments; clearing them means any
                // statement not set in the chosen branch is passed as an empty string, and the
                // BindData call at the end rebuilds them.
                sql2 = "";
                sql3 = "";
                sql4 = "";
                sql5 = "";
                // A code typed in the scan box is used only when scan mode is ticked; otherwise
                // the current row's code is used.
                if (cbsm.Checked && txtsm.Text.Trim().Length > 0)
                {
                    ckcX = txtsm.Text;
                }
                else
                {
                    ckcX = Convert.ToString(dv_grid.CurrentRow.Cells["chitty_code"].Value);
                }
                string ckcSql = ckcX.Replace("'", "''");
                
                string strsql = "select chitty_signstate,chitty_tonetwork,chitty_pickmoney,chitty_dsmoney from p_chitty where chitty_code='" + ckcSql + "'";
                DataTable dt = con.getDT(strsql);
                // An unknown code returns silently, without a message.
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                string state = dt.Rows[0][0].ToString();
                string netWork = dt.Rows[0][1].ToString();
                string moneyP = dt.Rows[0][2].ToString();
                string moneyD = dt.Rows[0][3].ToString();
                // Times are kept to the hour, with no minutes, in both the waybill and the finance
                // rows.
                string timeW = DateTime.Now.ToString("yyyy-MM-dd HH");
                // The stored state decides the action, not the selected view: state 2 is undone,
                // any other state is signed.
                if (state == "2")
                {
                    str1 = "update p_chitty set  chitty_signstate=1" +
                            ",chitty_signds=''" +
                            ",chitty_signman=''" +
                            ",chitty_signcard=''" +
                            ",chitty_bgfmoney='0'" +
                            ",chitty_signbillsort=''" +
                            ",chitty_signoper=''" +
                            ",chitty_signtime=''" +
                            ",chitty_signremark=''" +
                       " where chitty_code='" + ckcSql + "'";
                    // The undo removes the orderbgf finance row of this waybill and resets its
                    // orderpick and orderds rows to unpaid with their cash, payer, time, bank and
                    // remark cleared.
                    sql2 = "delete p_finance where finance_code='" + ckcSql + "' and finance_sort='orderbgf'";
                    sql3 = "update p_finance set finance_state='1',finance_billstate=1,finance_cashmoney='',finance_billman='',finance_billtime='',finance_billbank='',finance_billremark='' where finance_code='" + ckcSql + "' and finance_sort='orderpick'";
                    sql4 = "update p_finance set finance_state='1',finance_billstate=1,finance_cashmoney='',finance_billman='',finance_billtime='',finance_billbank='',finance_billremark='' where finance_code='" + ckcSql + "' and finance_sort='orderds'";
                    // Every sign or undo also writes a p_ordertrance entry with the waybill's
                    // destination network and the current user.
                    sql5 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + ckcSql + "','sign','" + timeW + "','签收取消','" + netWork + "','" + Login.MainUname + "')";
                    // The statements are passed to getExecS in this order: waybill update, bgf
                    // delete, the two finance resets, then the log insert.
                    con.getExecS(str1, sql2, sql3, sql4, sql5, "", "", "", "", "", "", "");
                    // Switching the radio moves the list to the view where the waybill now
                    // belongs.
                    rbno.Checked = true;
                    MessageBox.Show("操作成功！");
                    BindData();
                }
                else
                {
                    // Scan mode signs at once with fixed values: signds and signbillsort both '1',
                    // and the current user as operator.
                    if (cbsm.Checked)
                    {                       
                        str1 = "update p_chitty set  chitty_signstate=2" +
                            ",chitty_signds='1'" +
                            ",chitty_signbillsort='1'" +
                            ",chitty_signoper='" + Login.MainUname + "'" +
                            ",chitty_signtime='" + timeW + "'" +
                       " where chitty_code='" + ckcSql + "'";
                        // The orderpick and orderds finance rows are marked paid, with the pick
                        // money and the collected money read above as their cash amounts.
                        sql3 = "update p_finance set finance_time='" + timeW + "' ,finance_oper='" + Login.MainUname + "',finance_state='2',finance_billstate=2,finance_cashmoney='" + moneyP + "',finance_billman='" + Login.MainUname + "',finance_billtime='" + timeW + "' where finance_code='" + ckcSql + "' and finance_sort='orderpick'";
                        sql4 = "update p_finance set finance_time='" + timeW + "' ,finance_oper='" + Login.MainUname + "',finance_state='2',finance_billstate=2,finance_cashmoney='" + moneyD + "',finance_billman='" + Login.MainUname + "',finance_billtime='" + timeW + "' where finance_code='" + ckcSql + "' and finance_sort='orderds'";
                        sql5 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + ckcSql + "','sign','" + timeW + "','已签收','" + netWork + "','" + Login.MainUname + "')";
                        // sql2 is still empty in this branch because it was cleared above, so no
                        // bgf row is deleted when signing.
                        con.getExecS(str1, sql2, sql3, sql4, sql5, "", "", "", "", "", "", "");
                        rbyes.Checked = true;
                        MessageBox.Show("操作成功！");
                        // The SMS is sent before BindData, so send() looks the code up among the
                        // grid rows that are there at this point.
                        send(ckcX);
                        BindData();
                    }
                    else
                    {
                        // Without scan mode the sign details come from SignFrm, and its
                        // refreshData event brings the list back through ff_refreshData.
                        SignFrm sf = new SignFrm(ckcX);
                        //创建监听
                        sf.refreshData += new System.EventHandler(this.ff_refreshData);
                        sf.ShowDialog();
                    }
                }
            }
        }

        //发送短信需要的信息
        void send(string code)
        {
            // Sends the signing SMS for one waybill using the names, area and phone numbers shown
            // in its grid row; if no row carries the code, nothing is sent or logged.
            DataGridViewRow row = dv_grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["chitty_code"].Value) == code);
            if (row == null)
            {
                return;
            }
            string strsql = "select sys_signsms from p_sysset where sys_id=1";
            DataTable dt = con.getDT(strsql);
            // Expects a p_sysset row with sys_id 1; without one, Rows[0] throws.
            string smsok = dt.Rows[0][0].ToString();
            // The SMS goes out only when both the user's s_sms flag and the system's sys_signsms
            // flag are "1".
            if (Login.s_sms != "1" || smsok != "1")
            {
                return;
            }
            string Msg = "";
            string content = "";
            string sms_content = "";
            string ok = "0";
            string strsql2 = "select * from p_smsmb where smsmb_id=4";
            DataTable dt2 = con.getDT(strsql2);
            // Template 4 supplies the text; if it is missing the content stays empty and the
            // message is sent empty.
            if (dt2.Rows.Count != 0)
            {
                content = dt2.Rows[0]["smsmb_content"].ToString();
            }
            string chitty_code = Convert.ToString(row.Cells["chitty_code"].Value);
            string areaname = Convert.ToString(row.Cells["toarea_name"].Value);
            string corp_name1 = Convert.ToString(row.Cells["corp_name"].Value);
            string corp_name2 = Convert.ToString(row.Cells["corp_name2"].Value);
            string mobile2 = Convert.ToString(row.Cells["chitty_mobile2"].Value);
            string goods = Convert.ToString(row.Cells["pro_name"].Value);
            string network_name = Convert.ToString(row.Cells["tonetwork_name"].Value);
            string network_tel = Convert.ToString(row.Cells["tonetworkmobile"].Value);
            string dotime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            // A waybill without a consignee phone gets no SMS and no p_sms entry.
            if (mobile2 != "")
            {
                Msg = content.
                    Replace("$寄件人$", corp_name1).
                    Replace("$收件人$", corp_name2).
                    Replace("$托运单号$", chitty_code).
                    Replace("$货物名称$", goods).
                    Replace("$网点名称$", network_name).
                    Replace("$网点电话$", network_tel).
                    Replace("$目的地$", areaname).
                    Replace("$签收时间$", dotime);

                // The form body carries the SMS account id and password from Login, the phone and
                // the message; only the message is URL-escaped.
                string contentData = "CorpID=" + Login.Mainsmsuid + "&Pwd=" + Login.Mainsmspwd + "&Mobile=" + mobile2 + "&Content=" + Uri.EscapeDataString(Msg);
                byte[] bs = Encoding.GetEncoding("UTF-8").GetBytes(contentData);
                string uri = "http://203.0.113.10:8082/SendMT/SendMessage";
                WebClient wc = new WebClient();
                wc.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                byte[] ansData;
                try
                {
                    // WebClient posts the body and returns the reply bytes.
                    ansData = wc.UploadData(uri, "POST", bs);
                }
                catch (System.Net.WebException ex)
                {
                    // A network failure does not stop the method: its message becomes the result
                    // text and is logged like any reply.
                    ansData = Encoding.GetEncoding("UTF-8").GetBytes(ex.Message);
                }
                string result = Encoding.GetEncoding("UTF-8").GetString(ansData).Trim();
                // Known reply codes are turned into status text; any other reply is stored as
                // received.
                if (result == "00")
                {
                    ok = "多个手机号请求发送成功";
                }
                else if (result == "02")
                {
                    ok = "IP限制";
                }
                else if (result == "03")
                {
                    ok = "发送成功";
                }
                else if (result == "04")
                {
                    ok = "用户名错误";
                }
                else if (result == "05")
                {
                    ok = "IP限制";
                }
                else if (result == "07")
                {
                    ok = "发送时间有误";
                }
                else if (result == "08")
                {
                    ok = "内容有误";
                }
                else if (result == "09")
                {
                    ok = "手机号码有误";
                }
                else if (result == "10")
                {
                    ok = "扩展号码有误";
                }
                else if (result == "11")
                {
                    ok = "余额不足";
                }
                else if (result == "-1")
                {
                    ok = "服务器内部异常";
                }
                else
                {
                    ok = result;
                }
                string sort = "signawoke";
                // Each attempt is logged with sort signawoke and the user's network; quotes in the
                // phone, status and message are doubled for the SQL literals.
                strsql2 = "insert into p_sms(sms_time,sms_mobile,sms_state,sms_content,sms_network,sms_sort)  values('" + dotime + "','" + mobile2.Replace("'", "''") + "','" + ok.Replace("'", "''") + "','" + Msg.Replace("'", "''") + "','" + Login.Mainnetwork + "','" + sort + "')";
                con.getExec(strsql2);
                
            }

        }

        #endregion

        /// <summary>
        /// Reads the current row's sign state from the database and sets the button text to sign or
        /// undo accordingly.
        /// </summary>
        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            string ckcX = Convert.ToString(dv_grid.CurrentRow.Cells["chitty_code"].Value);
            string strsql = "select chitty_signstate from p_chitty where chitty_code='" + ckcX.Replace("'", "''") + "'";
            DataTable dt = con.getDT(strsql);
            // Assumes the code exists in p_chitty; no matching row makes Rows[0] throw.
            string state = dt.Rows[0][0].ToString();
            if (state != "2")
            {
                btn_sign.Text = "确定签收";
                return;
            }
            btn_sign.Text = "取消签收";
        }

        private void txtsmcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) is marked handled, so the box does not react to it, and starts the
            // same signing path as the button.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                btn_sign_Click(null, null);
            }
        }

        private void cbsm_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        #region 打运单
        private void btn_print_Click(object sender, EventArgs e)
        {
            print(1);
        }
        /// <summary>
        /// Prints the waybill for a typed or selected code: an anction of 1 prints straight to the
        /// default printer, and any other value opens the report viewer.
        /// </summary>
        void print(int anction)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            // Both a current row and an installed printer are required before any query runs.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            string ckcX = "";
            // The code is chosen as in ok(): the scan box when scan mode is ticked and the box is
            // not empty, otherwise the current row.
            if (cbsm.Checked && txtsm.Text.Trim().Length > 0)
            {
                ckcX = txtsm.Text;
            }
            else
            {
                ckcX = Convert.ToString(dv_grid.CurrentRow.Cells["chitty_code"].Value);
            }
            string ckcSql = ckcX.Replace("'", "''");
            // One header row for the report, with labelled columns, ticks for the coded flags and
            // the same item totals as the list.
            string strsql = "select a.chitty_code as '运单编号',a.chitty_time as '托运时间',(select provincename from p_province where provinceid=a.chitty_province) as '收件人所在省',(select cityname from p_city where cityid=a.chitty_city) as '收件人所在城市',(select areaname from p_area where areaid=a.chitty_area) as '收件人所在区县',(select provincename from p_province where provinceid=a.chitty_province2) as '寄件人所在省',(select cityname from p_city where cityid=a.chitty_city2) as '寄件人所在城市',(select areaname from p_area where areaid=a.chitty_area2) as '寄件人所在区县',(select network_name from p_network where network_id=a.chitty_fromnetwork) as '揽货网点',(select network_name from p_network where network_id=a.chitty_tonetwork) as '到站网点',(select corp_name from p_corp where corp_id=a.chitty_corp) as '寄件人',a.chitty_mobile as '寄件人电话',a.chitty_add as '寄件人地址',(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收件人',a.chitty_mobile2 as '收件人电话',a.chitty_add2 as '收件人地址',(case a.chitty_dhzz when '2' then '√' else ''end) '是否到货外包',(case a.chitty_zzps when '2' then '√' else ''end) '是否直接派送',(case a.chitty_zzwb when '2' then '√' else ''end) '是否直接外包',(case a.chitty_jj when '1' then '√' else ''end) '网点自提',(case a.chitty_jj when '2' then '√' else ''end) '送货上门',(case a.chitty_kp when '2' then '√' else ''end) '开发票',(case a.chitty_qhd when '2' then '√' else ''end) '签回单',a.chitty_dsmoney as '代收货款',a.chitty_dssxfmoney as '代收手续费',a.chitty_tranmoney as '运单运费',a.chitty_qhmoney as '上门取货费',a.chitty_delivermoney as '送货费',a.chitty_zxmoney as '装卸费',a.chitty_bzmoney as '包装费',a.chitty_othermoney as '其他费用',a.chitty_insure as '投保价值',a.chitty_insuremoney as '保费',a.chitty_money as '总运费',(case a.chitty_billsort when '1' then '√' else ''end) '是否现付',(case a.chitty_billsort when '2' then '√' else ''end) '是否到付',(case a.chitty_billsort when '3' then '√' else ''end) '是否回单付',(case a.chitty_billsort when '4' then '√' else ''end) '是否月结',(case a.chitty_billsort when '5' then '√' else ''end) '是否混合支付',a.chitty_repaymoney as '现付金额',a.chitty_pickmoney as '到付金额',a.chitty_receiptmoney as '回单付金额',a.chitty_monthmoney as '月结金额',(select staff_name from p_staff where staff_id=a.chitty_man)as '业务员',a.chitty_opername as '制单人',a.chitty_remark as '其他说明',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总体积' from p_chitty a " + "where a.chitty_code='" + ckcSql + "'";
            ds1 = con.getDS2(strsql.ToString(), "main");
            // Item values stored as '0.00' are returned as null, so they print blank instead of as
            // zeros.
            strsql = "select a.item_name as '货物名称',a.item_pack as '包装',(case a.item_amount when '0.00' then null else a.item_amount end) as '件数',(case a.item_weight when '0.00' then null else a.item_weight end) as  '重量',(case a.item_buck when '0.00' then null else a.item_buck end) as '体积',a.item_money as '运费',(case a.item_insuremoney when '0.00' then null else a.item_insuremoney end) as '投保价值',(case a.item_insure when '0.00' then null else a.item_insure end) as '保费',a.item_remark as '其他说明' from p_chittyitem a " + "where a.item_chitty='" + ckcSql + "'";
            ds2 = con.getDS2(strsql.ToString(), "item");
            // Company details are read from p_company with no filter.
            strsql = "select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";
            ds3 = con.getDS2(strsql.ToString(), "comp");
            // The network block is the user's own network from Login, not the waybill's
            // destination.
            strsql = "select network_name as 网点名称,network_tel as 电话,network_fax as 传真,network_linkman as 联系人,network_mobile as 手机,(select provincename from p_province where provinceid=p_network.network_province)+(select cityname from p_city where cityid=p_network.network_city)+(select areaname from p_area where areaid=p_network.network_area)+p_network.network_add as '地址' from p_network where network_id='" + Login.Mainnetwork + "'";
            ds4 = con.getDS2(strsql.ToString(), "network");

            // The report template is loaded from the Reporting\chitty folder beside the
            // executable.
            string RepPath = Application.StartupPath.ToString() + "\\Reporting\\chitty\\标准样式.frx";

            // The four data sets are registered under the table names main, item, comp and network
            // that the template binds to.
            if (anction == 1)
            {
                FastReport.Report report = new FastReport.Report();
                report.Load(RepPath);
                report.RegisterData(ds1);
                report.RegisterData(ds2);
                report.RegisterData(ds3);
                report.RegisterData(ds4);
                // The print dialog is turned off, so the report goes to the printer without
                // asking.
                report.PrintSettings.ShowDialog = false;
                report.Print();

            }
            else
            {
                // The viewer receives the same template and data sets.
                RepviewFrm ff = new RepviewFrm("chitty", RepPath, ds1, ds2, ds3, ds4);
                ff.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// Same as cm_coset_Click: edits the "sign" column layout and reloads the list on OK.
        /// </summary>
        private void tm_l_Click(object sender, EventArgs e)
        {
            CosetFrm cff = new CosetFrm("sign");
            DialogResult dr = cff.ShowDialog();
            if (dr == DialogResult.OK)
            {
                BindData();
            }
        }

        /// <summary>
        /// After the SMS settings form raises refreshData, ff_refreshData switches to the signed
        /// view and reloads the list.
        /// </summary>
        private void tm_sms_Click(object sender, EventArgs e)
        {
            SignawokesetFrm cff = new SignawokesetFrm();
            cff.refreshData += new System.EventHandler(this.ff_refreshData);
            cff.ShowDialog();
        }

    }
}
