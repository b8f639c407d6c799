/*
 * Lets the user edit the database connection string kept in Sys.XML beside the executable, then
 * tests it and passes control to the Login form. Loading fills a trial list from the x_try table,
 * shows child 13 of licenseInfo/main as the current string and, on first run, writes the user
 * domain name into an empty child 5 and tests at once. Saving writes the text box back to child 13
 * and reruns the test. Picking a trial copies its connection into the text box and goes through
 * the same save path, and a checkbox swaps the trial controls for the normal save controls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;


using System.Data.SqlClient;
using System.Xml;

using ComponentFactory.Krypton.Toolkit;

namespace TELRANIA
{
	public class DataFrm : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;
        string ktcode, consort, consql;

        string str, serviceip, pro, time, yfs, user, dls;
        /// <summary>
        /// Used only by Bindtry to read the trial list.
        /// </summary>
        private TELRANIA.API.DataBaseConn2 con2 = new API.DataBaseConn2();
        /// <summary>
        /// Shared with the Load handler only; saving builds its own document.
        /// </summary>
        private XmlDocument xDoc = new XmlDocument();
        string xmlPath = Application.StartupPath;
        private KryptonGroupBox kryptonGroupBox4;
        /// <summary>
        /// No code in this class assigns it, so the activation link ends with an empty agent value.
        /// </summary>
        string agent = "";
        string connstr;

		public DataFrm()
		{
            InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataFrm));
            this.kryptonGroupBox4 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.txtsql = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbsql = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.ddlsort = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.btn_test = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_kt = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cb = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).BeginInit();
            this.kryptonGroupBox4.Panel.SuspendLayout();
            this.kryptonGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddlsort)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonGroupBox4
            // 
            this.kryptonGroupBox4.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.kryptonGroupBox4.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelWindowsLive;
            this.kryptonGroupBox4.Location = new System.Drawing.Point(14, 4);
            this.kryptonGroupBox4.Name = "kryptonGroupBox4";
            // 
            // kryptonGroupBox4.Panel
            // 
            this.kryptonGroupBox4.Panel.Controls.Add(this.txtsql);
            this.kryptonGroupBox4.Panel.Controls.Add(this.lbsql);
            this.kryptonGroupBox4.Size = new System.Drawing.Size(425, 114);
            this.kryptonGroupBox4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox4.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox4.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.kryptonGroupBox4.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonGroupBox4.TabIndex = 518;
            this.kryptonGroupBox4.Text = "连接设置";
            this.kryptonGroupBox4.Values.Heading = "连接设置";
            // 
            // txtsql
            // 
            this.txtsql.Location = new System.Drawing.Point(95, 9);
            this.txtsql.Multiline = true;
            this.txtsql.Name = "txtsql";
            this.txtsql.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtsql.Size = new System.Drawing.Size(311, 75);
            this.txtsql.TabIndex = 230;
            this.txtsql.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsql_KeyPress);
            // 
            // lbsql
            // 
            this.lbsql.Location = new System.Drawing.Point(15, 12);
            this.lbsql.Name = "lbsql";
            this.lbsql.Size = new System.Drawing.Size(85, 20);
            this.lbsql.TabIndex = 229;
            this.lbsql.Values.Text = "连接字符串：";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "智赢云物流管理系统";
            // 
            // ddlsort
            // 
            this.ddlsort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlsort.DropDownWidth = 127;
            this.ddlsort.Location = new System.Drawing.Point(92, 129);
            this.ddlsort.Name = "ddlsort";
            this.ddlsort.Size = new System.Drawing.Size(97, 21);
            this.ddlsort.TabIndex = 951;
            this.ddlsort.Visible = false;
            this.ddlsort.SelectedIndexChanged += new System.EventHandler(this.ddlsort_SelectedIndexChanged);
            // 
            // btn_test
            // 
            this.btn_test.Location = new System.Drawing.Point(192, 127);
            this.btn_test.Name = "btn_test";
            this.btn_test.Size = new System.Drawing.Size(50, 25);
            this.btn_test.TabIndex = 950;
            this.btn_test.Values.Text = "试用";
            this.btn_test.Visible = false;
            this.btn_test.Click += new System.EventHandler(this.btn_test1_Click);
            // 
            // btn_kt
            // 
            this.btn_kt.Location = new System.Drawing.Point(266, 127);
            this.btn_kt.Name = "btn_kt";
            this.btn_kt.Size = new System.Drawing.Size(109, 25);
            this.btn_kt.TabIndex = 949;
            this.btn_kt.Values.Text = "开通使用";
            this.btn_kt.Click += new System.EventHandler(this.btn_kt_Click);
            // 
            // cb
            // 
            this.cb.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cb.Location = new System.Drawing.Point(16, 129);
            this.cb.Name = "cb";
            this.cb.Size = new System.Drawing.Size(73, 20);
            this.cb.TabIndex = 952;
            this.cb.Text = "我要试用";
            this.cb.Values.Text = "我要试用";
            this.cb.CheckedChanged += new System.EventHandler(this.cb_CheckedChanged);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(380, 127);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(53, 25);
            this.btn_save.TabIndex = 948;
            this.btn_save.Values.Text = "确 定";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // DataFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(451, 164);
            this.Controls.Add(this.ddlsort);
            this.Controls.Add(this.btn_test);
            this.Controls.Add(this.btn_kt);
            this.Controls.Add(this.cb);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.kryptonGroupBox4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DataFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据连接设置";
            this.Load += new System.EventHandler(this.DataFrm_Load);
            this.kryptonGroupBox4.Panel.ResumeLayout(false);
            this.kryptonGroupBox4.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).EndInit();
            this.kryptonGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddlsort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        private NotifyIcon notifyIcon1;
        private KryptonTextBox txtsql;
        private KryptonLabel lbsql;
        private KryptonComboBox ddlsort;
        private KryptonButton btn_test;
        private KryptonButton btn_kt;
        private KryptonCheckBox cb;
        private KryptonButton btn_save;

        private void DataFrm_Load(object sender, System.EventArgs e)
        {
            // Relative path, so this checks the current working directory, not
            // Application.StartupPath.
            if (File.Exists("diy_logo.png"))
            {
                this.notifyIcon1.Text = "系统启动中";
            }
            else
            {
                this.notifyIcon1.Text = "智赢云物流管理系统";
            }
            Bindtry();
            // Sys.XML must exist and contain licenseInfo/main; this load is outside any try, so a
            // missing file or node ends the handler with an exception.
            xDoc.Load(xmlPath + "\\Sys.XML");
            XmlNodeList nodeList = xDoc.SelectSingleNode("//licenseInfo/main").ChildNodes;
            XmlNode xn = null;
            // Children are addressed by position, so their order in Sys.XML is fixed: 5 holds the
            // domain name and 13 the connection string.
            xn = nodeList.Item(5);
            if (xn.InnerText.ToString().Trim() == "")
            {
                // An empty child 5 marks a first run.
                string pcname = System.Environment.UserDomainName;
                try
                {
                    xDoc.Load(xmlPath + "\\Sys.XML");
                    XmlNodeList nodeList2 = xDoc.SelectSingleNode("//licenseInfo/main").ChildNodes;
                    XmlNode xn2 = null;
                    xn2 = nodeList2.Item(5);
                    xn2.InnerText = pcname;
                    xDoc.Save(xmlPath + "\\Sys.XML");
                    // If the test succeeds it hides and closes this form, so a first run goes
                    // straight to login.
                    this.btn_test_Click(null, null);
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.ToString());
                }
            }
            xn = nodeList.Item(12);
            xn = nodeList.Item(13);
            txtsql.Text = xn.InnerText.ToString();
        }
        private void Bindtry()
        {
            // The union puts a placeholder row with an empty try_conn first; the selection
            // handlers treat an empty value as nothing chosen.
            string sql = "select '请选择试用版本' as try_name, ''as try_conn union all select try_name,try_conn from x_try where try_sort='telrania_cloud'";
            DataSet ds = con2.getDS2(sql, "ksort");
            ds.Tables["ksort"].NewRow();
            ddlsort.DisplayMember = "try_name";
            ddlsort.ValueMember = "try_conn";
            ddlsort.DataSource = ds.Tables["ksort"];
        }

        /// <summary>
        /// Not wired to a control; Load and the save handler call it with null arguments. The
        /// balloon stays up while CheckConnection runs on the UI thread.
        /// </summary>
        private void btn_test_Click(object sender, System.EventArgs e)
        {
            this.notifyIcon1.Visible = true;
            notifyIcon1.ShowBalloonTip(1000, "", "数据连接中...", ToolTipIcon.Info);
            TELRANIA.API.DataBaseConn ts = new TELRANIA.API.DataBaseConn();
            bool ok = ts.CheckConnection();
            this.notifyIcon1.Visible = false;
            if (ok)
            {
                // With Login already open, DialogResult OK ends the ShowDialog call that opened
                // this form, and alreadyshow lets a later close shut only this form.
                if (ts.CheckFormIsOpen("Login"))
                {
                    this.DialogResult = DialogResult.OK;
                    this.Hide();
                    Login.alreadyshow = true;
                }
                else
                {
                    // Otherwise Login opens modally, and Close below runs only after Login's
                    // dialog returns.
                    this.Hide();
                    TELRANIA.Login getfrm = new TELRANIA.Login();
                    getfrm.ShowDialog();

                }
            this.Close();
            }
            else
            {
                // On failure the form stays open so the string can be corrected.
                MessageBox.Show("连接失败!");
                return;
            }
        }

        //保存设置
        private void btn_save_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Fresh local document and path hide the fields of the same names.
                XmlDocument xDoc = new XmlDocument();
                string xmlPath = Application.StartupPath;
                xDoc.Load(xmlPath + "\\Sys.XML");
                XmlNodeList nodeList = xDoc.SelectSingleNode("//licenseInfo/main").ChildNodes;
                XmlNode xn = null;
                xn = nodeList.Item(13);
                xn.InnerText = txtsql.Text.Trim();
                xDoc.Save(xmlPath + "\\Sys.XML");
                // Exceptions thrown by the connection test are caught here too and shown in full.
                this.btn_test_Click(null, null);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.ToString());
            }
        }
      

        private void btn_close_Click(object sender, System.EventArgs e)
        {
            if (Login.alreadyshow)
            {
                this.Close();
            }
            else
            {
                // Login has not been shown yet, so closing ends every process named TELRANIA, not
                // just this form. ProcessName carries no ".exe".
                System.Diagnostics.Process[] myProcesses;
                myProcesses = System.Diagnostics.Process.GetProcesses();
                foreach (System.Diagnostics.Process myProcess in myProcesses)
                {
                    if ("TELRANIA" == myProcess.ProcessName)
                    {
                        myProcess.Kill();
                    }
                }
            }
        }

        private void txtsql_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only typed '|' characters are dropped; KeyPress does not fire for pasted text.
            if (e.KeyChar == '|')
            {
                e.Handled = true;
                return;
            }
            e.Handled = false;
        }

        private void cb_CheckedChanged(object sender, EventArgs e)
        {
            // Trial mode shows the version list and its button; otherwise the activation and
            // confirm buttons show.
            if (cb.Checked)
            {
                ddlsort.Visible = true;
                btn_test.Visible = true;
                btn_kt.Visible = false;
                btn_save.Visible = false;
            }
            else
            {
                ddlsort.Visible = false;
                btn_test.Visible = false;
                btn_kt.Visible = true;
                btn_save.Visible = true;
            }
        }

        private void ddlsort_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Choosing the placeholder row leaves the text box unchanged.
            if (ddlsort.SelectedValue.ToString().Trim() != "")
            {
                string _conn = ddlsort.SelectedValue.ToString();
                txtsql.Text = _conn;
            }
        }

        private void btn_test1_Click(object sender, EventArgs e)
        {
            if (ddlsort.SelectedValue.ToString().Trim() != "")
            {
                string _conn = ddlsort.SelectedValue.ToString();
                txtsql.Text = _conn;
                // Saves the chosen trial connection and tests it exactly as the confirm button
                // does.
                btn_save_Click(null, null);
            }
        }

        private void btn_kt_Click(object sender, EventArgs e)
        {
            // Opens the activation page in the default browser, passing the product code and agent
            // value as query parameters.
            System.Diagnostics.Process.Start("http://www.vendor.example/ktfrm.aspx?pro=telrania_cloud&agent=" + agent + "");
        }
      
    }
}
