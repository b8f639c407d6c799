/*
 * Shows a dialog that lists waybills from p_chitty, filtered by the calling screen and a keyword,
 * and lets the user pick one or several. The caller passes a form name, which chooses the WHERE
 * fragment in BindData and whether the network dropdown appears, plus a current network and a
 * network list that are spliced into the SQL. The grid runs in virtual mode. BindData hands the
 * query pieces to a DataRetriever, wraps it in a Cache and sets the row count, and
 * dv_grid_CellValueNeeded reads each cell from that cache, except the check column, which comes
 * from dcheck. BindData2 must follow every BindData so dcheck matches the new rows. On OK, "ycfrm"
 * returns one row through public fields, and the other callers have each checked code pushed into
 * MainForm.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TELRANIA
{
	public class chitty_selectfrm : Form
	{
		

		#region 声明
		private System.ComponentModel.IContainer components;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btn_search;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtkey;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btn_exit;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btn_ok;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cb;
		/// <summary>
		/// Inserted at index 0 in the Load handler; its Name "cb_check" and DataPropertyName
		/// "IsChecked" are the keys that the click, value-needed and OK handlers look up.
		/// </summary>
		private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn columncb = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
		private TELRANIA.API.DataGridViewSummary dv_grid;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txttonetworkid;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddltonetwork;
		private DataGridViewTextBoxColumn ischeck;
		private DataGridViewTextBoxColumn chitty_code;
		private DataGridViewTextBoxColumn chitty_time;
		private DataGridViewTextBoxColumn fromnetwork_name;
		private DataGridViewTextBoxColumn toarea_name;
		private DataGridViewTextBoxColumn tonetwork_name;
		private DataGridViewTextBoxColumn corp_name;
		private DataGridViewTextBoxColumn chitty_mobile;
		private DataGridViewTextBoxColumn fromarea_name;
		private DataGridViewTextBoxColumn corp_name2;
		private DataGridViewTextBoxColumn chitty_mobile2;
		private DataGridViewTextBoxColumn chitty_add2;
		private DataGridViewTextBoxColumn pro_name;
		private DataGridViewTextBoxColumn pro_amount;
		private DataGridViewTextBoxColumn pro_weight;
		private DataGridViewTextBoxColumn pro_buck;
		private DataGridViewTextBoxColumn chitty_money;
		private DataGridViewTextBoxColumn chitty_remark;
		private DataGridViewTextBoxColumn chitty_corp;
		private DataGridViewTextBoxColumn chitty_corp2;
		/// <summary>
		/// Rebuilt by every BindData call; it supplies every cell value except the check column.
		/// </summary>
		private Cache memoryCache;
		private String strsql = "";
		private String strsql1 = "";
		private String sql1 = "";
		private String ssendstate = "";
		private String stally = "";
		private String sql = "";
		/// <summary>
		/// Public prefix placed at the very start of the filter string, ahead of the keyword and
		/// per-form fragments; it is empty unless the caller sets it.
		/// </summary>
		public String sql2 = "";
		public String sql3 = "";
		public String sql4 = "";
		public String sql5 = "";
		public String ssort = "0";
		public String skey = "";

		/// <summary>
		/// Set from the constructor, then overwritten by btn_ok_Click with the chosen waybill code;
		/// with several rows checked, the last one wins.
		/// </summary>
		public String code = "";
		public String corp = "";
		public String corp2 = "";
		protected System.Data.OleDb.OleDbConnection objConn;
		private String itempro = "";
		private String itemamount = "";
		private String yess;
		private String sendstate = "0";
		private String tally = "0";

		private String stime;

		/// <summary>
		/// Check state per grid row, indexed by row number; column 0 is what
		/// dv_grid_CellValueNeeded returns for the check column.
		/// </summary>
		System.Data.DataTable dcheck = new System.Data.DataTable();
		TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();

		/// <summary>
		/// Must be set by the caller before OK is pressed; btn_ok_Click casts it to StowageFrm,
		/// DeliverFrm or ZzysFrm according to formname, and the cast throws if the type does not
		/// match.
		/// </summary>
		public Form MainForm;

		#endregion


		String formname;
		String fromnetwork;
		String networks;
		/// <summary>
		/// networks is spliced raw into SQL IN lists (and compared as one value for "fstowagefrm"),
		/// so it must already be a valid comma-separated id list.
		/// </summary>
		public chitty_selectfrm(String formname,String code,String fromnetwork,String networks)
		{
			this.formname = formname;
			this.code = code;
			this.networks = networks;
			this.fromnetwork = fromnetwork;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Keeps only the designer columns plus the checkbox column added on load, so a query
			// column without a grid column is never shown.
			dv_grid.AutoGenerateColumns = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(chitty_selectfrm));
			this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.ddltonetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.txttonetworkid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.txtkey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.cb = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btn_ok = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.dv_grid = new TELRANIA.API.DataGridViewSummary();
			this.ischeck = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.chitty_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.chitty_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.fromnetwork_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.toarea_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tonetwork_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.corp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.chitty_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.fromarea_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.corp_name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.chitty_mobile2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.chitty_add2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pro_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pro_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pro_weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pro_buck = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.chitty_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.chitty_remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.chitty_corp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.chitty_corp2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
			this.kryptonPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddltonetwork)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
			this.kryptonPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
			this.kryptonPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
			this.SuspendLayout();
			// 
			// kryptonPanel2
			// 
			this.kryptonPanel2.Controls.Add(this.ddltonetwork);
			this.kryptonPanel2.Controls.Add(this.txttonetworkid);
			this.kryptonPanel2.Controls.Add(this.btn_search);
			this.kryptonPanel2.Controls.Add(this.txtkey);
			this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel2.Name = "kryptonPanel2";
			this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
			this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
			this.kryptonPanel2.Size = new System.Drawing.Size(719, 35);
			this.kryptonPanel2.TabIndex = 57;
			// 
			// ddltonetwork
			// 
			this.ddltonetwork.DropDownWidth = 121;
			this.ddltonetwork.Location = new System.Drawing.Point(11, 7);
			this.ddltonetwork.Name = "ddltonetwork";
			this.ddltonetwork.Size = new System.Drawing.Size(90, 21);
			this.ddltonetwork.TabIndex = 1113;
			// 
			// txttonetworkid
			// 
			this.txttonetworkid.Location = new System.Drawing.Point(434, 6);
			this.txttonetworkid.Name = "txttonetworkid";
			this.txttonetworkid.ReadOnly = true;
			this.txttonetworkid.Size = new System.Drawing.Size(23, 20);
			this.txttonetworkid.TabIndex = 1112;
			this.txttonetworkid.Text = "0";
			this.txttonetworkid.Visible = false;
			// 
			// btn_search
			// 
			this.btn_search.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.btn_search.Location = new System.Drawing.Point(246, 5);
			this.btn_search.Name = "btn_search";
			this.btn_search.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
			this.btn_search.Size = new System.Drawing.Size(50, 26);
			this.btn_search.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.btn_search.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(177, 192, 214);
			this.btn_search.StateCommon.Border.Color1 = System.Drawing.Color.White;
			this.btn_search.StateCommon.Border.Color2 = System.Drawing.Color.White;
			this.btn_search.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.btn_search.TabIndex = 58;
			this.btn_search.Values.Text = "搜 索";
			this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
			// 
			// txtkey
			// 
			this.txtkey.Location = new System.Drawing.Point(104, 8);
			this.txtkey.Name = "txtkey";
			this.txtkey.Size = new System.Drawing.Size(140, 20);
			this.txtkey.TabIndex = 57;
			this.txtkey.Text = "输入单号/目的地查询";
			this.txtkey.Enter += new System.EventHandler(this.txtkey_Enter);
			// 
			// kryptonPanel1
			// 
			this.kryptonPanel1.Controls.Add(this.cb);
			this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.kryptonPanel1.Location = new System.Drawing.Point(0, 277);
			this.kryptonPanel1.Name = "kryptonPanel1";
			this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
			this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
			this.kryptonPanel1.Size = new System.Drawing.Size(719, 47);
			this.kryptonPanel1.TabIndex = 58;
			// 
			// cb
			// 
			this.cb.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.cb.Location = new System.Drawing.Point(11, 15);
			this.cb.Name = "cb";
			this.cb.Size = new System.Drawing.Size(73, 20);
			this.cb.TabIndex = 1123;
			this.cb.Text = "继续选择";
			this.cb.Values.Text = "继续选择";
			// 
			// kryptonPanel3
			// 
			this.kryptonPanel3.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.kryptonPanel3.Controls.Add(this.btn_exit);
			this.kryptonPanel3.Controls.Add(this.btn_ok);
			this.kryptonPanel3.Location = new System.Drawing.Point(481, 284);
			this.kryptonPanel3.Name = "kryptonPanel3";
			this.kryptonPanel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
			this.kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
			this.kryptonPanel3.Size = new System.Drawing.Size(226, 37);
			this.kryptonPanel3.TabIndex = 1167;
			// 
			// btn_exit
			// 
			this.btn_exit.Location = new System.Drawing.Point(128, 6);
			this.btn_exit.Name = "btn_exit";
			this.btn_exit.Size = new System.Drawing.Size(90, 25);
			this.btn_exit.TabIndex = 1008;
			this.btn_exit.Values.Text = "退 出";
			this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
			// 
			// btn_ok
			// 
			this.btn_ok.Location = new System.Drawing.Point(32, 6);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(90, 25);
			this.btn_ok.TabIndex = 1007;
			this.btn_ok.Values.Text = "确定";
			this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
			// 
			// dv_grid
			// 
			this.dv_grid.AllowUserToAddRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(243, 247, 252);
			this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ischeck,
            this.chitty_code,
            this.chitty_time,
            this.fromnetwork_name,
            this.toarea_name,
            this.tonetwork_name,
            this.corp_name,
            this.chitty_mobile,
            this.fromarea_name,
            this.corp_name2,
            this.chitty_mobile2,
            this.chitty_add2,
            this.pro_name,
            this.pro_amount,
            this.pro_weight,
            this.pro_buck,
            this.chitty_money,
            this.chitty_remark,
            this.chitty_corp,
            this.chitty_corp2});
			this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.List;
			this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridList;
			this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.List;
			this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.List;
			this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.List;
			this.dv_grid.Location = new System.Drawing.Point(0, 35);
			this.dv_grid.Name = "dv_grid";
			this.dv_grid.RowHeadersWidth = 10;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
			this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.dv_grid.RowTemplate.Height = 23;
			this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dv_grid.Size = new System.Drawing.Size(719, 242);
			this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(232, 245, 254);
			this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridList;
			this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
			this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
			this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
			this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
			this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
			this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
			this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.dv_grid.SummaryColumns = null;
			this.dv_grid.SummaryHeaderBold = false;
			this.dv_grid.SummaryHeaderText = null;
			this.dv_grid.Summaryrightwidth = 0;
			this.dv_grid.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
			this.dv_grid.SummaryRowForeColor = System.Drawing.Color.Black;
			this.dv_grid.SummaryRowVisible = true;
			this.dv_grid.TabIndex = 1168;
			this.dv_grid.VirtualMode = true;
			this.dv_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellClick);
			this.dv_grid.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dv_grid_CellValueNeeded);
			// 
			// ischeck
			// 
			this.ischeck.DataPropertyName = "ischeck";
			this.ischeck.HeaderText = "ischeck";
			this.ischeck.Name = "ischeck";
			this.ischeck.Visible = false;
			// 
			// chitty_code
			// 
			this.chitty_code.DataPropertyName = "chitty_code";
			this.chitty_code.HeaderText = "单号";
			this.chitty_code.Name = "chitty_code";
			// 
			// chitty_time
			// 
			this.chitty_time.DataPropertyName = "chitty_time";
			this.chitty_time.HeaderText = "时间";
			this.chitty_time.Name = "chitty_time";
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
			this.fromarea_name.HeaderText = "寄件地址";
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
			this.chitty_add2.HeaderText = "收件地址";
			this.chitty_add2.Name = "chitty_add2";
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
			this.chitty_money.HeaderText = "总费用";
			this.chitty_money.Name = "chitty_money";
			// 
			// chitty_remark
			// 
			this.chitty_remark.DataPropertyName = "chitty_remark";
			this.chitty_remark.HeaderText = "其他说明";
			this.chitty_remark.Name = "chitty_remark";
			// 
			// chitty_corp
			// 
			this.chitty_corp.DataPropertyName = "chitty_corp";
			this.chitty_corp.HeaderText = "chitty_corp";
			this.chitty_corp.Name = "chitty_corp";
			this.chitty_corp.Visible = false;
			// 
			// chitty_corp2
			// 
			this.chitty_corp2.DataPropertyName = "chitty_corp2";
			this.chitty_corp2.HeaderText = "chitty_corp2";
			this.chitty_corp2.Name = "chitty_corp2";
			this.chitty_corp2.Visible = false;
			// 
			// chitty_selectfrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(719, 324);
			this.Controls.Add(this.dv_grid);
			this.Controls.Add(this.kryptonPanel3);
			this.Controls.Add(this.kryptonPanel1);
			this.Controls.Add(this.kryptonPanel2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "chitty_selectfrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "选择运单";
			this.Load += new System.EventHandler(this.chitty_selectfrm_Load);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
			this.kryptonPanel2.ResumeLayout(false);
			this.kryptonPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddltonetwork)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			this.kryptonPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
			this.kryptonPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
		
		private void chitty_selectfrm_Load(object sender, System.EventArgs e)
		{
			// Only "stowagefrm" shows the network dropdown; every other caller hides it and shifts
			// the search box and button left to close the gap.
			if(formname == "stowagefrm")
			{
				this.ddltonetwork.Visible = true;
				this.txtkey.Location = new System.Drawing.Point(104,8);
				this.btn_search.Location = new System.Drawing.Point(246,5);
				Bandnetwork();
			}
			else
			{
				this.ddltonetwork.Visible = false;
				this.txtkey.Location = new System.Drawing.Point(12,8);
				this.btn_search.Location = new System.Drawing.Point(154,5);
			}



			columncb.HeaderText="选择";
			// This runs before the insert below, so index 0 is still the hidden ischeck column,
			// not the checkbox column.
			dv_grid.Columns[0].MinimumWidth = 100;
			columncb.Name = "cb_check";
			columncb.TrueValue = true;
			columncb.FalseValue =false;
			columncb.DataPropertyName = "IsChecked";
			columncb.Width = 50;
			// After this insert the checkbox is column 0, which dv_grid_CellClick relies on when
			// it tests ColumnIndex == 0.
			dv_grid.Columns.Insert(0,columncb);
			if (formname == "ycfrm")
			{
				dv_grid.Columns[0].Visible = false;
			}
			
			// BindData sets the row count, and BindData2 then snapshots those rows into dcheck;
			// the order matters.
			BindData();
			BindData2();

		}

		/// <summary>
		/// Loads the networks whose ids are in the networks list into the dropdown, split by
		/// network_fb for the two stowage callers, with a placeholder row of id "0" inserted at the
		/// top.
		/// </summary>
		private void Bandnetwork()
		{
			String sql = "";
            if (formname == "fstowagefrm")
            {
                sql = "select * from p_network where network_fb=2 and network_id in (" + networks + ") order by network_id  desc";
            }
            else if (formname == "stowagefrm")
            {
                sql = "select * from p_network where network_fb!=2 and network_id in ("+networks+") order by network_id  desc";
            }
            
            
            DataSet ds = con.getDS2(sql.ToString(), "network");
		
            DataRow dr = ds.Tables["network"].NewRow();

            dr["network_id"] = "0";
            dr["network_name"] = "到货网点";
            
            this.ddltonetwork.DisplayMember = "network_name";
            this.ddltonetwork.ValueMember = "network_id";
            ds.Tables["network"].Rows.InsertAt(dr, 0);
            this.ddltonetwork.DataSource = ds.Tables["network"];
            
		}

		private void BindData()
		{
			// Summary columns and rows are reset first, so a new search never shows totals or rows
			// from the previous one.
			dv_grid.SummaryColumns = new String[0];
			dv_grid.Rows.Clear();
            skey = this.txtkey.Text.Trim();
            if (this.ddltonetwork.SelectedValue != null)
            {
                String snetwork = this.ddltonetwork.SelectedValue.ToString();

            }
            DataTable dt = new DataTable();
            // The placeholder prompt text counts as no keyword, so an untouched box lists every
            // row that the per-form filter allows.
            if (skey != "" && skey != "输入单号/目的地查询")
            {
                // Doubling single quotes keeps a typed apostrophe inside the SQL literal, e.g.
                // O'Neil becomes 'O''Neil'.
                String skeysql = skey.Replace("'", "''");
                // The destination is matched against province, city and area names concatenated,
                // so a search for a city name finds every waybill going there.
                sql3 = " and (a.chitty_code like '%" + skeysql + "%'  or ((select provincename from p_province where provinceid=a.chitty_province)+(select cityname from p_city where cityid=a.chitty_city)+(select areaname from p_area where areaid=a.chitty_area))  like '%" + skeysql + "%')";
            }
            else
            {
                sql3 = "";
            }

            // Each caller limits rows to waybills held at fromnetwork in a given state; a form
            // name not listed here keeps the sql4 value from the previous call, which is empty the
            // first time.
            switch (formname)
            {
                case "fstowagefrm":
                    sql4 = "and a.chitty_currentnetwork='" + fromnetwork + "' and a.chitty_currentstate=2  and a.chitty_zzysstate=1 and a.chitty_signstate!=2 and a.chitty_currentnetwork!=a.chitty_tonetwork and a.chitty_currentnetwork!='" + networks + "'";
                    break;
                case "stowagefrm":
                    sql4 = "and a.chitty_currentnetwork='" + fromnetwork + "' and a.chitty_currentstate=2 and a.chitty_zzysstate=1 and a.chitty_signstate!=2 and a.chitty_currentnetwork!=a.chitty_tonetwork  and a.chitty_tonetwork in (" +networks+")";
                    break;
                case "deliverfrm":
                    sql4 = "and a.chitty_currentnetwork='" + fromnetwork + "' and a.chitty_currentstate=2 and a.chitty_zzysstate=1 and a.chitty_signstate!=2 and (a.chitty_currentnetwork=a.chitty_tonetwork or a.chitty_zzps=2) and a.chitty_jj=2 and a.chitty_signstate!=2 and chitty_deliverstate!=2";
                    break;
                case "zzysfrm":
                    sql4 = "and a.chitty_currentnetwork='" + fromnetwork + "' and a.chitty_currentstate=2 and ((a.chitty_currentnetwork!=a.chitty_tonetwork and a.chitty_dhzz=1) or a.chitty_dhzz=2 or a.chitty_zzwb=2)  and a.chitty_zzysstate!=2 and a.chitty_signstate!=2";
                    break;
                case "ycfrm":
                    sql4 = "";
                    break;
            }
            // Select list: payment type codes 1 to 4 map to labels and anything else to the
            // fallback label. Amount, weight and volume are summed over the waybill's items as
            // decimal(18,2) text and left blank when the sum is not positive, e.g. items of 2 and
            // 3 give "5.00".
            String a = "'1' as 'ischeck',a.*,(Case a.chitty_dhzz When 2 Then '是'  Else '否' End )AS dhzz_name,(Case a.chitty_zzps When 2 Then '是'  Else '否' End )AS zzps_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select provincename from p_province where provinceid=a.chitty_province2)+(select cityname from p_city where cityid=a.chitty_city2)+(select areaname from p_area where areaid=a.chitty_area2)+a.chitty_add as fromarea_name,(select provincename from p_province where provinceid=a.chitty_province)+(select cityname from p_city where cityid=a.chitty_city)+(select areaname from p_area where areaid=a.chitty_area) as toarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem " +
                        " where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem " +
                        " where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem " +
                        " where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem " +
                        " where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem " +
                        " where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem " +
                        " where item_chitty=a.chitty_code) else  '' end)as pro_buck";
            String b = "p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty";
            String e = "a.chitty_id";
            // The join with p_chittyitem can produce several rows per waybill, so every selected
            // a.* column is listed in the GROUP BY to bring it back to one row each.
            String f = sql2 + sql3 + sql4 + " group by a.chitty_id,a.chitty_code,a.chitty_time,a.chitty_fromnetwork,a.chitty_province,a.chitty_city,a.chitty_area,a.chitty_tonetwork,a.chitty_corp,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_dhzz,a.chitty_zzps,a.chitty_zzwb,a.chitty_kp,a.chitty_qhd,a.chitty_tranmoney,a.chitty_qhmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_zxmoney,a.chitty_bzmoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_man,a.chitty_opername,a.chitty_state,a.chitty_currentnetwork,a.chitty_currentstate,a.chitty_bgfmoney,chitty_beginnetwork,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_signstate,a.chitty_signtime,a.chitty_jj,a.chitty_signman,a.chitty_signds,a.chitty_signcard,a.chitty_signbillsort,a.chitty_signbank,a.chitty_signremark,a.chitty_signoper,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptman,a.chitty_path,a.chitty_receiptreturnsort,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptreturntime,a.chitty_receiptreturnman,a.chitty_receiptreturnmoney,a.chitty_deliverstate,a.chitty_receiptreturnnetwork,a.chitty_receiptysman,a.chitty_receiptystime,a.chitty_receiptfcman,a.chitty_receiptfctime,a.chitty_province2,a.chitty_city2,a.chitty_area2";
            String strSortName = "a.chitty_id desc";
            DataRetriever dr = new DataRetriever(b, a, e, f, strSortName);
            // The grid holds no data itself; setting RowCount makes it request each visible cell
            // through dv_grid_CellValueNeeded, which is answered from this cache.
            memoryCache = new Cache(dr, 200);
            dv_grid.RowCount = dr.RowCount; 
			
		}
		private void BindData2()
		{
			// Emptying dcheck first makes the Rows.Count guard in dv_grid_CellValueNeeded skip the
			// check column while the snapshot below reads cells, so stale rows are never indexed.
			dcheck.Clear();
			dcheck = GetDgvToTable(dv_grid);
			// After this, column 0 is an empty "Checked" column, so no row shows a check until one
			// is clicked.
			dcheck.Columns.Add("Checked", typeof(System.Boolean));
			dcheck.Columns["Checked"].SetOrdinal(0);
		}
		private void btn_search_Click(object sender, System.EventArgs e)
		{
			BindData();
			BindData2();
            this.txtkey.Focus();
		}
		private void txtkey_Enter(object sender, System.EventArgs e)
		{
			if (txtkey.Text == "输入单号/目的地查询")
			{
				txtkey.Clear();
			}
		}

		private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Only clicks on the checkbox column count; RowIndex -1 is the header.
			if (e.ColumnIndex == 0 && e.RowIndex != -1)
			{
				// The rebuilt table has no "Checked" column, so column 0 here is cb_check, and the
				// state written below goes there.
				dcheck = GetDgvToTable(dv_grid);
				DataGridViewCheckBoxCell cbc = (DataGridViewCheckBoxCell)dv_grid.Rows[e.RowIndex].Cells["cb_check"];
				Boolean flag = Convert.ToBoolean(cbc.Value);
				if (flag == true)
				{
					cbc.Value = false;
					// The grid is in virtual mode, so the shown value comes back from dcheck
					// through dv_grid_CellValueNeeded; this write is what keeps the toggle after a
					// repaint.
					dcheck.Rows[e.RowIndex][0] = "false";
				}
				else
				{
					cbc.Value = true;
					dcheck.Rows[e.RowIndex][0] = "true";
				}
			}
		}


		 

		/// <summary>
		/// Copies every cell of the grid into a new table of string columns named after the grid
		/// columns; null values become empty strings, and an empty grid gives a table with columns
		/// but no rows.
		/// </summary>
		public static DataTable GetDgvToTable(DataGridView dgv)
		{
			DataTable dt = new DataTable();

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
					// In a virtual-mode grid, reading Value raises CellValueNeeded, so this also
					// pulls rows through the cache.
					dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
				}
				dt.Rows.Add(dr);
			}
			return dt;
		}

		private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter ('\r') runs the same refresh as the search button, and Handled stops the key
			// from reaching the text box.
			if(e.KeyChar == '\r')
			{
                e.Handled = true; 
				BindData();
				BindData2();
			}
		}

		private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs
			e)
		{
			if (e.RowIndex == dv_grid.RowCount)
				// Don't try to show data in the row for new records.
				return;
			// "IsChecked" is the checkbox column; every other column with a property name is
			// fetched from the cache by that name.
			String colName = dv_grid.Columns[e.ColumnIndex].DataPropertyName;
			if (colName != "IsChecked" && colName != "")
				e.Value = memoryCache.RetrieveElement(e.RowIndex, colName);
			else
			{
				// An empty string means the row was never toggled, so no value is set and the
				// checkbox shows unchecked.
				if (dcheck.Rows.Count > 0 && dcheck.Rows[e.RowIndex][0].ToString() != "")
					e.Value = dcheck.Rows[e.RowIndex][0].ToString();	
			}
		}

		/// <summary>
		/// Does nothing when the grid has no rows.
		/// </summary>
		private void btn_ok_Click(object sender, System.EventArgs e)
		{
			if(dv_grid.Rows.Count <= 0)
				return;

			// "ycfrm" hides the checkbox column, so the highlighted row is the pick; code and the
			// two corp ids go back to the caller with DialogResult.OK.
			if (formname=="ycfrm")
			{
				code = Convert.ToString(dv_grid.CurrentRow.Cells["chitty_code"].Value);
				corp = Convert.ToString(dv_grid.CurrentRow.Cells["chitty_corp"].Value);
				corp2 = Convert.ToString(dv_grid.CurrentRow.Cells["chitty_corp2"].Value);
				DialogResult = DialogResult.OK;
				this.Close();
				return;
			}
			else
			{
				for(int i = 0;i < dv_grid.Rows.Count;i ++)
				{
					// EditedFormattedValue includes a check still being edited; a checked box
					// formats as "True".
					String bistrue = dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString();					
					if(bistrue == "True")
					{
						// Every checked row is sent to MainForm in grid order, one getiteminfo
						// call per code.
						code = dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
						if(formname == "fstowagefrm" || formname == "stowagefrm")
						{
							((StowageFrm)MainForm).txtitemcode.Text = code;
							((StowageFrm)MainForm).getiteminfo(code);
						}
						if (formname == "deliverfrm")
						{
							((DeliverFrm)MainForm).txtitemcode.Text = code;
							((DeliverFrm)MainForm).getiteminfo(code);
						}
                        if (formname == "zzysfrm")
                        {
                            ((ZzysFrm)MainForm).txtitemcode.Text = code;
                            ((ZzysFrm)MainForm).getiteminfo(code);
                        }
					}
				}
			}
			// With "继续选择" ticked, the dialog stays open so more waybills can be added.
			if (cb.Checked == false)
			{
				this.Close();
			}
		}

		private void btn_exit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}


		
	}

}
