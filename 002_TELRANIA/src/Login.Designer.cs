namespace TELRANIA
{
    partial class Login
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtUserName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtPwd = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnLogin = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lb_set = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btncannel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lb_info = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.rb = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.SuspendLayout();
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(179, 109);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel1.TabIndex = 25;
            this.kryptonLabel1.Values.Text = "用户名：";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(193, 150);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel2.TabIndex = 26;
            this.kryptonLabel2.Values.Text = "密码：";
            // 
            // txtUserName
            // 
            this.txtUserName.Enabled = false;
            this.txtUserName.Location = new System.Drawing.Point(232, 107);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(146, 20);
            this.txtUserName.TabIndex = 28;
            // 
            // txtPwd
            // 
            this.txtPwd.Enabled = false;
            this.txtPwd.Location = new System.Drawing.Point(232, 147);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(146, 20);
            this.txtPwd.TabIndex = 29;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(232, 204);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(65, 28);
            this.btnLogin.TabIndex = 31;
            this.btnLogin.Values.Text = "登录系统";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // lb_set
            // 
            this.lb_set.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.lb_set.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_set.Location = new System.Drawing.Point(355, 263);
            this.lb_set.Name = "lb_set";
            this.lb_set.Size = new System.Drawing.Size(60, 20);
            this.lb_set.TabIndex = 38;
            this.lb_set.Values.Text = "连接设置";
            this.lb_set.LinkClicked += new System.EventHandler(this.lb_set_LinkClicked);
            // 
            // btncannel
            // 
            this.btncannel.Location = new System.Drawing.Point(314, 204);
            this.btncannel.Name = "btncannel";
            this.btncannel.Size = new System.Drawing.Size(65, 28);
            this.btncannel.TabIndex = 39;
            this.btncannel.Values.Text = "取消";
            this.btncannel.Click += new System.EventHandler(this.btncanel_Click);
            // 
            // lb_info
            // 
            this.lb_info.Location = new System.Drawing.Point(24, 263);
            this.lb_info.Name = "lb_info";
            this.lb_info.Size = new System.Drawing.Size(10, 20);
            this.lb_info.TabIndex = 105;
            this.lb_info.Values.Text = "    ";
            // 
            // rb
            // 
            this.rb.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rb.Location = new System.Drawing.Point(305, 178);
            this.rb.Name = "rb";
            this.rb.Size = new System.Drawing.Size(73, 20);
            this.rb.TabIndex = 115;
            this.rb.Text = "保存密码";
            this.rb.Values.Text = "保存密码";
            // 
            // Login
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::TELRANIA.Properties.Resources.loginbg;
            this.ClientSize = new System.Drawing.Size(434, 282);
            this.Controls.Add(this.rb);
            this.Controls.Add(this.lb_info);
            this.Controls.Add(this.btncannel);
            this.Controls.Add(this.lb_set);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.kryptonLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统登录";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Login_FormClosed);
            this.Load += new System.EventHandler(this.Login_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtUserName;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPwd;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnLogin;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_set;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btncannel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lb_info;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox rb;
    }
}
