/*
 * Edits the arrival SMS template stored in the p_smsmb row whose smsmb_id is 2. On load, BandData
 * copies that row's smsmb_content into txtcontent. Each field button appends a $name$ placeholder
 * to the end of that text. Save writes the trimmed text back to the same row. Between load and
 * save the text box is the only working copy of the template.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using TELRANIA.API;
namespace TELRANIA
{
	/// <summary>
	/// 短信设置到货
	/// </summary>
    public class ArawokesetFrm : Form
	{
        ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox4;
        ComponentFactory.Krypton.Toolkit.KryptonButton btn_code;
        ComponentFactory.Krypton.Toolkit.KryptonButton btn_endnetwork;
        ComponentFactory.Krypton.Toolkit.KryptonButton arrivetime;
        ComponentFactory.Krypton.Toolkit.KryptonButton btn_endarea;
        ComponentFactory.Krypton.Toolkit.KryptonButton btn_beginarea;
        ComponentFactory.Krypton.Toolkit.KryptonButton btn_proname;
        ComponentFactory.Krypton.Toolkit.KryptonButton btn_corp;
        ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcontent;
        ComponentFactory.Krypton.Toolkit.KryptonButton btn_exit;
  
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The same connection object serves both the read in BandData and the update in
        /// btn_save_Click.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        DataQuery dp=new DataQuery();
        DataTable dt1 = new DataTable();
        /// <summary>
        /// Holds the text box value just before a placeholder is appended, and each button click
        /// overwrites it.
        /// </summary>
        string content;
		public ArawokesetFrm()
		{
			InitializeComponent();
		}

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
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArawokesetFrm));
            this.kryptonGroupBox4 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.btn_code = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_endnetwork = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.arrivetime = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_endarea = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_beginarea = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_proname = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_corp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.txtcontent = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4.Panel)).BeginInit();
            this.kryptonGroupBox4.Panel.SuspendLayout();
            this.kryptonGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroupBox4
            // 
            this.kryptonGroupBox4.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TabPage;
            this.kryptonGroupBox4.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonRibbonTab;
            this.kryptonGroupBox4.Location = new System.Drawing.Point(12, 6);
            this.kryptonGroupBox4.Name = "kryptonGroupBox4";
            // 
            // kryptonGroupBox4.Panel
            // 
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_code);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_endnetwork);
            this.kryptonGroupBox4.Panel.Controls.Add(this.arrivetime);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_endarea);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_beginarea);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_proname);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_corp);
            this.kryptonGroupBox4.Size = new System.Drawing.Size(489, 91);
            this.kryptonGroupBox4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox4.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox4.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.kryptonGroupBox4.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonGroupBox4.TabIndex = 1055;
            this.kryptonGroupBox4.Text = "运单信息";
            this.kryptonGroupBox4.Values.Heading = "运单信息";
            // 
            // btn_code
            // 
            this.btn_code.Location = new System.Drawing.Point(137, 2);
            this.btn_code.Name = "btn_code";
            this.btn_code.Size = new System.Drawing.Size(90, 25);
            this.btn_code.TabIndex = 7;
            this.btn_code.Values.Text = "托运单号";
            this.btn_code.Click += new System.EventHandler(this.btn_code_Click);
            // 
            // btn_endnetwork
            // 
            this.btn_endnetwork.Location = new System.Drawing.Point(137, 33);
            this.btn_endnetwork.Name = "btn_endnetwork";
            this.btn_endnetwork.Size = new System.Drawing.Size(90, 25);
            this.btn_endnetwork.TabIndex = 6;
            this.btn_endnetwork.Values.Text = "到货网点";
            this.btn_endnetwork.Click += new System.EventHandler(this.btn_endnetwork_Click);
            // 
            // arrivetime
            // 
            this.arrivetime.Location = new System.Drawing.Point(251, 33);
            this.arrivetime.Name = "arrivetime";
            this.arrivetime.Size = new System.Drawing.Size(90, 25);
            this.arrivetime.TabIndex = 5;
            this.arrivetime.Values.Text = "到货时间";
            this.arrivetime.Click += new System.EventHandler(this.btn_arrivetime_Click);
            // 
            // btn_endarea
            // 
            this.btn_endarea.Location = new System.Drawing.Point(364, 3);
            this.btn_endarea.Name = "btn_endarea";
            this.btn_endarea.Size = new System.Drawing.Size(90, 25);
            this.btn_endarea.TabIndex = 4;
            this.btn_endarea.Values.Text = "目的地";
            this.btn_endarea.Click += new System.EventHandler(this.btn_endarea_Click);
            // 
            // btn_beginarea
            // 
            this.btn_beginarea.Location = new System.Drawing.Point(251, 3);
            this.btn_beginarea.Name = "btn_beginarea";
            this.btn_beginarea.Size = new System.Drawing.Size(90, 25);
            this.btn_beginarea.TabIndex = 3;
            this.btn_beginarea.Values.Text = "发车网点";
            this.btn_beginarea.Click += new System.EventHandler(this.btn_beginarea_Click);
            // 
            // btn_proname
            // 
            this.btn_proname.Location = new System.Drawing.Point(14, 33);
            this.btn_proname.Name = "btn_proname";
            this.btn_proname.Size = new System.Drawing.Size(90, 25);
            this.btn_proname.TabIndex = 1;
            this.btn_proname.Values.Text = "货物名称";
            this.btn_proname.Click += new System.EventHandler(this.btn_proname_Click);
            // 
            // btn_corp
            // 
            this.btn_corp.Location = new System.Drawing.Point(14, 2);
            this.btn_corp.Name = "btn_corp";
            this.btn_corp.Size = new System.Drawing.Size(90, 25);
            this.btn_corp.TabIndex = 0;
            this.btn_corp.Values.Text = "收件人";
            this.btn_corp.Click += new System.EventHandler(this.btn_corp_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(310, 276);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 1057;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TabPage;
            this.kryptonGroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonRibbonTab;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(12, 102);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcontent);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(489, 167);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox1.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.kryptonGroupBox1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonGroupBox1.TabIndex = 1056;
            this.kryptonGroupBox1.Text = "短信内容格式";
            this.kryptonGroupBox1.Values.Heading = "短信内容格式";
            // 
            // txtcontent
            // 
            this.txtcontent.Location = new System.Drawing.Point(12, 7);
            this.txtcontent.Multiline = true;
            this.txtcontent.Name = "txtcontent";
            this.txtcontent.Size = new System.Drawing.Size(470, 128);
            this.txtcontent.TabIndex = 0;
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(406, 276);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(90, 25);
            this.btn_exit.TabIndex = 1058;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // ArawokesetFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(520, 306);
            this.Controls.Add(this.kryptonGroupBox4);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.btn_exit);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ArawokesetFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "到货短信提醒设置";
            this.Load += new System.EventHandler(this.ArawokesetFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4.Panel)).EndInit();
            this.kryptonGroupBox4.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).EndInit();
            this.kryptonGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
        void ArawokesetFrm_Load(object sender, EventArgs e)
        {
            BandData();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        void BandData()
        {
            string sql = "select * from p_smsmb where smsmb_id=2";
            DataTable dt1=con.getDT(sql);
            // When no row with smsmb_id 2 exists, the text box keeps whatever it already shows.
            if(dt1.Rows.Count!=0)
                txtcontent.Text = dt1.Rows[0]["smsmb_content"].ToString();
        }

        private void btn_corp_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            // Placeholders always go at the end of the text, not at the caret, so "您好" becomes
            // "您好$收件人$", and a second click appends a second copy.
            txtcontent.Text = content + "$收件人$";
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

        private void btn_beginarea_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$发车网点$";
        }

        private void btn_endarea_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$目的地$";
        }

        private void btn_endnetwork_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$到货网点$";
        }

        private void btn_arrivetime_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$到货时间$";
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // The check runs on the untrimmed text, so text made only of spaces passes here and is
            // then saved as an empty string after Trim.
            if (txtcontent.Text == "")
            {
                MessageBox.Show("短信内容不能为空!");
                return;
            }
            try
            {
                // Each single quote is doubled to stay inside the SQL string literal, so it's is
                // stored from it''s.
                string sql = "update p_smsmb set smsmb_content='" + txtcontent.Text.Trim().Replace("'", "''") + "'where smsmb_id=2";
                con.getExec(sql);
                MessageBox.Show("操作成功!");
            }
            catch
            {
                // Any exception from getExec lands here, and the edited text stays in the box so
                // the save can be tried again.
                MessageBox.Show("操作失败!");
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
	}
}
