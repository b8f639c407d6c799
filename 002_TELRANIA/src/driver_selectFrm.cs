/*
 * A modal picker that lists drivers from the p_driver table and hands the chosen one back to its
 * caller through public fields. BindData builds a query from the search box and rebinds the grid,
 * both on load and on each search. Adding a driver opens DriverFrm, and the grid is rebound when
 * that form raises refreshData. Confirming, by button or by double-click, copies id, name and
 * mobile from the current row and sets DialogResult to OK, which closes the dialog. The caller
 * reads those fields after ShowDialog returns OK.
 */
namespace TELRANIA
{
    using TELRANIA.API;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Linq;
    using ComponentFactory.Krypton.Toolkit;
    using System.Data.SqlClient;
    using NPOI.HSSF.UserModel;
    using NPOI.SS.UserModel;
    using NPOI.HSSF.Util;
    using NPOI.XSSF.UserModel;
    using System.Drawing.Printing;
    using System.Web;


    /// <summary>
    /// 选择驾驶员
    /// </summary>
    public class driver_selectFrm : Form
    {

        /// <summary>
        /// Filled together with name and mobile when a row is confirmed, and null until then;
        /// FormClosing checks it to pick the dialog result.
        /// </summary>
        public string id;
        /// <summary>
        /// 驾驶员姓名
        /// </summary>
        public string name;
        /// <summary>
        /// 联系人
        /// </summary>
        public string linkman;
        /// <summary>
        /// 驾驶员手机
        /// </summary>
        public string mobile;
        public int anction = 0;

        private string strsql = "";
        private string sql = "";
        private string network = "";
        private string key = "";
        string sql2 = "";
        string sql3 = "";
        string sql4 = "";
        string skey = "";

        DataBaseConn con = new DataBaseConn();

        private System.ComponentModel.IContainer components = null;
        private KryptonPanel kryptonPanel2;
        private KryptonButton btn_search;
        private KryptonTextBox txtkey;
        private KryptonPanel kryptonPanel1;
        private KryptonButton btn_exit;
        private KryptonButton btn_add;
        private KryptonButton btn_ok;
        public DataGridViewSummary dv_grid;
        private DataGridViewTextBoxColumn driver_id;
        private DataGridViewTextBoxColumn driver_code;
        private DataGridViewTextBoxColumn driver_name;
        private DataGridViewTextBoxColumn driver_zjm;
        private DataGridViewTextBoxColumn sex_name;
        private DataGridViewTextBoxColumn driver_cardid;
        private DataGridViewTextBoxColumn driver_sort;
        private DataGridViewTextBoxColumn driver_age;
        private DataGridViewTextBoxColumn driver_mobile;
        private DataGridViewTextBoxColumn driver_add;
        private DataGridViewTextBoxColumn driver_remark;
        private KryptonLinkLabel lb_add;

        public driver_selectFrm()
        {
            this.InitializeComponent();
            // Only the designer columns are shown, each matched to a query column by its
            // DataPropertyName, so the other columns returned by a.* stay in the DataTable without
            // a grid column.
            this.dv_grid.AutoGenerateColumns = false;

        }

        private void driver_selectFrm_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            // Resets the grid's summary column list to an empty array before each rebind.
            dv_grid.SummaryColumns = new string[0];
            // The key is trimmed and each single quote is doubled so it stays inside the quoted
            // LIKE literals, e.g. O'Neil becomes O''Neil.
            key = txtkey.Text.Trim().Replace("'", "''");
            DataTable dt = new DataTable();
            // An empty box or the hint text shown by lb_add means no filter, so every driver is
            // listed.
            if (key != "" && key != "输入驾驶员姓名/手机查询")
            {
                // One key is matched as a substring against driver_name, driver_zjm and
                // driver_mobile, e.g. key 138 finds any mobile containing 138.
                sql2 = " and (a.driver_name like '%" + key + "%' or a.driver_zjm like '%" + key + "%' or a.driver_mobile like '%" + key + "%')";
            }
            else
            {
                sql2 = "";
            }
            // 1=1 lets the optional filter always begin with "and". A driver_sex of '2' shows as
            // 女, and any other value, including null, shows as 男. The newest ids come first.
            sql = "select a.*,(case a.driver_sex when '2' then '女' else '男' end) as sex_name from p_driver a where 1=1 " + sql2 + " order by a.driver_id desc";

