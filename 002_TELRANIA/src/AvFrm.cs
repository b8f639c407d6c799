/*
 * Shows a navigation diagram of picture boxes and link labels laid out like a flow chart, and
 * turns each click into a request to open another page. Most handlers first compare a static
 * permission string on Login with "1"; on any other value they show a no-permission message and
 * stop. A permitted click walks two levels up the parent chain and writes a page key into the
 * control named txtformname, and for some pages a value into txtformid. It then raises a click on
 * the control named button1 so that the host does the switch. A few handlers open a separate
 * dialog modally instead, and the rest only work when the form sits two container levels below a
 * control that owns those three named children.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using ComponentFactory.Krypton.Toolkit;
using TELRANIA.API;

namespace TELRANIA
{
	/// <summary>
	/// AvFrm 的摘要说明。
	/// </summary>
	public class AvFrm: System.Windows.Forms.Form
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private API.DataBaseConn con = new API.DataBaseConn();
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private KryptonPanel APanel1;
        private KryptonLinkLabel lb_fstock;
        private PictureBox btn_order;
        private KryptonLinkLabel lb_deliver;
        private KryptonLinkLabel lb_order;
        private PictureBox btn_fstock;
        private KryptonLinkLabel lb_stowage;
        private PictureBox btn_stowage;
        private KryptonLinkLabel lb_pickup;
        private PictureBox btn_pickup;
        private KryptonLinkLabel lb_dstowage;
        private PictureBox btn_deliver;
        private PictureBox pictureBox20;
        private KryptonLinkLabel lb_zzys;
        private PictureBox btn_zzys;
        private PictureBox pictureBox3;
        private PictureBox btn_pickupsms;
        private PictureBox pictureBox6;
        private PictureBox pictureBox8;
        private PictureBox pictureBox12;
        private KryptonLinkLabel lb_receiptys;
        private KryptonLinkLabel lb_receiptfc;
        private KryptonLinkLabel lb_receiptreturn;
        private PictureBox btn_receiptfc;
        private PictureBox btn_receiptys;
        private PictureBox pictureBox13;
        private PictureBox btn_receipt;
        private KryptonLinkLabel lb_receipt;
        private PictureBox pictureBox31;
        private PictureBox pictureBox29;
        private KryptonLinkLabel lb_dzzys;
        private PictureBox btn_dzzys;
        private PictureBox pictureBox2;
        private PictureBox pictureBox24;
        private PictureBox btn_dzzysys;
        private KryptonLinkLabel lb_sign;
        private PictureBox btn_sign;
        private PictureBox pictureBox9;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private PictureBox pictureBox10;
        private PictureBox pictureBox18;
        private PictureBox pictureBox11;
        private PictureBox pictureBox15;
        private PictureBox pictureBox14;
        private KryptonLinkLabel lb_yc;
        private PictureBox btn_yc;
        private PictureBox pictureBox16;
        private PictureBox pictureBox17;
        private KryptonLinkLabel lb_trance;
        private PictureBox btn_trance;
        private KryptonLinkLabel kryptonLinkLabel2;
        private KryptonLinkLabel kryptonLinkLabel3;

        public string myform;
		/// <summary>
		/// InitializeComponent creates every control and subscribes the click handlers below; until
		/// it has run, none of the control fields hold anything.
		/// </summary>
		public AvFrm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
        }

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only for an explicit Dispose call, so the designer components are
			// released on that path and not on the finalizer path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base call runs in both paths so that the Form releases its own resources
			// whatever the caller passed.
			base.Dispose( disposing );
		}

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.APanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lb_trance = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_trance = new System.Windows.Forms.PictureBox();
            this.kryptonLinkLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.lb_yc = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_yc = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lb_sign = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_sign = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox31 = new System.Windows.Forms.PictureBox();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.lb_receipt = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_receipt = new System.Windows.Forms.PictureBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.btn_dzzysys = new System.Windows.Forms.PictureBox();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.lb_dzzys = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_dzzys = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lb_receiptfc = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_receiptys = new System.Windows.Forms.PictureBox();
            this.lb_receiptreturn = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_receiptfc = new System.Windows.Forms.PictureBox();
            this.lb_receiptys = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btn_pickupsms = new System.Windows.Forms.PictureBox();
            this.lb_pickup = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_pickup = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lb_zzys = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lb_stowage = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lb_dstowage = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_zzys = new System.Windows.Forms.PictureBox();
            this.btn_stowage = new System.Windows.Forms.PictureBox();
            this.btn_deliver = new System.Windows.Forms.PictureBox();
            this.btn_fstock = new System.Windows.Forms.PictureBox();
            this.lb_order = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lb_deliver = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lb_fstock = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_order = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.APanel1)).BeginInit();
            this.APanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_trance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_yc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_sign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_receipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_dzzysys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_dzzys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_receiptys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_receiptfc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_pickupsms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_pickup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_zzys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_stowage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_deliver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_fstock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_order)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // APanel1
            // 
            this.APanel1.Controls.Add(this.lb_trance);
            this.APanel1.Controls.Add(this.btn_trance);
            this.APanel1.Controls.Add(this.kryptonLinkLabel2);
            this.APanel1.Controls.Add(this.kryptonLinkLabel3);
            this.APanel1.Controls.Add(this.pictureBox17);
            this.APanel1.Controls.Add(this.pictureBox16);
            this.APanel1.Controls.Add(this.lb_yc);
            this.APanel1.Controls.Add(this.btn_yc);
            this.APanel1.Controls.Add(this.pictureBox15);
            this.APanel1.Controls.Add(this.pictureBox14);
            this.APanel1.Controls.Add(this.pictureBox11);
            this.APanel1.Controls.Add(this.pictureBox10);
            this.APanel1.Controls.Add(this.pictureBox18);
            this.APanel1.Controls.Add(this.pictureBox5);
            this.APanel1.Controls.Add(this.pictureBox4);
            this.APanel1.Controls.Add(this.lb_sign);
            this.APanel1.Controls.Add(this.btn_sign);
            this.APanel1.Controls.Add(this.pictureBox9);
            this.APanel1.Controls.Add(this.pictureBox31);
            this.APanel1.Controls.Add(this.pictureBox29);
            this.APanel1.Controls.Add(this.lb_receipt);
            this.APanel1.Controls.Add(this.btn_receipt);
            this.APanel1.Controls.Add(this.pictureBox13);
            this.APanel1.Controls.Add(this.btn_dzzysys);
            this.APanel1.Controls.Add(this.pictureBox24);
            this.APanel1.Controls.Add(this.lb_dzzys);
            this.APanel1.Controls.Add(this.btn_dzzys);
            this.APanel1.Controls.Add(this.pictureBox2);
            this.APanel1.Controls.Add(this.lb_receiptfc);
            this.APanel1.Controls.Add(this.btn_receiptys);
            this.APanel1.Controls.Add(this.lb_receiptreturn);
            this.APanel1.Controls.Add(this.btn_receiptfc);
            this.APanel1.Controls.Add(this.lb_receiptys);
            this.APanel1.Controls.Add(this.pictureBox12);
            this.APanel1.Controls.Add(this.pictureBox8);
            this.APanel1.Controls.Add(this.pictureBox6);
            this.APanel1.Controls.Add(this.btn_pickupsms);
            this.APanel1.Controls.Add(this.lb_pickup);
            this.APanel1.Controls.Add(this.btn_pickup);
            this.APanel1.Controls.Add(this.pictureBox3);
            this.APanel1.Controls.Add(this.lb_zzys);
            this.APanel1.Controls.Add(this.lb_stowage);
            this.APanel1.Controls.Add(this.lb_dstowage);
            this.APanel1.Controls.Add(this.btn_zzys);
            this.APanel1.Controls.Add(this.btn_stowage);
            this.APanel1.Controls.Add(this.btn_deliver);
            this.APanel1.Controls.Add(this.btn_fstock);
            this.APanel1.Controls.Add(this.lb_order);
            this.APanel1.Controls.Add(this.lb_deliver);
            this.APanel1.Controls.Add(this.lb_fstock);
            this.APanel1.Controls.Add(this.btn_order);
            this.APanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.APanel1.Location = new System.Drawing.Point(0, 27);
            this.APanel1.Name = "APanel1";
            this.APanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.APanel1.Size = new System.Drawing.Size(826, 543);
            this.APanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.APanel1.StateCommon.Color2 = System.Drawing.Color.White;
            this.APanel1.TabIndex = 2;
            // 
            // lb_trance
            // 
            this.lb_trance.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lb_trance.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.NeverUnderline;
            this.lb_trance.LinkVisited = true;
            this.lb_trance.Location = new System.Drawing.Point(71, 97);
            this.lb_trance.Name = "lb_trance";
            this.lb_trance.Size = new System.Drawing.Size(60, 20);
            this.lb_trance.TabIndex = 222;
            this.lb_trance.Values.Text = "运单跟踪";
            this.lb_trance.LinkClicked += new System.EventHandler(this.btn_trance_Click);
            // 
            // btn_trance
            // 
            this.btn_trance.BackColor = System.Drawing.Color.Transparent;
            this.btn_trance.Image = global::TELRANIA.Properties.Resources.chance1;
            this.btn_trance.Location = new System.Drawing.Point(76, 45);
            this.btn_trance.Name = "btn_trance";
            this.btn_trance.Size = new System.Drawing.Size(50, 50);
            this.btn_trance.TabIndex = 221;
            this.btn_trance.TabStop = false;
            this.btn_trance.Click += new System.EventHandler(this.btn_trance_Click);
            // 
            // kryptonLinkLabel2
            // 
            this.kryptonLinkLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLinkLabel2.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.kryptonLinkLabel2.Location = new System.Drawing.Point(71, 419);
            this.kryptonLinkLabel2.Name = "kryptonLinkLabel2";
            this.kryptonLinkLabel2.Size = new System.Drawing.Size(60, 20);
            this.kryptonLinkLabel2.TabIndex = 223;
            this.kryptonLinkLabel2.Values.Text = "运单折分";
            this.kryptonLinkLabel2.LinkClicked += new System.EventHandler(this.kryptonLinkLabel2_LinkClicked);
            // 
            // kryptonLinkLabel3
            // 
            this.kryptonLinkLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonLinkLabel3.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.kryptonLinkLabel3.Location = new System.Drawing.Point(175, 419);
            this.kryptonLinkLabel3.Name = "kryptonLinkLabel3";
            this.kryptonLinkLabel3.Size = new System.Drawing.Size(60, 20);
            this.kryptonLinkLabel3.TabIndex = 224;
            this.kryptonLinkLabel3.Values.Text = "发布货源";
            this.kryptonLinkLabel3.LinkClicked += new System.EventHandler(this.kryptonLinkLabel3_LinkClicked);
            // 
            // pictureBox17
            // 
            this.pictureBox17.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox17.Image = global::TELRANIA.Properties.Resources.btn_jt2;
            this.pictureBox17.Location = new System.Drawing.Point(86, 117);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(30, 27);
            this.pictureBox17.TabIndex = 220;
            this.pictureBox17.TabStop = false;
            // 
            // pictureBox16
            // 
            this.pictureBox16.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox16.Image = global::TELRANIA.Properties.Resources.btn_jt221;
            this.pictureBox16.Location = new System.Drawing.Point(86, 226);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(30, 27);
            this.pictureBox16.TabIndex = 219;
            this.pictureBox16.TabStop = false;
            // 
            // lb_yc
            // 
            this.lb_yc.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lb_yc.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_yc.LinkVisited = true;
            this.lb_yc.Location = new System.Drawing.Point(67, 315);
            this.lb_yc.Name = "lb_yc";
            this.lb_yc.Size = new System.Drawing.Size(60, 20);
            this.lb_yc.TabIndex = 218;
            this.lb_yc.Values.Text = "运单异常";
            this.lb_yc.Click += new System.EventHandler(this.btn_yc_Click);
            // 
            // btn_yc
            // 
            this.btn_yc.BackColor = System.Drawing.Color.Transparent;
            this.btn_yc.Image = global::TELRANIA.Properties.Resources.btn_pickupsms;
            this.btn_yc.Location = new System.Drawing.Point(76, 263);
            this.btn_yc.Name = "btn_yc";
            this.btn_yc.Size = new System.Drawing.Size(50, 50);
            this.btn_yc.TabIndex = 217;
            this.btn_yc.TabStop = false;
            this.btn_yc.Click += new System.EventHandler(this.btn_yc_Click);
            // 
            // pictureBox15
            // 
            this.pictureBox15.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox15.Image = global::TELRANIA.Properties.Resources.zxline;
            this.pictureBox15.Location = new System.Drawing.Point(621, 86);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(95, 35);
            this.pictureBox15.TabIndex = 216;
            this.pictureBox15.TabStop = false;
            // 
            // pictureBox14
            // 
            this.pictureBox14.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox14.Image = global::TELRANIA.Properties.Resources.btn_jt221;
            this.pictureBox14.Location = new System.Drawing.Point(700, 117);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(30, 27);
            this.pictureBox14.TabIndex = 215;
            this.pictureBox14.TabStop = false;
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox11.Image = global::TELRANIA.Properties.Resources.xline02;
            this.pictureBox11.Location = new System.Drawing.Point(621, 256);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(50, 36);
            this.pictureBox11.TabIndex = 214;
            this.pictureBox11.TabStop = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox10.Image = global::TELRANIA.Properties.Resources.btn_jt221;
            this.pictureBox10.Location = new System.Drawing.Point(703, 341);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(30, 27);
            this.pictureBox10.TabIndex = 213;
            this.pictureBox10.TabStop = false;
            // 
            // pictureBox18
            // 
            this.pictureBox18.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox18.Image = global::TELRANIA.Properties.Resources.btn_jt2;
            this.pictureBox18.Location = new System.Drawing.Point(416, 117);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(30, 27);
            this.pictureBox18.TabIndex = 212;
            this.pictureBox18.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = global::TELRANIA.Properties.Resources.ct;
            this.pictureBox5.Location = new System.Drawing.Point(274, 275);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(110, 31);
            this.pictureBox5.TabIndex = 211;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::TELRANIA.Properties.Resources.ct;
            this.pictureBox4.Location = new System.Drawing.Point(274, 77);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(110, 31);
            this.pictureBox4.TabIndex = 210;
            this.pictureBox4.TabStop = false;
            // 
            // lb_sign
            // 
            this.lb_sign.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lb_sign.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.NeverUnderline;
            this.lb_sign.LinkVisited = true;
            this.lb_sign.Location = new System.Drawing.Point(546, 97);
            this.lb_sign.Name = "lb_sign";
            this.lb_sign.Size = new System.Drawing.Size(60, 20);
            this.lb_sign.TabIndex = 206;
            this.lb_sign.Values.Text = "派送签收";
            this.lb_sign.Click += new System.EventHandler(this.btn_sign_Click);
            // 
            // btn_sign
            // 
            this.btn_sign.BackColor = System.Drawing.Color.Transparent;
            this.btn_sign.Image = global::TELRANIA.Properties.Resources.btn_page;
            this.btn_sign.Location = new System.Drawing.Point(551, 45);
            this.btn_sign.Name = "btn_sign";
            this.btn_sign.Size = new System.Drawing.Size(50, 50);
            this.btn_sign.TabIndex = 205;
            this.btn_sign.TabStop = false;
            this.btn_sign.Click += new System.EventHandler(this.btn_sign_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox9.Image = global::TELRANIA.Properties.Resources.btn_jt1;
            this.pictureBox9.Location = new System.Drawing.Point(477, 74);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(50, 36);
            this.pictureBox9.TabIndex = 204;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox31
            // 
            this.pictureBox31.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox31.Image = global::TELRANIA.Properties.Resources.btn_jtl;
            this.pictureBox31.Location = new System.Drawing.Point(621, 385);
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.Size = new System.Drawing.Size(50, 36);
            this.pictureBox31.TabIndex = 202;
            this.pictureBox31.TabStop = false;
            // 
            // pictureBox29
            // 
            this.pictureBox29.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox29.Image = global::TELRANIA.Properties.Resources.btn_jt221;
            this.pictureBox29.Location = new System.Drawing.Point(703, 226);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(30, 27);
            this.pictureBox29.TabIndex = 201;
            this.pictureBox29.TabStop = false;
            // 
            // lb_receipt
            // 
            this.lb_receipt.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lb_receipt.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_receipt.LinkVisited = true;
            this.lb_receipt.Location = new System.Drawing.Point(688, 203);
            this.lb_receipt.Name = "lb_receipt";
            this.lb_receipt.Size = new System.Drawing.Size(60, 20);
            this.lb_receipt.TabIndex = 192;
            this.lb_receipt.Values.Text = "回单收集";
            this.lb_receipt.LinkClicked += new System.EventHandler(this.btn_receipt_Click);
            // 
            // btn_receipt
            // 
            this.btn_receipt.BackColor = System.Drawing.Color.Transparent;
            this.btn_receipt.Image = global::TELRANIA.Properties.Resources.btn_network;
            this.btn_receipt.Location = new System.Drawing.Point(406, 150);
            this.btn_receipt.Name = "btn_receipt";
            this.btn_receipt.Size = new System.Drawing.Size(50, 50);
            this.btn_receipt.TabIndex = 189;
            this.btn_receipt.TabStop = false;
            this.btn_receipt.Click += new System.EventHandler(this.btn_dstowage_Click);
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox13.Image = global::TELRANIA.Properties.Resources.btn_jt221;
            this.pictureBox13.Location = new System.Drawing.Point(416, 226);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(30, 27);
            this.pictureBox13.TabIndex = 172;
            this.pictureBox13.TabStop = false;
            // 
            // btn_dzzysys
            // 
            this.btn_dzzysys.BackColor = System.Drawing.Color.Transparent;
            this.btn_dzzysys.Image = global::TELRANIA.Properties.Resources.Mail11;
            this.btn_dzzysys.Location = new System.Drawing.Point(693, 263);
            this.btn_dzzysys.Name = "btn_dzzysys";
            this.btn_dzzysys.Size = new System.Drawing.Size(50, 50);
            this.btn_dzzysys.TabIndex = 162;
            this.btn_dzzysys.TabStop = false;
            this.btn_dzzysys.Click += new System.EventHandler(this.btn_receiptreturn_Click);
            // 
            // pictureBox24
            // 
            this.pictureBox24.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox24.Image = global::TELRANIA.Properties.Resources.btn_jt1;
            this.pictureBox24.Location = new System.Drawing.Point(477, 170);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(50, 36);
            this.pictureBox24.TabIndex = 161;
            this.pictureBox24.TabStop = false;
            // 
            // lb_dzzys
            // 
            this.lb_dzzys.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lb_dzzys.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.NeverUnderline;
            this.lb_dzzys.LinkVisited = true;
            this.lb_dzzys.Location = new System.Drawing.Point(546, 315);
            this.lb_dzzys.Name = "lb_dzzys";
            this.lb_dzzys.Size = new System.Drawing.Size(60, 20);
            this.lb_dzzys.TabIndex = 158;
            this.lb_dzzys.Values.Text = "确认签收";
            // 
            // btn_dzzys
            // 
            this.btn_dzzys.BackColor = System.Drawing.Color.Transparent;
            this.btn_dzzys.Image = global::TELRANIA.Properties.Resources.order;
            this.btn_dzzys.Location = new System.Drawing.Point(551, 263);
            this.btn_dzzys.Name = "btn_dzzys";
            this.btn_dzzys.Size = new System.Drawing.Size(50, 50);
            this.btn_dzzys.TabIndex = 157;
            this.btn_dzzys.TabStop = false;
            this.btn_dzzys.Click += new System.EventHandler(this.btn_dzzysys_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::TELRANIA.Properties.Resources.btn_jt1;
            this.pictureBox2.Location = new System.Drawing.Point(477, 272);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(50, 36);
            this.pictureBox2.TabIndex = 154;
            this.pictureBox2.TabStop = false;
            // 
            // lb_receiptfc
            // 
            this.lb_receiptfc.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lb_receiptfc.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_receiptfc.LinkVisited = true;
            this.lb_receiptfc.Location = new System.Drawing.Point(546, 419);
            this.lb_receiptfc.Name = "lb_receiptfc";
            this.lb_receiptfc.Size = new System.Drawing.Size(60, 20);
            this.lb_receiptfc.TabIndex = 126;
            this.lb_receiptfc.Values.Text = "回单返厂";
            this.lb_receiptfc.Click += new System.EventHandler(this.btn_receiptfc_Click);
            // 
            // btn_receiptys
            // 
            this.btn_receiptys.BackColor = System.Drawing.Color.Transparent;
            this.btn_receiptys.Image = global::TELRANIA.Properties.Resources.btn_page;
            this.btn_receiptys.Location = new System.Drawing.Point(693, 369);
            this.btn_receiptys.Name = "btn_receiptys";
            this.btn_receiptys.Size = new System.Drawing.Size(50, 50);
            this.btn_receiptys.TabIndex = 122;
            this.btn_receiptys.TabStop = false;
            this.btn_receiptys.Click += new System.EventHandler(this.btn_receiptys_Click);
            // 
            // lb_receiptreturn
            // 
            this.lb_receiptreturn.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lb_receiptreturn.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_receiptreturn.LinkVisited = true;
            this.lb_receiptreturn.Location = new System.Drawing.Point(688, 315);
            this.lb_receiptreturn.Name = "lb_receiptreturn";
            this.lb_receiptreturn.Size = new System.Drawing.Size(60, 20);
            this.lb_receiptreturn.TabIndex = 121;
            this.lb_receiptreturn.Values.Text = "回单寄送";
            this.lb_receiptreturn.Click += new System.EventHandler(this.btn_receiptreturn_Click);
            // 
            // btn_receiptfc
            // 
            this.btn_receiptfc.BackColor = System.Drawing.Color.Transparent;
            this.btn_receiptfc.Image = global::TELRANIA.Properties.Resources.pact;
            this.btn_receiptfc.Location = new System.Drawing.Point(693, 150);
            this.btn_receiptfc.Name = "btn_receiptfc";
            this.btn_receiptfc.Size = new System.Drawing.Size(50, 50);
            this.btn_receiptfc.TabIndex = 119;
            this.btn_receiptfc.TabStop = false;
            this.btn_receiptfc.Click += new System.EventHandler(this.btn_receipt_Click);
            // 
            // lb_receiptys
            // 
            this.lb_receiptys.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lb_receiptys.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_receiptys.LinkVisited = true;
            this.lb_receiptys.Location = new System.Drawing.Point(688, 419);
            this.lb_receiptys.Name = "lb_receiptys";
            this.lb_receiptys.Size = new System.Drawing.Size(60, 20);
            this.lb_receiptys.TabIndex = 118;
            this.lb_receiptys.Values.Text = "回单接收";
            this.lb_receiptys.Click += new System.EventHandler(this.btn_receiptys_Click);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox12.Image = global::TELRANIA.Properties.Resources.btn_jt1;
            this.pictureBox12.Location = new System.Drawing.Point(621, 170);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(50, 36);
            this.pictureBox12.TabIndex = 114;
            this.pictureBox12.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.Image = global::TELRANIA.Properties.Resources.btn_jt1;
            this.pictureBox8.Location = new System.Drawing.Point(339, 170);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(50, 36);
            this.pictureBox8.TabIndex = 109;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Image = global::TELRANIA.Properties.Resources.btn_jt1;
            this.pictureBox6.Location = new System.Drawing.Point(130, 170);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(50, 36);
            this.pictureBox6.TabIndex = 105;
            this.pictureBox6.TabStop = false;
            // 
            // btn_pickupsms
            // 
            this.btn_pickupsms.BackColor = System.Drawing.Color.Transparent;
            this.btn_pickupsms.Image = global::TELRANIA.Properties.Resources.Mail11;
            this.btn_pickupsms.Location = new System.Drawing.Point(551, 369);
            this.btn_pickupsms.Name = "btn_pickupsms";
            this.btn_pickupsms.Size = new System.Drawing.Size(50, 50);
            this.btn_pickupsms.TabIndex = 100;
            this.btn_pickupsms.TabStop = false;
            this.btn_pickupsms.Click += new System.EventHandler(this.btn_receiptfc_Click);
            // 
            // lb_pickup
            // 
            this.lb_pickup.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lb_pickup.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_pickup.LinkVisited = true;
            this.lb_pickup.Location = new System.Drawing.Point(546, 203);
            this.lb_pickup.Name = "lb_pickup";
            this.lb_pickup.Size = new System.Drawing.Size(60, 20);
            this.lb_pickup.TabIndex = 99;
            this.lb_pickup.Values.Text = "客户自提";
            this.lb_pickup.Click += new System.EventHandler(this.btn_pickup_Click);
            // 
            // btn_pickup
            // 
            this.btn_pickup.BackColor = System.Drawing.Color.Transparent;
            this.btn_pickup.Image = global::TELRANIA.Properties.Resources.btn_exchange;
            this.btn_pickup.Location = new System.Drawing.Point(551, 150);
            this.btn_pickup.Name = "btn_pickup";
            this.btn_pickup.Size = new System.Drawing.Size(50, 50);
            this.btn_pickup.TabIndex = 98;
            this.btn_pickup.TabStop = false;
            this.btn_pickup.Click += new System.EventHandler(this.btn_pickup_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::TELRANIA.Properties.Resources.bline;
            this.pictureBox3.Location = new System.Drawing.Point(243, 82);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 221);
            this.pictureBox3.TabIndex = 96;
            this.pictureBox3.TabStop = false;
            // 
            // lb_zzys
            // 
            this.lb_zzys.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lb_zzys.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_zzys.LinkVisited = true;
            this.lb_zzys.Location = new System.Drawing.Point(412, 315);
            this.lb_zzys.Name = "lb_zzys";
            this.lb_zzys.Size = new System.Drawing.Size(39, 20);
            this.lb_zzys.TabIndex = 74;
            this.lb_zzys.Values.Text = "外 包";
            this.lb_zzys.Click += new System.EventHandler(this.btn_zzys_Click);
            // 
            // lb_stowage
            // 
            this.lb_stowage.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lb_stowage.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_stowage.LinkVisited = true;
            this.lb_stowage.Location = new System.Drawing.Point(275, 203);
            this.lb_stowage.Name = "lb_stowage";
            this.lb_stowage.Size = new System.Drawing.Size(60, 20);
            this.lb_stowage.TabIndex = 73;
            this.lb_stowage.Values.Text = "配载发车";
            this.lb_stowage.Click += new System.EventHandler(this.btn_stowage_Click);
            // 
            // lb_dstowage
            // 
            this.lb_dstowage.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lb_dstowage.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_dstowage.LinkVisited = true;
            this.lb_dstowage.Location = new System.Drawing.Point(401, 203);
            this.lb_dstowage.Name = "lb_dstowage";
            this.lb_dstowage.Size = new System.Drawing.Size(60, 20);
            this.lb_dstowage.TabIndex = 66;
            this.lb_dstowage.Values.Text = "到货确认";
            this.lb_dstowage.LinkClicked += new System.EventHandler(this.btn_dstowage_Click);
            // 
            // btn_zzys
            // 
            this.btn_zzys.BackColor = System.Drawing.Color.Transparent;
            this.btn_zzys.Image = global::TELRANIA.Properties.Resources.btn_deliver1;
            this.btn_zzys.Location = new System.Drawing.Point(406, 263);
            this.btn_zzys.Name = "btn_zzys";
            this.btn_zzys.Size = new System.Drawing.Size(50, 50);
            this.btn_zzys.TabIndex = 36;
            this.btn_zzys.TabStop = false;
            this.btn_zzys.Click += new System.EventHandler(this.btn_zzys_Click);
            // 
            // btn_stowage
            // 
            this.btn_stowage.BackColor = System.Drawing.Color.Transparent;
            this.btn_stowage.Image = global::TELRANIA.Properties.Resources.btn_stowage;
            this.btn_stowage.Location = new System.Drawing.Point(282, 150);
            this.btn_stowage.Name = "btn_stowage";
            this.btn_stowage.Size = new System.Drawing.Size(50, 50);
            this.btn_stowage.TabIndex = 32;
            this.btn_stowage.TabStop = false;
            this.btn_stowage.Click += new System.EventHandler(this.btn_stowage_Click);
            // 
            // btn_deliver
            // 
            this.btn_deliver.BackColor = System.Drawing.Color.Transparent;
            this.btn_deliver.Image = global::TELRANIA.Properties.Resources.btn_deliver21;
            this.btn_deliver.Location = new System.Drawing.Point(406, 45);
            this.btn_deliver.Name = "btn_deliver";
            this.btn_deliver.Size = new System.Drawing.Size(50, 50);
            this.btn_deliver.TabIndex = 31;
            this.btn_deliver.TabStop = false;
            this.btn_deliver.Click += new System.EventHandler(this.btn_deliver_Click);
            // 
            // btn_fstock
            // 
            this.btn_fstock.BackColor = System.Drawing.Color.Transparent;
            this.btn_fstock.Image = global::TELRANIA.Properties.Resources.btn_arrive;
            this.btn_fstock.Location = new System.Drawing.Point(182, 150);
            this.btn_fstock.Name = "btn_fstock";
            this.btn_fstock.Size = new System.Drawing.Size(50, 50);
            this.btn_fstock.TabIndex = 29;
            this.btn_fstock.TabStop = false;
            this.btn_fstock.Click += new System.EventHandler(this.btn_fstock_Click);
            // 
            // lb_order
            // 
            this.lb_order.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lb_order.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.NeverUnderline;
            this.lb_order.LinkVisited = true;
            this.lb_order.Location = new System.Drawing.Point(71, 203);
            this.lb_order.Name = "lb_order";
            this.lb_order.Size = new System.Drawing.Size(60, 20);
            this.lb_order.TabIndex = 15;
            this.lb_order.Values.Text = "受理开单";
            this.lb_order.LinkClicked += new System.EventHandler(this.btn_order_Click);
            // 
            // lb_deliver
            // 
            this.lb_deliver.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lb_deliver.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_deliver.LinkVisited = true;
            this.lb_deliver.Location = new System.Drawing.Point(401, 97);
            this.lb_deliver.Name = "lb_deliver";
            this.lb_deliver.Size = new System.Drawing.Size(60, 20);
            this.lb_deliver.TabIndex = 3;
            this.lb_deliver.Values.Text = "派送上门";
            this.lb_deliver.Click += new System.EventHandler(this.btn_deliver_Click);
            // 
            // lb_fstock
            // 
            this.lb_fstock.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lb_fstock.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_fstock.Location = new System.Drawing.Point(175, 203);
            this.lb_fstock.Name = "lb_fstock";
            this.lb_fstock.Size = new System.Drawing.Size(60, 20);
            this.lb_fstock.TabIndex = 1;
            this.lb_fstock.Values.Text = "网点库存";
            this.lb_fstock.Click += new System.EventHandler(this.btn_fstock_Click);
            // 
            // btn_order
            // 
            this.btn_order.BackColor = System.Drawing.Color.Transparent;
            this.btn_order.Image = global::TELRANIA.Properties.Resources.btn_order;
            this.btn_order.Location = new System.Drawing.Point(76, 150);
            this.btn_order.Name = "btn_order";
            this.btn_order.Size = new System.Drawing.Size(50, 50);
            this.btn_order.TabIndex = 0;
            this.btn_order.TabStop = false;
            this.btn_order.Click += new System.EventHandler(this.btn_order_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::TELRANIA.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.pictureBox20);
            this.panel1.Controls.Add(this.kryptonLabel1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(826, 27);
            this.panel1.TabIndex = 1;
            // 
            // pictureBox20
            // 
            this.pictureBox20.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox20.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox20.Image = global::TELRANIA.Properties.Resources.toolbarborder2;
            this.pictureBox20.InitialImage = null;
            this.pictureBox20.Location = new System.Drawing.Point(821, 0);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(5, 27);
            this.pictureBox20.TabIndex = 41;
            this.pictureBox20.TabStop = false;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 6);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.kryptonLabel1.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel1.TabIndex = 25;
            this.kryptonLabel1.Values.Text = "导航图";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::TELRANIA.Properties.Resources.toolbarborder;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(5, 27);
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // AvFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 570);
            this.Controls.Add(this.APanel1);
            this.Controls.Add(this.panel1);
            this.Name = "AvFrm";
            this.Text = "AvFrm";
            ((System.ComponentModel.ISupportInitialize)(this.APanel1)).EndInit();
            this.APanel1.ResumeLayout(false);
            this.APanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_trance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_yc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_sign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_receipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_dzzysys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_dzzys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_receiptys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_receiptfc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_pickupsms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_pickup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_zzys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_stowage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_deliver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_fstock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_order)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

		/// <summary>
		/// Opens the page keyed "chitty" and writes "0" into txtformid. The stowage, deliver and
		/// zzys handlers write an empty string there, and the other handlers leave the earlier
		/// value alone.
		/// </summary>
		private void btn_order_Click(object sender, System.EventArgs e)
		{
            // Only the exact string "1" grants access; null, empty or any other value shows the
            // message and returns before any host control is touched.
            if (Login.s_chittyadd != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            // this.Parent.Parent must be the container owning txtformname, txtformid and button1,
            // and Controls["name"] searches only its direct children, so those controls must sit
            // directly inside it.
            Control ctlC = this.Parent.Parent;
            ctlC.Controls["txtformname"].Text = "chitty";
            ctlC.Controls["txtformid"].Text = "0";
            // The text fields are written first and the click raised last, so Click handlers on
            // button1 already see the new page key. PerformClick raises Click only when button1
            // can be selected, so a hidden or disabled button1 makes the navigation do nothing.
            Button btnTBiao = ctlC.Controls["button1"] as Button;
            btnTBiao.PerformClick();
        }

        /// <summary>
        /// 网点库存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_fstock_Click(object sender, System.EventArgs e)
        {
            // Gated by s_stock; both the btn_fstock picture and lb_fstock raise this handler.
            if (Login.s_stock != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            // txtformid is not written here, so the host still holds whatever the last navigation
            // left in it.
            Control ctlC = this.Parent.Parent;
            ctlC.Controls["txtformname"].Text = "netstock";
            Button btnTBiao = ctlC.Controls["button1"] as Button;
            btnTBiao.PerformClick();
        }

        /// <summary>
        /// 配载发车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_stowage_Click(object sender, System.EventArgs e)
        {
            if (Login.s_stowageadd != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctlC = this.Parent.Parent;
            ctlC.Controls["txtformname"].Text = "stowage";
            // Clears txtformid so that a value left by an earlier navigation does not carry over
            // to this page.
            ctlC.Controls["txtformid"].Text = "";
            Button btnTBiao = ctlC.Controls["button1"] as Button;
            btnTBiao.PerformClick();
        }

        /// <summary>
        /// 到货确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_dstowage_Click(object sender, System.EventArgs e)
        {
            // Besides lb_dstowage through LinkClicked, the btn_receipt picture box also has its
            // Click subscribed to this handler.
            if (Login.s_ar != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctlC = this.Parent.Parent;
            ctlC.Controls["txtformname"].Text = "dstowagelist";
            Button btnTBiao = ctlC.Controls["button1"] as Button;
            btnTBiao.PerformClick();
        }

        /// <summary>
        /// 客户自提
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pickup_Click(object sender, System.EventArgs e)
        {
            // Checks the same s_sign flag as btn_sign_Click, so one flag governs both the picklist
            // and the signlist pages.
            if (Login.s_sign != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctlC = this.Parent.Parent;
            ctlC.Controls["txtformname"].Text = "picklist";
            Button btnTBiao = ctlC.Controls["button1"] as Button;
            btnTBiao.PerformClick();
        }

        /// <summary>
        /// 派送上门
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_deliver_Click(object sender, System.EventArgs e)
        {
            if (Login.s_deliveradd != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctlC = this.Parent.Parent;
            ctlC.Controls["txtformname"].Text = "deliver";
            // Cleared for the same reason as in the stowage handler.
            ctlC.Controls["txtformid"].Text = "";
            Button btnTBiao = ctlC.Controls["button1"] as Button;
            btnTBiao.PerformClick();
        }

        /// <summary>
        /// 派送签收
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_sign_Click(object sender, System.EventArgs e)
        {
            if (Login.s_sign != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctlC = this.Parent.Parent;
            ctlC.Controls["txtformname"].Text = "signlist";
            Button btnTBiao = ctlC.Controls["button1"] as Button;
            btnTBiao.PerformClick();
        }

        /// <summary>
        /// 回单寄送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_receiptreturn_Click(object sender, System.EventArgs e)
        {
            // Raised by lb_receiptreturn and also by the btn_dzzysys picture box.
            if (Login.s_receiptreturn != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctlC = this.Parent.Parent;
            ctlC.Controls["txtformname"].Text = "receiptreturn";
            Button btnTBiao = ctlC.Controls["button1"] as Button;
            btnTBiao.PerformClick();
        }

        /// <summary>
        /// 回单接收
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_receiptys_Click(object sender, System.EventArgs e)
        {
            if (Login.s_receiptys != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctlC = this.Parent.Parent;
            ctlC.Controls["txtformname"].Text = "receiptys";
            Button btnTBiao = ctlC.Controls["button1"] as Button;
            btnTBiao.PerformClick();
        }


        /// <summary>
        /// 回单返厂
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_receiptfc_Click(object sender, System.EventArgs e)
        {
            // Raised by lb_receiptfc and also by the btn_pickupsms picture box.
            if (Login.s_receiptfc != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctlC = this.Parent.Parent;
            ctlC.Controls["txtformname"].Text = "receiptfc";
            Button btnTBiao = ctlC.Controls["button1"] as Button;
            btnTBiao.PerformClick();
        }

        private void btn_zzys_Click(object sender, EventArgs e)
        {
            // Gated by s_zzysadd, the flag for the page keyed "zzys"; both btn_zzys and lb_zzys
            // raise this handler.
            if (Login.s_zzysadd != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctlC = this.Parent.Parent;
            ctlC.Controls["txtformname"].Text = "zzys";
            // Cleared here as in the stowage and deliver handlers, so the page opens without an
            // earlier id.
            ctlC.Controls["txtformid"].Text = "";
            Button btnTBiao = ctlC.Controls["button1"] as Button;
            btnTBiao.PerformClick();
        }

        /// <summary>
        /// 到车再发，客户签收
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_dzzysys_Click(object sender, EventArgs e)
        {
            // Subscribed by the btn_dzzys picture box; the lb_dzzys label beside it subscribes no
            // handler.
            if (Login.s_zzyssign != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctlC = this.Parent.Parent;
            ctlC.Controls["txtformname"].Text = "zzyssign";
            Button btnTBiao = ctlC.Controls["button1"] as Button;
            btnTBiao.PerformClick();
        }

        /// <summary>
        /// 运单跟踪
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_trance_Click(object sender, EventArgs e)
        {
            if (Login.s_otview != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            // Opens the tracking list as a modal dialog instead of going through the host's
            // button1, so the call blocks until that dialog closes; a new dialog is created on
            // each click.
            Ordertrance_listFrm frm = new Ordertrance_listFrm();
            frm.ShowDialog();


        }

        /// <summary>
        /// Unlike the other navigation handlers, this one consults no Login flag before switching
        /// the host to yclist; both btn_yc and lb_yc raise it.
        /// </summary>
        private void btn_yc_Click(object sender, EventArgs e)
        {
            Control ctlC = this.Parent.Parent;
            ctlC.Controls["txtformname"].Text = "yclist";
            Button btnTBiao = ctlC.Controls["button1"] as Button;
            btnTBiao.PerformClick();
        }

        /// <summary>
        /// 回单收集
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_receipt_Click(object sender, EventArgs e)
        {
            // Gated by s_receiptsj; raised by lb_receipt and also by the btn_receiptfc picture
            // box.
            if (Login.s_receiptsj != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctlC = this.Parent.Parent;
            ctlC.Controls["txtformname"].Text = "receiptsj";
            Button btnTBiao = ctlC.Controls["button1"] as Button;
            btnTBiao.PerformClick();
        }

        private void kryptonLinkLabel1_LinkClicked(object sender, EventArgs e)
        {
            // Opens about_netfrm modally with no permission check.
            about_netfrm frm = new about_netfrm();
            frm.ShowDialog();
        }

        private void kryptonLinkLabel2_LinkClicked(object sender, EventArgs e)
        {
            // The 运单折分 link opens zchittyfrm modally, bypassing both the host navigation and every
            // Login flag.
            zchittyfrm frm = new zchittyfrm();
            frm.ShowDialog();
        }

        private void kryptonLinkLabel3_LinkClicked(object sender, EventArgs e)
        {
            // The 发布货源 link opens ingoFrm modally in the same way, with no Login flag checked.
            ingoFrm frm = new ingoFrm();
            frm.ShowDialog();
        }
    }
}
