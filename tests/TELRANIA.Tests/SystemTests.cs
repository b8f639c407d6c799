/*
 * Tests the system-administration screens by hosting each form in a bare window like the main
 * window's panel, pressing its buttons, then checking the catalog and Login's statics. Every test
 * starts logged in as admin. The logins snapshot is taken by its initializer before the
 * constructor's login, and Dispose writes it back, so a test that logs in as someone else or
 * changes serviceip does not leak into the next. A dialog that a click opens is answered through a
 * handler registered with Ui.On before the click. The helpers seed staff, operators and waybills
 * directly with SQL, each made unique by the shared serial.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TELRANIA.API;
using Xunit;
using static TELRANIA.Tests.Stands;

namespace TELRANIA.Tests
{
    /// <summary>
    /// System settings (SyssetFrm), company (CompayFrm), staff (Staff_listFrm, StaffFrm,
    /// Staff_selectFrm), operators and rights (Logon_listFrm, LogonFrm, Login), password change
    /// (UpdatepwdFrm), login log (Log_listFrm), column setup (CosetFrm), initialisation (DatabeginFrm),
    /// backup, download and restore (DatabackupFrm, Data_backupclientFrm, Data_RestoreFrm), driven
    /// through the program's own forms on a fresh catalog.
    /// </summary>
    public class SystemTests : IClassFixture<TestDb>, IDisposable
    {
        /// <summary>
        /// The shared catalog fixture. Its Folder holds every file these tests write: logos,
        /// Sys.XML, backups and downloads.
        /// </summary>
        readonly TestDb db;
        readonly DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Static, so names and codes stay unique across the per-test instances xUnit creates.
        /// </summary>
        static int serial;

        // the login's statics as they were, put back after each test (a login here sets them all)
        readonly Dictionary<FieldInfo, object> logins = typeof(Login).GetFields(BindingFlags.Public | BindingFlags.Static).ToDictionary(f => f, f => f.GetValue(null));

        /// <summary>
        /// The logins initializer has already run when this body runs. The snapshot therefore holds
        /// the statics as they were before this admin login.
        /// </summary>
        public SystemTests(TestDb db)
        {
            this.db = db;
            Ui.Login("admin", "admin");
        }

        /// <summary>
        /// Writes every snapshotted static back, undoing the admin login and anything a test
        /// changed, such as serviceip, Mainloginname or a full operator login.
        /// </summary>
        public void Dispose()
        {
            foreach (var f in logins) f.Key.SetValue(null, f.Value);
        }

        // ---- jobs ----------------------------------------------------------------------------

        [Fact]
        public void SettingsAreSavedAndReadBackByTheNextFormWithTheSmsBalance()
        {
            // The gateway stays up through both forms, since each shows an account balance in
            // lbamount.
            using (var gateway = new Gateway())
            {
                var f = new SyssetFrm();
                using (Host(f))
                {
                    Assert.Equal("04", Ui.Get<Control>(f, "lbamount").Text);   // no account yet: the gateway's "wrong account"
                    Ui.Get<CheckBox>(f, "cbfb").Checked = true;
                    Ui.Get<CheckBox>(f, "cbarsms").Checked = true;
                    Ui.Get<CheckBox>(f, "cbpicksms").Checked = false;
                    // Unticking rbday is read back below as rbyear being ticked.
                    Ui.Get<CheckBox>(f, "rbday").Checked = false;
                    Ui.Set(f, "txtchittyqz", "TY");
                    Ui.Set(f, "txtljfh", "-");
                    Ui.Set(f, "txtsxf", "1.5");
                    Ui.Get<ComboBox>(f, "ddllsws").SelectedValue = "6";
                    Ui.Set(f, "txtsmsname", gateway.CorpID);
                    Ui.Set(f, "txtsmspwd", gateway.Pwd);
                    Click(f, "btn_save");
                }

                // A second form, loaded from what was saved, must show every value entered and the
                // balance for the account now set.
                var again = new SyssetFrm();
                using (Host(again))
                {
                    Assert.True(Ui.Get<CheckBox>(again, "cbfb").Checked);
                    Assert.True(Ui.Get<CheckBox>(again, "cbarsms").Checked);
                    Assert.False(Ui.Get<CheckBox>(again, "cbpicksms").Checked);
                    Assert.False(Ui.Get<CheckBox>(again, "rbday").Checked);
                    Assert.True(Ui.Get<CheckBox>(again, "rbyear").Checked);
                    Assert.Equal("TY", Ui.Get<TextBox>(again, "txtchittyqz").Text);
                    Assert.Equal("-", Ui.Get<TextBox>(again, "txtljfh").Text);
                    Assert.Equal("1.5", Ui.Get<TextBox>(again, "txtsxf").Text);
                    Assert.Equal("6", Convert.ToString(Ui.Get<ComboBox>(again, "ddllsws").SelectedValue));
                    Assert.Equal(gateway.CorpID, Ui.Get<TextBox>(again, "txtsmsname").Text);
                    Assert.Equal(gateway.Balance, Ui.Get<Control>(again, "lbamount").Text);   // the balance of the account now set
                }
            }
        }

        [Fact]
        public void CompanyInfoIsSavedWithItsLogoUploadedOverFtp()
        {
            using (var ftp = new Ftp())
            {
                // Points the upload at the local FTP server and user, so the logo lands under the
                // server's root in telrania/images.
                Login.serviceip = "127.0.0.1:" + ftp.Port;   // p_company.c_ip, read at login
                Login.serviceuser = "telrania";
                string logo = Path.Combine(db.Folder, "logo" + (++serial) + ".bmp");
                // An 8×8 bitmap with one blue pixel, saved as a .bmp in the test folder; the
                // serial keeps file names from clashing.
                using (var bmp = new Bitmap(8, 8)) { bmp.SetPixel(2, 2, Color.Blue); bmp.Save(logo, System.Drawing.Imaging.ImageFormat.Bmp); }
                try
                {
                    var f = new CompayFrm();
                    using (Host(f))
                    {
                        Ui.Set(f, "txtname", "");
                        Click(f, "btn_save");   // refused: 请填写公司名称!
                        // The refused save must leave the stored company name non-empty.
                        Assert.NotEqual("", Value("select c_name from p_company where c_id=1"));
                        Ui.Set(f, "txtname", "顺达物流");
                        Ui.Set(f, "txttel", "0755-1234567");
                        Ui.Set(f, "txtadd", "深圳市福田区");
                        Ui.Set(f, "txtpath", logo);   // what 选择 leaves after the file is picked
                        Click(f, "btn_save");
                    }
                    DataRow c = Row("select * from p_company where c_id=1");
                    Assert.Equal("顺达物流", c["c_name"]);
                    Assert.Equal("0755-1234567", c["c_tel"]);
                    Assert.Equal("管理员", c["c_operman"]);
                    // c_logo must end with the FTP path, and the uploaded file's bytes must equal
                    // the local file's.
                    Assert.EndsWith("/telrania/images/" + Path.GetFileName(logo), Convert.ToString(c["c_logo"]));
                    Assert.Equal(File.ReadAllBytes(logo), File.ReadAllBytes(Path.Combine(ftp.Root, "telrania", "images", Path.GetFileName(logo))));
                }
                finally
                {
                    // Removes the local logo whether or not the asserts passed.
                    File.Delete(logo);
                }
            }
        }

        [Fact]
        public void StaffMemberIsAddedEditedPickedAndDeleted()
        {
            string name = "职员" + (++serial), code = "Z" + serial;
            var list = new Staff_listFrm();
            using (Host(list))
            {
                // Registered before lb_add_Clicked opens StaffFrm. SelectedIndex 1 is stored as 女,
                // and the new member gets state 2 and the logged-in main network.
                Ui.On("StaffFrm", d =>
                {
                    Ui.Set(d, "txtcode", code);
                    Ui.Set(d, "txtname", name);
                    Ui.Get<ComboBox>(d, "ddlsex").SelectedIndex = 1;
                    Ui.Set(d, "txtbirth", "1990-05-01");
                    Ui.Set(d, "txtmobile", "13900000001");
                    Click(d, "btn_save");
                });
                Ui.Call(list, "lb_add_Clicked", null, EventArgs.Empty);
                DataRow s = Row("select * from p_staff where staff_code='" + code + "'");
                Assert.Equal(name, s["staff_name"]);
                Assert.Equal("女", s["staff_sex"]);
                Assert.Equal("13900000001", s["staff_mobile"]);
                Assert.Equal(2, Convert.ToInt32(s["staff_state"]));   // 启用
                Assert.Equal(Login.Mainnetwork, Convert.ToString(s["staff_network"]));

                var grid = Ui.Get<DataGridView>(list, "dv_grid");
                // Makes the new row current, so lb_update_Clicked opens that member for editing.
                Pick(grid, "staff_code", code);
                Ui.On("StaffFrm", d =>
                {
                    Assert.Equal(name, Ui.Get<TextBox>(d, "txtname").Text);   // loaded for editing
                    Ui.Set(d, "txtmobile", "13900000002");
                    Ui.Get<ComboBox>(d, "ddlstate").SelectedValue = "1";   // 禁用
                    Click(d, "btn_save");
                });
                Ui.Call(list, "lb_update_Clicked", null, EventArgs.Empty);
                Assert.Equal("13900000002", Value("select staff_mobile from p_staff where staff_code='" + code + "'"));
                Pick(grid, "staff_code", code);
                // State value 1, chosen in the edit, shows as 禁用 in the refreshed list.
                Assert.Equal("禁用", grid.CurrentRow.Cells["state_name"].Value);

                // the SMS link sends to the mobile of the ticked rows
                grid.ClearSelection();
                // Only the current row stays selected, so SmsdiyFrm receives exactly that mobile.
                // The handler reads it and closes the form.
                grid.CurrentRow.Selected = true;
                string to = null;
                Ui.On("SmsdiyFrm", d => { to = Ui.Get<TextBox>(d, "txtmobile").Text; d.Close(); });
                Ui.Call(list, "lb_sms_LinkClicked", null, EventArgs.Empty);
                Assert.Equal("13900000002", to);

                // Deletes the member whose row is still current from the edit.
                Ui.Call(list, "lb_del_Clicked", null, EventArgs.Empty);
                Assert.Equal("0", Value("select count(*) from p_staff where staff_code='" + code + "'"));
            }
        }

        [Fact]
        public void OperatorWithChosenRightsLogsInWithExactlyThoseRights()
        {
            // The login name uses the serial that Staff has just taken.
            string staff = Staff("操作员"), login = "op" + serial;
            var list = new Logon_listFrm();
            using (Host(list))
            {
                // Both handlers are registered before lb_add opens LogonFrm. The staff picker that
                // btn_selectstaff opens from inside LogonFrm is answered by the second handler.
                Ui.On("LogonFrm", d =>
                {
                    Click(d, "btn_selectstaff");   // the picker, answered below
                    Ui.Set(d, "txtlogonname", login);
                    Ui.Set(d, "txtlogonpwd", "pw1");
                    Ui.Set(d, "txtlogonpwd2", "pw1");
                    var tree = Ui.Get<TreeView>(d, "treeNode");
                    Node(tree, "查询分析").Checked = true;   // 网点库存, 业绩经营分析, 财务状态分析
                    Node(tree, "系统设置", "员工管理").Checked = true;
                    Node(tree, "系统设置", "登录日志").Checked = true;
                    Node(tree, "系统设置", "数据备份").Checked = true;
                    Click(d, "btn_save");
                });
                Ui.On("Staff_selectFrm", d =>
                {
                    Pick(Ui.Get<DataGridView>(d, "dv_grid"), "staff_name", staff);
                    Click(d, "btn_ok");
                });
                Ui.Call(list, "lb_add_LinkClicked", null, EventArgs.Empty);
                // Pick throws when no row matches, so this line fails the test if the new logon
                // was not listed.
                Pick(Ui.Get<DataGridView>(list, "dv_grid"), "logonname", login);
            }

            // Logging in as the new operator reloads Login's statics from that logon's rights.
            LogIn(login, "pw1");
            var granted = new[] { "s_stock", "s_bizrpt", "s_billrpt", "s_staff", "s_log", "s_backup" };
            // Every public static field of Login whose name starts with s_ must be 1 for exactly
            // the six granted rights and 0 for all others. The message names the field and its
            // value.
            foreach (FieldInfo right in typeof(Login).GetFields(BindingFlags.Public | BindingFlags.Static).Where(x => x.Name.StartsWith("s_")))
                Assert.True((granted.Contains(right.Name) ? "1" : "0") == (string)right.GetValue(null), right.Name + " = " + right.GetValue(null));
            Assert.Equal("1", Login.Mainallnetwork);   // 所属网点
            Assert.Equal(staff, Login.MainUname);

            // the login is in the log
            var log = new Log_listFrm();
            // The newest login is expected in row 0 of the log list.
            using (Host(log))
                Assert.Equal(login, Ui.Get<DataGridView>(log, "dv_grid").Rows[0].Cells["l_loginname"].Value);
        }

        [Fact]
        public void PasswordChangeTakesEffectAtTheNextLogin()
        {
            string login = Operator("pw1");
            // UpdatepwdFrm shows Login.Mainloginname, so the new operator is made the current
            // login. finally puts admin back.
            Login.Mainloginname = login;
            try
            {
                var f = new UpdatepwdFrm();
                using (Host(f))
                {
                    Assert.Equal(login, Ui.Get<TextBox>(f, "txtlogonname").Text);
                    Ui.Set(f, "txtoldpwd", "wrong");
                    Ui.Set(f, "txtnewpwd", "pw2");
                    Ui.Set(f, "txtnewpwd2", "pw2");
                    Click(f, "btn_save");   // refused: 原密码错误!
                    // The refused change must leave pw1 valid.
                    Assert.True(new CheckUser().checkUser(login, "pw1"));
                    Ui.Set(f, "txtoldpwd", "pw1");
                    Click(f, "btn_save");
                }
                Assert.True(new CheckUser().checkUser(login, "pw2"));
                Assert.False(new CheckUser().checkUser(login, "pw1"));
                Assert.True(new CheckUser().checkUser("admin", "admin"));   // nobody else's password changed
            }
            finally
            {
                Login.Mainloginname = "admin";
            }
        }

        [Fact]
        public void ColumnSetupIsSavedAndShownInItsOrder()
        {
            string sort = "systest" + (++serial);
            // Rows are inserted with co_xh 0, 2, 1. The grid listing 单号, 网点, 时间 therefore shows it
            // orders by co_xh, not by insertion.
            foreach (var c in new[] { Tuple.Create("单号", 0), Tuple.Create("时间", 2), Tuple.Create("网点", 1) })
                con.getExec("insert into p_Column(co_sort,co_name,co_weight,co_yes,co_xh) values('" + sort + "','" + c.Item1 + "','100','1'," + c.Item2 + ")");
            var f = new CosetFrm(sort);
            using (Host(f))
            {
                var grid = Ui.Get<DataGridView>(f, "dv_grid");
                Assert.Equal(new object[] { "单号", "网点", "时间" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["co_name"].Value).ToArray());
                // The current cell is set on the checkbox first, then the grid's protected
                // OnCellContentClick is invoked for row 1, column co_yes, as a user's click would
                // do.
                grid.CurrentCell = grid.Rows[1].Cells["co_yes"];
                Ui.Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(grid.Columns["co_yes"].Index, 1));   // untick 网点
                Click(f, "btn_ok");
            }
            // Only 网点 is unticked, and the rows keep their positions 1 and 2.
            Assert.Equal("0", Value("select co_yes from p_Column where co_sort='" + sort + "' and co_name='网点'"));
            Assert.Equal("1", Value("select co_yes from p_Column where co_sort='" + sort + "' and co_name='时间'"));
            Assert.Equal("1", Value("select co_xh from p_Column where co_sort='" + sort + "' and co_name='网点'"));
            Assert.Equal("2", Value("select co_xh from p_Column where co_sort='" + sort + "' and co_name='时间'"));
        }

        [Fact]
        public void InitialisationClearsTheBusinessTablesAndKeepsAdmin()
        {
            // Seeds a waybill with an item, a staff member with an operator login, and an SMS row,
            // so each clearing option has rows to act on.
            Waybill();
            string staff = Staff("留用"), login = Operator("pw1");
            con.getExec("insert into p_sms(sms_time,sms_mobile,sms_state,sms_content) values('2026-01-01 10:00','13900000000','发送成功','测试')");

            var f = new DatabeginFrm();
            using (Host(f))
            {
                Ui.Get<RadioButton>(f, "rb1").Checked = true;   // 只保留基本数据
                Click(f, "btn_ok");
                // Keeping basic data empties the waybill, item and SMS tables but keeps staff and
                // logons.
                Assert.Equal("0", Value("select count(*) from p_chitty"));
                Assert.Equal("0", Value("select count(*) from p_chittyitem"));
                Assert.Equal("0", Value("select count(*) from p_sms"));
                Assert.Equal("1", Value("select count(*) from p_staff where staff_name='" + staff + "'"));
                Assert.Equal("1", Value("select count(*) from p_logon where logonname='" + login + "'"));

                Ui.Get<RadioButton>(f, "rb2").Checked = true;   // 删除全部数据
                Click(f, "btn_ok");
            }
            // Deleting everything also removes the staff member. It leaves a single logon, admin,
            // still joined to a staff row and still accepting admin/admin.
            Assert.Equal("0", Value("select count(*) from p_staff where staff_name='" + staff + "'"));
            Assert.Equal("admin", Value("select logonname from p_logon"));
            Assert.Equal("1", Value("select count(*) from p_logon"));
            Assert.Equal("1", Value("select count(*) from p_staff a,p_logon b where a.staff_id=b.staff_id and b.logonname='admin'"));
            Assert.True(new CheckUser().checkUser("admin", "admin"));
        }

        [Fact]
        public void BackupIsDownloadedAndItsRestoreBringsBackADeletedWaybill()
        {
            string code = Waybill();
            Control.CheckForIllegalCrossThreadCalls = false;   // as MainFrm sets it: the backup thread writes to the form
            var backup = new DatabackupFrm();
            using (Host(backup))
            {
                Click(backup, "btn_ok");   // the backup runs on a worker thread, which empties lbinfo when it is done
                // Waits for the worker thread to empty lbinfo before the host is closed.
                Wait(() => Ui.Get<Control>(backup, "lbinfo").Text == "");
            }
            string bak = Path.Combine(db.Folder, "clientftp", "data", "TELRANIA_SQL.bak");   // D:\clientftp\data\ on the server
            Assert.True(File.Exists(bak));

            // 下载备份数据: the client fetches it from the FTP server whose data folder is that one
            using (var ftp = new Ftp(Path.Combine(db.Folder, "clientftp")))
            {
                // Serving the clientftp folder from the local server makes data/TELRANIA_SQL.bak
                // the file the client downloads.
                Login.serviceip = "127.0.0.1:" + ftp.Port;
                string local = Path.Combine(db.Folder, "down.bak");
                var down = new Data_backupclientFrm();
                using (Host(down))
                {
                    Click(down, "btn_ok");   // refused: 请输入正确的路径！
                    Ui.Set(down, "txtpath", local);
                    Click(down, "btn_ok");
                }
                // The downloaded copy must match the backup byte for byte.
                Assert.Equal(File.ReadAllBytes(bak), File.ReadAllBytes(local));
            }

            // The waybill is deleted after the backup, so only the restore can bring it and its
            // item back. The progress bar must read 100 once the restore returns.
            con.getExec("delete from p_chitty where chitty_code='" + code + "'");
            Assert.Equal("0", Value("select count(*) from p_chitty where chitty_code='" + code + "'"));
            var restore = new Data_RestoreFrm();
            using (Host(restore))
            {
                Click(restore, "btn_ok");
                Assert.Equal(100, Ui.Get<ProgressBar>(restore, "progressBar1").Value);
            }
            Assert.Equal("1", Value("select count(*) from p_chitty where chitty_code='" + code + "'"));
            Assert.Equal("1", Value("select count(*) from p_chittyitem where item_chitty='" + code + "'"));
        }

        // ---- rules ---------------------------------------------------------------------------

        [Fact]
        public void StaffNeedsANameAndAFreeCode()
        {
            // Seeds a member holding `code`, so the second save meets a code already taken. The
            // row count must not change after either refusal, and the code stays on a single row.
            string code = "D" + (++serial);
            Staff("已有", code);
            string count = Value("select count(*) from p_staff");
            var f = new StaffFrm(0);
            using (Host(f))
            {
                Click(f, "btn_save");   // refused: 姓名不能为空!
                Assert.Equal(count, Value("select count(*) from p_staff"));
                Ui.Set(f, "txtname", "重号");
                Ui.Set(f, "txtcode", code);
                Click(f, "btn_save");   // refused: 此职员编号已经存在!
            }
            Assert.Equal(count, Value("select count(*) from p_staff"));
            Assert.Equal("1", Value("select count(*) from p_staff where staff_code='" + code + "'"));
        }

        [Fact]
        public void TheAdministratorCannotBeDeleted()
        {
            // Both lists must refuse to delete admin, both the logon and the staff row behind it.
            // Afterwards admin/admin still works and the join still finds one row.
            var logons = new Logon_listFrm();
            using (Host(logons))
            {
                Pick(Ui.Get<DataGridView>(logons, "dv_grid"), "logonname", "admin");
                Ui.Call(logons, "lb_del_LinkClicked", null, EventArgs.Empty);
            }
            var staff = new Staff_listFrm();
            using (Host(staff))
            {
                Pick(Ui.Get<DataGridView>(staff, "dv_grid"), "staff_id", Value("select staff_id from p_logon where logonname='admin'"));
                Ui.Call(staff, "lb_del_Clicked", null, EventArgs.Empty);
            }
            Assert.True(new CheckUser().checkUser("admin", "admin"));   // refused twice: 超级管理员不能删除,但可以修改！
            Assert.Equal("1", Value("select count(*) from p_staff a,p_logon b where a.staff_id=b.staff_id and b.logonname='admin'"));
        }

        [Fact]
        public void OperatorPasswordsMustMatchAndAWrongLoginIsRefused()
        {
            string staff = Staff("两次");
            // The picker handler is registered before hosting, and the pick fills txtstaffname.
            // Mismatched passwords a and b must store no logon, and a wrong admin password must
            // fail checkUser.
            var f = new LogonFrm(0);
            Ui.On("Staff_selectFrm", d =>
            {
                Pick(Ui.Get<DataGridView>(d, "dv_grid"), "staff_name", staff);
                Click(d, "btn_ok");
            });
            using (Host(f))
            {
                Click(f, "btn_selectstaff");
                Assert.Equal(staff, Ui.Get<TextBox>(f, "txtstaffname").Text);
                Ui.Set(f, "txtlogonname", "two" + serial);
                Ui.Set(f, "txtlogonpwd", "a");
                Ui.Set(f, "txtlogonpwd2", "b");
                Click(f, "btn_save");   // refused: 两次密码不一致!
            }
            Assert.Equal("0", Value("select count(*) from p_logon where logonname='two" + serial + "'"));
            Assert.False(new CheckUser().checkUser("admin", "wrong"));
        }

        [Fact]
        public void TheSmsPickerListsOnlyStaffWithAMobileAndCancelLeavesNothingPicked()
        {
            string with = Staff("有手机"), without = "无手机" + (++serial);
            // This member is inserted with no staff_mobile, so the picker built with 2 lists
            // `with` but not `without`. Exit returns Cancel and leaves mobile an empty string.
            con.getExec("insert into p_staff(staff_code,staff_name,staff_network,staff_state) values('N" + serial + "','" + without + "'," + Login.Mainnetwork + ",2)");
            var picker = new Staff_selectFrm(2);
            List<object> names = null;
            Ui.On("Staff_selectFrm", d =>
            {
                names = Ui.Get<DataGridView>(d, "dv_grid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["staff_name"].Value).ToList();
                Click(d, "btn_exit");
            });
            Assert.Equal(DialogResult.Cancel, picker.ShowDialog());
            Assert.Contains(with, names);
            Assert.DoesNotContain(without, names);
            Assert.Equal("", picker.mobile);
        }

        // ---- helpers -------------------------------------------------------------------------

        string Staff(string name, string code = null)
        {
            // Appends the serial to the name. The code defaults to S plus the serial, and the
            // mobile pads the serial to four digits, so serial 7 gives 13900000007. State is 2, in
            // the logged-in main network.
            name += ++serial;
            con.getExec("insert into p_staff(staff_code,staff_name,staff_network,staff_mobile,staff_state) values('" + (code ?? "S" + serial) + "','" + name + "'," + Login.Mainnetwork + ",'1390000" + serial.ToString("0000") + "',2)");
            return name;
        }

        // An operator as LogonFrm inserts it, with no rights.
        string Operator(string pwd)
        {
            // Staff has just taken the serial, so the login is u followed by that same number. The
            // staff_id is looked up by the unique name, and logon_allnetwork is '1'.
            string staff = Staff("员工"), login = "u" + serial;
            con.getExec("insert into p_logon(staff_id,logonname,logonpwd,logon_allnetwork) values((select staff_id from p_staff where staff_name='" + staff + "'),'" + login + "','" + pwd + "','1')");
            return login;
        }

        // A waybill with one item, as chittyfrm inserts it.
        string Waybill()
        {
            // The waybill starts, sits and ends at the main network in state 2. Its code is YD,
            // the time to the millisecond and the serial, as in StowageTests.
            string code = "YD" + DateTime.Now.ToString("HHmmssfff") + (++serial);
            con.getExec("insert into p_chitty(chitty_code,chitty_time,chitty_fromnetwork,chitty_currentnetwork,chitty_currentstate,chitty_tonetwork,chitty_mobile,chitty_tranmoney,chitty_money,chitty_jj,chitty_billsort,chitty_opername) values('"
                + code + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','" + Login.Mainnetwork + "','" + Login.Mainnetwork + "','2','" + Login.Mainnetwork + "','13700000000','50','50','1','2','admin')");
            con.getExec("insert into p_chittyitem(item_chitty,item_name,item_pack,item_amount,item_weight,item_money) values('" + code + "','配件','纸箱','2','10','50')");
            return code;
        }

        // The login form as a user runs it; the main window it opens is closed again (answering 确定
        // to its 确定要关闭此系统吗, as Ui.Login does: 取消 keeps it open).
        void LogIn(string user, string pwd)
        {
            // btnLogin writes Sys.XML in the current folder: a copy in this test's folder takes it
            File.Copy(Path.Combine(Application.StartupPath, "Sys.XML"), Path.Combine(db.Folder, "Sys.XML"), true);
            // Switches the working folder to the test folder for the login and restores it in
            // finally, even if the login throws.
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = db.Folder;
            Form main = null;
            // Keeps a reference to MainFrm and closes it. If the login never opens MainFrm, main
            // stays null and the Dispose call below fails the test.
            Ui.On("MainFrm", d => { main = d; d.Close(); });
            try
            {
                var f = new Login();
                f.Show();
                Application.DoEvents();
                Ui.Set(f, "txtUserName", user);
                Ui.Set(f, "txtPwd", pwd);
                Click(f, "btnLogin");
                main.Dispose();   // a closed dialog is not disposed, and Mono's finalizer would touch the disposed login form
                f.Dispose();
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }

        /// <summary>
        /// Walks path from the top level, matching each node's Text among the children of the
        /// previous match. A missing step throws, and an empty path returns null.
        /// </summary>
        static TreeNode Node(TreeView tree, params string[] path)
        {
            TreeNodeCollection nodes = tree.Nodes;
            TreeNode n = null;
            foreach (string p in path)
            {
                n = nodes.Cast<TreeNode>().First(x => x.Text == p);
                nodes = n.Nodes;
            }
            return n;
        }

        /// <summary>
        /// Makes current the first row whose column text equals value. CurrentCell goes to that
        /// row's first visible cell because WinForms refuses an invisible current cell. No matching
        /// row throws.
        /// </summary>
        static void Pick(DataGridView grid, string column, string value)
        {
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value);
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        /// <summary>
        /// Polls up to 200 times, 50 ms apart (about ten seconds), pumping messages between checks
        /// so work posted to the form can run. It then asserts the condition, so a timeout fails
        /// the test.
        /// </summary>
        void Wait(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(done());
        }

        // Hosts a screen the way MainFrm does (Panelm inside a window with txtformname/button1).
        static IDisposable Host(Form f)
        {
            // A Form can only be placed inside Panelm once TopLevel is false. Showing both windows
            // and pumping messages lets the form's load code run before the test acts on it.
            var main = new Form();
            main.Controls.Add(new TextBox { Name = "txtformname" });
            main.Controls.Add(new TextBox { Name = "txtformid" });
            main.Controls.Add(new Button { Name = "button1" });
            var panelm = new Panel { Name = "Panelm", Dock = DockStyle.Fill };
            main.Controls.Add(panelm);
            f.TopLevel = false;
            f.FormBorderStyle = FormBorderStyle.None;
            f.Dock = DockStyle.Fill;
            panelm.Controls.Add(f);
            main.Show();
            f.Show();
            Application.DoEvents();
            return new Closer(main);
        }

        /// <summary>
        /// Closing and disposing the host window also disposes the hosted form, which is its child.
        /// </summary>
        sealed class Closer : IDisposable
        {
            readonly Form main;
            public Closer(Form main) { this.main = main; }
            public void Dispose() { main.Close(); main.Dispose(); }
        }

        /// <summary>
        /// Finds the named button on the form and clicks it. Any dialog the click opens must
        /// already have a Ui.On handler registered.
        /// </summary>
        static void Click(object form, string button)
        {
            Ui.Get<Button>(form, button).PerformClick();
        }
    }
}
