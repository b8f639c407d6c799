using System.Windows.Forms;

namespace TELRANIA
{
    public class CarmenuFrm : System.Windows.Forms.UserControl
    {       
        
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TreeView tree;
		private System.Windows.Forms.ImageList imageList1;

        private TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();
        public CarmenuFrm()
        {

            //设置UserControl具有滚动条
            this.AutoScroll = true;
            //设置UserControl的滚动条适应里面的控件大小
            this.AutoScrollMinSize = this.Size;
            InitializeComponent();
        }
		
		private void tree_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
            if (e.Node.Bounds.Contains(e.Location) && e.Node.Name == "tn_car")
            {                
                if (Login.s_car != "1")
                {
                    MessageBox.Show("无相关权限!");
                    return;
                }
                Control mdiclient = this.Parent.Parent.Parent;
                mdiclient.Controls["txtformname"].Text = "car";
                Button btn = mdiclient.Controls["button1"] as Button;
                btn.PerformClick();
            }
            if (e.Node.Bounds.Contains(e.Location) && e.Node.Name == "tn_driver")
            {               
                if (Login.s_driver != "1")
                {
                    MessageBox.Show("无相关权限!");
                    return;
                }
                Control mdiclient = this.Parent.Parent.Parent;
                mdiclient.Controls["txtformname"].Text = "driver";
                Button btn = mdiclient.Controls["button1"] as Button;
                btn.PerformClick();
            }
            if (e.Node.Bounds.Contains(e.Location) && e.Node.Name == "tn_oil")
            {                
                if (Login.s_oil != "1")
                {
                    MessageBox.Show("无相关权限!");
                    return;
                }
                Control mdiclient = this.Parent.Parent.Parent;
                mdiclient.Controls["txtformname"].Text = "oil";
                Button btn = mdiclient.Controls["button1"] as Button;
                btn.PerformClick();
            }
            if (e.Node.Bounds.Contains(e.Location) && e.Node.Name == "tn_repair")
            {                
                if (Login.s_repair != "1")
                {
                    MessageBox.Show("无相关权限!");
                    return;
                }
                Control mdiclient = this.Parent.Parent.Parent;
                mdiclient.Controls["txtformname"].Text = "repair";
                Button btn = mdiclient.Controls["button1"] as Button;
                btn.PerformClick();
            }                       
		}

        #region 组件设计器生成的代码

        private string car;
        private string oil;
        private string repair;
        private string otherpayout;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("车辆档案", 10, 10);
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("驾驶员资料", 9, 9);
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("加油登记", 8, 8);
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("维修保养", 2, 2);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CarmenuFrm));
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
            treeNode1.Name = "tn_car";
			treeNode1.SelectedImageIndex = 10;
            treeNode1.Tag = "1";
            treeNode1.Text = "车辆档案";
            treeNode2.ImageIndex = 9;
            treeNode2.Name = "tn_driver";
            treeNode2.SelectedImageIndex = 9;
            treeNode2.Tag = "1";
            treeNode2.Text = "驾驶员资料";
            treeNode3.ImageIndex = 8;
            treeNode3.Name = "tn_oil";
            treeNode3.SelectedImageIndex = 8;
            treeNode3.Tag = "1";
            treeNode3.Text = "加油登记";
            treeNode4.ImageIndex = 2;
            treeNode4.Name = "tn_repair";
            treeNode4.SelectedImageIndex = 2;
            treeNode4.Tag = "1";
            treeNode4.Text = "维修保养";
            this.tree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
			this.tree.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.tree.SelectedImageIndex = 0;
			this.tree.Size = new System.Drawing.Size(150, 93);
			this.tree.TabIndex = 8002;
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
			// CarmenuFrm
			// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.tree);
            this.Name = "CarmenuFrm";
            this.Size = new System.Drawing.Size(150, 93);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
