/*
 * Shows a modal picker that lists parties in a virtual-mode grid and hands the chosen row back to
 * the caller through public string fields. The constructor stores sort, and Load uses it to label
 * the grid and the add button, then calls BindData. BindData builds a table, column list, filter
 * and order from sort and the search box, wraps them in a DataRetriever and a Cache, and sets
 * RowCount. From then on the grid pulls every cell through CellValueNeeded from that cache. OK or
 * a double-click copies the current row into the public fields and sets DialogResult to OK.
 */
namespace TELRANIA
{
    using ComponentFactory.Krypton.Toolkit;
    using System;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.IO.Ports;
    using System.Windows.Forms;
    using TELRANIA.API;
    using System.Data.Common;
        public partial class corp_selectfrm : Form
        {
            /// <summary>
            /// sort picks the data set: 0 lists p_corp rows of every corp_sort, 1 and 2 filter
            /// p_corp by corp_sort, and 3 lists p_zcorp instead.
            /// </summary>
            public corp_selectfrm(int sort)
            {
                this.sort = sort;
                InitializeComponent();
                // The grid runs in virtual mode with the designer's columns, so turning off
                // auto-generation keeps those eleven columns as the full set that CellValueNeeded
                // maps by DataPropertyName.
                this.dv_grid.AutoGenerateColumns = false;  
            }
            
            /// <summary>
            /// Replaced on every BindData and read by CellValueNeeded, so it stays null until the
            /// first BindData.
            /// </summary>
            private Cache memoryCache;
            string sql = "";
            string sql2a = "";
            protected OleDbConnection objConn;
            string key = "";
            int sort = 1;
            private string sql2;
            /// <summary>
            /// Results for the caller, filled only by btn_ok_Click; they stay empty strings if the
            /// dialog closes without a pick.
            /// </summary>
            public string id = "";
            public string name = "";
            public string mobile = "";
            public string add = "";
            public string province = "";
            public string city = "";
            public string area = "";
            
            TELRANIA.API.DataBaseConn con=new TELRANIA.API.DataBaseConn();
            ///<summary>
            /// 窗体加载时,自动加载数据
            ///</summary>
            ///<param name="sender"></param>
            ///<param name="e"></param>
            private void corp_selectfrm_Load(object sender, EventArgs e)
            {
                if (sort == 0)
                {
                    dv_grid.Columns[1].HeaderText = "客户";
                    this.btn_add.Text = "添加客户";
                    this.Name = "选择客户";
                }
                // Values 3, 2 and 1 each set the name column header, the add-button text and the
                // form Name; any other value reaching the final else gets a generic header and
                // keeps the button text.
                if (sort == 3)
                {
                    dv_grid.Columns[1].HeaderText = "承运商";
                    this.btn_add.Text = "添加承运商";
                    this.Name = "选择承运商";
                }
                else if (sort == 2)
                {
                    dv_grid.Columns[1].HeaderText = "收件人";
                    this.btn_add.Text = "添加收件人"; 
                    this.Name = "选择收件人";
                }
                else if(sort == 1)
                { 
                    dv_grid.Columns[1].HeaderText ="寄件人";
                    this.btn_add.Text = "添加寄件人";
                    this.Name = "选择寄件人";
                }
                else
                {
                    dv_grid.Columns[1].HeaderText = "名称";
                    this.Name = "请选择";
                }
                // Runs after the headers are set so the first fill uses the labelled columns.
                BindData();
           }
            private void BindData()
            {
                dv_grid.SummaryColumns = new string[] { };
                // Rows are cleared before RowCount is reset so no rows from the previous query
                // stay in the grid.
                dv_grid.Rows.Clear();
                key = txtkey.Text.Trim();
                // The placeholder text counts as an empty search, so an untouched box lists
                // everything.
                if (key!="" && key!="请输入名称/电话/备注查询")
                {
                    // Doubling single quotes keeps the key inside the SQL string literal, e.g.
                    // O'Hara becomes O''Hara in each like clause.
                    string safeKey = key.Replace("'", "''");
                    // Both filters are built, sql2 for p_corp columns and sql2a for p_zcorp
                    // columns; only the one matching sort is used below.
                    sql2 = " and (a.corp_name like '%" + safeKey + "%'  or a.corp_zjm like '%" + safeKey + "%' or a.corp_mobile like '%" + safeKey + "%'   or a.corp_remark like '%" + safeKey + "%')";
                    sql2a = " and (a.zcorp_name like '%" + safeKey + "%'  or a.zcorp_zjm like '%" + safeKey + "%' or a.zcorp_mobile like '%" + safeKey + "%'   or a.zcorp_remark like '%" + safeKey + "%')";
                    
                }
                else 
                {
                    sql2 = "";
                    sql2a = "";

                }
                string StrTable, StrColumns, StrOrder, StrFilter, PriKey;
                if (this.sort != 3)
                {
                    StrTable = "p_corp a";
                    // The address column joins the province, city and area names from their lookup
                    // tables with corp_add, while the raw ids go to the hidden cprovince, ccity
                    // and carea columns for the caller.
                    StrColumns = " a.corp_id as cid,a.corp_name as cname,a.corp_zjm as czjm,a.corp_tel as ctel,a.corp_mobile as cmobile,a.corp_mail as cmail,a.corp_im as cim,(select provincename from p_province where provinceid=a.corp_province)+(select cityname from p_city where cityid=a.corp_city)+(select areaname from p_area where areaid=a.corp_area)+a.corp_add as cadd" + ",a.corp_province as cprovince,a.corp_city as ccity,a.corp_area as carea";
                    PriKey = "a.corp_id";
                    if (this.sort==0)
                    {
                        StrFilter = sql2;
                    }
                    else
                    {
                        // corp_sort is compared as a quoted string, so sort 2 with key x gives "
                        // and corp_sort='2'" followed by the like clause for x.
                        StrFilter = " and corp_sort='" + this.sort + "'" + sql2;
                    }                    
                    StrOrder = " a.corp_id desc";

                }
                else
                {
                    StrTable = "p_zcorp a";
                    // p_zcorp supplies no region ids, so empty strings keep the same aliases the
                    // grid columns expect.
                    StrColumns = " a.zcorp_id as cid,a.zcorp_name as cname,a.zcorp_zjm as czjm,a.zcorp_tel as ctel,a.zcorp_mobile as cmobile,a.zcorp_mail as cmail,a.zcorp_im as cim,a.zcorp_add as cadd" + ",'' as cprovince,'' as ccity,'' as carea";
                    PriKey = "a.zcorp_id";
                    StrFilter = sql2a;
                    StrOrder = " a.zcorp_id desc";
                }
                DataRetriever d = new DataRetriever(StrTable, StrColumns, PriKey, StrFilter, StrOrder);

                memoryCache = new Cache(d, 500);

                    // Setting RowCount makes the grid request cells through CellValueNeeded, so
                    // memoryCache must be assigned before this line.
                    dv_grid.RowCount = d.RowCount;
                }          
            /// <summary>
            /// Opens the editor for the current sort, or ZcorpFrm when sort is 3, and rebinds the
            /// list when the editor raises refreshData.
            /// </summary>
            private void tm_add_Click(object sender, EventArgs e)
            {
                if (this.sort != 3)
                {
                    CorpFrm f2 = new CorpFrm(0, this.sort, 0);
                    f2.refreshData += new EventHandler(ff_refreshData2);
                    f2.ShowDialog();
                }
                else
                {
                    ZcorpFrm f2 = new ZcorpFrm(0);
                    f2.refreshData += new EventHandler(ff_refreshData2);
                    f2.ShowDialog();
                }
            }
            private void ff_refreshData2(object sender, EventArgs e)
            {
                this.BindData();
            }
            private void btn_search_Click(object sender, EventArgs e)
            {
                     BindData();
                     txtkey.Focus();
            }

