namespace TELRANIA
{
    partial class bzpricefrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bzpricefrm));
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtsf = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtsfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBox7 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonGroupBox3 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtxzmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtsz = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtszmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBox9 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnend = new System.Windows.Forms.Button();
            this.txtendnetworkid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtbeginnetworkname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel32 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtendnetworkname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnbegin = new System.Windows.Forms.Button();
            this.txtbeginnetworkid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_close = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).BeginInit();
            this.kryptonGroupBox3.Panel.SuspendLayout();
            this.kryptonGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonGroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonGroupBox1.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderForm;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(12, 2);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonGroupBox2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonGroupBox3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btnend);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtendnetworkid);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtbeginnetworkname);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel32);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtendnetworkname);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btnbegin);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtbeginnetworkid);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(531, 279);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox1.TabIndex = 776;
            this.kryptonGroupBox1.Text = "收费标准";
            this.kryptonGroupBox1.Values.Heading = "收费标准";
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonGroupBox2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonGroupBox2.Location = new System.Drawing.Point(268, 146);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            // 
            // kryptonGroupBox2.Panel
            // 
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox2.Panel.Controls.Add(this.txtxfmoney);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox2.Panel.Controls.Add(this.txtsf);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox2.Panel.Controls.Add(this.txtsfmoney);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonTextBox7);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(237, 94);
            this.kryptonGroupBox2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox2.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox2.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.kryptonGroupBox2.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonGroupBox2.TabIndex = 1135;
            this.kryptonGroupBox2.Text = "轻货";
            this.kryptonGroupBox2.Values.Heading = "轻货";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(92, 43);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(30, 20);
            this.kryptonLabel2.TabIndex = 1136;
            this.kryptonLabel2.Values.Text = "(元)";
            // 
            // txtxfmoney
            // 
            this.txtxfmoney.Location = new System.Drawing.Point(44, 43);
            this.txtxfmoney.Name = "txtxfmoney";
            this.txtxfmoney.Size = new System.Drawing.Size(42, 20);
            this.txtxfmoney.TabIndex = 1135;
            this.txtxfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtxfmoney_KeyPress);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(165, 10);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(55, 20);
            this.kryptonLabel4.TabIndex = 1134;
            this.kryptonLabel4.Values.Text = "(方以内)";
            // 
            // txtsf
            // 
            this.txtsf.Location = new System.Drawing.Point(119, 10);
            this.txtsf.Name = "txtsf";
            this.txtsf.Size = new System.Drawing.Size(42, 20);
            this.txtsf.TabIndex = 1133;
            this.txtsf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsf_KeyPress);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(92, 10);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(30, 20);
            this.kryptonLabel5.TabIndex = 1132;
            this.kryptonLabel5.Values.Text = "(元)";
            // 
            // txtsfmoney
            // 
            this.txtsfmoney.Location = new System.Drawing.Point(44, 10);
            this.txtsfmoney.Name = "txtsfmoney";
            this.txtsfmoney.Size = new System.Drawing.Size(42, 20);
            this.txtsfmoney.TabIndex = 1126;
            this.txtsfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsfmoney_KeyPress);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(3, 43);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel6.TabIndex = 1120;
            this.kryptonLabel6.Values.Text = "每方：";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(3, 10);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel7.TabIndex = 1119;
            this.kryptonLabel7.Values.Text = "起步：";
            // 
            // kryptonTextBox7
            // 
            this.kryptonTextBox7.Location = new System.Drawing.Point(293, 2);
            this.kryptonTextBox7.Name = "kryptonTextBox7";
            this.kryptonTextBox7.Size = new System.Drawing.Size(0, 20);
            this.kryptonTextBox7.TabIndex = 508;
            // 
            // kryptonGroupBox3
            // 
            this.kryptonGroupBox3.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonGroupBox3.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonGroupBox3.Location = new System.Drawing.Point(17, 145);
            this.kryptonGroupBox3.Name = "kryptonGroupBox3";
            // 
            // kryptonGroupBox3.Panel
            // 
            this.kryptonGroupBox3.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox3.Panel.Controls.Add(this.txtxzmoney);
            this.kryptonGroupBox3.Panel.Controls.Add(this.kryptonLabel8);
            this.kryptonGroupBox3.Panel.Controls.Add(this.txtsz);
            this.kryptonGroupBox3.Panel.Controls.Add(this.kryptonLabel14);
            this.kryptonGroupBox3.Panel.Controls.Add(this.txtszmoney);
            this.kryptonGroupBox3.Panel.Controls.Add(this.kryptonLabel13);
            this.kryptonGroupBox3.Panel.Controls.Add(this.kryptonLabel12);
            this.kryptonGroupBox3.Panel.Controls.Add(this.kryptonTextBox9);
            this.kryptonGroupBox3.Size = new System.Drawing.Size(232, 95);
            this.kryptonGroupBox3.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox3.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox3.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.kryptonGroupBox3.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonGroupBox3.TabIndex = 1134;
            this.kryptonGroupBox3.Text = "重货";
            this.kryptonGroupBox3.Values.Heading = "重货";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(92, 43);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel3.TabIndex = 1136;
            this.kryptonLabel3.Values.Text = "(元/KG)";
            // 
            // txtxzmoney
            // 
            this.txtxzmoney.Location = new System.Drawing.Point(44, 43);
            this.txtxzmoney.Name = "txtxzmoney";
            this.txtxzmoney.Size = new System.Drawing.Size(42, 20);
            this.txtxzmoney.TabIndex = 1135;
            this.txtxzmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtxzmoney_KeyPress);
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(165, 10);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(59, 20);
            this.kryptonLabel8.TabIndex = 1134;
            this.kryptonLabel8.Values.Text = "(KG以内)";
            // 
            // txtsz
            // 
            this.txtsz.Location = new System.Drawing.Point(119, 10);
            this.txtsz.Name = "txtsz";
            this.txtsz.Size = new System.Drawing.Size(42, 20);
            this.txtsz.TabIndex = 1133;
            this.txtsz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsz_KeyPress);
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(92, 10);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(30, 20);
            this.kryptonLabel14.TabIndex = 1132;
            this.kryptonLabel14.Values.Text = "(元)";
            // 
            // txtszmoney
            // 
            this.txtszmoney.Location = new System.Drawing.Point(44, 10);
            this.txtszmoney.Name = "txtszmoney";
            this.txtszmoney.Size = new System.Drawing.Size(42, 20);
            this.txtszmoney.TabIndex = 1126;
            this.txtszmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtszmoney_KeyPress);
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(3, 43);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel13.TabIndex = 1120;
            this.kryptonLabel13.Values.Text = "续重：";
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(3, 10);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel12.TabIndex = 1119;
            this.kryptonLabel12.Values.Text = "首重：";
            // 
            // kryptonTextBox9
            // 
            this.kryptonTextBox9.Location = new System.Drawing.Point(293, 2);
            this.kryptonTextBox9.Name = "kryptonTextBox9";
            this.kryptonTextBox9.Size = new System.Drawing.Size(0, 20);
            this.kryptonTextBox9.TabIndex = 508;
            // 
            // btnend
            // 
            this.btnend.FlatAppearance.BorderSize = 0;
            this.btnend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnend.Image = global::TELRANIA.Properties.Resources._75;
            this.btnend.Location = new System.Drawing.Point(494, 68);
            this.btnend.Name = "btnend";
            this.btnend.Size = new System.Drawing.Size(16, 16);
            this.btnend.TabIndex = 1115;
            this.btnend.UseVisualStyleBackColor = true;
            this.btnend.Click += new System.EventHandler(this.btnend_Click);
            // 
            // txtendnetworkid
            // 
            this.txtendnetworkid.Location = new System.Drawing.Point(511, 66);
            this.txtendnetworkid.Name = "txtendnetworkid";
            this.txtendnetworkid.Size = new System.Drawing.Size(11, 20);
            this.txtendnetworkid.TabIndex = 1116;
            this.txtendnetworkid.Text = "0";
            this.txtendnetworkid.Visible = false;
            // 
            // txtbeginnetworkname
            // 
            this.txtbeginnetworkname.Location = new System.Drawing.Point(72, 3);
            this.txtbeginnetworkname.Multiline = true;
            this.txtbeginnetworkname.Name = "txtbeginnetworkname";
            this.txtbeginnetworkname.Size = new System.Drawing.Size(418, 57);
            this.txtbeginnetworkname.TabIndex = 1113;
            // 
            // kryptonLabel32
            // 
            this.kryptonLabel32.Location = new System.Drawing.Point(17, 5);
            this.kryptonLabel32.Name = "kryptonLabel32";
            this.kryptonLabel32.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel32.TabIndex = 1110;
            this.kryptonLabel32.Values.Text = "始发地：";
            // 
            // txtendnetworkname
            // 
            this.txtendnetworkname.Location = new System.Drawing.Point(72, 68);
            this.txtendnetworkname.Multiline = true;
            this.txtendnetworkname.Name = "txtendnetworkname";
            this.txtendnetworkname.Size = new System.Drawing.Size(418, 71);
            this.txtendnetworkname.TabIndex = 1117;
            // 
            // btnbegin
            // 
            this.btnbegin.FlatAppearance.BorderSize = 0;
            this.btnbegin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnbegin.Image = global::TELRANIA.Properties.Resources._75;
            this.btnbegin.Location = new System.Drawing.Point(494, 9);
            this.btnbegin.Name = "btnbegin";
            this.btnbegin.Size = new System.Drawing.Size(16, 16);
            this.btnbegin.TabIndex = 1111;
            this.btnbegin.UseVisualStyleBackColor = true;
            this.btnbegin.Click += new System.EventHandler(this.btnbegin_Click);
            // 
            // txtbeginnetworkid
            // 
            this.txtbeginnetworkid.Location = new System.Drawing.Point(513, 5);
            this.txtbeginnetworkid.Name = "txtbeginnetworkid";
            this.txtbeginnetworkid.Size = new System.Drawing.Size(11, 20);
            this.txtbeginnetworkid.TabIndex = 1112;
            this.txtbeginnetworkid.Text = "0";
            this.txtbeginnetworkid.Visible = false;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(17, 68);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel1.TabIndex = 1114;
            this.kryptonLabel1.Values.Text = "目的地：";
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(489, 289);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(50, 25);
            this.btn_close.TabIndex = 775;
            this.btn_close.Values.Text = "关 闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(428, 289);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(53, 25);
            this.btn_save.TabIndex = 774;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // bzpricefrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(555, 324);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_save);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "bzpricefrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "运费标准设置";
            this.Load += new System.EventHandler(this.bzpricefrm_Load);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            this.kryptonGroupBox3.Panel.ResumeLayout(false);
            this.kryptonGroupBox3.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).EndInit();
            this.kryptonGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_close;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtbeginnetworkname;
        private System.Windows.Forms.Button btnbegin;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel32;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtbeginnetworkid;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtendnetworkname;
        private System.Windows.Forms.Button btnend;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtendnetworkid;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox9;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtxfmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtsf;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtsfmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtxzmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtsz;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtszmoney;
    }
}
