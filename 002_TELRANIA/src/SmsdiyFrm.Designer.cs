using System;
using ComponentFactory.Krypton.Toolkit;

namespace TELRANIA
{
	public partial class SmsdiyFrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components ;
        private KryptonGroupBox kryptonGroupBox4;
        private KryptonTextBox txtcontent;
        private KryptonTextBox txtmobile;
        private KryptonLabel kryptonLabel3;
        private KryptonLabel kryptonLabel2;
        private KryptonButton btn_exit;
        private KryptonButton btn_send;
        private KryptonCheckBox rbview;
        private System.Windows.Forms.Button btnselect;
        private KryptonButton btn_selectstaff;
        private KryptonButton btn_selectcorp;
        
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmsdiyFrm));
            this.kryptonGroupBox4 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.txtcontent = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtmobile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_send = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.rbview = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btnselect = new System.Windows.Forms.Button();
            this.btn_selectstaff = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_selectcorp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).BeginInit();
            this.kryptonGroupBox4.Panel.SuspendLayout();
            this.kryptonGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroupBox4
            // 
            this.kryptonGroupBox4.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonGroupBox4.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonGroupBox4.Location = new System.Drawing.Point(14, 2);
            this.kryptonGroupBox4.Name = "kryptonGroupBox4";
            // 
            // kryptonGroupBox4.Panel
            // 
            this.kryptonGroupBox4.Panel.Controls.Add(this.btnselect);
            this.kryptonGroupBox4.Panel.Controls.Add(this.txtcontent);
            this.kryptonGroupBox4.Panel.Controls.Add(this.txtmobile);
            this.kryptonGroupBox4.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox4.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox4.Size = new System.Drawing.Size(631, 272);
            this.kryptonGroupBox4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox4.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox4.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.kryptonGroupBox4.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonGroupBox4.TabIndex = 644;
            this.kryptonGroupBox4.Text = "短信设置";
            this.kryptonGroupBox4.Values.Heading = "短信设置";
            // 
            // txtcontent
            // 
            this.txtcontent.Location = new System.Drawing.Point(81, 43);
            this.txtcontent.Multiline = true;
            this.txtcontent.Name = "txtcontent";
            this.txtcontent.Size = new System.Drawing.Size(530, 197);
            this.txtcontent.TabIndex = 564;
            // 
            // txtmobile
            // 
            this.txtmobile.Location = new System.Drawing.Point(81, 6);
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.Size = new System.Drawing.Size(512, 20);
            this.txtmobile.TabIndex = 563;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(13, 8);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel3.TabIndex = 562;
            this.kryptonLabel3.Values.Text = "手机号码：";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(36, 37);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel2.TabIndex = 561;
            this.kryptonLabel2.Values.Text = "备注：";
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(555, 283);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(90, 25);
            this.btn_exit.TabIndex = 702;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_send
            // 
            this.btn_send.Location = new System.Drawing.Point(459, 283);
            this.btn_send.Name = "btn_send";
            this.btn_send.Size = new System.Drawing.Size(90, 25);
            this.btn_send.TabIndex = 701;
            this.btn_send.Values.Text = "发送";
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // rbview
            // 
            this.rbview.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.rbview.Location = new System.Drawing.Point(29, 280);
            this.rbview.Name = "rbview";
            this.rbview.Size = new System.Drawing.Size(136, 20);
            this.rbview.TabIndex = 703;
            this.rbview.Text = "发送后查看短信记录";
            this.rbview.Values.Text = "发送后查看短信记录";
            // 
            // btnselect
            // 
            this.btnselect.FlatAppearance.BorderSize = 0;
            this.btnselect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnselect.Image = global::TELRANIA.Properties.Resources._75;
            this.btnselect.Location = new System.Drawing.Point(595, 10);
            this.btnselect.Name = "btnselect";
            this.btnselect.Size = new System.Drawing.Size(16, 16);
            this.btnselect.TabIndex = 995;
            this.btnselect.UseVisualStyleBackColor = true;
            this.btnselect.Click += new System.EventHandler(this.btnselect_Click);
            // 
            // btn_selectstaff
            // 
            this.btn_selectstaff.Location = new System.Drawing.Point(267, 283);
            this.btn_selectstaff.Name = "btn_selectstaff";
            this.btn_selectstaff.Size = new System.Drawing.Size(90, 25);
            this.btn_selectstaff.TabIndex = 704;
            this.btn_selectstaff.Values.Text = "选择职员";
            this.btn_selectstaff.Click += new System.EventHandler(this.btn_selectstaff_Click);
            // 
            // btn_selectcorp
            // 
            this.btn_selectcorp.Location = new System.Drawing.Point(363, 283);
            this.btn_selectcorp.Name = "btn_selectcorp";
            this.btn_selectcorp.Size = new System.Drawing.Size(90, 25);
            this.btn_selectcorp.TabIndex = 705;
            this.btn_selectcorp.Values.Text = "添加职员";
            this.btn_selectcorp.Click += new System.EventHandler(this.btn_selectcorp_Click);
            // 
            // SmsdiyFrm
            // 
            this.AcceptButton = this.btn_send;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(662, 317);
            this.Controls.Add(this.rbview);
            this.Controls.Add(this.btn_selectstaff);
            this.Controls.Add(this.btn_selectcorp);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.kryptonGroupBox4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SmsdiyFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自定义短信";
            this.Load += new System.EventHandler(this.SmsdiyFrm_Load);
            this.kryptonGroupBox4.Panel.ResumeLayout(false);
            this.kryptonGroupBox4.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).EndInit();
            this.kryptonGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
