/*
 * Drives the program's own WinForms editors and lists against the test catalog to check vehicles,
 * drivers, fuel, repairs, base data, branches, SMS sending and the business-centre screens. Each
 * test fills controls by name through Ui, calls the form's click handlers directly, then reads the
 * tables back with Row and Value or inspects the form's grid. A handler for a dialog is registered
 * with Ui.On before the call that opens that dialog. Helpers at the end create drivers and cars
 * the same way, and the static serial keeps every generated name and code distinct.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml.Linq;
using ComponentFactory.Krypton.Toolkit;
using TELRANIA.API;
using Xunit;
using static TELRANIA.Tests.Stands;

namespace TELRANIA.Tests
{
    /// <summary>
    /// Vehicles, drivers, fuel, repairs, base data (stations, fuel types, branches, goods
    /// types), SMS through the gateway stand-in and the business-centre screens, driven through the
    /// program's own forms on a fresh catalog.
    /// </summary>
    public class VehicleTests : MainWindowTests
    {
        /// <summary>
        /// Static, so it keeps counting across test instances, and each ++serial gives a fresh
        /// suffix for names, plates and codes.
        /// </summary>
        static int serial;

        /// <summary>
        /// xUnit builds a new instance for every test, so only the static serial carries over from
        /// one test to the next.
        /// </summary>
        public VehicleTests(TestDb db) : base(true)
        {
        }

        [Fact]
        public void DriverIsSavedWithItsMnemonic()
        {
            // The serial suffix keeps the name unique, so the lookup by driver_name below finds
            // exactly this row.
            string name = "李四" + (++serial);
            var f = new DriverFrm(0, 0, "");
            using (Ui.Show(f))
            {
                Ui.Set(f, "txtname", name);
                Ui.Set(f, "txtmobile", "13500135000");
                Ui.Set(f, "txtsort", "B2");
                // Index 1 is chosen here, and the assertion below expects driver_sex stored as 2.
                Ui.Get<ComboBox>(f, "ddlsex").SelectedIndex = 1;
                Ui.Call(f, "btn_save_Click", null, EventArgs.Empty);
            }
            DataRow r = Row("select * from p_driver where driver_name='" + name + "'");
            // The expected mnemonic is LS followed by the same serial digits, so the digits
            // appended to the name survive into driver_zjm.
            Assert.Equal("LS" + serial, Convert.ToString(r["driver_zjm"]));
            Assert.Equal("2", Convert.ToString(r["driver_sex"]));
            Assert.Equal("13500135000", Convert.ToString(r["driver_mobile"]));
            Assert.Equal("2", Convert.ToString(r["driver_state"]));
        }

        [Fact]
        public void CarIsAddedFromTheListAndEditedThere()
        {
            string driver = Driver("王五");
            string plate = "京A" + (10000 + ++serial);
            // Ui.Open returns the list form opened from the main window's "car" entry, and it is
            // cast so its handlers can be called by name.
            var list = (Car_listFrm)Ui.Open(main, "car");
            // Registered before tm_add_Click so the handler is in place when that click opens the
            // car editor, which is filled and saved inside it.
            Ui.On("CarFrm", f =>
            {
                Ui.Set(f, "txtcode", plate);
                Ui.Get<ComboBox>(f, "ddlsx").SelectedIndex = 2;
                Ui.Get<ComboBox>(f, "ddlsort").SelectedIndex = 2;
                Ui.Set(f, "txtbrand", "东风");
                Ui.Set(f, "txtzz", "10"); Ui.Set(f, "txtbuck", "40");
                Ui.Set(f, "txtcd", "7.2"); Ui.Set(f, "txtkd", "2.3"); Ui.Set(f, "txtgd", "2.5");
                // driver is the id string returned by Driver, so it is assigned as the combo's
                // SelectedValue and not as its text.
                Ui.Get<KryptonComboBox>(f, "ddldriver").SelectedValue = driver;
                Ui.Set(f, "txtmobile", "13800138000");
                Ui.Call(f, "btn_save_Click", null, EventArgs.Empty);
            });
            Ui.Call(list, "tm_add_Click", null, EventArgs.Empty);
            var grid = Ui.Get<DataGridView>(list, "dv_grid");
            // First throws if the new plate is missing, so this step also checks that the list
            // reloaded after the editor saved.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(x => Convert.ToString(x.Cells["car_code"].Value) == plate);
            Assert.Equal("外协车辆", row.Cells["sx_name"].Value);
            Assert.Equal("平板货车", row.Cells["sort_name"].Value);
            // car_ckg joins the three dimensions with '*': 7.2, 2.3 and 2.5 become "7.2*2.3*2.5".
            Assert.Equal("7.2*2.3*2.5", row.Cells["car_ckg"].Value);
            // StartsWith because Driver appended the serial to the given name.
            Assert.StartsWith("王五", Convert.ToString(row.Cells["driver_name"].Value));

            // The second handler checks that the editor reopens with the saved plate and driver,
            // then adds a remark and saves again.
            Ui.On("CarFrm", f =>
            {
                Assert.Equal(plate, Ui.Get<TextBox>(f, "txtcode").Text);
                Assert.Equal(driver, Convert.ToString(Ui.Get<KryptonComboBox>(f, "ddldriver").SelectedValue));
                Ui.Set(f, "txtremark", "年检已办");
                Ui.Call(f, "btn_save_Click", null, EventArgs.Empty);
            });
            // The row must be current before tm_update_Click, which opens the editor for the
            // current row.
            grid.CurrentCell = row.Cells["car_code"];
            Ui.Call(list, "tm_update_Click", null, EventArgs.Empty);
            DataRow r = Row("select * from p_car where car_code='" + plate + "'");
            Assert.Equal("年检已办", Convert.ToString(r["car_remark"]));
            Assert.Equal(driver, Convert.ToString(r["car_driver"]));
            Assert.Equal("2", Convert.ToString(r["car_state"]));
            // A count of one shows the edit updated the existing car and did not insert a second
            // row.
            Assert.Equal("1", Value("select count(*) from p_car where car_code='" + plate + "'"));
        }

        [Fact]
        public void EditOnTheCarListsPaddingRowOpensNothing()
        {
            // At least one real car is created so the list has data rows besides the blank one
            // added below.
            Car("沪B" + (10000 + ++serial));
            var list = (Car_listFrm)Ui.Open(main, "car");
            int opened = 0;
            Ui.On("CarFrm", f => { opened++; f.Close(); });
            var grid = Ui.Get<DataGridView>(list, "dv_grid");
            Ui.Get<BindingSource>(list, "bindingSource1").AddNew();   // the blank row the scroll handler adds
            // The blank row is the last one, so making it current reproduces an edit request on
            // the padding row.
            grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["car_code"];
            Ui.Call(list, "tm_update_Click", null, EventArgs.Empty);
            Assert.Equal(0, opened);
        }

        [Fact]
        public void DriverDeleteIsRefusedWhileFinanceRowsUseIt()
        {
            string driver = Driver("赵六");
            // Inserts a finance row that points at the driver, which the list's delete checks
            // before removing anything.
            con.getExec("insert into p_finance(finance_driver,finance_sort,finance_money,finance_state) values(" + driver + ",'stowagexf','100','1')");
            var list = (Driver_listFrm)Ui.Open(main, "driver");
            Select(list, "driver_id", driver);
            Ui.Call(list, "tm_del_Click", null, EventArgs.Empty);   // 已发生业务，不能删除！
            // The driver is still there because the finance row blocks the delete.
            Assert.Equal("1", Value("select count(*) from p_driver where driver_id=" + driver));

            con.getExec("delete from p_finance where finance_driver=" + driver);
            // The row is selected again before the second delete so it is current once more.
            Select(list, "driver_id", driver);
            Ui.Call(list, "tm_del_Click", null, EventArgs.Empty);
            Assert.Equal("0", Value("select count(*) from p_driver where driver_id=" + driver));
        }

        [Fact]
        public void RefuellingWithANewStationAndFuelTypeIsSavedWithItsFinanceRow()
        {
            string driver = Driver("孙七");
            // Car picks the newest driver, the one just created, as the car's default driver,
            // which the assertion on o_driver relies on.
            string plate = Car("粤C" + (10000 + ++serial));
            string ticket = "YP" + serial, station = "中石化" + serial, sort = "0号柴油" + serial;
            var f = new OilFrm(0);
            using (Ui.Show(f))
            {
                Ui.Set(f, "txtcode", ticket);
                PickCar(f, plate);
                // The station editor is opened by choosing the list's new-entry row; this handler
                // names the station and saves it, and the oil editor's list then shows it.
                Ui.On("OilstationFrm", d => { Ui.Set(d, "txtname", station); Ui.Call(d, "Btn_saveClick", null, EventArgs.Empty); });
                ChooseNew(f, "ddloilstation", "ddloilstation_DropDownClosed");
                Ui.On("OilsortFrm", d => { Ui.Set(d, "txtname", sort); Ui.Call(d, "btn_save_Click", null, EventArgs.Empty); });
                ChooseNew(f, "ddloilsort", "ddloilsort_DropDownClosed");
                Assert.Equal(station, Ui.Get<ComboBox>(f, "ddloilstation").Text);
                Assert.Equal(sort, Ui.Get<ComboBox>(f, "ddloilsort").Text);
                // 7.5 times 100 is 750, the money entered here and expected on the finance row.
                Ui.Set(f, "txtprice", "7.5"); Ui.Set(f, "txtamount", "100"); Ui.Set(f, "txtmoney", "750");
                Ui.Call(f, "save");
            }
            DataRow o = Row("select * from p_oil where o_code='" + ticket + "'");
            Assert.Equal(plate, Convert.ToString(o["o_carcode"]));
            Assert.Equal(driver, Convert.ToString(o["o_driver"]));
            Assert.Equal(Value("select oilstation_id from p_oilstation where oilstation_name='" + station + "'"), Convert.ToString(o["o_oilstation"]));
            Assert.Equal(Value("select oilsort_id from p_oilsort where oilsort_name='" + sort + "'"), Convert.ToString(o["o_oilsort"]));
            // The finance row is found through finance_oil, the id of the oil row just saved, and
            // carries the ticket as its finance_code.
            DataRow fin = Row("select * from p_finance where finance_sort='oil' and finance_oil=" + o["o_id"]);
            Assert.Equal(750m, Convert.ToDecimal(fin["finance_money"]));
            Assert.Equal("2", Convert.ToString(fin["finance_anction"]));
            Assert.Equal(ticket, Convert.ToString(fin["finance_code"]));

            var list = (Oil_listFrm)Ui.Open(main, "oil");
            // Widens the date filter so the new refuelling is listed whatever its date.
            ShowAll(list);
            var row = Ui.Get<DataGridView>(list, "dv_grid").Rows.Cast<DataGridViewRow>().First(x => Convert.ToString(x.Cells["o_code"].Value) == ticket);
            Assert.Equal(station, row.Cells["oilstation_name"].Value);
        }

        [Fact]
        public void RepairWithANewStationIsSavedWithItsFinanceRow()
        {
            // Created first so Car picks this driver as the newest one.
            Driver("周八");
            string plate = Car("浙D" + (10000 + ++serial));
            string code = "WX" + serial, station = "汽修厂" + serial;
            var f = new RepairFrm(0);
            using (Ui.Show(f))
            {
                Ui.Set(f, "txtcode", code);
                PickCar(f, plate);
                Ui.On("RepairstationFrm", d => { Ui.Set(d, "txtname", station); Ui.Call(d, "Btn_saveClick", null, EventArgs.Empty); });
                ChooseNew(f, "ddlrepairstation", "ddlrepairstation_DropDownClosed");
                Assert.Equal(station, Ui.Get<ComboBox>(f, "ddlrepairstation").Text);
                Ui.Set(f, "txtmoney", "320");
                Ui.Call(f, "save");
            }
            DataRow r = Row("select * from p_repair where r_code='" + code + "'");
            Assert.Equal(plate, Convert.ToString(r["r_carcode"]));
            Assert.Equal(Value("select repairstation_id from p_repairstation where repairstation_name='" + station + "'"), Convert.ToString(r["r_repairstation"]));
            DataRow fin = Row("select * from p_finance where finance_sort='repair' and finance_repair=" + r["r_id"]);
            Assert.Equal(320m, Convert.ToDecimal(fin["finance_money"]));

            // the station is in use now: its list refuses to delete it
            Ui.On("Repairstation_listFrm", list =>
            {
                Select(list, "repairstation_name", station);
                Ui.Call(list, "lb_del_LinkClicked", null, EventArgs.Empty);   // 已发生业务，不能删除！
                list.Close();
            });
            Ui.Open(main, "repairstation");
            Assert.Equal("1", Value("select count(*) from p_repairstation where repairstation_name='" + station + "'"));
        }

        [Fact]
        public void BranchIsRefusedPastTheLicensedCount()
        {
            // The licensed branch count is set to exactly the number of branches already stored,
            // so any new one is over the limit.
            int count = int.Parse(Value("select count(*) from p_network"));
            Login.sum = count;
            var list = (Network_listFrm)Ui.Open(main, "network");
            int opened = 0;
            Ui.On("NetworkFrm", f => { opened++; f.Close(); });
            // Adding from the list is refused before any editor opens, which the counter checks.
            Ui.Call(list, "lb_add_Clicked", null, EventArgs.Empty);   // 超过最大网点数…
            Assert.Equal(0, opened);

            string name = "分部" + (++serial);
            // The editor's own save checks the limit as well, so a branch entered directly is not
            // stored either.
            var f1 = new NetworkFrm(0);
            using (Ui.Show(f1))
            {
                Ui.Set(f1, "txtname", name);
                Ui.Call(f1, "btn_save_Click", null, EventArgs.Empty);   // 超过最大网点数…
            }
            Assert.Equal("0", Value("select count(*) from p_network where network_name='" + name + "'"));

            // One more licence makes room for exactly one new branch.
            Login.sum = count + 1;
            var f2 = new NetworkFrm(0);
            using (Ui.Show(f2))
            {
                Ui.Set(f2, "txtname", name);
                Ui.Set(f2, "txttel", "021-66668888");
                Ui.Get<KryptonComboBox>(f2, "ddlprovince").SelectedValue = "2";   // 上海市: its cities and areas follow
                Ui.Get<CheckBox>(f2, "cbfb").Checked = true;
                Ui.Call(f2, "btn_save_Click", null, EventArgs.Empty);
            }
            // The subqueries join the province, city and area names into one string so the three
            // picks can be checked at once.
            DataRow r = Row("select a.*,(select provincename from p_province where provinceid=a.network_province)+(select cityname from p_city where cityid=a.network_city)+(select areaname from p_area where areaid=a.network_area) as place from p_network a where network_name='" + name + "'");
            Assert.Equal("上海市上海市黄浦区", Convert.ToString(r["place"]));
            Assert.Equal("2", Convert.ToString(r["network_fb"]));
            Assert.Equal("1", Convert.ToString(r["network_wx"]));
            // Login.sum is static, so it is set back for the tests that run after this one.
            Login.sum = 1;
        }

        [Fact]
        public void SmsIsSentThroughTheGatewayLoggedAndResent()
        {
            using (var gw = new Gateway())
            {
                // Gives the gateway's account to the program through con before any message is
                // sent.
                gw.Account(con);
                string content = "您好，车辆已发车" + (++serial);
                // Two numbers joined by a comma are sent as one request; the assertions below
                // expect one p_sms row for each number.
                var f = new SmsdiyFrm("13800138000,13900139000");
                using (Ui.Show(f))
                {
                    Ui.Set(f, "txtcontent", content);
                    Ui.Call(f, "btn_send_Click", null, EventArgs.Empty);
                }
                DataTable sent = con.getDT("select * from p_sms where sms_content='" + content + "' order by sms_mobile");
                Assert.Equal(new[] { "13800138000", "13900139000" }, sent.Rows.Cast<DataRow>().Select(x => Convert.ToString(x["sms_mobile"])));
                Assert.All(sent.Rows.Cast<DataRow>(), x => Assert.Equal("多个手机号请求发送成功", x["sms_state"]));
                Assert.All(sent.Rows.Cast<DataRow>(), x => Assert.Equal(Login.Mainnetwork, Convert.ToString(x["sms_network"])));
                // The gateway logged one entry for each number.
                Assert.Equal(2, gw.Logged(content).Length);

                var view = new SMSviewFrm(0);
                using (Ui.Show(view))
                {
                    var grid = Ui.Get<DataGridView>(view, "dv_grid");
                    // The view fills its grid after it is shown, so the loop pumps the message
                    // queue for up to 100 rounds of 50 ms, about five seconds, until rows appear.
                    for (int i = 0; i < 100 && grid.Rows.Count == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(x => Convert.ToString(x.Cells["sms_content"].Value) == content);
                    // Only the one selected row should be resent, so any default selection is
                    // cleared first.
                    grid.ClearSelection();
                    row.Selected = true;
                    Ui.Call(view, "lb_send_LinkClicked", null, EventArgs.Empty);
                }
                // Two rows from the first send plus one from the resend make three, and only the
                // resent row has the state 发送成功.
                Assert.Equal("3", Value("select count(*) from p_sms where sms_content='" + content + "'"));
                Assert.Equal("1", Value("select count(*) from p_sms where sms_content='" + content + "' and sms_state='发送成功'"));
                Assert.Equal(3, gw.Logged(content).Length);
            }
        }

        [Fact]
        public void GatewayRefusesAWrongAccountAndABadNumber()
        {
            using (var gw = new Gateway())
            {
                gw.Account(con);
                string content = "提货通知" + (++serial);
                // Five digits is not a valid mobile number, and the state recorded in p_sms says
                // so.
                Send("12345", content);
                Assert.Equal("手机号码有误", Value("select sms_state from p_sms where sms_content='" + content + "'"));

                // A wrong password in the system settings makes the next send fail with the state
                // 用户名错误.
                con.getExec("update p_sysset set sys_smspwd='wrong' where sys_id=1");
                Send("13800138000", content + "x");
                Assert.Equal("用户名错误", Value("select sms_state from p_sms where sms_content='" + content + "x'"));
                // Nothing was logged by the gateway under the first content.
                Assert.Empty(gw.Logged(content));
            }
        }

        [Fact]
        public void SettlingFuelWithNoRowSelectedDoesNothing()
        {
            var list = (Oil_listFrm)Ui.Open(main, "oil");
            int opened = 0;
            // Counts settle dialogs; the handler closes any that opens so the test cannot hang.
            Ui.On("BillsetFrm", f => { opened++; f.Close(); });
            ShowAll(list);
            Ui.Get<DataGridView>(list, "dv_grid").ClearSelection();
            // The link's caption selects which action the handler takes, so both captions are
            // tried with no row selected.
            Ui.Get<Control>(list, "lb_bill").Text = "取消结账(B)";   // as after clicking a settled row
            Ui.Call(list, "lb_bill_LinkClicked", null, EventArgs.Empty);
            Ui.Get<Control>(list, "lb_bill").Text = "确认结账(B)";
            Ui.Call(list, "lb_bill_LinkClicked", null, EventArgs.Empty);
            Assert.Equal(0, opened);
        }

        [Fact]
        public void OilStationInUseIsKeptAndAnUnusedOneDeleted()
        {
            string used = "加油站" + (++serial), unused = "加油站" + (++serial);
            // Stations and an oil row are inserted directly, so only the list's delete rule is
            // under test.
            con.getExec("insert into p_oilstation(oilstation_name) values('" + used + "')");
            con.getExec("insert into p_oilstation(oilstation_name) values('" + unused + "')");
            // The oil row points at the first station, which makes it in use.
            con.getExec("insert into p_oil(o_code,o_oilstation) values('YPX" + serial + "',(select oilstation_id from p_oilstation where oilstation_name='" + used + "'))");
            Ui.On("Oilstation_listFrm", list =>
            {
                Select(list, "oilstation_name", used);
                Ui.Call(list, "lb_del_LinkClicked", null, EventArgs.Empty);   // 已发生业务，不能删除！
                Select(list, "oilstation_name", unused);
                Ui.Call(list, "lb_del_LinkClicked", null, EventArgs.Empty);
                list.Close();
            });
            Ui.Open(main, "oilstation");
            Assert.Equal("1", Value("select count(*) from p_oilstation where oilstation_name='" + used + "'"));
            Assert.Equal("0", Value("select count(*) from p_oilstation where oilstation_name='" + unused + "'"));
        }

        [Fact]
        public void PackInUseIsKeptAndAnUnusedOneDeleted()
        {
            string unused = "麻袋" + (++serial);
            con.getExec("insert into p_pack(pack_name) values('" + unused + "')");
            // A waybill item packed in 木箱 puts that pack, which the test expects to exist already,
            // in use.
            con.getExec("insert into p_chittyitem(item_chitty,item_name,item_pack) values('YDB" + serial + "','配件','木箱')");   // a waybill's goods in 木箱
            Ui.On("Pack_listFrm", list =>
            {
                Select(list, "pack_name", "木箱");
                Ui.Call(list, "lb_del_LinkClicked", null, EventArgs.Empty);
                Select(list, "pack_name", unused);
                Ui.Call(list, "lb_del_LinkClicked", null, EventArgs.Empty);
                list.Close();
            });
            Ui.Open(main, "pack");
            // Ui.Messages records every message box in order: a confirm and a refusal for 木箱, then
            // a confirm and a success for the unused pack.
            Assert.Equal(new[] { "确认要删除此数据吗？", "已发生相关业务，不能删除！", "确认要删除此数据吗？", "删除成功!" }, Ui.Messages);
            Assert.Equal("1", Value("select count(*) from p_pack where pack_name='木箱'"));
            Assert.Equal("0", Value("select count(*) from p_pack where pack_name='" + unused + "'"));
        }

        [Fact]
        public void GoodsTypesAreAddedRenamedAndNeverDuplicated()
        {
            string name = "电器" + (++serial);
            var list = new prosort_listfrm();
            using (Ui.Show(list))
            {
                Ui.Set(list, "txtname", name);
                // The goods-type list adds through its own text box; the second add with the same
                // name is refused, and the count shows one row.
                Ui.Call(list, "lb_add_LinkClicked", null, EventArgs.Empty);
                Ui.Set(list, "txtname", name);
                Ui.Call(list, "lb_add_LinkClicked", null, EventArgs.Empty);   // 此货物类型已经存在!
                Assert.Equal("1", Value("select count(*) from p_prosort where prosort_name='" + name + "'"));
                Select(list, "prosort_name", name);
                // Called with column 1 and row 0 after Select has made the row current, so the
                // rename below acts on that row.
                Ui.Call(list, "dv_grid_CellClick", null, new DataGridViewCellEventArgs(1, 0));
                Ui.Set(list, "txtname", name + "配件");
                Ui.Call(list, "lb_update_LinkClicked", null, EventArgs.Empty);
            }
            // The old name is gone and the new one exists once, so the update renamed the row
            // rather than adding another.
            Assert.Equal("0", Value("select count(*) from p_prosort where prosort_name='" + name + "'"));
            Assert.Equal("1", Value("select count(*) from p_prosort where prosort_name='" + name + "配件'"));
        }

        [Fact]
        public void ProgramConfigSendsTheGatewayAddressToTheStandInOnThisMachine()
        {
            // Reads the proxy element from the program's App.config and the Port setting from the
            // SMS gateway's App.config.
            XElement proxy = XDocument.Load(Path.Combine(Root(), "002_TELRANIA", "App.config")).Descendants("proxy").Single();
            string port = XDocument.Load(Path.Combine(Root(), "002_TELRANIA", "stubs", "SmsGateway", "App.config")).Descendants("add").Single(a => (string)a.Attribute("key") == "Port").Attribute("value").Value;
            // The proxy must point at loopback on that port.
            Assert.Equal("http://127.0.0.1:" + port, (string)proxy.Attribute("proxyaddress"));
            var p = new WebProxy((string)proxy.Attribute("proxyaddress"), (string)proxy.Attribute("bypassonlocal") == "true");
            // A request to a remote address goes through the proxy.
            Assert.Equal(new Uri("http://127.0.0.1:" + port + "/"), p.GetProxy(new Uri("http://203.0.113.10:8082/SendMT/SendMessage")));
            // With bypassonlocal true, loopback addresses skip the proxy whatever the scheme or
            // port.
            Assert.True(p.IsBypassed(new Uri("ftp://127.0.0.1/logo.jpg")));
            Assert.True(p.IsBypassed(new Uri("http://127.0.0.1:8086/update2.xml")));
        }

        [Fact]
        public void PublishedCargoAndMessagesShowOnTheBusinessCentreScreens()
        {
            string goods = "钢材" + (++serial);
            var f = new ingoFrm();
            using (Ui.Show(f))
            {
                Ui.Set(f, "txtfrom", "北京"); Ui.Set(f, "txtto", "上海"); Ui.Set(f, "txtname", goods);
                Ui.Call(f, "btn_save_Click", null, EventArgs.Empty);
            }
            var list = new goodsfrm();
            using (Ui.Show(list))
            {
                Ui.Set(list, "txtkey", goods);
                Ui.Call(list, "btn_search_Click", null, EventArgs.Empty);
                var grid = Ui.Get<DataGridView>(list, "dv_grid");
                // The search key is unique thanks to the serial, so exactly one row is expected.
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("上海", grid.Rows[0].Cells["goods_to"].Value);
            }

            // DataBaseConn2 writes to the second database that the message screens read.
            var shop = new DataBaseConn2();
            // One message from othercorp to telrania and one the other way round, both tagged with
            // the serial.
            shop.getExec("insert into x_msg(msg_time,msg_from,msg_to,msg_content) values('2026-01-01 10:00','othercorp','telrania','有车去杭州吗" + serial + "')");
            shop.getExec("insert into x_msg(msg_time,msg_from,msg_to,msg_content) values('2026-01-01 11:00','telrania','othercorp','明天有" + serial + "')");
            // Sort 1 is expected to show only the incoming message under 我的消息, and sort 0 only the
            // outgoing one under 我发送的消息.
            foreach (int sort in new[] { 1, 0 })
            {
                var m = new Insms_listFrm(sort);
                using (Ui.Show(m))
                {
                    var rows = Ui.Get<DataGridView>(m, "dv_grid").Rows.Cast<DataGridViewRow>().Select(x => Convert.ToString(x.Cells["msg_content"].Value)).ToList();
                    Assert.Contains(sort == 1 ? "有车去杭州吗" + serial : "明天有" + serial, rows);
                    Assert.DoesNotContain(sort == 1 ? "明天有" + serial : "有车去杭州吗" + serial, rows);
                    Assert.Equal(sort == 1 ? "我的消息" : "我发送的消息", m.Text);
                }
            }
        }

        // ---- helpers ------------------------------------------------------------------------

        void Send(string mobiles, string content)
        {
            // Sends content to the given numbers through the SMS editor; results are read back
            // from p_sms by the callers.
            var f = new SmsdiyFrm(mobiles);
            using (Ui.Show(f))
            {
                Ui.Set(f, "txtcontent", content);
                Ui.Call(f, "btn_send_Click", null, EventArgs.Empty);
            }
        }

        // Picks the car through the editor's own picker (car_selectfrm), which also fills its driver.
        void PickCar(Form f, string plate)
        {
            Ui.On("car_selectfrm", d =>
            {
                Ui.Set(d, "txtkey", plate);
                Ui.Call(d, "btn_search_Click", null, EventArgs.Empty);
                Ui.Call(d, "btn_ok_Click", null, EventArgs.Empty);
            });
            Ui.Call(f, "btn_viewcar_Click", null, EventArgs.Empty);
            // The picker must have filled the car code into the editor before the caller goes on.
            Assert.Equal(plate, Ui.Get<TextBox>(f, "txtcarcode").Text);
        }

        // Chooses the "新增..." row of an editor's list, as closing the drop-down on it does.
        static void ChooseNew(Form f, string combo, string handler)
        {
            // "0" is the value of the new-entry row; the drop-down-closed handler then opens the
            // matching editor.
            Ui.Get<KryptonComboBox>(f, combo).SelectedValue = "0";
            Ui.Call(f, handler, null, EventArgs.Empty);
        }

        static void ShowAll(Form list)
        {
            // From the first day of 2000 to tomorrow, so every record entered during the run falls
            // inside the range.
            Ui.Get<DateTimePicker>(list, "txtbegintime").Value = new DateTime(2000, 1, 1);
            Ui.Get<DateTimePicker>(list, "txtendtime").Value = DateTime.Now.AddDays(1);
            Ui.Call(list, "btn_search_Click", null, EventArgs.Empty);
        }

        static void Select(Form list, string column, string value)
        {
            var grid = Ui.Get<DataGridView>(list, "dv_grid");
            // First throws when no row holds the value, which fails the calling test.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(x => Convert.ToString(x.Cells[column].Value) == value);
            // A DataGridView refuses an invisible cell as current, so the first visible cell of
            // the row is used.
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        string Driver(string name)
        {
            // The serial suffix makes the name unique, so the id lookup below returns exactly this
            // driver.
            name += ++serial;
            var f = new DriverFrm(0, 0, "");
            using (Ui.Show(f))
            {
                Ui.Set(f, "txtname", name);
                Ui.Set(f, "txtmobile", "13700137000");
                Ui.Call(f, "btn_save_Click", null, EventArgs.Empty);
            }
            // Returns the new driver's id as text, as Value gives it.
            return Value("select driver_id from p_driver where driver_name='" + name + "'");
        }

        // A car through CarFrm, with the newest driver as its default driver.
        string Car(string plate)
        {
            var f = new CarFrm(0, 0, "");
            using (Ui.Show(f))
            {
                Ui.Set(f, "txtcode", plate);
                // The highest driver_id is the driver created last, so callers make a driver just
                // before the car.
                Ui.Get<KryptonComboBox>(f, "ddldriver").SelectedValue = Value("select max(driver_id) from p_driver");
                Ui.Call(f, "btn_save_Click", null, EventArgs.Empty);
            }
            // Returns the plate passed in so callers can create the car and keep its plate in one
            // step.
            return plate;
        }
    }
}
