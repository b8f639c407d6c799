/*
 * Provides a side menu of business tasks as a fixed tree of fourteen nodes, each using an image
 * index into imageList1. Clicking a node's label checks a permission string on Login. When the
 * string is "1", the code writes a form key into the txtformname control of the ancestor three
 * Parent levels up and then clicks that ancestor's button1, so that ancestor's handlers do the
 * actual opening. Without permission a message box is shown and nothing else happens. The control
 * therefore has to sit exactly three levels below a container whose direct children include both
 * named controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace TELRANIA
{
	/// <summary>
	/// 业务处理菜单
	/// </summary>
	public class OrdermenuFrm : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private TreeView tree;
		private System.Windows.Forms.ImageList imageList1;

		public OrdermenuFrm()
		{
			InitializeComponent();
			this.AutoScroll=true;
			// InitializeComponent has already set the size to 140 by 330, which becomes the
			// minimum scroll area, so a smaller host shows scroll bars instead of squeezing the
			// tree.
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
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("受理开单管理", 10, 10);
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("配载发车管理", 9, 9);
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("到货确认", 8, 8);
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("客户自提", 2, 2);
			System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("派送上门", 3, 3);
			System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("派送签收", 5, 5);
			System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("外包管理", 1, 1);
			System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("外包签收确认", 2, 2);
			System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("回单收集", 4, 4);
			System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("回单寄送", 4, 4);
			System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("回签验收", 4, 4);
			System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("回单返厂", 4, 4);
			System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("运单跟踪", 6, 6);
			System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("异常管理", 11, 11);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrdermenuFrm));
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
			treeNode1.ImageIndex = 10;
			treeNode1.Name = "tn_chittylist";
			treeNode1.SelectedImageIndex = 10;
			treeNode1.Tag = "1";
			treeNode1.Text = "受理开单管理";
			treeNode2.ImageIndex = 9;
			treeNode2.Name = "tn_stowagelist";
			treeNode2.SelectedImageIndex = 9;
			treeNode2.Tag = "1";
			treeNode2.Text = "配载发车管理";
			treeNode3.ImageIndex = 8;
			treeNode3.Name = "tn_dstowage";
			treeNode3.SelectedImageIndex = 8;
			treeNode3.Tag = "1";
			treeNode3.Text = "到货确认";
			treeNode4.ImageIndex = 2;
			treeNode4.Name = "tn_picklist";
			treeNode4.SelectedImageIndex = 2;
			treeNode4.Tag = "1";
			treeNode4.Text = "客户自提";
			treeNode5.ImageIndex = 3;
			treeNode5.Name = "tn_deliverlist";
			treeNode5.SelectedImageIndex = 3;
			treeNode5.Tag = "1";
			treeNode5.Text = "派送上门";
			treeNode6.ImageIndex = 5;
			treeNode6.Name = "tn_signlist";
			treeNode6.SelectedImageIndex = 5;
			treeNode6.Tag = "1";
			treeNode6.Text = "派送签收";
			treeNode7.ImageIndex = 1;
			treeNode7.Name = "tn_zzyslist";
			treeNode7.SelectedImageIndex = 1;
			treeNode7.Tag = "1";
			treeNode7.Text = "外包管理";
			treeNode8.ImageIndex = 2;
			treeNode8.Name = "tn_zzyssign";
			treeNode8.SelectedImageIndex = 2;
			treeNode8.Tag = "1";
			treeNode8.Text = "外包签收确认";
			treeNode9.ImageIndex = 4;
			treeNode9.Name = "tn_receiptsj";
			treeNode9.SelectedImageIndex = 4;
			treeNode9.Tag = "1";
			treeNode9.Text = "回单收集";
			treeNode10.ImageIndex = 4;
			treeNode10.Name = "tn_receiptreturn";
			treeNode10.SelectedImageIndex = 4;
			treeNode10.Tag = "1";
			treeNode10.Text = "回单寄送";
			treeNode11.ImageIndex = 4;
			treeNode11.Name = "tn_receiptys";
			treeNode11.SelectedImageIndex = 4;
			treeNode11.Tag = "1";
			treeNode11.Text = "回签验收";
			treeNode12.ImageIndex = 4;
			treeNode12.Name = "tn_receiptfc";
			treeNode12.SelectedImageIndex = 4;
			treeNode12.Tag = "1";
			treeNode12.Text = "回单返厂";
			treeNode13.ImageIndex = 6;
			treeNode13.Name = "tn_ordertrance";
			treeNode13.SelectedImageIndex = 6;
			treeNode13.Tag = "1";
			treeNode13.Text = "运单跟踪";
			treeNode14.ImageIndex = 11;
			treeNode14.Name = "tn_yc";
			treeNode14.SelectedImageIndex = 11;
			treeNode14.Tag = "1";
			treeNode14.Text = "异常管理";
			this.tree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14});
			this.tree.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.tree.SelectedImageIndex = 0;
			this.tree.Size = new System.Drawing.Size(140, 330);
			this.tree.TabIndex = 8001;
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
			// OrdermenuFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
			this.Controls.Add(this.tree);
			this.Name = "OrdermenuFrm";
			this.Size = new System.Drawing.Size(140, 330);
			this.ResumeLayout(false);

		}
		#endregion
		
		private void tree_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{	
			// NodeMouseClick also fires for clicks elsewhere on the node's row, such as the expand
			// area; checking Bounds limits the action to clicks on the node's label.
			if(e.Node.Bounds.Contains(e.Location))
			{
				// Every node name is distinct, so at most one of these branches runs for a click.
				if(e.Node.Name=="tn_chittylist")
				{
					// Permission flags are strings compared with "1"; any other value, null
					// included, counts as no permission.
					if(Login.s_chittyview!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					// The Controls lookup by name searches only the direct children of this
					// third-level ancestor.
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="chittylist";
					Button d= control.Controls["button1"] as Button; 
					// The key is written before PerformClick so that whatever runs on button1's
					// Click already sees the new text.
					d.PerformClick();
				}
				if(e.Node.Name=="tn_stowagelist")
				{
					if(Login.s_stowageview!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="stowagelist";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}
				if(e.Node.Name=="tn_dstowage")
				{
					if(Login.s_ar!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					// This node is gated by s_ar, and its key dstowagelist does not match the node
					// name tn_dstowage.
					control.Controls["txtformname"].Text="dstowagelist";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}
				if(e.Node.Name=="tn_picklist")
				{
					// Self-pickup uses the same s_sign flag as the delivery-sign node below, so
					// one setting grants or denies both.
					if(Login.s_sign!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="picklist";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}
				if(e.Node.Name=="tn_deliverlist")
				{
					if(Login.s_deliverview!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="deliverlist";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}
				if(e.Node.Name=="tn_signlist")
				{
					if(Login.s_sign!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="signlist";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}
				if(e.Node.Name=="tn_zzyslist")
				{
					if(Login.s_zzysview!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="zzyslist";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}
				if(e.Node.Name=="tn_zzyssign")
				{
					if(Login.s_zzyssign!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="zzyssign";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}
				if(e.Node.Name=="tn_receiptsj")
				{
					if(Login.s_receiptsj!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="receiptsj";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}
				if(e.Node.Name=="tn_receiptreturn")
				{
					if(Login.s_receiptreturn!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="receiptreturn";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}
				if(e.Node.Name=="tn_receiptys")
				{
					if(Login.s_receiptys!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="receiptys";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}
				if(e.Node.Name=="tn_receiptfc")
				{
					if(Login.s_receiptfc!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="receiptfc";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}
				if(e.Node.Name=="tn_ordertrance")
				{
					if(Login.s_otview!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="ordertrance";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}
				if(e.Node.Name=="tn_yc")
				{
					if(Login.s_viewyc!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					// The key is yclist rather than the node-name suffix yc, so keys cannot be
					// derived from node names.
					control.Controls["txtformname"].Text="yclist";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}
			}
		}

	}
}
