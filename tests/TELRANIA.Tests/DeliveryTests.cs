/*
 * Tests drive the delivery, signing, exception, tracking, door-pickup and district screens through
 * the `Ui` helpers, then read the database back with `Value` (a single value as a string) and
 * `Row` (a `DataRow`). Each test seeds its own waybills with `Waybill`, which inserts the rows
 * directly rather than through a form. The static `serial` counter is bumped by every helper so
 * that codes, shipper names, drivers and cars stay distinct across the tests of the class.
 * `SaveRun` and `QuickSign` bundle the multi-step form sequences. `Sms` has to run before a
 * signing so that the gateway, the notice template and `Login`'s SMS fields are set when the form
 * sends.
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
    /// Delivery runs (DeliverFrm, Deliver_listFrm), signing (Sign_listFrm, SignFrm),
    /// exceptions (yc_listfrm, signycfrm), order tracking (Ordertrance_listFrm, OrdertranceFrm),
    /// door pickup (smqhfrm) and districts (areacy_listfrm, area_selectfrm), driven
    /// through the program's own forms on a fresh catalog.
    /// </summary>
    public class DeliveryTests : MainWindowTests
    {
        /// <summary>
        /// Shared by every instance and helper of this class, since xUnit builds a new instance per
        /// test. Each `++serial` yields a new suffix, so repeated inserts never reuse a name or a
        /// code.
        /// </summary>
        static int serial;

        public DeliveryTests(TestDb db) : base(false)
        {
        }

        [Fact]
        public void RunWithTwoWaybillsIsSaved()
        {
            // `SaveRun` puts both waybills on one run with freight 100 (60 now, 40 back) and a
            // loading fee of 30 paid now.
            string c1 = Waybill(), c2 = Waybill();
            string code = SaveRun(c1, c2);

            // `d_money` holds the 100 typed into `txtmoney`, and `d_zxmoney` holds the 30 from
            // `txtzxmoney`.
            DataRow d = Row("select * from p_deliver where d_code='" + code + "'");
            Assert.Equal(100m, Convert.ToDecimal(d["d_money"]));
            Assert.Equal(30m, Convert.ToDecimal(d["d_zxmoney"]));
            // One `p_deliveritem` row per scanned waybill, keyed by the run code.
            Assert.Equal("2", Value("select count(*) from p_deliveritem where item_code='" + code + "'"));
            foreach (string c in new[] { c1, c2 })
            {
                // `Waybill` inserts `chitty_deliverstate` as 1, so 2 shows that saving the run
                // moved each waybill on.
                Assert.Equal("2", Value("select chitty_deliverstate from p_chitty where chitty_code='" + c + "'"));
                // Exactly one tracking row per waybill: a run adds a single 派送 entry.
                Assert.Equal("1", Value("select count(*) from p_ordertrance where ot_sort='deliver' and ot_content='正在派送中' and ot_chitty='" + c + "'"));
            }
            // fees booked only where an amount was given: paid now (state 3) and paid back (state 1)
            Assert.Equal("3", Value("select finance_state from p_finance where finance_code='" + code + "' and finance_sort='deliverxf'"));
            // The 40 from `txthfmoney` is booked as its own `deliverhf` row.
            Assert.Equal(40m, Convert.ToDecimal(Value("select finance_money from p_finance where finance_code='" + code + "' and finance_sort='deliverhf'")));
            Assert.Equal(30m, Convert.ToDecimal(Value("select finance_money from p_finance where finance_code='" + code + "' and finance_sort='deliverzxxf'")));
            // The three rows are 60 now, 40 back and 30 loading fee; no box with a zero or empty
            // amount adds a row.
            Assert.Equal("3", Value("select count(*) from p_finance where finance_code='" + code + "'"));

            // reopened for edit, the loading fee shows its own column, not the freight
            var f = (DeliverFrm)Ui.Open(main, "deliver", code);
            // Both waybills are reloaded into the grid.
            Assert.Equal(2, Ui.Get<DataGridView>(f, "dv_grid").Rows.Count);
            Assert.Equal(30m, decimal.Parse(Ui.Get<TextBox>(f, "txtzxmoney").Text));
            Assert.False(Ui.Get<Control>(f, "cbauto").Enabled);   // 自动 draws no new number for a saved run
            // part of the freight moved to the month's account: booked as monthly (state 2), as on a new run
            Ui.Get<TextBox>(f, "txthfmoney").Text = "20.00";
            Ui.Get<TextBox>(f, "txtmonthmoney").Text = "20.00";
            // Cleared so that `Contains` sees only what this save reports.
            Ui.Messages.Clear();
            Ui.Call(f, "save");
            Assert.Contains("操作成功!", Ui.Messages);
            // A `delivermonth` row now exists for the 20 moved to the month account.
            Assert.Equal("2", Value("select finance_state from p_finance where finance_code='" + code + "' and finance_sort='delivermonth'"));
        }

        [Fact]
        public void RunWithoutCarIsRefused()
        {
            // No car is picked before this save, so the form must refuse it.
            string c1 = Waybill();
            var f = (DeliverFrm)Ui.Open(main, "deliver");
            Scan(f, c1);
            Ui.Call(f, "save");
            // Nothing is written for the waybill, and its deliver state stays at the 1 that
            // `Waybill` inserted.
            Assert.Equal("0", Value("select count(*) from p_deliveritem where item_chitty='" + c1 + "'"));
            Assert.Equal("1", Value("select chitty_deliverstate from p_chitty where chitty_code='" + c1 + "'"));

            // a run the database refuses part-way is undone, and 保存 works again
            string code = WithoutTrackingTable(() => SaveRun(c1));
            Assert.Contains("操作失败!", Ui.Messages);
            Assert.Equal("0", Value("select count(*) from p_deliver where d_code='" + code + "'"));
            // `SaveRun` opened its own `DeliverFrm` in `Panelm`; the last one there is the form
            // whose save failed.
            var again = Ui.Get<Control>(main, "Panelm").Controls.OfType<DeliverFrm>().Last();
            Assert.True(Ui.Get<Control>(again, "btn_save").Enabled);
            Ui.Set(again, "txtzxmoney", ".");   // a lone "." is refused before anything is written or printed
            // Goes through `saveprint` rather than `save`, so both entry points are shown to check
            // amounts.
            Ui.Call(again, "saveprint");
            Assert.Contains("金额格式不正确！", Ui.Messages);
        }

        [Fact]
        public void RunIsListedAndDeleted()
        {
            string c1 = Waybill();
            // The run is saved with one waybill, so deleting it must restore that waybill.
            string code = SaveRun(c1);

            var f = (Deliver_listFrm)Ui.Open(main, "deliverlist");
            var grid = Ui.Get<DataGridView>(f, "dv_grid");
            // The row is found by code, because runs saved by other tests may also be in the list.
            int row = Enumerable.Range(0, grid.RowCount).First(i => Convert.ToString(grid.Rows[i].Cells["d_code"].Value) == code);
            grid.CurrentCell = grid.Rows[row].Cells["d_code"];
            Ui.Get<ToolStripMenuItem>(f, "tm_del").PerformClick();
            // Deleting removes the run header together with its finance rows, and puts the waybill
            // back to deliver state 1.
            Assert.Equal("0", Value("select count(*) from p_deliver where d_code='" + code + "'"));
            Assert.Equal("0", Value("select count(*) from p_finance where finance_code='" + code + "'"));
            Assert.Equal("1", Value("select chitty_deliverstate from p_chitty where chitty_code='" + c1 + "'"));
        }

        [Fact]
        public void SigningAndItsCancel()
        {
            string c = Waybill();
            // A shipper with a mobile number, named with `serial` so the name is unique.
            con.getExec("insert into p_corp(corp_name,corp_mobile) values('寄件人" + (++serial) + "','13500000000')");
            // `max(corp_id)` picks the shipper just inserted, which becomes the waybill's
            // `chitty_corp` and so the SMS recipient.
            con.getExec("update p_chitty set chitty_corp=(select max(corp_id) from p_corp) where chitty_code='" + c + "'");
            // `using` disposes the gateway at the end of the test.
            using var gw = Sms();
            var f = (Sign_listFrm)Ui.Open(main, "signlist");
            var grid = Ui.Get<DataGridView>(f, "dv_grid");
            // Searching by the waybill code narrows the list to a single row.
            Ui.Get<TextBox>(f, "txtkey").Text = c;
            Ui.Get<Button>(f, "btn_search").PerformClick();
            Assert.Equal(1, grid.RowCount);
            grid.CurrentCell = FirstCell(grid);
            Ui.Call(f, "dv_grid_CellMouseClick", grid, RowHeaderClick());   // a click on the row header opens nothing
            // The handler fills and saves the `SignFrm` dialog that the following `ok` opens.
            Ui.On("SignFrm", d =>
            {
                Ui.Get<TextBox>(d, "txtsignman").Text = "张三";
                Ui.Get<TextBox>(d, "txtsigncard").Text = "110101199001011234";
                // A fee of 5 here becomes an `orderbgf` finance row, checked below at state 3.
                Ui.Get<TextBox>(d, "txtbgfmoney").Text = "5";
                Ui.Get<CheckBox>(d, "cbsms").Checked = true;
                Ui.Get<Button>(d, "btn_save").PerformClick();
            });
            Ui.Call(f, "ok");
            // `Assert.Single` requires exactly one logged text, so a duplicate send would fail the
            // test.
            Assert.Single(gw.Logged(c + "已签收"));   // to the shipper, with the account of 系统设置
            DataRow w = Row("select * from p_chitty where chitty_code='" + c + "'");
            // Sign state goes from 1, as inserted, to 2, and the signer's name is stored on the
            // waybill.
            Assert.Equal("2", Convert.ToString(w["chitty_signstate"]));
            Assert.Equal("张三", Convert.ToString(w["chitty_signman"]));
            Assert.Equal("张三已签收", Value("select ot_content from p_ordertrance where ot_sort='sign' and ot_chitty='" + c + "'"));
            Assert.Equal("3", Value("select finance_state from p_finance where finance_sort='orderbgf' and finance_code='" + c + "'"));

            Assert.Equal(1, grid.RowCount);   // now listed under 已签收
            grid.CurrentCell = FirstCell(grid);
            // `ok` on a waybill that is already signed cancels the signing; no dialog handler is
            // registered for it.
            Ui.Call(f, "ok");
            // Cancelling returns the sign state to 1, removes the `orderbgf` row and logs a 签收取消
            // tracking entry.
            Assert.Equal("1", Value("select chitty_signstate from p_chitty where chitty_code='" + c + "'"));
            Assert.Equal("0", Value("select count(*) from p_finance where finance_sort='orderbgf' and finance_code='" + c + "'"));
            Assert.Equal("1", Value("select count(*) from p_ordertrance where ot_content='签收取消' and ot_chitty='" + c + "'"));
        }

        [Fact]
        public void QuickSignTextsTheWaybillSigned()
        {
            string older = Waybill(), newer = Waybill();
            using var gw = Sms();
            // The codes are passed newest first, so the second sign targets the waybill that was
            // created earlier.
            QuickSign(Ui.Open(main, "signlist"), "cbsm", "txtsm", gw, newer, older);
        }

        [Fact]
        public void SelfPickupQuickSignTextsTheWaybillSigned()
        {
            string older = Waybill(), newer = Waybill();
            // `Waybill` inserts `chitty_jj` as 2; setting it to 1 puts both waybills on the pickup
            // list.
            con.getExec("update p_chitty set chitty_jj=1 where chitty_code='" + older + "' or chitty_code='" + newer + "'");   // 客户自提
            using var gw = Sms();
            var f = (Pickup_listFrm)Ui.Open(main, "picklist");
            // The pickup list names its quick-sign control `rbsm` and its scan box `txtsmcode`,
            // unlike the sign list's `cbsm` and `txtsm`.
            QuickSign(f, "rbsm", "txtsmcode", gw, newer, older);
            // 到货提醒 sends nothing while 系统设置 has the arrival notice off
            con.getExec("update p_sysset set sys_picksms='0' where sys_id=1");
            var grid = Ui.Get<DataGridView>(f, "dv_grid");
            grid.CurrentCell = FirstCell(grid);
            Ui.Call(f, "dv_grid_CellMouseClick", grid, RowHeaderClick());   // a click on the row header opens nothing
            Ui.Get<Button>(f, "btn_pickawoke").PerformClick();
            // The count covers the whole `p_sms` table, so no `pickawoke` row may exist at all.
            Assert.Equal("0", Value("select count(*) from p_sms where sms_sort='pickawoke'"));
        }

        [Fact]
        public void ExceptionIsRecordedWithItsFinanceRowsAndDeleted()
        {
            string c = Waybill();
            // An outside carrier with a unique name; `max(zcorp_id)` then reads back its id.
            con.getExec("insert into p_zcorp(zcorp_name) values('承运商" + (++serial) + "')");
            string zcorp = Value("select max(zcorp_id) from p_zcorp");

            var f = (yc_listfrm)Ui.Open(main, "yclist");
            // The handler fills the exception dialog that the `tmadd` menu item opens.
            Ui.On("signycfrm", d =>
            {
                Ui.Get<TextBox>(d, "txtcode").Text = c;
                Ui.Get<RadioButton>(d, "rbcorp2").Checked = true;   // payable to the receiver
                Ui.Get<TextBox>(d, "txtcorpid2").Text = "2";
                Ui.Get<TextBox>(d, "txttitle").Text = "货损";
                // 30 payable and 20 receivable become two separate finance rows, both keyed by the
                // waybill code.
                Ui.Get<TextBox>(d, "txtyfmoney").Text = "30";
                Ui.Get<TextBox>(d, "txtzcorpid").Text = zcorp;
                Ui.Get<TextBox>(d, "txtysmoney").Text = "20";
                Ui.Get<Button>(d, "btn_save").PerformClick();
            });
            Ui.Get<ToolStripMenuItem>(f, "tmadd").PerformClick();
            DataRow y = Row("select * from p_yc where yc_chitty='" + c + "'");
            Assert.Equal("货损", Convert.ToString(y["yc_title"]));
            // `yc_corp` records the choice of `rbcorp2` as 2.
            Assert.Equal("2", Convert.ToString(y["yc_corp"]));
            DataRow yf = Row("select * from p_finance where finance_sort='yc_yf' and finance_code='" + c + "'");
            // The payable row carries `finance_anction` 2 and the 30.
            Assert.Equal("2", Convert.ToString(yf["finance_anction"]));
            Assert.Equal(30m, Convert.ToDecimal(yf["finance_money"]));
            DataRow ys = Row("select * from p_finance where finance_sort='yc_ys' and finance_code='" + c + "'");
            // The receivable row is tied to the carrier through `finance_zcorp` and carries the
            // 20.
            Assert.Equal(zcorp, Convert.ToString(ys["finance_zcorp"]));
            Assert.Equal(20m, Convert.ToDecimal(ys["finance_money"]));

            var grid = Ui.Get<DataGridView>(f, "dv_grid");
            // The row is found by waybill code, since other exceptions may be listed.
            int row = Enumerable.Range(0, grid.RowCount).First(i => Convert.ToString(grid.Rows[i].Cells["yc_chitty"].Value) == c);
            grid.CurrentCell = grid.Rows[row].Cells["yc_chitty"];
            Ui.Get<ToolStripMenuItem>(f, "tmdel").PerformClick();
            Assert.Equal("0", Value("select count(*) from p_yc where yc_chitty='" + c + "'"));
            // Deleting the exception also removes both of its finance rows.
            Assert.Equal("0", Value("select count(*) from p_finance where finance_code='" + c + "' and (finance_sort='yc_yf' or finance_sort='yc_ys')"));
        }

        [Fact]
        public void TrackingEntryIsShownInTheTrackingList()
        {
            string c = Waybill();
            var f = (Ordertrance_listFrm)Ui.Open(main, "ordertrance");
            // The list's `txtcode` supplies the waybill for the new entry; the dialog fills in
            // only the content.
            Ui.Get<TextBox>(f, "txtcode").Text = c;
            Ui.On("OrdertranceFrm", d =>
            {
                Ui.Get<TextBox>(d, "txtcontent").Text = "已到达中转站";
                Ui.Get<Button>(d, "btn_OK").PerformClick();
            });
            Ui.Get<Button>(f, "btn_add").PerformClick();
            var grid = Ui.Get<DataGridView>(f, "dv_grid");
            // `Waybill` inserts no tracking rows, so the grid holds exactly the new entry; its
            // content sits in `dataGridViewTextBoxColumn5`.
            Assert.Equal("已到达中转站", Convert.ToString(Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["dataGridViewTextBoxColumn5"].Value));
            Assert.Equal("定位", Value("select sp_status from p_shippost where sp_code='" + c + "'"));   // the position post, kept apart
            // The operator stored on the entry is the logged-in user.
            Assert.Equal(Login.MainUname, Value("select ot_oper from p_ordertrance where ot_content='已到达中转站' and ot_chitty='" + c + "'"));
        }

        [Fact]
        public void DoorPickupIsStoredUnderTheWaybillCode()
        {
            string c = Waybill();
            // A fresh driver and car, so the car list in the dialog has an entry to pick.
            Driver("取货司机" + (++serial));
            Car("测P" + serial);
            // The dialog is built directly with the waybill code, rather than opened from a list.
            var f = new smqhfrm(1, c, "", "", "0", "", "", "", "");
            Ui.On("smqhfrm", d =>
            {
                // Entering the car box fills `dv_car`; clicking its first row (column 1) loads
                // that car and its driver.
                Ui.Call(d, "txtcarcode_Enter", null, EventArgs.Empty);
                var cars = Ui.Get<DataGridView>(d, "dv_car");
                cars.CurrentCell = FirstCell(cars);
                Ui.Call(d, "dv_car_CellClick", cars, new DataGridViewCellEventArgs(1, 0));
                // 15 in all, with 10 paid now as `smqhxf` and 5 as `smqhqf`.
                Ui.Get<TextBox>(d, "txtmoney").Text = "15";
                Ui.Get<TextBox>(d, "txtxfmoney").Text = "10";
                Ui.Get<TextBox>(d, "txtqfmoney").Text = "5";
                Ui.Get<Button>(d, "btn_save").PerformClick();
            });
            f.ShowDialog();
            Assert.Equal(15m, Convert.ToDecimal(Value("select smqh_money from p_smqh where smqh_code='" + c + "'")));
            Assert.Equal(10m, Convert.ToDecimal(Value("select finance_money from p_finance where finance_sort='smqhxf' and finance_code='" + c + "'")));
            // The `smqhqf` row is booked with `finance_anction` 1.
            Assert.Equal("1", Value("select finance_anction from p_finance where finance_sort='smqhqf' and finance_code='" + c + "'"));

            // opened again for the same waybill, the details are updated in place, the car kept as loaded
            Ui.On("smqhfrm", d =>
            {
                Ui.Get<TextBox>(d, "txtmoney").Text = "20";
                Ui.Get<TextBox>(d, "txtxfmoney").Text = "12";
                Ui.Get<TextBox>(d, "txtqfmoney").Text = "8";
                Ui.Get<Button>(d, "btn_save").PerformClick();
                Assert.DoesNotContain("没有找到此车牌号！", Ui.Messages);   // else the dialog stays open: closed by the throw
            });
            // No car is picked this time; the dialog works from what is already stored for the
            // waybill.
            new smqhfrm(1, c, "", "", "0", "", "", "", "").ShowDialog();
            // Still one `p_smqh` row: the second save updates the first rather than adding a row.
            Assert.Equal("1", Value("select count(*) from p_smqh where smqh_code='" + c + "'"));
            Assert.Equal(20m, Convert.ToDecimal(Value("select smqh_money from p_smqh where smqh_code='" + c + "'")));
            Assert.Equal(12m, Convert.ToDecimal(Value("select finance_money from p_finance where finance_sort='smqhxf' and finance_code='" + c + "'")));
            // The mobile loaded with the car on the first save is kept.
            Assert.Equal("13800000000", Value("select smqh_mobile from p_smqh where smqh_code='" + c + "'"));
        }

        [Fact]
        public void DisabledDistrictLeavesThePicker()
        {
            string name = "测试区" + (++serial);
            // Inserted as enabled (`areastate` 1) under `fatherID` 1, with a unique name so its id
            // can be read back by name.
            con.getExec("insert into p_area(areaname,fatherID,areastate) values('" + name + "',1,1)");
            string area = Value("select areaid from p_area where areaname='" + name + "'");

            var f = (areacy_listfrm)Ui.Open(main, "area");
            var grid = Ui.Get<DataGridView>(f, "dv_grid");
            int row = Enumerable.Range(0, grid.RowCount).First(i => Convert.ToString(grid.Rows[i].Cells["areaid"].Value) == area);
            // The click selects the district's row, and `save` then sets its `areastate` to 2.
            Ui.Call(f, "dv_grid_CellClick", grid, new DataGridViewCellEventArgs(0, row));
            Ui.Call(f, "save");
            Assert.Equal("2", Value("select areastate from p_area where areaid=" + area));

            // A picker opened with an empty argument, shown for the duration of the `using` block.
            var pick = new area_selectfrm("");
            using (Ui.Show(pick))
            {
                var g = Ui.Get<DataGridView>(pick, "dv_grid");
                // A non-empty list ensures the absence check that follows is not passed trivially.
                Assert.True(g.RowCount > 0);
                Assert.DoesNotContain(Enumerable.Range(0, g.RowCount), i => Convert.ToString(g.Rows[i].Cells["areaid"].Value) == area);
            }
        }

        // ---- helpers -----------------------------------------------------------------------

        // The gateway with its account, the signing notice and its text ($托运单号$已签收) set as
        // 系统设置 and 签收提醒设置 store them, and admin's SMS right and account as Login reads them.
        Gateway Sms()
        {
            // The caller owns the gateway and disposes it; `Account` writes its account into the
            // database through `con`.
            var gw = new Gateway();
            gw.Account(con);
            // Turns the signing notice on; template 4 gets the text that the tests match.
            con.getExec("update p_sysset set sys_signsms='1' where sys_id=1");
            con.getExec("update p_smsmb set smsmb_content='$托运单号$已签收' where smsmb_id=4");
            // The signing form reads the SMS right and the account from these `Login` fields
            // rather than from the database.
            Login.s_sms = "1";
            Login.Mainsmsuid = gw.CorpID;
            Login.Mainsmspwd = gw.Pwd;
            return gw;
        }

        // Quick-signs each waybill from the 未签收 list (快速签收 ticked, its row clicked, ok): each one
        // is texted as signed, once; then a scanned code that is not on file is passed over.
        static void QuickSign(Form f, string quick, string scan, Gateway gw, params string[] codes)
        {
            var grid = Ui.Get<DataGridView>(f, "dv_grid");
            // Ticked once, before any waybill is signed.
            Ui.Get<CheckBox>(f, quick).Checked = true;
            foreach (string c in codes)
            {
                // Re-ticked before each waybill, so every sign starts from the same list.
                Ui.Get<RadioButton>(f, "rbno").Checked = true;
                // `CurrentCell` cannot be set to a hidden cell, so the first visible cell of the
                // matching row is used.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["chitty_code"].Value) == c).Cells.Cast<DataGridViewCell>().First(x => x.Visible);
                Ui.Call(f, "ok");
            }
            // Checked only after all the signs, so a text repeated by a later sign also fails
            // `Assert.Single`.
            foreach (string c in codes) Assert.Single(gw.Logged(c + "已签收"));
            grid.CurrentCell = FirstCell(grid);
            // An unknown scanned code; the test only requires that `ok` returns without throwing.
            Ui.Get<TextBox>(f, scan).Text = "NOSUCH";
            Ui.Call(f, "ok");
        }

        // A run made in DeliverFrm: waybills scanned in, car picked from the type-ahead list
        // (fills its driver), freight 100 = 60 now + 40 back, loading fee 30 paid now.
        string SaveRun(params string[] codes)
        {
            // A new driver and car for every run, named with `serial`.
            Driver("派送司机" + (++serial));
            Car("测D" + serial);
            var f = (DeliverFrm)Ui.Open(main, "deliver");
            foreach (string c in codes) Scan(f, c);
            // Each scan adds one grid row, so a code that is refused would fail here.
            Assert.Equal(codes.Length, Ui.Get<DataGridView>(f, "dv_grid").Rows.Count);
            // Entering the car box fills `dv_car`; its first row is then clicked at column 1.
            Ui.Call(f, "txtcarcode_Enter", null, EventArgs.Empty);
            var cars = Ui.Get<DataGridView>(f, "dv_car");
            cars.CurrentCell = FirstCell(cars);
            Ui.Call(f, "dv_car_CellClick", cars, new DataGridViewCellEventArgs(1, 0));
            Ui.Get<TextBox>(f, "txtmoney").Text = "100.00";
            Ui.Get<TextBox>(f, "txtxfmoney").Text = "60.00";
            Ui.Get<TextBox>(f, "txthfmoney").Text = "40.00";
            Ui.Get<TextBox>(f, "txtzxmoney").Text = "30.00";
            Ui.Get<TextBox>(f, "txtzxxfmoney").Text = "30.00";
            // Read before `save`, so callers can query the run even when the save fails.
            string code = Ui.Get<TextBox>(f, "txtcode").Text;
            Ui.Call(f, "save");
            return code;
        }

        static DataGridViewCellMouseEventArgs RowHeaderClick()
        {
            // Column index -1 denotes the row header in the `DataGridView` event arguments; this
            // is a left click at row 0.
            return new DataGridViewCellMouseEventArgs(-1, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        static void Scan(DeliverFrm f, string code)
        {
            Ui.Get<TextBox>(f, "txtitemcode").Text = code;
            // A carriage-return key press acts as Enter after a scan, which adds the waybill to
            // the run.
            Ui.Call(f, "txtitemcode_KeyPress", null, new KeyPressEventArgs('\r'));
        }

        // A waybill as chittyfrm inserts it, arrived at its destination (the login network) for
        // delivery to the door, with its freight-collect and cash-on-delivery finance rows.
        string Waybill()
        {
            // The time down to milliseconds plus `serial` keeps codes distinct between tests and
            // between calls.
            string code = "PS" + DateTime.Now.ToString("HHmmssfff") + (++serial);
            string net = Login.Mainnetwork;
            // Current state 2 at the login network, with sign and deliver states 1; `chitty_jj` is
            // 2, and the pick money of 50 matches the finance row below.
            con.getExec("insert into p_chitty(chitty_code,chitty_time,chitty_fromnetwork,chitty_currentnetwork,chitty_currentstate,chitty_tonetwork,chitty_zzysstate,chitty_signstate,chitty_deliverstate,chitty_dhzz,chitty_zzps,chitty_zzwb,chitty_mobile,chitty_mobile2,chitty_add2,chitty_tranmoney,chitty_money,chitty_jj,chitty_billsort,chitty_repaymoney,chitty_pickmoney,chitty_receiptmoney,chitty_monthmoney,chitty_dsmoney,chitty_bgfmoney,chitty_opername,chitty_qhd,chitty_kp) values('"
                + code + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','" + net + "','" + net + "','2','" + net + "','1','1','1','1','1','1','13700000000','13600000000','收货地址','50','50','2','2','0','50','0','0','0','0','admin','1','1')");
            con.getExec("insert into p_chittyitem(item_chitty,item_name,item_pack,item_amount,item_weight,item_buck,item_money) values('" + code + "','配件','纸箱','2','10','1','50')");
            // The freight-collect row: 50, `finance_anction` 1, state 1, at the login network.
            con.getExec("insert into p_finance(finance_anction,finance_sort,finance_code,finance_money,finance_state,finance_network) values('1','orderpick','" + code + "','50','1','" + net + "')");
            return code;
        }
    }
}
