/*
 * Runs a delivery-management list screen. Delivery headers are shown in a virtual-mode master
 * grid, and the waybills of the selected delivery are shown in a detail grid. BindData turns the
 * network, date-range, sign-state and keyword controls into one SQL condition. It pages rows
 * through memoryCache, which dv_grid_CellValueNeeded reads, and it fills a summary row from an
 * aggregate query over the same condition. Clicking a row calls Binditem with its delivery code to
 * load the detail grid. Add and edit are passed to the host window through named controls two
 * parents up. Delete runs inside one OLE DB transaction, and column visibility comes from p_Column
 * flag strings.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.IO.Ports;

using System.Drawing;
using System.Windows.Forms;
using TELRANIA.API;
using System.Windows;

using System.Data.SqlClient;
using ComponentFactory.Krypton.Toolkit;
using System.Web;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.HSSF.Util;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using System.Management;
using System.Drawing.Printing;


namespace TELRANIA
{
    public partial class Deliver_listFrm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Row cache over the paging retriever; rebuilt by every BindData and read cell by cell in
        /// dv_grid_CellValueNeeded.
        /// </summary>
        private Cache memoryCache;
        /// <summary>
        /// Screen position of the cursor, captured when the grid's context menu opens.
        /// </summary>
        private Point startPosition;
        /// <summary>
        /// Holds the last detail query built by Binditem.
        /// </summary>
        private string sql = "";
        string strsql = "";
        private string strsql1 = "";
        string strsql2 = "";
        string strsql3 = "";
        /// <summary>
        /// Filter fragments rebuilt by each BindData call: sql2 is the network filter, sql3 the
        /// sign-state filter and sql4 the keyword filter. Each one is either empty or starts with "
        /// and ".
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string beginnetwork = "0";
        public string fromnetwork = "0";
        public string state = "0";

        /// <summary>
        /// Trimmed search text from the last BindData call.
        /// </summary>
        public string key = "";

        /// <summary>
        /// Waybill code of the item being processed in the delete loop.
        /// </summary>
        string item_chitty = "";

        /// <summary>
        /// Connection opened for each delete so that all its statements share one transaction.
        /// </summary>
        protected OleDbConnection objConn;
        /// <summary>
        /// Helper that runs the read queries through getDT and getDS2.
        /// </summary>
        private DataBaseConn con = new DataBaseConn();


        /// <summary>
        /// Builds the designer controls and then turns off column auto-generation.
        /// </summary>
        public Deliver_listFrm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // Without this the grids would add a column for every field returned by "a.*" and
            // "b.*". With it they show only the designer columns, matched by DataPropertyName.
            dv_grid.AutoGenerateColumns = false;
            dv_grid2.AutoGenerateColumns = false;
        }

        /// <summary>
        /// String field that no shown member reads or writes.
        /// </summary>
        private string yess;

        /// <summary>
        /// Sets the default date range, applies permissions, fills the two combo boxes, applies the
        /// detail column layout and finally loads the master grid.
        /// </summary>
        private void Deliver_listFrm_Load(object sender, EventArgs e)//加载
        {
            // The range starts on the first day of the current month, for example 2024-03-01 when
            // today is 15 March.
            txtbegintime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-01"));//会计月开始时间
            // Moving one month ahead and then back by today's day number lands on the last day of
            // this month. For example, 15 March becomes 15 April, and going back 15 days gives 31
            // March.
            txtendtime.Value = Convert.ToDateTime(System.DateTime.Now.AddMonths(1).AddDays(-System.DateTime.Now.Day).ToString("yyyy-MM-dd HH:mm"));//会计月结束时间
            checkrole();
            Bindtime();
            Bandnetwork();
            getColumnsText2();
            BindData();
        }

        #region 操作权限
        /// <summary>
        /// Reads the Login permission flags and limits the toolbar. Any value other than "1" counts
        /// as denied.
        /// </summary>
        private void checkrole()
        {
            if (Login.s_deliveradd != "1")
            {
                tm_add.Enabled = false;
            }
            if (Login.s_deliverupdate != "1")
            {
                // Without the edit right the item stays enabled but is relabelled as view, so the
                // same handler still opens the record.
                tm_update.Text = "查看(E)";
            }
            if (Login.s_deliverdel != "1")
            {
                tm_del.Enabled = false;
            }
            if (Login.s_deliverexportprint != "1")
            {
                tm_export.Enabled = false;
                tm_print.Enabled = false;
            }
            if (Login.s_zdset != "1")
            {
                tm_l.Enabled = false;
            }
        }
        #endregion

        #region 绑定始发网点
        /// <summary>
        /// Fills the network filter. With Mainallnetwork equal to "2" the list holds every network
        /// plus a leading synthetic "all" entry with id 0. Otherwise it holds only the user's own
        /// network.
        /// </summary>
        void Bandnetwork()
        {
            string s = "";
            if (Login.Mainallnetwork == "2")
            {
                // The union adds the id-0 row that BindData reads as "no network filter".
                s = "select 0 as network_id,'所有派送网点' as network_name union all select network_id,network_name from p_network";
            }
            else
            {
                s = "select * from p_network where network_id='" + Convert.ToString(Login.Mainnetwork).Replace("'", "''") + "'";
            }
            DataSet ds = con.getDS2(s.ToString(), "network");
            DataRow newds = ds.Tables["network"].NewRow();
            newds["network_id"] = "0";
            newds["network_name"] = "所有派送网点";
            ddlnetwork.DisplayMember = "network_name";
            ddlnetwork.ValueMember = "network_id";
            ddlnetwork.DataSource = ds.Tables["network"];

            // Preselects the user's own network. When the list has no matching id the selection is
            // left to the combo box.
            ddlnetwork.SelectedValue = Login.Mainnetwork;
        }
        #endregion

        #region 绑定时间
        /// <summary>
        /// Fills the period filter with nine presets. Each value is the case key that
        /// ddltime_SelectedIndexChanged switches on to set the two date pickers.
        /// </summary>
        void Bindtime()
        {
            List<ListItem> lists = new List<ListItem>();
            lists = new List<ListItem>();
            lists.Add(new ListItem("1", "显示当天"));
            lists.Add(new ListItem("2", "显示昨日"));
            lists.Add(new ListItem("3", "显示本周"));
            lists.Add(new ListItem("4", "显示上周"));
            lists.Add(new ListItem("5", "显示本月"));
            lists.Add(new ListItem("6", "显示上月"));
            lists.Add(new ListItem("7", "显示本年"));
            lists.Add(new ListItem("8", "显示去年"));
            lists.Add(new ListItem("9", "显示所有"));
            ddltime.DisplayMember = "Text";
            ddltime.ValueMember = "Value";
            ddltime.DataSource = lists;
        }
        #endregion

        #region 绑定派送列表数据
        /// <summary>
        /// Rebuilds the master grid. It combines the filters into Condition, creates a paging
        /// retriever and cache for the current rows, sets RowCount so the grid can ask for cells on
        /// demand, and then queries the totals for the summary row.
        /// </summary>
        private void BindData()//绑定运单列表
        {
            key = txtkey.Text.Trim();

            DataTable dt = new DataTable();

            // A null selection is treated like "0", meaning all networks, so no network filter is
            // added.
            string a = (ddlnetwork.SelectedValue == null) ? "0" : ddlnetwork.SelectedValue.ToString();
            if (a != "0")
            {
                sql2 = " and a.d_network='" + a.Replace("'", "''") + "'";
            }
            else
            {
                sql2 = "";
            }
            // The sign-state filter counts a delivery's items whose waybill has chitty_signstate
            // 1. "All delivered" keeps deliveries where that count is 0, and "in delivery" keeps
            // those where it is above 0. The same count appears as the nsum column.
            if (rbdd.Checked)
            {
                sql3 = " and (select count(item_id) from p_deliveritem left join p_chitty c on c.chitty_code=p_deliveritem.item_chitty where item_code=a.d_code and chitty_signstate=1)=0";
            }
            else
            {
                sql3 = " and (select count(item_id) from p_deliveritem  left join p_chitty c on c.chitty_code=p_deliveritem.item_chitty where item_code=a.d_code and chitty_signstate=1)>0";
            }
            // The placeholder text is treated as an empty search so that it never becomes a
            // filter.
            if (key != "" && key != "输入单号/车辆号/驾驶员/手机号查询")
            {
                string skey = key.Replace("'", "''");
                // The keyword is matched as a substring against the delivery code, plate, driver
                // name (looked up through d_driver) and mobile. Single quotes are doubled so the
                // literal stays closed.
                sql4 = " and (a.d_code like '%" + skey + "%' or a.d_carcode like '%" + skey + "%'  or (select driver_name from p_driver where driver_id=a.d_driver)  like '%" + skey + "%' or a.d_mobile like '%" + skey + "%')";
            }
            else
            {
                sql4 = "";
            }
            // Old totals are cleared first, so if the sum query returns no row the summary stays
            // empty instead of showing the previous search.
            dv_grid.SummaryColumns = new string[] { };
            dv_grid.Rows.Clear();
            string Tables = "p_deliver a";
            // zsum counts all items of the delivery and nsum counts those whose waybill has
            // chitty_signstate 1. Both are correlated subqueries keyed on a.d_code.
            string Fields = "a.*,(select network_name from p_network where network_id=a.d_network) as network_name,(select driver_name from p_driver where driver_id=a.d_driver)as driver_name,(select count(item_id) from p_deliveritem left join p_chitty c on c.chitty_code=item_chitty where item_code=a.d_code)as zsum,(select count(item_id) from p_deliveritem left join p_chitty c on c.chitty_code=item_chitty where item_code=a.d_code and chitty_signstate=1) as nsum";
            string PrimaryKey = "a.d_id";
            // The begin date is cut to 00:00. The end date is written with the literal text
            // "24:00", so a range of 2024-03-01 to 2024-03-31 becomes "2024-03-01 00:00" to
            // "2024-03-31 24:00". Any time of day held in the pickers is ignored.
            string Condition = sql2 + sql3 + sql4 + " and a.d_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd 00:00") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd 24:00") + "'";

            // Newest deliveries come first because the sort is on d_id in descending order.
            string Sort = "a.d_id desc";

            //执行分页数据提取类
            DataRetriever dr = new DataRetriever(
              Tables,        //表名
              Fields,                    //所有字段
              PrimaryKey,                //主键，要求是数字，自动增长
              Condition,                    //您的检索条件，不带“Where”，可以为空
              Sort                    //排序方式,不能为空，如果不确定是什么，写 主键 相同就可以了。
              );

            // A fresh cache is needed on every search because the old one still holds rows from
            // the previous Condition.
            memoryCache = new Cache(dr, 500);
            // In virtual mode the grid has no rows of its own, so this count decides how many rows
            // dv_grid_CellValueNeeded will be asked to fill.
            dv_grid.RowCount = dr.RowCount; //必须设置一下控件的RowCount属性
            // Column visibility is applied again after each rebind.
            getColumnsText();

            // The totals run over the same Condition as the grid, prefixed with "1=1" so that
            // Condition's leading " and " stays valid. As a result the summary covers every
            // matching delivery, not just the cached rows.
            string sqlsum = "SELECT count(a.d_id) as sumid,sum(a.d_money) as summoney,SUM(a.d_xfmoney) as sumxfmoney,sum(a.d_hfmoney) as sumhfmoney,sum(a.d_monthmoney) as summonthmoney,sum(a.d_zxmoney) as sumzxmoney,SUM(a.d_zxxfmoney) as sumzxxfmoney,sum(a.d_zxhfmoney) as sumzxhfmoney,sum(a.d_zxmonthmoney) as sumzxmonthmoney,sum(a.d_othermoney) as sumothermoney,SUM(a.d_otherxfmoney) as sumotherxfmoney,sum(a.d_otherhfmoney) as sumotherhfmoney,sum(a.d_othermonthmoney) as sumothermonthmoney from p_deliver a where 1=1 " + Condition + "";
            DataTable dtsum = con.getDT(sqlsum);
            if (dtsum.Rows.Count > 0)
            {
                // Null sums from an empty result turn into empty strings through ToString, so
                // those summary cells show blank.
                string tsum = "票数：" + dtsum.Rows[0]["sumid"].ToString();
                string fsum = dtsum.Rows[0]["summoney"].ToString();
                string sumxfmoney = dtsum.Rows[0]["sumxfmoney"].ToString();
                string sumhfmoney = dtsum.Rows[0]["sumhfmoney"].ToString();
                string summonthmoney = dtsum.Rows[0]["summonthmoney"].ToString();
                string sumzxmoney = dtsum.Rows[0]["sumzxmoney"].ToString();
                string sumzxxfmoney = dtsum.Rows[0]["sumzxxfmoney"].ToString();
                string sumzxhfmoney = dtsum.Rows[0]["sumzxhfmoney"].ToString();
                string sumzxmonthmoney = dtsum.Rows[0]["sumzxmonthmoney"].ToString();
                string sumothermoney = dtsum.Rows[0]["sumothermoney"].ToString();
                string sumotherxfmoney = dtsum.Rows[0]["sumotherxfmoney"].ToString();
                string sumotherhfmoney = dtsum.Rows[0]["sumotherhfmoney"].ToString();
                string sumothermonthmoney = dtsum.Rows[0]["sumothermonthmoney"].ToString();

                // Each entry is "column|text", for example "d_money|1250.00", telling the summary
                // row which text to draw under which column.
                dv_grid.SummaryColumns = new string[] { 
                    "d_code" + "|" +tsum, 
                    "d_money" + "|" +fsum,
                    "d_xfmoney" + "|" +sumxfmoney,
                    "d_hfmoney" + "|" +sumhfmoney,
                    "d_monthmoney" + "|" +summonthmoney,
                    "d_zxmoney" + "|" +sumzxmoney,
                    "d_zxxfmoney" + "|" +sumzxxfmoney,
                    "d_zxhfmoney" + "|" +sumzxhfmoney,
                    "d_zxmonthmoney" + "|" +sumzxmonthmoney,
                    "d_othermoney" + "|" +sumothermoney,
                    "d_otherxfmoney" + "|" +sumotherxfmoney,
                    "d_otherhfmoney" + "|" +sumotherhfmoney,
                    "d_othermonthmoney" + "|" +sumothermonthmoney
                    };



            }
        }
        #endregion
        #region 修改
        //修改
        private void lb_update_LinkClicked(object sender, EventArgs e)
        {
            // Nothing happens when no row is current.
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            // The delivery code, not the hidden d_id, identifies the record given to the editor.
            string CurrentID1 = Convert.ToString(dv_grid.CurrentRow.Cells["d_code"].Value);
            // This form sits two levels below a host that opens editors. The host reads
            // txtformname and txtformid, and clicking its button1 makes it act on them.
            Control parent = this.Parent.Parent;
            parent.Controls["txtformname"].Text = "deliver";
            parent.Controls["txtformid"].Text = CurrentID1;
            Button btn = parent.Controls["button1"] as Button;
            btn.PerformClick();
        }
        #endregion
        #region 刷新
        /// <summary>
        /// Rebinds the master grid and then reselects the row whose d_code matches the one that was
        /// current before.
        /// </summary>
        private void ff_refreshDataupdate(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            // The code is read before BindData because rebinding replaces the cache and moves the
            // current row.
            string CurrentID2 = dv_grid.CurrentRow.Cells["d_code"].Value.ToString(); ;

            BindData();

            // Reading each row's d_code here asks the virtual grid for the value through
            // dv_grid_CellValueNeeded. All rows other than the match are deselected so that only
            // one stays highlighted.
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                if (dv_grid.Rows[i].Cells["d_code"].Value.ToString() == CurrentID2)
                {
                    dv_grid.CurrentCell = dv_grid.Rows[i].Cells["d_code"];
                    dv_grid.Rows[i].Selected = true;
                }
                else
                {
                    dv_grid.Rows[i].Selected = false;
                }
            }
        }
        /// <summary>
        /// Reloads the master grid without trying to keep the selection.
        /// </summary>
        private void ff_refreshData(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion

        /// <summary>
        /// Records where the context menu was opened.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.startPosition = Cursor.Position;
        }
        #region 右击选中
        /// <summary>
        /// A right click on a data cell first selects that row and makes it current, so
        /// context-menu actions work on the row under the cursor. Header clicks have index -1 and
        /// are ignored.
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
        #endregion
        #region 搜索
        /// <summary>
        /// Reloads the master grid and empties the detail grid, because the old selection may no
        /// longer be in the results.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)//搜索
        {
            BindData();
            Binditem("");
        }
        #endregion
        #region 添加
        //添加
        private void lb_add_LinkClicked(object sender, EventArgs e)
        {
            // Sends an empty id through the host controls, which the host takes as a new delivery.
            Control parent = this.Parent.Parent;
            parent.Controls["txtformname"].Text = "deliver";
            parent.Controls["txtformid"].Text = "";
            Button btn = parent.Controls["button1"] as Button;
            btn.PerformClick();
        }
        /// <summary>
        /// Reloads the master grid.
        /// </summary>
        private void ff_refreshData2(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion
        #region 删除
        //删除
        private void lb_del_LinkClicked(object sender, EventArgs e)
        {
            // Deletes the current delivery. Deletion is refused if any of its waybills has
            // chitty_signstate 2. Otherwise, after confirmation, it resets each waybill's delivery
            // state and removes the finance, item and header rows in one transaction.
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            strsql1 = "";
            strsql = "";
            // Quotes are doubled once here, so every statement below can embed CurrentID directly.
            string CurrentID = Convert.ToString(dv_grid.CurrentRow.Cells["d_code"].Value).Replace("'", "''");
            if (CurrentID != "")
            {
                // Looks for items whose waybill is already signed, meaning chitty_signstate 2.
                string druf = " select item_id from p_deliveritem  left join p_chitty c on c.chitty_code=p_deliveritem.item_chitty where item_code='" + CurrentID + "' and chitty_signstate=2";
                if (con.getDT(druf).Rows.Count > 0)
                {
                    // The check query runs a second time only to get the count shown in the
                    // message.
                    MessageBox.Show("有" + con.getDT(druf).Rows.Count.ToString() + "票已签收，不能删除！");
                    return;
                }
                else
                {
                    if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
                    {
                        //事务开始
                        objConn = new OleDbConnection(con.GetConnectionString());
                        // The command is bound to objConn, and every statement in the loop below
                        // runs on this one connection.
                        OleDbCommand cmd = new OleDbCommand();
                        cmd.Connection = objConn;
                        if (objConn.State != ConnectionState.Open)
                        {
                            this.objConn.Open();
                        }
                        // The transaction must exist before the first ExecuteNonQuery, so that the
                        // updates and deletes commit or roll back together.
                        cmd.Transaction = objConn.BeginTransaction();
                        try
                        {
                        //事务开始

                        string sql5 = "select item_chitty from p_deliveritem where item_code='" + CurrentID + "'";
                        // These reads go through con.getDT and not through the transaction, which
                        // is why they must run before any statement below changes p_deliveritem.
                        // These locals hide the fields of the same names.
                        DataTable dtate = con.getDT(sql5);

                        string sql4 = "select count(item_id) from p_deliveritem where item_code='" + CurrentID + "'";
                        DataTable dtate2 = con.getDT(sql4);
                        // The loop bound comes from the count query, and the waybill codes come
                        // from dtate by the same index. One reset statement is added per item,
                        // each ending with '|'.
                        for (int j = 0; j < Int32.Parse(dtate2.Rows[0][0].ToString()); j++)
                        {
                            item_chitty = dtate.Rows[j][0].ToString();
                            // Sets chitty_deliverstate back to '1' for each waybill that was on
                            // this delivery.
                            strsql1 = strsql1 + "update p_chitty set chitty_deliverstate='1' where  chitty_code='" + item_chitty.Replace("'", "''") + "'|";
                        }
                        // Statements are joined with '|' and split again below. Waybill updates
                        // run first, followed by finance rows keyed by the delivery code, then
                        // items, then the header. The item list has already been read at this
                        // point.
                        string sql1 = "delete from p_finance where   finance_code='" + CurrentID + "'|";
                        string sql2 = "delete from p_deliveritem where item_code='" + CurrentID + "'|";
                        string sql3 = "delete from p_deliver where d_code='" + CurrentID + "'";
                        strsql = strsql1 + sql1 + sql2 + sql3;
                        // The last statement has no trailing '|', so the split produces no empty
                        // command.
                        string[] sqls = strsql.Split('|');
                        foreach (string str in sqls)
                        {
                            cmd.CommandText = str;
                            cmd.ExecuteNonQuery();
                        }

                        //事务提交
                        cmd.Transaction.Commit();
                        }
                        catch
                        {
                            // On any failure every statement is undone, and the exception is
                            // rethrown after the finally block closes the connection.
                            cmd.Transaction.Rollback();
                            throw;
                        }
                        finally
                        {
                            objConn.Close();
                        }
                        //事务提交
                        MessageBox.Show("操作成功!");
                        // After a successful delete the master grid is reloaded, the detail grid
                        // is emptied, and the current row (if any) loads its items again.
                        BindData();
                        Binditem("");
                        dv_grid_CellClick(null, null);
                    }
                }
            }
        }
        #endregion
        #region 导出
        /// <summary>
        /// Exports the master grid under the title "到货派送表".
        /// </summary>
        private void lb_export_LinkClicked(object sender, EventArgs e)
        {
            ExportExcel.GridExcel("到货派送表", dv_grid);
        }
        #endregion
        #region 打印
        /// <summary>
        /// Opens a print preview of the master grid with page numbers in the footer, such as "3 /
        /// 7", and columns scaled to fit the page width.
        /// </summary>
        private void lb_print_LinkClicked(object sender, EventArgs e)
        {
            // Stops with a message when the machine has no printers installed.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
                return;
            }
            DGVPrinter gg = new DGVPrinter();
            gg.Title = "到货派送表";
            gg.SubTitle = "";
            gg.SubTitleFormatFlags =
                     StringFormatFlags.LineLimit
                   | StringFormatFlags.NoClip;
            gg.PageNumbers = true;
            gg.ShowTotalPageNumber = true;
            gg.PageNumberInHeader = false;
            gg.PorportionalColumns = true;
            gg.HeaderCellAlignment = StringAlignment.Near;//页眉 内容位置
            gg.Footer = "";
            gg.FooterSpacing = 15;
            gg.PageSeparator = " / ";
            gg.PageText = "";
            gg.PrintPreviewDataGridView(dv_grid);
        }
        #endregion

        /// <summary>
        /// Clears the placeholder text the first time the box gets focus. Text the user has typed
        /// is kept.
        /// </summary>
        private void txtkey_Enter(object sender, EventArgs e)//文本框获得焦点
        {
            if (txtkey.Text == "输入单号/车辆号/驾驶员/手机号查询")
            {
                txtkey.Clear();
            }
        }


        #region 双击进入修改
        /// <summary>
        /// Double-clicking a row opens it the same way the edit item does.
        /// </summary>
        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            lb_update_LinkClicked(null, null);
        }
        #endregion

        /// <summary>
        /// Loads the detail grid for whichever row is now current. The delete handler also calls it
        /// with null arguments, since it reads only the grid state.
        /// </summary>
        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            string a = Convert.ToString(dv_grid.CurrentRow.Cells["d_code"].Value);
            Binditem(a);
        }

        #region 绑定明细列表
        /// <summary>
        /// Loads the waybills of one delivery into the detail grid. The empty string passed by
        /// other handlers is used to clear the grid.
        /// </summary>
        private void Binditem(string code)
        {
            DataTable dt = new DataTable();
            // Coded fields become display text inside SQL. For example, chitty_jj 2 becomes "派送上门"
            // and any other value "客户自提", while billsort 1 to 4 becomes 现付, 提付, 回单付 and 月结. The
            // GROUP BY lists every waybill and item column selected, so the join to p_chittyitem
            // gives one row per item. Amount, weight and volume are summed per waybill and shown
            // as blank text when the total is not above 0.
            this.sql = string.Format(@"select a.*,b.*,(Case b.chitty_jj When 2 Then '派送上门'  Else '客户自提' End )AS jj_name,(Case b.chitty_dhzz When 2 Then '是'  Else '否' End )AS dhzz_name,(Case b.chitty_zzps When 2 Then '是'  Else '否' End )AS zzps_name,(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=b.chitty_fromnetwork)as fromnetwork_name,(select provincename from p_province where provinceid=b.chitty_province)+(select cityname from p_city where cityid=b.chitty_city)+(select areaname from p_area where areaid=b.chitty_area) as toarea_name,(select provincename from p_province where provinceid=b.chitty_province2)+(select cityname from p_city where cityid=b.chitty_city2)+(select areaname from p_area where areaid=b.chitty_area2)+b.chitty_add as fromarea_name,(select network_name from p_network where network_id=b.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=b.chitty_man)as man_name,(select corp_name from p_corp where corp_id=b.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=b.chitty_corp2)as corp_name2,(select top 1 item_name = dbo.f_str(b.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_buck 
   from p_deliveritem a left join p_chitty b on b.chitty_code=a.item_chitty left join p_chittyitem c on b.chitty_code=c.item_chitty where 1=1 and a.item_code='" + code.Replace("'", "''") + @"'
  group by b.chitty_id,b.chitty_code,b.chitty_time,b.chitty_fromnetwork,b.chitty_province,b.chitty_city,b.chitty_area,b.chitty_tonetwork,b.chitty_corp,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_dhzz,b.chitty_zzps,b.chitty_zzwb,b.chitty_kp,b.chitty_qhd,b.chitty_tranmoney,b.chitty_qhmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_zxmoney,b.chitty_bzmoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_man,b.chitty_opername,b.chitty_state,b.chitty_currentnetwork,b.chitty_currentstate,b.chitty_bgfmoney,chitty_beginnetwork,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_signstate,b.chitty_signtime,b.chitty_jj,b.chitty_signman,b.chitty_signds,b.chitty_signcard,b.chitty_signbillsort,b.chitty_signbank,b.chitty_signremark,b.chitty_signoper,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptman,b.chitty_path,b.chitty_receiptreturnsort,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptreturntime,b.chitty_receiptreturnman,b.chitty_receiptreturnmoney,b.chitty_deliverstate,b.chitty_receiptreturnnetwork,b.chitty_receiptysman,b.chitty_receiptystime,b.chitty_receiptfcman,b.chitty_receiptfctime,b.chitty_province2,b.chitty_city2,b.chitty_area2,a.item_id,a.item_chitty,a.item_code order by a.item_id asc");
            dt = con.getDT(this.sql);
            dv_grid2.DataSource = dt;
        }
        #endregion
        /// <summary>
        /// Reloads the master grid when this radio option changes.
        /// </summary>
        private void rbno_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Reloads the master grid when this radio option changes.
        /// </summary>
        private void rbyes_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        #region 滚动条到底部添加新行，上移删除
        /// <summary>
        /// While some rows are hidden and the last row's first cell is not empty, a blank row is
        /// appended through bindingSource1.
        /// </summary>
        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            if (dv_grid.DisplayedRowCount(false) != dv_grid.RowCount && dv_grid.Rows.Count != 0)
            {
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
                {
                    bindingSource1.AddNew();
                }
            }
        }

        /// <summary>
        /// Once every row fits on screen, a trailing row whose first cell is empty is removed
        /// through bindingSource1.
        /// </summary>
        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count != 0)
                {
                    if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                    {
                        bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// Sets the date pickers from the chosen preset and reloads both grids. A null selection is
        /// treated as "1", meaning today.
        /// </summary>
        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            string times = (ddltime.SelectedValue == null) ? "1" : ddltime.SelectedValue.ToString();
            DateTime d = System.DateTime.Now;
            switch (times)
            {
                case "1":
                    // Only the date part reaches the query, so begin and end on the same day cover
                    // that whole day.
                    txtbegintime.Value = System.Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    txtendtime.Value = System.Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    break;
                case "2":
                    txtbegintime.Value = System.Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    txtendtime.Value = System.Convert.ToDateTime(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm"));
                    break;
                case "3"://本周
                    // DayOfWeek formatted with "d" gives its number, with Sunday as 0. Adding 6
                    // and taking the remainder mod 7 gives the days since Monday. For example,
                    // Wednesday (3) gives (3+6)%7 = 2, so the range starts two days back. Sunday
                    // gives 6.
                    txtbegintime.Value = d.AddDays(-((Convert.ToInt32(d.DayOfWeek.ToString("d")) + 6) % 7));//本周周一
                    txtendtime.Value = txtbegintime.Value.AddDays(6);//本周周日
                    break;
                case "4":
                    // Monday to Sunday of the week before this one, as this week runs Monday to Sunday.
                    txtbegintime.Value = d.AddDays(-((Convert.ToInt32(d.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    // Going back by the day number minus one lands on day 1. For example, the 15th
                    // goes back 14 days.
                    txtbegintime.Value = d.AddDays(1 - d.Day);//当月第一天
                    // One month after day 1, minus one day, is the last day of the month, such as
                    // 31 March or 29 February in a leap year.
                    txtendtime.Value = txtbegintime.Value.AddMonths(1).AddDays(-1);//当月最后一天
                    break;
                case "6":
                    // The first of this month, parsed again and moved back a month, is the first
                    // of last month. The first of this month minus one day is the end of last
                    // month.
                    txtbegintime.Value = DateTime.Parse(d.ToString("yyyy-MM-01")).AddMonths(-1);//上月第一天
                    txtendtime.Value = DateTime.Parse(d.ToString("yyyy-MM-01")).AddDays(-1);//上月最后一天
                    break;
                case "7":
                    txtbegintime.Value = new DateTime(d.Year, 1, 1);//本年第一天
                    txtendtime.Value = new DateTime(d.Year, 12, 31);//本年最后一天
                    break;
                case "8":
                    // The first of January this year, moved back one year and back one day, gives
                    // last year's first and last days.
                    txtbegintime.Value = DateTime.Parse(d.ToString("yyyy-01-01")).AddYears(-1);//去年第一天
                    txtendtime.Value = DateTime.Parse(d.ToString("yyyy-01-01")).AddDays(-1);//去年最后一天
                    break;
                case "9":
                    // The format string holds no date specifiers, so the result is always
                    // 1900-01-01 and gives an open lower bound up to now.
                    txtbegintime.Value = DateTime.Parse(d.ToString("1900-01-01"));
                    txtendtime.Value = System.Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    break;

                default:
                    break;
            }
            // Because the grids reload here, choosing a preset takes effect at once without
            // pressing search.
            BindData();
            Binditem("");
        }

        #region 明细字段设置
        /// <summary>
        /// Opens the detail-column settings dialog. On OK the detail grid is reloaded for the
        /// current master row, or for an empty code when no row is current.
        /// </summary>
        private void cm_coset_Click(object sender, EventArgs e)
        {
            CosetFrm f = new CosetFrm("deliveritem");
            DialogResult d = f.ShowDialog();
            if (d == DialogResult.OK)
            {
                string a;
                if (dv_grid.CurrentCell == null)
                {
                    a = ""; ;
                }
                else
                {
                    a = Convert.ToString(dv_grid.CurrentRow.Cells["d_code"].Value);
                }
                Binditem(a);
            }
        }
        #endregion

        /// <summary>
        /// KeyPreview is on, so these Ctrl shortcuts reach the form before any focused control.
        /// Each one is checked against the same Login flag as its menu item. Ctrl+E needs the edit
        /// right even though the relabelled view item stays clickable without it.
        /// </summary>
        private void Deliver_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.N)
            {
                if (Login.s_deliveradd == "1")
                {
                    lb_add_LinkClicked(null, null);
                    return;
                }
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                if (Login.s_deliverupdate == "1")
                {
                    lb_update_LinkClicked(null, null);
                    return;
                }
            }
            if (e.Control && e.KeyCode == Keys.D)
            {
                if (Login.s_deliverdel == "1")
                {
                    lb_del_LinkClicked(null, null);
                    return;
                }
            }
            if (e.Control && e.KeyCode == Keys.I)
            {
                if (Login.s_deliverexportprint == "1")
                {
                    lb_export_LinkClicked(null, null);
                    return;
                }
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                if (Login.s_deliverexportprint == "1")
                {
                    lb_print_LinkClicked(null, null);
                    return;
                }
            }
        }

        /// <summary>
        /// Clicking the parent item opens its submenu.
        /// </summary>
        private void tm_l_Click(object sender, EventArgs e)
        {
            tm_l.ShowDropDown();
        }

        /// <summary>
        /// After the master-column settings are saved, BindData runs again and getColumnsText
        /// applies the new flags.
        /// </summary>
        private void tm_l1_Click(object sender, EventArgs e)
        {
            CosetFrm f = new CosetFrm("deliver");
            DialogResult d = f.ShowDialog();
            if (d == DialogResult.OK)
            {
                BindData();
            }
        }

        /// <summary>
        /// After the detail-column settings are saved, only the detail grid's visibility is applied
        /// again. Its data is left as it is.
        /// </summary>
        private void tm_l2_Click(object sender, EventArgs e)
        {
            CosetFrm f = new CosetFrm("deliveritem");
            DialogResult d = f.ShowDialog();
            if (d == DialogResult.OK)
            {
                getColumnsText2();
            }
        }


        #region 字段显示
        /// <summary>
        /// 显示字段
        /// </summary>

        public void getColumnsText()
        {
            // Each p_Column row for "deliver", in co_id order, adds one co_yes character to the
            // flag string.
            string Sql = "select * from p_Column where co_sort='deliver' order by co_id";//查询当前COLUMN
            DataTable dt = con.getDT(Sql);
            int i = dt.Rows.Count;
            // The string starts with "0", so character a matches grid column a and column 0 (the
            // hidden d_id) is always hidden. For example, stored flags "1","1","0" give "0110",
            // which shows columns 1 and 2 and hides columns 0 and 3.
            string co_yes = "0";
            for (int m = 0; m < i; m++)
            {
                co_yes = co_yes + dt.Rows[m]["co_yes"].ToString();//存储VISIBLE
            }
            int j = dv_grid.Columns.Count;
            // The loop stops one short of the column count, so the last column keeps its designer
            // visibility. The flag string needs at least as many characters as the loop reads, or
            // Substring throws.
            for (int a = 0; a < (j - 1); a++)
            {
                if ((co_yes.Substring(a, 1)) == "1")//获取对应位置值0或1
                {
                    this.dv_grid.Columns[a].Visible = true;
                }
                else
                {
                    this.dv_grid.Columns[a].Visible = false;
                }
            }
        }

        public void getColumnsText2()
        {
            // Works the same way as getColumnsText, but for the "deliveritem" rows and the detail
            // grid. The leading "0" hides chitty_id.
            string Sql = "select * from p_Column where co_sort='deliveritem' order by co_id";//查询当前COLUMN
            DataTable dt = con.getDT(Sql);
            int i = dt.Rows.Count;
            string co_yes = "0";
            for (int m = 0; m < i; m++)
            {
                co_yes = co_yes + dt.Rows[m]["co_yes"].ToString();//存储VISIBLE
            }
            // The last detail column is also outside the loop.
            int j = dv_grid2.Columns.Count;
            for (int a = 0; a < (j - 1); a++)
            {
                if ((co_yes.Substring(a, 1)) == "1")//获取对应位置值0或1
                {
                    this.dv_grid2.Columns[a].Visible = true;
                }
                else
                {
                    this.dv_grid2.Columns[a].Visible = false;
                }
            }
        }

        #endregion

        #region 重写数据
        /// <summary>
        /// The virtual grid calls this for every cell it shows. The column's DataPropertyName is
        /// used as the field name to look up in the cache row.
        /// </summary>
        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // A request for the row index equal to RowCount is ignored, since the cache has no row
            // at that index.
            if (e.RowIndex == dv_grid.RowCount)
            {
                return;
            }
            string sColumn = dv_grid.Columns[e.ColumnIndex].DataPropertyName;
            e.Value = memoryCache.RetrieveElement(e.RowIndex, sColumn);
        }
        #endregion

        /// <summary>
        /// Changing the network filter reloads the master grid and empties the detail grid.
        /// </summary>
        private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
            Binditem("");
        }

        /// <summary>
        /// Switching to "in delivery" reloads with the count &gt; 0 filter and clears the details.
        /// </summary>
        private void rbtz_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
            Binditem("");
        }

        /// <summary>
        /// Switching to "all delivered" reloads with the count = 0 filter and clears the details.
        /// </summary>
        private void rbdd_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
            Binditem("");
        }
    }
}
