/*
 * Shows the price standards held in p_bzprice in a virtual-mode grid, filtered by origin or
 * destination area name, and lets the user tick rows to edit, delete, export or print them.
 * BindData builds the query, wraps a DataRetriever in a Cache and sets only the grid's row count.
 * dv_grid_CellValueNeeded then fills each visible cell from that cache by the column's
 * DataPropertyName. BindData2 rebuilds dcheck, whose row i holds the tick of grid row i, so the
 * two are called in that order after every reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TELRANIA.API;

namespace TELRANIA
{
    public class bzprice_listfrm : System.Windows.Forms.Form
    {
        #region   初始化

          /// <summary>
          /// Tick column inserted at index 0 on load; its DataPropertyName "IsChecked" is what
          /// sends its cells to dcheck instead of the cache in dv_grid_CellValueNeeded.
          /// </summary>
          private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn columncb = new KryptonDataGridViewCheckBoxColumn();      

        private string strsql = "";
        private string strsql1 = "";
        private string sql1 = "";
        private string ssendstate = "";
        private string stally = "";
        private string sql = "";
        /// <summary>
        /// Area-name filter fragment built by BindData; empty when no search key is given.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";

        public string sql5 = "";
        public string ssort = "0";
        public string skey = "";
        /// <summary>
        /// Created anew by each BindData call from the current query; dv_grid_CellValueNeeded reads
        /// every data cell through it.
        /// </summary>
        private Cache memoryCache;

        private string itempro = "";
        private string itemamount = "";
        private string sendstate = "0";
        private string tally = "0";
        /// <summary>
        /// Tick state per grid row, with "Checked" as column 0; its row indexes match grid row
        /// indexes, so BindData2 rebuilds it after every reload.
        /// </summary>
        private DataTable dcheck = new DataTable();
 


        protected System.Data.OleDb.OleDbConnection objConn;
        TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();

             private string yess;
        private string stime;
        public System.Windows.Forms.Form MainForm;
        private string formname;
        private string fromnetwork;
        private string code;
        private string networks;
       
        public bzprice_listfrm()
        {
            InitializeComponent();

            // The grid runs in virtual mode, so its columns are only the designer ones plus the
            // tick column added on load.
            dv_grid.AutoGenerateColumns = false;
           



        }
        #endregion

        #region 窗体装载时

        private void bzprice_listfrm_Load(object sender, System.EventArgs e)
        {
            // Turned off so that control access from another thread does not throw.
            CheckForIllegalCrossThreadCalls = false;
            columncb.HeaderText = "选择";
            // Runs before the insert below, so at this point index 0 is still the designer's
            // bzprice_id column.
            dv_grid.Columns[0].MinimumWidth = 100;
            columncb.Name = "cb_check";
            columncb.TrueValue = true;
            columncb.FalseValue = false;
            columncb.DataPropertyName = "IsChecked";
            columncb.Width = 50;
            // Inserted at 0, so every designer column shifts one place right and this becomes the
            // column GetDgvToTable copies.
            dv_grid.Columns.Insert(0, columncb); 
            // BindData must run first, because BindData2 sizes dcheck from the row count BindData
            // sets.
            BindData();
            BindData2();

       
        }
        #endregion

        #region 绑定数据到DataGrid中 
        private void BindData()
        {
            this.dv_grid.SummaryColumns = new string[] { };  
            dv_grid.Rows.Clear();
            skey = txtkey.Text.Trim();        
            DataTable dr = new DataTable();
                              


            // The placeholder text counts as no key, so an untouched box lists every row.
            if (skey != "" && skey != "请输入地区名称查询")
            {
                // Doubling single quotes keeps the key inside the SQL literal; for example O'Neil
                // becomes O''Neil.
                string safekey = skey.Replace("'", "''");
                // Matches when the key occurs in either the origin or the destination full name.
                // Each name is built as province+city+area by going from p_area to its fatherID in
                // p_city and from that city to its fatherID in p_province.
                sql2 = " and ((select provincename from p_province where provinceid=(select fatherID from p_city where cityid=(select fatherID from p_area where areaid=a.bzprice_area1)))+(select cityname from p_city where cityid=(select fatherID from p_area where areaid=a.bzprice_area1))+(select areaname from p_area where areaid=a.bzprice_area1)  like '%" + safekey + "%' or (select provincename from p_province where provinceid=(select fatherID from p_city where cityid=(select fatherID from p_area where areaid=a.bzprice_area2)))+(select cityname from p_city where cityid=(select fatherID from p_area where areaid=a.bzprice_area2))+(select areaname from p_area where areaid=a.bzprice_area2) like '%" + safekey + "%')";
            }
            else
            {
                sql2 = "";

            }


              string table = "p_bzprice a";
        // Adds to all p_bzprice columns the two full area names and four display strings. For
        // example, bzprice_szmoney 10 with bzprice_sz 1.00 gives szmoney '10元/1KG以内', because
        // '.00' is stripped from the size.
        string record = "a.*,(select provincename from p_province where provinceid=(select fatherID from p_city where cityid=(select fatherID from p_area where areaid=a.bzprice_area1)))+(select cityname from p_city where cityid=(select fatherID from p_area where areaid=a.bzprice_area1))+(select areaname from p_area where areaid=a.bzprice_area1) as area1_name,(select provincename from p_province where provinceid=(select fatherID from p_city where cityid=(select fatherID from p_area where areaid=a.bzprice_area2)))+(select cityname from p_city where cityid=(select fatherID from p_area where areaid=a.bzprice_area2))+(select areaname from p_area where areaid=a.bzprice_area2) as area2_name,(a.bzprice_szmoney+'元/'+replace(a.bzprice_sz,'.00','')+'KG以内') as szmoney,(a.bzprice_sfmoney+'元/'+replace(a.bzprice_sf,'.00','')+'方以内') as sfmoney,a.bzprice_xzmoney+'元/KG' as xzmoneys,a.bzprice_xfmoney+'元/方' as xfmoneys";
        // The filter is passed together with bzprice_id as key column and newest-first ordering by
        // that id.
        DataRetriever rt = new DataRetriever(table, record, "a.bzprice_id", sql2, "a.bzprice_id desc");
        memoryCache = new Cache(rt,500);
        // Setting only the count makes the grid request values through CellValueNeeded as rows
        // come into view.
        this.dv_grid.RowCount = rt.RowCount;

         




        }

        #endregion

        #region 基本资料设置的检索方法

        private void BindData2()
        {

       

            dcheck.Clear();     //清空临时表中的数据。
            // In virtual mode, reading a cell's Value goes through CellValueNeeded. With dcheck
            // just cleared, that handler sets no value, so every copied value is an empty string;
            // only the row count carries over.
            dcheck = GetDgvToTable(dv_grid);//得到你DataGridView要显示的Table数据存到临时表中。



            // The new column starts as DBNull in every row, which CellValueNeeded treats as empty,
            // leaving each tick box unset.
            dcheck.Columns.Add("Checked", typeof(System.Boolean));

            // Column 0 is the index that CellClick and CellValueNeeded use for the tick.
            dcheck.Columns["Checked"].SetOrdinal(0);

           
        } 
        #endregion
        #region 检索按钮
        private void btn_search_Click(object sender, System.EventArgs e)
        {
            // Re-querying with the current key also rebuilds dcheck, so earlier ticks are dropped.
            BindData();
            BindData2();
            txtkey.Focus(); 
        }
        #endregion

        #region 检索TextBox的Enter事件
        private void txtkey_Enter(object sender, System.EventArgs e)
        {
            if (txtkey.Text == "请输入地区名称查询")
            {
                txtkey.Clear();
            }
        }
        #endregion


        #region  DataGridView的Click事件

        private void dv_grid_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Only the tick column reacts, and RowIndex -1 is the header row.
            if (e.ColumnIndex == 0 && e.RowIndex != -1)
            {
                System.Windows.Forms.DataGridViewCheckBoxCell cbc;
                cbc = (System.Windows.Forms.DataGridViewCheckBoxCell)dv_grid.Rows[e.RowIndex].Cells["cb_check"];
                Boolean bl = Convert.ToBoolean(cbc.Value);
                // The tick is flipped in both the cell and the matching dcheck row, because the
                // virtual grid re-reads the cell from dcheck whenever it asks for the value again.
                if (bl == true)
                {
                    cbc.Value = false;
                    dcheck.Rows[e.RowIndex][0] = "false";
                }
                else
                {
                    cbc.Value = true;
                    dcheck.Rows[e.RowIndex][0] = "true";
                }
            }
        }

        #endregion

        #region   自动推算并返回表格数据源

        /// <summary>
        /// Copies only the first grid column, under its name, into a new string table with one row
        /// per grid row; n grid rows give n rows of one column.
        /// </summary>
        public static DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            for (int count = 0; count < (1); count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }

            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < 1; countsub++)
                {
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
        #endregion

        #region TxtKey键盘事件
        private void txtkey_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter in the key box runs the same search as the button, and Handled keeps the
            // carriage return from reaching the text box.
            if (e.KeyChar =='\r')
            {
                e.Handled = true;
                BindData();
                BindData2();
               
            }
        }
        #endregion

        #region DataGridView的单元格值需求事件
        private void dv_grid_CellValueNeeded(object sender, System.Windows.Forms.DataGridViewCellValueEventArgs e)
        {
            // An index equal to RowCount has no cache or dcheck row behind it.
            if (e.RowIndex == dv_grid.RowCount)
            {
                return; // the new row...
            }
            // The column's DataPropertyName is the field name looked up in the cache.
            string stype = dv_grid.Columns[e.ColumnIndex].DataPropertyName;
            if (stype != "IsChecked" && stype != "")
            {
                e.Value = memoryCache.RetrieveElement(e.RowIndex, stype);
            }
            else
            {
                // A blank or missing tick leaves the cell without a value.
                if (dcheck.Rows.Count > 0 && dcheck.Rows[e.RowIndex][0].ToString() != "")
                {
                    e.Value = dcheck.Rows[e.RowIndex][0].ToString();
                }
            }
        }
        #endregion

        #region 退出
        private void btn_exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion


        /// <summary>
        /// Gathers the ticked rows for the price set-up dialog. Area ids and names are joined with
        /// commas, while the six price fields keep only the last ticked row's values; with nothing
        /// ticked, every argument is empty.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

            string firstcity = "";
            string firstcityid = "";
            string endcity = "";
            string endcityid = "";
            string frist_w = "";
            string firstmoney_w = "";
            string continuemoney_w = "";
            string frist_x = "";
            string firstmoney_x = "";
            string continuemoney_x = "";

            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                // EditedFormattedValue includes a tick still being edited and is compared as the
                // text "True".
                string a = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                if (a == "True")
                {
                    firstcity = firstcity + dv_grid.Rows[i].Cells["bzprice_area1"].Value.ToString() + ",";
                    endcity = endcity + dv_grid.Rows[i].Cells["area1_name"].Value.ToString() + ",";
                    firstcityid = firstcityid + dv_grid.Rows[i].Cells["bzprice_area2"].Value.ToString() + ",";
                    endcityid = endcityid + dv_grid.Rows[i].Cells["area2_name"].Value.ToString() + ",";

                    frist_w = dv_grid.Rows[i].Cells["bzprice_sz"].Value.ToString();
                    firstmoney_w = dv_grid.Rows[i].Cells["bzprice_szmoney"].Value.ToString();
                    continuemoney_w = dv_grid.Rows[i].Cells["bzprice_xzmoney"].Value.ToString();
                    frist_x = dv_grid.Rows[i].Cells["bzprice_sf"].Value.ToString();
                    firstmoney_x = dv_grid.Rows[i].Cells["bzprice_sfmoney"].Value.ToString();
                    continuemoney_x = dv_grid.Rows[i].Cells["bzprice_xfmoney"].Value.ToString();
                }
            }
            // Drops the trailing comma; for example, ids 12 and 15 give "12,15," and then "12,15".
            if (firstcity != "")
            {
                firstcity = firstcity.Substring(0, firstcity.Length - 1);
            }
            if (endcity != "")
            {
                endcity = endcity.Substring(0, endcity.Length - 1);
            }
            if (firstcityid != "")
            {
                firstcityid = firstcityid.Substring(0, firstcityid.Length - 1);
            }
            if (endcityid != "")
            {
                endcityid = endcityid.Substring(0, endcityid.Length - 1);
            }
            // Argument order: firstcity and endcity carry the bzprice_area1 ids and names, while
            // firstcityid and endcityid carry the bzprice_area2 ids and names.
            bzpricefrm bz = new bzpricefrm(firstcity, endcity, firstcityid, endcityid,frist_w,firstmoney_w,continuemoney_w,frist_x,firstmoney_x,continuemoney_x);
            DialogResult dr = bz.ShowDialog();
            // Only an OK result reloads the grid, which also clears the ticks.
            if (dr == DialogResult.OK)
            {
                BindData();
                BindData2();
            
            }

        }

        private void tm_del_Click(object sender, EventArgs e)
        {

            // The worker thread at once hands myThreadMethod back to the UI thread through Invoke.
            Thread t2 = new Thread(new ThreadStart(myThreadMethod));
            t2.Start();


        }

        public void myThreadMethod()
        {
            // The grid, cache and dcheck are only touched on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(myThreadMethod));
                return;
            }
            // With an empty grid, no confirmation is shown.
            if (this.dv_grid.Rows.Count <= 0)
            {
                return;
            }
            string strsql = "";
            string id = "";
            if (MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                for (int i = 0; i < dv_grid.Rows.Count; i++)
                {
                    string a = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();
                    if (a == "True")
                    {
                        // Each ticked row is deleted by its hidden bzprice_id with one statement
                        // per row, its single quotes doubled.
                        id = dv_grid.Rows[i].Cells["bzprice_id"].Value.ToString();
                        strsql = "delete p_bzprice  where bzprice_id='" + id.Replace("'", "''") + "'";
                        con.getExec(strsql);
                    }

                }
                // The message appears even when no row was ticked; the reload that follows clears
                // all ticks.
                MessageBox.Show("操作成功!");
                BindData();
                BindData2();
            }
        
        
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Exports the grid under the given title.
            ExportExcel.GridExcel("运费标准表", dv_grid);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {

            // Print preview is only opened when at least one printer is installed.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            DGVPrinter printer = new DGVPrinter();

            printer.Title = "运费标准表";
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
           
            printer.PrintPreviewDataGridView(dv_grid);
        
        }

        #region 释放资源
        /// <summary>
        /// Disposes the designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        private ToolStripMenuItem tm_set;
        private ToolStripMenuItem toolStripMenuItem5,toolStripMenuItem6;
        private DataGridViewTextBoxColumn szmoney;
        private DataGridViewTextBoxColumn xzmoneys;
        private DataGridViewTextBoxColumn sfmoney;
        private DataGridViewTextBoxColumn xfmoneys;
        private DataGridViewTextBoxColumn bzprice_area1;
        private DataGridViewTextBoxColumn bzprice_area2;
        private DataGridViewTextBoxColumn bzprice_sz;
        private DataGridViewTextBoxColumn bzprice_szmoney;
        private DataGridViewTextBoxColumn bzprice_xzmoney;
        private DataGridViewTextBoxColumn bzprice_sf;
        private DataGridViewTextBoxColumn bzprice_sfmoney;
        private DataGridViewTextBoxColumn bzprice_xfmoney;
        private ToolStripMenuItem tm_del;
        private Panel panel1;
        private MenuStrip menuStrip1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private DataGridViewTextBoxColumn area1_name;
        private DataGridViewTextBoxColumn area2_name;
        private KryptonPanel kryptonPanel2;
        private KryptonButton btn_search;
        private KryptonTextBox txtkey;
        private KryptonLabel kryptonLabel12;
        private ProgressBar progressBar1;
        /// <summary>
        /// Runs in virtual mode with adding rows turned off, so cell values come only from
        /// dv_grid_CellValueNeeded. Its hidden columns hold the raw ids and prices that the set-up
        /// handler reads.
        /// </summary>
        public DataGridViewSummary dv_grid;
        private DataGridViewTextBoxColumn bzprice_id;
       

        private System.ComponentModel.IContainer components;
         
     

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tm_set = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_del = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.dv_grid = new TELRANIA.API.DataGridViewSummary();
            this.bzprice_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.area1_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.area2_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.szmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xzmoneys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xfmoneys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bzprice_area1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bzprice_area2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bzprice_sz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bzprice_szmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bzprice_xzmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bzprice_sf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bzprice_sfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bzprice_xfmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::TELRANIA.Properties.Resources.toolbarbg11;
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
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_set,
            this.tm_del,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6});
            this.menuStrip1.Location = new System.Drawing.Point(9, 3);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(243, 24);
            this.menuStrip1.TabIndex = 46;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tm_set
            // 
            this.tm_set.Name = "tm_set";
            this.tm_set.Size = new System.Drawing.Size(60, 20);
            this.tm_set.Text = "设置(N)";
            this.tm_set.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // tm_del
            // 
            this.tm_del.Name = "tm_del";
            this.tm_del.Size = new System.Drawing.Size(59, 20);
            this.tm_del.Text = "删除(D)";
            this.tm_del.Click += new System.EventHandler(this.tm_del_Click);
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
            this.pictureBox2.Image = global::TELRANIA.Properties.Resources.toolbarborder2;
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
            this.pictureBox1.Image = global::TELRANIA.Properties.Resources.toolbarborder;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(5, 27);
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.kryptonLabel12);
            this.kryptonPanel2.Controls.Add(this.progressBar1);
            this.kryptonPanel2.Controls.Add(this.btn_search);
            this.kryptonPanel2.Controls.Add(this.txtkey);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 27);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel2.Size = new System.Drawing.Size(984, 45);
            this.kryptonPanel2.TabIndex = 54;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel12.Location = new System.Drawing.Point(3, 8);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(91, 27);
            this.kryptonLabel12.StateCommon.LongText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateDisabled.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel12.StateNormal.LongText.Font = new System.Drawing.Font("宋体", 50F);
            this.kryptonLabel12.TabIndex = 1112;
            this.kryptonLabel12.Values.Text = "收费标准";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(477, 6);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(0, 23);
            this.progressBar1.TabIndex = 56;
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Cluster;
            this.btn_search.Location = new System.Drawing.Point(258, 8);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btn_search.Size = new System.Drawing.Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btn_search.TabIndex = 55;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(100, 11);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(152, 20);
            this.txtkey.TabIndex = 2;
            this.txtkey.Text = "请输入地区名称查询";
            this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bzprice_id,
            this.area1_name,
            this.area2_name,
            this.szmoney,
            this.xzmoneys,
            this.sfmoney,
            this.xfmoneys,
            this.bzprice_area1,
            this.bzprice_area2,
            this.bzprice_sz,
            this.bzprice_szmoney,
            this.bzprice_xzmoney,
            this.bzprice_sf,
            this.bzprice_sfmoney,
            this.bzprice_xfmoney});
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(0, 72);
            this.dv_grid.Name = "dv_grid";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(984, 290);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid.SummaryColumns = null;
            this.dv_grid.SummaryHeaderBold = false;
            this.dv_grid.SummaryHeaderText = null;
            this.dv_grid.Summaryrightwidth = 0;
            this.dv_grid.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_grid.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_grid.SummaryRowVisible = true;
            this.dv_grid.TabIndex = 55;
            this.dv_grid.VirtualMode = true;
            this.dv_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellClick);
            this.dv_grid.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dv_grid_CellValueNeeded);
            // 
            // bzprice_id
            // 
            this.bzprice_id.DataPropertyName = "bzprice_id";
            this.bzprice_id.HeaderText = "bzprice_id";
            this.bzprice_id.Name = "bzprice_id";
            this.bzprice_id.Visible = false;
            // 
            // area1_name
            // 
            this.area1_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.area1_name.DataPropertyName = "area1_name";
            this.area1_name.HeaderText = "始发地区";
            this.area1_name.MinimumWidth = 100;
            this.area1_name.Name = "area1_name";
            // 
            // area2_name
            // 
            this.area2_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.area2_name.DataPropertyName = "area2_name";
            this.area2_name.HeaderText = "到站地区";
            this.area2_name.MinimumWidth = 100;
            this.area2_name.Name = "area2_name";
            // 
            // szmoney
            // 
            this.szmoney.DataPropertyName = "szmoney";
            this.szmoney.HeaderText = "首重";
            this.szmoney.MinimumWidth = 120;
            this.szmoney.Name = "szmoney";
            this.szmoney.Width = 120;
            // 
            // xzmoneys
            // 
            this.xzmoneys.DataPropertyName = "xzmoneys";
            this.xzmoneys.HeaderText = "续重";
            this.xzmoneys.MinimumWidth = 120;
            this.xzmoneys.Name = "xzmoneys";
            this.xzmoneys.Width = 120;
            // 
            // sfmoney
            // 
            this.sfmoney.DataPropertyName = "sfmoney";
            this.sfmoney.HeaderText = "按体积起步价";
            this.sfmoney.MinimumWidth = 120;
            this.sfmoney.Name = "sfmoney";
            this.sfmoney.Width = 120;
            // 
            // xfmoneys
            // 
            this.xfmoneys.DataPropertyName = "xfmoneys";
            this.xfmoneys.HeaderText = "按体积续价";
            this.xfmoneys.MinimumWidth = 120;
            this.xfmoneys.Name = "xfmoneys";
            this.xfmoneys.Width = 120;
            // 
            // bzprice_area1
            // 
            this.bzprice_area1.DataPropertyName = "bzprice_area1";
            this.bzprice_area1.HeaderText = "bzprice_area1";
            this.bzprice_area1.Name = "bzprice_area1";
            this.bzprice_area1.Visible = false;
            // 
            // bzprice_area2
            // 
            this.bzprice_area2.DataPropertyName = "bzprice_area2";
            this.bzprice_area2.HeaderText = "bzprice_area2";
            this.bzprice_area2.Name = "bzprice_area2";
            this.bzprice_area2.Visible = false;
            // 
            // bzprice_sz
            // 
            this.bzprice_sz.DataPropertyName = "bzprice_sz";
            this.bzprice_sz.HeaderText = "bzprice_sz";
            this.bzprice_sz.Name = "bzprice_sz";
            this.bzprice_sz.Visible = false;
            // 
            // bzprice_szmoney
            // 
            this.bzprice_szmoney.DataPropertyName = "bzprice_szmoney";
            this.bzprice_szmoney.HeaderText = "bzprice_szmoney";
            this.bzprice_szmoney.Name = "bzprice_szmoney";
            this.bzprice_szmoney.Visible = false;
            // 
            // bzprice_xzmoney
            // 
            this.bzprice_xzmoney.DataPropertyName = "bzprice_xzmoney";
            this.bzprice_xzmoney.HeaderText = "bzprice_xzmoney";
            this.bzprice_xzmoney.Name = "bzprice_xzmoney";
            this.bzprice_xzmoney.Visible = false;
            // 
            // bzprice_sf
            // 
            this.bzprice_sf.DataPropertyName = "bzprice_sf";
            this.bzprice_sf.HeaderText = "bzprice_sf";
            this.bzprice_sf.Name = "bzprice_sf";
            this.bzprice_sf.Visible = false;
            // 
            // bzprice_sfmoney
            // 
            this.bzprice_sfmoney.DataPropertyName = "bzprice_sfmoney";
            this.bzprice_sfmoney.HeaderText = "bzprice_sfmoney";
            this.bzprice_sfmoney.Name = "bzprice_sfmoney";
            this.bzprice_sfmoney.Visible = false;
            // 
            // bzprice_xfmoney
            // 
            this.bzprice_xfmoney.DataPropertyName = "bzprice_xfmoney";
            this.bzprice_xfmoney.HeaderText = "bzprice_xfmoney";
            this.bzprice_xfmoney.Name = "bzprice_xfmoney";
            this.bzprice_xfmoney.Visible = false;
            // 
            // bzprice_listfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 362);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.panel1);
            this.Name = "bzprice_listfrm";
            this.Text = "收费标准管理";
            this.Load += new System.EventHandler(this.bzprice_listfrm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion




    }
}
