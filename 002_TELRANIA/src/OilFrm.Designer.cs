namespace TELRANIA
{
    partial class OilFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OilFrm));
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txttime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.lbcode = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtdriverid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_viewdriver = new System.Windows.Forms.Button();
            this.txtdriver = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtcarid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtcarcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_viewcar = new System.Windows.Forms.Button();
            this.ddloilsort = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.ddloilstation = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel33 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel32 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcorpid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtprice = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtamount = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_close = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddloilsort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddloilstation)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(371, 351);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 20;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_ok_Click);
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
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = (ComponentFactory.Krypton.Toolkit.LabelStyle)2;
            this.kryptonGroupBox1.GroupBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)15;
            this.kryptonGroupBox1.GroupBorderStyle = (ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)22;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(13, 2);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.lbcode);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtdriverid);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btn_viewdriver);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtdriver);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcarid);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcarcode);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btn_viewcar);
            this.kryptonGroupBox1.Panel.Controls.Add(this.ddloilsort);
            this.kryptonGroupBox1.Panel.Controls.Add(this.ddloilstation);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel11);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtmoney);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel33);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel32);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcorpid);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txttime);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtprice);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel10);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtremark);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel9);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtamount);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcode);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(543, 343);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox1.TabIndex = 22;
            this.kryptonGroupBox1.Text = "基本信息";
            this.kryptonGroupBox1.Values.Heading = "基本信息";
            // 
            // lbcode
            // 
            this.lbcode.Location = new System.Drawing.Point(320, 148);
            this.lbcode.Name = "lbcode";
            this.lbcode.Size = new System.Drawing.Size(50, 20);
            this.lbcode.TabIndex = 1097;
            this.lbcode.Values.Text = "123456";
            this.lbcode.Visible = false;
            // 
            // txtdriverid
            // 
            this.txtdriverid.Location = new System.Drawing.Point(527, 35);
            this.txtdriverid.Name = "txtdriverid";
            this.txtdriverid.Size = new System.Drawing.Size(16, 20);
            this.txtdriverid.TabIndex = 1096;
            this.txtdriverid.Text = "0";
            this.txtdriverid.Visible = false;
            // 
            // btn_viewdriver
            // 
            this.btn_viewdriver.FlatAppearance.BorderSize = 0;
            this.btn_viewdriver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewdriver.Image = global::TELRANIA.Properties.Resources._75;
            this.btn_viewdriver.Location = new System.Drawing.Point(511, 37);
            this.btn_viewdriver.Name = "btn_viewdriver";
            this.btn_viewdriver.Size = new System.Drawing.Size(16, 16);
            this.btn_viewdriver.TabIndex = 1094;
            this.btn_viewdriver.UseVisualStyleBackColor = true;
            this.btn_viewdriver.Click += new System.EventHandler(this.btn_viewdriver_Click);
            // 
            // txtdriver
            // 
            this.txtdriver.Location = new System.Drawing.Point(374, 35);
            this.txtdriver.Name = "txtdriver";
            this.txtdriver.Size = new System.Drawing.Size(135, 20);
            this.txtdriver.TabIndex = 1093;
            // 
            // txtcarid
            // 
            this.txtcarid.Location = new System.Drawing.Point(253, 36);
            this.txtcarid.Name = "txtcarid";
            this.txtcarid.Size = new System.Drawing.Size(16, 20);
            this.txtcarid.TabIndex = 1091;
            this.txtcarid.Text = "0";
            this.txtcarid.Visible = false;
            // 
            // txtcarcode
            // 
            this.txtcarcode.Location = new System.Drawing.Point(97, 38);
            this.txtcarcode.Name = "txtcarcode";
            this.txtcarcode.Size = new System.Drawing.Size(135, 20);
            this.txtcarcode.TabIndex = 1090;
            // 
            // btn_viewcar
            // 
            this.btn_viewcar.FlatAppearance.BorderSize = 0;
            this.btn_viewcar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewcar.Image = global::TELRANIA.Properties.Resources._75;
            this.btn_viewcar.Location = new System.Drawing.Point(234, 41);
            this.btn_viewcar.Name = "btn_viewcar";
            this.btn_viewcar.Size = new System.Drawing.Size(16, 16);
            this.btn_viewcar.TabIndex = 1089;
            this.btn_viewcar.UseVisualStyleBackColor = true;
            this.btn_viewcar.Click += new System.EventHandler(this.btn_viewcar_Click);
            // 
            // ddloilsort
            // 
            this.ddloilsort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddloilsort.DropDownWidth = 127;
            this.ddloilsort.Location = new System.Drawing.Point(97, 73);
            this.ddloilsort.Name = "ddloilsort";
            this.ddloilsort.Size = new System.Drawing.Size(150, 21);
            this.ddloilsort.TabIndex = 1015;
            this.ddloilsort.DropDownClosed += new System.EventHandler(this.ddloilsort_DropDownClosed);
            // 
            // ddloilstation
            // 
            this.ddloilstation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddloilstation.DropDownWidth = 127;
            this.ddloilstation.Location = new System.Drawing.Point(374, 73);
            this.ddloilstation.Name = "ddloilstation";
            this.ddloilstation.Size = new System.Drawing.Size(152, 21);
            this.ddloilstation.TabIndex = 1011;
            this.ddloilstation.DropDownClosed += new System.EventHandler(this.ddloilstation_DropDownClosed);
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(308, 75);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel11.TabIndex = 1010;
            this.kryptonLabel11.Values.Text = "加油站(*)：";
            // 
            // txtmoney
            // 
            this.txtmoney.Location = new System.Drawing.Point(97, 144);
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.Size = new System.Drawing.Size(150, 20);
            this.txtmoney.TabIndex = 1009;
            this.txtmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmoney_KeyPress);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(53, 146);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel2.TabIndex = 1008;
            this.kryptonLabel2.Values.Text = "金额：";
            // 
            // kryptonLabel33
            // 
            this.kryptonLabel33.Location = new System.Drawing.Point(308, 37);
            this.kryptonLabel33.Name = "kryptonLabel33";
            this.kryptonLabel33.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel33.TabIndex = 1004;
            this.kryptonLabel33.Values.Text = "驾驶员(*)：";
            // 
            // kryptonLabel32
            // 
            this.kryptonLabel32.Location = new System.Drawing.Point(-1, 38);
            this.kryptonLabel32.Name = "kryptonLabel32";
            this.kryptonLabel32.Size = new System.Drawing.Size(98, 20);
            this.kryptonLabel32.TabIndex = 1000;
            this.kryptonLabel32.Values.Text = "加油车牌号(*)：";
            // 
            // txtcorpid
            // 
            this.txtcorpid.Location = new System.Drawing.Point(66, 33);
            this.txtcorpid.Name = "txtcorpid";
            this.txtcorpid.Size = new System.Drawing.Size(0, 20);
            this.txtcorpid.TabIndex = 999;
            this.txtcorpid.Text = "0";
            // 
            // txtprice
            // 
            this.txtprice.Location = new System.Drawing.Point(97, 109);
            this.txtprice.Name = "txtprice";
            this.txtprice.Size = new System.Drawing.Size(150, 20);
            this.txtprice.TabIndex = 586;
            this.txtprice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtprice_KeyPress);
            this.txtprice.Leave += new System.EventHandler(this.txtprice_Leave);
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(53, 111);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel10.TabIndex = 585;
            this.kryptonLabel10.Values.Text = "单价：";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(93, 182);
            this.txtremark.Multiline = true;
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(427, 130);
            this.txtremark.TabIndex = 224;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(39, 178);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(61, 20);
            this.kryptonLabel9.TabIndex = 216;
            this.kryptonLabel9.Values.Text = "备    注：";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(307, 4);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel7.TabIndex = 214;
            this.kryptonLabel7.Values.Text = "加油时间：";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(26, 75);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel6.TabIndex = 213;
            this.kryptonLabel6.Values.Text = "燃油种类：";
            // 
            // txtamount
            // 
            this.txtamount.Location = new System.Drawing.Point(374, 109);
            this.txtamount.Name = "txtamount";
            this.txtamount.Size = new System.Drawing.Size(150, 20);
            this.txtamount.TabIndex = 212;
            this.txtamount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtamount_KeyPress);
            this.txtamount.Leave += new System.EventHandler(this.txtprice_Leave);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(320, 111);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(61, 20);
            this.kryptonLabel3.TabIndex = 209;
            this.kryptonLabel3.Values.Text = "数量(L)：";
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
            this.kryptonLabel1.Location = new System.Drawing.Point(13, 4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel1.TabIndex = 205;
            this.kryptonLabel1.Values.Text = "加油票号(*)：";
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(467, 351);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 25);
            this.btn_close.TabIndex = 21;
            this.btn_close.Values.Text = "关 闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // OilFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(569, 392);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.btn_close);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OilFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "加油设置";
            this.Load += new System.EventHandler(this.OilFrm_Load);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddloilsort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddloilstation)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txttime;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtprice;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtremark;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtamount;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcode;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_close;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel32;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpid;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel33;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddloilstation;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddloilsort;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcarid;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcarcode;
        private System.Windows.Forms.Button btn_viewcar;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdriverid;
        private System.Windows.Forms.Button btn_viewdriver;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdriver;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbcode;
    }
}
