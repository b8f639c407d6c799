/*
 * Lists signed-for waybills (chitty_signstate=2) so that their receipts can be marked as
 * collected, or set back to uncollected. BindData builds a filtered, grouped SQL query from the
 * network combo, the 未收集/已收集 radio pair and the keyword box, and hands it to a DataRetriever. The
 * grid runs in virtual mode, so CellValueNeeded pulls each cell from the shared memoryCache by row
 * index and column data property name. Check marks in the inserted cb_check column are not part of
 * the query; they are kept as strings in dcheck, which BindData2 resets after each reload and
 * CellClick rebuilds. Marking as collected goes through the Receiptsetitem dialog, while reverting
 * runs UPDATE statements directly, and each path reloads with BindData followed by BindData2.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing.Printing;

namespace TELRANIA
{
    /// <summary>
    /// 自动生成窗体（管理）
    /// </summary>
    public class Receipt_listFrm : Form
    {
        /// <summary>
        /// Row source for the virtual grid; it is replaced on every BindData call, so values
        /// fetched before a reload never mix with the new result set.
        /// </summary>
        private Cache memoryCache;
        /// <summary>
        /// Shared database helper; every query and UPDATE in this form goes through it.
        /// </summary>
        private TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();

        string strsql = "";
        string strsql1 = "";
        string sql1 = "";
        string ssendstate = "";
        string stally = "";
        string sql = "";
        /// <summary>
        /// Filter fragments rebuilt by BindData; each one begins with " and", and they are joined
        /// in order sql2, sql3, sql4 in front of the group by clause.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string ssort = "0";
        public string skey = "";
        protected OleDbConnection objConn;
        private string itempro = "";
        private string itemamount = "";
        private string yess;
        private string stime;
        private string sendstate = "0";
        private string tally = "0";
        /// <summary>
        /// Check-mark state for the grid rows, indexed by row position; CellValueNeeded reads
        /// column 0 of this table for the checkbox column.
        /// </summary>
        DataTable dcheck = new DataTable();
        /// <summary>
        /// Checkbox column inserted at grid index 0 on load; its DataPropertyName "IsChecked" is
        /// the marker CellValueNeeded uses to serve it from dcheck instead of the cache.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn columncb = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_search;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtkey;
        private System.Windows.Forms.Panel panel2;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbno;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbyes;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cm_ys;
        private System.Windows.Forms.BindingSource bindingSource1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private TELRANIA.API.DataGridViewSummary dv_grid;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_sj;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tm_l;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtsmcode;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox rbsm;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlnetwork;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn fromarea_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_mobile2;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_add2;
        private System.Windows.Forms.DataGridViewTextBoxColumn fromnetwork_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn toarea_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn tonetwork_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn pro_buck;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_money;
        private System.Windows.Forms.DataGridViewTextBoxColumn billsort_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_repaymoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_pickmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_receiptmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_monthmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn qhd_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn kp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn state_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_receiptman;
        private System.Windows.Forms.DataGridViewTextBoxColumn chitty_receipttime;

        /// <summary>
        /// AutoGenerateColumns is turned off so the grid keeps only the designer columns plus the
        /// checkbox column added on load.
        /// </summary>
        public Receipt_listFrm()
        {
            InitializeComponent();
            dv_grid.AutoGenerateColumns = false;

        }



        /// <summary>
        /// Order matters: the network combo must be filled before BindData reads its SelectedValue,
        /// and BindData2 snapshots the grid, so it must run after BindData.
        /// </summary>
        private void Receipt_listFrm_Load(object sender, System.EventArgs e)
        {

            columncb.HeaderText = "选择";
            // Columns[0] is still the waybill code column at this point, because the checkbox
            // column is inserted only a few lines later.
            this.dv_grid.Columns[0].MinimumWidth = 100;
            columncb.Name = "cb_check";
            columncb.TrueValue = true;
            columncb.FalseValue = false;
            columncb.DataPropertyName = "IsChecked";
            columncb.Width = 50;
            // Inserting at index 0 shifts every designer column right by one; getColumnsText
            // accounts for this with the leading "1" it prepends.
            this.dv_grid.Columns.Insert(0, columncb);
            Bandnetwork();
            BindData();
            BindData2();

        }

        /// <summary>
        /// Fills the network combo with every network when Login.Mainallnetwork is "2", and
        /// otherwise only with the user's own network; it then preselects Login.Mainnetwork.
        /// Setting the data source and the selection can raise SelectedIndexChanged, whose handler
        /// also reloads the grid.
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
            DataSet myds2 = con.getDS2(strsql.ToString(), "network");
            ddlnetwork.DisplayMember = "network_name";
            ddlnetwork.ValueMember = "network_id";
            ddlnetwork.DataSource = myds2.Tables["network"];
            ddlnetwork.SelectedValue = Login.Mainnetwork;
        }
        /// <summary>
        /// Rebuilds the query, the cache and the virtual row count from the current filter
        /// controls. BindData2 must be called after it so that the check marks are reset to match
        /// the new rows.
        /// </summary>
        private void BindData()
        {
            dv_grid.SummaryColumns = new String[] { };
            dv_grid.Rows.Clear();
            skey = this.txtkey.Text.Trim();
            // With no selected network, toes is "0", which drops the current-network and
            // current-state conditions and keeps only the signed-for filter.
            string toes = ddlnetwork.SelectedValue == null ? "0" : ddlnetwork.SelectedValue.ToString();

            if (toes != "0")
            {
                sql2 = " and a.chitty_signstate=2 and a.chitty_currentstate=2 and a.chitty_currentnetwork='" + toes + "'";
            }
            else
            {
                sql2 = " and a.chitty_signstate=2";
            }
            // Receipt state 2 lists collected receipts and 1 lists uncollected ones; the UPDATE
            // statements in this form write '1' when reverting.
            if (rbyes.Checked == true)
            {
                sql3 = " and a.chitty_receiptstate=2";
            }
            else
            {
                sql3 = " and a.chitty_receiptstate=1";

            }
            // The placeholder text counts as an empty key, so an untouched search box does not
            // filter rows.
            if (skey != "" && skey != "输入运单号查询")
            {
                // Single quotes are doubled so that a key such as O'Neil stays inside the SQL
                // string literal.
                string likeKey = skey.Replace("'", "''");
                // Example: key 1380 matches any waybill whose code, either phone, either address,
                // or sender or receiver company name contains 1380.
                sql4 = " and (a.chitty_code like '%" + likeKey + "%'  or a.chitty_mobile like '%" + likeKey + "%' or a.chitty_mobile2 like '%" + likeKey + "%' or a.chitty_add like '%" + likeKey + "%'  or a.chitty_add2 like '%" + likeKey + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp)  like '%" + likeKey + "%' or (select corp_name from p_corp where corp_id=a.chitty_corp2)  like '%" + likeKey + "%')";
            }
            else
            {
                sql4 = "";
            }

            String _TableName = @"p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty";//表名
            // Computed display columns. For example, pro_amount sums item_amount over the
            // waybill's items as decimal(18,2), so items of 2 and 3 give "5.00"; a sum of zero or
            // less gives an empty string.
            String _FieldKey = "a.*," +
                    "(Case a.chitty_receiptstate When 2 Then '已收集'  Else '未收集' End )AS state_name," +
                    "(Case a.chitty_jj When 2 Then '派送上门'  Else '客户自提' End )AS jj_name," +
                    "(Case a.chitty_dhzz When 2 Then '是'  Else '否' End )AS dhzz_name," +
                    "(Case a.chitty_zzps When 2 Then '是'  Else '否' End )AS zzps_name," +
                    "(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name," +
                    "(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name," +
                    "(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name," +
                    "(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name," +
                    "(select provincename from p_province where provinceid=a.chitty_province)+(select cityname from p_city where cityid=a.chitty_city)+(select areaname from p_area where areaid=a.chitty_area) as toarea_name," +
                    "(select provincename from p_province where provinceid=a.chitty_province2)+(select cityname from p_city where cityid=a.chitty_city2)+(select areaname from p_area where areaid=a.chitty_area2)+a.chitty_add as fromarea_name," +
                    "(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name," +
                    "(select staff_name from p_staff where staff_id=a.chitty_man)as man_name," +
                    "(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name," +
                    "(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2," +
                    "(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name," +
                    "(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack," +
                    "(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0" +
                    "  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end" +
                    ")as pro_amount," +
                    "(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0" +
                    "  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end" +
                    ")as pro_weight," +
                    "(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0" +
                    "  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end" +
                    ")as pro_buck";//关键字段名
            String _FieldOrder = "a.chitty_id";//主索引，如果是多表查询，那必须是主表的主索引
            // The left join returns one row per item; grouping by the waybill's columns folds
            // these back into one row per waybill, while the per-waybill sums come from the
            // subqueries.
            String _Where = sql2 + sql3 + sql4 + "  group by a.chitty_id,a.chitty_code,a.chitty_time,a.chitty_fromnetwork,a.chitty_province,a.chitty_city,a.chitty_area,a.chitty_tonetwork,a.chitty_corp,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_dhzz,a.chitty_zzps,a.chitty_zzwb,a.chitty_kp,a.chitty_qhd,a.chitty_tranmoney,a.chitty_qhmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_zxmoney,a.chitty_bzmoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_man,a.chitty_opername,a.chitty_state,a.chitty_currentnetwork,a.chitty_currentstate,a.chitty_bgfmoney,chitty_beginnetwork,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_signstate,a.chitty_signtime,a.chitty_jj,a.chitty_signman,a.chitty_signds,a.chitty_signcard,a.chitty_signbillsort,a.chitty_signbank,a.chitty_signremark,a.chitty_signoper,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptman,a.chitty_path,a.chitty_receiptreturnsort,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptreturntime,a.chitty_receiptreturnman,a.chitty_receiptreturnmoney,a.chitty_deliverstate,a.chitty_receiptreturnnetwork,a.chitty_receiptysman,a.chitty_receiptystime,a.chitty_receiptfcman,a.chitty_receiptfctime,a.chitty_province2,a.chitty_city2,a.chitty_area2";//查询条件
            String _OrderType = "a.chitty_id desc";//排序类型

            // The table, field list, key, where clause and order are passed separately; rows come
            // back newest first by chitty_id.
            DataRetriever rd = new DataRetriever(_TableName, _FieldKey, _FieldOrder, _Where, _OrderType);
            memoryCache = new Cache(rd, 500);//分页缓存
            // Setting RowCount tells the virtual grid how many rows to request through
            // CellValueNeeded.
            dv_grid.RowCount = rd.RowCount;

            // Column visibility is applied after each reload, so changes saved in the column
            // settings dialog take effect on the next search.
            getColumnsText();
        }
        /// <summary>
        /// 显示列表列
        /// </summary>
        public void getColumnsText()
        {
            // Each p_Column row for the 'receipt' sort supplies one visibility flag, in co_id
            // order, for the designer columns.
            string sql = "select * from p_Column where co_sort='receipt' order by co_id";
            DataTable othercs = con.getDT(sql);

            int k = othercs.Rows.Count;
            // Starts with "1" so that the checkbox column at index 0 is always visible, and flag i
            // then lines up with grid column i+1.
            string assistans = "1";
            for (int i = 0; i < k; i++)
            {
                // Example: co_yes values 1, 0, 1 give "1101", which shows the checkbox, the
                // waybill code and the sender, and hides the order time.
                assistans = assistans + othercs.Rows[i]["co_yes"].ToString();
            }

            for (int j = 0; j < this.dv_grid.Columns.Count; j++)
            {
                // Reads one character per column. This needs at least Columns.Count-1 p_Column
                // rows, each with a one-character co_yes; a shorter string makes Substring throw
                // ArgumentOutOfRangeException.
                if (assistans.Substring(j, 1) == "1")
                {
                    this.dv_grid.Columns[j].Visible = true;
                }
                else
                {
                    this.dv_grid.Columns[j].Visible = false;
                }

            }
        }
        /// <summary>
        /// Resets the check marks after a reload. It snapshots the grid into dcheck, then puts an
        /// empty "Checked" column at ordinal 0, so CellValueNeeded finds no value there and every
        /// box shows unchecked.
        /// </summary>
        private void BindData2()
        {
            dcheck.Clear();
            // Assigning the new table replaces the cleared one; the Clear call only affects the
            // old table.
            dcheck = GetDgvToTable(dv_grid);
            dcheck.Columns.Add("Checked", typeof(bool));
            dcheck.Columns["Checked"].SetOrdinal(0);
        }


        /// <summary>
        /// Reloads with the current filters and returns focus to the key box for the next search.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
            BindData2();
            this.txtkey.Focus();
        }

        /// <summary>
        /// Clears the placeholder the first time the key box gets focus, so typing does not append
        /// to it.
        /// </summary>
        private void txtkey_Enter(object sender, EventArgs e)
        {
            if (this.txtkey.Text == "输入运单号查询")
            {
                this.txtkey.Clear();
            }
        }

        /// <summary>
        /// 复选框选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only on the checkbox column; row index -1 is the header and is ignored.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                // Rebuilding dcheck here drops the extra "Checked" column added by BindData2, so
                // column 0 of dcheck now holds the cb_check values.
                dcheck = GetDgvToTable(this.dv_grid);
                DataGridViewCheckBoxCell cb = (DataGridViewCheckBoxCell)dv_grid.Rows[e.RowIndex].Cells["cb_check"];
                // Convert.ToBoolean gives false for a null value and parses "true" or "True", so
                // an unset box toggles to checked.
                bool isTrue = Convert.ToBoolean(cb.Value);
                if (isTrue)
                {
                    cb.Value = false;
                    // The new state is stored as a string in dcheck as well, because in virtual
                    // mode the grid asks CellValueNeeded for the value again when it repaints.
                    dcheck.Rows[e.RowIndex][0] = "false";
                }
                else
                {
                    cb.Value = true;
                    dcheck.Rows[e.RowIndex][0] = "true";
                }
            }
        }

        /// <summary>  
        /// 把DataGridView当前页里的数据导出到DataTable中  
        /// </summary>  
        /// <returns></returns>  
        public static System.Data.DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dtResult = new DataTable();

            //添加列名
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[i].Name.ToString());
                dtResult.Columns.Add(dc);

            }

            //添加行
            for (int j = 0; j < dgv.Rows.Count; j++)
            {
                DataRow dr = dtResult.NewRow();
                for (int k = 0; k < dgv.Columns.Count; k++)
                {
                    // In virtual mode, reading Value raises CellValueNeeded, so this loop fetches
                    // every cell of every row through the cache.
                    dr[k] = Convert.ToString(dgv.Rows[j].Cells[k].Value);
                }
                dtResult.Rows.Add(dr);
            }
            return dtResult;
        }



        /// <summary>
        /// Enter in the key box runs the search; Handled stops the key press from being processed
        /// further by the text box.
        /// </summary>
        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                BindData();
                BindData2();
            }
        }

        /// <summary>
        /// Supplies cell values on demand for the virtual grid. Data columns come from the cache by
        /// row index and field name, and the checkbox column comes from dcheck.
        /// </summary>
        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // Guards against a request for the row just past the last data row.
            if (e.RowIndex == this.dv_grid.RowCount)
            {
                return;
            }
            string field = this.dv_grid.Columns[e.ColumnIndex].DataPropertyName;
            if (field != "IsChecked" && field != "")
            {
                e.Value = memoryCache.RetrieveElement(e.RowIndex, field);
            }
            else if (dcheck.Rows.Count > e.RowIndex && dcheck.Rows[e.RowIndex][0].ToString() != "")
            {
                e.Value = dcheck.Rows[e.RowIndex][0].ToString();
            }

        }

        /// <summary>
        /// Applies the action that matches the current view. In the collected view, checked rows
        /// are reverted one by one; in the uncollected view, their codes are passed together to the
        /// Receiptsetitem dialog. The success message is shown on every path past the empty-grid
        /// check.
        /// </summary>
        private void btn_sj_Click(object sender, EventArgs e)
        {
            string ids = "";
            if (this.dv_grid.Rows.Count <= 0)
            {
                return;
            }
            if (rbyes.Checked == true)
            {
                for (int i = 0; i < this.dv_grid.Rows.Count; i++)
                {
                    // EditedFormattedValue includes a check that has not been committed yet in the
                    // current cell, and a bool formatted value prints as "True".
                    string it = this.dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                    if (it == "True")
                    {
                        ids = this.dv_grid.Rows[i].Cells["chitty_code"]
                                .Value.ToString();
                        // Reverting sets the state back to '1' and blanks the receipt time, person
                        // and path, so the row moves back to the uncollected view.
                        sql1 = "update p_chitty set chitty_receiptstate='1',chitty_receipttime='',chitty_receiptman='',chitty_path='' where chitty_code='" + ids.Replace("'", "''") + "'";
                        con.getExec(sql1);
                    }
                }
                BindData();
                BindData2();
            }
            else    
            {
                for (int i = 0; i < this.dv_grid.Rows.Count; i++)
                {
                    string it = this.dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                    if (it == "True")
                    {
                        // Codes are joined with '|'. For example, checked rows 1001 and 1002 give
                        // "1001|1002|", and the trailing bar is trimmed before the dialog is
                        // opened.
                        ids = ids + this.dv_grid.Rows[i].Cells["chitty_code"]
                                .Value.ToString() + "|";
                    }
                }
                if (ids.TrimEnd('|').Length > 0)
                {
                    Receiptsetitem openfrm = new Receiptsetitem(ids.TrimEnd('|'));

                    DialogResult diaR = openfrm.ShowDialog();
                    // The list is reloaded only when the dialog returns OK; after a cancel, the
                    // current rows and check marks stay as they are.
                    if (diaR == DialogResult.OK)
                    {
                        BindData();
                        BindData2();
                    }
                }
            }
            MessageBox.Show("操作成功!");
        }

        /// <summary>
        /// Enter in the scan box processes the scanned code right away.
        /// </summary>
        private void txtsmcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                sj();
            }
        }
        /// <summary>
        /// Handles one scanned code. In the uncollected view it opens the collection dialog for
        /// that code; in the collected view it reverts the code, but only when the waybill's
        /// current network matches the selected one and its current state is 2.
        /// </summary>
        private void sj()
        {

            // Nothing is done while the grid has no current cell, for example when the list is
            // empty.
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            string sid = this.txtsmcode.Text;
            if (rbno.Checked == true)
            {
                Receiptsetitem openfrm = new Receiptsetitem(sid);

                DialogResult diaR = openfrm.ShowDialog();
                if (diaR == DialogResult.OK)
                {
                    // Changing the radio selection raises the radio handlers, which also reload
                    // the grid, so after OK the list is reloaded more than once.
                    rbyes.Checked = true;
                    this.btn_sj.Text = "取消收集";
                    BindData();
                    BindData2();


                }
            }
            else
            {

                string toes = ddlnetwork.SelectedValue == null ? "0" : ddlnetwork.SelectedValue.ToString();


                // When no network is selected, toes is "0", so the UPDATE matches only rows whose
                // current network is '0'.
                sql1 = "update p_chitty set chitty_receiptstate='1',chitty_receipttime='',chitty_receiptman='',chitty_path='' where chitty_code='" + sid.Replace("'", "''") + "' and chitty_currentnetwork='" + toes + "' and chitty_currentstate=2";
                con.getExec(sql1);
                rbno.Checked = true;
                this.btn_sj.Text = "确认收集";
                BindData();
                BindData2();
                MessageBox.Show("操作成功!");
            }

            BindData();
            BindData2();
        }

        /// <summary>
        /// Runs whenever rbno's checked state changes, in either direction; it sets the button text
        /// and reloads the list.
        /// </summary>
        private void rbno_CheckedChanged(object sender, EventArgs e)
        {
            this.btn_sj.Text = "确认收集";
            BindData();
            BindData2();
        }

        private void rbyes_CheckedChanged(object sender, EventArgs e)
        {
            this.btn_sj.Text = "取消收集";
            BindData();
            BindData2();
        }

        /// <summary>
        /// Shows and focuses the scan box only while scan mode is checked; the designer starts it
        /// checked.
        /// </summary>
        private void rbsm_CheckedChanged(object sender, EventArgs e)
        {
            if (rbsm.Checked == true)
            {
                txtsmcode.Visible = true;
                txtsmcode.Focus();
            }
            else
            {
                txtsmcode.Visible = false;
            }
        }

        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
            BindData2();
        }

        /// <summary>
        /// Opens the column settings for the 'receipt' sort, the same key getColumnsText reads, and
        /// reloads on OK so the new visibility applies.
        /// </summary>
        private void tm_l_Click(object sender, EventArgs e)
        {
            CosetFrm openfrm = new CosetFrm("receipt");

            DialogResult diaR = openfrm.ShowDialog();
            if (diaR == DialogResult.OK)
            {
                BindData();
                BindData2();
            }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Exports dv_grid under the given sheet title.
            TELRANIA.API.ExportExcel.GridExcel("回单收集表", dv_grid);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Stops with a message when no printer is installed, before the printer object is
            // built.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            // Configured with a subtitle and page-number settings; PrintPreviewDataGridView then
            // opens a preview of dv_grid.
            TELRANIA.API.DGVPrinter printer = new TELRANIA.API.DGVPrinter();

            printer.SubTitle = "回单收集表";

            //'Specify the format flags, to fit more content in the same rectangle  
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.ShowTotalPageNumber = true;
            printer.PageNumberInHeader = false;
            //PorportionalColumns = false 按窗口大小区域
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "";
            printer.FooterSpacing = 15;
            printer.PageSeparator = " / ";
            printer.PageText = "";
            printer.PrintPreviewDataGridView(this.dv_grid);
        }

        /// <summary>
        /// Disposes the designer-created components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The order of the AddRange column list fixes the grid column indexes
        /// that getColumnsText maps p_Column flags onto, shifted by one after the checkbox insert.
        /// VirtualMode is on, so cell values come only from CellValueNeeded.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ddlnetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.txtsmcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.rbsm = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btn_sj = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbno = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbyes = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cm_ys = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tm_l = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dv_grid = new TELRANIA.API.DataGridViewSummary();
            this.chitty_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fromarea_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_mobile2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_add2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fromnetwork_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toarea_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tonetwork_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pro_buck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billsort_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_repaymoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_pickmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_receiptmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_monthmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qhd_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.state_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_receiptman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chitty_receipttime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.ddlnetwork);
            this.kryptonPanel2.Controls.Add(this.txtsmcode);
            this.kryptonPanel2.Controls.Add(this.rbsm);
            this.kryptonPanel2.Controls.Add(this.kryptonPanel1);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel12);
            this.kryptonPanel2.Controls.Add(this.panel2);
            this.kryptonPanel2.Controls.Add(this.btn_search);
            this.kryptonPanel2.Controls.Add(this.txtkey);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 27);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TabHighProfile;
            this.kryptonPanel2.Size = new System.Drawing.Size(984, 52);
            this.kryptonPanel2.TabIndex = 54;
            // 
            // ddlnetwork
            // 
            this.ddlnetwork.DropDownWidth = 121;
            this.ddlnetwork.Location = new System.Drawing.Point(266, 16);
            this.ddlnetwork.Name = "ddlnetwork";
            this.ddlnetwork.Size = new System.Drawing.Size(90, 21);
            this.ddlnetwork.TabIndex = 1170;
            this.ddlnetwork.SelectedIndexChanged += new System.EventHandler(this.ddlnetwork_SelectedIndexChanged);
            // 
            // txtsmcode
            // 
            this.txtsmcode.Location = new System.Drawing.Point(581, 17);
            this.txtsmcode.Name = "txtsmcode";
            this.txtsmcode.Size = new System.Drawing.Size(110, 20);
            this.txtsmcode.TabIndex = 1110;
            this.txtsmcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsmcode_KeyPress);
            // 
            // rbsm
            // 
            this.rbsm.Checked = true;
            this.rbsm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rbsm.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbsm.Location = new System.Drawing.Point(520, 17);
            this.rbsm.Name = "rbsm";
            this.rbsm.Size = new System.Drawing.Size(61, 20);
            this.rbsm.TabIndex = 1109;
            this.rbsm.Text = "扫回单";
            this.rbsm.Values.Text = "扫回单";
            this.rbsm.CheckedChanged += new System.EventHandler(this.rbsm_CheckedChanged);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.kryptonPanel1.Controls.Add(this.btn_sj);
            this.kryptonPanel1.Location = new System.Drawing.Point(854, 6);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TabHighProfile;
            this.kryptonPanel1.Size = new System.Drawing.Size(118, 38);
            this.kryptonPanel1.TabIndex = 1108;
            // 
            // btn_sj
            // 
            this.btn_sj.Location = new System.Drawing.Point(21, 6);
            this.btn_sj.Name = "btn_sj";
            this.btn_sj.Size = new System.Drawing.Size(90, 25);
            this.btn_sj.TabIndex = 871;
            this.btn_sj.Values.Text = "收集确认";
            this.btn_sj.Click += new System.EventHandler(this.btn_sj_Click);
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel12.Location = new System.Drawing.Point(12, 12);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(91, 27);
            this.kryptonLabel12.StateCommon.LongText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateDisabled.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel12.StateNormal.LongText.Font = new System.Drawing.Font("宋体", 50F);
            this.kryptonLabel12.TabIndex = 1107;
            this.kryptonLabel12.Values.Text = "回单收集";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.rbno);
            this.panel2.Controls.Add(this.rbyes);
            this.panel2.Location = new System.Drawing.Point(109, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(151, 25);
            this.panel2.TabIndex = 586;
            // 
            // rbno
            // 
            this.rbno.Checked = true;
            this.rbno.Location = new System.Drawing.Point(2, 2);
            this.rbno.Name = "rbno";
            this.rbno.Size = new System.Drawing.Size(60, 20);
            this.rbno.TabIndex = 234;
            this.rbno.Values.Text = "未收集";
            this.rbno.CheckedChanged += new System.EventHandler(this.rbno_CheckedChanged);
            // 
            // rbyes
            // 
            this.rbyes.Location = new System.Drawing.Point(89, 3);
            this.rbyes.Name = "rbyes";
            this.rbyes.Size = new System.Drawing.Size(60, 20);
            this.rbyes.TabIndex = 235;
            this.rbyes.Values.Text = "已收集";
            this.rbyes.CheckedChanged += new System.EventHandler(this.rbyes_CheckedChanged);
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Cluster;
            this.btn_search.Location = new System.Drawing.Point(464, 13);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btn_search.Size = new System.Drawing.Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btn_search.TabIndex = 56;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(361, 15);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(97, 20);
            this.txtkey.TabIndex = 2;
            this.txtkey.Text = "输入运单号查询";
            this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_ys});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(123, 26);
            // 
            // cm_ys
            // 
            this.cm_ys.Name = "cm_ys";
            this.cm_ys.Size = new System.Drawing.Size(122, 22);
            this.cm_ys.Text = "收集确认";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = TELRANIA.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 27);
            this.panel1.TabIndex = 53;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_l,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6});
            this.menuStrip1.Location = new System.Drawing.Point(8, 3);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(286, 24);
            this.menuStrip1.TabIndex = 39;
            this.menuStrip1.Text = "menuStrip1";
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
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(58, 20);
            this.toolStripMenuItem6.Text = "打印(T)";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox2.Image = TELRANIA.Properties.Resources.toolbarborder2;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(979, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(5, 27);
            this.pictureBox2.TabIndex = 38;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = TELRANIA.Properties.Resources.toolbarborder;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(5, 27);
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chitty_code,
            this.chitty_time,
            this.corp_name,
            this.chitty_mobile,
            this.fromarea_name,
            this.corp_name2,
            this.chitty_mobile2,
            this.chitty_add2,
            this.fromnetwork_name,
            this.toarea_name,
            this.tonetwork_name,
            this.pro_name,
            this.pro_amount,
            this.pro_weight,
            this.pro_buck,
            this.chitty_money,
            this.billsort_name,
            this.chitty_repaymoney,
            this.chitty_pickmoney,
            this.chitty_receiptmoney,
            this.chitty_monthmoney,
            this.qhd_name,
            this.kp_name,
            this.state_name,
            this.chitty_receiptman,
            this.chitty_receipttime});
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(0, 79);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.RowHeadersWidth = 10;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(984, 263);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.SummaryColumns = null;
            this.dv_grid.SummaryHeaderBold = false;
            this.dv_grid.SummaryHeaderText = null;
            this.dv_grid.Summaryrightwidth = 0;
            this.dv_grid.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_grid.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_grid.SummaryRowVisible = true;
            this.dv_grid.TabIndex = 1130;
            this.dv_grid.VirtualMode = true;
            this.dv_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellClick);
            this.dv_grid.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dv_grid_CellValueNeeded);
            // 
            // chitty_code
            // 
            this.chitty_code.DataPropertyName = "chitty_code";
            this.chitty_code.HeaderText = "运单号";
            this.chitty_code.Name = "chitty_code";
            // 
            // chitty_time
            // 
            this.chitty_time.DataPropertyName = "chitty_time";
            this.chitty_time.HeaderText = "开单时间";
            this.chitty_time.Name = "chitty_time";
            // 
            // corp_name
            // 
            this.corp_name.DataPropertyName = "corp_name";
            this.corp_name.HeaderText = "寄件人";
            this.corp_name.Name = "corp_name";
            // 
            // chitty_mobile
            // 
            this.chitty_mobile.DataPropertyName = "chitty_mobile";
            this.chitty_mobile.HeaderText = "寄件人手机";
            this.chitty_mobile.Name = "chitty_mobile";
            // 
            // fromarea_name
            // 
            this.fromarea_name.DataPropertyName = "fromarea_name";
            this.fromarea_name.FillWeight = 200F;
            this.fromarea_name.HeaderText = "寄件人地址";
            this.fromarea_name.MinimumWidth = 150;
            this.fromarea_name.Name = "fromarea_name";
            this.fromarea_name.Width = 150;
            // 
            // corp_name2
            // 
            this.corp_name2.DataPropertyName = "corp_name2";
            this.corp_name2.HeaderText = "收件人";
            this.corp_name2.Name = "corp_name2";
            // 
            // chitty_mobile2
            // 
            this.chitty_mobile2.DataPropertyName = "chitty_mobile2";
            this.chitty_mobile2.HeaderText = "收件人手机";
            this.chitty_mobile2.Name = "chitty_mobile2";
            // 
            // chitty_add2
            // 
            this.chitty_add2.DataPropertyName = "chitty_add2";
            this.chitty_add2.HeaderText = "收件人地址";
            this.chitty_add2.Name = "chitty_add2";
            // 
            // fromnetwork_name
            // 
            this.fromnetwork_name.DataPropertyName = "fromnetwork_name";
            this.fromnetwork_name.HeaderText = "揽货网点";
            this.fromnetwork_name.Name = "fromnetwork_name";
            // 
            // toarea_name
            // 
            this.toarea_name.DataPropertyName = "toarea_name";
            this.toarea_name.HeaderText = "目的地";
            this.toarea_name.Name = "toarea_name";
            // 
            // tonetwork_name
            // 
            this.tonetwork_name.DataPropertyName = "tonetwork_name";
            this.tonetwork_name.HeaderText = "到站网点";
            this.tonetwork_name.Name = "tonetwork_name";
            // 
            // pro_name
            // 
            this.pro_name.DataPropertyName = "pro_name";
            this.pro_name.HeaderText = "货物名称";
            this.pro_name.Name = "pro_name";
            // 
            // pro_amount
            // 
            this.pro_amount.DataPropertyName = "pro_amount";
            this.pro_amount.HeaderText = "件数";
            this.pro_amount.Name = "pro_amount";
            // 
            // pro_weight
            // 
            this.pro_weight.DataPropertyName = "pro_weight";
            this.pro_weight.HeaderText = "重量";
            this.pro_weight.Name = "pro_weight";
            // 
            // pro_buck
            // 
            this.pro_buck.DataPropertyName = "pro_buck";
            this.pro_buck.HeaderText = "体积";
            this.pro_buck.Name = "pro_buck";
            // 
            // chitty_money
            // 
            this.chitty_money.DataPropertyName = "chitty_money";
            this.chitty_money.HeaderText = "合计费用";
            this.chitty_money.Name = "chitty_money";
            // 
            // billsort_name
            // 
            this.billsort_name.DataPropertyName = "billsort_name";
            this.billsort_name.HeaderText = "结算方式";
            this.billsort_name.Name = "billsort_name";
            // 
            // chitty_repaymoney
            // 
            this.chitty_repaymoney.DataPropertyName = "chitty_repaymoney";
            this.chitty_repaymoney.HeaderText = "现付";
            this.chitty_repaymoney.Name = "chitty_repaymoney";
            // 
            // chitty_pickmoney
            // 
            this.chitty_pickmoney.DataPropertyName = "chitty_pickmoney";
            this.chitty_pickmoney.HeaderText = "到付";
            this.chitty_pickmoney.Name = "chitty_pickmoney";
            // 
            // chitty_receiptmoney
            // 
            this.chitty_receiptmoney.DataPropertyName = "chitty_receiptmoney";
            this.chitty_receiptmoney.HeaderText = "回付";
            this.chitty_receiptmoney.Name = "chitty_receiptmoney";
            // 
            // chitty_monthmoney
            // 
            this.chitty_monthmoney.DataPropertyName = "chitty_monthmoney";
            this.chitty_monthmoney.HeaderText = "月结";
            this.chitty_monthmoney.Name = "chitty_monthmoney";
            // 
            // qhd_name
            // 
            this.qhd_name.DataPropertyName = "qhd_name";
            this.qhd_name.HeaderText = "签回单";
            this.qhd_name.Name = "qhd_name";
            // 
            // kp_name
            // 
            this.kp_name.DataPropertyName = "kp_name";
            this.kp_name.HeaderText = "开发票";
            this.kp_name.Name = "kp_name";
            // 
            // state_name
            // 
            this.state_name.DataPropertyName = "state_name";
            this.state_name.HeaderText = "回单状态";
            this.state_name.Name = "state_name";
            // 
            // chitty_receiptman
            // 
            this.chitty_receiptman.DataPropertyName = "chitty_receiptman";
            this.chitty_receiptman.HeaderText = "收集人";
            this.chitty_receiptman.Name = "chitty_receiptman";
            // 
            // chitty_receipttime
            // 
            this.chitty_receipttime.DataPropertyName = "chitty_receipttime";
            this.chitty_receipttime.HeaderText = "收集时间";
            this.chitty_receipttime.Name = "chitty_receipttime";
            // 
            // Receipt_listFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 342);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.panel1);
            this.Name = "Receipt_listFrm";
            this.Text = "回单收集";
            this.Load += new System.EventHandler(this.Receipt_listFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlnetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
