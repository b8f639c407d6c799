/*
 * Shows a dialog listing active areas, each labelled province-city-area, where the user can filter
 * by keyword, tick rows and confirm, leaving the ticked ids and labels in ids and names. On load a
 * checkbox column is inserted. BindData then builds SQL filter fragments and a DataRetriever
 * wrapped in a Cache. The grid runs in virtual mode, so CellValueNeeded pulls each cell from that
 * cache by the column's DataPropertyName. Tick state is held apart in the dcheck table, which
 * BindData2 rebuilds after each bind and CellClick rebuilds on each toggle. BindData must run
 * before BindData2 so the table is taken from the new row count.
 */
namespace TELRANIA
{
    using ComponentFactory.Krypton.Toolkit;
    using TELRANIA.API;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public class area_selectfrm : Form
    {
        /// <summary>
        /// Row source for the virtual grid, replaced on every BindData call.
        /// </summary>
        private Cache memoryCache;
        protected System.Data.OleDb.OleDbConnection objConn;
        private string yess;
        private string stime;
        public Form MainForm;
        private string formname;
        private string fromnetwork;
        private string code;
        private string networks;
        private IContainer components;
        private KryptonPanel kryptonPanel2;
        private KryptonTextBox txttonetworkid;
        private KryptonButton btn_search;
        private KryptonTextBox txtkey;
        private KryptonPanel kryptonPanel1;
        private KryptonPanel kryptonPanel3;
        private KryptonButton btn_exit;
        private KryptonButton btn_ok;
        private DataGridViewSummary dv_grid;
        /// <summary>
        /// Unbound tick column, put at grid index 0 on load; its DataPropertyName routes its cell
        /// requests to dcheck rather than to the cache.
        /// </summary>
        private KryptonDataGridViewCheckBoxColumn columncb = new KryptonDataGridViewCheckBoxColumn();
        private DataGridViewTextBoxColumn ischeck;
        private DataGridViewTextBoxColumn areaid;
        private DataGridViewTextBoxColumn area_name;
        private string strsql = "";
        private string strsql1 = "";
        private string sql1 = "";
        private string ssendstate = "";
        private string stally = "";
        private string sql = "";
        /// <summary>
        /// Result fields read by the caller once the dialog returns OK.
        /// </summary>
        public string ids = "";
        public string names = "";
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string ssort = "0";
        public string skey = "";
        private string itempro = "";
        private string itemamount = "";
        private string sendstate = "0";
        private string tally = "0";
        /// <summary>
        /// Comma-separated area ids to leave out of the list; tokens that are not integers are
        /// dropped by JoinNumericIds.
        /// </summary>
        private string beginarea = "";
        /// <summary>
        /// Per-row tick state indexed by grid row; column 0 holds the value served to the tick
        /// column.
        /// </summary>
        private DataTable dcheck = new DataTable();
        private DataBaseConn con = new DataBaseConn();

        public area_selectfrm(string beginarea)
        {
            this.beginarea = beginarea;
            this.InitializeComponent();
            this.dv_grid.AutoGenerateColumns = false;
        }

        private void area_selectfrm_Load(object sender, EventArgs e)
        {
            this.columncb.HeaderText = "选择";
            this.dv_grid.Columns[0].MinimumWidth = 100;
            this.columncb.Name = "cb_check";
            this.columncb.TrueValue = true;
            this.columncb.FalseValue = false;
            this.columncb.DataPropertyName = "IsChecked";
            this.columncb.Width = 50;
            this.dv_grid.Columns.Insert(0, this.columncb);
            this.BindData();
            this.BindData2();
        }

        private void BindData()
        {
            this.dv_grid.SummaryColumns = new string[0];
            this.dv_grid.Rows.Clear();
            this.skey = this.txtkey.Text.Trim();
            new DataTable();
            // The placeholder prompt counts as no keyword. Single quotes are doubled so the key
            // stays inside the SQL string literals, and it is matched against city, province and
            // area name.
            if ((this.skey != "") && (this.skey != "输入目的地查询"))
            {
                string safekey = this.skey.Replace("'", "''");
                this.sql2 = " and ((select cityname from p_city where cityid=a.fatherID)  like '%" + safekey + "%' or (select provincename from p_province where provinceid=(select fatherID from p_city where cityid=a.fatherID))  like '%" + safekey + "%' or a.areaname like '%" + safekey + "%')";
            }
            else
            {
                this.sql2 = "";
            }
            // For example, " 3, x,7 " becomes "3,7" and excludes areas 3 and 7; null or empty
            // input leaves sql3 empty.
            string excludedIds = JoinNumericIds(this.beginarea);
            if (excludedIds.Length > 0)
            {
                this.sql3 = " and areaid not in(" + excludedIds + ")";
            }
            else
            {
                this.sql3 = "";
            }
            // Both fragments begin with " and", so they chain with the areastate filter; area_name
            // is built as province-city-area with '-' between parts.
            DataRetriever retriever = new DataRetriever($"p_area a", $"'1' as 'ischeck',a.*,((select provincename from p_province where provinceid=(select fatherID from p_city where cityid=a.fatherID))+'-'+(select cityname from p_city where cityid=a.fatherID)+'-'+a.areaname) as area_name", $"a.areaid", $"{this.sql3}{this.sql2} and a.areastate=1", $"a.areaid desc");
            this.memoryCache = new Cache(retriever, 500);
            // Setting RowCount in virtual mode makes the grid request only visible cells through
            // CellValueNeeded.
            this.dv_grid.RowCount = retriever.RowCount;
        }

        private static string JoinNumericIds(string list)
        {
            List<string> parts = new List<string>();
            foreach (string part in (list ?? "").Split(','))
            {
                long id;
                // Invariant culture and re-formatting keep only plain integer text in the SQL
                // list.
                if (long.TryParse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                {
                    parts.Add(id.ToString(CultureInfo.InvariantCulture));
                }
            }
            return string.Join(",", parts);
        }

        private void BindData2()
        {
            this.dcheck.Clear();
            // The grid is copied into a table, and then a new empty Checked column is put at
            // ordinal 0. Until a click happens, column 0 is therefore blank, which CellValueNeeded
            // treats as no value.
            this.dcheck = GetDgvToTable(this.dv_grid);
            this.dcheck.Columns.Add("Checked", typeof(bool));
            this.dcheck.Columns["Checked"].SetOrdinal(0);
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            this.BindData();
            this.BindData2();
            this.txtkey.Focus();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (this.dv_grid.Rows.Count > 0)
            {
                this.ids = "";
                for (int i = 0; i < this.dv_grid.Rows.Count; i++)
                {
                    // EditedFormattedValue includes a tick still being edited in the current cell.
                    // For example, with areas 12 and 15 ticked, ids ends as "12,15" once the
                    // trailing comma is cut.
                    if (this.dv_grid.Rows[i].Cells["cb_check"].EditedFormattedValue.ToString() == "True")
                    {
                        this.ids = this.ids + this.dv_grid.Rows[i].Cells["areaid"].Value.ToString() + ",";
                        this.names = this.names + this.dv_grid.Rows[i].Cells["area_name"].Value.ToString() + ",";
                    }
                }
                if (this.ids != "")
                {
                    this.ids = this.ids.Substring(0, this.ids.Length - 1);
                }
                if (this.names != "")
                {
                    this.names = this.names.Substring(0, this.names.Length - 1);
                }
                // With no rows nothing is set and the dialog stays open.
                base.DialogResult = DialogResult.OK;
            }
        }

        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex == 0) && (e.RowIndex != -1))
            {
                // The table is rebuilt from the grid without the extra Checked column, so column 0
                // here is the tick column itself; the new state is written as "true"/"false" text.
                this.dcheck = GetDgvToTable(this.dv_grid);
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell) this.dv_grid.Rows[e.RowIndex].Cells["cb_check"];
                if (Convert.ToBoolean(cell.Value))
                {
                    cell.Value = false;
                    this.dcheck.Rows[e.RowIndex][0] = "false";
                }
                else
                {
                    cell.Value = true;
                    this.dcheck.Rows[e.RowIndex][0] = "true";
                }
            }
        }

        private void dv_grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // The tick column (DataPropertyName "IsChecked") and any unbound column read from
            // dcheck. All other columns read from the cache by DataPropertyName. The hidden
            // ischeck column uses a lowercase name, so it is served from the cache's '1' value.
            if (e.RowIndex != this.dv_grid.RowCount)
            {
                string str = this.dv_grid.Columns[e.ColumnIndex].DataPropertyName;
                if ((str != "IsChecked") && (str != ""))
                {
                    e.Value = this.memoryCache.RetrieveElement(e.RowIndex, str);
                }
                else if ((this.dcheck.Rows.Count > 0) && (Convert.ToString(this.dcheck.Rows[e.RowIndex][0]) != ""))
                {
                    e.Value = Convert.ToString(this.dcheck.Rows[e.RowIndex][0]);
                }
            }
        }

        /// <summary>
        /// Every column and row is copied as strings, with column names taken from the grid. In
        /// virtual mode, reading each cell's Value raises CellValueNeeded, so the copy pulls every
        /// row through the cache.
        /// </summary>
        public static DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable table = new DataTable();
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                DataColumn column = new DataColumn(dgv.Columns[i].Name.ToString());
                table.Columns.Add(column);
            }
            for (int j = 0; j < dgv.Rows.Count; j++)
            {
                DataRow row = table.NewRow();
                for (int k = 0; k < dgv.Columns.Count; k++)
                {
                    row[k] = Convert.ToString(dgv.Rows[j].Cells[k].Value);
                }
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// Designer layout: it sets up a search bar at the top, OK/Exit buttons at the bottom and a
        /// virtual-mode grid with hidden ischeck and areaid columns. It also wires the cell and
        /// button events.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(area_selectfrm));
            this.kryptonPanel2 = new KryptonPanel();
            this.txttonetworkid = new KryptonTextBox();
            this.btn_search = new KryptonButton();
            this.txtkey = new KryptonTextBox();
            this.kryptonPanel1 = new KryptonPanel();
            this.kryptonPanel3 = new KryptonPanel();
            this.btn_exit = new KryptonButton();
            this.btn_ok = new KryptonButton();
            this.dv_grid = new DataGridViewSummary();
            this.ischeck = new DataGridViewTextBoxColumn();
            this.areaid = new DataGridViewTextBoxColumn();
            this.area_name = new DataGridViewTextBoxColumn();
            this.kryptonPanel2.BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.kryptonPanel1.BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.kryptonPanel3.BeginInit();
            this.kryptonPanel3.SuspendLayout();
            this.dv_grid.BeginInit();
            base.SuspendLayout();
            this.kryptonPanel2.Controls.Add(this.txttonetworkid);
            this.kryptonPanel2.Controls.Add(this.btn_search);
            this.kryptonPanel2.Controls.Add(this.txtkey);
            this.kryptonPanel2.Dock = DockStyle.Top;
            this.kryptonPanel2.Location = new Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = PaletteMode.ProfessionalSystem;
            this.kryptonPanel2.PanelBackStyle = PaletteBackStyle.ControlToolTip;
            this.kryptonPanel2.Size = new Size(0x1d7, 0x23);
            this.kryptonPanel2.TabIndex = 0x3b;
            this.txttonetworkid.Location = new Point(0x1b2, 6);
            this.txttonetworkid.Name = "txttonetworkid";
            this.txttonetworkid.ReadOnly = true;
            this.txttonetworkid.Size = new Size(0x17, 20);
            this.txttonetworkid.TabIndex = 0x458;
            this.txttonetworkid.Text = "0";
            this.btn_search.ButtonStyle = ButtonStyle.Cluster;
            this.btn_search.Location = new Point(0x91, 4);
            this.btn_search.Name = "btn_search";
            this.btn_search.PaletteMode = PaletteMode.ProfessionalSystem;
            this.btn_search.Size = new Size(50, 0x1a);
            this.btn_search.StateCommon.Back.Color1 = Color.White;
            this.btn_search.StateCommon.Back.Color2 = Color.FromArgb(0xb1, 0xc0, 0xd6);
            this.btn_search.StateCommon.Border.Color1 = Color.White;
            this.btn_search.StateCommon.Border.Color2 = Color.White;
            this.btn_search.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.btn_search.TabIndex = 0x3a;
            this.btn_search.Values.Text = "搜 索";
            this.btn_search.Click += new EventHandler(this.btn_search_Click);
            this.txtkey.Location = new Point(3, 6);
            this.txtkey.Name = "txtkey";
            this.txtkey.Size = new Size(140, 20);
            this.txtkey.TabIndex = 0x39;
            this.txtkey.Text = "输入目的地查询";
            this.txtkey.Enter += new EventHandler(this.txtkey_Enter);
            this.kryptonPanel1.Controls.Add(this.kryptonPanel3);
            this.kryptonPanel1.Dock = DockStyle.Bottom;
            this.kryptonPanel1.Location = new Point(0, 0x115);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = PaletteMode.ProfessionalSystem;
            this.kryptonPanel1.PanelBackStyle = PaletteBackStyle.ControlToolTip;
            this.kryptonPanel1.Size = new Size(0x1d7, 0x2f);
            this.kryptonPanel1.TabIndex = 0x3c;
            this.kryptonPanel3.Anchor = AnchorStyles.Right;
            this.kryptonPanel3.Controls.Add(this.btn_exit);
            this.kryptonPanel3.Controls.Add(this.btn_ok);
            this.kryptonPanel3.Location = new Point(0xe9, 6);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.PaletteMode = PaletteMode.ProfessionalSystem;
            this.kryptonPanel3.PanelBackStyle = PaletteBackStyle.ControlToolTip;
            this.kryptonPanel3.Size = new Size(0xe2, 0x25);
            this.kryptonPanel3.TabIndex = 0x490;
            this.btn_exit.Location = new Point(0x80, 6);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new Size(90, 0x19);
            this.btn_exit.TabIndex = 0x3f0;
            this.btn_exit.Values.Text = "退出";
            this.btn_exit.Click += new EventHandler(this.btn_exit_Click);
            this.btn_ok.Location = new Point(0x20, 6);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(90, 0x19);
            this.btn_ok.TabIndex = 0x3ef;
            this.btn_ok.Values.Text = "确定";
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            this.dv_grid.AllowUserToAddRows = false;
            style.BackColor = Color.FromArgb(0xf3, 0xf7, 0xfc);
            this.dv_grid.AlternatingRowsDefaultCellStyle = style;
            this.dv_grid.Columns.AddRange(new DataGridViewColumn[] { this.ischeck, this.areaid, this.area_name });
            this.dv_grid.Dock = DockStyle.Fill;
            this.dv_grid.GridStyles.Style = DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = PaletteBackStyle.PanelClient;
            this.dv_grid.GridStyles.StyleColumn = GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = GridStyle.Sheet;
            this.dv_grid.Location = new Point(0, 0x23);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.RowHeadersWidth = 10;
            style2.BackColor = Color.White;
            this.dv_grid.RowsDefaultCellStyle = style2;
            this.dv_grid.RowTemplate.Height = 0x17;
            this.dv_grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new Size(0x1d7, 0xf2);
            this.dv_grid.StateCommon.Background.Color1 = Color.FromArgb(0xe8, 0xf5, 0xfe);
            this.dv_grid.StateCommon.BackStyle = PaletteBackStyle.PanelClient;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = Color.FromArgb(0xad, 0xba, 0xd6);
            this.dv_grid.StateCommon.DataCell.Border.Color2 = Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = Color.FromArgb(0xad, 0xba, 0xd6);
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = Color.FromArgb(0xad, 0xba, 0xd6);
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = PaletteDrawBorders.All;
            this.dv_grid.SummaryColumns = null;
            this.dv_grid.SummaryHeaderBold = false;
            this.dv_grid.SummaryHeaderText = null;
            this.dv_grid.Summaryrightwidth = 0;
            this.dv_grid.SummaryRowBackColor = Color.FromArgb(0xde, 0xea, 0xf6);
            this.dv_grid.SummaryRowForeColor = Color.Black;
            this.dv_grid.SummaryRowVisible = true;
            this.dv_grid.TabIndex = 0x492;
            this.dv_grid.VirtualMode = true;
            this.dv_grid.CellClick += new DataGridViewCellEventHandler(this.dv_grid_CellClick);
            this.dv_grid.CellValueNeeded += new DataGridViewCellValueEventHandler(this.dv_grid_CellValueNeeded);
            this.ischeck.DataPropertyName = "ischeck";
            this.ischeck.HeaderText = "ischeck";
            this.ischeck.Name = "ischeck";
            this.ischeck.Visible = false;
            this.areaid.DataPropertyName = "areaid";
            this.areaid.HeaderText = "areaid";
            this.areaid.Name = "areaid";
            this.areaid.Visible = false;
            this.area_name.DataPropertyName = "area_name";
            this.area_name.FillWeight = 300f;
            this.area_name.HeaderText = "区/县";
            this.area_name.MinimumWidth = 300;
            this.area_name.Name = "area_name";
            this.area_name.Width = 300;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x1d7, 0x144);
            base.Controls.Add(this.dv_grid);
            base.Controls.Add(this.kryptonPanel1);
            base.Controls.Add(this.kryptonPanel2);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "area_selectfrm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "选择地区";
            base.Load += new EventHandler(this.area_selectfrm_Load);
            this.kryptonPanel2.EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.kryptonPanel1.EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel3.EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.dv_grid.EndInit();
            base.ResumeLayout(false);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void txtkey_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder prompt on focus so typing starts from an empty box.
            if (this.txtkey.Text == "输入目的地查询")
            {
                this.txtkey.Clear();
            }
        }

        private void txtkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Marking the key handled stops the Enter character from reaching the box before
                // the search reruns.
                e.Handled = true;
                this.BindData();
                BindData2();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
