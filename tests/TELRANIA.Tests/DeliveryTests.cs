using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TELRANIA.API;
using Xunit;

namespace TELRANIA.Tests
{
    /// <summary>
    /// Issue #8: delivery runs (DeliverFrm, Deliver_listFrm), signing (Sign_listFrm, SignFrm),
    /// exceptions (yc_listfrm, signycfrm), order tracking (Ordertrance_listFrm, OrdertranceFrm),
    /// door pickup (smqhfrm), districts (areacy_listfrm, area_selectfrm) and BankFrm, driven
    /// through the program's own forms on a fresh catalog.
    /// </summary>
    public class DeliveryTests : IClassFixture<TestDb>, IDisposable
    {
        readonly DataBaseConn con = new DataBaseConn();
        // one answering timer for the class, running only during its tests: it closes message boxes
        // (other classes' timers may close them first, so the tests read the database, not the boxes)
        // and fills the dialogs named here
        static readonly Dictionary<string, Action<Form>> dialogs = new Dictionary<string, Action<Form>>();
        static int serial;

        public DeliveryTests(TestDb db)
        {
            Login.MainUname = "admin";
            Login.Mainloginname = "admin";
            Login.Mainallnetwork = "2";
            Login.Mainnetwork = Convert.ToString(con.getDT("select min(network_id) from p_network").Rows[0][0]);
            Login.s_deliverview = Login.s_deliveradd = Login.s_deliverupdate = Login.s_deliverdel = Login.s_deliverexportprint = "1";
            Login.s_sign = Login.s_base = Login.s_otview = Login.s_zdset = "1";
            Login.s_sms = "0";   // no SMS from the tests: the gateway is not reached here
            dialogs.Clear();
            Answer();
        }

        public void Dispose()
        {
            answering.Stop();
        }

        [Fact]
        public void RunWithTwoWaybillsIsSaved()
        {
            string c1 = Waybill(), c2 = Waybill();
            string code = SaveRun(c1, c2);

            DataRow d = Row("select * from p_deliver where d_code='" + code + "'");
            Assert.Equal(100m, Convert.ToDecimal(d["d_money"]));
            Assert.Equal(30m, Convert.ToDecimal(d["d_zxmoney"]));
            Assert.Equal("2", Value("select count(*) from p_deliveritem where item_code='" + code + "'"));
            foreach (string c in new[] { c1, c2 })
            {
                Assert.Equal("2", Value("select chitty_deliverstate from p_chitty where chitty_code='" + c + "'"));
                Assert.Equal("1", Value("select count(*) from p_ordertrance where ot_sort='deliver' and ot_content='正在派送中' and ot_chitty='" + c + "'"));
            }
            // fees booked only where an amount was given: paid now (state 3) and paid back (state 1)
            Assert.Equal("3", Value("select finance_state from p_finance where finance_code='" + code + "' and finance_sort='deliverxf'"));
            Assert.Equal(40m, Convert.ToDecimal(Value("select finance_money from p_finance where finance_code='" + code + "' and finance_sort='deliverhf'")));
            Assert.Equal(30m, Convert.ToDecimal(Value("select finance_money from p_finance where finance_code='" + code + "' and finance_sort='deliverzxxf'")));
            Assert.Equal("3", Value("select count(*) from p_finance where finance_code='" + code + "'"));

            // reopened for edit, the loading fee shows its own column, not the freight
            var f = new DeliverFrm(code);
            using (Host(f))
            {
                Assert.Equal(2, Get<DataGridView>(f, "dv_grid").Rows.Count);
                Assert.Equal(30m, decimal.Parse(Get<TextBox>(f, "txtzxmoney").Text));
            }
        }

        [Fact]
        public void RunWithoutCarIsRefused()
        {
            string c1 = Waybill();
            var f = new DeliverFrm("");
            using (Host(f))
            {
                Scan(f, c1);
                Call(f, "save");
            }
            Assert.Equal("0", Value("select count(*) from p_deliveritem where item_chitty='" + c1 + "'"));
            Assert.Equal("1", Value("select chitty_deliverstate from p_chitty where chitty_code='" + c1 + "'"));
        }

        [Fact]
        public void RunIsListedAndDeleted()
        {
            string c1 = Waybill();
            string code = SaveRun(c1);

            var f = new Deliver_listFrm();
            using (Host(f))
            {
                var grid = Get<DataGridView>(f, "dv_grid");
                int row = Enumerable.Range(0, grid.RowCount).First(i => Convert.ToString(grid.Rows[i].Cells["d_code"].Value) == code);
                grid.CurrentCell = grid.Rows[row].Cells["d_code"];
                Get<ToolStripMenuItem>(f, "tm_del").PerformClick();
            }
            Assert.Equal("0", Value("select count(*) from p_deliver where d_code='" + code + "'"));
            Assert.Equal("0", Value("select count(*) from p_finance where finance_code='" + code + "'"));
            Assert.Equal("1", Value("select chitty_deliverstate from p_chitty where chitty_code='" + c1 + "'"));
        }

