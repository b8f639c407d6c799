/*
 * Lists waybills whose receipt is in state 4 or 5 and moves the checked rows between those two
 * states, writing matching p_finance rows as it goes. On load a checkbox column is inserted at
 * grid index 0, the network combo is filled, and BindData builds filter fragments and a
 * DataRetriever plus Cache behind the grid, which runs in VirtualMode. dv_grid_CellValueNeeded
 * then serves the checkbox column from dcheck and every other column from memoryCache. Each reload
 * calls BindData and then BindData2, which re-snapshots the grid into dcheck. The sql1–sql4 fields
 * are shared: BindData uses them for WHERE fragments, and btn_jc_Click and jc reuse them for
 * statement text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using System.Drawing.Printing;
using TELRANIA.API;

/// <summary>
/// 功能：回单返厂
/// </summary>
namespace TELRANIA
{
	public partial class Receiptfc_listFrm : System.Windows.Forms.Form
	{
       
        string strsql = "";
        string strsql1 = "";
        /// <summary>
        /// sql1 to sql4 (sql2 to sql4 are declared below) are overwritten by BindData, btn_jc_Click
        /// and jc in turn. Their contents are only meaningful right after the method that last set
        /// them.
        /// </summary>
        string sql1 = "";
        string ssendstate="";
        string stally = ""; 
		protected System.Data.OleDb.OleDbConnection objConn;
        private Cache memoryCache;
        string sql = "";
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string ssort = "0";
        public string skey = "";
        private string itempro="";
        private string itemamount="";
        private string sendstate = "0", tally = "0";
        /// <summary>
        /// Check state per grid row, indexed by the grid row index. Column 0 is what
        /// CellValueNeeded returns for the checkbox column.
        /// </summary>
        private DataTable dcheck = new DataTable();
        /// <summary>
        /// Inserted at index 0 on load, so every designer column index shifts up by one after
        /// Receiptfc_listFrm_Load.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn columncb = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
        TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();
        string yess,stime;
        public Receiptfc_listFrm()
        {
            InitializeComponent();
            // Keeps the grid to the designer columns plus the checkbox column; nothing is added
            // from the retrieved data.
            this.dv_grid.AutoGenerateColumns = false;
		}

        private void Receiptfc_listFrm_Load(object sender, System.EventArgs e)
        {
            columncb.HeaderText = "选择";
            // Runs before the insert below, so index 0 here is still the hidden chitty_corp
            // column, not the checkbox.
            this.dv_grid.Columns[0].MinimumWidth = 100;
            columncb.Name = "cb_check";
            columncb.TrueValue = true;
            columncb.FalseValue = false;
            columncb.DataPropertyName = "IsChecked";
            columncb.Width = 50;
            // Insert must come before BindData, because getColumnsText assumes the checkbox sits
            // at index 0.
            this.dv_grid.Columns.Insert(0, columncb);
            // Order matters: the combo must hold a value before BindData reads SelectedValue for
            // the network filter, and BindData2 snapshots the rows BindData produced.
            Bandnetwork();
            this.BindData();
            BindData2();
       }
        private void Bandnetwork()
        {

            // "2" lists every network. Any other value limits the combo to the user's own network
            // row.
            if (Login.Mainallnetwork == "2")
            {
                strsql = "select network_id,network_name from p_network";
            }
            else
            {
                strsql = "select * from p_network where network_id='" + SqlText(Login.Mainnetwork) + "'";
            }
            DataSet ds = con.getDS2(strsql.ToString(), "network");
            DataRow dr = ds.Tables["network"].NewRow();
            ddlnetwork.DisplayMember = "network_name";
            ddlnetwork.ValueMember = "network_id";
            ddlnetwork.DataSource = ds.Tables["network"];
            // Preselects the login network, so the first listing is filtered to it when that id
            // exists in the table.
            ddlnetwork.SelectedValue = Login.Mainnetwork;
        }
        private void BindData()
        {
            // Clears any summary columns and existing rows before the cache and RowCount are
            // replaced.
            this.dv_grid.SummaryColumns = new string[] { };
            this.dv_grid.Rows.Clear();
            skey = txtkey.Text.Trim();
            // "0" (or no selection) means no network filter at all.
            string snetwork = ddlnetwork.SelectedValue == null ? "0" : ddlnetwork.SelectedValue.ToString();
            DataTable dt1 = new DataTable();
            if (snetwork != "0")
            {
                sql1 = " and  a.chitty_receiptreturnnetwork='" + SqlText(snetwork) + "'";

            }
            else
            {
                sql1 = "";
            }
            // The "已返厂" radio lists state 5 and otherwise state 4. The same radio decides which
            // way btn_jc_Click moves rows.
            if (rbyes.Checked)
            {
                sql2 = " and a.chitty_receiptstate=5";
            }
            else
            {
                sql2 = "and a.chitty_receiptstate=4";
            }
            // The placeholder prompt text counts as an empty search. Quotes are doubled before the
            // term is spliced into seven LIKE clauses covering code, phones, addresses and both
            // corp names.
            if (skey != "" && skey != "输入运单号查询")
            {
                string skeysql = skey.Replace("'", "''");
                sql3 = " and (a.chitty_code like '%" + skeysql + "%'  or a.chitty_mobile like '%" + skeysql + "%' or a.chitty_mobile2 like '%" + skeysql + "%' or a.chitty_add like '%" + skeysql + "%'  or a.chitty_add2 like '%" + skeysql + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp)  like '%" + skeysql + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp2)  like '%" + skeysql + "%')";

            }

            else
            {

                sql3 = "";
            }
            string tablename = @"p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty";

          // Per-waybill totals come from p_chittyitem as decimal(18,2) and are blank unless
          // positive. For example, items with amounts 2 and 3 give "5.00", while all-null amounts
          // sum to 0 and give ''. Code columns are turned into display labels by CASE expressions
          // with a fallback label.
          string selectItem = @"'1' as 'ischeck',a.*,(Case a.chitty_receiptreturnsort When 2 Then '寄出'   Else '随车' End )AS sort_name,(Case a.chitty_receiptstate When 3 Then '已寄出' When 2 Then '未寄出'  Else '未收集' End )AS state_name,(Case a.chitty_jj When 2 Then '派送上门'  Else '客户自提' End )AS jj_name,(Case a.chitty_dhzz When 2 Then '是'  Else '否' End )AS dhzz_name,(Case a.chitty_zzps When 2 Then '是'  Else '否' End )AS zzps_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_receiptreturnnetwork)as returnnetworkname,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select provincename from p_province where provinceid=a.chitty_province)+(select cityname from p_city where cityid=a.chitty_city)+(select areaname from p_area where areaid=a.chitty_area) as toarea_name,(select provincename from p_province where provinceid=a.chitty_province2)+(select cityname from p_city where cityid=a.chitty_city2)+(select areaname from p_area where areaid=a.chitty_area2)+a.chitty_add as fromarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck";

            //单号去重
         string selectKey = "a.chitty_id";

            // The left join yields one row per item. Grouping on every selected a column collapses
            // them back to one row per waybill, so any column reached through a.* must also appear
            // in this list for SQL Server to accept the query.
            string selectWhere = sql1 + sql2 + sql3 + " group by a.chitty_id,a.chitty_code,a.chitty_time,a.chitty_fromnetwork,a.chitty_province,a.chitty_city,a.chitty_area,a.chitty_tonetwork,a.chitty_corp,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_dhzz,a.chitty_zzps,a.chitty_zzwb,a.chitty_kp,a.chitty_qhd,a.chitty_tranmoney,a.chitty_qhmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_zxmoney,a.chitty_bzmoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_man,a.chitty_opername,a.chitty_state,a.chitty_currentnetwork,a.chitty_currentstate,a.chitty_bgfmoney,chitty_beginnetwork,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_signstate,a.chitty_signtime,a.chitty_jj,a.chitty_signman,a.chitty_signds,a.chitty_signcard,a.chitty_signbillsort,a.chitty_signbank,a.chitty_signremark,a.chitty_signoper,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptman,a.chitty_path,a.chitty_receiptreturnsort,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptreturntime,a.chitty_receiptreturnman,a.chitty_receiptreturnmoney,a.chitty_deliverstate,a.chitty_receiptreturnnetwork,a.chitty_receiptysman,a.chitty_receiptystime,a.chitty_receiptfcman,a.chitty_receiptfctime,a.chitty_province2,a.chitty_city2,a.chitty_area2";

            string selectOrder = "a.chitty_id desc";

            DataRetriever dr = new DataRetriever(tablename, selectItem, selectKey, selectWhere, selectOrder);
            // memoryCache is replaced on every rebind. Setting RowCount next makes the virtual
            // grid request cells through dv_grid_CellValueNeeded.
            memoryCache = new Cache(dr, 500);
            this.dv_grid.RowCount = dr.RowCount;

            getColumnsText();
        }
        /// <summary>
        /// Applies column visibility stored in p_Column under co_sort 'receiptfc', read in co_id
        /// order.
        /// </summary>
        public void getColumnsText()
        {
            string sql = "select * from p_Column where co_sort='receiptfc' order by co_id";
            DataTable dt = con.getDT(sql);
            int rowscount = dt.Rows.Count;
            // The "10" prefix keeps the checkbox column (index 0) visible and chitty_corp (index
            // 1) hidden. Each p_Column row adds one co_yes digit for the next grid column.
            string flag = "10";
            for (int i = 0; i < rowscount; i++)
            {
                flag = flag + dt.Rows[i]["co_yes"].ToString();
                
            }
            int totalcount = dv_grid.Columns.Count;
            for (int i = 0; i < totalcount; i++)
            {
                // flag needs at least as many characters as there are grid columns. With 31
                // columns (30 designer plus checkbox) that means 29 p_Column rows; fewer makes
                // Substring throw ArgumentOutOfRangeException.
                if (flag.Substring(i, 1) == "1")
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
        /// Rebuilds dcheck from the freshly bound grid, then puts a Boolean "Checked" column at
        /// ordinal 0. That column holds DBNull, so CellValueNeeded sets no checkbox value until a
        /// click writes one.
        /// </summary>
        private void BindData2()
        {
            this.dcheck.Clear();
            dcheck = GetDgvToTable(dv_grid);
            dcheck.Columns.Add("Checked", typeof(Boolean));
            dcheck.Columns["Checked"].SetOrdinal(0);
        }   
        private void btn_search_Click(object sender, System.EventArgs e)
        {
            BindData();
            BindData2();
            this.txtkey.Focus();
        }
        private void txtkey_Enter(object sender, System.EventArgs e)
        {
            if (txtkey.Text == "输入运单号查询")
            {
                txtkey.Clear();
            }
        }

        private void dv_grid_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Only clicks in the checkbox column on a data row toggle anything. The header row
            // (-1) is ignored.
            if (e.ColumnIndex == 0 & e.RowIndex != -1)
            {
                // Re-snapshots the grid first so dcheck's column 0 is the string cb_check column.
                // The toggle below then writes "true" or "false" to both the cell and dcheck,
                // keeping them in step for later CellValueNeeded calls.
                dcheck = GetDgvToTable(dv_grid);
                DataGridViewCheckBoxCell checkcell =
                      (DataGridViewCheckBoxCell)this.dv_grid.Rows[e.RowIndex].Cells["cb_check"];
                Boolean flag = Convert.ToBoolean(checkcell.Value);
                 if (flag == true)
                  {
                    checkcell.Value = false;
                    dcheck.Rows[e.RowIndex][0] = "false";
                  }
                 else
                 {
                     checkcell.Value = true;
                     dcheck.Rows[e.RowIndex][0] = "true";
                 }
                
                 

            }
        }
        /// <summary>
        /// Doubles single quotes for splicing into SQL literals. A null value becomes "" through
        /// Convert.ToString, and O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        /// <summary>
        /// Copies every grid column, hidden ones included, into string columns named after the grid
        /// column names. In VirtualMode, reading each Value goes through dv_grid_CellValueNeeded,
        /// so every row is pulled from the cache and dcheck.
        /// </summary>
        public static DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dt = new DataTable();

            for (int count = 0; count < dgv.Columns.Count; count++)
            {

                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }

            // 循环行
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    // Convert.ToString turns a null cell into "", so empty cells never store
                    // DBNull here.
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);

                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) reruns the search, and Handled stops the key from reaching the text box.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                this.BindData();
                BindData2();
            }
        }

        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // A request for the index equal to RowCount gets no value.
            if (e.RowIndex == dv_grid.RowCount)
                return;
            string strColumn = dv_grid.Columns[e.ColumnIndex].DataPropertyName;
            // The checkbox column is recognised by its DataPropertyName. Its value comes only from
            // dcheck and only when that row holds a non-empty string there.
            if (strColumn == "IsChecked" || strColumn == "")
            {

                if (dcheck.Rows.Count > 0 && dcheck.Rows[e.RowIndex][0].ToString() != "")
                {
                    e.Value = dcheck.Rows[e.RowIndex][0].ToString();
                }
            }
            else
            {
                e.Value = this.memoryCache.RetrieveElement(e.RowIndex, strColumn);
            }
        }
       
        /// <summary>
        /// Checked rows are found through EditedFormattedValue, so a click still in edit mode
        /// counts. Each checked row gets its four statements sent in one getExec call.
        /// </summary>
        private void btn_jc_Click(object sender, System.EventArgs e)
        {
            string scode = "";
            if (dv_grid.Rows.Count <= 0)
                return;
            string snetwork = ddlnetwork.SelectedValue == null ? "0" : ddlnetwork.SelectedValue.ToString();

            // Reverse direction: the row goes back to state 4, its return-to-factory time and
            // operator are cleared, the 'orderreceipt' finance row goes back to state 1, and the
            // 'fcreceipt' and 'fcds' rows are deleted. This branch returns without rebinding the
            // grid or showing a message.
            if (rbyes.Checked)
            {
                for (int i = 0; i < dv_grid.Rows.Count; i++)
                {
                    string str = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                    if (str == "True")
                    {
                        scode = dv_grid.Rows[i].Cells["chitty_code"].Value.ToString().Replace("'", "''");
                        DateTime t = System.DateTime.Now;
                        string stime = t.ToString("yyyy-MM-dd HH:mm");
                        sql1 = "update p_chitty set chitty_receiptstate='4',chitty_receiptfctime='',chitty_receiptfcman='' where chitty_code='" + scode + "'";
                        sql2 = "update p_finance set finance_state=1 where finance_code='" + scode + "' and finance_sort='orderreceipt'";
                        sql3 = "delete p_finance  where finance_code='" + scode + "' and finance_sort='fcreceipt'";
                        sql4 = "delete p_finance  where finance_code='" + scode + "' and finance_sort='fcds'";
                        con.getExec(sql1 + sql2 + sql3 + sql4);
                      
                    }
                }
             
                return;
            }

            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                string str = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                if (str == "True")
                {
                    scode = dv_grid.Rows[i].Cells["chitty_code"].Value.ToString().Replace("'", "''");
                    string scorp = dv_grid.Rows[i].Cells["chitty_corp"].Value.ToString().Replace("'", "''");
                    string sreceiptmoney = SqlText(dv_grid.Rows[i].Cells["chitty_receiptmoney"].Value.ToString());
                    string sdsmoney = SqlText(dv_grid.Rows[i].Cells["chitty_dsmoney"].Value.ToString());
                    string suname = SqlText(Login.MainUname);
                    string snetworksql = SqlText(snetwork);
                                          
                    DateTime t = System.DateTime.Now;
                    // Minute precision, with no seconds. The same stime is used for the waybill
                    // and both finance rows.
                    string stime = t.ToString("yyyy-MM-dd HH:mm");
                    sql1 = "update p_chitty set chitty_receiptstate='5',chitty_receiptfctime='" + stime + "',chitty_receiptfcman='" + suname + "' where chitty_code='" + scode + "'";
                    sql2 = "update p_finance set finance_state='-1' where finance_code='" + scode + "' and finance_sort='orderreceipt'";
                    // Two finance rows per waybill: 'fcreceipt' with action '1' carrying the
                    // receipt money and 'fcds' with action '2' carrying the collected amount, both
                    // state '2' and tagged with the selected network.
                    sql3 = "insert into p_finance(finance_anction,finance_corp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('1','" + scorp + "','fcreceipt','" + stime + "','" + scode + "','" + sreceiptmoney + "','" + suname + "','" + stime + "','2','" + snetworksql + "')";
                    sql4 = "insert into p_finance(finance_anction,finance_corp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_state,finance_network)  values('2','" + scorp + "','fcds','" + stime + "','" + scode + "','" + sdsmoney + "','" + suname + "','" + stime + "','2','" + snetworksql + "')";
                   
                    con.getExec(sql1 + sql2 + sql3 + sql4);
                }

            }
            // Rebinding replaces the cache and dcheck, so all checkboxes appear unchecked
            // afterwards.
            this.BindData();
            BindData2();
            MessageBox.Show("操作成功!");

        }

        private void txtsmcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                jc();
            }
        }
        /// <summary>
        /// Handles a scanned waybill code from txtsmcode and updates that waybill directly, whether
        /// or not it is in the grid. It needs a current cell, so nothing happens when the grid is
        /// empty.
        /// </summary>
        private void jc()
        {
            if (dv_grid.CurrentCell == null)
                    return;
            
                string scode = txtsmcode.Text.Replace("'", "''");
                // The box is cleared before the update so the next scan starts empty.
                txtsmcode.Clear();
                DateTime t = System.DateTime.Now;
                string stime = t.ToString("yyyy-MM-dd HH:mm");

                // With "未返厂" selected the waybill moves to state 4 and records the receiver and
                // time. Otherwise it drops to state 3 and those fields are cleared.
                if (rbno.Checked)
                {
                    sql1 = "update p_chitty set chitty_receiptstate='4',chitty_receiptystime='" + stime + "',chitty_receiptysman='" + SqlText(Login.MainUname) + "' where chitty_code='" + scode + "'";
                    con.getExec(sql1);
                    this.BindData();
                    BindData2();
                    MessageBox.Show("操作成功!");
                    return;
                }

                sql1 = "update p_chitty set chitty_receiptstate='3',chitty_receiptystime='',chitty_receiptysman='' where chitty_code='" + scode + "'";
                con.getExec(sql1);
                this.BindData();
                BindData2();
                MessageBox.Show("操作成功!");
          
        }

        /// <summary>
        /// Switching between the two radios raises both handlers, so the list is rebuilt once by
        /// each.
        /// </summary>
        private void rbno_CheckedChanged(object sender, System.EventArgs e)
        {
            this.btn_jc.Text = "确认寄回";
            BindData();
            BindData2();
        }

        private void rbyes_CheckedChanged(object sender, System.EventArgs e)
        {
            this.btn_jc.Text = "取消寄回";
            BindData();
            BindData2();
        }
        private void cbqhd_CheckedChanged(object sender, System.EventArgs e)
        {
            BindData();
            BindData2();
        }

        private void rbsm_CheckedChanged(object sender, System.EventArgs e)
        {
            // The scan box is shown and focused only while the scan option is checked.
            if (rbsm.Checked)
            {
                this.txtsmcode.Visible = true;
                this.txtsmcode.Focus();
            }
            else
            {
                this.txtsmcode.Visible = false;
            }
        }

        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
            BindData2();
        }

        private void tm_l_Click(object sender, EventArgs e)
        {
            // "receiptfc" is the same co_sort key getColumnsText reads. Rebinding on OK applies
            // the new visibility.
            CosetFrm cof = new CosetFrm("receiptfc");
            DialogResult result = cof.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.BindData();
                BindData2();
            }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            ExportExcel.GridExcel("回单返厂表", this.dv_grid);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Without an installed printer the preview is never built.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            DGVPrinter printer = new DGVPrinter();
            printer.SubTitle = "回单返厂表";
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
            // Prints what the grid currently shows, with proportional column widths and page
            // numbers in the footer.
            printer.PrintPreviewDataGridView(dv_grid);
        }
   
	}
}
