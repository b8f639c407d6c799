/*
 * Lists signed waybills whose receipts are handled for return, and lets the user mark them as sent
 * back or undo that. BindData turns the network combo, the sent/unsent radio buttons, the
 * needs-receipt box and the keyword box into SQL fragments and gives them to a DataRetriever,
 * whose rows reach the virtual-mode grid through memoryCache in dv_grid_CellValueNeeded. BindData2
 * then copies the grid into dcheck, which supplies the values of the inserted checkbox column, so
 * the two are called in that order after a filter change. Sending goes through
 * ReceiptreturnsetFrm, while undoing resets the waybill's return fields and deletes its
 * receiptreturn finance row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using ComponentFactory.Krypton.Toolkit;
using TELRANIA.API;
using System.Drawing.Printing;

namespace TELRANIA
{
    public partial class Receiptreturn_listFrm : Form
    {
        /// <summary>
        /// Row cache behind the virtual-mode grid; BindData replaces it on every query, and
        /// dv_grid_CellValueNeeded reads from it by row index and column property name.
        /// </summary>
        private Cache memoryCache;
        protected OleDbConnection objConn;
        private string yess;
        private string stime;
        /// <summary>
        /// Selection column inserted at grid index 0 on load; it shifts every designer column one
        /// place right, and btn_jc_Click finds it by its name "cb_check".
        /// </summary>
        KryptonDataGridViewCheckBoxColumn columncb = new KryptonDataGridViewCheckBoxColumn();
        string strsql = "";
        string strsql1 = "";
        string sql1 = "";
        string ssendstate = "";
        string stally = "";
        string sql = "";
        /// <summary>
        /// Filter fragments rebuilt by BindData on each query. sql2 is also reused by btn_jc_Click
        /// and jc to hold a delete statement, which the next BindData overwrites.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        //默认按时间排序0，1num排。
        public string ssort = "0";
        public string skey = "";
        string itempro = "";
        string itemamount = "";
        string sendstate = "0";
        string tally = "0";//是否有理清
        /// <summary>
        /// String copy of the grid's cells whose column 0 feeds the checkbox column in
        /// dv_grid_CellValueNeeded; rebuilt by BindData2 and by clicks on the checkbox column.
        /// </summary>
        System.Data.DataTable dcheck = new System.Data.DataTable();
        DataBaseConn con = new DataBaseConn();
        public Receiptreturn_listFrm()
        {
            InitializeComponent();
            // Turned off so the grid keeps only the designer columns plus the inserted checkbox
            // column, in the order getColumnsText expects.
            dv_grid.AutoGenerateColumns = false;
        }

        #region//窗体加载
        private void Receiptreturn_listFrm_Load(object sender, EventArgs e)
        {
            columncb.HeaderText = "选择";
            // Runs before the insert, so index 0 is still chitty_code and it is the waybill-number
            // column that gets the 100-pixel minimum.
            dv_grid.Columns[0].MinimumWidth = 100;
            columncb.Name = "cb_check";
            columncb.TrueValue = true;
            columncb.FalseValue = false;
            columncb.DataPropertyName = "IsChecked";
            columncb.Width = 50;
            dv_grid.Columns.Insert(0, columncb); ;
            // Order matters: the combo must be filled before BindData reads its SelectedValue.
            // Setting its DataSource and SelectedValue can raise SelectedIndexChanged, whose
            // handler also rebinds.
            Bandnetwork();
            BindData();
            BindData2();
        }
        private void Bandnetwork()
        {
            // A Mainallnetwork of "2" lists every network; any other value restricts the combo to
            // the user's own network.
            if (Login.Mainallnetwork == "2")
            {
                strsql = "select network_id,network_name from p_network";
            }
            else
            {
                strsql = "select * from p_network where network_id='" + Login.Mainnetwork + "'";
            }
            System.Data.DataSet mydata = con.getDS2(strsql.ToString(), "network");
            mydata.Tables["network"].NewRow();

            ddlnetwork.DisplayMember = "network_name";
            ddlnetwork.ValueMember = "network_id";
            ddlnetwork.DataSource = mydata.Tables["network"];
            ddlnetwork.SelectedValue = Login.Mainnetwork;
        }
        #endregion

        #region//绑定函数
        private void BindData()
        {

            // Clears the summary columns and rows first; the grid is then repopulated by the
            // RowCount assignment at the end.
            dv_grid.SummaryColumns = new string[] { };
            dv_grid.Rows.Clear();
            skey = txtkey.Text.Trim();
            // No selection becomes "0", which drops the network and current-state conditions and
            // keeps only signstate=2.
            string strnetworkname = ddlnetwork.SelectedValue == null ? "0" : ddlnetwork.SelectedValue.ToString();
            System.Data.DataTable mydata = new System.Data.DataTable();

            if (strnetworkname != "0")  //批量发送前，揽货站已经收货,已发送到达揽货站，签收状态的运单
            {
                sql2 = " and a.chitty_signstate=2 and a.chitty_currentstate=2 and a.chitty_currentnetwork='" + strnetworkname + "'";
            }
            else
            {
                sql2 = " and a.chitty_signstate=2";
            }

            // The sent view shows chitty_receiptstate 3 and the unsent view shows 2, matching the
            // state_name CASE below, where 3 reads as sent and 2 as not sent.
            if (rbyes.Checked)
            {
                sql3 = " and a.chitty_receiptstate=3";
            }
            else
            {
                sql3 = " and a.chitty_receiptstate=2";
            }

            //是否需要签回单
            if (cbqhd.Checked)
            {
                sql4 = " and a.chitty_qhd=2";
            }
            else
            {
                sql4 = "";
            }

            // The hint text placed in the box by the designer counts as empty, so it never becomes
            // a search term.
            if (skey != "" && skey != "输入运单号查询")
            {
                // Single quotes are doubled before the text goes into the LIKE patterns. The term
                // is matched against the waybill code, both mobiles, both addresses and both corp
                // names.
                string skeysql = skey.Replace("'", "''");
                sql5 = " and (a.chitty_code like '%" + skeysql + "%'  or a.chitty_mobile like '%" + skeysql +
                    "%' or a.chitty_mobile2 like '%" + skeysql + "%' or a.chitty_add like '%" + skeysql +
                    "%'  or a.chitty_add2 like '%" + skeysql +
                    "%' or (select corp_name from p_corp where corp_id=a.chitty_corp)  like '%" + skeysql +
                    "%' or (select corp_name from p_corp where corp_id=a.chitty_corp2)  like '%" + skeysql + "%')";
            }
            else
            {
                sql5 = "";
            }

            string ptable = "p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty";
            // The constant '1' ischeck column and the CASE and sub-select columns provide the
            // display names bound by the grid's DataPropertyName values. pro_amount, pro_weight
            // and pro_buck sum the waybill's item rows and show blank when the total is not above
            // zero; items of 2 and 3 pieces give "5.00", and all-null items sum to 0 and show ''.
            string pfield = "'1' as 'ischeck'," +
                "a.*," +
                "(Case a.chitty_receiptreturnsort When 2 Then '寄出'   Else '随车' End )AS sort_name," +
                "(Case a.chitty_receiptstate When 3 Then '已寄出' When 2 Then '未寄出'  Else '未收集' End )AS state_name," +
                "(Case a.chitty_jj When 2 Then '派送上门'  Else '客户自提' End )AS jj_name," +
                "(Case a.chitty_dhzz When 2 Then '是'  Else '否' End )AS dhzz_name," +
                "(Case a.chitty_zzps When 2 Then '是'  Else '否' End )AS zzps_name," +
                "(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name," +
                "(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name," +
                "(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name," +
                "(select network_name from p_network where network_id=a.chitty_receiptreturnnetwork)as returnnetworkname," +
                "(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name," +
                "(select provincename from p_province where provinceid=a.chitty_province)+(select cityname from p_city where cityid=a.chitty_city)+(select areaname from p_area where areaid=a.chitty_area) as toarea_name," +
                "(select provincename from p_province where provinceid=a.chitty_province2)+(select cityname from p_city where cityid=a.chitty_city2)+(select areaname from p_area where areaid=a.chitty_area2)+a.chitty_add as fromarea_name," +
                "(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name," +
                "(select staff_name from p_staff where staff_id=a.chitty_man)as man_name," +
                "(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name," +
                "(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2," +
                "(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name," +
                "(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack," +
                "(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0 " +
                " then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount," +
                "(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0 " +
                " then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight," +
                "(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0 " +
                " then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck";
            string primary = "a.chitty_id";
            // The GROUP BY is carried inside the where fragment; it collapses the one-row-per-item
            // output of the left join with p_chittyitem back to one row per waybill.
            string where = sql2 + sql3 + sql4 
                + sql5
                + " group by a.chitty_id,a.chitty_code,a.chitty_time,a.chitty_fromnetwork,a.chitty_province,a.chitty_city,a.chitty_area,"
                + "a.chitty_tonetwork,a.chitty_corp,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_mobile2,a.chitty_add2,"
                + "a.chitty_remark,a.chitty_dhzz,a.chitty_zzps,a.chitty_zzwb,a.chitty_kp,a.chitty_qhd,a.chitty_tranmoney,a.chitty_qhmoney,a.chitty_delivermoney,"
                + "a.chitty_insure,a.chitty_insuremoney,a.chitty_zxmoney,a.chitty_bzmoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,"
                + "a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,"
                + "a.chitty_man,a.chitty_opername,a.chitty_state,a.chitty_currentnetwork,a.chitty_currentstate,a.chitty_bgfmoney,"
                + "chitty_beginnetwork,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_signstate,a.chitty_signtime,a.chitty_jj,a.chitty_signman,"
                + "a.chitty_signds,a.chitty_signcard,a.chitty_signbillsort,a.chitty_signbank,a.chitty_signremark,a.chitty_signoper,a.chitty_receiptstate,"
                + "a.chitty_receipttime,a.chitty_receiptman,a.chitty_path,a.chitty_receiptreturnsort,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,"
                + "a.chitty_receiptreturntime,a.chitty_receiptreturnman,a.chitty_receiptreturnmoney,a.chitty_deliverstate,a.chitty_receiptreturnnetwork,"
                + "a.chitty_receiptysman,a.chitty_receiptystime,a.chitty_receiptfcman,a.chitty_receiptfctime,a.chitty_province2,a.chitty_city2,"
                + "a.chitty_area2";
            string order = "a.chitty_id desc";

                // Setting RowCount below creates that many virtual rows; their cell values are
                // fetched later, on demand, through CellValueNeeded.
                DataRetriever dr = new DataRetriever(ptable, pfield, primary, where, order);
                memoryCache = new Cache(dr, 500);
                //行数=总数
                dv_grid.RowCount = dr.RowCount;

            getColumnsText();
        }

        //获取grid 列头同步设置
        public void getColumnsText()
        {
            // Visibility flags come from p_Column rows for 'receiptreturn', the same key that the
            // column-settings dialog in tm_l_Click is opened with.
            string strsql = "select * from p_Column where co_sort='receiptreturn' order by co_id";
            System.Data.DataTable mydata = con.getDT(strsql);
            //取出所有列数
            int mynumcol = mydata.Rows.Count;
            // The "10" prefix covers grid columns 0 and 1, so the checkbox column is always shown
            // and chitty_code always hidden; p_Column rows then map to columns 2 onward. For flags
            // 1, 0, 1 the string is "10101", which shows chitty_time, hides corp_name and shows
            // chitty_mobile.
            string column = "10";
            for (int j = 0; j < mynumcol; j++)
            {
                column += mydata.Rows[j]["co_yes"].ToString();
            }

            int colnum = dv_grid.Columns.Count;//显示网格的列数

            // Substring needs one flag per grid column, so p_Column must hold at least 30 rows for
            // the 32 columns here, or the call throws.
            for (int k = 0; k < colnum; k++)
            {
                if (column.Substring(k, 1) == "1")
                {
                    dv_grid.Columns[k].Visible = true;
                }
                else
                {
                    dv_grid.Columns[k].Visible = false;
                }
            }
        }








        //绑定第二个dataGridView的数据
        private void BindData2()
        {
            // Clearing first empties dcheck, so CellValueNeeded's Rows.Count guard skips the
            // checkbox column while GetDgvToTable reads every cell.
            dcheck.Clear();
            dcheck = GetDgvToTable(dv_grid);
            // The new empty "Checked" column is moved to ordinal 0, so after a rebind column 0
            // holds empty strings and no checkbox cell gets a value until a click rebuilds dcheck.
            dcheck.Columns.Add("Checked", typeof(bool));
            dcheck.Columns["Checked"].SetOrdinal(0);
        }
        #endregion
        #region//按钮声明
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
            BindData2();
            txtkey.Focus();
        }
        #endregion
        #region//textbox获得焦点清空提示信息
        private void txtkey_Enter(object sender, EventArgs e)
        {
            if (txtkey.Text == "输入运单号查询")
            {
                txtkey.Clear();
            }
        }
        #endregion
        #region//鼠标点击控制checkbox选择
        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the checkbox column and outside the header row toggle a selection.
            if (e.ColumnIndex == 0 && e.RowIndex != -1)
            {
                // Rebuilt without the extra "Checked" column, so column 0 here is the checkbox
                // column's text and its row order matches the grid's.
                dcheck = GetDgvToTable(dv_grid);

                DataGridViewCheckBoxCell dckelIsCheck = (DataGridViewCheckBoxCell)dv_grid.Rows[e.RowIndex].Cells["cb_check"];
                bool flag = Convert.ToBoolean(dckelIsCheck.Value);
                if (flag)
                {
                    dckelIsCheck.Value = false;
                    // The new state is written both to the cell and to dcheck, because in virtual
                    // mode a later CellValueNeeded for this row reads it back from dcheck.
                    dcheck.Rows[e.RowIndex][0] = "false";
                }
                else
                {
                        dckelIsCheck.Value = true;
                        dcheck.Rows[e.RowIndex][0] = "true";
                }
            }
        }
        #endregion
        #region//静态函数DGV转DT
        /// <summary>
        /// Reads every cell through Value, which on a virtual-mode grid raises CellValueNeeded for
        /// each cell. Columns are named after the grid columns and all values are stored as
        /// strings, with null becoming "".
        /// </summary>
        public static DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            // 列强制转换  
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
        #endregion

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter reloads the list with the current filters and keeps the key from being passed
            // on to the text box.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                BindData();
                BindData2();
            }
        }

        #region//DataGridView绑定事件
        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // A request for the index equal to RowCount gets no value.
            if (e.RowIndex == dv_grid.RowCount)
                return;
            //访问Cache获得数据 

            string value = dv_grid.Columns[e.ColumnIndex].DataPropertyName;
            // Columns bound to a real property name are read from the cache by row and name. The
            // IsChecked column and any unbound column fall through to dcheck instead.
            if (value != "IsChecked" && value != "")
            {
                e.Value = memoryCache.RetrieveElement(e.RowIndex, value);
            }
            else
            {

                // Skipped while dcheck is empty or holds "" for the row, which leaves the checkbox
                // unset.
                if (dcheck.Rows.Count > 0 && dcheck.Rows[e.RowIndex][0].ToString() != "")
                    e.Value = dcheck.Rows[e.RowIndex][0].ToString();
            }
        }
        #endregion


        #region//寄出按钮
        private void btn_jc_Click(object sender, EventArgs e)
        {
            string codes = "";
            if (dv_grid.Rows.Count <= 0)
            {
                return;            
            }
            // In the sent view the button undoes the send for each checked row, one waybill at a
            // time. EditedFormattedValue is read so that a box still being edited counts as
            // checked.
            if (rbyes.Checked)
            {
                for (int j = 0; j < dv_grid.Rows.Count; j++)
                {
                    string flag = dv_grid.Rows[j].Cells["cb_check"].EditedFormattedValue.ToString();
                    if (flag == "True")
                    {
                        codes = dv_grid.Rows[j].Cells["chitty_code"].Value.ToString();

                        string stime = DateTime.Now.ToString("yyyy-MM-dd HH");
                            // Resets the waybill to receiptstate 2 with return network 0, sort 1,
                            // and blank time, man, company and tracking code, then removes its
                            // receiptreturn entry from p_finance; both statements go through
                            // getExecS in one call.
                            sql1 = "update p_chitty set chitty_receiptreturnnetwork=0,chitty_receiptstate='2',chitty_receiptreturnsort='1',"
                                + "chitty_receiptreturntime='',chitty_receiptreturnman='',chitty_receiptreturnmoney='0',chitty_receiptreturndcom='',"
                                 + "chitty_receiptreturndcode=''"
                                + " where chitty_code='" + codes.Replace("'", "''") + "'";
                            //退回已签收记录记录
                            sql2 = "delete p_finance "
                                + " where finance_code='" + codes.Replace("'", "''") + "' and finance_sort='receiptreturn'";

                            con.getExecS(sql1, sql2, "", "", "", "", "", "", "", "", "", "");
                    }
                }
                BindData();
                BindData2();
            }
            else
            {
                // In the unsent view the checked codes are joined with '|'. Rows "A1" and "B2"
                // give "A1|B2|", trimmed to "A1|B2" before being passed to ReceiptreturnsetFrm.
                for (int k = 0; k < dv_grid.Rows.Count; k++)
                {
                    //搜索Checkbox是否已经勾选
                    string flag = dv_grid.Rows[k].Cells["cb_check"].EditedFormattedValue.ToString();
                    if (flag == "True")
                    {
                        codes = codes + dv_grid.Rows[k].Cells["chitty_code"].Value.ToString() + "|";
                    }
                }
                if (codes.TrimEnd('|').Length > 0)
                {
                    ReceiptreturnsetFrm rsFrm = new ReceiptreturnsetFrm(codes.TrimEnd('|'));
                    DialogResult dr = rsFrm.ShowDialog();
                    // The list is reloaded only when the dialog returns OK; any other result
                    // leaves the grid as it was.
                    if (dr == DialogResult.OK)
                    {
                        BindData();
                        BindData2();
                    }
                }
            }
        }
        #endregion

        #region//扫描寄出
        private void txtsmcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                jc();
            }
        }

        private void jc()
        {
            // Returns without doing anything when the grid has no current cell, so scanning does
            // nothing on an empty list.
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            string code = txtsmcode.Text;
            string stime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");

            // The scanned code is acted on according to the current view: the unsent view opens
            // the send dialog and the sent view undoes the send.
            if (rbno.Checked)
            {
                ReceiptreturnsetFrm rsFrm = new ReceiptreturnsetFrm(code);
                DialogResult dr = rsFrm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Checking rbyes raises its CheckedChanged, which relabels the button and
                    // rebinds; the text set on the next line then replaces that label.
                    rbyes.Checked = true;
                    btn_jc.Text = "取消寄出";
                    BindData();
                    BindData2();
                }
            }
            else
            {
                    // Unlike btn_jc_Click, this update only touches a waybill already at
                    // receiptstate 3. The update and the delete go to getExec as one concatenated
                    // string.
                    string codesql = code.Replace("'", "''");
                    sql1 = "update p_chitty set chitty_receiptreturnnetwork=0,chitty_receiptstate='2',chitty_receiptreturnsort='1',"
                                + "chitty_receiptreturntime='',chitty_receiptreturnman='',chitty_receiptreturnmoney='0',chitty_receiptreturndcom='',"
                                 + "chitty_receiptreturndcode=''"
                                + " where chitty_code='" + codesql + "' and chitty_receiptstate=3";
                    //退回已签收记录记录
                    sql2 = "delete p_finance "
                        + " where finance_code='" + codesql + "' and finance_sort='receiptreturn'";
                    con.getExec(sql1 + sql2);

                    rbno.Checked = true;
                    btn_jc.Text = "确认寄出";
                    BindData();
                    BindData2();
                    MessageBox.Show("操作成功!");

            }
        }
        #endregion

        #region//选择寄出还是全部
        private void rbno_CheckedChanged(object sender, EventArgs e)
        {
                // Raised both when rbno becomes checked and when it is cleared, so switching views
                // runs this handler and rbyes_CheckedChanged, and each one rebinds.
                btn_jc.Text = "确认寄回";
                BindData();
                BindData2();
        }
        #endregion




        #region//只显示需要回单的
        private void rbyes_CheckedChanged(object sender, EventArgs e)
        {
                btn_jc.Text = "取消寄回";
                BindData();
                BindData2();

        }
        private void cbqhd_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
            BindData2();
        }
        #endregion

        #region//切换扫派送状态
        private void rbsm_CheckedChanged(object sender, EventArgs e)
        {
            // The scan box is shown and focused only while scanning is enabled, so input from a
            // scanner lands in it and its Enter handler calls jc.
            if (rbsm.Checked)
            {
                txtsmcode.Visible = true;
                txtsmcode.Focus();
            }
            else
            {
                txtsmcode.Visible = false;
            }
        }
        #endregion





        //切换网点查询
        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
            BindData2();
        }


        //列设置
        private void tm_l_Click(object sender, EventArgs e)
        {
            // The "receiptreturn" key matches the co_sort that getColumnsText reads; rebinding on
            // OK applies the saved visibility flags.
            CosetFrm creadcolFrm = new CosetFrm("receiptreturn");
            DialogResult res = creadcolFrm.ShowDialog();
            if (res == DialogResult.OK)
            {
                BindData();
                BindData2();
            }
        }


        //导出
    

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Exports the grid as shown, through the shared ExportExcel helper.
            ExportExcel.GridExcel("回单寄回表", this.dv_grid);
        }

        //打印
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Stops with a message when no printer is installed, before any print preview is
            // built.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            else
            {

                DGVPrinter print = new DGVPrinter();
                print.SubTitle = "回单寄回表";
                print.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                print.PageNumbers = true;
                print.PageNumberInHeader = false;
                // Columns are scaled in proportion to fit the page, with page numbers in the
                // footer shown as "n / total".
                print.PorportionalColumns = true;
                print.HeaderCellAlignment = StringAlignment.Near;
                print.Footer = "";
                print.FooterSpacing = 15;
                print.PageSeparator = " / ";
                print.PageText = "";
                print.ShowTotalPageNumber = true;
                print.PrintPreviewDataGridView(this.dv_grid);
            }
        }
    }
}