        [Fact]
        public void SigningAndItsCancel()
        {
            string c = Waybill();
            var f = new Sign_listFrm();
            using (Host(f))
            {
                var grid = Get<DataGridView>(f, "dv_grid");
                Get<TextBox>(f, "txtkey").Text = c;
                Get<Button>(f, "btn_search").PerformClick();
                Assert.Equal(1, grid.RowCount);
                grid.CurrentCell = FirstCell(grid);
                dialogs["SignFrm"] = d =>
                {
                    Get<TextBox>(d, "txtsignman").Text = "张三";
                    Get<TextBox>(d, "txtsigncard").Text = "110101199001011234";
                    Get<TextBox>(d, "txtbgfmoney").Text = "5";
                    Get<Button>(d, "btn_save").PerformClick();
                };
                Call(f, "ok");
                DataRow w = Row("select * from p_chitty where chitty_code='" + c + "'");
                Assert.Equal("2", Convert.ToString(w["chitty_signstate"]));
                Assert.Equal("张三", Convert.ToString(w["chitty_signman"]));
                Assert.Equal("张三已签收", Value("select ot_content from p_ordertrance where ot_sort='sign' and ot_chitty='" + c + "'"));
                Assert.Equal("3", Value("select finance_state from p_finance where finance_sort='orderbgf' and finance_code='" + c + "'"));

                Assert.Equal(1, grid.RowCount);   // now listed under 已签收
                grid.CurrentCell = FirstCell(grid);
                Call(f, "ok");
            }
            Assert.Equal("1", Value("select chitty_signstate from p_chitty where chitty_code='" + c + "'"));
            Assert.Equal("0", Value("select count(*) from p_finance where finance_sort='orderbgf' and finance_code='" + c + "'"));
            Assert.Equal("1", Value("select count(*) from p_ordertrance where ot_content='签收取消' and ot_chitty='" + c + "'"));
        }

        [Fact]
        public void ExceptionIsRecordedWithItsFinanceRowsAndDeleted()
        {
            string c = Waybill();
            con.getExec("insert into p_zcorp(zcorp_name) values('承运商" + (++serial) + "')");
            string zcorp = Value("select max(zcorp_id) from p_zcorp");

            var f = new yc_listfrm();
            using (Host(f))
            {
                dialogs["signycfrm"] = d =>
                {
                    Get<TextBox>(d, "txtcode").Text = c;
                    Get<TextBox>(d, "txtcorpid").Text = "1";
                    Get<TextBox>(d, "txttitle").Text = "货损";
                    Get<TextBox>(d, "txtyfmoney").Text = "30";
                    Get<TextBox>(d, "txtzcorpid").Text = zcorp;
                    Get<TextBox>(d, "txtysmoney").Text = "20";
                    Get<Button>(d, "btn_save").PerformClick();
                };
                Get<ToolStripMenuItem>(f, "tmadd").PerformClick();
                DataRow y = Row("select * from p_yc where yc_chitty='" + c + "'");
                Assert.Equal("货损", Convert.ToString(y["yc_title"]));
                DataRow yf = Row("select * from p_finance where finance_sort='yc_yf' and finance_code='" + c + "'");
                Assert.Equal("2", Convert.ToString(yf["finance_anction"]));
                Assert.Equal(30m, Convert.ToDecimal(yf["finance_money"]));
                DataRow ys = Row("select * from p_finance where finance_sort='yc_ys' and finance_code='" + c + "'");
                Assert.Equal(zcorp, Convert.ToString(ys["finance_zcorp"]));
                Assert.Equal(20m, Convert.ToDecimal(ys["finance_money"]));

                var grid = Get<DataGridView>(f, "dv_grid");
                int row = Enumerable.Range(0, grid.RowCount).First(i => Convert.ToString(grid.Rows[i].Cells["yc_chitty"].Value) == c);
                grid.CurrentCell = grid.Rows[row].Cells["yc_chitty"];
                Get<ToolStripMenuItem>(f, "tmdel").PerformClick();
            }
            Assert.Equal("0", Value("select count(*) from p_yc where yc_chitty='" + c + "'"));
            Assert.Equal("0", Value("select count(*) from p_finance where finance_code='" + c + "' and (finance_sort='yc_yf' or finance_sort='yc_ys')"));
        }

