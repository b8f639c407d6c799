using System;
using System.Linq;
using System.Windows.Forms;
using TELRANIA.API;
using Xunit;

namespace TELRANIA.Tests
{
    public class LoginTests : IDisposable
    {
        readonly TestDb db = new TestDb();
        public void Dispose() { db.Dispose(); }

        [Fact]
        public void AdminLogsInAndGetsTheRightsOfP_logon()
        {
            string opened = null;
            Ui.Reset();
            Login.Mainloginname = "";
            Login.s_sys = "0";
            var login = new Login();
            login.Show();
            Ui.Set(login, "txtUserName", "admin");
            Ui.Set(login, "txtPwd", "admin");
            Ui.On("MainFrm", f => { opened = f.Text; f.Close(); });
            Ui.Get<Button>(login, "btnLogin").PerformClick();
            Assert.NotNull(opened);
            Assert.Equal("admin", Login.Mainloginname);
            Assert.Equal("1", Login.s_sys);
            Assert.Equal("1", new DataBaseConn().getDT("select count(*) from p_log where l_loginname='admin'").Rows[0][0].ToString());
        }

        [Fact]
        public void AWrongPasswordIsRefused()
        {
            Ui.Reset();
            var login = new Login();
            login.Show();
            Ui.Set(login, "txtUserName", "admin");
            Ui.Set(login, "txtPwd", "wrong");
            bool opened = false;
            Ui.On("MainFrm", f => { opened = true; f.Close(); });
            Ui.Get<Button>(login, "btnLogin").PerformClick();
            Assert.False(opened);
            Assert.Contains("登录信息有误!", Ui.Messages);
            login.Close();
        }
    }
}
