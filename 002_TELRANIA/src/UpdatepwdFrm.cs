/*
 * Changes the password of the logged-in operator, whose name comes from Login.Mainloginname. Save
 * checks the new password fields first, then runs one update that matches name and old password
 * together, so a zero row count means no match; success sets DialogResult to OK.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using TELRANIA.API;

namespace TELRANIA
{
    /// <summary>
    /// 修改当前操作员的登录密码
    /// </summary>
    public partial class UpdatepwdFrm : Form
    {
        DataBaseConn con = new DataBaseConn();

        public UpdatepwdFrm()
        {
            InitializeComponent();
        }

        private void UpdatepwdFrm_Load(object sender, EventArgs e)
        {
            txtlogonname.Text = Login.Mainloginname;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (txtnewpwd.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请输入新密码!");
                txtnewpwd.Focus();
                return;
            }
            // Both entries are trimmed before comparing, and the trimmed value is what gets
            // stored.
            if (txtnewpwd.Text.Trim() != txtnewpwd2.Text.Trim())
            {
                MessageBox.Show("两次密码不一致!");
                txtnewpwd2.Focus();
                return;
            }
            OleDbConnection objConn = new OleDbConnection(con.GetConnectionString());
            try
            {
                objConn.Open();
                // OleDb binds ? marks by position, so the parameters must be added in this order:
                // new password, login name, old password.
                OleDbCommand cmd = new OleDbCommand("update p_logon set logonpwd=? where logonname=? and logonpwd=?", objConn);
                cmd.Parameters.AddWithValue("@logonpwd", txtnewpwd.Text.Trim());
                cmd.Parameters.AddWithValue("@logonname", Login.Mainloginname);
                cmd.Parameters.AddWithValue("@oldpwd", txtoldpwd.Text.Trim());
                // Zero rows also results when the login name itself is not found.
                if (cmd.ExecuteNonQuery() == 0)
                {
                    MessageBox.Show("原密码错误!");
                    txtoldpwd.Focus();
                    return;
                }
            }
            catch
            {
                // Any exception leaves the form open with this message.
                MessageBox.Show("操作失败!");
                return;
            }
            finally
            {
                // Runs on success, on the wrong-password return and after an exception.
                objConn.Close();
            }
            MessageBox.Show("密码修改成功!");
            this.DialogResult = DialogResult.OK;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
