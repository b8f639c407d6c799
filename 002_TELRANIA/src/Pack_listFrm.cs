/*
 * Shows the pack types stored in p_Pack in a read-only grid and lets the user add, edit or delete
 * them from toolbar links, Ctrl+N/E/D shortcuts or a row double-click. Add and edit open a modal
 * PackFrm and subscribe to its refreshData event, which reloads the grid through BindData. Delete
 * first asks for confirmation, then asks judgeun whether the pack is in use, and only then removes
 * the row and reloads.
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
    using System.Drawing.Printing;
    using System.Resources;
    using System.Windows.Forms;

    public class Pack_listFrm : Form
    {
        /// <summary>
        /// Single connection helper used by BindData, judgeun and the delete handler.
        /// </summary>
        private DataBaseConn con = new DataBaseConn();
        private IContainer components = null;
        private KryptonLinkLabel kryptonLinkLabel2;
        private KryptonLinkLabel lb_add;
        private KryptonLinkLabel lb_del;
        public DataGridViewSummary dv_grid;
        private DataGridViewTextBoxColumn pack_id;
        private DataGridViewTextBoxColumn pack_name;
        private Panel panel1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        /// <summary>
        /// Shared query text, overwritten by BindData and judgeun on each call.
        /// </summary>
        private string sql;
        private string sql2;
        private string key;

        public Pack_listFrm()
        {
            this.InitializeComponent();
            // With auto-generation off, only the two designer columns appear; they bind by
            // DataPropertyName, so the other columns from select * stay hidden.
            this.dv_grid.AutoGenerateColumns = false;
        }

        private void BindData()
        {
            DataTable dataTable = new DataTable();
            // Ascending id order sets the row order that ff_refreshData2 relies on when it scrolls
            // to the last row.
            this.sql = "select * from p_Pack order by Pack_id asc";
            dataTable = this.con.getDT(this.sql);
            this.dv_grid.DataSource = dataTable;
        }

        private void dv_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reuses the edit handler, which reads CurrentRow rather than e.RowIndex; the null
            // arguments are never used there.
            this.lb_update_LinkClicked(null, null);
        }

        private void ff_refreshData(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Refresh handler for adds: reloads the grid and scrolls to its last row.
        /// </summary>
        private void ff_refreshData2(object sender, EventArgs e)
        {
            this.BindData();
            // With 5 rows, FirstDisplayedScrollingRowIndex becomes 4; with one row or none, there
            // is nothing to scroll.
            if (this.dv_grid.RowCount > 1)
            {
                this.dv_grid.FirstDisplayedScrollingRowIndex = this.dv_grid.RowCount - 1;
            }
        }

        /// <summary>
        /// Returns true, and shows the message itself, when any p_ychitty row uses this pack as
        /// pro_pack or a waybill's goods (p_chittyitem.item_pack) name it; callers must not show a
        /// second warning.
        /// </summary>
        private bool judgeun(int id)
        {
            // The ? placeholder is bound to id by getDT. Several matching rows are possible, but
            // only whether the count is above zero matters.
            this.sql = "select a.pack_id from ((p_pack a left join p_ychitty  b on a.pack_id= b.pro_pack) left join p_chittyitem c on  a.pack_name=c.item_pack)  where  a.pack_id=? and (b.pro_pack is not null or c.item_pack is not null)";
            if (this.con.getDT(this.sql, id).Rows.Count > 0)
            {
                MessageBox.Show("已发生相关业务，不能删除！");
                return true;
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TELRANIA.Pack_listFrm));
            this.panel1 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.lb_add = new KryptonLinkLabel();
            this.lb_del = new KryptonLinkLabel();
            this.kryptonLinkLabel2 = new KryptonLinkLabel();
            this.pictureBox1 = new PictureBox();
            this.dv_grid = new TELRANIA.API.DataGridViewSummary();
            this.pack_id = new DataGridViewTextBoxColumn();
            this.pack_name = new DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.pictureBox2).BeginInit();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            ((ISupportInitialize) this.dv_grid).BeginInit();
            base.SuspendLayout();
            this.panel1.BackgroundImage = TELRANIA.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.lb_add);
            this.panel1.Controls.Add(this.lb_del);
            this.panel1.Controls.Add(this.kryptonLinkLabel2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x188, 0x1b);
            this.panel1.TabIndex = 0x37;
            this.pictureBox2.BackColor = Color.Transparent;
            this.pictureBox2.Dock = DockStyle.Right;
            this.pictureBox2.Image = TELRANIA.Properties.Resources.toolbarborder2;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new Point(0x183, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(5, 0x1b);
            this.pictureBox2.TabIndex = 0x26;
            this.pictureBox2.TabStop = false;
            this.lb_add.LabelStyle = LabelStyle.BoldPanel;
            this.lb_add.LinkBehavior = KryptonLinkBehavior.HoverUnderline;
            this.lb_add.Location = new Point(4, 4);
            this.lb_add.Name = "lb_add";
            this.lb_add.Size = new Size(0x36, 20);
            this.lb_add.TabIndex = 0x25;
            this.lb_add.Values.Text = "添加(N)";
            this.lb_add.LinkClicked += new EventHandler(this.lb_add_LinkClicked);
            this.lb_del.LabelStyle = LabelStyle.BoldPanel;
            this.lb_del.LinkBehavior = KryptonLinkBehavior.HoverUnderline;
            this.lb_del.Location = new Point(0x74, 4);
            this.lb_del.Name = "lb_del";
            this.lb_del.Size = new Size(0x36, 20);
            this.lb_del.TabIndex = 0x1d;
            this.lb_del.Values.Text = "删除(D)";
            this.lb_del.LinkClicked += new EventHandler(this.lb_del_LinkClicked);
            this.kryptonLinkLabel2.LabelStyle = LabelStyle.BoldPanel;
            this.kryptonLinkLabel2.LinkBehavior = KryptonLinkBehavior.HoverUnderline;
            this.kryptonLinkLabel2.Location = new Point(0x3d, 4);
            this.kryptonLinkLabel2.Name = "kryptonLinkLabel2";
            this.kryptonLinkLabel2.Size = new Size(0x33, 20);
            this.kryptonLinkLabel2.TabIndex = 0x1b;
            this.kryptonLinkLabel2.Values.Text = "修改(E)";
            this.kryptonLinkLabel2.LinkClicked += new EventHandler(this.lb_update_LinkClicked);
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Dock = DockStyle.Left;
            this.pictureBox1.Image = TELRANIA.Properties.Resources.toolbarborder;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(5, 0x1b);
            this.pictureBox1.TabIndex = 0x18;
            this.pictureBox1.TabStop = false;
            this.dv_grid.AllowUserToAddRows = false;
            this.dv_grid.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
            this.dv_grid.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(0xf3, 0xf7, 0xfc);
            this.dv_grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dv_grid.Columns.AddRange(new DataGridViewColumn[] { this.pack_id, this.pack_name });
            this.dv_grid.Dock = DockStyle.Fill;
            this.dv_grid.GridStyles.Style = DataGridViewStyle.HighProfile;
            this.dv_grid.GridStyles.StyleBackground = PaletteBackStyle.GridHighProfile;
            this.dv_grid.GridStyles.StyleColumn = GridStyle.HighProfile;
            this.dv_grid.GridStyles.StyleDataCells = GridStyle.HighProfile;
            this.dv_grid.GridStyles.StyleRow = GridStyle.HighProfile;
            this.dv_grid.Location = new Point(0, 0x1b);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            this.dv_grid.RowsDefaultCellStyle = new DataGridViewCellStyle();
            this.dv_grid.RowsDefaultCellStyle.BackColor = Color.White;
            this.dv_grid.RowTemplate.Height = 0x17;
            this.dv_grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new Size(0x188, 200);
            this.dv_grid.StateCommon.Background.Color1 = Color.FromArgb(0xe8, 0xf5, 0xfe);
            this.dv_grid.StateCommon.BackStyle = PaletteBackStyle.GridHighProfile;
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
            this.dv_grid.TabIndex = 0x39;
            this.dv_grid.CellDoubleClick += new DataGridViewCellEventHandler(this.dv_grid_CellDoubleClick);
            this.pack_id.DataPropertyName = "pack_id";
            this.pack_id.HeaderText = "id";
            this.pack_id.Name = "pack_id";
            this.pack_id.ReadOnly = true;
            this.pack_id.Visible = false;
            this.pack_name.DataPropertyName = "pack_name";
            this.pack_name.HeaderText = "名称";
            this.pack_name.Name = "pack_name";
            this.pack_name.ReadOnly = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x188, 0xe3);
            base.Controls.Add(this.dv_grid);
            base.Controls.Add(this.panel1);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.Name = "Pack_listFrm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "包装类型设置";
            base.FormClosing += new FormClosingEventHandler(this.Pack_listFrm_FormClosing);
            base.Load += new EventHandler(this.Pack_listFrm_Load);
            base.KeyDown += new KeyEventHandler(this.Pack_listFrm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize) this.pictureBox2).EndInit();
            ((ISupportInitialize) this.pictureBox1).EndInit();
            ((ISupportInitialize) this.dv_grid).EndInit();
            base.ResumeLayout(false);
        }

        private void lb_add_LinkClicked(object sender, EventArgs e)
        {
            // Id 0 opens PackFrm for a new pack, and the add-specific refresh scrolls to the end.
            PackFrm form = new PackFrm(0);
            form.refreshData += new EventHandler(this.ff_refreshData2);
            form.ShowDialog();
        }

        private void lb_del_LinkClicked(object sender, EventArgs e)
        {
            if (this.dv_grid.CurrentCell != null)
            {
                // CurrentCell is checked again because the grid may have changed while the dialog
                // was open.
                if ((MessageBox.Show("确认要删除此数据吗？", "确认删除", MessageBoxButtons.OKCancel) == DialogResult.OK) && (this.dv_grid.CurrentCell != null))
                {
                    // Cells[0] is the hidden pack_id column.
                    int id = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value));
                    try
                    {
                        // When judgeun returns true it has already shown its message, so the
                        // handler shows nothing more.
                        bool flag = this.judgeun(id);
                        if (!flag)
                        {
                            string sql = "delete from p_Pack where Pack_id='" + id + "'";
                            this.con.getExec(sql);
                            MessageBox.Show("删除成功!");
                            this.BindData();
                        }
                    }
                    catch
                    {
                        // Any failure in the usage check or the delete ends here, and the grid is
                        // not reloaded.
                        MessageBox.Show("删除数据出现错误");
                    }
                }
            }
        }

        private void lb_export_LinkClicked(object sender, EventArgs e)
        {
            ExportExcel.GridExcel("加油站资料表", this.dv_grid);
        }

        private void lb_print_LinkClicked(object sender, EventArgs e)
        {
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");
            }
            else
            {
                DGVPrinter printer1 = new DGVPrinter {
                    Title = "加油站资料表",
                    SubTitle = "",
                    SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip,
                    PageNumbers = true,
                    ShowTotalPageNumber = true,
                    PageNumberInHeader = false,
                    PorportionalColumns = true,
                    HeaderCellAlignment = StringAlignment.Near,
                    Footer = "",
                    FooterSpacing = 15f,
                    PageSeparator = " / ",
                    PageText = ""
                };
                printer1.PrintPreviewDataGridView(this.dv_grid);
            }
        }

        private void lb_update_LinkClicked(object sender, EventArgs e)
        {
            if (this.dv_grid.CurrentCell != null)
            {
                int iD = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value));
                PackFrm form = new PackFrm(iD);
                // Edits use the plain refresh, so the scroll position is not moved to the end.
                form.refreshData += new EventHandler(this.ff_refreshData);
                form.ShowDialog();
            }
        }

        private void Pack_listFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Whatever way the form is closed, a caller using ShowDialog receives OK.
            base.DialogResult = DialogResult.OK;
        }

        private void Pack_listFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so the form sees these keys before the
            // grid; they match the (N), (E) and (D) hints in the link texts.
            if (e.Control && (e.KeyCode == Keys.N))
            {
                this.lb_add_LinkClicked(null, null);
            }
            else if (e.Control && (e.KeyCode == Keys.E))
            {
                this.lb_update_LinkClicked(null, null);
            }
            else if (e.Control && (e.KeyCode == Keys.D))
            {
                this.lb_del_LinkClicked(null, null);
            }
        }

        private void Pack_listFrm_Load(object sender, EventArgs e)
        {
            // The grid is first filled when the form loads.
            this.BindData();
        }
    }
}
