/*
 * Lists the waybills waiting for or finished with customer self-pickup at a network, and lets the
 * operator sign them off, cancel a sign-off, send pickup or sign SMS notices, print a waybill, and
 * print or export the grid. On load the network dropdown is filled, then BindData turns the
 * dropdown, the two radio buttons and the search box into one SQL filter. That filter feeds a
 * DataRetriever and Cache pair that backs the virtual-mode grid, and a separate totals query that
 * fills the summary row. Signing starts on a worker thread that hands the work straight back to
 * the UI thread. ok() writes p_chitty, p_finance and p_ordertrance in a single getExecS call and
 * then rebinds. The strsql and sql2–sql5 fields are scratch strings shared by several handlers, so
 * each handler assigns them before it uses them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Threading;
using System.Net;
using System.Text;

namespace TELRANIA
{
    /// <summary>
    /// Holds the designer layout and the handlers in one class. The static Login members supply the
    /// current user's network, login name, permission flags and SMS gateway credentials.
    /// </summary>
    public class Pickup_listFrm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Scratch SQL text reused by Bandnetwork, judgeun, lb_del_Clicked and print. Each of them
        /// overwrites it before running a query.
        /// </summary>
        string strsql = "";
       /// <summary>
       /// sql2–sql4 hold the network, sign-state and search fragments while BindData builds its
       /// filter. ok() blanks all four and reuses them for its update batch, so their values only
       /// mean something inside the method that last set them.
       /// </summary>
       public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";


        public string snetwork = "0";
        public string ssort = "0";
        public string sstate = "0";
        /// <summary>
        /// Trimmed copy of the search box text, refreshed on every BindData call.
        /// </summary>
        public string skey = "";

        /// <summary>
        /// Single database helper used for every query and update in this form.
        /// </summary>
        API.DataBaseConn con = new API.DataBaseConn();
        private System.Windows.Forms.BindingSource bindingSource1;

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal, and turns null
        /// into an empty string. For example O'Neil becomes O''Neil. Every user- or
        /// database-supplied value placed between quotes in this form goes through it.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public Pickup_listFrm()
        {
            InitializeComponent();

            // Grid columns come from the designer list and data arrives through CellValueNeeded,
            // so automatic column generation is turned off.
            dv_grid.AutoGenerateColumns = false;
           
            
        }
        /// <summary>
        /// 页面加载时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Pickup_listFrm_Load(object sender, System.EventArgs e)
        {
                           
            // The dropdown has to be filled first, because BindData reads its SelectedValue to
            // decide the network filter.
            Bandnetwork(); //初始化网点
            BindData();  //绑定数据
        }

       


        /// <summary>
        /// 下拉控件：网点绑定
        /// </summary>
        private void Bandnetwork()
        {
            // A value of "2" lists every network for head-office users. Otherwise the list holds
            // only the user's own network, so branch users can't filter on other networks.
            if (Login.Mainallnetwork == "2")  //总公司权限
            {
                strsql = "select network_id,network_name from p_network";
            }
            else  //网点权限
            {
                strsql = "select * from p_network where network_id='" + SqlText(Login.Mainnetwork) + "'";
            }

            DataSet ds = con.getDS2(strsql.ToString(), "network");
            ds.Tables["network"].NewRow();
            // DisplayMember and ValueMember are set before DataSource so the combo binds straight
            // to network_name and network_id.
            ddlnetwork.DisplayMember = "network_name";
            ddlnetwork.ValueMember = "network_id";
            ddlnetwork.DataSource = ds.Tables["network"];
           
            // Preselects the user's own network. For a branch user it is the only entry, so the
            // list starts filtered to that network.
            ddlnetwork.SelectedValue = Login.Mainnetwork;

        }

      




        /// <summary>
        /// 数据绑定
        /// </summary>
        private void BindData()
        {
      
            // The totals are cleared before anything else, so a query that yields nothing leaves
            // no stale totals from the previous filter.
            dv_grid.SummaryColumns = new string[] { };
            dv_grid.Rows.Clear();
            skey = this.txtkey.Text.Trim();
            DataTable Dt = new System.Data.DataTable();

           
                // A null selection is treated as "0", which BindData reads as no network filter.
                string snetwork = ddlnetwork.SelectedValue == null ? "0" : ddlnetwork.SelectedValue.ToString();

               
                // Restricts to waybills whose destination network is the selected one.
                if (snetwork != "0")  //为零表示没选择网点！
                {
                    sql2 = " and a.chitty_tonetwork='" + SqlText(snetwork) + "'";
               }
                else
                {
                    sql2 = "";
                }
                // Every listed waybill must have chitty_jj=1. With rbyes checked only
                // chitty_signstate=2 rows show, otherwise only chitty_signstate=1 rows. ok() sets
                // 2 when signing and resets to 1 when cancelling.
                if (rbyes.Checked)  //只看未签收
                {
                    sql3 = "and a.chitty_jj=1 and a.chitty_signstate=2";
                }
                else  //只看已签收
                {
                    sql3 = "and a.chitty_jj=1 and a.chitty_signstate=1";
                }

                // The hint text that the box starts with counts as an empty search, so unfocused
                // default text never filters the list.
                if (skey != "" && skey != "输入运单号/收货人/电话查询")
                {
                    // The search term is matched as a substring of the waybill code, the recipient
                    // name (looked up through chitty_corp2) or the recipient mobile. A match in
                    // any one of the three keeps the row.
                    sql4 = " and (a.chitty_code like '%" + SqlText(skey) + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp2)  like '%" + SqlText(skey) + "%'  or a.chitty_mobile2 like '%" + SqlText(skey) + "%')";
                }
                else //为空表示没有查询！
                {
                    sql4 = "";
                }

              

                // ---------------------------------------------------------------------
                // SQL Statement
                String tb = "p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty";

                // Computed columns: billmoney is pickmoney + dsmoney + bgfmoney, so 30 + 100 + 5
                // gives 135. The location names join the province, city and area names. The
                // amount, weight and volume totals sum p_chittyitem and show '' when the sum is 0
                // or there are no items. Each alias must match a grid column's DataPropertyName,
                // because CellValueNeeded looks values up by that name.
                string sel = "a.*,(Case a.chitty_signbillsort When 2 Then '欠付'  Else '现付' End )AS signbillsort_name,(a.chitty_pickmoney+a.chitty_dsmoney+a.chitty_bgfmoney) as billmoney, (Case a.chitty_dhzz When 2 Then '是'  Else '否' End )AS dhzz_name,(Case a.chitty_zzps When 2 Then '是'  Else '否' End )AS zzps_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select provincename from p_province where provinceid=a.chitty_province)+(select cityname from p_city where cityid=a.chitty_city)+(select areaname from p_area where areaid=a.chitty_area) as toarea_name,(select provincename from p_province where provinceid=a.chitty_province2)+(select cityname from p_city where cityid=a.chitty_city2)+(select areaname from p_area where areaid=a.chitty_area2)+a.chitty_add as fromarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select network_mobile from p_network where network_id=a.chitty_tonetwork)as tonetworkmobile,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck";

                string Key = "a.chitty_id";
                // Besides the user's choices, a waybill is listed only when its current network
                // equals its destination network and chitty_currentstate is 2. The filter starts
                // with "and", so it can follow "where 1=1" in the totals query.
                string filter = sql2 + sql3 + sql4 + " and a.chitty_currentnetwork=a.chitty_tonetwork and a.chitty_currentstate=2 ";
                // The left join to p_chittyitem gives one row per goods item. Grouping on every
                // p_chitty column folds those back into one row per waybill. SQL Server requires
                // each column selected by a.* to appear here, so a new p_chitty column must be
                // added to this list.
                string strWhere = filter + "group by a.chitty_id,a.chitty_code,a.chitty_time,a.chitty_fromnetwork,a.chitty_province,a.chitty_city,a.chitty_area,a.chitty_tonetwork,a.chitty_corp,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_dhzz,a.chitty_zzps,a.chitty_zzwb,a.chitty_kp,a.chitty_qhd,a.chitty_tranmoney,a.chitty_qhmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_zxmoney,a.chitty_bzmoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_man,a.chitty_opername,a.chitty_state,a.chitty_currentnetwork,a.chitty_currentstate,a.chitty_bgfmoney,chitty_beginnetwork,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_signstate,a.chitty_signtime,a.chitty_jj,a.chitty_signman,a.chitty_signds,a.chitty_signcard,a.chitty_signbillsort,a.chitty_signbank,a.chitty_signremark,a.chitty_signoper,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptman,a.chitty_path,a.chitty_receiptreturnsort,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptreturntime,a.chitty_receiptreturnman,a.chitty_receiptreturnmoney,a.chitty_deliverstate,a.chitty_receiptreturnnetwork,a.chitty_receiptysman,a.chitty_receiptystime,a.chitty_receiptfcman,a.chitty_receiptfctime,a.chitty_province2,a.chitty_city2,a.chitty_area2";
                string Sort = "a.chitty_id desc";

               
                // Key and Sort are passed separately from the filter. Newest waybills (highest
                // chitty_id) come first.
                DataRetriever rh = new DataRetriever(tb, sel, Key, strWhere, Sort);
                // The grid runs in virtual mode, so rows are fetched through this cache on demand.
                // It has to exist before RowCount is set, because setting RowCount can already
                // raise CellValueNeeded.
                memoryCache = new Cache(rh, 500);
                dv_grid.RowCount = rh.RowCount;
                // Column visibility is applied again on every rebind, so a change made in the
                // column settings dialog shows after the refresh.
                getColumnsText();
                //--------------------------------------------------
                //合计
                string sql = "SELECT count(a.chitty_id) as sumid,sum(a.chitty_pickmoney) as sumpickmoney,sum(a.chitty_dsmoney) as sumdsmoney,sum(a.chitty_bgfmoney) as sumbgfmoney,sum(a.chitty_pickmoney)+sum(a.chitty_dsmoney)+sum(a.chitty_bgfmoney) as sumbillmoney from p_chitty a where 1=1  " + filter;
                DataTable dt = con.getDT(sql);
                // An aggregate without GROUP BY always returns one row. When nothing matches, the
                // sums come back as NULL and show as empty text.
                if (dt.Rows.Count > 0)
                {
                    string s_id = "票数：" + dt.Rows[0]["sumid"].ToString();
                    string m_pickmoney = dt.Rows[0]["sumpickmoney"].ToString();
                    string m_dsmoney = dt.Rows[0]["sumdsmoney"].ToString();
                    string m_bgfmoney = dt.Rows[0]["sumbgfmoney"].ToString();
                    string m_billmoney = dt.Rows[0]["sumbillmoney"].ToString();

                    // Each entry is "columnName|text" and puts the text under that column in the
                    // summary row. For example, 12 matching waybills put "票数：12" under
                    // chitty_code.
                    dv_grid.SummaryColumns = new string[] { "chitty_code|" + s_id, "chitty_pickmoney|" + m_pickmoney, "chitty_dsmoney|" + m_dsmoney, "chitty_bgfmoney|" + m_bgfmoney, "billmoney|" + m_billmoney };
                }





       

        }




        /// <summary>
        /// Shows or hides grid columns from the 'pickup' rows of p_Column, read in co_id order.
        /// </summary>
        public void getColumnsText()
        {

            string sqlN = "select * from p_Column where co_sort='pickup' order by co_id";
            DataTable dtN = con.getDT(sqlN);
            int countN = dtN.Rows.Count;
            // The leading "0" makes column 0 (item_id) always hidden, so grid column i takes the
            // flag of the (i-1)th p_Column row. Each co_yes value is expected to be one character.
            string strColum = "0";
            for (int i = 0; i < countN; i++)
            {
                strColum += dtN.Rows[i]["co_yes"].ToString();

            }
            int count = dv_grid.Columns.Count;

            // The last two grid columns are never changed here. With 29 columns the loop reads
            // positions 0–26, so at least 26 'pickup' rows must exist. With fewer rows, Substring
            // throws.
            for (int i = 0; i < count - 2; i++)
            {
                if (strColum.Substring(i, 1) == "1")
                {
                    dv_grid.Columns[i].Visible = true;
                }
                else
                {
                    dv_grid.Columns[i].Visible = false;
                }
            }
           

        }







        /// <summary>
        /// Opens the waybill editor in new-record mode (id 0) and reloads the list only when the
        /// dialog returns OK.
        /// </summary>
        private void lb_add_Clicked(object sender, System.EventArgs e)
        {
            //打开添加
            chittyfrm f1 = new chittyfrm(0);
            DialogResult d1 = f1.ShowDialog();
            if (d1 == DialogResult.OK)
            {
                BindData();
            }
        }

        /// <summary>
        /// 判断否已服务器配载
        /// </summary>
        /// <param name="ids"></param>
        private bool judgeun(string ids)
        {
            // Wrapping both sides in commas makes the match exact on whole ids. With ids "12,3,"
            // the list becomes ",12,3,,", so id 3 (",3,") matches and id 1 (",1,") does not.
            // Returns true, after showing a message, when any selected waybill appears in
            // p_chitem.
            strsql = "select chitty_id from p_chitem where charindex(','+convert(varchar(20),chitty_id)+',',','+'" + SqlText(ids) + "'+',')>0";
            System.Data.DataTable dt = con.getDT(strsql);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("该托运单已配载或已送货，不能删除！");

                return true;
            }
            else
            {
                return false;

            }
        }



        private void lb_del_Clicked(object sender, System.EventArgs e)
        {
            string ids = "";
            // Collects the value of column 0 of every selected row into a comma-terminated list
            // such as "5,9,". In virtual mode, reading that cell goes through CellValueNeeded.
            for (int i = 0; i < dv_grid.Rows.Count; i++) //读取隐藏列的信息
            {
                DataGridViewRow dr = dv_grid.Rows[i];
                if (dr.Selected)
                {
                    int r = dr.Index;
                    ids = ids + dv_grid[0, r].Value.ToString() + ",";

                }


            }
            if (ids != "")
            {
                if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
                {
                    try
                    {

                        //判断否已服务器配载
                        bool b1 = judgeun(ids);
                        // Deletion goes ahead only when none of the selected ids is found by
                        // judgeun.
                        if (!b1)
                        {

                            //先删除p_chitty表 
                            strsql1 = "delete from p_chitty where charindex(','+convert(varchar(20),chitty_id)+',',','+'" + SqlText(ids) + "'+',')>0";
                            //删除子表 货物表 
                            strsql2 = "delete from p_proitem where charindex(','+convert(varchar(20),chitty_id)+',',','+'" + SqlText(ids) + "'+',')>0";

                            // Both deletes go to the server as one batch separated by ";", using
                            // the same comma-matching rule as judgeun.
                            strsql = strsql1 + ";" + strsql2;
                            con.getExec(strsql);
                            MessageBox.Show("删除成功!");
                            BindData();  //绑定货品表数据

                        }
                    }
                    catch
                    {
                        MessageBox.Show("删除数据出现错误!");
                    }
                }
            }
        }






        private void lb_export_Clicked(object sender, System.EventArgs e)
        {

            // Exports exactly what dv_grid holds, using the fixed sheet title.
            API.ExportExcel.GridExcel("客户自提表", dv_grid);

        }






        private void lb_print_Clicked(object sender, System.EventArgs e)
        {
            // Opens the print preview only when at least one printer is installed. Otherwise it
            // only shows a message.
            if (!PrinterSettings.InstalledPrinters.Count.Equals(0))
            {
              
                TELRANIA.API.DGVPrinter printer = new API.DGVPrinter();

                // Set some printer properties (these ones use the default values...)
                printer.SubTitle = "客户自提表";
                // Allows the subtitle to wrap to whole lines without being clipped.
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.ShowTotalPageNumber = true;
                printer.PageNumberInHeader = false;
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.Footer = "";
                printer.FooterSpacing = 15;
                printer.PageSeparator = " / ";
                printer.PageText = "";
                // Print the DataGridView.
                printer.PrintPreviewDataGridView(dv_grid);
            }
            else
            {
                MessageBox.Show("没有找到打印机!");
            }
        }

 




        private void btn_search_Click(object sender, System.EventArgs e)
        {
            BindData();
        }




        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Stores the cursor position when the grid's context menu opens. No other code in this
            // class reads it.
            startPosition = Cursor.Position;
        }

        private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click on a real cell (not a header, index below 0) selects that row alone
            // and makes it current. Context menu actions then work on the row under the mouse.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                this.dv_grid.ClearSelection();
                this.dv_grid.Rows[e.RowIndex].Selected = true;
                this.dv_grid.CurrentCell = this.dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }











        /// <summary>
        /// Each filter control reloads the grid as soon as its value changes.
        /// </summary>
        private void ddlnetwork_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            BindData();
        }

        private void ddlstate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            BindData();
        }

        private void ddlsort_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            BindData();
        }

        private void txtkey_Enter(object sender, System.EventArgs e)
        {
            // Removes the hint text on focus so the user types into an empty box. A real search
            // string is left as it is.
            if (this.txtkey.Text == "输入运单号/收货人/电话查询")
            {
                this.txtkey.Clear();
            }

        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ff_refreshData(object sender, EventArgs e)
        {

            // Used as the SignFrm refresh callback. After a dialog sign-off it switches to the
            // rbyes list, where the newly signed waybill now belongs, and rebinds.
            this.rbyes.Checked = true;
            BindData();
        }


        /// <summary>
        /// Both radio handlers share the same logic. The sign button and the context menu item say
        /// "confirm sign" while the unsigned list (rbno) is shown and "cancel sign" otherwise, then
        /// the grid is rebound for the new state filter.
        /// </summary>
        private void cbyes_CheckedChanged(object sender, System.EventArgs e)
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

        private void rbno_CheckedChanged(object sender, System.EventArgs e)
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

        private void lb_set_LinkClicked(object sender, System.EventArgs e)
        {


         

        }



        /// <summary>
        /// Opens the column settings dialog with the "sign" key and rebinds on OK.
        /// </summary>
        private void cm_coset_Click(object sender, EventArgs e)
        {
            CosetFrm f1 = new CosetFrm("sign");
            DialogResult d1 = f1.ShowDialog();
            if (d1 == DialogResult.OK)
            {
                BindData();
            }
        }

        private void dv_grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //获取鼠标本次选择的单元格
            if (dv_grid.CurrentCell == null || e.ColumnIndex < 0)
            {
                return;
            }

            int id = int.Parse(System.Convert.ToString(dv_grid.CurrentRow.Cells["chitty_id"].Value));
            // Opens the waybill editor for the clicked row only when the click is in the
            // chitty_code column and the login name is "admin". Other users and other columns do
            // nothing.
            if (dv_grid.Columns[e.ColumnIndex].Name == "chitty_code"&& Login.Mainloginname=="admin")
            {

                
                chittyfrm f1 = new chittyfrm(id);
                f1.ShowDialog();


            }




        }

        /// <summary>
        /// 键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Sign_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.D)
            {
                lb_print_Clicked(null, null);
            }
            if (e.Control && e.KeyCode == Keys.M)
            {
                lb_set_LinkClicked(null, null);

            }


            if (e.Control && e.KeyCode == Keys.I)
            {
                lb_export_Clicked(null, null);

            }

            if (e.Control && e.KeyCode == Keys.P)
            {
                lb_printl_LinkClicked(null, null);

            }


        }

        /// <summary>
        /// Same preview setup as lb_print_Clicked, but with the text placed in the Title and an
        /// empty subtitle.
        /// </summary>
        private void lb_printl_LinkClicked(object sender, System.EventArgs e)
        {
            if (!PrinterSettings.InstalledPrinters.Count.Equals(0))
            {
                TELRANIA.API.DGVPrinter printer = new API.DGVPrinter();

                // Set some printer properties (these ones use the default values...)
                printer.Title = " 客户签收表";
                printer.SubTitle = "";
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.ShowTotalPageNumber = true;
                printer.PageNumberInHeader = false;
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.Footer = "";
                printer.FooterSpacing = 15;
                printer.PageSeparator = " / ";
                printer.PageText = "";

                // Print the DataGridView.
                printer.PrintPreviewDataGridView(dv_grid);
            }
            else
            {
                MessageBox.Show("没找到打印机!");
            }
        }

        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
          

            // Guards against a request for the row index equal to RowCount, which has no data.
            if (e.RowIndex == dv_grid.RowCount)
                return;

            // Get the cached value if it exists, otherwise load it.
            string key = dv_grid.Columns[e.ColumnIndex].DataPropertyName;
            e.Value = memoryCache.RetrieveElement(e.RowIndex, key);
        }

        private void btn_sign_Click(object sender, EventArgs e)
        {
            // Only users with the sign permission flag set to "1" may sign or cancel.
            if (Login.s_sign != "1")
            {
                MessageBox.Show("您没有此权限！");
                return;
            }


            // The background thread only calls ok(), which marshals itself back onto the UI
            // thread. The sign work runs on the UI thread, and the worker waits until it finishes.
            Thread m_thread = new Thread(new ThreadStart(btnok));
            m_thread.IsBackground = true;
            m_thread.Start();

            
        }
        private void btnok()
        {
            ok();
        }
        private void ok()
        {



            // When called off the UI thread, ok() runs itself again through Invoke and returns.
            // The database and grid work below only runs in the UI-thread call.
            if (this.InvokeRequired)
            {
                MethodInvoker method = null;
                if (method == null)
                    method = () => { ok();  };
                this.Invoke(method);
                return;
            }

            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            string shh = "";
            string strsql3 = "";
            // These shared fields still hold BindData's filter fragments. They are blanked so that
            // statements not set in the chosen branch go to getExecS as empty strings.
            sql2 = "";
            sql3 = "";
            sql4 = "";
            sql5 = "";
            // In quick-sign mode with a typed code, that code is used, so a scanned code can be
            // signed without selecting a row. Otherwise the current row's code is used.
            if (rbsm.Checked && this.txtsmcode.Text.Trim().Length > 0)
            {
                shh = this.txtsmcode.Text;
            }
            else
            {
                shh = System.Convert.ToString(dv_grid.CurrentRow.Cells["chitty_code"].Value);
            }
            string qshh = SqlText(shh);


            string sqod = "select chitty_signstate,chitty_tonetwork,chitty_pickmoney,chitty_dsmoney from p_chitty where chitty_code='" + qshh + "'";
            DataTable frd = con.getDT(sqod);
            // An unknown waybill code ends the operation silently, with no message and no change.
            if (frd.Rows.Count == 0)
            {
                return;
            }
            string stateorder = frd.Rows[0][0].ToString();
            string tonetwork = SqlText(frd.Rows[0][1].ToString());
            string chitty_pickmoney = SqlText(frd.Rows[0][2].ToString());
            string chitty_dsmoney = SqlText(frd.Rows[0][3].ToString());
            // The sign time keeps only the date and hour, with no minutes.
            string signtime = DateTime.Now.ToString("yyyy-MM-dd HH");
            string soper = SqlText(Login.MainUname);

            // State "2" means already signed, so the same button cancels. The sign fields are
            // blanked, bgfmoney is reset to '0', the 'orderbgf' finance row is deleted, the
            // 'orderpick' and 'orderds' finance rows return to state 1, and a cancellation entry
            // is logged.
            if (stateorder == "2")
            {
                strsql3 = "update p_chitty set  chitty_signstate=1,chitty_signds='',chitty_signman='',chitty_signcard='',chitty_bgfmoney='0',chitty_signbillsort='',chitty_signoper='',chitty_signtime='',chitty_signremark='' where chitty_code='" + qshh + "'";  //状态
                sql2 = "delete p_finance where finance_code='" + qshh + "' and finance_sort='orderbgf'";
                sql3 = "update p_finance set finance_state='1',finance_billstate=1,finance_cashmoney='',finance_billman='',finance_billtime='',finance_billbank='',finance_billremark='' where finance_code='" + qshh + "' and finance_sort='orderpick'";
                sql4 = "update p_finance set finance_state='1',finance_billstate=1,finance_cashmoney='',finance_billman='',finance_billtime='',finance_billbank='',finance_billremark='' where finance_code='" + qshh + "' and finance_sort='orderds'";
                sql5 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + qshh + "','sign','" + signtime + "','签收取消','" + tonetwork + "','" + soper + "')";

                // Five statements are passed, padded with seven empty strings to fill the method's
                // twelve parameters.
                con.getExecS(strsql3, sql2, sql3, sql4, sql5, "", "", "", "", "", "", "");
                // Switches to the rbno (signstate 1) list, where the cancelled waybill now
                // appears, before confirming and rebinding.
                this.rbno.Checked = true;
                MessageBox.Show("操作成功！");
                BindData();
            }
            else
            {
                // Quick sign marks the waybill signed with fixed values for signds and
                // signbillsort, and no dialog.
                if (rbsm.Checked)
                {
                    strsql3 = "update p_chitty set  chitty_signstate=2,chitty_signds='1',chitty_signbillsort='1',chitty_signoper='" + soper + "',chitty_signtime='" + signtime + "' where chitty_code='" + qshh + "'";  //状态
                    // The 'orderpick' finance row is settled with the waybill's pickmoney and the
                    // 'orderds' row with its dsmoney. Both get the operator and hour-precision
                    // time.
                    sql3 = "update p_finance set finance_time='" + signtime + "' ,finance_oper='" + soper + "',finance_state='2',finance_billstate=2,finance_cashmoney='" + chitty_pickmoney + "',finance_billman='" + soper + "',finance_billtime='" + signtime + "' where finance_code='" + qshh + "' and finance_sort='orderpick'";
                    sql4 = "update p_finance set finance_time='" + signtime + "' ,finance_oper='" + soper + "',finance_state='2',finance_billstate=2,finance_cashmoney='" + chitty_dsmoney + "',finance_billman='" + soper + "',finance_billtime='" + signtime + "' where finance_code='" + qshh + "' and finance_sort='orderds'";
                    sql5 = "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + qshh + "','sign','" + signtime + "','已签收','" + tonetwork + "','" + soper + "')";
                    con.getExecS(strsql3, sql2, sql3, sql4, sql5, "", "", "", "", "", "", "");
        
                    this.rbyes.Checked = true;
                    MessageBox.Show("操作成功！");
                    // send() looks the waybill up among the grid's current rows, so it runs before
                    // the final rebind. A code not listed in the grid sends no SMS.
                    send(shh);
                    BindData();
                }
                else
                {

                    // Without quick sign, the detail dialog records the sign-off. Its refreshData
                    // event triggers ff_refreshData to switch lists and rebind.
                    SignFrm f1 = new SignFrm(shh);
                    f1.refreshData += new EventHandler(ff_refreshData);
                    f1.ShowDialog();
                }

            }


        }

        private void sendawoke()
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }

            // Reads a system switch from p_sysset row 1, which must exist. When the switch isn't
            // "1", the pickup-notice button is disabled for the rest of this form's life.
            string sq = "select sys_picksms from p_sysset where sys_id=1";
            DataTable d = con.getDT(sq);
            string responsequery = d.Rows[0][0].ToString();
            if (responsequery != "1")
            {
                btn_pickawoke.Enabled = false;
                return;

            }
           







            string URL = "";
            string Content2 = "";
            string state2 = "0";


            // Template row 3 is the pickup-notice text. When the row is missing, the message body
            // stays empty.
            string strsms = "select * from p_smsmb where smsmb_id=3";
            DataTable dt = con.getDT(strsms);
            if (dt.Rows.Count != 0)
            {
                Content2 = dt.Rows[0]["smsmb_content"].ToString();

            }



            // All message values come from the current grid row, so the columns they use must have
            // data even when hidden.
            string orderno = System.Convert.ToString(dv_grid.CurrentRow.Cells["chitty_code"].Value);
            string area_name2 = System.Convert.ToString(dv_grid.CurrentRow.Cells["toarea_name"].Value);
            string corp_name = System.Convert.ToString(dv_grid.CurrentRow.Cells["corp_name"].Value);
            string corp_name2 = System.Convert.ToString(dv_grid.CurrentRow.Cells["corp_name2"].Value);
            string chitty_mobile2 = System.Convert.ToString(dv_grid.CurrentRow.Cells["chitty_mobile2"].Value);
            string item_name = System.Convert.ToString(dv_grid.CurrentRow.Cells["pro_name"].Value);
            string network_name = System.Convert.ToString(dv_grid.CurrentRow.Cells["tonetwork_name"].Value);
            string network_mobile = System.Convert.ToString(dv_grid.CurrentRow.Cells["tonetworkmobile"].Value);
            string delivertime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm");

            // Nothing is sent or logged when the recipient mobile is empty.
            if (chitty_mobile2 != "")
            {


                // Each $…$ placeholder in the template is replaced by the matching row value. The
                // arrival-time placeholder gets the current time in yyyy-MM-dd HH:mm form.
                Content2 = Content2.Replace("$寄件人$", corp_name).Replace("$收件人$", corp_name2).Replace("$托运单号$", orderno).Replace("$货物名称$", item_name).Replace("$网点名称$", network_name).Replace("$网点电话$", network_mobile).Replace("$目的地$", area_name2).Replace("$到货时间$", delivertime);

                // Form-encoded body for the SMS gateway with the account from Login. Only the
                // message text is percent-escaped, using Uri.EscapeDataString.
                string PostStrTpl = "CorpID=" + Login.Mainsmsuid + "&Pwd=" + Login.Mainsmspwd + "&Mobile=" + chitty_mobile2 + "&Content=" + Uri.EscapeDataString(Content2);

                UTF8Encoding encoding = new UTF8Encoding();
                byte[] postData = encoding.GetBytes(PostStrTpl);
                URL = "http://203.0.113.10:8082/SendMT/SendMessage";
                System.Net.WebClient webClient = new WebClient();
                webClient.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                byte[] responseData;
                try
                {
                    responseData = webClient.UploadData(URL, "POST", postData);
                }
                catch (System.Net.WebException ex)
                {
                    // A network failure does not stop the flow. The exception message stands in
                    // for the gateway response and ends up as the logged status.
                    responseData = Encoding.GetEncoding("UTF-8").GetBytes(ex.Message);
                }
                string result3 = encoding.GetString(responseData);
                result3 = result3.Trim();
                // Known gateway codes are mapped to readable status text. Any other response,
                // including an exception message, is stored as it is.
                if (result3 == "00")
                {
                    state2 = "多个手机号请求发送成功";
                }
                else if (result3 == "02")
                {
                    state2 = "IP限制";
                }
                else if (result3 == "03")
                {
                    state2 = "发送成功";
                }
                else if (result3 == "04")
                {
                    state2 = "用户名错误";
                }
                else if (result3 == "05")
                {
                    state2 = "IP限制";
                }
                else if (result3 == "07")
                {
                    state2 = "发送时间有误";
                }
                else if (result3 == "08")
                {
                    state2 = "内容有误";
                }
                else if (result3 == "09")
                {
                    state2 = "手机号码有误";
                }
                else if (result3 == "10")
                {
                    state2 = "扩展号码有误";
                }
                else if (result3 == "11")
                {
                    state2 = "余额不足";
                }
                else if (result3 == "-1")
                {
                    state2 = "服务器内部异常";
                }
                else
                {
                    state2 = result3;
                }

                string sqll = "pickawoke";
                // Every attempt is logged in p_sms with sort 'pickawoke', the user's network and
                // the resolved status, whether it succeeded or not.
                strsms = "insert into p_sms(sms_time,sms_mobile,sms_state,sms_content,sms_network,sms_sort)  values('" + delivertime + "','" + SqlText(chitty_mobile2) + "','" + SqlText(state2) + "','" + SqlText(Content2) + "','" + SqlText(Login.Mainnetwork) + "','" + sqll + "')";
                con.getExec(strsms);

            }



        }





        /// <summary>
        /// Sends the sign-confirmation SMS for the given code. It mirrors sendawoke but uses
        /// template row 4, the sign-time placeholder, log sort 'signawoke', and a row found by code
        /// instead of the current row.
        /// </summary>
        private void send(string code)
        {
            DataGridViewRow row = dv_grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["chitty_code"].Value) == code);
            if (row == null)
            {
                return;
            }

            string sq = "select sys_signsms from p_sysset where sys_id=1";
            DataTable d = con.getDT(sq);
            string responsequery = d.Rows[0][0].ToString();
            // The SMS is sent only when both the user's SMS permission and the system's sign-SMS
            // switch are "1". This returns quietly and, unlike sendawoke, disables nothing.
            if (Login.s_sms != "1" || responsequery != "1")
            {
                return;
              

            }



            string URL = "";
            string Content2 = "";
            string state2 = "0";


            string strsms = "select * from p_smsmb where smsmb_id=4";
            DataTable dt = con.getDT(strsms);
            if (dt.Rows.Count != 0)
            {
                Content2 = dt.Rows[0]["smsmb_content"].ToString();

            }



            string orderno = System.Convert.ToString(row.Cells["chitty_code"].Value);
            string area_name2 = System.Convert.ToString(row.Cells["toarea_name"].Value);
            string corp_name = System.Convert.ToString(row.Cells["corp_name"].Value);
            string corp_name2 = System.Convert.ToString(row.Cells["corp_name2"].Value);
            string chitty_mobile2 = System.Convert.ToString(row.Cells["chitty_mobile2"].Value);
            string item_name = System.Convert.ToString(row.Cells["pro_name"].Value);
            string network_name = System.Convert.ToString(row.Cells["tonetwork_name"].Value);
            string network_mobile = System.Convert.ToString(row.Cells["tonetworkmobile"].Value);
            string delivertime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm");

            if (chitty_mobile2 != "")
            {


                Content2 = Content2.Replace("$寄件人$", corp_name).Replace("$收件人$", corp_name2).Replace("$托运单号$", orderno).Replace("$货物名称$", item_name).Replace("$网点名称$", network_name).Replace("$网点电话$", network_mobile).Replace("$目的地$", area_name2).Replace("$签收时间$", delivertime);

                string PostStrTpl = "CorpID=" + Login.Mainsmsuid + "&Pwd=" + Login.Mainsmspwd + "&Mobile=" + chitty_mobile2 + "&Content=" + Uri.EscapeDataString(Content2);

                UTF8Encoding encoding = new UTF8Encoding();
                byte[] postData = encoding.GetBytes(PostStrTpl);
                URL = "http://203.0.113.10:8082/SendMT/SendMessage";
                System.Net.WebClient webClient = new WebClient();
                webClient.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                byte[] responseData;
                try
                {
                    responseData = webClient.UploadData(URL, "POST", postData);
                }
                catch (System.Net.WebException ex)
                {
                    responseData = Encoding.GetEncoding("UTF-8").GetBytes(ex.Message);
                }
                string result3 = encoding.GetString(responseData);
                result3 = result3.Trim();
                if (result3 == "00")
                {
                    state2 = "多个手机号请求发送成功";
                }
                else if (result3 == "02")
                {
                    state2 = "IP限制";
                }
                else if (result3 == "03")
                {
                    state2 = "发送成功";
                }
                else if (result3 == "04")
                {
                    state2 = "用户名错误";
                }
                else if (result3 == "05")
                {
                    state2 = "IP限制";
                }
                else if (result3 == "07")
                {
                    state2 = "发送时间有误";
                }
                else if (result3 == "08")
                {
                    state2 = "内容有误";
                }
                else if (result3 == "09")
                {
                    state2 = "手机号码有误";
                }
                else if (result3 == "10")
                {
                    state2 = "扩展号码有误";
                }
                else if (result3 == "11")
                {
                    state2 = "余额不足";
                }
                else if (result3 == "-1")
                {
                    state2 = "服务器内部异常";
                }
                else
                {
                    state2 = result3;
                }

                string sqll = "signawoke";
                strsms = "insert into p_sms(sms_time,sms_mobile,sms_state,sms_content,sms_network,sms_sort)  values('" + delivertime + "','" + SqlText(chitty_mobile2) + "','" + SqlText(state2) + "','" + SqlText(Content2) + "','" + SqlText(Login.Mainnetwork) + "','" + sqll + "')";
                con.getExec(strsms);

            }



        }




        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //获取鼠标本次选择的单元格
            if (dv_grid.CurrentCell == null)
            {
                return;
            }

            string shh = System.Convert.ToString(dv_grid.CurrentRow.Cells["chitty_code"].Value);

            // Reads the live sign state of the clicked waybill so the button offers the correct
            // action. The waybill must still exist, because Rows[0] is read without a check.
            string sqod = "select chitty_signstate from p_chitty where chitty_code='" + SqlText(shh) + "'";
            DataTable frd = con.getDT(sqod);
            string stateorder = frd.Rows[0][0].ToString();
            if (stateorder != "2")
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
            // Enter (character 13) in the quick-sign box signs at once. Marking the key as handled
            // keeps it from reaching the text box.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                btn_sign_Click(null, null);
            }
        }

        private void rbsm_CheckedChanged(object sender, EventArgs e)
        {

                
          
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            print(1);
        }


        /// <summary>
        /// Prints one waybill through a report template. anction 1 prints straight away and any
        /// other value opens the preview form.
        /// </summary>
        private void print(int anction)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }

            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0)
            {

                string shh = "";
                // The code is chosen as in ok(): the typed quick-sign code when that mode is on
                // and the box isn't empty, otherwise the current row.
                if (rbsm.Checked && this.txtsmcode.Text.Trim().Length > 0)
                {
                    shh = this.txtsmcode.Text;
                }
                else
                {
                    shh = System.Convert.ToString(dv_grid.CurrentRow.Cells["chitty_code"].Value);
                }


                // The main table aliases its columns with Chinese captions, and the report
                // template refers to those names. Flag columns become a check mark or ''. Item
                // totals follow the same rule as the grid, blank when zero.
                strsql = "select a.chitty_code as '运单编号',a.chitty_time as '托运时间',(select provincename from p_province where provinceid=a.chitty_province) as '收件人所在省',(select cityname from p_city where cityid=a.chitty_city) as '收件人所在城市',(select areaname from p_area where areaid=a.chitty_area) as '收件人所在区县',(select provincename from p_province where provinceid=a.chitty_province2) as '寄件人所在省',(select cityname from p_city where cityid=a.chitty_city2) as '寄件人所在城市',(select areaname from p_area where areaid=a.chitty_area2) as '寄件人所在区县',(select network_name from p_network where network_id=a.chitty_fromnetwork) as '揽货网点',(select network_name from p_network where network_id=a.chitty_tonetwork) as '到站网点',(select corp_name from p_corp where corp_id=a.chitty_corp) as '寄件人',a.chitty_mobile as '寄件人电话',a.chitty_add as '寄件人地址',(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收件人',a.chitty_mobile2 as '收件人电话',a.chitty_add2 as '收件人地址',(case a.chitty_dhzz when '2' then '√' else ''end) '是否到货外包',(case a.chitty_zzps when '2' then '√' else ''end) '是否直接派送',(case a.chitty_zzwb when '2' then '√' else ''end) '是否直接外包',(case a.chitty_jj when '1' then '√' else ''end) '网点自提',(case a.chitty_jj when '2' then '√' else ''end) '送货上门',(case a.chitty_kp when '2' then '√' else ''end) '开发票',(case a.chitty_qhd when '2' then '√' else ''end) '签回单',a.chitty_dsmoney as '代收货款',a.chitty_dssxfmoney as '代收手续费',a.chitty_tranmoney as '运单运费',a.chitty_qhmoney as '上门取货费',a.chitty_delivermoney as '送货费',a.chitty_zxmoney as '装卸费',a.chitty_bzmoney as '包装费',a.chitty_othermoney as '其他费用',a.chitty_insure as '投保价值',a.chitty_insuremoney as '保费',a.chitty_money as '总运费',(case a.chitty_billsort when '1' then '√' else ''end) '是否现付',(case a.chitty_billsort when '2' then '√' else ''end) '是否到付',(case a.chitty_billsort when '3' then '√' else ''end) '是否回单付',(case a.chitty_billsort when '4' then '√' else ''end) '是否月结',(case a.chitty_billsort when '5' then '√' else ''end) '是否混合支付',a.chitty_repaymoney as '现付金额',a.chitty_pickmoney as '到付金额',a.chitty_receiptmoney as '回单付金额',a.chitty_monthmoney as '月结金额',(select staff_name from p_staff where staff_id=a.chitty_man)as '业务员',a.chitty_opername as '制单人',a.chitty_remark as '其他说明',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总体积' from p_chitty a where a.chitty_code='" + SqlText(shh) + "'";
                ds1 = con.getDS2(strsql.ToString(), "main");

                
                // Item quantities and insurance stored as '0.00' are returned as NULL so they
                // print blank.
                strsql = "select a.item_name as '货物名称',a.item_pack as '包装',(case a.item_amount when '0.00' then null else a.item_amount end) as '件数',(case a.item_weight when '0.00' then null else a.item_weight end) as  '重量',(case a.item_buck when '0.00' then null else a.item_buck end) as '体积',a.item_money as '运费',(case a.item_insuremoney when '0.00' then null else a.item_insuremoney end) as '投保价值',(case a.item_insure when '0.00' then null else a.item_insure end) as '保费',a.item_remark as '其他说明' from p_chittyitem a where a.item_chitty='" + SqlText(shh) + "'";
                ds2 = con.getDS2(strsql.ToString(), "item");



                // The company and network tables give the report its header data. The network is
                // the user's own network, not the waybill's.
                strsql = "select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";
                ds3 = con.getDS2(strsql.ToString(), "comp");

                
                strsql = "select network_name as 网点名称,network_tel as 电话,network_fax as 传真,network_linkman as 联系人,network_mobile as 手机,(select provincename from p_province where provinceid=p_network.network_province)+(select cityname from p_city where cityid=p_network.network_city)+(select areaname from p_area where areaid=p_network.network_area)+p_network.network_add as '地址' from p_network where network_id='" + SqlText(Login.Mainnetwork) + "'";
                ds4 = con.getDS2(strsql.ToString(), "network");
               

                // The template is read from the Reporting\chitty folder under the application's
                // startup path, and it must be there at run time.
                string strRptPath = System.Windows.Forms.Application.StartupPath.ToString() + "\\Reporting\\chitty\\标准样式.frx";
                if (anction == 1)
                {
                    FastReport.Report report = new FastReport.Report();


                 

                    report.Load(strRptPath);

                    report.RegisterData(ds1);
                    report.RegisterData(ds2);
                    report.RegisterData(ds3);
                    report.RegisterData(ds4);

                    // Turning off the print dialog sends the report to the default printer
                    // settings without asking.
                    report.PrintSettings.ShowDialog = false;
                    report.Print();
                }
                else
                {

                    // The preview form gets the same template path and the four data sets: main,
                    // item, comp and network.
                    TELRANIA.Reporting.RepviewFrm frm = new TELRANIA.Reporting.RepviewFrm("chitty", strRptPath,ds1,ds2,ds3,ds4);
                    frm.ShowDialog();

                }
            }
            else
            {
                MessageBox.Show("没有找到打印机!");
            }
        }

        private void tm_l_Click(object sender, EventArgs e)
        {
            // The "pickup" key matches the co_sort value that getColumnsText reads, so changes
            // made here change which grid columns show.
            CosetFrm f1 = new CosetFrm("pickup");
            DialogResult d1 = f1.ShowDialog();
            if (d1 == DialogResult.OK)
            {
                BindData();
            }
        }

        private void tm_sms_Click(object sender, EventArgs e)
        {
            PickawokesetFrm f1 = new PickawokesetFrm();
            f1.ShowDialog();
        }

        private void tm_sms2_Click(object sender, EventArgs e)
        {
            SignawokesetFrm f1 = new SignawokesetFrm();
            f1.ShowDialog();
        }

        private void btn_pickawoke_Click(object sender, EventArgs e)
        {  
            // A separate permission flag gates pickup notices. sendawoke then applies the
            // system-wide switch.
            if (Login.s_arawoke != "1")
            {
                MessageBox.Show("您没有此权限！");
                return;
            }
            sendawoke();
        }












     
        /// <summary>
        /// Builds the layout. dv_grid runs in virtual mode with CellValueNeeded attached, and its
        /// column order sets the indexes getColumnsText uses. Both btn_sign and the sm_pick menu
        /// item call btn_sign_Click. rbno starts checked, so the first load lists signstate 1
        /// waybills. KeyPreview is on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sm_pick = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tm_sms = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_sms2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_l = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ddlnetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btn_pickawoke = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_sign = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_print = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtsmcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.rbsm = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rbno = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbyes = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.txtids = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtids2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.dv_grid = new TELRANIA.API.DataGridViewSummary();
            this.item_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fromnetwork_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toarea_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tonetwork_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fromarea_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_mobile2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_add2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_buck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qhd_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_pickmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_dsmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_bgfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.signbillsort_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_signtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_signman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_signcard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_signremark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tonetworkmobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tonetworkname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_pick});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(163, 26);
            // 
            // sm_pick
            // 
            this.sm_pick.Name = "sm_pick";
            this.sm_pick.Size = new System.Drawing.Size(162, 22);
            this.sm_pick.Text = "客户自提受理(A)";
            this.sm_pick.Click += new System.EventHandler(this.btn_sign_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::TELRANIA.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(990, 27);
            this.panel1.TabIndex = 1107;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(301, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(0, 23);
            this.progressBar1.TabIndex = 56;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.ErrorImage = global::TELRANIA.Properties.Resources.toolbarborder;
            this.pictureBox1.Image = global::TELRANIA.Properties.Resources.toolbarborder;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(5, 27);
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_sms,
            this.tm_sms2,
            this.tm_l,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6});
            this.menuStrip1.Location = new System.Drawing.Point(8, 3);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(458, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tm_sms
            // 
            this.tm_sms.Name = "tm_sms";
            this.tm_sms.Size = new System.Drawing.Size(134, 20);
            this.tm_sms.Text = "提货短信通知设置(M)";
            this.tm_sms.Click += new System.EventHandler(this.tm_sms_Click);
            // 
            // tm_sms2
            // 
            this.tm_sms2.Name = "tm_sms2";
            this.tm_sms2.Size = new System.Drawing.Size(130, 20);
            this.tm_sms2.Text = "自提签收短信设置(X)";
            this.tm_sms2.Click += new System.EventHandler(this.tm_sms2_Click);
            // 
            // tm_l
            // 
            this.tm_l.Name = "tm_l";
            this.tm_l.Size = new System.Drawing.Size(70, 20);
            this.tm_l.Text = "列设置(B)";
            this.tm_l.Click += new System.EventHandler(this.tm_l_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(58, 20);
            this.toolStripMenuItem5.Text = "导出(R)";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.lb_export_Clicked);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(58, 20);
            this.toolStripMenuItem6.Text = "打印(T)";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.lb_print_Clicked);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ddlnetwork);
            this.panel3.Controls.Add(this.kryptonPanel2);
            this.panel3.Controls.Add(this.kryptonLabel12);
            this.panel3.Controls.Add(this.txtsmcode);
            this.panel3.Controls.Add(this.txtkey);
            this.panel3.Controls.Add(this.rbsm);
            this.panel3.Controls.Add(this.btn_search);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.txtids);
            this.panel3.Controls.Add(this.txtids2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 27);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(990, 56);
            this.panel3.TabIndex = 1126;
            // 
            // ddlnetwork
            // 
            this.ddlnetwork.DropDownWidth = 121;
            this.ddlnetwork.Location = new System.Drawing.Point(251, 21);
            this.ddlnetwork.Name = "ddlnetwork";
            this.ddlnetwork.Size = new System.Drawing.Size(90, 21);
            this.ddlnetwork.TabIndex = 1170;
            this.ddlnetwork.SelectedIndexChanged += new System.EventHandler(this.ddlnetwork_SelectedIndexChanged);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.kryptonPanel2.Controls.Add(this.btn_pickawoke);
            this.kryptonPanel2.Controls.Add(this.btn_sign);
            this.kryptonPanel2.Controls.Add(this.btn_print);
            this.kryptonPanel2.Location = new System.Drawing.Point(753, 10);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonStandalone;
            this.kryptonPanel2.Size = new System.Drawing.Size(237, 37);
            this.kryptonPanel2.TabIndex = 1168;
            // 
            // btn_pickawoke
            // 
            this.btn_pickawoke.Location = new System.Drawing.Point(36, 6);
            this.btn_pickawoke.Name = "btn_pickawoke";
            this.btn_pickawoke.Size = new System.Drawing.Size(64, 25);
            this.btn_pickawoke.TabIndex = 1009;
            this.btn_pickawoke.Values.Text = "提货通知";
            this.btn_pickawoke.Click += new System.EventHandler(this.btn_pickawoke_Click);
            // 
            // btn_sign
            // 
            this.btn_sign.Location = new System.Drawing.Point(157, 6);
            this.btn_sign.Name = "btn_sign";
            this.btn_sign.Size = new System.Drawing.Size(64, 25);
            this.btn_sign.TabIndex = 1008;
            this.btn_sign.Values.Text = "确定签收";
            this.btn_sign.Click += new System.EventHandler(this.btn_sign_Click);
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(106, 7);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(45, 25);
            this.btn_print.TabIndex = 1007;
            this.btn_print.Values.Text = "打单";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel12.Location = new System.Drawing.Point(12, 18);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(91, 27);
            this.kryptonLabel12.StateCommon.LongText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateDisabled.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel12.StateNormal.LongText.Font = new System.Drawing.Font("宋体", 50F);
            this.kryptonLabel12.TabIndex = 1106;
            this.kryptonLabel12.Values.Text = "自提签收";
            // 
            // txtsmcode
            // 
            this.txtsmcode.Location = new System.Drawing.Point(637, 21);
            this.txtsmcode.Name = "txtsmcode";
            this.txtsmcode.Size = new System.Drawing.Size(110, 20);
            this.txtsmcode.TabIndex = 1097;
            this.txtsmcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsmcode_KeyPress);
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(343, 21);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(164, 20);
            this.txtkey.TabIndex = 591;
            this.txtkey.Text = "输入运单号/收货人/电话查询";
            this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
            // 
            // rbsm
            // 
            this.rbsm.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbsm.Location = new System.Drawing.Point(563, 21);
            this.rbsm.Name = "rbsm";
            this.rbsm.Size = new System.Drawing.Size(73, 20);
            this.rbsm.TabIndex = 1096;
            this.rbsm.Text = "快速签收";
            this.rbsm.Values.Text = "快速签收";
            this.rbsm.CheckedChanged += new System.EventHandler(this.rbsm_CheckedChanged);
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.StandardAlternate;
            this.btn_search.Location = new System.Drawing.Point(510, 18);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.btn_search.Size = new System.Drawing.Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btn_search.TabIndex = 589;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.rbno);
            this.panel4.Controls.Add(this.rbyes);
            this.panel4.Location = new System.Drawing.Point(123, 19);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(131, 25);
            this.panel4.TabIndex = 590;
            // 
            // rbno
            // 
            this.rbno.Checked = true;
            this.rbno.Location = new System.Drawing.Point(2, 2);
            this.rbno.Name = "rbno";
            this.rbno.Size = new System.Drawing.Size(60, 20);
            this.rbno.TabIndex = 234;
            this.rbno.Values.Text = "未签收";
            this.rbno.CheckedChanged += new System.EventHandler(this.rbno_CheckedChanged);
            // 
            // rbyes
            // 
            this.rbyes.Location = new System.Drawing.Point(68, 2);
            this.rbyes.Name = "rbyes";
            this.rbyes.Size = new System.Drawing.Size(60, 20);
            this.rbyes.TabIndex = 235;
            this.rbyes.Values.Text = "已签收";
            this.rbyes.CheckedChanged += new System.EventHandler(this.cbyes_CheckedChanged);
            // 
            // txtids
            // 
            this.txtids.Location = new System.Drawing.Point(387, 69);
            this.txtids.Name = "txtids";
            this.txtids.Size = new System.Drawing.Size(0, 20);
            this.txtids.TabIndex = 628;
            this.txtids.Text = "0";
            // 
            // txtids2
            // 
            this.txtids2.Location = new System.Drawing.Point(421, 69);
            this.txtids2.Name = "txtids2";
            this.txtids2.Size = new System.Drawing.Size(0, 20);
            this.txtids2.TabIndex = 629;
            this.txtids2.Text = "0";
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            this.dv_grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.item_id,
            this.chitty_code,
            this.chitty_time,
            this.fromnetwork_name,
            this.toarea_name,
            this.tonetwork_name,
            this.corp_name,
            this.chitty_mobile,
            this.fromarea_name,
            this.corp_name2,
            this.chitty_mobile2,
            this.chitty_add2,
            this.pro_name,
            this.pro_amount,
            this.pro_weight,
            this.pro_buck,
            this.qhd_name,
            this.kp_name,
            this.chitty_pickmoney,
            this.chitty_dsmoney,
            this.chitty_bgfmoney,
            this.billmoney,
            this.signbillsort_name,
            this.chitty_signtime,
            this.chitty_signman,
            this.chitty_signcard,
            this.chitty_signremark,
            this.tonetworkmobile,
            this.tonetworkname});
            this.dv_grid.ContextMenuStrip = this.contextMenuStrip1;
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TableList;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(0, 83);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            this.dv_grid.RowHeadersWidth = 10;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(990, 290);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TableList;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid.SummaryColumns = null;
            this.dv_grid.SummaryHeaderBold = false;
            this.dv_grid.SummaryHeaderText = null;
            this.dv_grid.Summaryrightwidth = 0;
            this.dv_grid.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_grid.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_grid.SummaryRowVisible = true;
            this.dv_grid.TabIndex = 1131;
            this.dv_grid.VirtualMode = true;
            this.dv_grid.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dv_grid_CellValueNeeded);
            // 
            // item_id
            // 
            this.item_id.DataPropertyName = "item_id";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.item_id.DefaultCellStyle = dataGridViewCellStyle2;
            this.item_id.HeaderText = "item_id";
            this.item_id.MinimumWidth = 100;
            this.item_id.Name = "item_id";
            this.item_id.ReadOnly = true;
            this.item_id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.item_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.item_id.Visible = false;
            // 
            // chitty_code
            // 
            this.chitty_code.DataPropertyName = "chitty_code";
            this.chitty_code.HeaderText = "托运单号";
            this.chitty_code.Name = "chitty_code";
            this.chitty_code.ReadOnly = true;
            // 
            // chitty_time
            // 
            this.chitty_time.DataPropertyName = "chitty_time";
            this.chitty_time.HeaderText = "开单日期";
            this.chitty_time.Name = "chitty_time";
            this.chitty_time.ReadOnly = true;
            // 
            // fromnetwork_name
            // 
            this.fromnetwork_name.DataPropertyName = "fromnetwork_name";
            this.fromnetwork_name.HeaderText = "揽货网点";
            this.fromnetwork_name.Name = "fromnetwork_name";
            this.fromnetwork_name.ReadOnly = true;
            // 
            // toarea_name
            // 
            this.toarea_name.DataPropertyName = "toarea_name";
            this.toarea_name.HeaderText = "目的地";
            this.toarea_name.Name = "toarea_name";
            this.toarea_name.ReadOnly = true;
            // 
            // tonetwork_name
            // 
            this.tonetwork_name.DataPropertyName = "tonetwork_name";
            this.tonetwork_name.HeaderText = "到站网点";
            this.tonetwork_name.Name = "tonetwork_name";
            this.tonetwork_name.ReadOnly = true;
            // 
            // corp_name
            // 
            this.corp_name.DataPropertyName = "corp_name";
            this.corp_name.HeaderText = "寄件人";
            this.corp_name.Name = "corp_name";
            this.corp_name.ReadOnly = true;
            // 
            // chitty_mobile
            // 
            this.chitty_mobile.DataPropertyName = "chitty_mobile";
            this.chitty_mobile.HeaderText = "寄件人手机";
            this.chitty_mobile.Name = "chitty_mobile";
            this.chitty_mobile.ReadOnly = true;
            // 
            // fromarea_name
            // 
            this.fromarea_name.DataPropertyName = "fromarea_name";
            this.fromarea_name.FillWeight = 200F;
            this.fromarea_name.HeaderText = "寄件地址";
            this.fromarea_name.MinimumWidth = 150;
            this.fromarea_name.Name = "fromarea_name";
            this.fromarea_name.ReadOnly = true;
            this.fromarea_name.Width = 150;
            // 
            // corp_name2
            // 
            this.corp_name2.DataPropertyName = "corp_name2";
            this.corp_name2.HeaderText = "收件人";
            this.corp_name2.Name = "corp_name2";
            this.corp_name2.ReadOnly = true;
            // 
            // chitty_mobile2
            // 
            this.chitty_mobile2.DataPropertyName = "chitty_mobile2";
            this.chitty_mobile2.HeaderText = "收件人手机";
            this.chitty_mobile2.Name = "chitty_mobile2";
            this.chitty_mobile2.ReadOnly = true;
            // 
            // chitty_add2
            // 
            this.chitty_add2.DataPropertyName = "chitty_add2";
            this.chitty_add2.HeaderText = "收件地址";
            this.chitty_add2.Name = "chitty_add2";
            this.chitty_add2.ReadOnly = true;
            // 
            // pro_name
            // 
            this.pro_name.DataPropertyName = "pro_name";
            this.pro_name.HeaderText = "货物名称";
            this.pro_name.Name = "pro_name";
            this.pro_name.ReadOnly = true;
            // 
            // pro_amount
            // 
            this.pro_amount.DataPropertyName = "pro_amount";
            this.pro_amount.HeaderText = "件数";
            this.pro_amount.Name = "pro_amount";
            this.pro_amount.ReadOnly = true;
            // 
            // pro_weight
            // 
            this.pro_weight.DataPropertyName = "pro_weight";
            this.pro_weight.HeaderText = "重量";
            this.pro_weight.Name = "pro_weight";
            this.pro_weight.ReadOnly = true;
            // 
            // pro_buck
            // 
            this.pro_buck.DataPropertyName = "pro_buck";
            this.pro_buck.HeaderText = "体积";
            this.pro_buck.Name = "pro_buck";
            this.pro_buck.ReadOnly = true;
            // 
            // qhd_name
            // 
            this.qhd_name.DataPropertyName = "qhd_name";
            this.qhd_name.HeaderText = "签回单";
            this.qhd_name.Name = "qhd_name";
            this.qhd_name.ReadOnly = true;
            // 
            // kp_name
            // 
            this.kp_name.DataPropertyName = "kp_name";
            this.kp_name.HeaderText = "开发票";
            this.kp_name.Name = "kp_name";
            this.kp_name.ReadOnly = true;
            // 
            // chitty_pickmoney
            // 
            this.chitty_pickmoney.DataPropertyName = "chitty_pickmoney";
            this.chitty_pickmoney.HeaderText = "到付";
            this.chitty_pickmoney.Name = "chitty_pickmoney";
            this.chitty_pickmoney.ReadOnly = true;
            // 
            // chitty_dsmoney
            // 
            this.chitty_dsmoney.DataPropertyName = "chitty_dsmoney";
            this.chitty_dsmoney.HeaderText = "代收货款";
            this.chitty_dsmoney.Name = "chitty_dsmoney";
            this.chitty_dsmoney.ReadOnly = true;
            // 
            // chitty_bgfmoney
            // 
            this.chitty_bgfmoney.DataPropertyName = "chitty_bgfmoney";
            this.chitty_bgfmoney.HeaderText = "保管费";
            this.chitty_bgfmoney.Name = "chitty_bgfmoney";
            this.chitty_bgfmoney.ReadOnly = true;
            // 
            // billmoney
            // 
            this.billmoney.DataPropertyName = "billmoney";
            this.billmoney.HeaderText = "应结金额";
            this.billmoney.Name = "billmoney";
            this.billmoney.ReadOnly = true;
            // 
            // signbillsort_name
            // 
            this.signbillsort_name.DataPropertyName = "signbillsort_name";
            this.signbillsort_name.HeaderText = "结算方式";
            this.signbillsort_name.Name = "signbillsort_name";
            this.signbillsort_name.ReadOnly = true;
            // 
            // chitty_signtime
            // 
            this.chitty_signtime.DataPropertyName = "chitty_signtime";
            this.chitty_signtime.HeaderText = "签收时间";
            this.chitty_signtime.Name = "chitty_signtime";
            this.chitty_signtime.ReadOnly = true;
            // 
            // chitty_signman
            // 
            this.chitty_signman.DataPropertyName = "chitty_signman";
            this.chitty_signman.HeaderText = "签收人";
            this.chitty_signman.Name = "chitty_signman";
            this.chitty_signman.ReadOnly = true;
            // 
            // chitty_signcard
            // 
            this.chitty_signcard.DataPropertyName = "chitty_signcard";
            this.chitty_signcard.HeaderText = "证件号";
            this.chitty_signcard.Name = "chitty_signcard";
            this.chitty_signcard.ReadOnly = true;
            // 
            // chitty_signremark
            // 
            this.chitty_signremark.DataPropertyName = "chitty_signremark";
            this.chitty_signremark.HeaderText = "签收说明";
            this.chitty_signremark.MinimumWidth = 100;
            this.chitty_signremark.Name = "chitty_signremark";
            this.chitty_signremark.ReadOnly = true;
            // 
            // tonetworkmobile
            // 
            this.tonetworkmobile.DataPropertyName = "tonetworkmobile";
            this.tonetworkmobile.HeaderText = "tonetworkmobile";
            this.tonetworkmobile.Name = "tonetworkmobile";
            this.tonetworkmobile.ReadOnly = true;
            // 
            // tonetworkname
            // 
            this.tonetworkname.DataPropertyName = "tonetworkname";
            this.tonetworkname.HeaderText = "tonetworkname";
            this.tonetworkname.Name = "tonetworkname";
            this.tonetworkname.ReadOnly = true;
            this.tonetworkname.Visible = false;
            // 
            // Pickup_listFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(990, 373);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "Pickup_listFrm";
            this.Text = "客户自提受理";
            this.Load += new System.EventHandler(this.Pickup_listFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
         
            // Disposes the designer container, which holds the components registered with it, such
            // as the context menu and binding source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sm_pick;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tm_sms;
        private System.Windows.Forms.ToolStripMenuItem tm_l;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.Panel panel3;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_sign;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_print;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtsmcode;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtkey;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox rbsm;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_search;
        private System.Windows.Forms.Panel panel4;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbno;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbyes;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtids;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtids2;
        public TELRANIA.API.DataGridViewSummary dv_grid;
        private System.Windows.Forms.ToolStripMenuItem tm_sms2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_pickawoke;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn fromnetwork_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn toarea_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn tonetwork_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn fromarea_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_mobile2;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_add2;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_buck;
        private System.Windows.Forms.DataGridViewTextBoxColumn qhd_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn kp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_pickmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_dsmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_bgfmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn billmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn signbillsort_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_signtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_signman;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_signcard;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_signremark;
        private System.Windows.Forms.DataGridViewTextBoxColumn tonetworkmobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn tonetworkname;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlnetwork;
        /// <summary>
        /// Created anew by every BindData call and read by CellValueNeeded for each visible cell.
        /// </summary>
        private Cache memoryCache;
        private Point startPosition;
        /// <summary>
        /// The four report data sets are filled by print() just before each print or preview, one
        /// for each table name the template uses.
        /// </summary>
        System.Data.DataSet ds1;
        System.Data.DataSet ds2;
        System.Data.DataSet ds3;
        System.Data.DataSet ds4;
        string strsql1 = "";
        string strsql2 = "";
        string yess="";
      


    }
}
