/*
 * Lets the user pick a template from the x_mb table and ask a remote HTTP handler on port 1010 to
 * open a website with it. On load, the combo box is bound to the template rows, showing mb_name
 * and holding mb_path as each item's value. The OK button sends that path to the handler, together
 * with Login.ktcode and Login.serviceuser. The view button opens the same path on that host in the
 * default browser.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using ComponentFactory.Krypton.Toolkit;
using TELRANIA.API;

namespace TELRANIA
{
    public class kftnetfrm : Form
    {
        private IContainer components;
        XmlDocument xDoc = new XmlDocument();
        private string ktcode;
        DataBaseConn2 con2 = new DataBaseConn2();
        string xmlPath = Application.StartupPath;
        private KryptonButton btn_ok;
        private KryptonGroupBox GroupBox1;
        private KryptonComboBox ddlmb;
        private KryptonLabel kryptonLabel10;
        private KryptonButton btnview;public kftnetfrm()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(kftnetfrm));
            this.btn_ok = new KryptonButton();
            this.GroupBox1 = new KryptonGroupBox();
            this.ddlmb = new KryptonComboBox();
            this.kryptonLabel10 = new KryptonLabel();
            this.btnview = new KryptonButton();
            ((ISupportInitialize)(this.GroupBox1)).BeginInit();
            ((ISupportInitialize)(this.GroupBox1.Panel)).BeginInit();
            this.GroupBox1.Panel.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            ((ISupportInitialize)(this.ddlmb)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new Point(119, 62);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(90, 25);
            this.btn_ok.TabIndex = 1117;
            this.btn_ok.Values.Text = "确定";
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            // 
            // GroupBox1
            // 
            this.GroupBox1.CaptionStyle = LabelStyle.ItalicControl;
            this.GroupBox1.GroupBackStyle = PaletteBackStyle.TabOneNote;
            this.GroupBox1.Location = new Point(12, 8);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Panel.Controls.Add(this.ddlmb);
            this.GroupBox1.Panel.Controls.Add(this.btn_ok);
            this.GroupBox1.Panel.Controls.Add(this.kryptonLabel10);
            this.GroupBox1.Size = new Size(320, 125);
            this.GroupBox1.StateCommon.Back.Color1 = Color.White;
            this.GroupBox1.StateCommon.Back.Color2 = Color.FromArgb(239, 243, 255);
            this.GroupBox1.StateCommon.Border.Color1 = Color.FromArgb(177, 192, 214);
            this.GroupBox1.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.GroupBox1.TabIndex = 1118;
            this.GroupBox1.Text = "寄货方";
            this.GroupBox1.Values.Heading = "寄货方";
            // 
            // ddlmb
            // 
            this.ddlmb.DropDownWidth = 121;
            this.ddlmb.Location = new Point(86, 23);
            this.ddlmb.Name = "ddlmb";
            this.ddlmb.Size = new Size(147, 21);
            this.ddlmb.TabIndex = 1115;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new Point(18, 23);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new Size(73, 20);
            this.kryptonLabel10.TabIndex = 992;
            this.kryptonLabel10.Values.Text = "选择模板：";
            // 
            // btnview
            // 
            this.btnview.Location = new Point(250, 49);
            this.btnview.Name = "btnview";
            this.btnview.Size = new Size(38, 25);
            this.btnview.TabIndex = 1118;
            this.btnview.Values.Text = "浏览";
            this.btnview.Click += new EventHandler(this.btnview_Click);
            // 
            // kftnetfrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(346, 158);
            this.Controls.Add(this.btnview);
            this.Controls.Add(this.GroupBox1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "kftnetfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "网站开通";
            this.Load += new EventHandler(this.kftnetfrm_Load);
            ((ISupportInitialize)(this.GroupBox1.Panel)).EndInit();
            this.GroupBox1.Panel.ResumeLayout(false);
            this.GroupBox1.Panel.PerformLayout();
            ((ISupportInitialize)(this.GroupBox1)).EndInit();
            this.GroupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.ddlmb)).EndInit();
            this.ResumeLayout(false);
        }

        
        void kftnetfrm_Load(object sender, EventArgs e)
        {            
            
            Bindmb();
        }
        void Bindmb() 
        {
            // Only templates whose mb_sort is 'telrania' are listed.
            string sql = "select * from x_mb where mb_sort='telrania'";
            DataSet dsWEBSITE = con2.getDS2(sql, "mb");
            DataRow rownull = dsWEBSITE.Tables["mb"].NewRow();

            ddlmb.DisplayMember = "mb_name";
            ddlmb.ValueMember = "mb_path";
            // DisplayMember and ValueMember are set before DataSource, so the first binding
            // already uses these columns.
            this.ddlmb.DataSource = dsWEBSITE.Tables["mb"]; 
        }

        void btn_ok_Click(object sender, EventArgs e)
        {
            // When the service database is either of these two names, the request is not sent and
            // the user is asked to activate the software first.
            if(Login.servicedatabase =="TELRANIA_SQL"||Login.servicedatabase =="TELRANIA2_SQL")
            {
                MessageBox.Show("亲，请开通软件后再使用，谢谢!");         
                return;
            }
            System.Net.WebClient TheWebClient = new System.Net.WebClient();
            //获取数据
            if (ddlmb.SelectedValue == null) return;
            // The button stays disabled during the blocking download, and finally re-enables it
            // even if DownloadData throws.
            btn_ok.Enabled =false;
            try
            {
            Byte[] RetData = TheWebClient.DownloadData("http://"+Login.serviceip+":1010/ktnet.ashx?dbsql=" + Login.ktcode + "&mb="+ ddlmb.SelectedValue.ToString()+"&user="+Login.serviceuser);            
            
            // Success is shown whenever DownloadData returns; the returned bytes are not examined.
            MessageBox.Show("开通成功，请在页面设置里进行网站内容的的设置！");
            }
            finally
            {
                btn_ok.Enabled =true;
            }

        }
        void btnview_Click(object sender, EventArgs e)
        {
            // The URL is the host root on port 1010 plus the selected mb_path value.
            System.Diagnostics.Process.Start("http://"+Login.serviceip+":1010/"+ddlmb.SelectedValue.ToString());
        }
    }
}
