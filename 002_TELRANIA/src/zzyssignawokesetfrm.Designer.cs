namespace TELRANIA
{
    partial class zzyssignawokesetfrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(zzyssignawokesetfrm));
            this.kryptonGroupBox4 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.btn_networktel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_code = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_endnetwork = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.picktime = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_endarea = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_proname = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_corp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtcontent = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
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
            this.kryptonGroupBox4.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonGroupBox4.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonGroupBox4.Location = new System.Drawing.Point(13, 6);
            this.kryptonGroupBox4.Name = "kryptonGroupBox4";
            // 
            // kryptonGroupBox4.Panel
            // 
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_networktel);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_code);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_endnetwork);
            this.kryptonGroupBox4.Panel.Controls.Add(this.picktime);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_endarea);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_proname);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_corp);
            this.kryptonGroupBox4.Size = new System.Drawing.Size(481, 91);
            this.kryptonGroupBox4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox4.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox4.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.kryptonGroupBox4.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonGroupBox4.TabIndex = 1060;
            this.kryptonGroupBox4.Text = "运单信息";
            this.kryptonGroupBox4.Values.Heading = "运单信息";
            // 
            // btn_networktel
            // 
            this.btn_networktel.Location = new System.Drawing.Point(137, 33);
            this.btn_networktel.Name = "btn_networktel";
            this.btn_networktel.Size = new System.Drawing.Size(90, 25);
            this.btn_networktel.TabIndex = 9;
            this.btn_networktel.Values.Text = "网点电话";
            this.btn_networktel.Click += new System.EventHandler(this.btn_networktel_Click);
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
            this.btn_endnetwork.Location = new System.Drawing.Point(14, 33);
            this.btn_endnetwork.Name = "btn_endnetwork";
            this.btn_endnetwork.Size = new System.Drawing.Size(90, 25);
            this.btn_endnetwork.TabIndex = 6;
            this.btn_endnetwork.Values.Text = "网点名称";
            this.btn_endnetwork.Click += new System.EventHandler(this.btn_endnetwork_Click);
            // 
            // picktime
            // 
            this.picktime.Location = new System.Drawing.Point(251, 33);
            this.picktime.Name = "picktime";
            this.picktime.Size = new System.Drawing.Size(90, 25);
            this.picktime.TabIndex = 5;
            this.picktime.Values.Text = "签收时间";
            this.picktime.Click += new System.EventHandler(this.picktime_Click);
            // 
            // btn_endarea
            // 
            this.btn_endarea.Location = new System.Drawing.Point(375, 3);
            this.btn_endarea.Name = "btn_endarea";
            this.btn_endarea.Size = new System.Drawing.Size(90, 25);
            this.btn_endarea.TabIndex = 4;
            this.btn_endarea.Values.Text = "日的地";
            this.btn_endarea.Click += new System.EventHandler(this.btn_endarea_Click);
            // 
            // btn_proname
            // 
            this.btn_proname.Location = new System.Drawing.Point(251, 2);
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
            this.btn_corp.Values.Text = "寄件人";
            this.btn_corp.Click += new System.EventHandler(this.btn_corp_Click);
            // 
            // txtcontent
            // 
            this.txtcontent.Location = new System.Drawing.Point(12, 7);
            this.txtcontent.Multiline = true;
            this.txtcontent.Name = "txtcontent";
            this.txtcontent.Size = new System.Drawing.Size(462, 128);
            this.txtcontent.TabIndex = 0;
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(396, 276);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(90, 25);
            this.btn_exit.TabIndex = 1063;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonGroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(13, 102);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcontent);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(481, 167);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox1.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.kryptonGroupBox1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonGroupBox1.TabIndex = 1061;
            this.kryptonGroupBox1.Text = "短信内容格式";
            this.kryptonGroupBox1.Values.Heading = "短信内容格式";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(300, 276);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 1062;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // zzyssignawokesetfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(507, 306);
            this.Controls.Add(this.kryptonGroupBox4);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.btn_save);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "zzyssignawokesetfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "中转签收短信提醒设置";
            this.Load += new System.EventHandler(this.zzyssignawokesetfrm_Load);
            this.kryptonGroupBox4.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).EndInit();
            this.kryptonGroupBox4.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_networktel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_code;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_endnetwork;
        private ComponentFactory.Krypton.Toolkit.KryptonButton picktime;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_endarea;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_proname;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_corp;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcontent;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_exit;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
    }
}
