/*
 * Shows the tracking records for the one waybill code typed or scanned into txtcode, and opens
 * OrdertranceFrm to add or edit them. binddata fills dv_grid, newest first, from p_ordertrance
 * joined to p_chitty, filtered by an exact match on the code. Add and edit first look up the
 * waybill's chitty_id and its second corp name in p_chitty, then open the dialog as a modal
 * window. When the dialog returns OK, the grid is reloaded. Delete asks for confirmation, removes
 * the record by ot_id, and reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using System.Data.SqlClient;
using ComponentFactory.Krypton.Toolkit;
using TELRANIA.API;

namespace TELRANIA
{
    public class Ordertrance_listFrm : Form
    {
        string codes, ids, corporders, corpname2s;
        public Ordertrance_listFrm()
        {
            InitializeComponent();
            // With auto-generation off, only the designer columns appear, each bound by
            // DataPropertyName. The hidden ot_id column carries the key that update and delete
            // read.
            this.dv_grid.AutoGenerateColumns = false;
        }

        private void Ordertrance_listFrm_Load(object sender, EventArgs e)
        {

        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            binddata();
        }

        /// <summary>
        /// strsql is reused only by btn_del_Click.
        /// </summary>
        string strsql = "";
        string snetwork = "";
        public string sql2 = "", sql3 = "", sql4 = "", sql5 = "";
        public string skey = "";

        TELRANIA.API.DataBaseConn con = new DataBaseConn();

        void binddata()
        {
            DataTable dtable = new DataTable();
            // Filtering on b.chitty_code in WHERE drops rows whose ot_chitty has no p_chitty
            // match, so the left join acts like an inner join. An empty box matches only the code
            // ''. network_name comes from a subquery and is null when no network matches.
            string strsql1 = "select a.*,b.chitty_id,b.chitty_code,(select network_name from p_network where network_id=a.ot_network) as network_name from p_ordertrance a left join p_chitty b on a.ot_chitty=b.chitty_code where 1=1 and b.chitty_code='" + txtcode.Text.Replace("'", "''") + "'  order by a.ot_id desc";
            dtable = con.getDT(strsql1);
            dv_grid.DataSource = dtable;

        }
        private void btn_add_Click(object sender, EventArgs e)
        {
            string scode = "";
            string schittyid = "";
            string scorpname2= "";

            scode = txtcode.Text;
            // chitty_id is passed on and stored in new records. corp_name2 is null when
            // chitty_corp2 matches no p_corp row, and ToString then gives "".
            string sql = "select chitty_id,(select corp_name from p_corp where corp_id=a.chitty_corp2) as corp_name2 from p_chitty a where chitty_code='" + scode.Replace("'", "''") + "'";
            DataTable dt = con.getDT(sql);
            // If the code is not found, the button does nothing and shows no message.
            if (dt.Rows.Count > 0)
            {
                schittyid = dt.Rows[0]["chitty_id"].ToString();
                scorpname2 = dt.Rows[0]["corp_name2"].ToString();
                // Passing id 0 puts the dialog in insert mode.
                OrdertranceFrm order = new OrdertranceFrm(0, scode, schittyid, scorpname2);
                DialogResult result = order.ShowDialog();
                if (result == DialogResult.OK)
                {
                    binddata();
                }
            }
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }

            string scode = "";
            string schittyid = "";
            string scorpname2 = "";

            // The waybill code comes from the box's current text, while the record id below comes
            // from the selected grid row.
            scode = txtcode.Text;

            // Reads the hidden key column by its name; a null cell makes int.Parse throw.
            int id = int.Parse(Convert.ToString(dv_grid.CurrentRow.Cells["ot_id"].Value));

            

            string sql = "select chitty_id,(select corp_name from p_corp where corp_id=a.chitty_corp2) as corp_name2 from p_chitty a where chitty_code='" + scode.Replace("'", "''") + "'";
            DataTable dt = con.getDT(sql);
            if (dt.Rows.Count > 0)
            {
                schittyid = dt.Rows[0]["chitty_id"].ToString();
                scorpname2 = dt.Rows[0]["corp_name2"].ToString();
                OrdertranceFrm order = new OrdertranceFrm(id, scode, schittyid, scorpname2);
                DialogResult result = order.ShowDialog();
                if (result == DialogResult.OK)
                {
                    binddata();
                }
            }
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            if (dv_grid.CurrentCell == null)
            {
                return;
            }
            // Deletes only when OK is clicked in the OK/Cancel box.
            if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("确认要删除此数据吗？", "确认删除", System.Windows.Forms.MessageBoxButtons.OKCancel))
            {
                if (dv_grid.CurrentCell == null)
                {
                    return;
                }
                // Cells[0] is ot_id only because it is the first column in the designer's
                // AddRange; reordering the columns changes which value is read here.
                int id = int.Parse(Convert.ToString(this.dv_grid.CurrentRow.Cells[0].Value));
                try
                {
                    // string.Format has no placeholders here, so it returns the joined text
                    // unchanged.
                    strsql = string.Format("delete from p_ordertrance where ot_id=" + id + "");
                    // The count from getExec is not checked, so "success" is shown whenever no
                    // exception is thrown.
                    con.getExec(strsql);
                    MessageBox.Show("删除成功!");
                    binddata();
                }
                catch
                {
                    MessageBox.Show("删除数据出现错误!");
                }
            }
        }

        private void txtcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key 13 is Enter. Setting Handled stops the multiline box from adding a line break,
            // so a scanner ending with Enter starts a search.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                binddata();
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, which holds bindingSource1, then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with a title bar docked on top, a search and button bar below it, and
        /// the grid filling the rest. It also connects the button Click handlers and the Enter
        /// handler on txtcode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ordertrance_listFrm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_l = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btn_search = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_del = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_update = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_add = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLinkLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.txtcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dv_grid = new TELRANIA.API.DataGridViewSummary();
            this.ot_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.network_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::TELRANIA.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.lb_l);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 27);
            this.panel1.TabIndex = 65;
            // 
            // lb_l
            // 
            this.lb_l.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.lb_l.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_l.Location = new System.Drawing.Point(7, 2);
            this.lb_l.Name = "lb_l";
            this.lb_l.Size = new System.Drawing.Size(85, 20);
            this.lb_l.TabIndex = 50;
            this.lb_l.Values.Text = "运单跟踪信息";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox3.Image = global::TELRANIA.Properties.Resources.toolbarborder2;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(979, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(5, 27);
            this.pictureBox3.TabIndex = 44;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.ErrorImage = global::TELRANIA.Properties.Resources.toolbarborder;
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
            this.kryptonPanel2.Controls.Add(this.btn_search);
            this.kryptonPanel2.Controls.Add(this.panel2);
            this.kryptonPanel2.Controls.Add(this.kryptonLinkLabel4);
            this.kryptonPanel2.Controls.Add(this.txtcode);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel12);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 27);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelCustom1;
            this.kryptonPanel2.Size = new System.Drawing.Size(984, 45);
            this.kryptonPanel2.TabIndex = 66;
            // 
            // btn_search
            // 
            this.btn_search.Location = new System.Drawing.Point(347, 10);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(54, 25);
            this.btn_search.TabIndex = 1112;
            this.btn_search.Values.Text = "搜索";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panel2.Controls.Add(this.btn_del);
            this.panel2.Controls.Add(this.btn_update);
            this.panel2.Controls.Add(this.btn_add);
            this.panel2.Location = new System.Drawing.Point(610, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(362, 29);
            this.panel2.TabIndex = 1112;
            // 
            // btn_del
            // 
            this.btn_del.Location = new System.Drawing.Point(301, 1);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(58, 25);
            this.btn_del.TabIndex = 1115;
            this.btn_del.Values.Text = "删除";
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_update
            // 
            this.btn_update.Location = new System.Drawing.Point(234, 2);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(58, 25);
            this.btn_update.TabIndex = 1114;
            this.btn_update.Values.Text = "修改";
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(168, 2);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(58, 25);
            this.btn_add.TabIndex = 1113;
            this.btn_add.Values.Text = "添加";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // kryptonLinkLabel4
            // 
            this.kryptonLinkLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLinkLabel4.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.kryptonLinkLabel4.Location = new System.Drawing.Point(105, 12);
            this.kryptonLinkLabel4.Name = "kryptonLinkLabel4";
            this.kryptonLinkLabel4.Size = new System.Drawing.Size(123, 20);
            this.kryptonLinkLabel4.TabIndex = 51;
            this.kryptonLinkLabel4.Values.Text = "输入或扫描单号查询";
            // 
            // txtcode
            // 
            this.txtcode.Location = new System.Drawing.Point(231, 11);
            this.txtcode.Multiline = true;
            this.txtcode.Name = "txtcode";
            this.txtcode.Size = new System.Drawing.Size(110, 23);
            this.txtcode.TabIndex = 1111;
            this.txtcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcode_KeyPress);
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel12.Location = new System.Drawing.Point(7, 11);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(91, 27);
            this.kryptonLabel12.StateCommon.LongText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel12.StateDisabled.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel12.StateNormal.LongText.Font = new System.Drawing.Font("宋体", 50F);
            this.kryptonLabel12.TabIndex = 1109;
            this.kryptonLabel12.Values.Text = "运单跟踪";
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ot_id,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.network_name,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(0, 72);
            this.dv_grid.Name = "dv_grid";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(984, 490);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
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
            this.dv_grid.TabIndex = 68;
            // 
            // ot_id
            // 
            this.ot_id.DataPropertyName = "ot_id";
            this.ot_id.HeaderText = "ot_id";
            this.ot_id.Name = "ot_id";
            this.ot_id.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "chitty_id";
            this.dataGridViewTextBoxColumn2.HeaderText = "chitty_id2";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "chitty_code";
            this.dataGridViewTextBoxColumn3.HeaderText = "单号";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // network_name
            // 
            this.network_name.DataPropertyName = "network_name";
            this.network_name.HeaderText = "网点名称";
            this.network_name.Name = "network_name";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "ot_time";
            this.dataGridViewTextBoxColumn4.HeaderText = "跟踪时间";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "ot_content";
            this.dataGridViewTextBoxColumn5.FillWeight = 400F;
            this.dataGridViewTextBoxColumn5.HeaderText = "跟踪内容";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "ot_oper";
            this.dataGridViewTextBoxColumn6.HeaderText = "操作员";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // Ordertrance_listFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Ordertrance_listFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "运单跟踪";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_l;
        /// <summary>
        /// Public, so other code can reach the grid and txtcode directly.
        /// </summary>
        public TELRANIA.API.DataGridViewSummary dv_grid;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcode;
        private System.Windows.Forms.Panel panel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_search;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_del;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_update;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_add;
        private System.Windows.Forms.DataGridViewTextBoxColumn ot_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn network_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
    }
}
