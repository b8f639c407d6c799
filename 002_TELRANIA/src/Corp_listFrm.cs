/*
 * Shows a searchable, editable list of sender or recipient contacts from the p_corp table in a
 * virtual-mode grid. The sort value given to the constructor picks which set is shown. It filters
 * the query by corp_sort and picks the captions, export title and print title. BindData builds a
 * DataRetriever from the search box and wraps it in a Cache; the grid then pulls each cell through
 * CellValueNeeded. Add and edit open CorpFrm, whose refreshData event calls BindData again. Delete
 * first asks judgeun whether the contact is still referenced, then removes it inside one
 * transaction.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Collections.Generic;
using System.ComponentModel;
using DataTable = System.Data.DataTable;
using TELRANIA.API;
using ComponentFactory.Krypton.Toolkit;
using System.Linq;

namespace TELRANIA
{
    public class Corp_listFrm : Form
    {
        /// <summary>
        /// Supplies the connection string for deletes and runs the reference query in judgeun
        /// through getDT.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
         /// <summary>
         /// Created fresh in each Tm_delClick and closed in its finally block.
         /// </summary>
         protected System.Data.OleDb.OleDbConnection objConn = null;
        /// <summary>
        /// Shared between judgeun and Tm_delClick; judgeun stores its select here, and Tm_delClick
        /// then overwrites it with the delete text.
        /// </summary>
        string sql = "";
        string key = "";
        /// <summary>
        /// Sent to the database as corp_sort and passed on to CorpFrm; 2 selects the recipient
        /// captions and any other value the sender captions.
        /// </summary>
        private int sort = 1;
        /// <summary>
        /// Rebuilt from the selected rows on every SMS click.
        /// </summary>
        string mobile="";

        /// <summary>
        /// AutoGenerateColumns is turned off after InitializeComponent, so the grid shows only the
        /// designer columns and does not add one per data field.
        /// </summary>
        public Corp_listFrm(int sort)
        {
             this.sort=sort;
            InitializeComponent();
            this.dv_grid.AutoGenerateColumns = false;
        }
        void Corp_listFrmLoad(object sender, EventArgs e)
        {
             // Column 1 is corp_name, so only the name header changes with sort.
             if (sort == 2)
            {
                this.lbinfo.Text = "收件人信息";
                this.dv_grid.Columns[1].HeaderText = "收件人";
                
            }
            else {
                this.lbinfo.Text = "寄件人信息";
                this.dv_grid.Columns[1].HeaderText = "寄件人";
            }
             // The SMS link works only when the login flag s_sms is exactly "1".
             if (Login.s_sms == "1")
             {
                 this.lb_sms.Enabled = true;
             }
             else{
                  this.lb_sms.Enabled = false;
             }
             BindData();
        }
 
         /// <summary>
         /// Holds the keyword filter fragment, or an empty string when there is no keyword.
         /// </summary>
         string sql2;
         /// <summary>
         /// Replaced on every BindData, so cells are always read through the newest retriever.
         /// </summary>
         Cache memoryCache;

         /// <summary>
        /// 绑定数据
        /// </summary>
        void BindData()
        {
            // Clears the summary columns and any existing rows before the row count is reset.
            this.dv_grid.SummaryColumns =new string[] {};
            this.dv_grid.Rows.Clear();
            key = txtkey.Text.Trim();
            // The placeholder text counts as no keyword, so an untouched box lists every row of
            // this sort.
            if (key != "" && key!="请输入名称/电话/备注查询")
            {
                 // Single quotes are doubled so the keyword stays inside the quoted like-literal;
                 // for example, O'Li becomes O''Li and the filter reads like '%O''Li%'.
                 string safeKey = key.Replace("'", "''");
                 sql2 = " and (a.corp_name like '%" + safeKey + "%'  or a.corp_zjm like '%" + safeKey + "%' or a.corp_mobile like '%" + safeKey + "%'   or a.corp_remark like '%" + safeKey + "%')";
            }
            else
            {
                sql2 = "";
            }

            // The where fragment starts with " and", so it is appended to a condition the
            // retriever supplies; rows come newest corp_id first.
            DataRetriever retriever=new DataRetriever("p_corp a","a.*","a.corp_id","  and corp_sort='"+sort+"'"+sql2," a.corp_id desc");
            memoryCache=new Cache(retriever,200);
            // memoryCache must be assigned before this line, because setting RowCount on a virtual
            // grid can make it ask for cell values through Dv_gridCellValueNeeded.
            this.dv_grid.RowCount=retriever.RowCount;
              
        }

        void Tm_addClick(object sender, EventArgs e)
        {
            // Passes 0 in the position where Tm_updateClick passes the selected id.
            CorpFrm f = new CorpFrm(0, sort,0);

            f.refreshData += new System.EventHandler(ff_refreshData);
            f.ShowDialog();
        }

        void Tm_updateClick(object sender, EventArgs e)
        {
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            // Column 0 is the hidden corp_id column; int.Parse throws if that cell is not numeric.
            int id = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value));

            CorpFrm f = new CorpFrm(id, sort,0);
            f.refreshData += new System.EventHandler(ff_refreshData);
            f.ShowDialog();
        }


        /// <summary>
        /// 重新绑定数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ff_refreshData(object sender, EventArgs e)
        {
            BindData();
        }

        void Tm_delClick(object sender, EventArgs e)
        {
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            string id = Convert.ToString(this.dv_grid.CurrentRow.Cells["corp_id"].Value);
            string name = Convert.ToString(this.dv_grid.CurrentRow.Cells["corp_name"].Value);
            long corpId;
           
            // The delete goes ahead only when the id is non-empty, parses as a long and the user
            // confirms with OK.
            if (id != "" && long.TryParse(id, out corpId) && DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
               objConn = new System.Data.OleDb.OleDbConnection(con.GetConnectionString());

                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                cmd.Connection = objConn;
                if (objConn.State != ConnectionState.Open)
                {
                    objConn.Open();
                }
                // Both deletes share this transaction, so the finance rows and the contact are
                // removed together or not at all.
                cmd.Transaction = objConn.BeginTransaction();
                try
                {

                    // judgeun returns true, and has already shown its own message, when other
                    // records still point at this contact; nothing is deleted in that case.
                    bool val = judgeun(id);
                    if (val == false)
                    {
                        string s11 = "delete from p_finance where finance_code='" + id + "' and finance_sort='corp'|";
                        string s22 = "delete from p_corp where corp_id=" + id;

                        sql = s11 + s22;
                        // The '|' after the first statement splits the text into two commands; the
                        // length check skips any empty piece.
                        string[] strs = sql.Split('|');
                        foreach (string s in strs)
                        {
                            cmd.CommandText = s;
                            if (s.Length > 1)
                            {
                                cmd.ExecuteNonQuery();
                            }
                        }


                        cmd.Transaction.Commit();
                        MessageBox.Show("操作成功!");
                        BindData();
                    }
                }
                catch (Exception)
                {
                    // Any failure in either delete undoes both of them.
                    cmd.Transaction.Rollback();
                    MessageBox.Show("操作失败!");
                }
                finally
                {
                   
                   
                    objConn.Close();
                }


            }
        }
        /// <summary>
        /// Left-joins p_corp to two p_chitty references and to p_finance. It matches rows where the
        /// id appears as chitty_corp or chitty_corp2, or in a finance row whose finance_sort is not
        /// 'corp'. Finance rows of sort 'corp' are not counted, because Tm_delClick deletes them
        /// along with the contact.
        /// </summary>
        bool judgeun(string id)
        {

            sql = "select a.corp_id from (((p_corp a  left join p_chitty d on  a.corp_id=d.chitty_corp) left join p_chitty e on  a.corp_id=e.chitty_corp2) left join p_finance f on a.corp_id=f.finance_corp) where   d.chitty_corp='" + id + "' or e.chitty_corp2='" + id + "' or (f.finance_corp='" + id + "' and f.finance_sort!='corp')";
            DataTable dt= con.getDT(sql);

            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("此客户已发生相关业务，不能删除！");
                return true;
            }
            return false;
        }
        void Btn_searchClick(object sender, EventArgs e)
        {
            BindData();
            txtkey.Focus();
        }

        void ddlnetwork_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// Wired to the form's SizeChanged. It acts only when every grid row is visible, and then
        /// drops the last bindingSource1 entry if its first cell is empty.
        /// </summary>
        void Dv_gridSizeChanged(object sender, EventArgs e)
        {
            //显示行数等于dataGridView行数时才处理

            if (this.dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                // Stops early so the Rows[Count - 1] index never becomes -1 on an empty grid.
                if (dv_grid.Rows.Count == 0)
                {
                    return;
                }
                //删除列表最后一行  
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                {
                    bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
                }

            }
        }
        void Dv_gridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Tm_updateClick(null, null);
        }

        void Txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter; marking it handled stops the key from reaching the text box
            // before the list is rebound.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                BindData();
            }
        }

        void Corp_listFrmFormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close, including the window's close box, returns OK to a caller that used
            // ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        void Lb_exportLinkClicked(object sender, EventArgs e)
        {
            if (this.sort == 2)
            {
                ExportExcel.GridExcel("收件人资料表", this.dv_grid);
            }
            else {
                ExportExcel.GridExcel("寄件人资料表", this.dv_grid);
            }
        }

        void Lb_printLinkClicked(object sender, EventArgs e)
        {
           
            // Checks for an installed printer first, so the preview is never opened without one.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            DGVPrinter printer = new DGVPrinter();
            if (this.sort == 2)
            {
                printer.Title = "收件人资料表";
            }
            else
            {
                printer.Title = "寄件人资料表";
            }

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

        void Txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder only; text the user typed is kept when the box gets focus
            // again.
            if(this.txtkey.Text== "请输入名称/电话/备注查询") { this.txtkey.Clear(); }
        }

        void Lb_smsLinkClicked(object sender, EventArgs e)
        {
            mobile = "";
            // Gathers the mobile numbers of selected rows and skips blank ones; selected rows
            // holding 111, an empty value and 222 give 111,222, and the trailing comma is then cut
            // to leave 111,222.
            for (int i = 0; i < this.dv_grid.Rows.Count; i++)
            {
                DataGridViewRow row = this.dv_grid.Rows[i];
                int r = row.Index;
                if (row.Selected == true && this.dv_grid.Rows[r].Cells["corp_mobile"].Value.ToString() != "")
                {
                    mobile = mobile + this.dv_grid.Rows[r].Cells["corp_mobile"].Value.ToString() + ",";
                }
            }
            // With no selected number the SMS dialog is not opened.
            if (mobile != "")
            {
                mobile= mobile.Substring(0, mobile.Length - 1);
                SmsdiyFrm f = new SmsdiyFrm(mobile);
                f.ShowDialog();
            }
        }

        void Corp_listFrmKeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so these Ctrl shortcuts reach the form
            // even while a child control has focus; each letter matches the one shown on its link
            // label.
            if (e.Control && e.KeyCode == Keys.N)
            {
                Tm_addClick(null, null);
                return;
            }
            if(e.Control && e.KeyCode == Keys.E)
            {
                Tm_updateClick(null, null);
                return;
            }
            if(e.Control && e.KeyCode == Keys.D)
            {
                Tm_delClick(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.I)
            {
                Lb_exportLinkClicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                Lb_printLinkClicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.M)
            {
                Lb_smsLinkClicked(null, null);
                return;
            }
        }
        void Dv_gridCellValueNeeded(object sender, System.Windows.Forms.DataGridViewCellValueEventArgs e)
        {
            // row could be the new one
            if(e.RowIndex==this.dv_grid.RowCount)
            {
                return;
            }
            // The column's DataPropertyName, for example corp_mobile, is the field key passed to
            // the cache.
            string propertyName = this.dv_grid.Columns[e.ColumnIndex].DataPropertyName;
            e.Value = memoryCache.RetrieveElement(e.RowIndex, propertyName);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, search panel and grid. It sets VirtualMode and wires
        /// CellValueNeeded, so the grid holds no data of its own. The corp_id column is hidden but
        /// still read by edit and delete.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle moneyCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Corp_listFrm));
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbinfo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_sms = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lb_add = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lb_print = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lb_export = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lb_del = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dv_grid = new TELRANIA.API.DataGridViewSummary();
            this.corp_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_zjm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_fax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_mail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_im = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_ysmoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_add = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.lbinfo);
            this.kryptonPanel2.Controls.Add(this.progressBar1);
            this.kryptonPanel2.Controls.Add(this.btn_search);
            this.kryptonPanel2.Controls.Add(this.txtkey);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 27);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new System.Drawing.Size(984, 45);
            this.kryptonPanel2.TabIndex = 53;
            // 
            // lbinfo
            // 
            this.lbinfo.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.lbinfo.Location = new System.Drawing.Point(4, 11);
            this.lbinfo.Name = "lbinfo";
            this.lbinfo.Size = new System.Drawing.Size(94, 23);
            this.lbinfo.StateCommon.LongText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbinfo.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbinfo.StateDisabled.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold);
            this.lbinfo.StateNormal.LongText.Font = new System.Drawing.Font("宋体", 50F);
            this.lbinfo.TabIndex = 1109;
            this.lbinfo.Values.Text = "寄件人信息";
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
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.NavigatorStack;
            this.btn_search.Location = new System.Drawing.Point(287, 9);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.btn_search.Size = new System.Drawing.Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btn_search.TabIndex = 55;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.Btn_searchClick);
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(101, 12);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(184, 20);
            this.txtkey.TabIndex = 2;
            this.txtkey.Text = "请输入名称/电话/备注查询";
            this.txtkey.Enter += new System.EventHandler(this.Txtkey_Enter);
            this.txtkey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txtkey_KeyPress);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = TELRANIA.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.lb_sms);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.lb_add);
            this.panel1.Controls.Add(this.lb_print);
            this.panel1.Controls.Add(this.lb_export);
            this.panel1.Controls.Add(this.lb_del);
            this.panel1.Controls.Add(this.kryptonLinkLabel2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 27);
            this.panel1.TabIndex = 52;
            // 
            // lb_sms
            // 
            this.lb_sms.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.lb_sms.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_sms.Location = new System.Drawing.Point(178, 4);
            this.lb_sms.Name = "lb_sms";
            this.lb_sms.Size = new System.Drawing.Size(66, 20);
            this.lb_sms.TabIndex = 39;
            this.lb_sms.Values.Text = "发送信(M)";
            this.lb_sms.LinkClicked += new System.EventHandler(this.Lb_smsLinkClicked);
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
            // lb_add
            // 
            this.lb_add.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.lb_add.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_add.Location = new System.Drawing.Point(4, 4);
            this.lb_add.Name = "lb_add";
            this.lb_add.Size = new System.Drawing.Size(52, 20);
            this.lb_add.TabIndex = 37;
            this.lb_add.Values.Text = "添加(N)";
            this.lb_add.LinkClicked += new System.EventHandler(this.Tm_addClick);
            // 
            // lb_print
            // 
            this.lb_print.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.lb_print.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_print.Location = new System.Drawing.Point(314, 4);
            this.lb_print.Name = "lb_print";
            this.lb_print.Size = new System.Drawing.Size(50, 20);
            this.lb_print.TabIndex = 35;
            this.lb_print.Values.Text = "打印(P)";
            this.lb_print.LinkClicked += new System.EventHandler(this.Lb_printLinkClicked);
            // 
            // lb_export
            // 
            this.lb_export.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.lb_export.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_export.Location = new System.Drawing.Point(256, 4);
            this.lb_export.Name = "lb_export";
            this.lb_export.Size = new System.Drawing.Size(46, 20);
            this.lb_export.TabIndex = 33;
            this.lb_export.Values.Text = "导出(I)";
            this.lb_export.LinkClicked += new System.EventHandler(this.Lb_exportLinkClicked);
            // 
            // lb_del
            // 
            this.lb_del.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.lb_del.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_del.Location = new System.Drawing.Point(116, 4);
            this.lb_del.Name = "lb_del";
            this.lb_del.Size = new System.Drawing.Size(52, 20);
            this.lb_del.TabIndex = 29;
            this.lb_del.Values.Text = "删除(D)";
            this.lb_del.LinkClicked += new System.EventHandler(this.Tm_delClick);
            // 
            // kryptonLinkLabel2
            // 
            this.kryptonLinkLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLinkLabel2.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.kryptonLinkLabel2.Location = new System.Drawing.Point(61, 4);
            this.kryptonLinkLabel2.Name = "kryptonLinkLabel2";
            this.kryptonLinkLabel2.Size = new System.Drawing.Size(49, 20);
            this.kryptonLinkLabel2.TabIndex = 27;
            this.kryptonLinkLabel2.Values.Text = "修改(E)";
            this.kryptonLinkLabel2.LinkClicked += new System.EventHandler(this.Tm_updateClick);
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
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dv_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.corp_id,
            this.corp_name,
            this.corp_zjm,
            this.corp_tel,
            this.corp_fax,
            this.corp_mobile,
            this.corp_mail,
            this.corp_im,
            this.corp_ysmoney,
            this.corp_add,
            this.corp_remark});
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlToolTip;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(0, 72);
            this.dv_grid.Name = "dv_grid";
            rowsCellStyle.BackColor = System.Drawing.Color.White;
            this.dv_grid.RowsDefaultCellStyle = rowsCellStyle;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(984, 390);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlToolTip;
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
            this.dv_grid.TabIndex = 54;
            this.dv_grid.VirtualMode = true;
            this.dv_grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dv_gridCellDoubleClick);
            this.dv_grid.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.Dv_gridCellValueNeeded);
            // 
            // corp_id
            // 
            this.corp_id.DataPropertyName = "corp_id";
            this.corp_id.HeaderText = "id";
            this.corp_id.Name = "corp_id";
            this.corp_id.Visible = false;
            // 
            // corp_name
            // 
            this.corp_name.DataPropertyName = "corp_name";
            this.corp_name.HeaderText = "寄件人";
            this.corp_name.Name = "corp_name";
            // 
            // corp_zjm
            // 
            this.corp_zjm.DataPropertyName = "corp_zjm";
            this.corp_zjm.HeaderText = "助记码";
            this.corp_zjm.Name = "corp_zjm";
            // 
            // corp_tel
            // 
            this.corp_tel.DataPropertyName = "corp_tel";
            this.corp_tel.HeaderText = "联系电话";
            this.corp_tel.Name = "corp_tel";
            // 
            // corp_fax
            // 
            this.corp_fax.DataPropertyName = "corp_fax";
            this.corp_fax.HeaderText = "联系传真";
            this.corp_fax.Name = "corp_fax";
            // 
            // corp_mobile
            // 
            this.corp_mobile.DataPropertyName = "corp_mobile";
            this.corp_mobile.HeaderText = "联系手机";
            this.corp_mobile.Name = "corp_mobile";
            // 
            // corp_mail
            // 
            this.corp_mail.DataPropertyName = "corp_mail";
            this.corp_mail.HeaderText = "电子邮件";
            this.corp_mail.Name = "corp_mail";
            // 
            // corp_im
            // 
            this.corp_im.DataPropertyName = "corp_im";
            this.corp_im.HeaderText = "QQ/微信";
            this.corp_im.Name = "corp_im";
            // 
            // corp_ysmoney
            // 
            this.corp_ysmoney.DataPropertyName = "corp_ysmoney";
            moneyCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.corp_ysmoney.DefaultCellStyle = moneyCellStyle;
            this.corp_ysmoney.HeaderText = "期初应收";
            this.corp_ysmoney.Name = "corp_ysmoney";
            // 
            // corp_add
            // 
            this.corp_add.DataPropertyName = "corp_add";
            this.corp_add.HeaderText = "联系地址";
            this.corp_add.Name = "corp_add";
            // 
            // corp_remark
            // 
            this.corp_remark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.corp_remark.DataPropertyName = "corp_remark";
            this.corp_remark.HeaderText = "备注";
            this.corp_remark.Name = "corp_remark";
            // 
            // Corp_listFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 462);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Corp_listFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Corp_listFrm";
            this.Load += new System.EventHandler(this.Corp_listFrmLoad);
            this.SizeChanged += new System.EventHandler(this.Dv_gridSizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Corp_listFrmKeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_add;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_print;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_export;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_del;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_search;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtkey;
        public TELRANIA.API.DataGridViewSummary dv_grid;
        private System.Windows.Forms.BindingSource bindingSource1;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_sms;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbinfo;
        /// <summary>
        /// Each column's Name is used by Cells["..."] lookups in the handlers, and its
        /// DataPropertyName is used by Dv_gridCellValueNeeded; renaming either breaks those
        /// lookups.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_zjm;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_fax;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_mail;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_im;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_ysmoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_add;
        private System.Windows.Forms.DataGridViewTextBoxColumn corp_remark;
    }
}
