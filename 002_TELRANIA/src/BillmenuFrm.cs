/*
 * Builds a settlement menu as a tree of billing and report entries. When the user clicks a node's
 * text, the handler checks the permission flag on Login that belongs to that entry. It then either
 * asks the host form to open a named screen or shows a report dialog modally. The host handoff
 * writes a screen key into a "txtformname" control three ancestors up and clicks that ancestor's
 * "button1", so the host's button handler must read that text. The handler matches on node Name
 * values that are assigned in InitializeComponent, so renaming a node there breaks its menu entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace TELRANIA
{
	/// <summary>
	/// BillmenuFrm 的摘要说明。
	/// </summary>
	public class BillmenuFrm : UserControl
	{
		/// <summary>
		/// Holds the menu entries. Only each node's Name matters to the click handler; Tag and
		/// image indexes are display data.
		/// </summary>
		private System.Windows.Forms.TreeView tree;
		private System.Windows.Forms.ImageList imageList1;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		public BillmenuFrm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			this.AutoScroll=true;
			// Size here is already 134x204 from InitializeComponent, so scrollbars appear once the
			// host shrinks the control below that.
			this.AutoScrollMinSize=this.Size;
			this.tree.TabStop = false;
		}
		/// <summary>
		/// Clicks outside a node's text bounds, such as on its icon or indent, do nothing. A
		/// permission flag must equal the string "1" exactly; any other value, null included, shows
		/// the no-permission message and stops.
		/// </summary>
		private void tree_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
		
			//根据返回的当前节点的Bounds(节点文本的边界)是否包含此次鼠标点击位置来判断该点击是否发生在节点文本上
			if (e.Node.Bounds.Contains(e.Location))
			{

				if (e.Node.Name == "tn_corpbill") //客户结算
				{
                    if (Login.s_corpbill != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    // Assumes this control sits exactly three levels below the host form. Any
                    // other nesting would look up "txtformname" and "button1" on the wrong
                    // control.
                    Control form = Parent.Parent.Parent;
					// The host reads this key to pick the screen. Keys are not always the node
					// name without its prefix; tn_daybook sends "daybookcash".
					form.Controls["txtformname"].Text = "corpbill";
                    // The as-cast yields null if the found control is not a Button, and
                    // PerformClick would then throw.
                    Button bta = (form.Controls["button1"]) as Button;
					bta.PerformClick();
				}
                if (e.Node.Name == "tn_driverbill") //驾驶员结算
                {
                    if (Login.s_driverbill != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control form = Parent.Parent.Parent;
					form.Controls["txtformname"].Text = "driverbill";
                    Button bta = (form.Controls["button1"]) as Button;
					bta.PerformClick();
				}
				if (e.Node.Name == "tn_zzysbill") //中转外包结算
				{
                    if (Login.s_zzysbill != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control form = Parent.Parent.Parent;
					form.Controls["txtformname"].Text = "zzysbill";
                    Button bta = (form.Controls["button1"]) as Button;
					bta.PerformClick();
				}
				if (e.Node.Name == "tn_networkbill") //站点间结算
				{
                    if (Login.s_networkbill != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control form = Parent.Parent.Parent;
					form.Controls["txtformname"].Text = "networkbill";
                    Button bta = (form.Controls["button1"]) as Button;
					bta.PerformClick();
					return;
				}
                if (e.Node.Name == "tn_otherbill") //其他结算
                {
                    // This entry is gated by the s_income flag rather than a flag named after the
                    // node.
                    if (Login.s_income != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control form = Parent.Parent.Parent;
                    form.Controls["txtformname"].Text = "otherbill";
                    Button bta = form.Controls["button1"] as Button;
                    bta.PerformClick();
                }
                if (e.Node.Name == "tn_networkbill") //站点间结算
                {
                    if (Login.s_networkbill != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control form = Parent.Parent.Parent;
                    form.Controls["txtformname"].Text = "networkbill";
                    Button bta = form.Controls["button1"] as Button;
                    bta.PerformClick();
                }
                // Both detail entries, tn_daybook and tn_ysyfitem, and both summary reports below
                // share the s_billrpt flag.
                if (e.Node.Name == "tn_daybook") //收支明细表
				{
                    if (Login.s_billrpt != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control form = Parent.Parent.Parent;
                    form.Controls["txtformname"].Text = "daybookcash";
                    Button bta = (form.Controls["button1"]) as Button;
                    bta.PerformClick();
				}
				if (e.Node.Name == "tn_ysyfitem") //应收应付明细
                {
                    if (Login.s_billrpt != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control form = Parent.Parent.Parent;
                    form.Controls["txtformname"].Text = "ysyfitem";
                    Button bta = (form.Controls["button1"]) as Button;
                    bta.PerformClick();
                }
                if (e.Node.Name == "tn_billrpt") //应收应付统计汇总表
                {
                    if (Login.s_billrpt != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    // Summary reports bypass the host and open as modal dialogs; ShowDialog blocks
                    // the menu until the dialog is closed.
                    CashrptFrm ysyf = new CashrptFrm();
                    ysyf.ShowDialog();

                }
                if (e.Node.Name == "tn_netbill") //收支统计
                {
                    if (Login.s_billrpt != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    cashrpt_zjfrm ysyf = new cashrpt_zjfrm();
                    ysyf.ShowDialog();

                }
			}

				

		}
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here, which owns imageList1; the tree is
			// released through base.Dispose as a child control.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container(); System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("客户结算", 9, 9); System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("驾驶员结算", 8, 8); System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("中转外包结算", 2, 2); System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("站点间结算", 3, 3); System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("其他结算"); System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("应收应付汇总表"); System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("应收应付明细表"); System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("收支统计"); System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("收支明细表"); System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TELRANIA.BillmenuFrm)); this.tree = new System.Windows.Forms.TreeView(); this.imageList1 = new System.Windows.Forms.ImageList(this.components); this.SuspendLayout(); 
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
            treeNode1.ImageIndex = 9;
            treeNode1.Name = "tn_corpbill";
            treeNode1.SelectedImageIndex = 9;
            treeNode1.Tag = "1";
            treeNode1.Text = "客户结算";
            treeNode2.ImageIndex = 8;
            treeNode2.Name = "tn_driverbill";
            treeNode2.SelectedImageIndex = 8;
            treeNode2.Tag= "1"; treeNode2.Text = "驾驶员结算"; treeNode3.ImageIndex = 2; treeNode3.Name = "tn_zzysbill"; treeNode3.SelectedImageIndex = 2; treeNode3.Tag= "1"; treeNode3.Text = "中转外包结算"; treeNode8.ImageIndex = 3; treeNode8.Name = "tn_networkbill"; treeNode8.SelectedImageIndex = 3; treeNode8.Tag= "1"; treeNode8.Text = "站点间结算"; treeNode4.ImageKey = "btn_mstockawoke.png"; treeNode4.Name = "tn_otherbill"; treeNode4.SelectedImageIndex = 8; treeNode4.Text = "其他结算"; treeNode5.Name = "tn_billrpt"; treeNode5.Text = "应收应付汇总表"; treeNode6.Name = "tn_ysyfitem"; treeNode6.Text = "应收应付明细表"; treeNode7.Name = "tn_netbill"; treeNode7.Text = "收支统计"; treeNode9.ImageKey = "ID.png"; treeNode9.Name = "tn_daybook"; treeNode9.SelectedImageIndex = 10; treeNode9.Text = "收支明细表"; this.tree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] { treeNode1, treeNode2, treeNode3, treeNode8, treeNode4, treeNode5, treeNode6, treeNode7, treeNode9}); 
			this.tree.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.tree.SelectedImageIndex = 0;
			this.tree.Size = new System.Drawing.Size(134, 204);
			this.tree.TabIndex = 8003;
			this.tree.Tag= "0"; 
			this.tree.NodeMouseClick+=new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_NodeMouseClick);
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
			// BillmenuFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
			this.Controls.Add(this.tree);
			this.Name = "BillmenuFrm";
			this.Size = new System.Drawing.Size(134, 204);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
