/*
 * A selection dialog for carrier records stored in table p_Zcorp. BindData reads the search box,
 * builds the SQL text into the key, sql2 and sql fields, loads the rows through DataBaseConn.getDT
 * and binds them to the grid. The Load event, search, keyboard handlers and the add dialog's
 * refreshData event all run the same BindData reload. The confirm button copies the current row's
 * id and name into public fields and sets DialogResult to OK, so the caller reads id and name
 * after ShowDialog returns.
 */
using ComponentFactory.Krypton.Toolkit;
using TELRANIA.API;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace TELRANIA
{
    public class zcorp_selectfrm : Form
    {
        private IContainer components;
        private KryptonPanel kryptonPanel2;
        private ProgressBar progressBar1;
        private KryptonButton btn_search;
        private KryptonTextBox txtkey;
        private KryptonPanel kryptonPanel1;
        private KryptonButton btn_exit;
        private KryptonButton btn_add;
        private KryptonButton btn_ok;
        public DataGridViewSummary dv_grid;
        private DataGridViewTextBoxColumn zcorp_id;
        private DataGridViewTextBoxColumn zcorp_name;
        private DataGridViewTextBoxColumn zcorp_tel;
        private DataGridViewTextBoxColumn zcorp_fax;
        private DataGridViewTextBoxColumn zcorp_mobile;
        private DataGridViewTextBoxColumn zcorp_mail;
        private DataGridViewTextBoxColumn zcorp_im;
        private DataGridViewTextBoxColumn zcorp_yfmoney;
        private DataGridViewTextBoxColumn zcorp_add;
        private DataGridViewTextBoxColumn zcorp_remark;
        private BindingSource bindingSource1;
        protected OleDbConnection objConn;
        private string sql2;
        private string sql = "";
        private string key = "";
        private int sort = 1;
        /// <summary>
        /// Results for the caller. They keep their empty initial values unless a row is confirmed.
        /// </summary>
        public string id = "";
        public string name = "";
        private string mobile = "";
        private DataBaseConn con = new DataBaseConn();

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form: a top panel holds the keyword box and search button, and a bottom
        /// panel holds add, confirm and exit. The grid fills the space between them. The id column
        /// is hidden but is still read on confirm.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(zcorp_selectfrm));
            this.kryptonPanel2 = new KryptonPanel();
            this.progressBar1 = new ProgressBar();
            this.btn_search = new KryptonButton();
            this.txtkey = new KryptonTextBox();
            this.kryptonPanel1 = new KryptonPanel();
            this.btn_exit = new KryptonButton();
            this.btn_add = new KryptonButton();
            this.btn_ok = new KryptonButton();
            this.dv_grid = new DataGridViewSummary();
            this.zcorp_id = new DataGridViewTextBoxColumn();
            this.zcorp_name = new DataGridViewTextBoxColumn();
            this.zcorp_tel = new DataGridViewTextBoxColumn();
            this.zcorp_fax = new DataGridViewTextBoxColumn();
            this.zcorp_mobile = new DataGridViewTextBoxColumn();
            this.zcorp_mail = new DataGridViewTextBoxColumn();
            this.zcorp_im = new DataGridViewTextBoxColumn();
            this.zcorp_yfmoney = new DataGridViewTextBoxColumn();
            this.zcorp_add = new DataGridViewTextBoxColumn();
            this.zcorp_remark = new DataGridViewTextBoxColumn();
            this.bindingSource1 = new BindingSource(this.components);
            ((ISupportInitialize)this.kryptonPanel2).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((ISupportInitialize)this.kryptonPanel1).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((ISupportInitialize)this.dv_grid).BeginInit();
            ((ISupportInitialize)this.bindingSource1).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.progressBar1);
            this.kryptonPanel2.Controls.Add(this.btn_search);
            this.kryptonPanel2.Controls.Add(this.txtkey);
            this.kryptonPanel2.Dock = DockStyle.Top;
            this.kryptonPanel2.Location = new Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = PaletteMode.Office2007Blue;
            this.kryptonPanel2.PanelBackStyle = PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new Size(642, 35);
            this.kryptonPanel2.TabIndex = 55;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(477, 6);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(0, 23);
            this.progressBar1.TabIndex = 56;
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ButtonStyle.Cluster;
            this.btn_search.Location = new Point(286, 4);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = PaletteMode.Office2007Blue;
            this.btn_search.Size = new Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = Color.White;
            this.btn_search.StateCommon.Back.Color2 = Color.FromArgb(177, 192, 214);
            this.btn_search.StateCommon.Border.Color1 = Color.White;
            this.btn_search.StateCommon.Border.Color2 = Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.btn_search.TabIndex = 55;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new EventHandler(this.btn_search_Click);
            // 
            // txtkey
            // 
            this.txtkey.Location = new Point(4, 5);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new Size(280, 20);
            this.txtkey.TabIndex = 2;
            this.txtkey.Text = "请输入名称/联系人/电话/手机/地址/备注查询";
            this.txtkey.Enter += new EventHandler(this.txtkey_Enter);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.btn_exit);
            this.kryptonPanel1.Controls.Add(this.btn_add);
            this.kryptonPanel1.Controls.Add(this.btn_ok);
            this.kryptonPanel1.Dock = DockStyle.Bottom;
            this.kryptonPanel1.Location = new Point(0, 366);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = PaletteMode.Office2007Blue;
            this.kryptonPanel1.PanelBackStyle = PaletteBackStyle.PanelAlternate;
            this.kryptonPanel1.Size = new Size(642, 35);
            this.kryptonPanel1.TabIndex = 63;
            // 
            // btn_exit
            // 
            this.btn_exit.DialogResult = DialogResult.Cancel;
            this.btn_exit.Location = new Point(551, 5);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.PaletteMode = PaletteMode.Office2007Blue;
            this.btn_exit.Size = new Size(78, 25);
            this.btn_exit.TabIndex = 5;
            this.btn_exit.Values.Text = "退出";
            this.btn_exit.Click += new EventHandler(this.btn_exit_Click);
            // 
            // btn_add
            // 
            this.btn_add.Location = new Point(383, 3);
            this.btn_add.Name = "btn_add";
            this.btn_add.PaletteMode = PaletteMode.Office2007Blue;
            this.btn_add.Size = new Size(78, 25);
            this.btn_add.TabIndex = 4;
            this.btn_add.Values.Text = "添加";
            this.btn_add.Click += new EventHandler(this.tm_add_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new Point(467, 5);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.PaletteMode = PaletteMode.Office2007Blue;
            this.btn_ok.Size = new Size(78, 25);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Values.Text = "确定";
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(243, 247, 252);
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.Columns.AddRange(new DataGridViewColumn[] {
                this.zcorp_id,
                this.zcorp_name,
                this.zcorp_tel,
                this.zcorp_fax,
                this.zcorp_mobile,
                this.zcorp_mail,
                this.zcorp_im,
                this.zcorp_yfmoney,
                this.zcorp_add,
                this.zcorp_remark});
            this.dv_grid.Dock = DockStyle.Fill;
            this.dv_grid.GridStyles.Style = DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = PaletteBackStyle.ControlToolTip;
            this.dv_grid.GridStyles.StyleColumn = GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = GridStyle.Sheet;
            this.dv_grid.Location = new Point(0, 35);
            this.dv_grid.Name = "dv_grid";
            dataGridViewCellStyle2.BackColor = Color.White;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new Size(642, 331);
            this.dv_grid.StateCommon.Background.Color1 = Color.FromArgb(232, 245, 254);
            this.dv_grid.StateCommon.BackStyle = PaletteBackStyle.ControlToolTip;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.DataCell.Border.Color2 = Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = PaletteDrawBorders.All;
            this.dv_grid.SummaryColumns = null;
            this.dv_grid.SummaryHeaderBold = false;
            this.dv_grid.SummaryHeaderText = null;
            this.dv_grid.Summaryrightwidth = 0;
            this.dv_grid.SummaryRowBackColor = Color.FromArgb(222, 234, 246);
            this.dv_grid.SummaryRowForeColor = Color.Black;
            this.dv_grid.SummaryRowVisible = true;
            this.dv_grid.TabIndex = 64;
            // 
            // zcorp_id
            // 
            this.zcorp_id.DataPropertyName = "zcorp_id";
            this.zcorp_id.HeaderText = "id";
            this.zcorp_id.Name = "zcorp_id";
            this.zcorp_id.Visible = false;
            // 
            // zcorp_name
            // 
            this.zcorp_name.DataPropertyName = "zcorp_name";
            this.zcorp_name.HeaderText = "名称";
            this.zcorp_name.Name = "zcorp_name";
            // 
            // zcorp_tel
            // 
            this.zcorp_tel.DataPropertyName = "zcorp_tel";
            this.zcorp_tel.HeaderText = "联系电话";
            this.zcorp_tel.Name = "zcorp_tel";
            // 
            // zcorp_fax
            // 
            this.zcorp_fax.DataPropertyName = "zcorp_fax";
            this.zcorp_fax.HeaderText = "联系传真";
            this.zcorp_fax.Name = "zcorp_fax";
            // 
            // zcorp_mobile
            // 
            this.zcorp_mobile.DataPropertyName = "zcorp_mobile";
            this.zcorp_mobile.HeaderText = "联系手机";
            this.zcorp_mobile.Name = "zcorp_mobile";
            // 
            // zcorp_mail
            // 
            this.zcorp_mail.DataPropertyName = "zcorp_mail";
            this.zcorp_mail.HeaderText = "电子邮件";
            this.zcorp_mail.Name = "zcorp_mail";
            // 
            // zcorp_im
            // 
            this.zcorp_im.DataPropertyName = "zcorp_im";
            this.zcorp_im.HeaderText = "QQ/MSN";
            this.zcorp_im.Name = "zcorp_im";
            // 
            // zcorp_yfmoney
            // 
            this.zcorp_yfmoney.DataPropertyName = "zcorp_yfmoney";
            this.zcorp_yfmoney.HeaderText = "期初应付";
            this.zcorp_yfmoney.Name = "zcorp_yfmoney";
            // 
            // zcorp_add
            // 
            this.zcorp_add.DataPropertyName = "zcorp_add";
            this.zcorp_add.HeaderText = "联系地址";
            this.zcorp_add.Name = "zcorp_add";
            // 
            // zcorp_remark
            // 
            this.zcorp_remark.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.zcorp_remark.DataPropertyName = "zcorp_remark";
            this.zcorp_remark.HeaderText = "备注";
            this.zcorp_remark.Name = "zcorp_remark";
            // 
            // zcorp_selectfrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(642, 401);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.kryptonPanel2);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "zcorp_selectfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "选择承运商";
            this.Load += new EventHandler(this.zcorp_selectfrm_Load);
            ((ISupportInitialize)this.kryptonPanel2).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((ISupportInitialize)this.kryptonPanel1).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((ISupportInitialize)this.dv_grid).EndInit();
            ((ISupportInitialize)this.bindingSource1).EndInit();
            this.ResumeLayout(false);
        }

        public zcorp_selectfrm()
        {
            this.InitializeComponent();
            // Turning this off limits the grid to the designer columns, matched by
            // DataPropertyName, so any other columns returned by "select a.*" stay hidden.
            this.dv_grid.AutoGenerateColumns= false;
        }
        private void zcorp_selectfrm_Load(object sender, EventArgs e)
        {
            this.BindData();
        }
        private void BindData()
        {
            // The summary column list is emptied before the data source changes and set back to
            // the payable column once the new table is bound.
            this.dv_grid.SummaryColumns = new string[]{};
            this.key = this.txtkey.Text.Trim();
            DataTable dataTable = new DataTable();
            // The box starts out holding a prompt text, so both an empty box and the untouched
            // prompt mean no filter.
            if (this.key != "" && this.key != "请输入名称/联系人/电话/手机/地址/备注查询")
            {
                // Doubling quotes keeps the value inside the SQL literal. For example, O'Neil
                // becomes O''Neil, which gives like '%O''Neil%'.
                string safeKey = this.key.Replace("'", "''");
                this.sql2 = " and (a.Zcorp_name like '%" + safeKey + "%' or a.Zcorp_linkman like '%" + safeKey + "%' ";
                this.sql2 = this.sql2 + " or a.Zcorp_tel like '%" + safeKey + "%' or a.Zcorp_mobile like '%" + safeKey + "%' or a.Zcorp_add like '%" + safeKey + "%' ";
                this.sql2 = this.sql2 + " or a.Zcorp_remark like '%" + safeKey + "%')";
            }
            else
            {
                this.sql2 = "";
            }
            // "where 1=1" lets sql2 be either empty or a clause starting with " and" without
            // changing the rest of the query.
            this.sql = "select a.* from p_Zcorp a where 1=1 " + this.sql2 + " order by a.Zcorp_id asc";
            dataTable = this.con.getDT(this.sql);
            this.bindingSource1.DataSource = dataTable;
            this.dv_grid.DataSource = dataTable;
            this.dv_grid.SummaryColumns = new string[]{
                "Zcorp_yfmoney"
            };
            this.dv_grid.SummaryRowVisible = true;
        }
        private void tm_add_Click(object sender, EventArgs e)
        {
            // The add dialog raises refreshData, which reloads the grid so a newly added record
            // appears in the list.
            ZcorpFrm zcorpFrm = new ZcorpFrm(0);
            zcorpFrm.refreshData += new EventHandler(this.ff_refreshData);
            zcorpFrm.ShowDialog();
        }
        private void ff_refreshData(object sender, EventArgs e)
        {
            this.BindData();
        }
        private void btn_search_Click(object sender, EventArgs e)
        {
            this.BindData();
            this.txtkey.Focus();
        }
        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the search. Setting Handled stops the key from being processed further.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.BindData();
            }
        }
        private void Zcorp_listFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Whatever closes the form, this handler reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }
        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the prompt text on first focus, so typed text does not mix with the prompt.
            if (this.txtkey.Text == "请输入名称/联系人/电话/手机/地址/备注查询")
            {
                this.txtkey.Clear();
            }
        }
        private void Zcorp_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+N opens the add dialog, the same as the add button.
            if (e.Control && e.KeyCode == Keys.N)
            {
                this.tm_add_Click(null, null);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // With no current cell there is no row to read, so the dialog stays open.
            if(this.dv_grid.CurrentCell == null)return;

            // Convert.ToString turns DBNull into an empty string rather than throwing.
            id = Convert.ToString(this.dv_grid.CurrentRow.Cells["zcorp_id"].Value);
            name = Convert.ToString(this.dv_grid.CurrentRow.Cells["zcorp_name"].Value);
            // Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
