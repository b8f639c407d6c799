namespace TELRANIA
{
    partial class CompayFrm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompayFrm));
            this.txtremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtadd = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtmail = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtbank = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtfax = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtregcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.btnview = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtpath = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txttaxcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtbankcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txttel = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btn_close = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtfile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(114, 194);
            this.txtremark.Multiline = true;
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(428, 116);
            this.txtremark.TabIndex = 224;
            // 
            // txtadd
            // 
            this.txtadd.Location = new System.Drawing.Point(114, 131);
            this.txtadd.Name = "txtadd";
            this.txtadd.Size = new System.Drawing.Size(428, 20);
            this.txtadd.TabIndex = 223;
            // 
            // txtmail
            // 
            this.txtmail.Location = new System.Drawing.Point(394, 98);
            this.txtmail.Name = "txtmail";
            this.txtmail.Size = new System.Drawing.Size(150, 20);
            this.txtmail.TabIndex = 222;
            // 
            // txtbank
            // 
            this.txtbank.Location = new System.Drawing.Point(114, 66);
            this.txtbank.Name = "txtbank";
            this.txtbank.Size = new System.Drawing.Size(150, 20);
            this.txtbank.TabIndex = 221;
            // 
            // txtfax
            // 
            this.txtfax.Location = new System.Drawing.Point(392, 34);
            this.txtfax.Name = "txtfax";
            this.txtfax.Size = new System.Drawing.Size(150, 20);
            this.txtfax.TabIndex = 220;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(324, 36);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel11.TabIndex = 218;
            this.kryptonLabel11.Values.Text = "联系传真：";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(56, 190);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(61, 20);
            this.kryptonLabel9.TabIndex = 216;
            this.kryptonLabel9.Values.Text = "备    注：";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(45, 133);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel8.TabIndex = 215;
            this.kryptonLabel8.Values.Text = "联系地址：";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(325, 100);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel7.TabIndex = 214;
            this.kryptonLabel7.Values.Text = "电子邮箱：";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(58, 68);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel6.TabIndex = 213;
            this.kryptonLabel6.Values.Text = "开户行：";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(45, 36);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel5.TabIndex = 210;
            this.kryptonLabel5.Values.Text = "联系电话：";
            // 
            // txtregcode
            // 
            this.txtregcode.Location = new System.Drawing.Point(392, 2);
            this.txtregcode.Name = "txtregcode";
            this.txtregcode.Size = new System.Drawing.Size(150, 20);
            this.txtregcode.TabIndex = 208;
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.kryptonGroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonGroupBox1.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(12, 2);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.btnview);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtpath);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel10);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txttaxcode);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtbankcode);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txttel);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtremark);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtadd);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtmail);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtbank);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtfax);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel11);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel9);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel8);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtregcode);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtname);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Panel.Controls.Add(this.lblMessage);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(568, 345);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox1.TabIndex = 16;
            this.kryptonGroupBox1.Text = "公司信息";
            this.kryptonGroupBox1.Values.Heading = "公司信息";
            // 
            // btnview
            // 
            this.btnview.Location = new System.Drawing.Point(492, 159);
            this.btnview.Name = "btnview";
            this.btnview.Size = new System.Drawing.Size(50, 25);
            this.btnview.TabIndex = 17;
            this.btnview.Values.Text = "选择";
            this.btnview.Click += new System.EventHandler(this.btnview_Click);
            // 
            // txtpath
            // 
            this.txtpath.Location = new System.Drawing.Point(114, 162);
            this.txtpath.Name = "txtpath";
            this.txtpath.Size = new System.Drawing.Size(374, 20);
            this.txtpath.TabIndex = 231;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(37, 164);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(81, 20);
            this.kryptonLabel10.TabIndex = 230;
            this.kryptonLabel10.Values.Text = "企业LOGO：";
            // 
            // txttaxcode
            // 
            this.txttaxcode.Location = new System.Drawing.Point(115, 98);
            this.txttaxcode.Name = "txttaxcode";
            this.txttaxcode.Size = new System.Drawing.Size(150, 20);
            this.txttaxcode.TabIndex = 229;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(71, 100);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel4.TabIndex = 228;
            this.kryptonLabel4.Values.Text = "税号：";
            // 
            // txtbankcode
            // 
            this.txtbankcode.Location = new System.Drawing.Point(392, 66);
            this.txtbankcode.Name = "txtbankcode";
            this.txtbankcode.Size = new System.Drawing.Size(150, 20);
            this.txtbankcode.TabIndex = 227;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(325, 68);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel3.TabIndex = 226;
            this.kryptonLabel3.Values.Text = "开户帐号：";
            // 
            // txttel
            // 
            this.txttel.Location = new System.Drawing.Point(114, 34);
            this.txttel.Name = "txttel";
            this.txttel.Size = new System.Drawing.Size(150, 20);
            this.txttel.TabIndex = 225;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(312, 4);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel2.TabIndex = 207;
            this.kryptonLabel2.Values.Text = "统一信用码：";
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(114, 2);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(150, 20);
            this.txtname.TabIndex = 206;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(33, 4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel1.TabIndex = 205;
            this.kryptonLabel1.Values.Text = "公司名称(*)：";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMessage.Location = new System.Drawing.Point(459, 2);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 21);
            this.lblMessage.TabIndex = 204;
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(491, 353);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 25);
            this.btn_close.TabIndex = 15;
            this.btn_close.Values.Text = "关 闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(396, 353);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 14;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(288, 361);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(89, 15);
            this.progressBar1.TabIndex = 950;
            this.progressBar1.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Title = "请选择要上传的文件";
            // 
            // txtfile
            // 
            this.txtfile.Location = new System.Drawing.Point(38, 353);
            this.txtfile.Name = "txtfile";
            this.txtfile.Size = new System.Drawing.Size(22, 20);
            this.txtfile.TabIndex = 951;
            // 
            // CompayFrm
            // 
            this.AcceptButton = this.btn_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(599, 388);
            this.Controls.Add(this.txtfile);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_save);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CompayFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "公司信息设置";
            this.Load += new System.EventHandler(this.CompayFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtremark;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtadd;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmail;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtbank;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtfax;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtregcode;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txttaxcode;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtbankcode;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txttel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtname;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private System.Windows.Forms.Label lblMessage;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_close;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtpath;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnview;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtfile;
    }
}