            private void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
            {
                 BindData();                 
            }

            private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
            {
             
                 // Character 13 is Enter; marking it handled stops default key handling and runs
                 // the search.
                 if ((int)e.KeyChar == 13)
                 {
                    e.Handled = true;
                    BindData();
                 }            
            }
            private void Corp_listFrm_FormClosing(object sender, FormClosingEventArgs e)
            {
                this.DialogResult = DialogResult.OK;
            }

            private void txtkey_Enter(object sender, EventArgs e)
            {
                // Clears only the exact placeholder, so text the user typed is kept when the box
                // regains focus.
                if (txtkey.Text == "请输入名称/电话/备注查询")
                {
                    txtkey.Clear();
                }
            }

            private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
            {
                // A row index equal to RowCount has no data row behind it, so no lookup is made.
                if (e.RowIndex == dv_grid.RowCount)
                {
                    return;
                }
                // The column's DataPropertyName equals the SQL alias, e.g. cname, and serves as
                // the field key into the cache.
                string name = dv_grid.Columns[e.ColumnIndex].DataPropertyName;
                e.Value = memoryCache.RetrieveElement(e.RowIndex, name);
            }

            /// <summary>
            /// Only sort 1, 2 and 3 open an editor; any other value makes the button do nothing.
            /// </summary>
            private void btn_add_Click(object sender, EventArgs e)
            {
                if (sort == 1)
                {
                    CorpFrm f2 = new CorpFrm(0, 1, 0);
                    f2.refreshData += new EventHandler(ff_refreshData);
                    f2.ShowDialog();
                }
                if (sort == 2)
                {
                    CorpFrm f2 = new CorpFrm(0, 2, 0);
                    f2.refreshData += new EventHandler(ff_refreshData);
                    f2.ShowDialog();
                }
                if (sort == 3)
                {
                    ZcorpFrm f2 = new ZcorpFrm(0);
                    f2.refreshData += new EventHandler(ff_refreshData);
                    f2.ShowDialog();
                }
            }
            private void ff_refreshData(object sender, EventArgs e)
            {
                this.BindData();
            }

            private void btn_ok_Click(object sender, EventArgs e)
            {
                // With no current cell the fields and DialogResult stay unchanged and the dialog
                // stays open.
                if (this.dv_grid.CurrentCell == null)
                {
                    return;
                }
                // Cells are read by column name, hidden columns included; Convert.ToString turns a
                // null cell value into an empty string.
                this.id = Convert.ToString(dv_grid.CurrentRow.Cells["cid"].Value);
                this.name = Convert.ToString(dv_grid.CurrentRow.Cells["cname"].Value);
                this.mobile = Convert.ToString(dv_grid.CurrentRow.Cells["cmobile"].Value);
                this.add = Convert.ToString(dv_grid.CurrentRow.Cells["cadd"].Value);
                this.province = Convert.ToString(dv_grid.CurrentRow.Cells["cprovince"].Value);
                this.city = Convert.ToString(dv_grid.CurrentRow.Cells["ccity"].Value);
                this.area = Convert.ToString(dv_grid.CurrentRow.Cells["carea"].Value);
                // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to
                // the caller.
                this.DialogResult = DialogResult.OK;
            }

            private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {
                // A double-click goes through the same path as OK and uses the grid's current row.
                btn_ok_Click(null, null);
            }

            private void btn_exit_Click(object sender, EventArgs e)
            {
                // Close ends the modal loop; the designer gives this button DialogResult Cancel,
                // so the caller sees Cancel.
                this.Close();
            }
            
            
        }
}
