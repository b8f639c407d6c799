using System;
using System.Windows.Forms;

namespace TELRANIA
{
    public class IncomeFrm : System.Windows.Forms.Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IncomeFrm));
            this.txtstaffid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonGroupBox5 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonComboBox1 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ddltonetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.txtxm = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_select = new System.Windows.Forms.Button();
            this.txtname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbs = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbf = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.lbbilldx = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcorpid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txttime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel27 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcorpsort = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtsort = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox5)).BeginInit();
            this.kryptonGroupBox5.Panel.SuspendLayout();
            this.kryptonGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltonetwork)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtstaffid
            // 
            this.txtstaffid.Location = new System.Drawing.Point(443, 106);
            this.txtstaffid.Name = "txtstaffid";
            this.txtstaffid.ReadOnly = true;
            this.txtstaffid.Size = new System.Drawing.Size(0, 20);
            this.txtstaffid.TabIndex = 944;
            this.txtstaffid.Text = "0";
            // 
            // kryptonGroupBox5
            // 
            this.kryptonGroupBox5.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonGroupBox5.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonGroupBox5.Location = new System.Drawing.Point(15, 0);
            this.kryptonGroupBox5.Name = "kryptonGroupBox5";
            // 
            // kryptonGroupBox5.Panel
            // 
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonComboBox1);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox5.Panel.Controls.Add(this.ddltonetwork);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txtxm);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txtid);
            this.kryptonGroupBox5.Panel.Controls.Add(this.btn_select);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txtname);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txtmoney);
            this.kryptonGroupBox5.Panel.Controls.Add(this.panel2);
            this.kryptonGroupBox5.Panel.Controls.Add(this.lbbilldx);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txtstaffid);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txtcorpid);
            this.kryptonGroupBox5.Panel.Controls.Add(this.txttime);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel27);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox5.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox5.Size = new System.Drawing.Size(525, 160);
            this.kryptonGroupBox5.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox5.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox5.TabIndex = 948;
            this.kryptonGroupBox5.Text = "结算项";
            this.kryptonGroupBox5.Values.Heading = "结算项";
            // 
            // kryptonComboBox1
            // 
            this.kryptonComboBox1.DropDownWidth = 121;
            this.kryptonComboBox1.Location = new System.Drawing.Point(354, 88);
            this.kryptonComboBox1.Name = "kryptonComboBox1";
            this.kryptonComboBox1.Size = new System.Drawing.Size(146, 21);
            this.kryptonComboBox1.TabIndex = 1125;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(271, 86);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel6.TabIndex = 1124;
            this.kryptonLabel6.Values.Text = "所属网点(*)：";
            // 
            // ddltonetwork
            // 
            this.ddltonetwork.DropDownWidth = 121;
            this.ddltonetwork.Location = new System.Drawing.Point(91, 4);
            this.ddltonetwork.Name = "ddltonetwork";
            this.ddltonetwork.Size = new System.Drawing.Size(146, 21);
            this.ddltonetwork.TabIndex = 1123;
            // 
            // txtxm
            // 
            this.txtxm.Location = new System.Drawing.Point(351, 8);
            this.txtxm.Name = "txtxm";
            this.txtxm.Size = new System.Drawing.Size(148, 20);
            this.txtxm.TabIndex = 1113;
            // 
            // txtid
            // 
            this.txtid.Location = new System.Drawing.Point(262, 1);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(17, 20);
            this.txtid.TabIndex = 1112;
            this.txtid.Visible = false;
            // 
            // btn_select
            // 
            this.btn_select.FlatAppearance.BorderSize = 0;
            this.btn_select.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_select.Image = global::TELRANIA.Properties.Resources._75;
            this.btn_select.Location = new System.Drawing.Point(240, 5);
            this.btn_select.Name = "btn_select";
            this.btn_select.Size = new System.Drawing.Size(16, 16);
            this.btn_select.TabIndex = 1111;
            this.btn_select.UseVisualStyleBackColor = true;
            this.btn_select.Click += new System.EventHandler(this.btn_select_Click);
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(91, 3);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(147, 20);
            this.txtname.TabIndex = 1110;
            // 
            // txtmoney
            // 
            this.txtmoney.Location = new System.Drawing.Point(351, 49);
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.Size = new System.Drawing.Size(148, 20);
            this.txtmoney.TabIndex = 1108;
            this.txtmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmoney_KeyPress);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.rbs);
            this.panel2.Controls.Add(this.rbf);
            this.panel2.Location = new System.Drawing.Point(88, 47);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(150, 25);
            this.panel2.TabIndex = 1107;
            // 
            // rbs
            // 
            this.rbs.Checked = true;
            this.rbs.Location = new System.Drawing.Point(15, 2);
            this.rbs.Name = "rbs";
            this.rbs.Size = new System.Drawing.Size(47, 20);
            this.rbs.TabIndex = 102;
            this.rbs.Values.Text = "应收";
            // 
            // rbf
            // 
            this.rbf.Location = new System.Drawing.Point(86, 3);
            this.rbf.Name = "rbf";
            this.rbf.Size = new System.Drawing.Size(47, 20);
            this.rbf.TabIndex = 103;
            this.rbf.Values.Text = "应付";
            // 
            // lbbilldx
            // 
            this.lbbilldx.Location = new System.Drawing.Point(21, 3);
            this.lbbilldx.Name = "lbbilldx";
            this.lbbilldx.Size = new System.Drawing.Size(73, 20);
            this.lbbilldx.TabIndex = 1103;
            this.lbbilldx.Values.Text = "结算对象：";
            // 
            // txtcorpid
            // 
            this.txtcorpid.Location = new System.Drawing.Point(244, 49);
            this.txtcorpid.Name = "txtcorpid";
            this.txtcorpid.ReadOnly = true;
            this.txtcorpid.Size = new System.Drawing.Size(0, 20);
            this.txtcorpid.TabIndex = 939;
            // 
            // txttime
            // 
            this.txttime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txttime.Location = new System.Drawing.Point(88, 85);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(150, 21);
            this.txttime.TabIndex = 104;
            // 
            // kryptonLabel27
            // 
            this.kryptonLabel27.Location = new System.Drawing.Point(45, 86);
            this.kryptonLabel27.Name = "kryptonLabel27";
            this.kryptonLabel27.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel27.TabIndex = 567;
            this.kryptonLabel27.Values.Text = "日期：";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(296, 49);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel4.TabIndex = 561;
            this.kryptonLabel4.Values.Text = "金额(*)：";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(271, 6);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel3.TabIndex = 558;
            this.kryptonLabel3.Values.Text = "收支项目(*)：";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(45, 49);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel1.TabIndex = 550;
            this.kryptonLabel1.Values.Text = "类别：";
            // 
            // txtcorpsort
            // 
            this.txtcorpsort.Location = new System.Drawing.Point(271, 288);
            this.txtcorpsort.Name = "txtcorpsort";
            this.txtcorpsort.Size = new System.Drawing.Size(0, 20);
            this.txtcorpsort.TabIndex = 949;
            this.txtcorpsort.Text = "1";
            // 
            // btn_exit
            // 
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(448, 169);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(90, 25);
            this.btn_exit.TabIndex = 947;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(352, 169);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 946;
            this.btn_save.Values.Text = "确 定";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // txtsort
            // 
            this.txtsort.Location = new System.Drawing.Point(317, 169);
            this.txtsort.Name = "txtsort";
            this.txtsort.Size = new System.Drawing.Size(17, 20);
            this.txtsort.TabIndex = 1128;
            this.txtsort.Visible = false;
            // 
            // IncomeFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(554, 206);
            this.Controls.Add(this.txtsort);
            this.Controls.Add(this.kryptonGroupBox5);
            this.Controls.Add(this.txtcorpsort);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "IncomeFrm";
            this.Text = "结算项设置";
            this.Load += new System.EventHandler(this.IncomeFrm_Load);
            this.Load += new System.EventHandler(this.ddldx_SelectedIndexChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IncomeFrm_FormClosing);
            this.kryptonGroupBox5.Panel.ResumeLayout(false);
            this.kryptonGroupBox5.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox5)).EndInit();
            this.kryptonGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddltonetwork)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtstaffid;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox5;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpid;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txttime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel27;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpsort;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_exit;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbbilldx;
        private System.Windows.Forms.Panel panel2;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbs;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbf;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmoney;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtname;
        private System.Windows.Forms.Button btn_select;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtid;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtxm;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddltonetwork;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kryptonComboBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtsort;

        #endregion
        private int id;
        private string sort;
        private int fid;
        public event EventHandler refreshData;
        private string money = "0";
        private string strsql = "";
        private string corpid = "";
        private string corpname = "";
        TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();

        public IncomeFrm(int id, string sort)
        {
            this.id = id;
            this.sort = sort;
            InitializeComponent();
        }

        private void IncomeFrm_Load(object sender, EventArgs e)
        {
            Bandtonetwork();
            Bindnetwork();
            getdata();//获取数据
        }

        #region 绑定网点

        private void Bindnetwork()
        {
            if (Login.Mainallnetwork == "2")
            {
                strsql = "select network_id,network_name from p_network";
            }
            else
            {
                strsql = "select * from p_network where network_id='" + SqlText(Login.Mainnetwork) + "'";
            }

            System.Data.DataSet ds = con.getDS2(strsql, "network");
            System.Data.DataRow dr = ds.Tables["network"].NewRow();
            dr["network_id"] = "0";
            dr["network_name"] = "请选择";
            kryptonComboBox1.DataSource = ds.Tables["network"];
            kryptonComboBox1.DisplayMember = "network_name";
            kryptonComboBox1.ValueMember = "network_id";
            ds.Tables["network"].Rows.InsertAt(dr, 0);
            kryptonComboBox1.AutoCompleteSource = AutoCompleteSource.ListItems;
            kryptonComboBox1.SelectedValue = Login.Mainnetwork;
        }
        #endregion

        #region 绑定到网点
        private void Bandtonetwork()
        {
            string strSql = "";
            strSql = "select * from p_network";
            System.Data.DataSet dsTonetwork = con.getDS2(strSql.ToString(), "network");
            System.Data.DataRow dr = dsTonetwork.Tables["network"].NewRow();
            ddltonetwork.DataSource = dsTonetwork.Tables["network"];
            dr["network_id"] = "0";
            dr["network_name"] = "请选择结算对象";
            ddltonetwork.DisplayMember = "network_name";
            ddltonetwork.ValueMember = "network_id";
            dsTonetwork.Tables["network"].Rows.InsertAt(dr, 0);
        }
        #endregion

        /// <summary>
        /// 定义ref事件
        /// </summary>

        public void OnRefreshData()
        {
            if (this.refreshData != null)
            {
                refreshData(this, EventArgs.Empty);
            }
        }




        #region 获取数据
        private void getdata()
        {
            if (sort == "corp")
            {
                txtname.Visible = true;
                ddltonetwork.Visible = false;
                strsql = "select a.*,(case a.finance_sort when 'corp' then '期初应收' when 'orderrepay' then '运费现付应收' when 'orderpick' then '提付运费应收' when 'orderreceipt' then '运费回单付应收' when 'ordermonth' then '运费月结应收'  when 'orderds' then '应收代收货款' when 'orderdssxf' then '代收手续费应收' when 'pickxf' then '提货/签收应收(现付)' when 'pickqf' then '提货/签收应收(久付)' else a.finance_sort end) sort_name,(select corp_name from p_corp where corp_id=a.finance_corp) as dxname,a.finance_corp as dxid from p_finance a where finance_id='" + id + "'";
            }
            else if (sort == "driver")
            {
                txtname.Visible = true;
                ddltonetwork.Visible = false;
                strsql = "select a.*,(case a.finance_sort when 'jhxf' then '应付接货费(现付)' when 'jhqf' then '应付接货费(欠付)' when 'fstowagexf' then '应付到分拨中心运输费(现付)' when 'fstowageqf' then '应付到分拨中心运输费(欠付)' when 'stowagexf' then '应付配载发车费(现付)' when 'stowageqf' then '应付配载发车费(欠付)' when 'deliverxf' then '应付派送费(现付)' when 'deliverqf' then '应付派送费(欠付)' when 'zzysshfxf' then '应付中转送货费(现付)' when 'zzysshfqf' then '应付中转送货费(欠付)'  else  a.finance_sort end) sort_name,(select driver_name from p_driver where driver_id=a.finance_driver) as dxname,a.finance_driver as dxid from p_finance a where finance_id='" + id + "'";
            }
            else if (sort == "zcorp")
            {
                txtname.Visible = true;
                ddltonetwork.Visible = false;
                strsql = "select a.*,(case a.finance_sort when 'zcorp' then '期初应收' when 'orderrepay' then '运费现付应收' when 'orderpick' then '提付运费应收' when 'orderreceipt' then '运费回单付应收' when 'ordermonth' then '运费月结应收'  when 'orderds' then '应收代收货款' when 'orderdssxf' then '代收手续费应收' when 'pickxf' then '提货/签收应收(现付)' when 'pickqf' then '提货/签收应收(久付)' else  a.finance_sort end) sort_name,(select zcorp_name from p_zcorp where zcorp_id=a.finance_zcorp) as dxname,a.finance_zcorp as dxid from p_finance a where finance_id='" + id + "'";
            }
            else if (sort == "network")
            {
                txtname.Visible = false;
                ddltonetwork.Visible = true;
                strsql = "select a.*,(case a.finance_sort when 'network' then '期初应收' when 'orderrepay' then '运费现付应收' when 'orderpick' then '提付运费应收' when 'orderreceipt' then '运费回单付应收' when 'ordermonth' then '运费月结应收'  when 'orderds' then '应收代收货款' when 'orderdssxf' then '代收手续费应收' when 'pickxf' then '提货/签收应收(现付)' when 'pickqf' then '提货/签收应收(久付)' else  a.finance_sort end) sort_name,(select network_name from p_network where network_id=a.finance_tonetwork) as dxname,a.finance_tonetwork as dxid from p_finance a where finance_id='" + id + "'";
            }
            else
            {
                txtname.Visible = true;
                ddltonetwork.Visible = false;
                strsql = "select a.*,finance_name as dxname,'0' as dxid,finance_sort as sort_name from p_finance a where finance_id='" + id + "'";
            }
            System.Data.DataTable dt = con.getDT(strsql);
            if (dt.Rows.Count != 0)
            {
                txtname.Text = dt.Rows[0]["dxname"].ToString();
                txtid.Text = dt.Rows[0]["dxid"].ToString();
                if (dt.Rows[0]["finance_other"].ToString() == "other")
                {
                    btn_save.Enabled = true;
                }
                else
                {
                    btn_save.Enabled = false;
                }
                txtxm.Text = dt.Rows[0][dt.Rows[0]["finance_other"].ToString() == "other" ? "finance_remark" : "sort_name"].ToString();

                if (sort == "network")
                {

                    try
                    {
                        ddltonetwork.SelectedValue = dt.Rows[0]["finance_tonetwork"].ToString();
                    }
                    catch
                    {
                        ddltonetwork.SelectedIndex = 0;
                    }

                }
                try
                {
                    kryptonComboBox1.SelectedValue = dt.Rows[0]["finance_network"].ToString();
                }
                catch
                {
                    kryptonComboBox1.SelectedIndex = 0;
                }
                txtmoney.Text = dt.Rows[0]["finance_money"].ToString();
                if (dt.Rows[0]["finance_time"].ToString().Length > 5)
                {
                    txttime.Format = DateTimePickerFormat.Short;
                    txttime.Value = Convert.ToDateTime(dt.Rows[0]["finance_time"].ToString());
                }
                if (dt.Rows[0]["finance_anction"].ToString() == "2")
                {
                    rbf.Checked = true;
                }
                else
                {
                    rbs.Checked = true;
                }
            }
        }
        #endregion

        #region 保存数据

        private void btn_save_Click(object sender, EventArgs e)
        {
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(btnok));
            thread.IsBackground = true;
            thread.Start();
        }
        private void btnok()
        {
            this.Invoke(new MethodInvoker(save));
        }

        private void save()
        {
            if (txtxm.Text == string.Empty)
            {
                MessageBox.Show("请填写结算项!");
                txtxm.Focus();
                return;
            }
            if (txtmoney.Text == string.Empty)
            {
                MessageBox.Show("请填写金额!");
                txtmoney.Focus();
                return;
            }
            string network = kryptonComboBox1.SelectedValue == null ? "0" : kryptonComboBox1.SelectedValue.ToString();
            string tonetwork = ddltonetwork.SelectedValue == null ? "0" : ddltonetwork.SelectedValue.ToString();
            if (tonetwork == "0" && sort == "network")
            {
                MessageBox.Show("请填写结算对象网点!");
                return;
            }
            if (network == "0")
            {
                MessageBox.Show("请填写所属网点!");
                return;
            }
            if (txtmoney.Text != string.Empty)
            {
                money = txtmoney.Text.Trim().Replace(",", "");
            }
            else
            {
                money = "0";
            }



            string attrition;
            if (rbf.Checked)
            {
                attrition = "2";
            }
            else
            {
                attrition = "1";
            }
            string time = txttime.Value.ToString("yyyy-MM-dd HH:mm");
            if (id == 0)
            {
                if (sort == "corp")
                {
                    strsql = "insert into p_finance(finance_other,finance_sort,finance_corp,finance_time,finance_money,finance_oper,finance_opertime,finance_anction,finance_network,finance_state,finance_remark)  values('other','other','" + SqlText(txtid.Text) + "','" + time + "','" + SqlText(money) + "','" + SqlText(Login.MainUname) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','" + attrition + "','" + SqlText(network) + "','2','" + SqlText(txtxm.Text) + "')";
                }
                else if (sort == "driver")
                {
                    strsql = "insert into p_finance(finance_other,finance_sort,finance_driver,finance_time,finance_money,finance_oper,finance_opertime,finance_anction,finance_network,finance_state,finance_remark)  values('other','other','" + SqlText(txtid.Text) + "','" + time + "','" + SqlText(money) + "','" + SqlText(Login.MainUname) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','" + attrition + "','" + SqlText(network) + "','2','" + SqlText(txtxm.Text) + "')";
                }
                else if (sort == "zcorp")
                {
                    strsql = "insert into p_finance(finance_other,finance_sort,finance_zcorp,finance_time,finance_money,finance_oper,finance_opertime,finance_anction,finance_network,finance_state,finance_remark)  values('other','other','" + SqlText(txtid.Text) + "','" + time + "','" + SqlText(money) + "','" + SqlText(Login.MainUname) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','" + attrition + "','" + SqlText(network) + "','2','" + SqlText(txtxm.Text) + "')";
                }
                else if (sort == "network")
                {
                    strsql = "insert into p_finance(finance_other,finance_sort,finance_tonetwork,finance_time,finance_money,finance_oper,finance_opertime,finance_anction,finance_network,finance_state,finance_remark)  values('other','other','" + SqlText(tonetwork) + "','" + time + "','" + SqlText(money) + "','" + SqlText(Login.MainUname) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','" + attrition + "','" + SqlText(network) + "',2,'" + SqlText(txtxm.Text) + "')";
                }
                else
                {
                    strsql = "insert into p_finance(finance_other,finance_sort,finance_name,finance_time,finance_money,finance_oper,finance_opertime,finance_anction,finance_network,finance_state,finance_remark)  values('other','other','" + SqlText(txtname.Text) + "','" + time + "','" + SqlText(money) + "','" + SqlText(Login.MainUname) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','" + attrition + "','" + SqlText(network) + "',2,'" + SqlText(txtxm.Text) + "')";
                }

            }
            else
            {
                if (sort == "corp")
                {
                    strsql = "update p_finance set  finance_anction='" + attrition + "',finance_network='" + SqlText(network) + "',finance_corp='" + SqlText(txtid.Text) + "',finance_remark='" + SqlText(txtxm.Text) + "',finance_time='" + time + "' ,finance_money='" + SqlText(money) + "',finance_oper='" + SqlText(Login.MainUname) + "' where finance_id='" + id + "'";
                }
                else if (sort == "driver")
                {
                    strsql = "update p_finance set finance_anction='" + attrition + "',finance_network='" + SqlText(network) + "',finance_driver='" + SqlText(txtid.Text) + "',finance_remark='" + SqlText(txtxm.Text) + "',finance_time='" + time + "' ,finance_money='" + SqlText(money) + "',finance_oper='" + SqlText(Login.MainUname) + "' where finance_id='" + id + "'";
                }
                else if (sort == "zcorp")
                {
                    strsql = "update p_finance set finance_anction='" + attrition + "',finance_network='" + SqlText(network) + "',finance_zcorp='" + SqlText(txtid.Text) + "',finance_remark='" + SqlText(txtxm.Text) + "',finance_time='" + time + "' ,finance_money='" + SqlText(money) + "',finance_oper='" + SqlText(Login.MainUname) + "' where finance_id='" + id + "'";
                }
                else if (sort == "network")
                {
                    strsql = "update p_finance set finance_anction='" + attrition + "',finance_network='" + SqlText(network) + "',finance_tonetwork='" + SqlText(tonetwork) + "',finance_remark='" + SqlText(txtxm.Text) + "',finance_time='" + time + "' ,finance_money='" + SqlText(money) + "',finance_oper='" + SqlText(Login.MainUname) + "' where finance_id='" + id + "'";
                }
                else
                {
                    strsql = "update p_finance set finance_anction='" + attrition + "',finance_network='" + SqlText(network) + "',finance_remark='" + SqlText(txtxm.Text) + "',finance_name='" + SqlText(txtname.Text) + "',finance_time='" + time + "' ,finance_money='" + SqlText(money) + "',finance_oper='" + SqlText(Login.MainUname) + "' where finance_id='" + id + "'";
                }
            }
            con.getExec(strsql);
            MessageBox.Show("保存数据成功!");

            OnRefreshData();
            Close();
        }
        #endregion

        #region 转义SQL字符串
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion

        #region 关闭窗体
        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion


        #region 限制录入框只能录入数字
        private void txtmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (System.Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8 || e.KeyChar == '.')
            {
                e.Handled = false;
                int dotnum = 0;
                int decimalcount = 0;
                bool isdot = false;
                for (int i = 0; i < txtmoney.Text.Length; i++)
                {
                    if (txtmoney.Text[i] == '.')
                    {
                        dotnum++;
                        isdot = true;
                    }
                    if (isdot)
                    {

                        if (System.Char.IsNumber(txtmoney.Text[i]) && e.KeyChar != (char)8 && e.KeyChar != '.')
                        {
                            decimalcount++;
                        }
                    }
                    if (dotnum >= 1 && e.KeyChar == '.' && txtmoney.SelectedText.IndexOf('.') == -1)
                    {
                        e.Handled = true;
                    }
                    if (!isdot && e.KeyChar == '.')
                    {
                        //如果超过两位小数，则不允许输入小数点

                        if (txtmoney.Text.Length - txtmoney.SelectionStart - txtmoney.SelectedText.Length > 2)
                        {
                            e.Handled = true;
                        }
                    }
                    if (decimalcount == 2 && txtmoney.SelectionStart > txtmoney.Text.IndexOf('.') && txtmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != (char)8)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion

        #region 窗体关闭时设置返回值
        private void IncomeFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region 判断是否是应收应付业务
        private void ddldx_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sort == "corp")
            {
                lbbilldx.Text = "客户(*): ";
                btn_select.Visible = true;
            }
            else if (sort == "driver")
            {
                lbbilldx.Text = "驾驶员(*)：";
                btn_select.Visible = true;
            }
            else if (sort == "zcorp")
            {
                lbbilldx.Text = "承运商(*)：";
                btn_select.Visible = true;
            }
            else if (sort == "network")
            {
                lbbilldx.Text = "网点(*)：";
                btn_select.Visible = true;
            }
            else
            {
                lbbilldx.Text = "对象名称(*)：";
                btn_select.Visible = false;
            }
        }
        #endregion

        #region 放大镜选择
        private void btn_select_Click(object sender, EventArgs e)
        {
            if (sort == "corp")
            {
                corp_selectfrm deliveryfrm = new corp_selectfrm(0);
                DialogResult dr = deliveryfrm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    txtname.Text = deliveryfrm.name;
                    txtid.Text = deliveryfrm.id;

                }
            }
            if (sort == "zcorp")
            {
                corp_selectfrm deliveryfrm = new corp_selectfrm(3);
                DialogResult dr = deliveryfrm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    txtname.Text = deliveryfrm.name;
                    txtid.Text = deliveryfrm.id;

                }
            }
            if (sort == "driver")
            {
                driver_selectFrm deliveryfrm = new driver_selectFrm();
                DialogResult dr = deliveryfrm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    txtname.Text = deliveryfrm.name;
                    txtid.Text = deliveryfrm.id;

                }

            }
        }

        #endregion
    }
}
