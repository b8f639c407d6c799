namespace TELRANIA
{
    partial class CarFrm
    {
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CarFrm));
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddlsx = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddlsort = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtbrand = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtzz = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtbuck = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcd = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtkd = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtgd = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtsptime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtyeartime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddldriver = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmobile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlsx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlsort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddldriver)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Location = new System.Drawing.Point(10, 6);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcode);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.ddlsx);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.ddlsort);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtbrand);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtzz);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtbuck);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcd);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtkd);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtgd);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel8);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtsptime);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel9);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtyeartime);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel10);
            this.kryptonGroupBox1.Panel.Controls.Add(this.ddldriver);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel11);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtmobile);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel12);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtremark);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(490, 236);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(239, 243, 255);
            this.kryptonGroupBox1.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(177, 192, 214);
            this.kryptonGroupBox1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.kryptonGroupBox1.TabIndex = 914;
            this.kryptonGroupBox1.Text = "车辆";
            this.kryptonGroupBox1.Values.Heading = "车辆";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(14, 13);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(84, 20);
            this.kryptonLabel1.TabIndex = 500;
            this.kryptonLabel1.Values.Text = "车牌号(*)：";
            // 
            // txtcode
            // 
            this.txtcode.Location = new System.Drawing.Point(98, 11);
            this.txtcode.Name = "txtcode";
            this.txtcode.Size = new System.Drawing.Size(140, 20);
            this.txtcode.TabIndex = 100;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(254, 13);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(84, 20);
            this.kryptonLabel2.TabIndex = 501;
            this.kryptonLabel2.Values.Text = "车辆性质：";
            // 
            // ddlsx
            // 
            this.ddlsx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlsx.DropDownWidth = 140;
            this.ddlsx.Location = new System.Drawing.Point(338, 11);
            this.ddlsx.Name = "ddlsx";
            this.ddlsx.Size = new System.Drawing.Size(140, 21);
            this.ddlsx.TabIndex = 101;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(14, 41);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(84, 20);
            this.kryptonLabel3.TabIndex = 502;
            this.kryptonLabel3.Values.Text = "车辆类型：";
            // 
            // ddlsort
            // 
            this.ddlsort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlsort.DropDownWidth = 140;
            this.ddlsort.Location = new System.Drawing.Point(98, 39);
            this.ddlsort.Name = "ddlsort";
            this.ddlsort.Size = new System.Drawing.Size(140, 21);
            this.ddlsort.TabIndex = 102;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(254, 41);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(84, 20);
            this.kryptonLabel4.TabIndex = 503;
            this.kryptonLabel4.Values.Text = "品牌型号：";
            // 
            // txtbrand
            // 
            this.txtbrand.Location = new System.Drawing.Point(338, 39);
            this.txtbrand.Name = "txtbrand";
            this.txtbrand.Size = new System.Drawing.Size(140, 20);
            this.txtbrand.TabIndex = 103;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(14, 69);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(84, 20);
            this.kryptonLabel5.TabIndex = 504;
            this.kryptonLabel5.Values.Text = "最大载重(吨)：";
            // 
            // txtzz
            // 
            this.txtzz.Location = new System.Drawing.Point(98, 67);
            this.txtzz.Name = "txtzz";
            this.txtzz.Size = new System.Drawing.Size(140, 20);
            this.txtzz.TabIndex = 104;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(254, 69);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(84, 20);
            this.kryptonLabel6.TabIndex = 505;
            this.kryptonLabel6.Values.Text = "可载体积(方)：";
            // 
            // txtbuck
            // 
            this.txtbuck.Location = new System.Drawing.Point(338, 67);
            this.txtbuck.Name = "txtbuck";
            this.txtbuck.Size = new System.Drawing.Size(140, 20);
            this.txtbuck.TabIndex = 105;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(14, 97);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(84, 20);
            this.kryptonLabel7.TabIndex = 506;
            this.kryptonLabel7.Values.Text = "长宽高(米)：";
            // 
            // txtcd
            // 
            this.txtcd.Location = new System.Drawing.Point(98, 95);
            this.txtcd.Name = "txtcd";
            this.txtcd.Size = new System.Drawing.Size(44, 20);
            this.txtcd.TabIndex = 106;
            // 
            // txtkd
            // 
            this.txtkd.Location = new System.Drawing.Point(146, 95);
            this.txtkd.Name = "txtkd";
            this.txtkd.Size = new System.Drawing.Size(44, 20);
            this.txtkd.TabIndex = 107;
            // 
            // txtgd
            // 
            this.txtgd.Location = new System.Drawing.Point(194, 95);
            this.txtgd.Name = "txtgd";
            this.txtgd.Size = new System.Drawing.Size(44, 20);
            this.txtgd.TabIndex = 108;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(14, 125);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(84, 20);
            this.kryptonLabel8.TabIndex = 507;
            this.kryptonLabel8.Values.Text = "上牌时间：";
            // 
            // txtsptime
            // 
            this.txtsptime.CustomFormat = "yyyy-MM-dd";
            this.txtsptime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtsptime.Location = new System.Drawing.Point(98, 123);
            this.txtsptime.Name = "txtsptime";
            this.txtsptime.Size = new System.Drawing.Size(140, 21);
            this.txtsptime.TabIndex = 109;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(254, 125);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(84, 20);
            this.kryptonLabel9.TabIndex = 508;
            this.kryptonLabel9.Values.Text = "年检有效期：";
            // 
            // txtyeartime
            // 
            this.txtyeartime.CustomFormat = "yyyy-MM-dd";
            this.txtyeartime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtyeartime.Location = new System.Drawing.Point(338, 123);
            this.txtyeartime.Name = "txtyeartime";
            this.txtyeartime.Size = new System.Drawing.Size(140, 21);
            this.txtyeartime.TabIndex = 110;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(14, 153);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(84, 20);
            this.kryptonLabel10.TabIndex = 509;
            this.kryptonLabel10.Values.Text = "默认驾驶员：";
            // 
            // ddldriver
            // 
            this.ddldriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddldriver.DropDownWidth = 140;
            this.ddldriver.Location = new System.Drawing.Point(98, 151);
            this.ddldriver.Name = "ddldriver";
            this.ddldriver.Size = new System.Drawing.Size(140, 21);
            this.ddldriver.TabIndex = 111;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(254, 153);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(84, 20);
            this.kryptonLabel11.TabIndex = 510;
            this.kryptonLabel11.Values.Text = "手机：";
            // 
            // txtmobile
            // 
            this.txtmobile.Location = new System.Drawing.Point(338, 151);
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.Size = new System.Drawing.Size(140, 20);
            this.txtmobile.TabIndex = 112;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(14, 181);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(84, 20);
            this.kryptonLabel12.TabIndex = 511;
            this.kryptonLabel12.Values.Text = "备注：";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(98, 179);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(380, 20);
            this.txtremark.TabIndex = 113;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(376, 251);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(60, 25);
            this.btn_save.TabIndex = 912;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(440, 251);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(60, 25);
            this.btn_exit.TabIndex = 913;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // CarFrm
            // 
            this.AcceptButton = this.btn_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(510, 283);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CarFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "车辆资料";
            this.Load += new System.EventHandler(this.CarFrm_Load);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddlsx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlsort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddldriver)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcode;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlsx;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddlsort;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtbrand;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtzz;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtbuck;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcd;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtkd;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtgd;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtsptime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txtyeartime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddldriver;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmobile;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtremark;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_exit;
    }
}
