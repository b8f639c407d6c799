/*
 * Drives dispatch manifests, arrival, self-pickup, branch stock and the picker dialogs through the
 * program's own forms. It works against the one catalog that TestDb gives this class, so every
 * test builds its own networks, waybills, drivers and cars. The helpers add the shared serial
 * counter to their names, which keeps them apart from rows earlier tests left behind. SaveManifest
 * fills StowageFrm step by step as a user would and returns the manifest number. The tests then
 * read p_stowage, p_stowageitem, p_chitty, p_ordertrance and p_finance back with Value and Row,
 * and check the boxes the forms showed through Ui.Messages.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TELRANIA.API;
using Xunit;
using static TELRANIA.Tests.Stands;

namespace TELRANIA.Tests
{
    /// <summary>
    /// Dispatch manifests (StowageFrm), arrival (DStowage_listFrm, chittydrfrm), customer
    /// self-pickup (Pickup_listFrm), branch stock (netstockfrm) and the pickers, driven through the
    /// program's own forms on a fresh catalog. Waybills are put in by the same insert chittyfrm runs.
    /// </summary>
    public class StowageTests : MainWindowTests
    {
        /// <summary>
        /// Static, so it keeps counting across the new instance xUnit makes for each test; the
        /// catalog lives for the whole class, so names and codes built from it must not repeat
        /// between tests.
        /// </summary>
        static int serial;

        /// <summary>
        /// The TestDb argument only makes xUnit create the class's catalog folder before the base
        /// constructor logs in; passing false sets Login.s_sms to "0", so no SMS gateway is needed.
        /// </summary>
        public StowageTests(TestDb db) : base(false)
        {
        }

        [Fact]
        public void ManifestWithTwoWaybillsIsSaved()
        {
            string to = Network("到站A");
            string c1 = Waybill(Login.Mainnetwork, to, 1), c2 = Waybill(Login.Mainnetwork, to, 2);
            string code = SaveManifest(to, c1, c2);

            Assert.Contains("操作成功!", Ui.Messages);
            DataRow s = Row("select * from p_stowage where s_code='" + code + "'");
            Assert.Equal(to, Convert.ToString(s["s_tonetwork"]));
            // 100 is the txtmoney that SaveManifest types as "100.00".
            Assert.Equal(100m, Convert.ToDecimal(s["s_money"]));
            // The remark holds a single quote, so this checks that such text reaches the row
            // intact.
            Assert.Equal("O'Neil 押车", Convert.ToString(s["s_remark"]));
            // Both lines are saved with item_arstate 1; the arrival test expects 2 after they are
            // received.
            Assert.Equal("2", Value("select count(*) from p_stowageitem where item_code='" + code + "' and item_arstate=1"));
            foreach (string c in new[] { c1, c2 })
            {
                DataRow w = Row("select * from p_chitty where chitty_code='" + c + "'");
                Assert.Equal("1", Convert.ToString(w["chitty_currentstate"]));
                Assert.Equal(to, Convert.ToString(w["chitty_currentnetwork"]));
                Assert.Equal(Login.Mainnetwork, Convert.ToString(w["chitty_beginnetwork"]));
                Assert.Equal("已发车", Value("select ot_content from p_ordertrance where ot_sort='stowage' and ot_chitty='" + c + "'"));
            }
            // The stowagexf finance row must be in state 3; the stowagedf row waits at the
            // destination in state 1 with the 40.00 from txtdfmoney.
            Assert.Equal("3", Value("select finance_state from p_finance where finance_code='" + code + "' and finance_sort='stowagexf'"));
            DataRow df = Row("select * from p_finance where finance_code='" + code + "' and finance_sort='stowagedf'");
            Assert.Equal("1", Convert.ToString(df["finance_state"]));
            Assert.Equal(to, Convert.ToString(df["finance_network"]));
            Assert.Equal(40m, Convert.ToDecimal(df["finance_money"]));
        }

        [Fact]
        public void DeletedManifestTakesItsTrackingRows()
        {
            string to = Network("到站F");
            string c1 = Waybill(Login.Mainnetwork, to, 1);
            string code = SaveManifest(to, c1);

            var f = (Stowage_listFrm)Ui.Open(main, "stowagelist");
            var grid = Ui.Get<DataGridView>(f, "dv_grid");
            // The row is picked by code because manifests from earlier tests in this class may
            // also be listed.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["s_code"].Value) == code).Cells["s_code"];
            // Deleting asks a question; Ui.Reply is Yes after the login's Reset, so the timer
            // confirms it.
            Ui.Get<ToolStripMenuItem>(f, "tm_del").PerformClick();
            Assert.Equal("0", Value("select count(*) from p_stowage where s_code='" + code + "'"));
            Assert.Equal("0", Value("select count(*) from p_ordertrance where ot_sort='stowage' and ot_chitty='" + c1 + "'"));
        }

        [Fact]
        public void ManifestWithoutDestinationIsRefused()
        {
            string c1 = Waybill(Login.Mainnetwork, Network("到站B"), 1);
            var f = (StowageFrm)Ui.Open(main, "stowage");
            Scan(f, c1);
            // Value 0 is the placeholder entry, so no destination is chosen.
            Ui.Get<ComboBox>(f, "ddltonetwork").SelectedValue = 0;   // 请选择到站网点
            Ui.Call(f, "save");
            Assert.Contains("请选择到站网点!", Ui.Messages);
            Assert.Equal("0", Value("select count(*) from p_stowageitem where item_chitty='" + c1 + "'"));

            // a manifest the database refuses part-way is undone, and 保存 works again
            string code = WithoutTrackingTable(() => SaveManifest(Network("到站B"), c1));
            // With p_ordertrance renamed away, the save fails part-way; finding no p_stowage row
            // under the returned code shows that the part already written was taken back.
            Assert.Contains("操作失败!", Ui.Messages);
            Assert.Equal("0", Value("select count(*) from p_stowage where s_code='" + code + "'"));
            // Panelm now also holds the StowageFrm opened at the start of this test; Last() takes
            // the newest one, the form SaveManifest filled.
            var again = Ui.Get<Control>(main, "Panelm").Controls.OfType<StowageFrm>().Last();
            Assert.True(Ui.Get<Control>(again, "btn_save").Enabled);
            Ui.Set(again, "txtzxmoney", ".");   // a lone "." is refused before anything is written
            Ui.Call(again, "save");
            Assert.Contains("金额格式不正确！", Ui.Messages);
        }

        [Fact]
        public void ArrivalByScanAndByTheWaybillDialogMovesThemToTheDestination()
        {
            string to = Network("到站C");
            string c1 = Waybill(Login.Mainnetwork, to, 1), c2 = Waybill(Login.Mainnetwork, to, 1);
            string code = SaveManifest(to, c1, c2);
            // Cleared so that the checks below only see messages raised by the arrival itself.
            Ui.Messages.Clear();

            var f = (DStowage_listFrm)Ui.Open(main, "dstowagelist");
            // Lists the waybills bound for this destination.
            Ui.Get<ComboBox>(f, "ddlnetwork").SelectedValue = int.Parse(to);
            // scan the first waybill
            Ui.Get<CheckBox>(f, "cbsm").Checked = true;
            Ui.Get<TextBox>(f, "txtsm").Text = c1;
            // A carriage return stands for the Enter key that confirms a scan.
            Ui.Call(f, "txtsm_KeyPress", null, new KeyPressEventArgs('\r'));
            // tick the other one (still in transit) and confirm it through the right-click dialog
            var grid = Ui.Get<DataGridView>(f, "dv_grid");
            // c1 has arrived through the scan, so only c2, still in transit, is left in the list.
            Assert.Equal(1, grid.RowCount);
            Assert.Equal(c2, Convert.ToString(grid.Rows[0].Cells["chitty_code"].Value));
            // A click on column 0 of row 0 ticks that row for the menu action below.
            Ui.Call(f, "dv_grid_CellClick", grid, new DataGridViewCellEventArgs(0, 0));
            // Registered before the menu click, because chittydrfrm opens modally and the click
            // does not return until it closes; the timer runs this action inside the dialog's own
            // loop.
            Ui.On("chittydrfrm", d =>
            {
                Ui.Get<TextBox>(d, "txtremark").Text = "完好";
                Ui.Get<Button>(d, "btn_save").PerformClick();
            });
            Ui.Get<ContextMenuStrip>(f, "contextMenuStrip2").Items["sm_ar2"].PerformClick();

            foreach (string c in new[] { c1, c2 })
            {
                DataRow w = Row("select * from p_chitty where chitty_code='" + c + "'");
                Assert.Equal("2", Convert.ToString(w["chitty_currentstate"]));
                Assert.Equal(to, Convert.ToString(w["chitty_currentnetwork"]));
            }
            Assert.Equal("2", Value("select count(*) from p_stowageitem where item_code='" + code + "' and item_arstate=2"));
            Assert.Equal("完好", Value("select item_arremark from p_stowageitem where item_chitty='" + c2 + "'"));
            // Arrival moves the stowagedf finance row from state 1 to 2.
            Assert.Equal("2", Value("select finance_state from p_finance where finance_code='" + code + "' and finance_sort='stowagedf'"));
            Assert.Equal("2", Value("select count(*) from p_ordertrance where ot_sort='dsstowage' and (ot_chitty='" + c1 + "' or ot_chitty='" + c2 + "')"));

            // the arrived manifest can no longer be changed; 保存 stays usable
            var edit = (StowageFrm)Ui.Open(main, "stowage", code);
            Ui.Call(edit, "save");
            // The 2 in the message counts the waybills that have already arrived.
            Assert.Contains("有2票已到货，不能修改！", Ui.Messages);
            Assert.True(Ui.Get<Control>(edit, "btn_save").Enabled);
        }

        [Fact]
        public void SelfPickupIsSignedAndTheSignCancelled()
        {
            string to = Network("到站D");
            string c = Waybill(Login.Mainnetwork, to, 1);
            // Stands in for arrival: the waybill now sits at its destination in state 2, which is
            // what the pickup list shows.
            con.getExec("update p_chitty set chitty_currentnetwork=chitty_tonetwork,chitty_currentstate=2 where chitty_code='" + c + "'");

            var f = (Pickup_listFrm)Ui.Open(main, "picklist");
            Ui.Get<ComboBox>(f, "ddlnetwork").SelectedValue = int.Parse(to);
            Ui.Get<CheckBox>(f, "rbsm").Checked = true;   // 快速签收
            var grid = Ui.Get<DataGridView>(f, "dv_grid");
            Assert.Equal(1, grid.RowCount);
            // FirstCell takes a visible cell, because a DataGridView refuses a hidden cell as
            // CurrentCell.
            grid.CurrentCell = FirstCell(grid);
            Ui.Call(f, "ok");
            Assert.Equal("2", Value("select chitty_signstate from p_chitty where chitty_code='" + c + "'"));
            Assert.Equal("已签收", Value("select ot_content from p_ordertrance where ot_sort='sign' and ot_chitty='" + c + "'"));

            Assert.Equal(1, grid.RowCount);   // now listed under 已签收
            grid.CurrentCell = FirstCell(grid);
            // Running ok on a signed row cancels the signature: chitty_signstate goes back to 1
            // and a 签收取消 tracking row is added.
            Ui.Call(f, "ok");
            Assert.Equal("1", Value("select chitty_signstate from p_chitty where chitty_code='" + c + "'"));
            Assert.Equal("1", Value("select count(*) from p_ordertrance where ot_content='签收取消' and ot_chitty='" + c + "'"));
        }

        [Fact]
        public void StockListCountsTheWaybillsWaitingAtANetwork()
        {
            string from = Network("始发E"), to = Network("到站E");
            // Four waybills go from `from` to `to`. c3 and old are then moved to the destination,
            // and old is dated in 2000 so that the today filter leaves it out.
            Waybill(from, to, 1);
            Waybill(from, to, 2);
            string c3 = Waybill(from, to, 1), old = Waybill(from, to, 1);
            con.getExec("update p_chitty set chitty_currentnetwork=chitty_tonetwork where chitty_code='" + c3 + "' or chitty_code='" + old + "'");
            con.getExec("update p_chitty set chitty_time='2000-01-03 09:00' where chitty_code='" + old + "'");

            var f = (netstockfrm)Ui.Open(main, "netstock");
            var grid = Ui.Get<DataGridView>(f, "dv_grid");
            Ui.Get<ComboBox>(f, "ddlnetwork").SelectedValue = int.Parse(from);
            Ui.Get<ComboBox>(f, "ddlstate").SelectedValue = "1";   // 待发车
            // At `from`, only the two waybills that were not moved are waiting to leave.
            Assert.Equal(2, grid.RowCount);
            Ui.Get<ComboBox>(f, "ddlnetwork").SelectedValue = int.Parse(to);
            Ui.Get<ComboBox>(f, "ddlstate").SelectedValue = "3";   // 待客户自提
            Assert.Equal(1, grid.RowCount);   // today's: 显示当天 sets both dates
            Assert.Equal(c3, Convert.ToString(grid.Rows[0].Cells["chitty_code"].Value));
            Ui.Get<ComboBox>(f, "ddltime").SelectedValue = "9";   // 显示所有
            // The all-dates choice lets old back in: c3 plus old makes 2 rows.
            Assert.Equal(2, grid.RowCount);
        }

        [Fact]
        public void StockAndPickupFootersTotalEveryListedWaybill()
        {
            string to = Network("到站G");
            // Three waybills, each with chitty_pickmoney 50 from Waybill, are placed at the
            // destination.
            for (int i = 0; i < 3; i++)
                con.getExec("update p_chitty set chitty_currentnetwork=chitty_tonetwork where chitty_code='" + Waybill(Login.Mainnetwork, to, 1) + "'");

            var stock = (netstockfrm)Ui.Open(main, "netstock");
            Ui.Get<ComboBox>(stock, "ddlnetwork").SelectedValue = int.Parse(to);
            Ui.Get<ComboBox>(stock, "ddlstate").SelectedValue = "3";   // 待客户自提
            // SummaryColumns holds entries of the form column|text.
            Assert.Contains("chitty_code|票数：3", stock.dv_grid.SummaryColumns);
            var pick = (Pickup_listFrm)Ui.Open(main, "picklist");
            Ui.Get<ComboBox>(pick, "ddlnetwork").SelectedValue = int.Parse(to);
            Assert.Contains("chitty_code|票数：3", pick.dv_grid.SummaryColumns);
            // 3 waybills × 50 pickup money = 150.00.
            Assert.Contains("chitty_pickmoney|150.00", pick.dv_grid.SummaryColumns);
        }

        [Fact]
        public void PickersReturnOkOnlyWhenSomethingIsPicked()
        {
            // Makes sure the car picker lists at least one car to choose.
            Car("测A" + (++serial));
            Ui.On("car_selectfrm", d => Ui.Get<Button>(d, "btn_exit").PerformClick());
            // Closing with btn_exit must give Cancel.
            Assert.Equal(DialogResult.Cancel, new car_selectfrm().ShowDialog());
            var car = new car_selectfrm();
            Ui.On("car_selectfrm", d =>
            {
                var g = Ui.Get<DataGridView>(d, "dv_grid");
                g.CurrentCell = FirstCell(g);
                Ui.Get<Button>(d, "btn_ok").PerformClick();
            });
            // With a row selected, btn_ok returns OK and fills carcode.
            Assert.Equal(DialogResult.OK, car.ShowDialog());
            Assert.NotNull(car.carcode);

            Ui.On("driver_selectFrm", d => Ui.Get<Button>(d, "btn_exit").PerformClick());
            Assert.Equal(DialogResult.Cancel, new driver_selectFrm().ShowDialog());

            var net = new Select_networkFrm(2, Login.Mainnetwork + ",0");
            Ui.On("Select_networkFrm", d =>
            {
                Ui.Get<Button>(d, "btn_ok").PerformClick();   // nothing ticked: stays open
                Ui.Get<Button>(d, "btn_exit").PerformClick();
            });
            // With nothing ticked, OK must leave the dialog open; closing it with exit must return
            // Cancel and leave id null.
            Assert.Equal(DialogResult.Cancel, net.ShowDialog());
            Assert.Null(net.id);
        }

        [Fact]
        public void ArrivalTemplateTakesTheDepartureNetworkPlaceholder()
        {
            var f = new ArawokesetFrm();
            // Ui.Show puts the form on screen without the screen that normally opens it; the using
            // block disposes it.
            using (Ui.Show(f))
            {
                Ui.Get<TextBox>(f, "txtcontent").Text = "";
                Ui.Get<Button>(f, "btn_beginarea").PerformClick();
                Ui.Get<Button>(f, "btn_save").PerformClick();
            }
            // With the text box emptied first, the template saved as smsmb_id 2 is the placeholder
            // alone.
            Assert.Equal("$发车网点$", Value("select smsmb_content from p_smsmb where smsmb_id=2"));
        }

        // ---- helpers -----------------------------------------------------------------------

        string SaveManifest(string to, params string[] codes)
        {
            // Each manifest gets a fresh driver and car; Car sets the newest driver_id as its
            // default driver, which is the driver just added.
            Driver("司机" + (++serial));
            Car("测B" + serial);
            var f = (StowageFrm)Ui.Open(main, "stowage");
            Ui.Get<ComboBox>(f, "ddltonetwork").SelectedValue = int.Parse(to);
            foreach (string c in codes) Scan(f, c);
            // One grid row for each scanned code; a scan the form refused would leave fewer rows.
            Assert.Equal(codes.Length, Ui.Get<DataGridView>(f, "dv_grid").Rows.Count);
            // car from the type-ahead list (fills its driver), then the driver list
            Ui.Call(f, "txtcarcode_Enter", null, EventArgs.Empty);
            var cars = Ui.Get<DataGridView>(f, "dv_car");
            cars.CurrentCell = FirstCell(cars);
            Ui.Call(f, "dv_car_CellClick", cars, new DataGridViewCellEventArgs(1, 0));
            Ui.Call(f, "txtdriver_Enter", null, EventArgs.Empty);
            var drivers = Ui.Get<DataGridView>(f, "dv_driver");
            drivers.CurrentCell = FirstCell(drivers);
            Ui.Call(f, "dv_driver_CellClick", drivers, new DataGridViewCellEventArgs(1, 0));
            Ui.Get<TextBox>(f, "txtmoney").Text = "100.00";
            Ui.Get<TextBox>(f, "txtxfmoney").Text = "60.00";
            Ui.Get<TextBox>(f, "txtdfmoney").Text = "40.00";
            Ui.Get<TextBox>(f, "txtremark").Text = "O'Neil 押车";
            // Read before the save, so the caller gets the number this manifest was saved under.
            string code = Ui.Get<TextBox>(f, "txtcode").Text;
            Ui.Call(f, "save");
            Assert.Equal(ConnectionState.Closed, Ui.Get<System.Data.Common.DbConnection>(f, "objConn").State);   // released once the save is done
            return code;
        }

        static void Scan(StowageFrm f, string code)
        {
            Ui.Get<TextBox>(f, "txtitemcode").Text = code;
            // A carriage return counts as Enter and adds the scanned waybill to the grid.
            Ui.Call(f, "txtitemcode_KeyPress", null, new KeyPressEventArgs('\r'));
        }

        string Network(string name)
        {
            // The serial makes the name unique, so that the lookup by name below can only find
            // this network.
            name += ++serial;
            con.getExec("insert into p_network(network_name,network_fb,network_wx) values('" + name + "','1','1')");
            return Value("select network_id from p_network where network_name='" + name + "'");
        }

        // A waybill as chittyfrm inserts it: taken in at `from` (current network, state 2), bound for `to`.
        string Waybill(string from, string to, int jj)
        {
            // A time stamp plus the serial: at 09:30:15.123 with serial 6 this gives
            // "YD0930151236".
            string code = "YD" + DateTime.Now.ToString("HHmmssfff") + (++serial);
            // The waybill is taken in at `from`, which is also its current network, in state 2,
            // with chitty_pickmoney 50.
            con.getExec("insert into p_chitty(chitty_code,chitty_time,chitty_fromnetwork,chitty_currentnetwork,chitty_currentstate,chitty_tonetwork,chitty_dhzz,chitty_zzps,chitty_zzwb,chitty_mobile,chitty_mobile2,chitty_add2,chitty_tranmoney,chitty_money,chitty_jj,chitty_billsort,chitty_repaymoney,chitty_pickmoney,chitty_receiptmoney,chitty_monthmoney,chitty_dsmoney,chitty_opername,chitty_qhd,chitty_kp) values('"
                + code + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','" + from + "','" + from + "','2','" + to + "','1','1','1','13700000000','13600000000','收货地址','50','50','" + jj + "','2','0','50','0','0','0','admin','1','1')");
            // Each waybill also gets one goods line.
            con.getExec("insert into p_chittyitem(item_chitty,item_name,item_pack,item_amount,item_weight,item_buck,item_money) values('" + code + "','配件','纸箱','2','10','1','50')");
            return code;
        }
    }
}