            dt = con.getDT(sql);
            dv_grid.DataSource = dt;

        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // With no current row, as after an empty result, the fields stay unchanged and the
            // dialog stays open.
            if (dv_grid.CurrentRow == null)
            {
                return;
            }
            // Cells are looked up by column Name, which InitializeComponent sets equal to the
            // query column names. Convert.ToString turns a DBNull cell into an empty string.
            id = Convert.ToString(dv_grid.CurrentRow.Cells["driver_id"].Value);
            name = Convert.ToString(dv_grid.CurrentRow.Cells["driver_name"].Value);
            mobile= Convert.ToString(dv_grid.CurrentRow.Cells["driver_mobile"].Value);

            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_add_Click(object sender, EventArgs e)
        {
            DriverFrm frm = new DriverFrm(0, 0, "");
            // The list is rebound whenever DriverFrm raises refreshData, so a newly added driver
            // can be picked without reopening this dialog.
            frm.refreshData += new System.EventHandler(ff_refreshData);
            frm.ShowDialog();
        }

        private void ff_refreshData(object sender, EventArgs e)
        {
            BindData();
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Only the hint text is cleared, so a real search term is kept when focus comes back.
            if (txtkey.Text == "输入驾驶员姓名/手机查询")
            {
                txtkey.Clear();
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void driver_selectFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Once a row has been confirmed, closing through 退出 or the window's close box still
            // reports OK, with the stored id, name and mobile.
            if (id != null)
                this.DialogResult = DialogResult.OK;
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Confirms CurrentRow rather than the row index in e, reusing the same checks as the
            // 确定 button.
            this.btn_ok_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the search bar docked at the top, the buttons docked at the bottom and the grid
        /// filling the rest. The hidden driver_id column still carries the id that btn_ok_Click
        /// reads.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(driver_selectFrm));
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_add = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_ok = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dv_grid = new TELRANIA.API.DataGridViewSummary();
            this.driver_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driver_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driver_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driver_zjm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sex_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driver_cardid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driver_sort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driver_age = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driver_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driver_add = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.driver_remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb_add = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.lb_add);
            this.kryptonPanel2.Controls.Add(this.btn_search);
            this.kryptonPanel2.Controls.Add(this.txtkey);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new System.Drawing.Size(645, 35);
            this.kryptonPanel2.TabIndex = 57;
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Cluster;
            this.btn_search.Location = new System.Drawing.Point(303, 4);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.btn_search.Size = new System.Drawing.Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(177, 192, 214);
            this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btn_search.TabIndex = 51;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(154, 7);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(146, 20);
            this.txtkey.TabIndex = 57;
            this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.btn_exit);
            this.kryptonPanel1.Controls.Add(this.btn_add);
            this.kryptonPanel1.Controls.Add(this.btn_ok);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 254);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel1.Size = new System.Drawing.Size(645, 35);
            this.kryptonPanel1.TabIndex = 58;
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(552, 5);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.btn_exit.Size = new System.Drawing.Size(78, 25);
            this.btn_exit.TabIndex = 5;
            this.btn_exit.Values.Text = "退出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(468, 5);
            this.btn_add.Name = "btn_add";
            this.btn_add.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.btn_add.Size = new System.Drawing.Size(78, 25);
            this.btn_add.TabIndex = 4;
            this.btn_add.Values.Text = "添加";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(384, 5);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.btn_ok.Size = new System.Drawing.Size(78, 25);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Values.Text = "确定";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            alternatingStyle.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
            this.dv_grid.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.driver_id,
            this.driver_code,
            this.driver_name,
            this.driver_zjm,
            this.sex_name,
            this.driver_cardid,
            this.driver_sort,
            this.driver_age,
            this.driver_mobile,
            this.driver_add,
            this.driver_remark});
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(0, 35);
            this.dv_grid.Name = "dv_grid";
            rowsStyle.BackColor = System.Drawing.Color.White;
            this.dv_grid.RowsDefaultCellStyle = rowsStyle;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(645, 219);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(173, 186, 214);
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.SummaryColumns = null;
            this.dv_grid.SummaryHeaderBold = false;
            this.dv_grid.SummaryHeaderText = null;
            this.dv_grid.Summaryrightwidth = 0;
            this.dv_grid.SummaryRowBackColor = System.Drawing.Color.FromArgb(222, 234, 246);
            this.dv_grid.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_grid.SummaryRowVisible = true;
            this.dv_grid.TabIndex = 59;
            this.dv_grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellDoubleClick);
            // 
            // driver_id
            // 
            this.driver_id.DataPropertyName = "driver_id";
            this.driver_id.HeaderText = "driver_id";
            this.driver_id.Name = "driver_id";
            this.driver_id.Visible = false;
            // 
            // driver_code
            // 
            this.driver_code.DataPropertyName = "driver_code";
            this.driver_code.HeaderText = "编号";
            this.driver_code.Name = "driver_code";
            // 
            // driver_name
            // 
            this.driver_name.DataPropertyName = "driver_name";
            this.driver_name.HeaderText = "姓名";
            this.driver_name.Name = "driver_name";
            // 
            // driver_zjm
            // 
            this.driver_zjm.DataPropertyName = "driver_zjm";
            this.driver_zjm.HeaderText = "助记码";
            this.driver_zjm.Name = "driver_zjm";
            // 
            // sex_name
            // 
            this.sex_name.DataPropertyName = "sex_name";
            this.sex_name.HeaderText = "性别";
            this.sex_name.Name = "sex_name";
            // 
            // driver_cardid
            // 
            this.driver_cardid.DataPropertyName = "driver_cardid";
            this.driver_cardid.HeaderText = "身份证号";
            this.driver_cardid.Name = "driver_cardid";
            // 
            // driver_sort
            // 
            this.driver_sort.DataPropertyName = "driver_sort";
            this.driver_sort.HeaderText = "驾驶证类型";
            this.driver_sort.Name = "driver_sort";
            // 
            // driver_age
            // 
            this.driver_age.DataPropertyName = "driver_age";
            this.driver_age.HeaderText = "驾龄";
            this.driver_age.Name = "driver_age";
            // 
            // driver_mobile
            // 
            this.driver_mobile.DataPropertyName = "driver_mobile";
            this.driver_mobile.HeaderText = "联系电话";
            this.driver_mobile.Name = "driver_mobile";
            // 
            // driver_add
            // 
            this.driver_add.DataPropertyName = "driver_add";
            this.driver_add.HeaderText = "联系地址";
            this.driver_add.Name = "driver_add";
            // 
            // driver_remark
            // 
            this.driver_remark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.driver_remark.DataPropertyName = "driver_remark";
            this.driver_remark.HeaderText = "备注";
            this.driver_remark.Name = "driver_remark";
            // 
            // lb_add
            // 
            this.lb_add.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.lb_add.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_add.Location = new System.Drawing.Point(2, 7);
            this.lb_add.Name = "lb_add";
            this.lb_add.Size = new System.Drawing.Size(152, 20);
            this.lb_add.TabIndex = 58;
            this.lb_add.Values.Text = "输入驾驶员姓名/手机查询";
            // 
            // driver_selectFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(645, 289);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.kryptonPanel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "driver_selectFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择驾驶员";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.driver_selectFrm_FormClosing);
            this.Load += new System.EventHandler(this.driver_selectFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
