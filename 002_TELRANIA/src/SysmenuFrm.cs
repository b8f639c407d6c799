/*
 * Shows a tree of system-setting entries and, when a node's label is clicked, opens the matching
 * modal dialog or forwards the request to the hosting screen. Each entry is picked by the node's
 * Name, and most are gated by a flag on Login that must equal "1". Dialogs are shown with
 * ShowDialog, so the user must close one before clicking another node.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using TELRANIA.API;

namespace TELRANIA
{
	/// <summary>
	/// 系统设置
	/// </summary>
	public class SysmenuFrm : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TreeView tree;
		private System.Windows.Forms.ImageList imageList1;
		private System.ComponentModel.IContainer components;
        private DataBaseConn con = new DataBaseConn();

		public SysmenuFrm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			this.AutoScroll = true;
			// InitializeComponent has already set Size to 150x219, so scrollbars appear whenever
			// the host shrinks this control below that size.
			this.AutoScrollMinSize = this.Size;
		}

		private void tree_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{

			// Bounds covers only the node's label, so clicks on the expand glyph or the blank part
			// of a row do nothing.
			if (e.Node.Bounds.Contains(e.Location))
			{
               
				if (e.Node.Name == "tn_sysset")//系统配置
				{
					// Any flag value other than "1", including null, denies access and stops
					// before a dialog opens.
					if (Login.s_sys != "1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					SyssetFrm m = new SyssetFrm();
					m.ShowDialog();
				}
				if (e.Node.Name == "tn_logon") //操作员和权限设置
				{
					if(Login.s_oper != "1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Logon_listFrm m = new Logon_listFrm();
					m.ShowDialog();
				}
				if (e.Node.Name == "tn_pwd")//密码修改
				{
                    // Only the admin login on these two databases is refused, and every other
                    // login reaches the dialog.
                    if (Login.servicedatabase == "TELRANIA_SQL" || Login.servicedatabase == "TELRANIA2_SQL")
                    {
                        if (Login.Mainloginname == "admin")
                        {
                            MessageBox.Show("测试数据,请勿修改密码!");
                            return;
                        }
                    }

					UpdatepwdFrm m = new UpdatepwdFrm();
					m.ShowDialog();
				}
				if (e.Node.Name == "tn_log")//登录日志
				{
					if(Login.s_log != "1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}

                    // This relies on the control sitting exactly three parents below a container
                    // that holds "txtformname" and "button1".
                    Control cc = this.Parent.Parent.Parent;
                    cc.Controls["txtformname"].Text = "log";

                    Button b1 = cc.Controls["button1"] as Button;
                    b1.PerformClick();

				}
				if (e.Node.Name == "tn_databegin") //系统初始化
				{
					if(Login.s_databegin != "1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					DatabeginFrm m = new DatabeginFrm();
					m.ShowDialog();
				}
				if (e.Node.Name == "tn_company") //公司相关信息设置
				{
					if(Login.s_com != "1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					CompayFrm m = new CompayFrm();
					m.ShowDialog();
				}
				if (e.Node.Name == "tn_backup") //数据备份
				{
					if(Login.s_backup != "1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					DatabackupFrm m = new DatabackupFrm();
					m.ShowDialog();
				}
				if (e.Node.Name == "tn_restore") //数据恢复
				{
					if(Login.s_restore != "1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Data_RestoreFrm m = new Data_RestoreFrm();
					m.ShowDialog();
				}
			}
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container owns imageList1, so disposing it also releases the images.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 组件设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("系统配置", 3, 3);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("操作员及权限设置", 10, 10);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("密码修改", 9, 9);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("登录日志", 8, 8);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("公司信息", 2, 2);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("系统初始化");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("数据备份");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("数据恢复");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SysmenuFrm));
            this.tree = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // tree
            // 
            this.tree.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.tree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree.ImageIndex = 0;
            this.tree.ImageList = this.imageList1;
            this.tree.Indent = 19;
            this.tree.ItemHeight = 22;
            this.tree.Location = new System.Drawing.Point(0, 0);
            this.tree.Name = "tree";
            treeNode1.ImageIndex = 3;
            treeNode1.Name = "tn_sysset";
            treeNode1.SelectedImageIndex = 3;
            treeNode1.Tag = "1";
            treeNode1.Text = "系统配置";
            treeNode2.ImageIndex = 10;
            treeNode2.Name = "tn_logon";
            treeNode2.SelectedImageIndex = 10;
            treeNode2.Tag = "1";
            treeNode2.Text = "操作员及权限设置";
            treeNode3.ImageIndex = 9;
            treeNode3.Name = "tn_pwd";
            treeNode3.SelectedImageIndex = 9;
            treeNode3.Tag = "1";
            treeNode3.Text = "密码修改";
            treeNode4.ImageIndex = 8;
            treeNode4.Name = "tn_log";
            treeNode4.SelectedImageIndex = 8;
            treeNode4.Tag = "1";
            treeNode4.Text = "登录日志";
            treeNode5.ImageIndex = 2;
            treeNode5.Name = "tn_company";
            treeNode5.SelectedImageIndex = 2;
            treeNode5.Tag = "1";
            treeNode5.Text = "公司信息";
            treeNode6.Name = "tn_databegin";
            treeNode6.Text = "系统初始化";
            treeNode7.Name = "tn_backup";
            treeNode7.Text = "数据备份";
            treeNode8.Name = "tn_restore";
            treeNode8.Text = "数据恢复";
            this.tree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8});
            this.tree.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tree.SelectedImageIndex = 0;
            this.tree.Size = new System.Drawing.Size(150, 219);
            this.tree.TabIndex = 8004;
            this.tree.Tag = "0";
            this.tree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_NodeMouseClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "mfpic.png");
            this.imageList1.Images.SetKeyName(1, "btn_mpro.png");
            this.imageList1.Images.SetKeyName(2, "OK.png");
            this.imageList1.Images.SetKeyName(3, "btn_mbuy.png");
            this.imageList1.Images.SetKeyName(4, "btn_mbuyout.png");
            this.imageList1.Images.SetKeyName(5, "btn_madjust.png");
            this.imageList1.Images.SetKeyName(6, "btn_mstockcheck.png");
            this.imageList1.Images.SetKeyName(7, "btn_mstock.png");
            this.imageList1.Images.SetKeyName(8, "btn_mstockawoke.png");
            this.imageList1.Images.SetKeyName(9, "btn_mkcorp.png");
            this.imageList1.Images.SetKeyName(10, "ID.png");
            this.imageList1.Images.SetKeyName(11, "mbi_032.gif");
            this.imageList1.Images.SetKeyName(12, "Calendar.png");
            // 
            // SysmenuFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.tree);
            this.Name = "SysmenuFrm";
            this.Size = new System.Drawing.Size(150, 219);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
