/*
 * Edits the SMS message template kept in row smsmb_id=1 of the p_smsmb table. On load the stored
 * content is read into the text box. Each field button appends a $…$ token to the end of that
 * text. Save writes the trimmed text back to the same row. Every close raises refreshData so
 * listeners can reload.
 */
using System;
using System.Windows.Forms;
using System.Data;	
using System.Drawing;
using TELRANIA.API;
using VUI;
using myhtmlControl;


using ComponentFactory.Krypton.Toolkit;

namespace TELRANIA
{
	public class fcawokesetFrm:Form
	{
        private System.ComponentModel.IContainer components = null;
        private KryptonGroupBox kryptonGroupBox4;
        private KryptonButton btn_code;
        private KryptonButton btn_time;
        private KryptonButton btn_area;
        private KryptonButton btn_network;
        private KryptonButton btn_proname;
        private KryptonButton btn_corp;
        private KryptonTextBox txtcontent;
        private KryptonButton btn_exit;
        private KryptonGroupBox kryptonGroupBox1;
        private KryptonButton btn_save;
        /// <summary>
        /// Holds a copy of the text box taken just before a token is appended; nothing else reads
        /// it.
        /// </summary>
        private string content;

		/// <summary>
		/// Raised through OnRefreshData from FormClosing, so subscribers hear about every close,
		/// not only closes after a save.
		/// </summary>
		public event EventHandler refreshData;
		TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();
        TELRANIA.API.DataQuery dp = new TELRANIA.API.DataQuery();
        DataTable dt1 = new DataTable();
		public fcawokesetFrm()
		{
			InitializeComponent();
		}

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fcawokesetFrm));
            this.kryptonGroupBox4 = new KryptonGroupBox();
            this.btn_code = new KryptonButton();
            this.btn_time = new KryptonButton();
            this.btn_area = new KryptonButton();
            this.btn_network = new KryptonButton();
            this.btn_proname = new KryptonButton();
            this.btn_corp = new KryptonButton();
            this.txtcontent = new KryptonTextBox();
            this.btn_exit = new KryptonButton();
            this.kryptonGroupBox1 = new KryptonGroupBox();
            this.btn_save = new KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).BeginInit();
            this.kryptonGroupBox4.Panel.SuspendLayout();
            this.kryptonGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroupBox4
            // 
            this.kryptonGroupBox4.CaptionStyle = LabelStyle.BoldControl;
            this.kryptonGroupBox4.GroupBackStyle = PaletteBackStyle.ControlClient;
            this.kryptonGroupBox4.Location = new Point(16, 6);
            this.kryptonGroupBox4.Name = "kryptonGroupBox4";
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_code);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_time);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_area);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_network);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_proname);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_corp);
            this.kryptonGroupBox4.Size = new Size(359, 91);
            this.kryptonGroupBox4.StateCommon.Back.Color1 = Color.White;
            this.kryptonGroupBox4.StateCommon.Back.Color2 = Color.FromArgb(239, 243, 255);
            this.kryptonGroupBox4.StateCommon.Border.Color1 = Color.FromArgb(177, 192, 214);
            this.kryptonGroupBox4.StateCommon.Border.DrawBorders = ((PaletteDrawBorders)((((PaletteDrawBorders.Top | PaletteDrawBorders.Bottom) | PaletteDrawBorders.Left) | PaletteDrawBorders.Right)));
            this.kryptonGroupBox4.TabIndex = 1060;
            this.kryptonGroupBox4.Text = "运单信息";
            this.kryptonGroupBox4.Values.Heading = "运单信息";
            // 
            // btn_code
            // 
            this.btn_code.Location = new Point(137, 2);
            this.btn_code.Name = "btn_code";
            this.btn_code.Size = new Size(90, 25);
            this.btn_code.TabIndex = 7;
            this.btn_code.Values.Text = "托运单号";
            this.btn_code.Click += new EventHandler(this.btn_code_Click);
            // 
            // btn_time
            // 
            this.btn_time.Location = new Point(251, 34);
            this.btn_time.Name = "btn_time";
            this.btn_time.Size = new Size(90, 25);
            this.btn_time.TabIndex = 5;
            this.btn_time.Values.Text = "发车时间";
            this.btn_time.Click += new EventHandler(this.btn_time_Click);
            // 
            // btn_area
            // 
            this.btn_area.Location = new Point(137, 34);
            this.btn_area.Name = "btn_area";
            this.btn_area.Size = new Size(90, 25);
            this.btn_area.TabIndex = 4;
            this.btn_area.Values.Text = "日的地";
            this.btn_area.Click += new EventHandler(this.btn_area_Click);
            // 
            // btn_network
            // 
            this.btn_network.Location = new Point(251, 3);
            this.btn_network.Name = "btn_network";
            this.btn_network.Size = new Size(90, 25);
            this.btn_network.TabIndex = 3;
            this.btn_network.Values.Text = "发车网点";
            this.btn_network.Click += new EventHandler(this.btn_network_Click);
            // 
            // btn_proname
            // 
            this.btn_proname.Location = new Point(14, 33);
            this.btn_proname.Name = "btn_proname";
            this.btn_proname.Size = new Size(90, 25);
            this.btn_proname.TabIndex = 1;
            this.btn_proname.Values.Text = "货物名称";
            this.btn_proname.Click += new EventHandler(this.btn_proname_Click);
            // 
            // btn_corp
            // 
            this.btn_corp.Location = new Point(14, 2);
            this.btn_corp.Name = "btn_corp";
            this.btn_corp.Size = new Size(90, 25);
            this.btn_corp.TabIndex = 0;
            this.btn_corp.Values.Text = "寄件人";
            this.btn_corp.Click += new EventHandler(this.btn_corp_Click);
            // 
            // txtcontent
            // 
            this.txtcontent.Location = new Point(12, 7);
            this.txtcontent.Multiline = true;
            this.txtcontent.Name = "txtcontent";
            this.txtcontent.Size = new Size(329, 128);
            this.txtcontent.TabIndex = 0;
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new Point(280, 276);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new Size(90, 25);
            this.btn_exit.TabIndex = 1063;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new EventHandler(this.btn_exit_Click);
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = LabelStyle.BoldControl;
            this.kryptonGroupBox1.GroupBackStyle = PaletteBackStyle.ControlClient;
            this.kryptonGroupBox1.Location = new Point(16, 102);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcontent);
            this.kryptonGroupBox1.Size = new Size(359, 167);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = Color.FromArgb(239, 243, 255);
            this.kryptonGroupBox1.StateCommon.Border.Color1 = Color.FromArgb(177, 192, 214);
            this.kryptonGroupBox1.StateCommon.Border.DrawBorders = ((PaletteDrawBorders)((((PaletteDrawBorders.Top | PaletteDrawBorders.Bottom) | PaletteDrawBorders.Left) | PaletteDrawBorders.Right)));
            this.kryptonGroupBox1.TabIndex = 1061;
            this.kryptonGroupBox1.Text = "短信内容格式";
            this.kryptonGroupBox1.Values.Heading = "短信内容格式";
            // 
            // btn_save
            // 
            this.btn_save.Location = new Point(184, 276);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new Size(90, 25);
            this.btn_save.TabIndex = 1062;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            // 
            // fcawokesetFrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(392, 306);
            this.Controls.Add(this.kryptonGroupBox4);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.btn_save);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fcawokesetFrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "发车短信设置";
            this.Load += new EventHandler(this.fcawokesetFrm_Load);
            this.FormClosing += new FormClosingEventHandler(this.PickupawokesetFrm_FormClosing);
            this.kryptonGroupBox4.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).EndInit();
            this.kryptonGroupBox4.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void fcawokesetFrm_Load(object sender, EventArgs e)
        {
            BandData();
        }

        /// <summary>
        /// Only the first row is used, and the text box keeps its current text when the query
        /// returns no rows.
        /// </summary>
        private void BandData()
        {
            string sql = "select * from p_smsmb where smsmb_id=1";
            DataTable dt = con.getDT(sql);
            if (dt.Rows.Count != 0)
            {
                txtcontent.Text = dt.Rows[0]["smsmb_content"].ToString();
            }
        }


        private void btn_corp_Click(object sender, EventArgs e)
        {
            // Tokens always go at the end of the text, not at the caret; "您好" plus a click becomes
            // "您好$寄件人$".
            content = txtcontent.Text;
            txtcontent.Text = content + "$寄件人$";
        }

        private void btn_code_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$托运单号$";
        }

        private void btn_proname_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$货物名称$";
        }

        private void btn_area_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$目的地$";
        }

        private void btn_network_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$发车网点$";
        }

        private void btn_networktel_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$网点电话$";
        }

        private void btn_time_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$发车时间$";
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Only an exactly empty box is refused. Text made only of spaces passes here and is
            // trimmed to an empty string in the update.
            if (txtcontent.Text == "")
            {
                MessageBox.Show("短信内容不能为空!");
                return;
            }
            try
            {
                // Single quotes are doubled so that text such as it's reaches the SQL literal as
                // it''s instead of ending the string early.
                string sql = "update p_smsmb set smsmb_content='" + txtcontent.Text.Trim().Replace("'", "''") + "'where smsmb_id=1";                    
                con.getExec(sql);
                MessageBox.Show("操作成功!");
                // Closing only after a successful update fires FormClosing and refreshData. On
                // failure the form stays open with its text intact.
                Close();
            }
            catch
            {
                MessageBox.Show("操作失败!");
            }
        }
        public void OnRefreshData()
        {
            if (refreshData != null)
            {
                refreshData(this, EventArgs.Empty);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs for the exit button, the window close box and the close after a save alike.
        /// </summary>
        private void PickupawokesetFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnRefreshData();
        }
	}
}
