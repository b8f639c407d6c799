/*
 * Shows the p_zcorp records in a virtual-mode grid and offers add, edit, delete, search, export,
 * print and SMS actions on them. BindData turns the search box into a LIKE filter, builds a
 * DataRetriever and Cache over p_zcorp ordered by id descending, and sets the grid's RowCount; the
 * grid then asks dv_grid_CellValueNeeded for each visible cell, which reads it from that cache.
 * Add and edit open ZcorpFrm and rebind through its refreshData event. Delete refuses ids
 * referenced in p_zzys and otherwise removes the finance rows and the record in one transaction.
 * Ctrl+letter keys call the same handlers as the toolbar links.
 */
using System;
using System.Drawing.Printing; 
using System.Data ; 
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using TELRANIA.API;
namespace TELRANIA
{
	public partial class Zcorp_listFrm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Shared by judgeun and the delete handler; judgeun overwrites it, and the delete handler
        /// assigns it afresh after that call.
        /// </summary>
        string sql = "";
        string key = "";
        int sort = 1;
        string mobile = "";
        /// <summary>
        /// Replaced on every BindData; CellValueNeeded reads from it, so it must exist before
        /// RowCount is set above zero.
        /// </summary>
        private Cache memoryCache;
        private DataBaseConn con = new DataBaseConn();
        protected OleDbConnection objConn;
        /// <summary>
        /// Filter fragment from the search box; it starts with " and", or is empty when there is no
        /// search.
        /// </summary>
        private string sql2;
        public Zcorp_listFrm()
		{
		    
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
            // Only the designer columns appear, and each column's DataPropertyName is the field
            // name CellValueNeeded looks up.
            dv_grid.AutoGenerateColumns = false;
		}
		
	    void Zcorp_listFrm_Load(object sender, EventArgs e)
		{
            // The SMS link is usable only when Login.s_sms is "1".
            if (Login.s_sms == "1")
            {
                lb_sms.Enabled = true;
            }
            else
            {
                lb_sms.Enabled = false;
            }
            BindData();
		}
		
		 private void BindData()
		{
			 dv_grid.SummaryColumns = new string[]{};
              // Rows are cleared before the new RowCount is set, so no row from the old result
              // stays in the grid.
              dv_grid.Rows.Clear();            
            key = txtkey.Text.Trim();
            System.Data.DataTable objTable = new System.Data.DataTable();
            // The placeholder text counts as an empty search, so an untouched box lists every
            // record.
            if (key != "" && key != "请输入名称/联系人/电话/手机/地址/备注查询")
             {
                 // Single quotes are doubled for the SQL literal, e.g. O'Hare becomes O''Hare and
                 // stays inside '%...%'.
                 string likeKey = key.Replace("'", "''");
                 sql2 = " and (a.Zcorp_name like '%" + likeKey + "%'" +
                     " or a.Zcorp_linkman like '%" + likeKey + "%' " +
                     " or a.Zcorp_tel like '%" + likeKey + "%'" +
                     " or a.Zcorp_mobile like '%" + likeKey + "%'" +
                     " or a.Zcorp_add like '%" + likeKey + "%' " +
                     " or a.Zcorp_remark like '%" + likeKey + "%')";
             }
             else
             {
                 sql2 = "";
             }
             string tablename = "p_zcorp a";
             string column = "a.*";
             string pk = "a.zcorp_id";
             string conn = sql2;
             string order = " a.zcorp_id desc";
             DataRetriever dr = new DataRetriever(tablename, column, pk, conn, order);
             memoryCache = new Cache(dr, 500);
             // Setting RowCount makes the grid request cell values, which is why memoryCache is
             // assigned on the line before.
             dv_grid.RowCount = dr.RowCount;
		}
		
		void tm_add_Click(object sender, System.EventArgs e)
		{
            // Id 0 opens the form for a new record.
            ZcorpFrm frm = new ZcorpFrm(0);
            // Adding uses ff_refreshData2, which also scrolls to the end after reloading.
            frm.refreshData += new EventHandler(ff_refreshData2);
            frm.ShowDialog();
		}