        [Fact]
        public void TrackingEntryIsShownInTheTrackingList()
        {
            string c = Waybill();
            var f = new Ordertrance_listFrm();
            using (Host(f))
            {
                Get<TextBox>(f, "txtcode").Text = c;
                dialogs["OrdertranceFrm"] = d =>
                {
                    Get<TextBox>(d, "txtcontent").Text = "已到达中转站";
                    Get<Button>(d, "btn_OK").PerformClick();
                };
                Get<Button>(f, "btn_add").PerformClick();
                var grid = Get<DataGridView>(f, "dv_grid");
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["dataGridViewTextBoxColumn5"].Value) == "已到达中转站");
            }
            Assert.Equal(Login.MainUname, Value("select ot_oper from p_ordertrance where ot_content='已到达中转站' and ot_chitty='" + c + "'"));
        }

        [Fact]
        public void DoorPickupIsStoredUnderTheWaybillCode()
        {
            string c = Waybill();
            Driver("取货司机" + (++serial));
            Car("测P" + serial);
            var f = new smqhfrm(1, c, "", "", "0", "", "", "", "");
            dialogs["smqhfrm"] = d =>
            {
                Call(d, "txtcarcode_Enter", null, EventArgs.Empty);
                var cars = Get<DataGridView>(d, "dv_car");
                cars.CurrentCell = FirstCell(cars);
                Call(d, "dv_car_CellClick", cars, new DataGridViewCellEventArgs(1, 0));
                Get<TextBox>(d, "txtmoney").Text = "15";
                Get<TextBox>(d, "txtxfmoney").Text = "10";
                Get<TextBox>(d, "txtqfmoney").Text = "5";
                Get<Button>(d, "btn_save").PerformClick();
            };
            f.ShowDialog();
            Assert.Equal(15m, Convert.ToDecimal(Value("select smqh_money from p_smqh where smqh_code='" + c + "'")));
            Assert.Equal(10m, Convert.ToDecimal(Value("select finance_money from p_finance where finance_sort='smqhxf' and finance_code='" + c + "'")));
            Assert.Equal("1", Value("select finance_anction from p_finance where finance_sort='smqhqf' and finance_code='" + c + "'"));
        }

        [Fact]
        public void DisabledDistrictLeavesThePicker()
        {
            string name = "测试区" + (++serial);
            con.getExec("insert into p_area(areaname,fatherID,areastate) values('" + name + "',1,1)");
            string area = Value("select areaid from p_area where areaname='" + name + "'");

            var f = new areacy_listfrm();
            using (Host(f))
            {
                var grid = Get<DataGridView>(f, "dv_grid");
                int row = Enumerable.Range(0, grid.RowCount).First(i => Convert.ToString(grid.Rows[i].Cells["areaid"].Value) == area);
                Call(f, "dv_grid_CellClick", grid, new DataGridViewCellEventArgs(0, row));
                Call(f, "save");
            }
            Assert.Equal("2", Value("select areastate from p_area where areaid=" + area));

            var pick = new area_selectfrm("");
            using (Host(pick))
            {
                var grid = Get<DataGridView>(pick, "dv_grid");
                Assert.True(grid.RowCount > 0);
                Assert.DoesNotContain(Enumerable.Range(0, grid.RowCount), i => Convert.ToString(grid.Rows[i].Cells["areaid"].Value) == area);
            }
        }

        [Fact]
        public void BankAccountIsAdded()
        {
            string name = "工行" + (++serial);
            var f = new BankFrm(0);
            dialogs["BankFrm"] = d =>
            {
                Get<TextBox>(d, "txtname").Text = name;
                Get<Button>(d, "btn_save").PerformClick();
            };
            Assert.Equal(DialogResult.OK, f.ShowDialog());
            Assert.Equal("1", Value("select count(*) from p_bank where bank_name='" + name + "'"));
        }

        // ---- helpers -----------------------------------------------------------------------

        // A run made in DeliverFrm: waybills scanned in, car picked from the type-ahead list
        // (fills its driver), freight 100 = 60 now + 40 back, loading fee 30 paid now.
        string SaveRun(params string[] codes)
        {
            Driver("派送司机" + (++serial));
            Car("测D" + serial);
            var f = new DeliverFrm("");
            using (Host(f))
            {
                foreach (string c in codes) Scan(f, c);
                Assert.Equal(codes.Length, Get<DataGridView>(f, "dv_grid").Rows.Count);
                Call(f, "txtcarcode_Enter", null, EventArgs.Empty);
                var cars = Get<DataGridView>(f, "dv_car");
                cars.CurrentCell = FirstCell(cars);
                Call(f, "dv_car_CellClick", cars, new DataGridViewCellEventArgs(1, 0));
                Get<TextBox>(f, "txtmoney").Text = "100.00";
                Get<TextBox>(f, "txtxfmoney").Text = "60.00";
                Get<TextBox>(f, "txthfmoney").Text = "40.00";
                Get<TextBox>(f, "txtzxmoney").Text = "30.00";
                Get<TextBox>(f, "txtzxxfmoney").Text = "30.00";
                string code = Get<TextBox>(f, "txtcode").Text;
                Call(f, "save");
                return code;
            }
        }

        static void Scan(DeliverFrm f, string code)
        {
            Get<TextBox>(f, "txtitemcode").Text = code;
            Call(f, "txtitemcode_KeyPress", null, new KeyPressEventArgs('\r'));
        }

        void Driver(string name)
        {
            con.getExec("insert into p_driver(driver_name,driver_mobile,driver_state) values('" + name + "','13900000000','2')");
        }

        void Car(string carcode)
        {
            con.getExec("insert into p_car(car_code,car_mobile,car_driver,car_state) values('" + carcode + "','13800000000',(select max(driver_id) from p_driver),'2')");
        }

        // A waybill as chittyfrm inserts it, arrived at its destination (the login network) for
        // delivery to the door, with its freight-collect and cash-on-delivery finance rows.
        string Waybill()
        {
            string code = "PS" + DateTime.Now.ToString("HHmmssfff") + (++serial);
            string net = Login.Mainnetwork;
            con.getExec("insert into p_chitty(chitty_code,chitty_time,chitty_fromnetwork,chitty_currentnetwork,chitty_currentstate,chitty_tonetwork,chitty_zzysstate,chitty_signstate,chitty_deliverstate,chitty_dhzz,chitty_zzps,chitty_zzwb,chitty_mobile,chitty_mobile2,chitty_add2,chitty_tranmoney,chitty_money,chitty_jj,chitty_billsort,chitty_repaymoney,chitty_pickmoney,chitty_receiptmoney,chitty_monthmoney,chitty_dsmoney,chitty_bgfmoney,chitty_opername,chitty_qhd,chitty_kp) values('"
                + code + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','" + net + "','" + net + "','2','" + net + "','1','1','1','1','1','1','13700000000','13600000000','收货地址','50','50','2','2','0','50','0','0','0','0','admin','1','1')");
            con.getExec("insert into p_chittyitem(item_chitty,item_name,item_pack,item_amount,item_weight,item_buck,item_money) values('" + code + "','配件','纸箱','2','10','1','50')");
            con.getExec("insert into p_finance(finance_anction,finance_sort,finance_code,finance_money,finance_state,finance_network) values('1','orderpick','" + code + "','50','1','" + net + "')");
            return code;
        }

        static DataGridViewCell FirstCell(DataGridView g)
        {
            return g.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        DataRow Row(string sql)
        {
            return con.getDT(sql).Rows[0];
        }

        string Value(string sql)
        {
            DataTable dt = con.getDT(sql);
            return dt.Rows.Count == 0 ? null : Convert.ToString(dt.Rows[0][0]);
        }

        // Hosts a screen the way MainFrm does (Panelm inside a window with txtformname/button1), and
        // answers message boxes and the dialogs named in `dialogs` while it is open.
        IDisposable Host(Form f)
        {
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

        sealed class Closer : IDisposable
        {
            readonly Form main;
            public Closer(Form main) { this.main = main; }
            public void Dispose() { main.Close(); main.Dispose(); }
        }

        static Timer answering;
        static readonly HashSet<Form> answered = new HashSet<Form>();

        static void Answer()
        {
            if (answering != null) { answering.Start(); return; }
            answering = new Timer { Interval = 50 };
            answering.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (d.GetType().Name == "MessageBoxForm")
                    {
                        d.DialogResult = DialogResult.OK;
                    }
                    else if (d.Modal && dialogs.ContainsKey(d.GetType().Name) && answered.Add(d))
                    {
                        // run after this tick, so that the timer can answer the boxes the dialog shows
                        Action<Form> fill = dialogs[d.GetType().Name];
                        d.BeginInvoke(new Action(() => fill(d)));
                    }
                }
            };
            answering.Start();
        }

        static T Get<T>(object form, string name) where T : class
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        static void Call(object form, string method, params object[] args)
        {
            var m = form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            try { m.Invoke(form, args.Length == 0 ? null : args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }
    }
}
