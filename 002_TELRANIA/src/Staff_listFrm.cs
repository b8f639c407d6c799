/*
 * A staff-record list window that loads rows from p_staff, adds each row's network name and a
 * status label, and shows them in a grid, optionally filtered by a search keyword. Toolbar links
 * and matching Ctrl shortcuts open StaffFrm to add or edit a record, delete a record after
 * confirmation unless it is linked to the 'admin' login, export the grid, print-preview it, and
 * pass the selected rows' mobile numbers to SmsdiyFrm. BindData is the single refresh point, and
 * each dialog that returns OK calls it again. The placeholder text in the search box is compared
 * literally in BindData and txtkey_Enter, so both must match the designer text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using ComponentFactory.Krypton.Toolkit;

namespace TELRANIA
{
    /// <summary>
    /// 职员档案
    /// </summary>
    public class Staff_listFrm : Form
    {
        #region 设计器
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
      
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Holds the delete statement built in lb_del_Clicked just before it is executed.
        /// </summary>
        private string strsql = "";
        public string sql2 = "";
        public string sql3= "";
        public string sql4 = "";
        public string sql5 = "";
        /// <summary>
        /// Trimmed search text captured at the start of each BindData call.
        /// </summary>
        public string skey = "";
        /// <summary>
        /// Runs SQL: getDT returns a DataTable for a query, and getExec runs a statement.
        /// </summary>
        private TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();

        /// <summary>
        /// 构造函数
        /// </summary>
        public Staff_listFrm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Only the ten designer columns are shown, each bound by its DataPropertyName; the
            // extra fields returned by "select a.*" stay hidden.
            dv_grid.AutoGenerateColumns = false;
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
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_search;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtkey;
        public TELRANIA.API.DataGridViewSummary dv_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn staff_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn staff_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn staff_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn network_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn staff_sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn staff_birth;
        private System.Windows.Forms.DataGridViewTextBoxColumn staff_tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn staff_mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn staff_add;
        private System.Windows.Forms.DataGridViewTextBoxColumn state_name;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_sms;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_sms = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lb_add = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lb_print = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lb_export = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lb_del = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.dv_grid = new TELRANIA.API.DataGridViewSummary();
            this.staff_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staff_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staff_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.network_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staff_sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staff_birth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staff_tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staff_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staff_add = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.state_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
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
            this.panel1.TabIndex = 53;
            // 
            // lb_sms
            // 
            this.lb_sms.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolBarButton;
            this.lb_sms.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.NeverUnderline;
            this.lb_sms.Location = new System.Drawing.Point(176, 4);
            this.lb_sms.Name = "lb_sms";
            this.lb_sms.Size = new System.Drawing.Size(66, 20);
            this.lb_sms.TabIndex = 41;
            this.lb_sms.Values.Text = "发送信(M)";
            this.lb_sms.LinkClicked += new System.EventHandler(this.lb_sms_LinkClicked);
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
            // lb_add
            // 
            this.lb_add.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolBarButton;
            this.lb_add.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.NeverUnderline;
            this.lb_add.Location = new System.Drawing.Point(4, 4);
            this.lb_add.Name = "lb_add";
            this.lb_add.Size = new System.Drawing.Size(52, 20);
            this.lb_add.TabIndex = 37;
            this.lb_add.Values.Text = "添加(N)";
            this.lb_add.LinkClicked += new System.EventHandler(this.lb_add_Clicked);
            // 
            // lb_print
            // 
            this.lb_print.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolBarButton;
            this.lb_print.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.NeverUnderline;
            this.lb_print.Location = new System.Drawing.Point(317, 4);
            this.lb_print.Name = "lb_print";
            this.lb_print.Size = new System.Drawing.Size(50, 20);
            this.lb_print.TabIndex = 35;
            this.lb_print.Values.Text = "打印(P)";
            this.lb_print.LinkClicked += new System.EventHandler(this.lb_print_Clicked);
            // 
            // lb_export
            // 
            this.lb_export.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolBarButton;
            this.lb_export.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.NeverUnderline;
            this.lb_export.Location = new System.Drawing.Point(259, 4);
            this.lb_export.Name = "lb_export";
            this.lb_export.Size = new System.Drawing.Size(46, 20);
            this.lb_export.TabIndex = 33;
            this.lb_export.Values.Text = "导出(I)";
            this.lb_export.LinkClicked += new System.EventHandler(this.lb_export_Clicked);
            // 
            // lb_del
            // 
            this.lb_del.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolBarButton;
            this.lb_del.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.NeverUnderline;
            this.lb_del.Location = new System.Drawing.Point(116, 4);
            this.lb_del.Name = "lb_del";
            this.lb_del.Size = new System.Drawing.Size(52, 20);
            this.lb_del.TabIndex = 29;
            this.lb_del.Values.Text = "删除(D)";
            this.lb_del.LinkClicked += new System.EventHandler(this.lb_del_Clicked);
            // 
            // kryptonLinkLabel2
            // 
            this.kryptonLinkLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolBarButton;
            this.kryptonLinkLabel2.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.NeverUnderline;
            this.kryptonLinkLabel2.Location = new System.Drawing.Point(61, 4);
            this.kryptonLinkLabel2.Name = "kryptonLinkLabel2";
            this.kryptonLinkLabel2.Size = new System.Drawing.Size(49, 20);
            this.kryptonLinkLabel2.TabIndex = 27;
            this.kryptonLinkLabel2.Values.Text = "修改(E)";
            this.kryptonLinkLabel2.LinkClicked += new System.EventHandler(this.lb_update_Clicked);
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
            this.kryptonPanel2.Controls.Add(this.btn_search);
            this.kryptonPanel2.Controls.Add(this.txtkey);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 27);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelSeparator;
            this.kryptonPanel2.Size = new System.Drawing.Size(984, 45);
            this.kryptonPanel2.TabIndex = 54;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolBarButton;
            this.kryptonLabel12.Location = new System.Drawing.Point(4, 9);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(91, 27);
            this.kryptonLabel12.StateCommon.LongText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateDisabled.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel12.StateNormal.LongText.Font = new System.Drawing.Font("宋体", 50F);
            this.kryptonLabel12.TabIndex = 1110;
            this.kryptonLabel12.Values.Text = "职员档案";
            // 
            // btn_search
            // 
            this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.HighProfile;
            this.btn_search.Location = new System.Drawing.Point(333, 9);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btn_search.Size = new System.Drawing.Size(50, 26);
            this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.btn_search.TabIndex = 58;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // txtkey
            // 
            this.txtkey.Location = new System.Drawing.Point(101, 12);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new System.Drawing.Size(231, 20);
            this.txtkey.TabIndex = 57;
            this.txtkey.Text = "输入编号/姓名/电话/地址/备注查询";
            this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
            this.txtkey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtkey_KeyPress);
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.staff_id,
            this.staff_code,
            this.staff_name,
            this.network_name,
            this.staff_sex,
            this.staff_birth,
            this.staff_tel,
            this.staff_mobile,
            this.staff_add,
            this.state_name});
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Lists;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.List;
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
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.dv_grid.SummaryColumns = null;
            this.dv_grid.SummaryHeaderBold = false;
            this.dv_grid.SummaryHeaderText = null;
            this.dv_grid.Summaryrightwidth = 0;
            this.dv_grid.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_grid.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_grid.SummaryRowVisible = true;
            this.dv_grid.TabIndex = 55;
            this.dv_grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellDoubleClick);
            // 
            // staff_id
            // 
            this.staff_id.DataPropertyName = "staff_id";
            this.staff_id.HeaderText = "staff_id";
            this.staff_id.Name = "staff_id";
            this.staff_id.Visible = false;
            // 
            // staff_code
            // 
            this.staff_code.DataPropertyName = "staff_code";
            this.staff_code.HeaderText = "职员编号";
            this.staff_code.Name = "staff_code";
            // 
            // staff_name
            // 
            this.staff_name.DataPropertyName = "staff_name";
            this.staff_name.HeaderText = "姓名";
            this.staff_name.Name = "staff_name";
            // 
            // network_name
            // 
            this.network_name.DataPropertyName = "network_name";
            this.network_name.HeaderText = "所属网点";
            this.network_name.Name = "network_name";
            // 
            // staff_sex
            // 
            this.staff_sex.DataPropertyName = "staff_sex";
            this.staff_sex.HeaderText = "性别";
            this.staff_sex.Name = "staff_sex";
            // 
            // staff_birth
            // 
            this.staff_birth.DataPropertyName = "staff_birth";
            this.staff_birth.HeaderText = "出生日期";
            this.staff_birth.Name = "staff_birth";
            // 
            // staff_tel
            // 
            this.staff_tel.DataPropertyName = "staff_tel";
            this.staff_tel.HeaderText = "联系电话";
            this.staff_tel.Name = "staff_tel";
            // 
            // staff_mobile
            // 
            this.staff_mobile.DataPropertyName = "staff_mobile";
            this.staff_mobile.HeaderText = "手机号码";
            this.staff_mobile.Name = "staff_mobile";
            // 
            // staff_add
            // 
            this.staff_add.DataPropertyName = "staff_add";
            this.staff_add.HeaderText = "联系地址";
            this.staff_add.Name = "staff_add";
            // 
            // state_name
            // 
            this.state_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.state_name.DataPropertyName = "state_name";
            this.state_name.HeaderText = "状态";
            this.state_name.Name = "state_name";
            // 
            // Staff_listFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 362);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "Staff_listFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "职员档案管理";
            this.Load += new System.EventHandler(this.Staff_listFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Staff_listFrm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
        #region 自定义方法
        /// <summary>
        /// 窗口加载
        /// </summary>
        private void Staff_listFrm_Load(object sender, EventArgs e)
        {
            #region 操作权限
            // The SMS link is enabled only when Login.s_sms is exactly "1"; any other value
            // disables it.
            if (Login.s_sms == "1")
            {
                lb_sms.Enabled = true;
            }
            else
            {
                lb_sms.Enabled = false;
            }
            #endregion
            // The box still holds its placeholder on first load, so every staff row is listed.
            BindData();
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            skey = txtkey.Text.Trim();            
            DataTable dt = new DataTable();
            // The placeholder counts as no keyword, so an untouched box lists all rows.
            if (skey != "" && skey != "输入编号/姓名/电话/地址/备注查询")
            {
                // Doubles single quotes so the keyword stays inside the SQL string literal, e.g.
                // O'Neil becomes O''Neil.
                string safekey = skey.Replace("'", "''");
                // Matches the keyword anywhere in code, name, phone, address or remark; the remark
                // is searched even though the grid does not show it.
                sql2 = " and (a.staff_code like '%" + safekey + "%' or a.staff_name like '%" + safekey + "%' or a.staff_tel like '%" + safekey + "%' or a.staff_add like '%" + safekey + "%' or a.staff_remark like '%" + safekey + "%')";
            }
            else
            {
                sql2 = "";
            }
            // "where 1=1" lets sql2 be appended as-is because it starts with " and". The case
            // expression maps staff_state 2 to 启用 and any other value, including NULL, to 禁用. Rows
            // are ordered by staff_id, highest first.
            string sqlstr = string.Format("select a.*,(select network_name from p_network where network_id=a.staff_network)as network_name,(case a.staff_state when 2 then '启用'  else '禁用'end) AS state_name from p_staff a where 1=1 " + sql2 + "  order by a.staff_id desc" );
            dt = con.getDT(sqlstr);
            // Assigning a new table replaces the grid's previous rows.
            dv_grid.DataSource = dt;
        }
        /// <summary>
        /// 窗口关闭
        /// </summary>
        private void Staff_listFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
        #endregion
        #region 菜单事件
        /// <summary>
        /// 添加事件
        /// </summary>
        private void lb_add_Clicked(object sender, System.EventArgs e)
        {
            // Passes 0, whereas the edit handlers pass the selected row's staff_id.
            StaffFrm frm = new StaffFrm(0);
            DialogResult dl = frm.ShowDialog();
            if (dl == DialogResult.OK)
            {
                BindData();
                // With zero or one row there is nothing to scroll; otherwise the last grid row
                // becomes the first one displayed.
                if (this.dv_grid.RowCount > 1)
                {
                    this.dv_grid.FirstDisplayedScrollingRowIndex = this.dv_grid.RowCount - 1;
                }
            }
        }
        /// <summary>
        /// 修改事件
        /// </summary>
        private void lb_update_Clicked(object sender, System.EventArgs e)
        {
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            // Cells[0] is the hidden staff_id column, read as a string and parsed to an int.
            int id = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value));
            StaffFrm frm = new StaffFrm(id);
            DialogResult dl = frm.ShowDialog();
            if (dl == DialogResult.OK)
            {
                BindData();
            }
        }
        /// <summary>
        /// 删除事件
        /// </summary>
        private void lb_del_Clicked(object sender, System.EventArgs e)
        {
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }

            if (DialogResult.OK == MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel))
            {
                // Checked again because the grid may have lost its current cell while the modal
                // message box was open.
                if (this.dv_grid.CurrentCell == null)
                {
                    return;
                }
                int id = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value));                
                try
                {
                    // judgesupper shows its own message and returns true for the admin-linked
                    // record, and in that case nothing is deleted.
                    bool issuppr = judgesupper(id);
                    if (issuppr == false)
                    {
                        strsql = string.Format("delete from p_staff where staff_id=" + id );
                        con.getExec(strsql);
                        MessageBox.Show("删除成功!");
                        BindData();
                    }
                }
                catch
                {
                    // Any exception from the admin lookup, the delete or the refresh ends here
                    // with one generic message.
                    MessageBox.Show("删除数据出现错误!");
                }
            }
        }
        /// <summary>
        /// 判断是否是超级管理员
        /// </summary>
        private bool judgesupper(int id)
        {
            // The condition on b.logonname in the where clause drops staff rows that have no
            // p_logon match, so rows come back only when the staff is linked to the login named
            // 'admin'.
            string sqlstr = "select a.staff_id,b.logonname from p_staff a left join p_logon b on a.staff_id=b.staff_id where a.staff_id='" + id + "' and b.logonname='admin'";
            DataTable dt = con.getDT(sqlstr);
            if (dt.Rows.Count>0)
            {
                MessageBox.Show("超级管理员不能删除,但可以修改！");
                return true;
            }
            return false;
        }
        /// <summary>
        /// 导出事件
        /// </summary>
        private void lb_export_Clicked(object sender, System.EventArgs e)
        {
            // Exports whatever the grid currently shows, so the active search filter applies.
            TELRANIA.API.ExportExcel.GridExcel("职员档案表", this.dv_grid);
        }
        /// <summary>
        /// 打印事件
        /// </summary>
        private void lb_print_Clicked(object sender, System.EventArgs e)
        {
            // Stops with a message when the machine has no installed printer.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("没有找到打印机!");
                return;
            }

            TELRANIA.API.DGVPrinter printer = new TELRANIA.API.DGVPrinter();

            printer.Title = "职员档案表";
            printer.SubTitle = "";

            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.ShowTotalPageNumber = true;
            printer.PageNumberInHeader = false;
            // Property name is spelled as the printer class defines it.
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "";
            printer.FooterSpacing = 15; ;
            printer.PageSeparator = " / ";
            printer.PageText = "";
            // Previews the grid's current rows, so the active filter applies.
            printer.PrintPreviewDataGridView(this.dv_grid);
        }
        /// <summary>
        /// 搜索事件
        /// </summary>
        private void btn_search_Click(object sender, System.EventArgs e)
        {
            BindData();
            // Returns focus to the search box so the next keyword can be typed straight away.
            txtkey.Focus();
        }
        #endregion
        #region 方法事件
        /// <summary>
        /// 双击事件
        /// </summary>
        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Behaves like the edit link. The event's row and column are not read, so the current
            // row opens whatever cell was double-clicked.
            if (this.dv_grid.CurrentCell == null)
            {
                return;
            }
            int id = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value));
            StaffFrm frm = new StaffFrm(id);
            DialogResult dl = frm.ShowDialog();
            if (dl == DialogResult.OK)
            {
                BindData();
            }
        }
        /// <summary>
        /// 进入搜索框
        /// </summary>
        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears only the placeholder, so text the user typed earlier is kept when the box is
            // entered again.
            if (txtkey.Text == "输入编号/姓名/电话/地址/备注查询")
            {
                txtkey.Clear();
            }
        }
        #endregion
        #region 键盘事件
        /// <summary>
        /// 回车查询
        /// </summary>
        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key; marking it handled keeps the text box from processing it
            // after the search runs.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                BindData();
            }
        }

        #endregion

        /// <summary>
        /// Comma-joined mobile numbers of the selected rows, rebuilt from empty on each click.
        /// </summary>
        String mobile = "";
        private void lb_sms_LinkClicked(object sender, EventArgs e)
        {
            mobile = "";
            for (int i = 0; i < this.dv_grid.Rows.Count; i++)
            {
                DataGridViewRow row = this.dv_grid.Rows[i];
                int rows = row.Index;
                // Takes only selected rows whose mobile cell is not an empty string.
                if (row.Selected == true && this.dv_grid.Rows[rows].Cells["staff_mobile"].Value.ToString() != "")
                {
                    mobile = mobile + this.dv_grid.Rows[rows].Cells["staff_mobile"].Value.ToString() + ",";
                }
            }
            // When no selected row has a number, no dialog opens.
            if (mobile != "")
            {
                // Drops the trailing comma, e.g. "a,b," becomes "a,b".
                mobile = mobile.Substring(0, mobile.Length - 1);
                SmsdiyFrm frm = new SmsdiyFrm(mobile);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form receives these keys before the focused control.
        /// Ctrl+N/E/D/I/P match the letters shown on the toolbar links, and each handler is called
        /// with null arguments, which it does not read; only the first matching shortcut runs.
        /// </summary>
        private void Staff_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.N)
            {
                lb_add_Clicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                lb_update_Clicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.D)
            {
                lb_del_Clicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.I)
            {
                lb_export_Clicked(null, null);
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                lb_print_Clicked(null, null);
                return;
            }
        }
    }
}
