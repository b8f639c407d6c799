namespace TELRANIA
{
	partial class prosort_listfrm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(prosort_listfrm));
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.lb_add = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.lb_del = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.kryptonLinkLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.txtname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.dv_grid = new TELRANIA.API.DataGridViewSummary();
			this.prosort_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.prosort_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = global::TELRANIA.Properties.Resources.toolbarbg11;
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel1.Controls.Add(this.pictureBox2);
			this.panel1.Controls.Add(this.lb_add);
			this.panel1.Controls.Add(this.lb_del);
			this.panel1.Controls.Add(this.kryptonLinkLabel2);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.kryptonLabel1);
			this.panel1.Controls.Add(this.txtname);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(392, 27);
			this.panel1.TabIndex = 54;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Right;
			this.pictureBox2.Image = global::TELRANIA.Properties.Resources.toolbarborder2;
			this.pictureBox2.InitialImage = null;
			this.pictureBox2.Location = new System.Drawing.Point(387, 0);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(5, 27);
			this.pictureBox2.TabIndex = 38;
			this.pictureBox2.TabStop = false;
			// 
			// lb_add
			// 
			this.lb_add.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
			this.lb_add.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
			this.lb_add.Location = new System.Drawing.Point(4, 4);
			this.lb_add.Name = "lb_add";
			this.lb_add.Size = new System.Drawing.Size(54, 20);
			this.lb_add.TabIndex = 37;
			this.lb_add.Values.Text = "添加(N)";
			this.lb_add.LinkClicked += new System.EventHandler(this.lb_add_LinkClicked);
			// 
			// lb_del
			// 
			this.lb_del.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
			this.lb_del.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
			this.lb_del.Location = new System.Drawing.Point(116, 4);
			this.lb_del.Name = "lb_del";
			this.lb_del.Size = new System.Drawing.Size(54, 20);
			this.lb_del.TabIndex = 29;
			this.lb_del.Values.Text = "删除(D)";
			this.lb_del.LinkClicked += new System.EventHandler(this.lb_del_LinkClicked);
			// 
			// kryptonLinkLabel2
			// 
			this.kryptonLinkLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
			this.kryptonLinkLabel2.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
			this.kryptonLinkLabel2.Location = new System.Drawing.Point(61, 4);
			this.kryptonLinkLabel2.Name = "kryptonLinkLabel2";
			this.kryptonLinkLabel2.Size = new System.Drawing.Size(51, 20);
			this.kryptonLinkLabel2.TabIndex = 27;
			this.kryptonLinkLabel2.Values.Text = "修改(E)";
			this.kryptonLinkLabel2.LinkClicked += new System.EventHandler(this.lb_update_LinkClicked);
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
			// kryptonLabel1
			// 
			this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
			this.kryptonLabel1.Location = new System.Drawing.Point(176, 4);
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.Size = new System.Drawing.Size(64, 20);
			this.kryptonLabel1.TabIndex = 39;
			this.kryptonLabel1.Values.Text = "货物类型：";
			// 
			// txtname
			// 
			this.txtname.Location = new System.Drawing.Point(240, 3);
			this.txtname.Name = "txtname";
			this.txtname.Size = new System.Drawing.Size(140, 20);
			this.txtname.TabIndex = 40;
			// 
			// dv_grid
			// 
			this.dv_grid.AllowUserToAddRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
			this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dv_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.prosort_id,
									this.prosort_name});
			this.dv_grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
			this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
			this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
			this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
			this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
			this.dv_grid.Location = new System.Drawing.Point(0, 27);
			this.dv_grid.Name = "dv_grid";
			this.dv_grid.ReadOnly = true;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
			this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.dv_grid.RowTemplate.Height = 23;
			this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dv_grid.Size = new System.Drawing.Size(392, 200);
			this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
			this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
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
			this.dv_grid.TabIndex = 56;
			this.dv_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellClick);
			// 
			// prosort_id
			// 
			this.prosort_id.DataPropertyName = "prosort_id";
			this.prosort_id.HeaderText = "id";
			this.prosort_id.Name = "prosort_id";
			this.prosort_id.ReadOnly = true;
			this.prosort_id.Visible = false;
			// 
			// prosort_name
			// 
			this.prosort_name.DataPropertyName = "prosort_name";
			this.prosort_name.HeaderText = "名称";
			this.prosort_name.Name = "prosort_name";
			this.prosort_name.ReadOnly = true;
			// 
			// prosort_listfrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(392, 227);
			this.Controls.Add(this.dv_grid);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "prosort_listfrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "货物类型设置";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.prosort_listfrm_FormClosing);
			this.Load += new System.EventHandler(this.prosort_listfrm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.prosort_listfrm_KeyDown);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
			this.ResumeLayout(false);
		}
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_add;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_del;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel2;
		private System.Windows.Forms.DataGridViewTextBoxColumn prosort_id;
		private System.Windows.Forms.DataGridViewTextBoxColumn prosort_name;
		public TELRANIA.API.DataGridViewSummary dv_grid;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Panel panel1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtname;
	}
}
