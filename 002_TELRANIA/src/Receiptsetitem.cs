/*
 * Records receipt collection (collection date, collector and an optional photo) for one or more
 * rows of p_chitty, chosen by a code that may hold several values joined by '|'. For a single
 * code, loading fills the fields from the stored row and fetches the saved photo over FTP from a
 * per-user folder. Picking a new image previews it and makes the hidden path box visible, and
 * saving uses that visibility as the sign to upload. Saving uploads any new file first, then
 * updates each code's row to receipt state '2' and returns DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using System.Data.OleDb;

namespace TELRANIA
{
    //回单收集设置
    public class Receiptsetitem : Form
    {
        #region 界面控件定义
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txttime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel40;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtman;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_close;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private System.Windows.Forms.LinkLabel lbup;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtpath;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lbfile;
        private System.Windows.Forms.ProgressBar progressBar1;
        #endregion

        #region 属性变量定义
        /// <summary>
        /// Shared by getpic and btn_save for size lookup, download, delete and upload, all under
        /// the same remote folder.
        /// </summary>
        private TELRANIA.API.Uploadftp upftp = new TELRANIA.API.Uploadftp();
        private TELRANIA.API.DataQuery dp = new TELRANIA.API.DataQuery();
        public event EventHandler refreshData;
        private string strsql = "";
        private string strsql2 = "";
        private string sql = "";
        private string sql1 = "";
        /// <summary>
        /// Either one record code or several joined by '|'; stored before InitializeComponent and
        /// read by Load, getdata and btn_save.
        /// </summary>
        private string code = "";
        string sql2 = "", sql3 = "", sql4 = "", sql5 = "";
        int id;
        int anction = 0;
        public int pid;
        public DataGridViewTextBoxEditingControl dgvTxt;
        string mprice, rebate, saleprice;
        protected OleDbConnection objConn;//连接对象
        TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();
        DataTable data = new DataTable();
        #endregion

        #region 窗体设计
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Receiptsetitem));
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.lbup = new System.Windows.Forms.LinkLabel();
            this.txttime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel40 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtman = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_close = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtpath = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbfile = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonGroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonGroupBox1.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(13, 4);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonGroupBox2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.lbup);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txttime);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel40);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtman);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel16);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(415, 161);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(239, 243, 255);
            this.kryptonGroupBox1.TabIndex = 1074;
            this.kryptonGroupBox1.Text = "回单收集";
            this.kryptonGroupBox1.Values.Heading = "回单收集";
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonGroupBox2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonGroupBox2.Location = new System.Drawing.Point(247, 3);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            this.kryptonGroupBox2.Panel.Controls.Add(this.pic1);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(158, 113);
            this.kryptonGroupBox2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox2.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(239, 243, 255);
            this.kryptonGroupBox2.TabIndex = 1070;
            this.kryptonGroupBox2.Text = "图片";
            this.kryptonGroupBox2.Values.Heading = "图片";
            // 
            // pic1
            // 
            this.pic1.Location = new System.Drawing.Point(10, 2);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(141, 86);
            this.pic1.TabIndex = 963;
            this.pic1.TabStop = false;
            // 
            // lbup
            // 
            this.lbup.AutoSize = true;
            this.lbup.Location = new System.Drawing.Point(301, 120);
            this.lbup.Name = "lbup";
            this.lbup.Size = new System.Drawing.Size(53, 12);
            this.lbup.TabIndex = 1069;
            this.lbup.TabStop = true;
            this.lbup.Text = "上传照片";
            this.lbup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbup_LinkClicked);
            // 
            // txttime
            // 
            this.txttime.CalendarTodayDate = new System.DateTime(2011, 8, 14, 0, 0, 0, 0);
            this.txttime.CustomFormat = "yyyy-MM-dd";
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txttime.Location = new System.Drawing.Point(79, 37);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(146, 21);
            this.txttime.TabIndex = 1067;
            // 
            // kryptonLabel40
            // 
            this.kryptonLabel40.Location = new System.Drawing.Point(14, 39);
            this.kryptonLabel40.Name = "kryptonLabel40";
            this.kryptonLabel40.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel40.TabIndex = 1068;
            this.kryptonLabel40.Values.Text = "收集日期：";
            // 
            // txtman
            // 
            this.txtman.Location = new System.Drawing.Point(78, 75);
            this.txtman.Name = "txtman";
            this.txtman.Size = new System.Drawing.Size(147, 20);
            this.txtman.TabIndex = 1029;
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.Location = new System.Drawing.Point(27, 76);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel16.TabIndex = 1028;
            this.kryptonLabel16.Values.Text = "收集人：";
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(330, 175);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 25);
            this.btn_close.TabIndex = 1073;
            this.btn_close.Values.Text = "关 闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(234, 175);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 1072;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // txtpath
            // 
            this.txtpath.Location = new System.Drawing.Point(153, 175);
            this.txtpath.Name = "txtpath";
            this.txtpath.Size = new System.Drawing.Size(50, 20);
            this.txtpath.TabIndex = 1071;
            this.txtpath.Visible = false;
            // 
            // lbfile
            // 
            this.lbfile.Location = new System.Drawing.Point(78, 176);
            this.lbfile.Name = "lbfile";
            this.lbfile.Size = new System.Drawing.Size(60, 20);
            this.lbfile.TabIndex = 1071;
            this.lbfile.Values.Text = "文件地址";
            this.lbfile.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(139, 180);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(89, 15);
            this.progressBar1.TabIndex = 1071;
            this.progressBar1.Visible = false;
            // 
            // Receiptsetitem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(440, 214);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lbfile);
            this.Controls.Add(this.txtpath);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_save);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Receiptsetitem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "回单收集设置";
            this.Load += new System.EventHandler(this.Receiptsetitem_Load);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region 执行操作
        /// <summary>
        /// 初始化操作
        /// </summary>
        /// <param name="code"></param>
        public Receiptsetitem(string code)
        {
            this.code = code;
            InitializeComponent();
        }
        private void Receiptsetitem_Load(object sender, EventArgs e)
        {

            this.txtman.Text = Login.MainUname;
            // With several codes, such as "A1|A2", no row is loaded, so only the collector name is
            // filled in and the date keeps its default.
            if (code.Contains("|")) { return; }
            getdata();
        }
        private void getdata()
        {
            // Single quotes in the code are doubled before it goes into the literal, so O'B
            // becomes O''B.
            strsql = string.Format(@"select a.chitty_receipttime,a.chitty_receiptman,a.chitty_path from p_chitty a where a.chitty_code='" + code.Replace("'", "''") + "'");
            DataTable data = con.getDT(strsql);
            if (data.Rows.Count != 0)
            {
                // Only text longer than 6 characters is parsed, so an empty column leaves the
                // picker unchanged; longer text that is not a date makes Convert.ToDateTime throw.
                if (data.Rows[0]["chitty_receipttime"].ToString().Length > 6)
                {
                    this.txttime.Value = Convert.ToDateTime(data.Rows[0]["chitty_receipttime"].ToString());
                }
                this.txtman.Text = data.Rows[0]["chitty_receiptman"].ToString();
                // The stored file name goes into txtpath but the box stays hidden, so a save
                // without a newly picked file neither uploads nor changes chitty_path.
                this.txtpath.Text = data.Rows[0]["chitty_path"].ToString();
                lbfile.Text = data.Rows[0]["chitty_path"].ToString();
                // A download is tried only for names longer than 5 characters; lbfile already
                // holds the name that getpic reads.
                if (data.Rows[0]["chitty_path"].ToString().Length > 5)
                {
                    getpic();
                }
            }
        }
        #endregion

        private void getpic()
        {
            if (lbfile.Text.Trim() == "")
            {
                return;
            }
            string strFile = lbfile.Text.Trim();
            // The remote folder is "v3s/" + service user + "/" + login name + "/". A size of 0 or
            // less skips the download.
            long size = upftp.GetFileSize(strFile, "v3s/" + Login.serviceuser + "/" + Login.MainLoginname + "/");
            if (size > 0)
            {
                lbfile.Enabled = false; 
                // The image is then loaded from the file of the same name in the application's
                // startup folder.
                if (upftp.ftpDownload("v3s/" + Login.serviceuser + "/" + Login.MainLoginname + "/" + strFile, strFile, progressBar1))
                {
                    lbfile.Enabled = true ;
                    string path = Path.Combine(Application.StartupPath, strFile);
                    pic1.Image = Image.FromFile(path);
                }
            }
            // This runs whether or not the download succeeded, so the link never stays disabled.
            lbfile.Enabled = true;
        }

        private void lbup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            openFileDialog1.Filter = @" 图片文件(*.bmp,*.gif*.jpg)|*.jpg;*.bmp;*.gif";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Stream m_stream = openFileDialog1.OpenFile();
                // 102400 bytes is 100 × 1024, the 100k limit named in the message. Larger files
                // leave the preview and path unchanged.
                if (m_stream.Length > 102400)
                {
                    MessageBox.Show("图片大小超过100k！");
                    return;
                }
                else
                {
                    pic1.Image = Image.FromFile(openFileDialog1.FileName);
                    pic1.SizeMode = PictureBoxSizeMode.CenterImage;
                    // The second assignment wins, so the preview is scaled with Zoom.
                    pic1.SizeMode = PictureBoxSizeMode.Zoom;
                    // The full local path is kept for the upload, and making the box visible marks
                    // that a new file was chosen.
                    txtpath.Text = openFileDialog1.FileName;
                    txtpath.Visible = true;
                }
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            sql = "";
            sql1 = "";
            sql2 = "";
            sql3 = "";
            sql4 = "";
            string time;
            DateTime _time = this.txttime.Value;
            // The stored time has minute precision and keeps whatever time of day the picker's
            // value carries.
            time = _time.ToString("yyyy-MM-dd HH:mm");
            // An empty collector stops the save before any connection is opened.
            if (this.txtman.Text == string.Empty)
            {
                System.Windows.Forms.MessageBox.Show("请填写收集人员!");
                this.txtman.Focus();
                return;
            }
            objConn = new OleDbConnection(con.GetConnectionString());
            OleDbCommand objCmd = new OleDbCommand();
            objCmd.Connection = objConn;
            if (objConn.State != ConnectionState.Open)
                objConn.Open(); //打开数据库联接
            objCmd.Transaction = objConn.BeginTransaction();


            this.btn_save.Enabled = false;
            progressBar1.Visible = true;
            if (this.txtpath.Visible)
            {
                // The previously recorded remote file is deleted only if one exists and its name
                // differs from the new file's name.
                if (this.lbfile.Text.Trim().Length > 1 && Path.GetFileName(this.txtpath.Text.Trim()) != this.lbfile.Text.Trim())
                {
                    upftp.ftpDelete("v3s/" + Login.serviceuser + "/" + Login.MainLoginname + "/" + this.lbfile.Text.Trim(), this.lbfile.Text.Trim());
                }
                // On upload failure the method returns before any update, so the rows keep their
                // old values.
                if (!upftp.UPloadFile(this.txtpath.Text, progressBar1))
                {
                    MessageBox.Show("上传附件失败!");
                    objConn.Close();
                    return;
                }
            }
            progressBar1.Visible = false;
            // Only the file name is stored: C:\pics\r1.jpg becomes r1.jpg.
            if (this.txtpath.Visible && this.txtpath.Text.Trim().Length >1)
            {
                // Each code gets its own update, so "A1|A2" runs two statements.
                string[] strvalue = code.Split('|');
                foreach (string str in strvalue)
                {
                    sql1 = "update p_chitty set chitty_path='"+ Path.GetFileName(this.txtpath.Text.Trim()).Replace("'", "''") + "',chitty_receiptstate='2',chitty_receipttime='" + time + "',chitty_receiptman='" + this.txtman.Text.Replace("'", "''") + "' where chitty_code='" + str.Replace("'", "''") + "'";
                    con.getExec(sql1);
                }
            }
            else
            {
                string[] strvalue = code.Split('|');
                foreach (string str in strvalue)
                {
                    // Without a new file, chitty_path is left as it was and only the state, time
                    // and collector change.
                    sql1 = "update p_chitty set chitty_receiptstate='2',chitty_receipttime='" + time + "',chitty_receiptman='" + this.txtman.Text.Replace("'", "''") + "' where chitty_code='" + str.Replace("'", "''") + "'";
                    con.getExec(sql1);
                }
            }
            objConn.Close();
            MessageBox.Show("保存数据成功!");
            progressBar1.Visible = false;
            // Setting DialogResult closes the dialog when it is shown modally and tells the caller
            // the save succeeded.
            this.DialogResult = DialogResult.OK;
        }
    }
}
