/*
 * Builds the consignment-note form: sender, receiver, destination, fee fields, goods grid and
 * three hidden lookup grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using TELRANIA.API;

namespace TELRANIA
{
    public partial class chittyfrm : Form
    {
        /// <summary>
        /// Suspends layout on every container until all controls are nested, then resumes each
        /// once.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(chittyfrm));
            this.panel2 = new System.Windows.Forms.Panel();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.txtadd2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ddlarea = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.btncorp2 = new System.Windows.Forms.Button();
            this.ddlcity = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.txtcorpname2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddlprovince = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.txtcorpid2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtmobile2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lb_state = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.txtcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txttime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel39 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel40 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboutocode = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.GroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.ddlarea2 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.txtadd = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ddlcity2 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.btncorp = new System.Windows.Forms.Button();
            this.ddlprovince2 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.txtcorpname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcorpid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtmobile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel41 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonGroupBox3 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.cbzjwb = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbzjps = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.txtnetworkname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cbdhzz = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.ddltonetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBox7 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel37 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel33 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnpro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtsmqhmobile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtsmqhdriverid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtsmqhdriver = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzjremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzjqfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzjxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzjmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzjname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzxremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzxqfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzxxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzzxxmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzxname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtsmqhremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtsmqhqfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtsmqhxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtsmqhmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtsmqhcarcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzrremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzrqfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzrxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzrmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzrname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzj = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzx = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtsmqh = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtzr = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtopername = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddlbillsort = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.txtmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtmonthmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtothermoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtreceiptmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtinsuremoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtpickmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtinsure = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtrepaymoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtdelivermoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txttranmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtqhmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnsaveprint = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnexit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnsave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel38 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel21 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnzj = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnzx = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel22 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnqh = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnzr = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel20 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel26 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel25 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddljj = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.txtbqfs = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel23 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbbq = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.txtbzmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ddlman = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel24 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel32 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel27 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtzxmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel18 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel36 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel19 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtdsmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel28 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtdssxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cbqhd = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel30 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel31 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbkp = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip3 = new System.Windows.Forms.MenuStrip();
            this.tm_print = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_print2 = new System.Windows.Forms.ToolStripMenuItem();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tm_view = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sm_del = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_alldel = new System.Windows.Forms.ToolStripMenuItem();
            this.dv_corp2 = new TELRANIA.API.DataGridViewSummary();
            this.corp_id2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.corp_name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_mobile2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_add2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_province2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_city2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_area2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dv_corp = new TELRANIA.API.DataGridViewSummary();
            this.corp_id = new System.Windows.Forms.DataGridViewButtonColumn();
            this.corp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_add = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_province = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_city = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.corp_area = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dv_prosort = new TELRANIA.API.DataGridViewSummary();
            this.prosort_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dv_grid = new TELRANIA.API.DataGridViewSummary();
            this.item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_pack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_buck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_insure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_insuremoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlarea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlcity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlprovince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox1)).BeginInit();
            this.GroupBox1.Panel.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlarea2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlcity2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlprovince2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).BeginInit();
            this.kryptonGroupBox3.Panel.SuspendLayout();
            this.kryptonGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddltonetwork)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlbillsort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddljj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlman)).BeginInit();
            this.panel1.SuspendLayout();
            this.menuStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_corp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_corp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_prosort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.kryptonGroupBox1);
            this.panel2.Controls.Add(this.lb_state);
            this.panel2.Controls.Add(this.kryptonLabel1);
            this.panel2.Controls.Add(this.kryptonPanel1);
            this.panel2.Controls.Add(this.GroupBox1);
            this.panel2.Controls.Add(this.kryptonGroupBox3);
            this.panel2.Controls.Add(this.kryptonLabel33);
            this.panel2.Controls.Add(this.btnpro);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 27);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1004, 225);
            this.panel2.TabIndex = 1125;
            this.panel2.Click += new System.EventHandler(this.panel2_Click);
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonGroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(390, 60);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtadd2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.ddlarea);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btncorp2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.ddlcity);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcorpname2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox1.Panel.Controls.Add(this.ddlprovince);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcorpid2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtmobile2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel9);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel11);
            this.kryptonGroupBox1.Panel.Click += new System.EventHandler(this.kryptonGroupBox1_Panel_Click);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(370, 125);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox1.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.kryptonGroupBox1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonGroupBox1.TabIndex = 1108;
            this.kryptonGroupBox1.Text = "收货方";
            this.kryptonGroupBox1.Values.Heading = "收货方";
            // 
            // txtadd2
            // 
            this.txtadd2.Location = new System.Drawing.Point(90, 74);
            this.txtadd2.Name = "txtadd2";
            this.txtadd2.Size = new System.Drawing.Size(267, 20);
            this.txtadd2.TabIndex = 995;
            this.txtadd2.Click += new System.EventHandler(this.txtadd2_Click);
            this.txtadd2.Enter += new System.EventHandler(this.txtadd2_Enter);
            // 
            // ddlarea
            // 
            this.ddlarea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlarea.DropDownWidth = 150;
            this.ddlarea.Location = new System.Drawing.Point(278, 42);
            this.ddlarea.Name = "ddlarea";
            this.ddlarea.Size = new System.Drawing.Size(80, 21);
            this.ddlarea.TabIndex = 1005;
            this.ddlarea.SelectedIndexChanged += new System.EventHandler(this.ddlarea_SelectedIndexChanged);
            this.ddlarea.Click += new System.EventHandler(this.ddlarea_Click);
            // 
            // btncorp2
            // 
            this.btncorp2.FlatAppearance.BorderSize = 0;
            this.btncorp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncorp2.Image = global::TELRANIA.Properties.Resources._75;
            this.btncorp2.Location = new System.Drawing.Point(200, 9);
            this.btncorp2.Name = "btncorp2";
            this.btncorp2.Size = new System.Drawing.Size(16, 16);
            this.btncorp2.TabIndex = 994;
            this.btncorp2.UseVisualStyleBackColor = true;
            this.btncorp2.Click += new System.EventHandler(this.btncorp2_Click);
            // 
            // ddlcity
            // 
            this.ddlcity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlcity.DropDownWidth = 150;
            this.ddlcity.Location = new System.Drawing.Point(185, 42);
            this.ddlcity.Name = "ddlcity";
            this.ddlcity.Size = new System.Drawing.Size(88, 21);
            this.ddlcity.TabIndex = 1004;
            this.ddlcity.SelectedIndexChanged += new System.EventHandler(this.ddlcity_SelectedIndexChanged);
            // 
            // txtcorpname2
            // 
            this.txtcorpname2.Location = new System.Drawing.Point(90, 7);
            this.txtcorpname2.Name = "txtcorpname2";
            this.txtcorpname2.Size = new System.Drawing.Size(107, 20);
            this.txtcorpname2.TabIndex = 993;
            this.txtcorpname2.TextChanged += new System.EventHandler(this.txtcorpname2_TextChanged);
            this.txtcorpname2.Enter += new System.EventHandler(this.txtcorpname2_Enter);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(5, 75);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(90, 20);
            this.kryptonLabel6.TabIndex = 992;
            this.kryptonLabel6.Values.Text = "街道/门牌号：";
            // 
            // ddlprovince
            // 
            this.ddlprovince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlprovince.DropDownWidth = 150;
            this.ddlprovince.Location = new System.Drawing.Point(91, 42);
            this.ddlprovince.Name = "ddlprovince";
            this.ddlprovince.Size = new System.Drawing.Size(88, 21);
            this.ddlprovince.TabIndex = 993;
            this.ddlprovince.SelectedIndexChanged += new System.EventHandler(this.ddlprovince_SelectedIndexChanged);
            // 
            // txtcorpid2
            // 
            this.txtcorpid2.Location = new System.Drawing.Point(169, 20);
            this.txtcorpid2.Name = "txtcorpid2";
            this.txtcorpid2.Size = new System.Drawing.Size(10, 20);
            this.txtcorpid2.TabIndex = 987;
            this.txtcorpid2.Text = "0";
            this.txtcorpid2.Visible = false;
            // 
            // txtmobile2
            // 
            this.txtmobile2.Location = new System.Drawing.Point(278, 7);
            this.txtmobile2.Name = "txtmobile2";
            this.txtmobile2.Size = new System.Drawing.Size(80, 20);
            this.txtmobile2.TabIndex = 502;
            this.txtmobile2.Click += new System.EventHandler(this.txtmobile2_Click);
            this.txtmobile2.Enter += new System.EventHandler(this.txtmobile2_Enter);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(35, 42);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel5.TabIndex = 1000;
            this.kryptonLabel5.Values.Text = "地区(*)：";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(222, 7);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel9.TabIndex = 501;
            this.kryptonLabel9.Values.Text = "手机(*)：";
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(35, 7);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel11.TabIndex = 496;
            this.kryptonLabel11.Values.Text = "收件人：";
            // 
            // lb_state
            // 
            this.lb_state.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.lb_state.Location = new System.Drawing.Point(120, 21);
            this.lb_state.Name = "lb_state";
            this.lb_state.Size = new System.Drawing.Size(96, 28);
            this.lb_state.StateCommon.LongText.Color1 = System.Drawing.Color.Red;
            this.lb_state.StateCommon.LongText.Font = new System.Drawing.Font("黑体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_state.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.lb_state.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_state.StateDisabled.LongText.Color1 = System.Drawing.Color.Red;
            this.lb_state.StateDisabled.LongText.Font = new System.Drawing.Font("黑体", 15F, System.Drawing.FontStyle.Bold);
            this.lb_state.StateNormal.LongText.Color1 = System.Drawing.Color.Red;
            this.lb_state.StateNormal.LongText.Font = new System.Drawing.Font("宋体", 15F);
            this.lb_state.TabIndex = 1053;
            this.lb_state.Values.Text = "(未发货)";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.GroupBoxCaption;
            this.kryptonLabel1.Location = new System.Drawing.Point(21, 17);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(99, 37);
            this.kryptonLabel1.StateCommon.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel1.StateDisabled.LongText.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel1.StateNormal.LongText.Font = new System.Drawing.Font("宋体", 50F);
            this.kryptonLabel1.TabIndex = 1052;
            this.kryptonLabel1.Values.Text = "托运单";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.txtcode);
            this.kryptonPanel1.Controls.Add(this.txttime);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel39);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel40);
            this.kryptonPanel1.Controls.Add(this.cboutocode);
            this.kryptonPanel1.Location = new System.Drawing.Point(616, 6);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel1.Size = new System.Drawing.Size(375, 25);
            this.kryptonPanel1.TabIndex = 1107;
            this.kryptonPanel1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // txtcode
            // 
            this.txtcode.Location = new System.Drawing.Point(45, 2);
            this.txtcode.Name = "txtcode";
            this.txtcode.Size = new System.Drawing.Size(102, 20);
            this.txtcode.TabIndex = 1005;
            // 
            // txttime
            // 
            this.txttime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txttime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txttime.Location = new System.Drawing.Point(251, 1);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(120, 21);
            this.txttime.TabIndex = 115;
            // 
            // kryptonLabel39
            // 
            this.kryptonLabel39.Location = new System.Drawing.Point(2, 3);
            this.kryptonLabel39.Name = "kryptonLabel39";
            this.kryptonLabel39.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel39.TabIndex = 868;
            this.kryptonLabel39.Values.Text = "单号：";
            // 
            // kryptonLabel40
            // 
            this.kryptonLabel40.Location = new System.Drawing.Point(208, 3);
            this.kryptonLabel40.Name = "kryptonLabel40";
            this.kryptonLabel40.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel40.TabIndex = 869;
            this.kryptonLabel40.Values.Text = "日期：";
            // 
            // cboutocode
            // 
            this.cboutocode.Checked = true;
            this.cboutocode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboutocode.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cboutocode.Location = new System.Drawing.Point(153, 3);
            this.cboutocode.Name = "cboutocode";
            this.cboutocode.Size = new System.Drawing.Size(48, 20);
            this.cboutocode.TabIndex = 1004;
            this.cboutocode.Text = "自动";
            this.cboutocode.Values.Text = "自动";
            // 
            // GroupBox1
            // 
            this.GroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.GroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.GroupBox1.Location = new System.Drawing.Point(13, 60);
            this.GroupBox1.Name = "GroupBox1";
            // 
            // GroupBox1.Panel
            // 
            this.GroupBox1.Panel.Controls.Add(this.ddlarea2);
            this.GroupBox1.Panel.Controls.Add(this.txtadd);
            this.GroupBox1.Panel.Controls.Add(this.ddlcity2);
            this.GroupBox1.Panel.Controls.Add(this.btncorp);
            this.GroupBox1.Panel.Controls.Add(this.ddlprovince2);
            this.GroupBox1.Panel.Controls.Add(this.txtcorpname);
            this.GroupBox1.Panel.Controls.Add(this.kryptonLabel13);
            this.GroupBox1.Panel.Controls.Add(this.kryptonLabel10);
            this.GroupBox1.Panel.Controls.Add(this.txtcorpid);
            this.GroupBox1.Panel.Controls.Add(this.txtmobile);
            this.GroupBox1.Panel.Controls.Add(this.kryptonLabel7);
            this.GroupBox1.Panel.Controls.Add(this.kryptonLabel41);
            this.GroupBox1.Panel.Click += new System.EventHandler(this.GroupBox1_Panel_Click);
            this.GroupBox1.Size = new System.Drawing.Size(370, 125);
            this.GroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.GroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.GroupBox1.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.GroupBox1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.GroupBox1.TabIndex = 1037;
            this.GroupBox1.Text = "寄货方";
            this.GroupBox1.Values.Heading = "寄货方";
            // 
            // ddlarea2
            // 
            this.ddlarea2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlarea2.DropDownWidth = 150;
            this.ddlarea2.Location = new System.Drawing.Point(271, 35);
            this.ddlarea2.Name = "ddlarea2";
            this.ddlarea2.Size = new System.Drawing.Size(80, 21);
            this.ddlarea2.TabIndex = 1009;
            this.ddlarea2.SelectedIndexChanged += new System.EventHandler(this.ddlarea_SelectedIndexChanged);
            this.ddlarea2.Click += new System.EventHandler(this.ddlarea2_Click);
            // 
            // txtadd
            // 
            this.txtadd.Location = new System.Drawing.Point(85, 66);
            this.txtadd.Name = "txtadd";
            this.txtadd.Size = new System.Drawing.Size(266, 20);
            this.txtadd.TabIndex = 995;
            this.txtadd.Click += new System.EventHandler(this.txtadd_Click);
            this.txtadd.Enter += new System.EventHandler(this.txtadd_Enter);
            // 
            // ddlcity2
            // 
            this.ddlcity2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlcity2.DropDownWidth = 150;
            this.ddlcity2.Location = new System.Drawing.Point(177, 35);
            this.ddlcity2.Name = "ddlcity2";
            this.ddlcity2.Size = new System.Drawing.Size(88, 21);
            this.ddlcity2.TabIndex = 1008;
            this.ddlcity2.SelectedIndexChanged += new System.EventHandler(this.ddlcity2_SelectedIndexChanged);
            // 
            // btncorp
            // 
            this.btncorp.FlatAppearance.BorderSize = 0;
            this.btncorp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncorp.Image = global::TELRANIA.Properties.Resources._75;
            this.btncorp.Location = new System.Drawing.Point(194, 9);
            this.btncorp.Name = "btncorp";
            this.btncorp.Size = new System.Drawing.Size(16, 16);
            this.btncorp.TabIndex = 994;
            this.btncorp.UseVisualStyleBackColor = true;
            this.btncorp.Click += new System.EventHandler(this.btncorp_Click);
            // 
            // ddlprovince2
            // 
            this.ddlprovince2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlprovince2.DropDownWidth = 150;
            this.ddlprovince2.Location = new System.Drawing.Point(85, 35);
            this.ddlprovince2.Name = "ddlprovince2";
            this.ddlprovince2.Size = new System.Drawing.Size(88, 21);
            this.ddlprovince2.TabIndex = 1006;
            this.ddlprovince2.SelectedIndexChanged += new System.EventHandler(this.ddlprovince2_SelectedIndexChanged);
            // 
            // txtcorpname
            // 
            this.txtcorpname.Location = new System.Drawing.Point(85, 7);
            this.txtcorpname.Name = "txtcorpname";
            this.txtcorpname.Size = new System.Drawing.Size(107, 20);
            this.txtcorpname.TabIndex = 993;
            this.txtcorpname.TextChanged += new System.EventHandler(this.txtcorpname_TextChanged);
            this.txtcorpname.Enter += new System.EventHandler(this.txtcorpname_Enter);
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(31, 34);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel13.TabIndex = 1007;
            this.kryptonLabel13.Values.Text = "地区(*)：";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(1, 66);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(90, 20);
            this.kryptonLabel10.TabIndex = 992;
            this.kryptonLabel10.Values.Text = "街道/门牌号：";
            // 
            // txtcorpid
            // 
            this.txtcorpid.Location = new System.Drawing.Point(350, 7);
            this.txtcorpid.Name = "txtcorpid";
            this.txtcorpid.Size = new System.Drawing.Size(10, 20);
            this.txtcorpid.TabIndex = 987;
            this.txtcorpid.Text = "0";
            this.txtcorpid.Visible = false;
            // 
            // txtmobile
            // 
            this.txtmobile.Location = new System.Drawing.Point(271, 7);
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.Size = new System.Drawing.Size(80, 20);
            this.txtmobile.TabIndex = 502;
            this.txtmobile.Click += new System.EventHandler(this.txtmobile_Click);
            this.txtmobile.Enter += new System.EventHandler(this.txtmobile_Enter);
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(217, 7);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel7.TabIndex = 501;
            this.kryptonLabel7.Values.Text = "手机(*)：";
            // 
            // kryptonLabel41
            // 
            this.kryptonLabel41.Location = new System.Drawing.Point(31, 7);
            this.kryptonLabel41.Name = "kryptonLabel41";
            this.kryptonLabel41.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel41.TabIndex = 496;
            this.kryptonLabel41.Values.Text = "寄件人：";
            // 
            // kryptonGroupBox3
            // 
            this.kryptonGroupBox3.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonGroupBox3.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonGroupBox3.Location = new System.Drawing.Point(768, 60);
            this.kryptonGroupBox3.Name = "kryptonGroupBox3";
            // 
            // kryptonGroupBox3.Panel
            // 
            this.kryptonGroupBox3.Panel.Controls.Add(this.cbzjwb);
            this.kryptonGroupBox3.Panel.Controls.Add(this.cbzjps);
            this.kryptonGroupBox3.Panel.Controls.Add(this.txtnetworkname);
            this.kryptonGroupBox3.Panel.Controls.Add(this.cbdhzz);
            this.kryptonGroupBox3.Panel.Controls.Add(this.ddltonetwork);
            this.kryptonGroupBox3.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox3.Panel.Controls.Add(this.kryptonTextBox7);
            this.kryptonGroupBox3.Panel.Controls.Add(this.kryptonLabel37);
            this.kryptonGroupBox3.Panel.Click += new System.EventHandler(this.kryptonGroupBox3_Panel_Click);
            this.kryptonGroupBox3.Size = new System.Drawing.Size(219, 125);
            this.kryptonGroupBox3.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox3.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox3.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.kryptonGroupBox3.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonGroupBox3.TabIndex = 1054;
            this.kryptonGroupBox3.Text = "目的地";
            this.kryptonGroupBox3.Values.Heading = "目的地";
            this.kryptonGroupBox3.Click += new System.EventHandler(this.kryptonGroupBox3_Click);
            // 
            // cbzjwb
            // 
            this.cbzjwb.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbzjwb.Location = new System.Drawing.Point(144, 39);
            this.cbzjwb.Name = "cbzjwb";
            this.cbzjwb.Size = new System.Drawing.Size(73, 20);
            this.cbzjwb.TabIndex = 1009;
            this.cbzjwb.Text = "直接外包";
            this.cbzjwb.Values.Text = "直接外包";
            // 
            // cbzjps
            // 
            this.cbzjps.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbzjps.Location = new System.Drawing.Point(73, 39);
            this.cbzjps.Name = "cbzjps";
            this.cbzjps.Size = new System.Drawing.Size(73, 20);
            this.cbzjps.TabIndex = 1008;
            this.cbzjps.Text = "直接派送";
            this.cbzjps.Values.Text = "直接派送";
            // 
            // txtnetworkname
            // 
            this.txtnetworkname.Enabled = false;
            this.txtnetworkname.Location = new System.Drawing.Point(68, 6);
            this.txtnetworkname.Name = "txtnetworkname";
            this.txtnetworkname.Size = new System.Drawing.Size(134, 20);
            this.txtnetworkname.TabIndex = 1006;
            // 
            // cbdhzz
            // 
            this.cbdhzz.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbdhzz.Location = new System.Drawing.Point(5, 39);
            this.cbdhzz.Name = "cbdhzz";
            this.cbdhzz.Size = new System.Drawing.Size(73, 20);
            this.cbdhzz.TabIndex = 1003;
            this.cbdhzz.Text = "到货外包";
            this.cbdhzz.Values.Text = "到货外包";
            // 
            // ddltonetwork
            // 
            this.ddltonetwork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddltonetwork.DropDownWidth = 127;
            this.ddltonetwork.Location = new System.Drawing.Point(85, 66);
            this.ddltonetwork.Name = "ddltonetwork";
            this.ddltonetwork.Size = new System.Drawing.Size(117, 21);
            this.ddltonetwork.TabIndex = 999;
            this.ddltonetwork.DropDownClosed += new System.EventHandler(this.ddltonetwork_DropDownClosed);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(18, 66);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel3.TabIndex = 998;
            this.kryptonLabel3.Values.Text = "到货网点：";
            // 
            // kryptonTextBox7
            // 
            this.kryptonTextBox7.Location = new System.Drawing.Point(293, 2);
            this.kryptonTextBox7.Name = "kryptonTextBox7";
            this.kryptonTextBox7.Size = new System.Drawing.Size(0, 20);
            this.kryptonTextBox7.TabIndex = 508;
            // 
            // kryptonLabel37
            // 
            this.kryptonLabel37.Location = new System.Drawing.Point(6, 6);
            this.kryptonLabel37.Name = "kryptonLabel37";
            this.kryptonLabel37.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel37.TabIndex = 496;
            this.kryptonLabel37.Values.Text = "揽货网点：";
            // 
            // kryptonLabel33
            // 
            this.kryptonLabel33.Location = new System.Drawing.Point(13, 194);
            this.kryptonLabel33.Name = "kryptonLabel33";
            this.kryptonLabel33.Size = new System.Drawing.Size(78, 23);
            this.kryptonLabel33.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel33.TabIndex = 1056;
            this.kryptonLabel33.Values.Text = "货物信息";
            // 
            // btnpro
            // 
            this.btnpro.Location = new System.Drawing.Point(99, 191);
            this.btnpro.Name = "btnpro";
            this.btnpro.Size = new System.Drawing.Size(80, 25);
            this.btnpro.TabIndex = 1057;
            this.btnpro.Values.Text = "继续添加";
            this.btnpro.Click += new System.EventHandler(this.btnpro_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtsmqhmobile);
            this.panel3.Controls.Add(this.txtsmqhdriverid);
            this.panel3.Controls.Add(this.txtsmqhdriver);
            this.panel3.Controls.Add(this.txtzjremark);
            this.panel3.Controls.Add(this.txtzjqfmoney);
            this.panel3.Controls.Add(this.txtzjxfmoney);
            this.panel3.Controls.Add(this.txtzjmoney);
            this.panel3.Controls.Add(this.txtzjname);
            this.panel3.Controls.Add(this.txtzxremark);
            this.panel3.Controls.Add(this.txtzxqfmoney);
            this.panel3.Controls.Add(this.txtzxxfmoney);
            this.panel3.Controls.Add(this.txtzzxxmoney);
            this.panel3.Controls.Add(this.txtzxname);
            this.panel3.Controls.Add(this.txtsmqhremark);
            this.panel3.Controls.Add(this.txtsmqhqfmoney);
            this.panel3.Controls.Add(this.txtsmqhxfmoney);
            this.panel3.Controls.Add(this.txtsmqhmoney);
            this.panel3.Controls.Add(this.txtsmqhcarcode);
            this.panel3.Controls.Add(this.txtzrremark);
            this.panel3.Controls.Add(this.txtzrqfmoney);
            this.panel3.Controls.Add(this.txtzrxfmoney);
            this.panel3.Controls.Add(this.txtzrmoney);
            this.panel3.Controls.Add(this.txtzrname);
            this.panel3.Controls.Add(this.txtzj);
            this.panel3.Controls.Add(this.txtzx);
            this.panel3.Controls.Add(this.txtsmqh);
            this.panel3.Controls.Add(this.txtzr);
            this.panel3.Controls.Add(this.txtopername);
            this.panel3.Controls.Add(this.kryptonLabel12);
            this.panel3.Controls.Add(this.ddlbillsort);
            this.panel3.Controls.Add(this.txtmoney);
            this.panel3.Controls.Add(this.txtmonthmoney);
            this.panel3.Controls.Add(this.txtothermoney);
            this.panel3.Controls.Add(this.txtreceiptmoney);
            this.panel3.Controls.Add(this.txtinsuremoney);
            this.panel3.Controls.Add(this.txtpickmoney);
            this.panel3.Controls.Add(this.txtinsure);
            this.panel3.Controls.Add(this.txtrepaymoney);
            this.panel3.Controls.Add(this.txtdelivermoney);
            this.panel3.Controls.Add(this.txttranmoney);
            this.panel3.Controls.Add(this.txtqhmoney);
            this.panel3.Controls.Add(this.kryptonPanel2);
            this.panel3.Controls.Add(this.kryptonLabel38);
            this.panel3.Controls.Add(this.kryptonLabel21);
            this.panel3.Controls.Add(this.btnzj);
            this.panel3.Controls.Add(this.kryptonLabel17);
            this.panel3.Controls.Add(this.btnzx);
            this.panel3.Controls.Add(this.kryptonLabel22);
            this.panel3.Controls.Add(this.btnqh);
            this.panel3.Controls.Add(this.btnzr);
            this.panel3.Controls.Add(this.kryptonLabel20);
            this.panel3.Controls.Add(this.kryptonLabel4);
            this.panel3.Controls.Add(this.kryptonLabel26);
            this.panel3.Controls.Add(this.kryptonLabel25);
            this.panel3.Controls.Add(this.ddljj);
            this.panel3.Controls.Add(this.txtbqfs);
            this.panel3.Controls.Add(this.kryptonLabel8);
            this.panel3.Controls.Add(this.kryptonLabel15);
            this.panel3.Controls.Add(this.kryptonLabel23);
            this.panel3.Controls.Add(this.cbbq);
            this.panel3.Controls.Add(this.txtbzmoney);
            this.panel3.Controls.Add(this.ddlman);
            this.panel3.Controls.Add(this.kryptonLabel24);
            this.panel3.Controls.Add(this.kryptonLabel32);
            this.panel3.Controls.Add(this.kryptonLabel2);
            this.panel3.Controls.Add(this.kryptonLabel27);
            this.panel3.Controls.Add(this.txtzxmoney);
            this.panel3.Controls.Add(this.txtremark);
            this.panel3.Controls.Add(this.kryptonLabel18);
            this.panel3.Controls.Add(this.kryptonLabel14);
            this.panel3.Controls.Add(this.kryptonLabel36);
            this.panel3.Controls.Add(this.kryptonLabel19);
            this.panel3.Controls.Add(this.txtdsmoney);
            this.panel3.Controls.Add(this.kryptonLabel28);
            this.panel3.Controls.Add(this.txtdssxfmoney);
            this.panel3.Controls.Add(this.cbqhd);
            this.panel3.Controls.Add(this.kryptonLabel30);
            this.panel3.Controls.Add(this.kryptonLabel31);
            this.panel3.Controls.Add(this.cbkp);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 379);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1004, 233);
            this.panel3.TabIndex = 1126;
            this.panel3.Click += new System.EventHandler(this.panel3_Click);
            // 
            // txtsmqhmobile
            // 
            this.txtsmqhmobile.Location = new System.Drawing.Point(190, 211);
            this.txtsmqhmobile.Name = "txtsmqhmobile";
            this.txtsmqhmobile.Size = new System.Drawing.Size(20, 20);
            this.txtsmqhmobile.TabIndex = 1150;
            this.txtsmqhmobile.Visible = false;
            // 
            // txtsmqhdriverid
            // 
            this.txtsmqhdriverid.Location = new System.Drawing.Point(190, 196);
            this.txtsmqhdriverid.Name = "txtsmqhdriverid";
            this.txtsmqhdriverid.Size = new System.Drawing.Size(20, 20);
            this.txtsmqhdriverid.TabIndex = 1149;
            this.txtsmqhdriverid.Visible = false;
            // 
            // txtsmqhdriver
            // 
            this.txtsmqhdriver.Location = new System.Drawing.Point(190, 185);
            this.txtsmqhdriver.Name = "txtsmqhdriver";
            this.txtsmqhdriver.Size = new System.Drawing.Size(20, 20);
            this.txtsmqhdriver.TabIndex = 1148;
            this.txtsmqhdriver.Visible = false;
            // 
            // txtzjremark
            // 
            this.txtzjremark.Location = new System.Drawing.Point(441, 163);
            this.txtzjremark.Name = "txtzjremark";
            this.txtzjremark.Size = new System.Drawing.Size(20, 20);
            this.txtzjremark.TabIndex = 1147;
            this.txtzjremark.Visible = false;
            // 
            // txtzjqfmoney
            // 
            this.txtzjqfmoney.Location = new System.Drawing.Point(424, 163);
            this.txtzjqfmoney.Name = "txtzjqfmoney";
            this.txtzjqfmoney.Size = new System.Drawing.Size(20, 20);
            this.txtzjqfmoney.TabIndex = 1146;
            this.txtzjqfmoney.Visible = false;
            // 
            // txtzjxfmoney
            // 
            this.txtzjxfmoney.Location = new System.Drawing.Point(399, 163);
            this.txtzjxfmoney.Name = "txtzjxfmoney";
            this.txtzjxfmoney.Size = new System.Drawing.Size(20, 20);
            this.txtzjxfmoney.TabIndex = 1145;
            this.txtzjxfmoney.Visible = false;
            // 
            // txtzjmoney
            // 
            this.txtzjmoney.Location = new System.Drawing.Point(385, 163);
            this.txtzjmoney.Name = "txtzjmoney";
            this.txtzjmoney.Size = new System.Drawing.Size(20, 20);
            this.txtzjmoney.TabIndex = 1144;
            this.txtzjmoney.Visible = false;
            // 
            // txtzjname
            // 
            this.txtzjname.Location = new System.Drawing.Point(370, 163);
            this.txtzjname.Name = "txtzjname";
            this.txtzjname.Size = new System.Drawing.Size(20, 20);
            this.txtzjname.TabIndex = 1143;
            this.txtzjname.Visible = false;
            // 
            // txtzxremark
            // 
            this.txtzxremark.Location = new System.Drawing.Point(316, 177);
            this.txtzxremark.Name = "txtzxremark";
            this.txtzxremark.Size = new System.Drawing.Size(20, 20);
            this.txtzxremark.TabIndex = 1142;
            this.txtzxremark.Visible = false;
            // 
            // txtzxqfmoney
            // 
            this.txtzxqfmoney.Location = new System.Drawing.Point(305, 177);
            this.txtzxqfmoney.Name = "txtzxqfmoney";
            this.txtzxqfmoney.Size = new System.Drawing.Size(20, 20);
            this.txtzxqfmoney.TabIndex = 1141;
            this.txtzxqfmoney.Visible = false;
            // 
            // txtzxxfmoney
            // 
            this.txtzxxfmoney.Location = new System.Drawing.Point(291, 177);
            this.txtzxxfmoney.Name = "txtzxxfmoney";
            this.txtzxxfmoney.Size = new System.Drawing.Size(20, 20);
            this.txtzxxfmoney.TabIndex = 1140;
            this.txtzxxfmoney.Visible = false;
            // 
            // txtzzxxmoney
            // 
            this.txtzzxxmoney.Location = new System.Drawing.Point(277, 177);
            this.txtzzxxmoney.Name = "txtzzxxmoney";
            this.txtzzxxmoney.Size = new System.Drawing.Size(20, 20);
            this.txtzzxxmoney.TabIndex = 1139;
            this.txtzzxxmoney.Visible = false;
            // 
            // txtzxname
            // 
            this.txtzxname.Location = new System.Drawing.Point(262, 177);
            this.txtzxname.Name = "txtzxname";
            this.txtzxname.Size = new System.Drawing.Size(20, 20);
            this.txtzxname.TabIndex = 1138;
            this.txtzxname.Visible = false;
            // 
            // txtsmqhremark
            // 
            this.txtsmqhremark.Location = new System.Drawing.Point(220, 163);
            this.txtsmqhremark.Name = "txtsmqhremark";
            this.txtsmqhremark.Size = new System.Drawing.Size(20, 20);
            this.txtsmqhremark.TabIndex = 1137;
            this.txtsmqhremark.Visible = false;
            // 
            // txtsmqhqfmoney
            // 
            this.txtsmqhqfmoney.Location = new System.Drawing.Point(203, 163);
            this.txtsmqhqfmoney.Name = "txtsmqhqfmoney";
            this.txtsmqhqfmoney.Size = new System.Drawing.Size(20, 20);
            this.txtsmqhqfmoney.TabIndex = 1136;
            this.txtsmqhqfmoney.Visible = false;
            // 
            // txtsmqhxfmoney
            // 
            this.txtsmqhxfmoney.Location = new System.Drawing.Point(190, 163);
            this.txtsmqhxfmoney.Name = "txtsmqhxfmoney";
            this.txtsmqhxfmoney.Size = new System.Drawing.Size(20, 20);
            this.txtsmqhxfmoney.TabIndex = 1135;
            this.txtsmqhxfmoney.Visible = false;
            // 
            // txtsmqhmoney
            // 
            this.txtsmqhmoney.Location = new System.Drawing.Point(172, 163);
            this.txtsmqhmoney.Name = "txtsmqhmoney";
            this.txtsmqhmoney.Size = new System.Drawing.Size(20, 20);
            this.txtsmqhmoney.TabIndex = 1134;
            this.txtsmqhmoney.Visible = false;
            // 
            // txtsmqhcarcode
            // 
            this.txtsmqhcarcode.Location = new System.Drawing.Point(155, 163);
            this.txtsmqhcarcode.Name = "txtsmqhcarcode";
            this.txtsmqhcarcode.Size = new System.Drawing.Size(20, 20);
            this.txtsmqhcarcode.TabIndex = 1133;
            this.txtsmqhcarcode.Visible = false;
            // 
            // txtzrremark
            // 
            this.txtzrremark.Location = new System.Drawing.Point(84, 163);
            this.txtzrremark.Name = "txtzrremark";
            this.txtzrremark.Size = new System.Drawing.Size(20, 20);
            this.txtzrremark.TabIndex = 1132;
            this.txtzrremark.Visible = false;
            // 
            // txtzrqfmoney
            // 
            this.txtzrqfmoney.Location = new System.Drawing.Point(71, 163);
            this.txtzrqfmoney.Name = "txtzrqfmoney";
            this.txtzrqfmoney.Size = new System.Drawing.Size(20, 20);
            this.txtzrqfmoney.TabIndex = 1131;
            this.txtzrqfmoney.Visible = false;
            // 
            // txtzrxfmoney
            // 
            this.txtzrxfmoney.Location = new System.Drawing.Point(57, 163);
            this.txtzrxfmoney.Name = "txtzrxfmoney";
            this.txtzrxfmoney.Size = new System.Drawing.Size(20, 20);
            this.txtzrxfmoney.TabIndex = 1130;
            this.txtzrxfmoney.Visible = false;
            // 
            // txtzrmoney
            // 
            this.txtzrmoney.Location = new System.Drawing.Point(43, 163);
            this.txtzrmoney.Name = "txtzrmoney";
            this.txtzrmoney.Size = new System.Drawing.Size(20, 20);
            this.txtzrmoney.TabIndex = 1129;
            this.txtzrmoney.Visible = false;
            // 
            // txtzrname
            // 
            this.txtzrname.Location = new System.Drawing.Point(28, 163);
            this.txtzrname.Name = "txtzrname";
            this.txtzrname.Size = new System.Drawing.Size(20, 20);
            this.txtzrname.TabIndex = 1128;
            this.txtzrname.Visible = false;
            // 
            // txtzj
            // 
            this.txtzj.Location = new System.Drawing.Point(344, 163);
            this.txtzj.Name = "txtzj";
            this.txtzj.Size = new System.Drawing.Size(20, 20);
            this.txtzj.TabIndex = 1127;
            this.txtzj.Visible = false;
            // 
            // txtzx
            // 
            this.txtzx.Location = new System.Drawing.Point(252, 176);
            this.txtzx.Name = "txtzx";
            this.txtzx.Size = new System.Drawing.Size(20, 20);
            this.txtzx.TabIndex = 1126;
            this.txtzx.Visible = false;
            // 
            // txtsmqh
            // 
            this.txtsmqh.Location = new System.Drawing.Point(146, 163);
            this.txtsmqh.Name = "txtsmqh";
            this.txtsmqh.Size = new System.Drawing.Size(20, 20);
            this.txtsmqh.TabIndex = 1125;
            this.txtsmqh.Visible = false;
            // 
            // txtzr
            // 
            this.txtzr.Location = new System.Drawing.Point(13, 163);
            this.txtzr.Name = "txtzr";
            this.txtzr.Size = new System.Drawing.Size(20, 20);
            this.txtzr.TabIndex = 1124;
            this.txtzr.Visible = false;
            // 
            // txtopername
            // 
            this.txtopername.Location = new System.Drawing.Point(904, 146);
            this.txtopername.Name = "txtopername";
            this.txtopername.ReadOnly = true;
            this.txtopername.Size = new System.Drawing.Size(70, 20);
            this.txtopername.TabIndex = 1122;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(851, 146);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel12.TabIndex = 1121;
            this.kryptonLabel12.Values.Text = "制单人：";
            // 
            // ddlbillsort
            // 
            this.ddlbillsort.DropDownWidth = 127;
            this.ddlbillsort.Location = new System.Drawing.Point(73, 87);
            this.ddlbillsort.Name = "ddlbillsort";
            this.ddlbillsort.Size = new System.Drawing.Size(70, 21);
            this.ddlbillsort.TabIndex = 1120;
            this.ddlbillsort.SelectedIndexChanged += new System.EventHandler(this.ddlbillsort_SelectedIndexChanged);
            // 
            // txtmoney
            // 
            this.txtmoney.Location = new System.Drawing.Point(904, 61);
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.ReadOnly = true;
            this.txtmoney.Size = new System.Drawing.Size(70, 20);
            this.txtmoney.TabIndex = 1119;
            // 
            // txtmonthmoney
            // 
            this.txtmonthmoney.Location = new System.Drawing.Point(714, 87);
            this.txtmonthmoney.Name = "txtmonthmoney";
            this.txtmonthmoney.Size = new System.Drawing.Size(70, 20);
            this.txtmonthmoney.TabIndex = 1118;
            this.txtmonthmoney.Enter += new System.EventHandler(this.txtmonthmoney_Enter);
            this.txtmonthmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmonthmoney_KeyPress);
            this.txtmonthmoney.Leave += new System.EventHandler(this.txtmonthmoney_Leave);
            // 
            // txtothermoney
            // 
            this.txtothermoney.Location = new System.Drawing.Point(714, 60);
            this.txtothermoney.Name = "txtothermoney";
            this.txtothermoney.Size = new System.Drawing.Size(70, 20);
            this.txtothermoney.TabIndex = 1117;
            this.txtothermoney.Enter += new System.EventHandler(this.txtothermoney_Enter);
            this.txtothermoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtothermoney_KeyPress);
            this.txtothermoney.Leave += new System.EventHandler(this.txtothermoney_Leave);
            // 
            // txtreceiptmoney
            // 
            this.txtreceiptmoney.Location = new System.Drawing.Point(550, 87);
            this.txtreceiptmoney.Name = "txtreceiptmoney";
            this.txtreceiptmoney.Size = new System.Drawing.Size(70, 20);
            this.txtreceiptmoney.TabIndex = 1116;
            this.txtreceiptmoney.Enter += new System.EventHandler(this.txtreceiptmoney_Enter);
            this.txtreceiptmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtreceiptmoney_KeyPress);
            this.txtreceiptmoney.Leave += new System.EventHandler(this.txtreceiptmoney_Leave);
            // 
            // txtinsuremoney
            // 
            this.txtinsuremoney.Location = new System.Drawing.Point(550, 31);
            this.txtinsuremoney.Name = "txtinsuremoney";
            this.txtinsuremoney.ReadOnly = true;
            this.txtinsuremoney.Size = new System.Drawing.Size(70, 20);
            this.txtinsuremoney.TabIndex = 1115;
            // 
            // txtpickmoney
            // 
            this.txtpickmoney.Location = new System.Drawing.Point(409, 87);
            this.txtpickmoney.Name = "txtpickmoney";
            this.txtpickmoney.Size = new System.Drawing.Size(70, 20);
            this.txtpickmoney.TabIndex = 1114;
            this.txtpickmoney.Enter += new System.EventHandler(this.txtpickmoney_Enter);
            this.txtpickmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtpickmoney_KeyPress);
            this.txtpickmoney.Leave += new System.EventHandler(this.txtpickmoney_Leave);
            // 
            // txtinsure
            // 
            this.txtinsure.Location = new System.Drawing.Point(408, 30);
            this.txtinsure.Name = "txtinsure";
            this.txtinsure.ReadOnly = true;
            this.txtinsure.Size = new System.Drawing.Size(70, 20);
            this.txtinsure.TabIndex = 1113;
            // 
            // txtrepaymoney
            // 
            this.txtrepaymoney.Location = new System.Drawing.Point(221, 87);
            this.txtrepaymoney.Name = "txtrepaymoney";
            this.txtrepaymoney.Size = new System.Drawing.Size(70, 20);
            this.txtrepaymoney.TabIndex = 1112;
            this.txtrepaymoney.Enter += new System.EventHandler(this.txtrepaymoney_Enter);
            this.txtrepaymoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtrepaymoney_KeyPress);
            this.txtrepaymoney.Leave += new System.EventHandler(this.txtrepaymoney_Leave);
            // 
            // txtdelivermoney
            // 
            this.txtdelivermoney.Location = new System.Drawing.Point(221, 56);
            this.txtdelivermoney.Name = "txtdelivermoney";
            this.txtdelivermoney.Size = new System.Drawing.Size(70, 20);
            this.txtdelivermoney.TabIndex = 1111;
            this.txtdelivermoney.Enter += new System.EventHandler(this.txtdelivermoney_Enter);
            this.txtdelivermoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdelivermoney_KeyPress);
            this.txtdelivermoney.Leave += new System.EventHandler(this.txtdelivermoney_Leave);
            // 
            // txttranmoney
            // 
            this.txttranmoney.Location = new System.Drawing.Point(221, 30);
            this.txttranmoney.Name = "txttranmoney";
            this.txttranmoney.ReadOnly = true;
            this.txttranmoney.Size = new System.Drawing.Size(70, 20);
            this.txttranmoney.TabIndex = 1110;
            // 
            // txtqhmoney
            // 
            this.txtqhmoney.Location = new System.Drawing.Point(73, 61);
            this.txtqhmoney.Name = "txtqhmoney";
            this.txtqhmoney.Size = new System.Drawing.Size(70, 20);
            this.txtqhmoney.TabIndex = 1109;
            this.txtqhmoney.Enter += new System.EventHandler(this.txtqhmoney_Enter);
            this.txtqhmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtqhmoney_KeyPress);
            this.txtqhmoney.Leave += new System.EventHandler(this.txtqhmoney_Leave);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.btnsaveprint);
            this.kryptonPanel2.Controls.Add(this.btnexit);
            this.kryptonPanel2.Controls.Add(this.btnsave);
            this.kryptonPanel2.Location = new System.Drawing.Point(461, 185);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.kryptonPanel2.Size = new System.Drawing.Size(533, 37);
            this.kryptonPanel2.TabIndex = 1108;
            this.kryptonPanel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // 
            // btnsaveprint
            // 
            this.btnsaveprint.Location = new System.Drawing.Point(247, 6);
            this.btnsaveprint.Name = "btnsaveprint";
            this.btnsaveprint.Size = new System.Drawing.Size(90, 25);
            this.btnsaveprint.TabIndex = 1009;
            this.btnsaveprint.Values.Text = "保存并打印";
            this.btnsaveprint.Click += new System.EventHandler(this.btnsaveprint_Click);
            // 
            // btnexit
            // 
            this.btnexit.Location = new System.Drawing.Point(439, 6);
            this.btnexit.Name = "btnexit";
            this.btnexit.Size = new System.Drawing.Size(90, 25);
            this.btnexit.TabIndex = 1008;
            this.btnexit.Values.Text = "退 出";
            this.btnexit.Click += new System.EventHandler(this.btnexit_Click);
            // 
            // btnsave
            // 
            this.btnsave.Location = new System.Drawing.Point(343, 6);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(90, 25);
            this.btnsave.TabIndex = 1007;
            this.btnsave.Values.Text = "保 存";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // kryptonLabel38
            // 
            this.kryptonLabel38.Location = new System.Drawing.Point(9, 1);
            this.kryptonLabel38.Name = "kryptonLabel38";
            this.kryptonLabel38.Size = new System.Drawing.Size(94, 23);
            this.kryptonLabel38.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel38.TabIndex = 1058;
            this.kryptonLabel38.Values.Text = "服务及费用";
            // 
            // kryptonLabel21
            // 
            this.kryptonLabel21.Location = new System.Drawing.Point(649, 61);
            this.kryptonLabel21.Name = "kryptonLabel21";
            this.kryptonLabel21.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel21.TabIndex = 522;
            this.kryptonLabel21.Values.Text = "其他费用：";
            // 
            // btnzj
            // 
            this.btnzj.Location = new System.Drawing.Point(346, 146);
            this.btnzj.Name = "btnzj";
            this.btnzj.Size = new System.Drawing.Size(85, 25);
            this.btnzj.TabIndex = 1081;
            this.btnzj.Values.Text = "中介信息";
            this.btnzj.Click += new System.EventHandler(this.btnzj_Click);
            // 
            // kryptonLabel17
            // 
            this.kryptonLabel17.Location = new System.Drawing.Point(-3, 61);
            this.kryptonLabel17.Name = "kryptonLabel17";
            this.kryptonLabel17.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel17.TabIndex = 526;
            this.kryptonLabel17.Values.Text = "上门取货费：";
            // 
            // btnzx
            // 
            this.btnzx.Location = new System.Drawing.Point(252, 146);
            this.btnzx.Name = "btnzx";
            this.btnzx.Size = new System.Drawing.Size(85, 25);
            this.btnzx.TabIndex = 1080;
            this.btnzx.Values.Text = "装卸信息";
            this.btnzx.Click += new System.EventHandler(this.btnzx_Click);
            // 
            // kryptonLabel22
            // 
            this.kryptonLabel22.Location = new System.Drawing.Point(153, 30);
            this.kryptonLabel22.Name = "kryptonLabel22";
            this.kryptonLabel22.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel22.TabIndex = 524;
            this.kryptonLabel22.Values.Text = "基本运费：";
            // 
            // btnqh
            // 
            this.btnqh.Location = new System.Drawing.Point(136, 146);
            this.btnqh.Name = "btnqh";
            this.btnqh.Size = new System.Drawing.Size(110, 25);
            this.btnqh.TabIndex = 1079;
            this.btnqh.Values.Text = "上门取货信息";
            this.btnqh.Click += new System.EventHandler(this.btnqh_Click);
            // 
            // btnzr
            // 
            this.btnzr.Location = new System.Drawing.Point(19, 146);
            this.btnzr.Name = "btnzr";
            this.btnzr.Size = new System.Drawing.Size(110, 25);
            this.btnzr.TabIndex = 1078;
            this.btnzr.Values.Text = "第三方转入信息";
            this.btnzr.Click += new System.EventHandler(this.btnzr_Click);
            // 
            // kryptonLabel20
            // 
            this.kryptonLabel20.Location = new System.Drawing.Point(506, 30);
            this.kryptonLabel20.Name = "kryptonLabel20";
            this.kryptonLabel20.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel20.TabIndex = 532;
            this.kryptonLabel20.Values.Text = "保费：";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(14, 117);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(78, 23);
            this.kryptonLabel4.StateCommon.ShortText.Font = new System.Drawing.Font("黑体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel4.TabIndex = 1059;
            this.kryptonLabel4.Values.Text = "其他信息";
            // 
            // kryptonLabel26
            // 
            this.kryptonLabel26.Location = new System.Drawing.Point(838, 61);
            this.kryptonLabel26.Name = "kryptonLabel26";
            this.kryptonLabel26.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel26.TabIndex = 534;
            this.kryptonLabel26.Values.Text = "合计费用：";
            // 
            // kryptonLabel25
            // 
            this.kryptonLabel25.Location = new System.Drawing.Point(178, 87);
            this.kryptonLabel25.Name = "kryptonLabel25";
            this.kryptonLabel25.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel25.TabIndex = 536;
            this.kryptonLabel25.Values.Text = "现付：";
            // 
            // ddljj
            // 
            this.ddljj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddljj.DropDownWidth = 127;
            this.ddljj.Location = new System.Drawing.Point(73, 30);
            this.ddljj.Name = "ddljj";
            this.ddljj.Size = new System.Drawing.Size(70, 21);
            this.ddljj.TabIndex = 1046;
            // 
            // txtbqfs
            // 
            this.txtbqfs.Location = new System.Drawing.Point(159, 186);
            this.txtbqfs.Name = "txtbqfs";
            this.txtbqfs.Size = new System.Drawing.Size(28, 20);
            this.txtbqfs.TabIndex = 154;
            this.txtbqfs.Text = "1";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(9, 30);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel8.TabIndex = 1045;
            this.kryptonLabel8.Values.Text = "交货方式：";
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.Location = new System.Drawing.Point(93, 189);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel15.TabIndex = 1018;
            this.kryptonLabel15.Values.Text = "标签份数：";
            // 
            // kryptonLabel23
            // 
            this.kryptonLabel23.Location = new System.Drawing.Point(494, 87);
            this.kryptonLabel23.Name = "kryptonLabel23";
            this.kryptonLabel23.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel23.TabIndex = 540;
            this.kryptonLabel23.Values.Text = "回单付：";
            // 
            // cbbq
            // 
            this.cbbq.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbbq.Location = new System.Drawing.Point(18, 189);
            this.cbbq.Name = "cbbq";
            this.cbbq.Size = new System.Drawing.Size(73, 20);
            this.cbbq.TabIndex = 153;
            this.cbbq.Text = "打印标签";
            this.cbbq.Values.Text = "打印标签";
            // 
            // txtbzmoney
            // 
            this.txtbzmoney.Location = new System.Drawing.Point(550, 61);
            this.txtbzmoney.Name = "txtbzmoney";
            this.txtbzmoney.Size = new System.Drawing.Size(70, 20);
            this.txtbzmoney.TabIndex = 1047;
            this.txtbzmoney.Enter += new System.EventHandler(this.txtbzmoney_Enter);
            this.txtbzmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbzmoney_KeyPress);
            this.txtbzmoney.Leave += new System.EventHandler(this.txtbzmoney_Leave);
            // 
            // ddlman
            // 
            this.ddlman.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlman.DropDownWidth = 127;
            this.ddlman.Location = new System.Drawing.Point(734, 146);
            this.ddlman.Name = "ddlman";
            this.ddlman.Size = new System.Drawing.Size(85, 21);
            this.ddlman.TabIndex = 150;
            this.ddlman.DropDownClosed += new System.EventHandler(this.ddlman_DropDownClosed);
            // 
            // kryptonLabel24
            // 
            this.kryptonLabel24.Location = new System.Drawing.Point(369, 87);
            this.kryptonLabel24.Name = "kryptonLabel24";
            this.kryptonLabel24.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel24.TabIndex = 538;
            this.kryptonLabel24.Values.Text = "到付：";
            // 
            // kryptonLabel32
            // 
            this.kryptonLabel32.Location = new System.Drawing.Point(678, 146);
            this.kryptonLabel32.Name = "kryptonLabel32";
            this.kryptonLabel32.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel32.TabIndex = 1007;
            this.kryptonLabel32.Values.Text = "业务员：";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(494, 61);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel2.TabIndex = 1048;
            this.kryptonLabel2.Values.Text = "包装费：";
            // 
            // kryptonLabel27
            // 
            this.kryptonLabel27.Location = new System.Drawing.Point(9, 87);
            this.kryptonLabel27.Name = "kryptonLabel27";
            this.kryptonLabel27.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel27.TabIndex = 548;
            this.kryptonLabel27.Values.Text = "结算方式：";
            // 
            // txtzxmoney
            // 
            this.txtzxmoney.Location = new System.Drawing.Point(408, 61);
            this.txtzxmoney.Name = "txtzxmoney";
            this.txtzxmoney.Size = new System.Drawing.Size(70, 20);
            this.txtzxmoney.TabIndex = 137;
            this.txtzxmoney.Enter += new System.EventHandler(this.txtzxmoney_Enter);
            this.txtzxmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtzxmoney_KeyPress);
            this.txtzxmoney.Leave += new System.EventHandler(this.txtzxmoney_Leave);
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(507, 147);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(165, 20);
            this.txtremark.TabIndex = 151;
            // 
            // kryptonLabel18
            // 
            this.kryptonLabel18.Location = new System.Drawing.Point(166, 61);
            this.kryptonLabel18.Name = "kryptonLabel18";
            this.kryptonLabel18.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel18.TabIndex = 528;
            this.kryptonLabel18.Values.Text = "派送费：";
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(438, 147);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel14.TabIndex = 505;
            this.kryptonLabel14.Values.Text = "其他说明：";
            // 
            // kryptonLabel36
            // 
            this.kryptonLabel36.Location = new System.Drawing.Point(357, 61);
            this.kryptonLabel36.Name = "kryptonLabel36";
            this.kryptonLabel36.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel36.TabIndex = 1031;
            this.kryptonLabel36.Values.Text = "装卸费：";
            // 
            // kryptonLabel19
            // 
            this.kryptonLabel19.Location = new System.Drawing.Point(344, 30);
            this.kryptonLabel19.Name = "kryptonLabel19";
            this.kryptonLabel19.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel19.TabIndex = 665;
            this.kryptonLabel19.Values.Text = "投保价值：";
            // 
            // txtdsmoney
            // 
            this.txtdsmoney.Location = new System.Drawing.Point(714, 30);
            this.txtdsmoney.Name = "txtdsmoney";
            this.txtdsmoney.Size = new System.Drawing.Size(70, 20);
            this.txtdsmoney.TabIndex = 120;
            this.txtdsmoney.Enter += new System.EventHandler(this.txtdsmoney_Enter);
            this.txtdsmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdsmoney_KeyPress);
            this.txtdsmoney.Leave += new System.EventHandler(this.txtdsmoney_Leave);
            // 
            // kryptonLabel28
            // 
            this.kryptonLabel28.Location = new System.Drawing.Point(674, 87);
            this.kryptonLabel28.Name = "kryptonLabel28";
            this.kryptonLabel28.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel28.TabIndex = 553;
            this.kryptonLabel28.Values.Text = "月结：";
            // 
            // txtdssxfmoney
            // 
            this.txtdssxfmoney.Location = new System.Drawing.Point(902, 30);
            this.txtdssxfmoney.Name = "txtdssxfmoney";
            this.txtdssxfmoney.Size = new System.Drawing.Size(70, 20);
            this.txtdssxfmoney.TabIndex = 131;
            this.txtdssxfmoney.Enter += new System.EventHandler(this.txtdssxfmoney_Enter);
            this.txtdssxfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdssxfmoney_KeyPress);
            // 
            // cbqhd
            // 
            this.cbqhd.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbqhd.Location = new System.Drawing.Point(846, 88);
            this.cbqhd.Name = "cbqhd";
            this.cbqhd.Size = new System.Drawing.Size(61, 20);
            this.cbqhd.TabIndex = 128;
            this.cbqhd.Text = "签回单";
            this.cbqhd.Values.Text = "签回单";
            // 
            // kryptonLabel30
            // 
            this.kryptonLabel30.Location = new System.Drawing.Point(826, 30);
            this.kryptonLabel30.Name = "kryptonLabel30";
            this.kryptonLabel30.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel30.TabIndex = 635;
            this.kryptonLabel30.Values.Text = "代收手续费：";
            // 
            // kryptonLabel31
            // 
            this.kryptonLabel31.Location = new System.Drawing.Point(649, 30);
            this.kryptonLabel31.Name = "kryptonLabel31";
            this.kryptonLabel31.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel31.TabIndex = 633;
            this.kryptonLabel31.Values.Text = "代收货款：";
            // 
            // cbkp
            // 
            this.cbkp.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbkp.Location = new System.Drawing.Point(917, 88);
            this.cbkp.Name = "cbkp";
            this.cbkp.Size = new System.Drawing.Size(61, 20);
            this.cbkp.TabIndex = 127;
            this.cbkp.Text = "开发票";
            this.cbkp.Values.Text = "开发票";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::TELRANIA.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.menuStrip3);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1004, 27);
            this.panel1.TabIndex = 1040;
            // 
            // menuStrip3
            // 
            this.menuStrip3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.menuStrip3.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_print});
            this.menuStrip3.Location = new System.Drawing.Point(919, 3);
            this.menuStrip3.Name = "menuStrip3";
            this.menuStrip3.Size = new System.Drawing.Size(76, 24);
            this.menuStrip3.TabIndex = 57;
            this.menuStrip3.Text = "menuStrip3";
            // 
            // tm_print
            // 
            this.tm_print.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_print1,
            this.tm_print2});
            this.tm_print.Image = global::TELRANIA.Properties.Resources.dian;
            this.tm_print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tm_print.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tm_print.Name = "tm_print";
            this.tm_print.Size = new System.Drawing.Size(68, 20);
            this.tm_print.Text = "打印(P)";
            this.tm_print.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // tm_print1
            // 
            this.tm_print1.Name = "tm_print1";
            this.tm_print1.Size = new System.Drawing.Size(137, 22);
            this.tm_print1.Text = "直接打印(Z)";
            this.tm_print1.Click += new System.EventHandler(this.tm_print1_Click);
            // 
            // tm_print2
            // 
            this.tm_print2.Name = "tm_print2";
            this.tm_print2.Size = new System.Drawing.Size(137, 22);
            this.tm_print2.Text = "打印浏览(V)";
            this.tm_print2.Click += new System.EventHandler(this.tm_print2_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(301, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(0, 23);
            this.progressBar1.TabIndex = 56;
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
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_view});
            this.menuStrip1.Location = new System.Drawing.Point(4, 3);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(114, 24);
            this.menuStrip1.TabIndex = 25;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tm_view
            // 
            this.tm_view.Name = "tm_view";
            this.tm_view.Size = new System.Drawing.Size(106, 20);
            this.tm_view.Text = "查看运单记录(V)";
            this.tm_view.Click += new System.EventHandler(this.tm_view_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_del,
            this.sm_alldel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(123, 48);
            // 
            // sm_del
            // 
            this.sm_del.Name = "sm_del";
            this.sm_del.Size = new System.Drawing.Size(122, 22);
            this.sm_del.Text = "删除";
            this.sm_del.Click += new System.EventHandler(this.sm_del_Click);
            // 
            // sm_alldel
            // 
            this.sm_alldel.Name = "sm_alldel";
            this.sm_alldel.Size = new System.Drawing.Size(122, 22);
            this.sm_alldel.Text = "删除全部";
            this.sm_alldel.Click += new System.EventHandler(this.sm_alldel_Click);
            // 
            // dv_corp2
            // 
            this.dv_corp2.AllowUserToAddRows = false;
            this.dv_corp2.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_corp2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_corp2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.corp_id2,
            this.corp_name2,
            this.corp_mobile2,
            this.corp_add2,
            this.corp_province2,
            this.corp_city2,
            this.corp_area2});
            this.dv_corp2.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_corp2.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.dv_corp2.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_corp2.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_corp2.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_corp2.Location = new System.Drawing.Point(494, 278);
            this.dv_corp2.Name = "dv_corp2";
            this.dv_corp2.ReadOnly = true;
            this.dv_corp2.RowHeadersVisible = false;
            this.dv_corp2.RowHeadersWidth = 12;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dv_corp2.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_corp2.RowTemplate.Height = 23;
            this.dv_corp2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dv_corp2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_corp2.Size = new System.Drawing.Size(237, 65);
            this.dv_corp2.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_corp2.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.dv_corp2.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_corp2.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_corp2.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_corp2.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_corp2.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_corp2.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_corp2.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_corp2.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_corp2.StateCommon.HeaderRow.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_corp2.SummaryColumns = null;
            this.dv_corp2.SummaryHeaderBold = false;
            this.dv_corp2.SummaryHeaderText = null;
            this.dv_corp2.Summaryrightwidth = 0;
            this.dv_corp2.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_corp2.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_corp2.SummaryRowVisible = true;
            this.dv_corp2.TabIndex = 1129;
            this.dv_corp2.Visible = false;
            this.dv_corp2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_corp2_CellClick);
            // 
            // corp_id2
            // 
            this.corp_id2.DataPropertyName = "corp_id2";
            this.corp_id2.HeaderText = "corp_id";
            this.corp_id2.Name = "corp_id2";
            this.corp_id2.ReadOnly = true;
            this.corp_id2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.corp_id2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.corp_id2.Visible = false;
            // 
            // corp_name2
            // 
            this.corp_name2.DataPropertyName = "corp_name2";
            this.corp_name2.HeaderText = "收件人";
            this.corp_name2.MinimumWidth = 65;
            this.corp_name2.Name = "corp_name2";
            this.corp_name2.ReadOnly = true;
            this.corp_name2.Width = 65;
            // 
            // corp_mobile2
            // 
            this.corp_mobile2.DataPropertyName = "corp_mobile2";
            this.corp_mobile2.HeaderText = "手机";
            this.corp_mobile2.MinimumWidth = 65;
            this.corp_mobile2.Name = "corp_mobile2";
            this.corp_mobile2.ReadOnly = true;
            this.corp_mobile2.Width = 65;
            // 
            // corp_add2
            // 
            this.corp_add2.DataPropertyName = "corp_add2";
            this.corp_add2.HeaderText = "地址";
            this.corp_add2.MinimumWidth = 150;
            this.corp_add2.Name = "corp_add2";
            this.corp_add2.ReadOnly = true;
            this.corp_add2.Width = 150;
            // 
            // corp_province2
            // 
            this.corp_province2.DataPropertyName = "corp_province2";
            this.corp_province2.HeaderText = "corp_province2";
            this.corp_province2.Name = "corp_province2";
            this.corp_province2.ReadOnly = true;
            // 
            // corp_city2
            // 
            this.corp_city2.DataPropertyName = "corp_city2";
            this.corp_city2.HeaderText = "corp_city2";
            this.corp_city2.Name = "corp_city2";
            this.corp_city2.ReadOnly = true;
            // 
            // corp_area2
            // 
            this.corp_area2.DataPropertyName = "corp_area2";
            this.corp_area2.HeaderText = "corp_area2";
            this.corp_area2.Name = "corp_area2";
            this.corp_area2.ReadOnly = true;
            // 
            // dv_corp
            // 
            this.dv_corp.AllowUserToAddRows = false;
            this.dv_corp.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_corp.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dv_corp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.corp_id,
            this.corp_name,
            this.corp_mobile,
            this.corp_add,
            this.corp_province,
            this.corp_city,
            this.corp_area});
            this.dv_corp.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_corp.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.dv_corp.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_corp.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_corp.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_corp.Location = new System.Drawing.Point(247, 273);
            this.dv_corp.Name = "dv_corp";
            this.dv_corp.ReadOnly = true;
            this.dv_corp.RowHeadersVisible = false;
            this.dv_corp.RowHeadersWidth = 12;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dv_corp.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dv_corp.RowTemplate.Height = 23;
            this.dv_corp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dv_corp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_corp.Size = new System.Drawing.Size(237, 70);
            this.dv_corp.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_corp.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.dv_corp.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_corp.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_corp.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_corp.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_corp.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_corp.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_corp.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_corp.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_corp.StateCommon.HeaderRow.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_corp.SummaryColumns = null;
            this.dv_corp.SummaryHeaderBold = false;
            this.dv_corp.SummaryHeaderText = null;
            this.dv_corp.Summaryrightwidth = 0;
            this.dv_corp.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_corp.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_corp.SummaryRowVisible = true;
            this.dv_corp.TabIndex = 1128;
            this.dv_corp.Visible = false;
            this.dv_corp.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_corp_CellClick);
            // 
            // corp_id
            // 
            this.corp_id.DataPropertyName = "corp_id";
            this.corp_id.HeaderText = "corp_id";
            this.corp_id.Name = "corp_id";
            this.corp_id.ReadOnly = true;
            this.corp_id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.corp_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.corp_id.Visible = false;
            // 
            // corp_name
            // 
            this.corp_name.DataPropertyName = "corp_name";
            this.corp_name.HeaderText = "寄件人";
            this.corp_name.MinimumWidth = 65;
            this.corp_name.Name = "corp_name";
            this.corp_name.ReadOnly = true;
            this.corp_name.Width = 65;
            // 
            // corp_mobile
            // 
            this.corp_mobile.DataPropertyName = "corp_mobile";
            this.corp_mobile.HeaderText = "手机";
            this.corp_mobile.MinimumWidth = 65;
            this.corp_mobile.Name = "corp_mobile";
            this.corp_mobile.ReadOnly = true;
            this.corp_mobile.Width = 65;
            // 
            // corp_add
            // 
            this.corp_add.DataPropertyName = "corp_add";
            this.corp_add.HeaderText = "地址";
            this.corp_add.MinimumWidth = 150;
            this.corp_add.Name = "corp_add";
            this.corp_add.ReadOnly = true;
            this.corp_add.Width = 150;
            // 
            // corp_province
            // 
            this.corp_province.DataPropertyName = "corp_province";
            this.corp_province.HeaderText = "corp_province";
            this.corp_province.Name = "corp_province";
            this.corp_province.ReadOnly = true;
            // 
            // corp_city
            // 
            this.corp_city.DataPropertyName = "corp_city";
            this.corp_city.HeaderText = "corp_city";
            this.corp_city.Name = "corp_city";
            this.corp_city.ReadOnly = true;
            // 
            // corp_area
            // 
            this.corp_area.DataPropertyName = "corp_area";
            this.corp_area.HeaderText = "corp_area";
            this.corp_area.Name = "corp_area";
            this.corp_area.ReadOnly = true;
            // 
            // dv_prosort
            // 
            this.dv_prosort.AllowUserToAddRows = false;
            this.dv_prosort.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_prosort.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dv_prosort.ColumnHeadersVisible = false;
            this.dv_prosort.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.prosort_name});
            this.dv_prosort.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_prosort.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.dv_prosort.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_prosort.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_prosort.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_prosort.Location = new System.Drawing.Point(60, 278);
            this.dv_prosort.Name = "dv_prosort";
            this.dv_prosort.ReadOnly = true;
            this.dv_prosort.RowHeadersVisible = false;
            this.dv_prosort.RowHeadersWidth = 12;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dv_prosort.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dv_prosort.RowTemplate.Height = 23;
            this.dv_prosort.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dv_prosort.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_prosort.Size = new System.Drawing.Size(94, 65);
            this.dv_prosort.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_prosort.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.dv_prosort.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_prosort.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_prosort.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_prosort.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_prosort.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_prosort.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_prosort.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_prosort.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_prosort.StateCommon.HeaderRow.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_prosort.SummaryColumns = null;
            this.dv_prosort.SummaryHeaderBold = false;
            this.dv_prosort.SummaryHeaderText = null;
            this.dv_prosort.Summaryrightwidth = 0;
            this.dv_prosort.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_prosort.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_prosort.SummaryRowVisible = true;
            this.dv_prosort.TabIndex = 1129;
            this.dv_prosort.Visible = false;
            this.dv_prosort.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_prosort_CellClick);
            // 
            // prosort_name
            // 
            this.prosort_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.prosort_name.DataPropertyName = "prosort_name";
            this.prosort_name.HeaderText = "prosort";
            this.prosort_name.MinimumWidth = 60;
            this.prosort_name.Name = "prosort_name";
            this.prosort_name.ReadOnly = true;
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            this.dv_grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dv_grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.item_name,
            this.item_pack,
            this.item_amount,
            this.item_weight,
            this.item_buck,
            this.item_money,
            this.item_insure,
            this.item_insuremoney,
            this.item_remark});
            this.dv_grid.ContextMenuStrip = this.contextMenuStrip1;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(14, 255);
            this.dv_grid.Name = "dv_grid";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(977, 115);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dv_grid.SummaryColumns = null;
            this.dv_grid.SummaryHeaderBold = false;
            this.dv_grid.SummaryHeaderText = null;
            this.dv_grid.Summaryrightwidth = 0;
            this.dv_grid.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_grid.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_grid.SummaryRowVisible = true;
            this.dv_grid.TabIndex = 1127;
            this.dv_grid.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dv_grid_CellMouseClick);
            this.dv_grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_grid_CellValueChanged);
            this.dv_grid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dv_grid_EditingControlShowing);
            this.dv_grid.Click += new System.EventHandler(this.dv_grid_Click);
            // 
            // item_name
            // 
            this.item_name.DataPropertyName = "item_name";
            this.item_name.HeaderText = "货物名称";
            this.item_name.MinimumWidth = 100;
            this.item_name.Name = "item_name";
            // 
            // item_pack
            // 
            this.item_pack.DataPropertyName = "item_pack";
            this.item_pack.HeaderText = "包装";
            this.item_pack.MinimumWidth = 100;
            this.item_pack.Name = "item_pack";
            // 
            // item_amount
            // 
            this.item_amount.DataPropertyName = "item_amount";
            this.item_amount.HeaderText = "件数";
            this.item_amount.MinimumWidth = 80;
            this.item_amount.Name = "item_amount";
            // 
            // item_weight
            // 
            this.item_weight.DataPropertyName = "item_weight";
            this.item_weight.HeaderText = "重量(KG)";
            this.item_weight.MinimumWidth = 80;
            this.item_weight.Name = "item_weight";
            // 
            // item_buck
            // 
            this.item_buck.DataPropertyName = "item_buck";
            this.item_buck.HeaderText = "体积(方)";
            this.item_buck.MinimumWidth = 80;
            this.item_buck.Name = "item_buck";
            // 
            // item_money
            // 
            this.item_money.DataPropertyName = "item_money";
            this.item_money.HeaderText = "运费";
            this.item_money.MinimumWidth = 80;
            this.item_money.Name = "item_money";
            // 
            // item_insure
            // 
            this.item_insure.DataPropertyName = "item_insure";
            this.item_insure.HeaderText = "投保价值";
            this.item_insure.MinimumWidth = 80;
            this.item_insure.Name = "item_insure";
            // 
            // item_insuremoney
            // 
            this.item_insuremoney.DataPropertyName = "item_insuremoney";
            this.item_insuremoney.HeaderText = "保费";
            this.item_insuremoney.MinimumWidth = 80;
            this.item_insuremoney.Name = "item_insuremoney";
            // 
            // item_remark
            // 
            this.item_remark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.item_remark.DataPropertyName = "item_remark";
            this.item_remark.HeaderText = "其他说明";
            this.item_remark.MinimumWidth = 100;
            this.item_remark.Name = "item_remark";
            // 
            // chittyfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1004, 612);
            this.Controls.Add(this.dv_corp2);
            this.Controls.Add(this.dv_corp);
            this.Controls.Add(this.dv_prosort);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "chittyfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "受理开单";
            this.Load += new System.EventHandler(this.chittyfrm_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddlarea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlcity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlprovince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.GroupBox1.Panel.ResumeLayout(false);
            this.GroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox1)).EndInit();
            this.GroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddlarea2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlcity2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlprovince2)).EndInit();
            this.kryptonGroupBox3.Panel.ResumeLayout(false);
            this.kryptonGroupBox3.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).EndInit();
            this.kryptonGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddltonetwork)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlbillsort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddljj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlman)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip3.ResumeLayout(false);
            this.menuStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_corp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_corp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_prosort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
