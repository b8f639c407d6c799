/*
 * A side menu of base-data entries in a tree, where each click on a node's label first checks a
 * permission flag on Login that must equal "1", and otherwise shows a message. Six entries then
 * open their list form as a modal dialog. The other seven write a key string into the
 * "txtformname" control of the ancestor three parent levels up, then click that ancestor's
 * "button1", so the host form decides what to show from the key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using TELRANIA.API;

namespace TELRANIA
{
	/// <summary>
	/// 基础档案菜单
	/// </summary>
	public class BasemenuFrm : System.Windows.Forms.UserControl
	{
		private API.DataBaseConn con = new API.DataBaseConn();
		private System.ComponentModel.IContainer components;
		private TreeView tree;
		private System.Windows.Forms.ImageList imageList1;

		public BasemenuFrm()
		{
			InitializeComponent();
			// Setting the scroll minimum to the 140x286 size from InitializeComponent makes
			// scrollbars appear once the host shrinks the control below that size, so this must
			// run after InitializeComponent.
			this.AutoScroll=true;
			this.AutoScrollMinSize=this.Size;
		}
		#region 释放资源
		/// <summary>
		/// The components container owns imageList1, so disposing it also frees the node icons.
		/// </summary>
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
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("发货方资料", 10, 10);
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("收货方资料", 9, 9);
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("承运商资料", 8, 8);
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("加油站资料", 2, 2);
			System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("燃油类型", 3, 3);
			System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("维修站资料");
			System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("包装类型", 5, 5);
			System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("货物类型");
			System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("目的地设置", 8, 8);
			System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("站点管理", 10, 10);
			System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("员工资料", 12, 12);
			System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("结算账户", 4, 4);
			System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("运费设置");
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasemenuFrm));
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
			treeNode1.Name = "tn_corp1";
			treeNode1.SelectedImageIndex = 10;
			treeNode1.Tag = "1";
			treeNode1.Text = "发货方资料";
			treeNode2.ImageIndex = 9;
			treeNode2.Name = "tn_corp2";
			treeNode2.SelectedImageIndex = 9;
			treeNode2.Tag = "1";
			treeNode2.Text = "收货方资料";
			treeNode3.ImageIndex = 8;
			treeNode3.Name = "tn_corp3";
			treeNode3.SelectedImageIndex = 8;
			treeNode3.Tag = "1";
			treeNode3.Text = "承运商资料";
			treeNode4.ImageIndex = 2;
			treeNode4.Name = "tn_oilstation";
			treeNode4.SelectedImageIndex = 2;
			treeNode4.Tag = "1";
			treeNode4.Text = "加油站资料";
			treeNode5.ImageIndex = 3;
			treeNode5.Name = "tn_oilsort";
			treeNode5.SelectedImageIndex = 3;
			treeNode5.Tag = "1";
			treeNode5.Text = "燃油类型";
			treeNode6.Name = "tn_repairstation";
			treeNode6.Text = "维修站资料";
			treeNode7.ImageIndex = 5;
			treeNode7.Name = "tn_pack";
			treeNode7.SelectedImageIndex = 5;
			treeNode7.Text = "包装类型";
			treeNode8.Name = "tn_prosort";
			treeNode8.Text = "货物类型";
			treeNode9.ImageIndex = 8;
			treeNode9.Name = "tn_area";
			treeNode9.SelectedImageIndex = 8;
			treeNode9.Text = "目的地设置";
			treeNode10.ImageIndex = 10;
			treeNode10.Name = "tn_network";
			treeNode10.SelectedImageIndex = 10;
			treeNode10.Text = "站点管理";
			treeNode11.ImageIndex = 12;
			treeNode11.Name = "tn_staff";
			treeNode11.SelectedImageIndex = 12;
			treeNode11.Text = "员工资料";
			treeNode12.ImageIndex = 4;
			treeNode12.Name = "tn_bank";
			treeNode12.SelectedImageIndex = 4;
			treeNode12.Text = "结算账户";
			treeNode13.Name = "tn_bzprice";
			treeNode13.Text = "运费设置";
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
            treeNode13});
			this.tree.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.tree.SelectedImageIndex = 0;
			this.tree.Size = new System.Drawing.Size(140, 286);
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
			// BasemenuFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
			this.Controls.Add(this.tree);
			this.Name = "BasemenuFrm";
			this.Size = new System.Drawing.Size(140, 286);
			this.ResumeLayout(false);

		}
		#endregion
		
		private void tree_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{	
			// NodeMouseClick fires for a click anywhere on a node's row, but only clicks inside
			// the node's label bounds open anything.
			if(e.Node.Bounds.Contains(e.Location))
			{    
				// Node names are unique, so at most one of these independent if blocks matches per
				// click.
				if(e.Node.Name=="tn_corp1")
				{
					// Both shipper and consignee entries use s_corpview, the carrier entry uses
					// s_zcorp, staff uses s_staff, and every other entry uses s_base.
					if(Login.s_corpview!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					// The host must sit exactly three levels up and contain a "txtformname"
					// control and a "button1" Button; the button's handler reads the key, for
					// example "corp1".
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="corp1";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}			
				if(e.Node.Name=="tn_corp2")
				{
					if(Login.s_corpview!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="corp2";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}			
				if(e.Node.Name=="tn_corp3")
				{
					if(Login.s_zcorp!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="corp3";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}							
				if(e.Node.Name=="tn_oilstation")
				{
					if(Login.s_base!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					// ShowDialog blocks here until the user closes the list form.
					Oilstation_listFrm frm = new Oilstation_listFrm();
					frm.ShowDialog();
				}			
				if(e.Node.Name=="tn_oilsort")
				{
					if(Login.s_base!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Oilsort_listFrm frm = new Oilsort_listFrm();
					frm.ShowDialog();
				}		
				if(e.Node.Name=="tn_repairstation")
				{
					if(Login.s_base!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Repairstation_listFrm frm = new Repairstation_listFrm();
					frm.ShowDialog();
				}	
				if(e.Node.Name=="tn_pack")
				{
					if(Login.s_base!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Pack_listFrm frm = new Pack_listFrm();
					frm.ShowDialog();
				}
		    	if(e.Node.Name=="tn_prosort")
				{
					if(Login.s_base!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					prosort_listfrm frm = new prosort_listfrm();
					frm.ShowDialog();
				}
				if(e.Node.Name=="tn_area")
				{
					if(Login.s_base!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="arealist";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}		
				if(e.Node.Name=="tn_network")
				{
					if(Login.s_base!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="network";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}		
				if(e.Node.Name=="tn_staff")
				{
					if(Login.s_staff!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="staff";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}
				if(e.Node.Name=="tn_bank")
				{
					if(Login.s_base!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Bank_listFrm frm = new Bank_listFrm();
					frm.ShowDialog();
				}
				if(e.Node.Name=="tn_bzprice")
				{
					if(Login.s_base!="1")
					{
						MessageBox.Show("无相关权限!");
						return;
					}
					Control control;
					control=this.Parent.Parent.Parent;
					control.Controls["txtformname"].Text="bzpricelist";
					Button d= control.Controls["button1"] as Button; 
					d.PerformClick();
				}		  
			}
		}

	}
}