		void tm_update_Click(object sender, System.EventArgs e)
		{
            if(dv_grid.CurrentCell!=null)
           {
                // Cells[0] is the hidden zcorp_id column; int.Parse throws if that cell is empty.
                int id = int.Parse(System.Convert.ToString(dv_grid.CurrentRow.Cells[0].Value));
                ZcorpFrm frm = new ZcorpFrm(id);
                frm.refreshData += new EventHandler(ff_refreshData);
                frm.ShowDialog();
           }
		}
        void ff_refreshData(object sender, EventArgs e)
        {
            BindData();
        }
        void ff_refreshData2(object sender, EventArgs e)
        {
            BindData();
            // Called with nulls to run the trailing-row check once after the reload.
            dv_grid_Scroll(null, null);
            // With more than one row, the last row is scrolled to the top of the view.
            if (dv_grid.RowCount > 1)
            {
                dv_grid.FirstDisplayedScrollingRowIndex = dv_grid.RowCount - 1;
            }
        }

        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            // Nothing is done when every row is already displayed or the grid is empty.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount || dv_grid.Rows.Count == 0)
            { return; }
            // A new item is added through bindingSource1 only while the last row's id is not
            // empty.
            if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
            {
                bindingSource1.AddNew();
            }
        }
		
		void tm_del_Click(object sender, System.EventArgs e)
		{
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            string id = System.Convert.ToString(dv_grid.CurrentRow.Cells["zcorp_id"].Value);
            string name = System.Convert.ToString(dv_grid.CurrentRow.Cells["zcorp_name"].Value);
            // The confirmation appears only when the current row has an id; Cancel leaves the data
            // untouched.
            if (id != "" && System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("确认要删除此数据吗？", "确认删除", System.Windows.Forms.MessageBoxButtons.OKCancel))
            {
                objConn = new OleDbConnection(con.GetConnectionString());
				OleDbCommand objCmd= new OleDbCommand();
                objCmd.Connection=objConn;
               if (objConn.State != ConnectionState.Open)
                    objConn.Open();
					// The transaction covers both deletes, so the finance rows and the record go
					// together or not at all.
					objCmd.Transaction = objConn.BeginTransaction();
                try
                {
                    //判断是否存在业务
                    bool re = judgeun(id);
                    // When the record is in use nothing is executed or committed, and finally
                    // still closes the connection.
                    if (!re)
                    {
                        // The trailing '|' joins the statements into one string that the Split
                        // below turns back into two commands.
                        string sql2 = "delete from p_finance where finance_zcorp='" + id.Replace("'", "''") + "' and finance_sort='Zcorp'|";
                        string sql3 = "delete from p_Zcorp where Zcorp_id='" + id.Replace("'", "''") + "'";
                        sql = sql2 + sql3;
                        string[] list = sql.Split('|');
                        foreach (string item in list)
                        {
                            objCmd.CommandText = item;
                            // Pieces of length 0 or 1 are skipped, so an empty piece from the
                            // split never runs.
                            if (item.Length > 1)
                            {
                                objCmd.ExecuteNonQuery();
                            }
                        }
                        objCmd.Transaction.Commit();
                        MessageBox.Show("操作成功!");
                        BindData();
                    }
                }
                catch (System.Exception)
                {
                    // Any failure in either delete rolls back both.
                    objCmd.Transaction.Rollback();
                    MessageBox.Show("操作失败!");
                }
                finally
                {
                    objConn.Close();

                }
            }
		}
        //判断业务是否存在
        private bool judgeun(string id)
        {
            // Returns true, after showing a message, when any p_zzys row references the id; false
            // lets the delete go ahead.
            sql = "select a.z_zcorp from  p_zzys a where a.z_zcorp='" + id.Replace("'", "''") + "'"; 
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = con.getDT(sql);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("已发生业务，不能删除！");
                return true;
            }
            else
            {
                return false;
            }
        }
		void btn_search_Click(object sender, EventArgs e)
         {
            BindData(); 
              txtkey.Focus();
         }
		
		void ddlnetwork_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		   BindData();
		}

        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            // Runs only when every row fits in view, where no trailing row is needed.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                if (dv_grid.Rows.Count == 0)
                {
                    return;
                }
                // A last row with an empty id is removed through bindingSource1.
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                {
                    bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
                }
            }
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a cell edits the current row.
            tm_update_Click(null, null);
        }

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is the Enter key; it runs the search and is marked handled.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                BindData(); 
            }
        }

        private void Zcorp_listFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void lb_export_LinkClicked(object sender, EventArgs e)
        {
            ExportExcel.GridExcel("承运商资料表",dv_grid);
        }

        private void lb_print_LinkClicked(object sender, EventArgs e)
        {
            // With no installed printer, a message is shown and nothing is previewed.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!"); return;
            }
            DGVPrinter print = new DGVPrinter();
            print.Title = "承运商资料表";
            print.SubTitle = "";
            print.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            print.PageNumbers = true;
            print.PageNumberInHeader = false;
            print.ShowTotalPageNumber = true;
            // Column widths are scaled to fit the page width.
            print.PorportionalColumns = true;
            print.HeaderCellAlignment = StringAlignment.Near;
            print.Footer = "";
            print.FooterSpacing = 15;
            print.PageSeparator = " / ";
            print.PageText = "";
            print.PrintPreviewDataGridView(dv_grid);
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // The placeholder is cleared on focus, but text the user typed is kept.
            if (txtkey.Text == "请输入名称/联系人/电话/手机/地址/备注查询")
            {
                txtkey.Clear();
            }
        }

        private void lb_sms_LinkClicked(object sender, EventArgs e)
        {

            this.mobile = "";
            // Collects the mobile of each selected row, skipping empty ones; rows holding A and B
            // give "A,B," before the trim below.
            for (int i = 0; i < dv_grid.Rows.Count; i++)
            {
                DataGridViewRow rows = dv_grid.Rows[i];
                int a = rows.Index;
                if (rows.Selected)
                {
                    if (dv_grid.Rows[a].Cells["zcorp_mobile"].Value.ToString() != "")
                    {
                        this.mobile += dv_grid.Rows[a].Cells["zcorp_mobile"].Value.ToString() + ",";
                    }
                }
            }
            if (this.mobile != "")
            {
                // Drops the trailing comma, so "A,B," becomes "A,B"; with no numbers the SMS form
                // is not opened.
                this.mobile = this.mobile.Substring(0, this.mobile.Length - 1);
                SmsdiyFrm mQuery = new SmsdiyFrm(this.mobile);
                mQuery.ShowDialog();
            }
        }

        /// <summary>
        /// The form sees these keys before its controls because KeyPreview is on; each Ctrl+letter
        /// matches the letter shown on a link.
        /// </summary>
        private void Zcorp_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            //除按钮事件外 其它事件写于此处
            if (e.Control && e.KeyCode == Keys.N)
            {
                //新增
                this.tm_add_Click(null, null); 
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                //修改
                this.tm_update_Click(null, null);                 
            }
            if (e.Control && e.KeyCode == Keys.D)
            {
                this.tm_del_Click(null, null);
            }
            if (e.Control && e.KeyCode == Keys.I)
            {
                //导出
                this.lb_export_LinkClicked(null, null);
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                //打印
                this.lb_print_LinkClicked(null, null);
            }
            if (e.Control && e.KeyCode == Keys.M)
            {
                //手机号
                this.lb_sms_LinkClicked(null, null);
            } 
        }

        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // A request for the row index equal to RowCount gets no value.
            if (e.RowIndex == dv_grid.RowCount) return;
            // The column's DataPropertyName names the field read from the cache for this row.
            string name = dv_grid.Columns[e.ColumnIndex].DataPropertyName;
            e.Value = memoryCache.RetrieveElement(e.RowIndex, name);
        }
	}
}
