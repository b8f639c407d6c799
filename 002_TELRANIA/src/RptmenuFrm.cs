/*
 * Shows a tree of report menu entries. Clicking a node's label first checks the matching
 * permission flag on Login. For most entries, it then writes a form key into the "txtformname"
 * control three parents up and clicks that container's "button1". The monthly billing entry and
 * the SMS entry open their own modal dialogs instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace TELRANIA
{
	/// <summary>
	/// 查询分析菜单
	/// </summary>
	public class RptmenuFrm : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private TreeView tree;
		private System.Windows.Forms.ImageList imageList1;

		public RptmenuFrm()
		{
			InitializeComponent();
			this.AutoScroll=true;
			// This runs after InitializeComponent has set Size to 140x170, so scrollbars appear
			// once the control is made smaller than that.
			this.AutoScrollMinSize=this.Size;
		}
		#region 释放资源
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region 组件设计器生成的代码


		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("当前网点库存", 7, 7);
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("网点开单统计", 11, 11);
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("网点开单按月分析", 11, 11);
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("网点应收应付统计", 3, 3);
			System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("网点应收应付明细", 4, 4);
			System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("收支明细表", 10, 10);
			System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("短信发送记录查询", 11, 11);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptmenuFrm));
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
			treeNode1.ImageIndex = 7;
			treeNode1.Name = "tn_stock";
			treeNode1.SelectedImageIndex = 7;
			treeNode1.Tag = "1";
			treeNode1.Text = "当前网点库存";
			treeNode2.ImageIndex = 11;
			treeNode2.Name = "tn_bizrpt";
			treeNode2.SelectedImageIndex = 11;
			treeNode2.Tag = "1";
			treeNode2.Text = "网点开单统计";
			treeNode3.ImageIndex = 11;
			treeNode3.Name = "tn_bizrptmonth";
			treeNode3.SelectedImageIndex = 11;
			treeNode3.Tag = "1";
			treeNode3.Text = "网点开单按月分析";
			treeNode4.ImageIndex = 3;
			treeNode4.Name = "tn_billrpt";
			treeNode4.SelectedImageIndex = 3;
			treeNode4.Tag = "1";
			treeNode4.Text = "网点应收应付统计";
			treeNode5.ImageIndex = 4;
			treeNode5.Name = "tn_ysyfitem";
			treeNode5.SelectedImageIndex = 4;
			treeNode5.Tag = "1";
			treeNode5.Text = "网点应收应付明细";
			treeNode6.ImageIndex = 10;
			treeNode6.Name = "tn_payitem";
			treeNode6.SelectedImageIndex = 10;
			treeNode6.Tag = "1";
			treeNode6.Text = "收支明细表";
			treeNode7.ImageIndex = 11;
			treeNode7.Name = "tn_smslist";
			treeNode7.SelectedImageIndex = 11;
			treeNode7.Tag = "1";
			treeNode7.Text = "短信发送记录查询";
			this.tree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7});
			this.tree.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.tree.SelectedImageIndex = 0;
			this.tree.Size = new System.Drawing.Size(140, 170);
			this.tree.TabIndex = 8005;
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
			// RptmenuFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
			this.Controls.Add(this.tree);
			this.Name = "RptmenuFrm";
			this.Size = new System.Drawing.Size(140, 170);
			this.ResumeLayout(false);

		}
		#endregion
		
		private void tree_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{	
			// NodeMouseClick also fires for clicks on the row's indent or expand area. Checking
			// Bounds makes only clicks on the node itself act.
			if(e.Node.Bounds.Contains(e.Location))
			{
				if(e.Node.Name=="tn_stock")
				{
					// Only the flag value "1" grants access. Any other value shows the message and
					// stops.
					if(Login.s_stock!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					// The host must sit exactly three parents up and contain controls named
					// txtformname and button1. If either name is missing, Controls[...] returns
					// null and the next line throws.
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="stocklist";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}
				if(e.Node.Name=="tn_bizrpt")
				{
					if(Login.s_bizrpt!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="bizrpt";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}
				if(e.Node.Name=="tn_bizrptmonth")
				{
					// This entry reuses the s_bizrpt permission from tn_bizrpt. tn_ysyfitem and
					// tn_payitem likewise reuse s_billrpt.
					if(Login.s_bizrpt!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					chittyrpt_monthfrm frm = new chittyrpt_monthfrm();
					frm.ShowDialog();
				}
				if(e.Node.Name=="tn_billrpt")
				{
					if(Login.s_billrpt!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="billrpt";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}
				if(e.Node.Name=="tn_ysyfitem")
				{
					if(Login.s_billrpt!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="ysyfitem";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}
				if(e.Node.Name=="tn_payitem")
				{
					if(Login.s_billrpt!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="payitem";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}
				if(e.Node.Name=="tn_smslist")
				{
					if(Login.s_sms!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					// The dialog is shown modally, so this handler returns only after it closes.
					SMSviewFrm frm = new SMSviewFrm(0);
					frm.ShowDialog();
				}
			}
		}

	}
}
