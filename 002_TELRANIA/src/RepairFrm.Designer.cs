namespace TELRANIA
{
    partial class RepairFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepairFrm));
            this.ddlrepairstation = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_close = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel32 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcorpid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txttime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.txtremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.lbcode = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtdriverid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_viewdriver = new System.Windows.Forms.Button();
            this.txtdriver = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel33 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcarid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtcarcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_viewcar = new System.Windows.Forms.Button();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ddlrepairstation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ddlrepairstation
            // 
            this.ddlrepairstation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlrepairstation.DropDownWidth = 127;
            this.ddlrepairstation.Location = new System.Drawing.Point(97, 71);
            this.ddlrepairstation.Name = "ddlrepairstation";
            this.ddlrepairstation.Size = new System.Drawing.Size(152, 21);
            this.ddlrepairstation.TabIndex = 1011;
            this.ddlrepairstation.DropDownClosed += new System.EventHandler(this.ddlrepairstation_DropDownClosed);
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(29, 73);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel11.TabIndex = 1010;
            this.kryptonLabel11.Values.Text = "维修站(*)：";
            // 
            // txtmoney
            // 
            this.txtmoney.Location = new System.Drawing.Point(374, 71);
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.Size = new System.Drawing.Size(150, 20);
            this.txtmoney.TabIndex = 1009;
            this.txtmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmoney_KeyPress);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(334, 73);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel2.TabIndex = 1008;
            this.kryptonLabel2.Values.Text = "金额：";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(365, 263);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 1017;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(461, 263);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 25);
            this.btn_close.TabIndex = 1018;
            this.btn_close.Values.Text = "关 闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // kryptonLabel32
            // 
            this.kryptonLabel32.Location = new System.Drawing.Point(15, 37);
            this.kryptonLabel32.Name = "kryptonLabel32";
            this.kryptonLabel32.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel32.TabIndex = 1000;
            this.kryptonLabel32.Values.Text = "维修车辆(*)：";
            // 
            // txtcorpid
            // 
            this.txtcorpid.Location = new System.Drawing.Point(66, 36);
            this.txtcorpid.Name = "txtcorpid";
            this.txtcorpid.Size = new System.Drawing.Size(0, 20);
            this.txtcorpid.TabIndex = 999;
            this.txtcorpid.Text = "0";
            // 
            // txttime
            // 
            this.txttime.CustomFormat = "yyyy-MM-dd";
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txttime.Location = new System.Drawing.Point(374, 3);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(150, 21);
            this.txttime.TabIndex = 762;
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(96, 110);
            this.txtremark.Multiline = true;
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(428, 105);
            this.txtremark.TabIndex = 224;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(36, 111);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(61, 20);
            this.kryptonLabel9.TabIndex = 216;
            this.kryptonLabel9.Values.Text = "备    注：";
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonGroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonGroupBox1.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlGroupBox;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(12, 3);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.lbcode);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtdriverid);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btn_viewdriver);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtdriver);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel33);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcarid);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcarcode);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btn_viewcar);
            this.kryptonGroupBox1.Panel.Controls.Add(this.ddlrepairstation);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel11);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtmoney);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel32);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcorpid);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txttime);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtremark);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel9);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcode);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(543, 250);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox1.TabIndex = 1019;
            this.kryptonGroupBox1.Text = "基本信息";
            this.kryptonGroupBox1.Values.Heading = "基本信息";
            // 
            // lbcode
            // 
            this.lbcode.Location = new System.Drawing.Point(251, 6);
            this.lbcode.Name = "lbcode";
            this.lbcode.Size = new System.Drawing.Size(50, 20);
            this.lbcode.TabIndex = 1102;
            this.lbcode.Values.Text = "123456";
            this.lbcode.Visible = false;
            // 
            // txtdriverid
            // 
            this.txtdriverid.Location = new System.Drawing.Point(526, 38);
            this.txtdriverid.Name = "txtdriverid";
            this.txtdriverid.Size = new System.Drawing.Size(16, 20);
            this.txtdriverid.TabIndex = 1101;
            this.txtdriverid.Text = "0";
            this.txtdriverid.Visible = false;
            // 
            // btn_viewdriver
            // 
            this.btn_viewdriver.FlatAppearance.BorderSize = 0;
            this.btn_viewdriver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewdriver.Image = global::TELRANIA.Properties.Resources._75;
            this.btn_viewdriver.Location = new System.Drawing.Point(510, 40);
            this.btn_viewdriver.Name = "btn_viewdriver";
            this.btn_viewdriver.Size = new System.Drawing.Size(16, 16);
            this.btn_viewdriver.TabIndex = 1100;
            this.btn_viewdriver.UseVisualStyleBackColor = true;
            this.btn_viewdriver.Click += new System.EventHandler(this.btn_viewdriver_Click);
            // 
            // txtdriver
            // 
            this.txtdriver.Location = new System.Drawing.Point(374, 37);
            this.txtdriver.Name = "txtdriver";
            this.txtdriver.Size = new System.Drawing.Size(135, 20);
            this.txtdriver.TabIndex = 1098;
            // 
            // kryptonLabel33
            // 
            this.kryptonLabel33.Location = new System.Drawing.Point(308, 39);
            this.kryptonLabel33.Name = "kryptonLabel33";
            this.kryptonLabel33.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel33.TabIndex = 1097;
            this.kryptonLabel33.Values.Text = "驾驶员(*)：";
            // 
            // txtcarid
            // 
            this.txtcarid.Location = new System.Drawing.Point(254, 36);
            this.txtcarid.Name = "txtcarid";
            this.txtcarid.Size = new System.Drawing.Size(16, 20);
            this.txtcarid.TabIndex = 1095;
            this.txtcarid.Text = "0";
            this.txtcarid.Visible = false;
            // 
            // txtcarcode
            // 
            this.txtcarcode.Location = new System.Drawing.Point(97, 36);
            this.txtcarcode.Name = "txtcarcode";
            this.txtcarcode.Size = new System.Drawing.Size(135, 20);
            this.txtcarcode.TabIndex = 1094;
            // 
            // btn_viewcar
            // 
            this.btn_viewcar.FlatAppearance.BorderSize = 0;
            this.btn_viewcar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewcar.Image = global::TELRANIA.Properties.Resources._75;
            this.btn_viewcar.Location = new System.Drawing.Point(233, 39);
            this.btn_viewcar.Name = "btn_viewcar";
            this.btn_viewcar.Size = new System.Drawing.Size(16, 16);
            this.btn_viewcar.TabIndex = 1093;
            this.btn_viewcar.UseVisualStyleBackColor = true;
            this.btn_viewcar.Click += new System.EventHandler(this.btn_viewcar_Click);
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(307, 4);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel7.TabIndex = 214;
            this.kryptonLabel7.Values.Text = "维修时间：";
            // 
            // txtcode
            // 
            this.txtcode.Location = new System.Drawing.Point(97, 2);
            this.txtcode.Name = "txtcode";
            this.txtcode.Size = new System.Drawing.Size(150, 20);
            this.txtcode.TabIndex = 206;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(15, 4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel1.TabIndex = 205;
            this.kryptonLabel1.Values.Text = "维修单号(*)：";
            // 
            // RepairFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(569, 298);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RepairFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "维修保养登记";
            this.Load += new System.EventHandler(this.RepairFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ddlrepairstation)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlrepairstation;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_close;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel32;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpid;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txttime;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtremark;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcode;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcarid;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcarcode;
        private System.Windows.Forms.Button btn_viewcar;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdriver;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel33;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdriverid;
        private System.Windows.Forms.Button btn_viewdriver;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbcode;
    }
}
