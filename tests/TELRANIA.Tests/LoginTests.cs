/*
 * Drives the login form and the main window it opens, as a user would, on a fresh catalog. Form
 * fields and handlers are reached by reflection through Ui, and modal windows a test names with
 * Ui.On are closed by its handler so that each click returns. Ui.Reset clears the recorded message
 * boxes, which each test then compares. Main logs admin in and shows a MainFrm for the tests that
 * need one.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELRANIA.API;
using Xunit;

namespace TELRANIA.Tests
{
    public class LoginTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own TestDb folder and
        /// so its own catalog.
        /// </summary>
        readonly TestDb db = new TestDb();
        public void Dispose() { db.Dispose(); }

        [Fact]
        public void AdminLogsInAndGetsTheRightsOfP_logon()
        {
            string opened = null;
            Ui.Reset();
            // Preset to values the login must overwrite, so the asserts below prove the login set
            // them.
            Login.Mainloginname = "";
            Login.s_sys = "0";
            var login = new Login();
            login.Show();
            Ui.Set(login, "txtUserName", "admin");
            Ui.Set(login, "txtPwd", "admin");
            // Closing the main window inside its own loop lets PerformClick return; its title only
            // proves it opened.
            Ui.On("MainFrm", f => { opened = f.Text; f.Close(); });
            Ui.Get<Button>(login, "btnLogin").PerformClick();
            Assert.NotNull(opened);
            Assert.Equal("admin", Login.Mainloginname);
            Assert.Equal("1", Login.s_sys);
            // Exactly one p_log row, since this test's catalog starts empty of logins.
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
            // Recorded by Ui's timer as it closed the box.
            Assert.Contains("登录信息有误!", Ui.Messages);
            login.Close();
        }

        // Login_Load's licence checks on p_company: the end date, and the branch count that asks for a dongle
        [Theory]
        [InlineData("c_endtime", "2020-01-01", "软件已经到期，双击在线续费!")]
        [InlineData("c_yfs", "3", "请插入加密狗！")]
        public void ALicenceCheckDisablesTheLoginButton(string column, string value, string info)
        {
            // Writes the column in encrypted form so the login form reads the plain value; for
            // c_yfs, et_OpenToken returns 1, so no dongle opens.
            new DataBaseConn().getExec("update p_company set " + column + "='" + DESDecrypt.Encrypt(value, "12345678") + "' where c_id=1");
            Ui.Reset();
            var login = new Login();
            login.Show();
            Assert.False(Ui.Get<Control>(login, "btnLogin").Enabled);
            Assert.Equal(info, Ui.Get<Control>(login, "lb_info").Text);
            login.Close();
        }

        [Fact]
        public void ANavigationNodeOpensItsScreenInTheMainWindow()
        {
            var main = Main();
            var menu = (OrdermenuFrm)Ui.Get<VUI.NavigationPane.NavigateBarButton>(main, "nvorder").RelatedControl;
            var tree = Ui.Get<TreeView>(menu, "tree");
            TreeNode node = tree.Nodes["tn_ordertrance"];
            // A left click two pixels inside the node's bounds, so the click lands on the node.
            Ui.Call(menu, "tree_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + 2));
            // Single also requires that the start page no longer sits in Panelm.
            Assert.IsType<Ordertrance_listFrm>(Ui.Get<Control>(main, "Panelm").Controls.OfType<Form>().Single());
            main.Dispose();
        }

        // The shipped catalog names itself in p_company.c_database, so the code's test-data checks refuse
        [Fact]
        public void OnTheTestDataCatalogAdminsPasswordAndTheBusinessCentreAreRefused()
        {
            var main = Main();
            Ui.On("UpdatepwdFrm", f => f.Close());
            Ui.On("about_netfrm", f => f.Close());
            // This dialog is confirmed with its OK button before it closes.
            Ui.On("kftnetfrm", f => { Ui.Get<Button>(f, "btn_ok").PerformClick(); f.Close(); });   // 确定
            foreach (string item in new[] { "sm_updatepwd", "sm_netpage", "sm_viewnet", "sm_goods", "sm_van", "sm_ktnet" })
                Ui.Get<ToolStripMenuItem>(main, item).PerformClick();
            // One box per click, in click order: the password refusal first, then five identical
            // refusals.
            Assert.Equal(new[] { "测试数据,请勿修改密码!" }.Concat(Enumerable.Repeat("亲，请开通软件后再使用，谢谢!", 5)), Ui.Messages);
            main.Dispose();
        }

        [Fact]
        public void TheStartPageOpensTheWaybillSplitAndPublishCargo()
        {
            var main = Main();
            var opened = new List<string>();
            Ui.On("zchittyfrm", f => { opened.Add(f.Text); f.Close(); });
            Ui.On("ingoFrm", f => { opened.Add(f.Text); f.Close(); });
            var start = Ui.Get<Control>(main, "Panelm").Controls.OfType<AvFrm>().Single();
            foreach (string text in new[] { "运单折分", "发布货源" })
                Ui.Call(Ui.Get<Control>(start, "APanel1").Controls.OfType<LinkLabel>().Single(l => l.Text == text), "OnClick", EventArgs.Empty);
            Assert.Equal(new[] { "运单折分", "发布货源" }, opened);
            main.Dispose();
        }

        // 在线升级 against an update list served as README says, naming the program's own version
        [Fact]
        public void OnlineUpdateFindsTheProgramUpToDateWithAListOfItsVersion()
        {
            string dir = Directory.CreateDirectory(Path.Combine(db.Folder, "update")).FullName;
            File.WriteAllText(Path.Combine(dir, "update2.xml"), "<update><version>1.0.0.0</version><url>http://127.0.0.1/setup.zip</url></update>");
            // The server listens where the program's UpdateUrl setting points.
            int port = new Uri(ConfigurationManager.AppSettings["UpdateUrl"]).Port;
            using (var server = Process.Start(new ProcessStartInfo("python3", "-m http.server " + port + " --bind 127.0.0.1 --directory \"" + dir + "\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                // Both pipes are drained so the child never blocks on a full pipe.
                server.OutputDataReceived += (s, e) => { };
                server.ErrorDataReceived += (s, e) => { };
                server.BeginOutputReadLine();
                server.BeginErrorReadLine();
                Stands.WaitForPort(port);
                var main = Main();
                Ui.Get<ToolStripMenuItem>(main, "sm_update").PerformClick();
                main.Dispose();
                server.Kill();
            }
            // The only box is the up-to-date notice, since the served list names version 1.0.0.0.
            Assert.Equal(new[] { "当前已是最新版本 1.0.0.0" }, Ui.Messages);
        }

        [Fact]
        public void AnsweringCancelToTheClosingQuestionKeepsTheMainWindowOpen()
        {
            var main = Main();
            // Ui maps Cancel to No on a Yes/No box, so the closing question is refused.
            Ui.Reply = DialogResult.Cancel;
            main.Close();
            Assert.Equal(new[] { "确定要关闭此系统吗？" }, Ui.Messages);
            // The refusal keeps the window shown, so Dispose is still needed.
            Assert.True(main.Visible);
            main.Dispose();
        }

        // admin logged in through the Login form, and the main window as it opens on its start page
        static MainFrm Main()
        {
            Ui.Login("admin", "admin");
            var main = new MainFrm("admin");
            main.Show();
            // Lets pending work run so Panelm holds the start page before a test reads it.
            Application.DoEvents();
            return main;
        }
    }
}
