/*
 * Keeps the screen locked until CheckUser confirms the logged-in user's password. The unlock
 * button sets DialogResult to OK and closes the form, and the closing handler cancels any user
 * close until that result is set.
 */
using System;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    /// <summary>
    /// 锁屏：输入当前用户的登录密码后解锁
    /// </summary>
    public partial class LockFrm : Form
    {
        CheckUser cu = new CheckUser();

        public LockFrm()
        {
            InitializeComponent();
        }

        private void LockFrm_Load(object sender, EventArgs e)
        {
            lb_user.Text = "当前用户：" + Login.Mainloginname;
        }

        private void btn_unlock_Click(object sender, EventArgs e)
        {
            if (this.txtPwd.Text.Trim() == "")
            {
                MessageBox.Show("请输入密码!");
                return;
            }
            bool p_logon = false;
            try
            {
                // Any exception from the check is reported as a database error and leaves the form
                // locked.
                p_logon = cu.checkUser(Login.Mainloginname, this.txtPwd.Text.Trim());
            }
            catch
            {
                MessageBox.Show("连接数据库出错！");
                return;
            }
            if (p_logon)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("密码错误!");
                // A wrong password clears the box and refocuses it for another try.
                this.txtPwd.Text = "";
                this.txtPwd.Focus();
            }
        }

        private void LockFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 未解锁前不能由用户关闭
            if (e.CloseReason == CloseReason.UserClosing && this.DialogResult != DialogResult.OK)
            {
                // Other close reasons, such as a Windows shutdown, are not cancelled.
                e.Cancel = true;
            }
        }
    }
}
