/*
 * Tests drive the outsourced-transit, carrier sign-off, SMS template and receipt screens through
 * the `Ui` helpers, then check the database with `Value` and `Row`. Each test seeds what it needs
 * directly: a carrier (`Carrier`), a car with its driver (`Car`), and waybills whose transit, sign
 * and receipt states are chosen through `Waybill`'s parameters. The receipt tests each start a
 * waybill at one receipt state, move it one step forward with a list form, and then undo that
 * step. `Until` pumps the message loop for forms that save on a worker thread. The image test
 * points `Login.serviceip` at a local FTP server and restores the working folder afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TELRANIA.API;
using Xunit;
using static TELRANIA.Tests.Stands;

namespace TELRANIA.Tests
{
    /// <summary>
    /// Outsourced transit (ZzysFrm, Zzys_listFrm, ZzysbillsetFrm), its sign-off
    /// (zzyssign_listfm, zzyssignfrm, the SMS templates) and the receipt cycle (Receipt_listFrm,
    /// Receiptsetitem, Receiptreturn_listFrm, ReceiptreturnsetFrm, Receiptys_listFrm,
    /// Receiptfc_listFrm), driven through the program's own forms on a fresh catalog.
    /// </summary>
    public class OutsourcingTests : MainWindowTests
    {
        /// <summary>
        /// Per-class counter behind every unique code and name built by the helpers; it is separate
        /// from the one in `DeliveryTests`.
        /// </summary>
        static int serial;

        public OutsourcingTests(TestDb db) : base(false)
        {
        }

        [Fact]
        public void ShipmentWithTwoWaybillsIsSavedAndEdited()
        {
            string zcorp = Carrier();
            string car = Car();
            string c1 = Waybill(), c2 = Waybill();
            // Each waybill gets three finance rows: freight-collect 50 (state 1), cash-on-delivery
            // 200 (state 1) and repay 10 (state 3).
            foreach (string c in new[] { c1, c2 })
                con.getExec("insert into p_finance(finance_anction,finance_sort,finance_code,finance_money,finance_state) select '1','orderpick','" + c + "','50','1' union all select '1','orderds','" + c + "','200','1' union all select '1','orderrepay','" + c + "','10','3'");
            string code;
            var f = (ZzysFrm)Ui.Open(main, "zzys");
            // Unticked, then ticked, because setting `Checked` to the value it already has raises
            // no change event; this makes the scan box's visibility logic run.
            Ui.Get<CheckBox>(f, "cbsm").Checked = false;
            Ui.Get<CheckBox>(f, "cbsm").Checked = true;
            Assert.True(Ui.Get<TextBox>(f, "txtitemcode").Visible);
            Scan(f, c1);
            Scan(f, c2);
            Scan(f, c1);   // the same waybill is not added twice
            Assert.Equal(2, Ui.Get<DataGridView>(f, "dv_grid").Rows.Count);
            // carrier and car from the type-ahead lists (the car fills its driver)
            Ui.Call(f, "txtzcorpname_Enter", null, EventArgs.Empty);
            Pick(f, "dv_zcorp");
            Ui.Call(f, "txtcarcode_Enter", null, EventArgs.Empty);
            Pick(f, "dv_car");
            Assert.Equal(zcorp, Ui.Get<TextBox>(f, "txtzcorpid").Text);
            Assert.Equal(car, Ui.Get<TextBox>(f, "txtcarcode").Text);
            // Freight 100 all paid now, driver fee 30 all paid now, and loading fee 20 all paid
            // back.
            Ui.Set(f, "txtmoney", "100.00"); Ui.Set(f, "txtxfmoney", "100.00");
            Ui.Set(f, "txtjsymoney", "30.00"); Ui.Set(f, "txtjsyxfmoney", "30.00");
            Ui.Set(f, "txtzxname", "装卸队"); Ui.Set(f, "txtzxmoney", "20.00"); Ui.Set(f, "txtzxhfmoney", "20.00");
            // Read before `save`, so the shipment can be queried by its code.
            code = Ui.Get<TextBox>(f, "txtcode").Text;
            Ui.Call(f, "save");
            Assert.Contains("操作成功!", Ui.Messages);
            DataRow z = Row("select * from p_zzys where z_code='" + code + "'");
            Assert.Equal(zcorp, Convert.ToString(z["z_zcorp"]));
            Assert.Equal(car, Convert.ToString(z["z_carcode"]));
            Assert.Equal(30m, Convert.ToDecimal(z["z_jsymoney"]));
            Assert.Equal("2", Value("select count(*) from p_zzysitem where item_code='" + code + "'"));
            foreach (string c in new[] { c1, c2 })
            {
                Assert.Equal("2", Value("select chitty_zzysstate from p_chitty where chitty_code='" + c + "'"));
                Assert.Equal("已经中转", Value("select ot_content from p_ordertrance where ot_sort='zzys' and ot_chitty='" + c + "'"));
                // `group_concat` joins the states of the freight-collect and cash-on-delivery
                // rows; both become -1, while the repay row is not part of this check.
                Assert.Equal("-1|-1", Value("select group_concat(finance_state,'|') from p_finance where finance_code='" + c + "' and finance_sort in ('orderpick','orderds')"));   // both rows of both waybills
            }
            // The cash freight row is booked at state 3, and the loading fee paid back at state 1.
            Assert.Equal("3", Value("select finance_state from p_finance where finance_code='" + code + "' and finance_sort='zzysxf'"));
            // The driver-fee sort really is spelled `zzyjsyxf`; the query matches the code's own
            // name.
            Assert.Equal(30m, Convert.ToDecimal(Value("select finance_money from p_finance where finance_code='" + code + "' and finance_sort='zzyjsyxf'")));
            Assert.Equal("1", Value("select finance_state from p_finance where finance_code='" + code + "' and finance_sort='zzyszxhf'"));

            // edit: the fee boxes show their own columns; drop the second waybill, split the driver fee
            Ui.Messages.Clear();
            var g = (ZzysFrm)Ui.Open(main, "zzys", code);
            Assert.Equal(30m, decimal.Parse(Ui.Get<TextBox>(g, "txtjsymoney").Text));
            Assert.Equal(20m, decimal.Parse(Ui.Get<TextBox>(g, "txtzxhfmoney").Text));
            // No other fee was entered, so the box reloads as 0.
            Assert.Equal(0m, decimal.Parse(Ui.Get<TextBox>(g, "txtothermoney").Text));
            var grid = Ui.Get<DataGridView>(g, "dv_grid");
            // c2's row is located by code, and the delete column of that row is clicked.
            int row = Enumerable.Range(0, grid.Rows.Count).First(i => Convert.ToString(grid.Rows[i].Cells["chitty_code"].Value) == c2);
            grid.CurrentCell = grid.Rows[row].Cells["item_del"];
            Ui.Call(g, "dv_grid_CellMouseClick", grid, new DataGridViewCellMouseEventArgs(grid.Columns["item_del"].Index, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.Equal(1, grid.Rows.Count);
            // Removing the row leaves the cash freight at 100.
            Assert.Equal(100m, decimal.Parse(Ui.Get<TextBox>(g, "txtxfmoney").Text));
            Ui.Set(g, "txtmoney", "100.00");   // the total shows the waybills' sum on opening
            // The driver fee of 40 is split into 30 now and 10 back.
            Ui.Set(g, "txtjsymoney", "40.00"); Ui.Set(g, "txtjsyxfmoney", "30.00"); Ui.Set(g, "txtjsyhfmoney", "10.00");
            Ui.Call(g, "save");
            Assert.Contains("操作成功!", Ui.Messages);
            z = Row("select * from p_zzys where z_code='" + code + "'");
            Assert.Equal(40m, Convert.ToDecimal(z["z_jsymoney"]));
            // `z_ztel` holds the carrier's telephone number, as `Carrier` inserted it.
            Assert.Equal("020-1234567", Convert.ToString(z["z_ztel"]));
            Assert.Equal(20m, Convert.ToDecimal(z["z_zxmoney"]));
            Assert.Equal(c1, Value("select item_chitty from p_zzysitem where item_code='" + code + "'"));
            Assert.Equal("1", Value("select count(*) from p_zzysitem where item_code='" + code + "'"));
            // The dropped waybill goes back to transit state 1, and its two fee rows go back to
            // state 1; c1 keeps state 2 and -1.
            Assert.Equal("1", Value("select chitty_zzysstate from p_chitty where chitty_code='" + c2 + "'"));
            Assert.Equal("2", Value("select chitty_zzysstate from p_chitty where chitty_code='" + c1 + "'"));
            // Still one transit tracking entry for c1: the edit does not log it a second time.
            Assert.Equal("1", Value("select count(*) from p_ordertrance where ot_sort='zzys' and ot_chitty='" + c1 + "'"));
            Assert.Equal("-1|-1", Value("select group_concat(finance_state,'|') from p_finance where finance_code='" + c1 + "' and finance_sort in ('orderpick','orderds')"));
            Assert.Equal("1|1", Value("select group_concat(finance_state,'|') from p_finance where finance_code='" + c2 + "' and finance_sort in ('orderpick','orderds')"));
            // The repay row was inserted at state 3 and stays there, untouched by the edit.
            Assert.Equal("3", Value("select finance_state from p_finance where finance_code='" + c1 + "' and finance_sort='orderrepay'"));
            Assert.Equal(30m, Convert.ToDecimal(Value("select finance_money from p_finance where finance_code='" + code + "' and finance_sort='zzyjsyxf'")));
            Assert.Equal(10m, Convert.ToDecimal(Value("select finance_money from p_finance where finance_code='" + code + "' and finance_sort='zzyjsyhf'")));
            // One cash-freight row after the edit, not a second one beside it.
            Assert.Equal("1", Value("select count(*) from p_finance where finance_code='" + code + "' and finance_sort='zzysxf'"));
            // The loading fee of 20 paid back is carried over unchanged.
            Assert.Equal(20m, Convert.ToDecimal(Value("select finance_money from p_finance where finance_code='" + code + "' and finance_sort='zzyszxhf'")));
        }

        [Fact]
        public void ShipmentWithoutCarrierIsRefused()
        {
            string c1 = Waybill();
            var f = (ZzysFrm)Ui.Open(main, "zzys");
            Scan(f, c1);
            // No carrier is picked, so the save is refused before any item row is written.
            Ui.Call(f, "save");
            Assert.Contains("请选择承运商！", Ui.Messages);
            Assert.Equal("0", Value("select count(*) from p_zzysitem where item_chitty='" + c1 + "'"));

            // a shipment the database refuses part-way is undone, and 保存 works again
            string code = WithoutTrackingTable(() => SaveShipment(c1));
            Assert.Contains("操作失败!", Ui.Messages);
            Assert.Equal("0", Value("select count(*) from p_zzys where z_code='" + code + "'"));
            // The form left behind by the failed save is the last `ZzysFrm` in `Panelm`.
            var again = Ui.Get<Control>(main, "Panelm").Controls.OfType<ZzysFrm>().Last();
            Assert.True(Ui.Get<Control>(again, "btn_save").Enabled);
            Ui.Set(again, "txtzxmoney", ".");   // a lone "." is refused before anything is written
            Ui.Call(again, "save");
            Assert.Contains("金额格式不正确！", Ui.Messages);
            // Emptying the box lets the same form save; the code it keeps is the one captured
            // above.
            Ui.Set(again, "txtzxmoney", "");
            Ui.Call(again, "save");   // tried again, it saves the shipment once
            // Exactly one item row, so the earlier attempts left nothing behind and this save ran
            // only once.
            Assert.Equal("1", Value("select count(*) from p_zzysitem where item_code='" + code + "'"));
        }

        [Fact]
        public void ShipmentIsListedSettledAndDeleted()
        {
            string c1 = Waybill();
            string code = SaveShipment(c1);
            var f = (Zzys_listFrm)Ui.Open(main, "zzyslist");
            // Searching by the shipment code leaves a single row in the list.
            Ui.Get<TextBox>(f, "txtkey").Text = code;
            Ui.Call(f, "btn_search_Clicked", null, EventArgs.Empty);
            var grid = Ui.Get<DataGridView>(f, "dv_grid");
            Assert.Equal(1, grid.RowCount);
            grid.CurrentCell = grid.Rows[0].Cells["z_code"];
            // Clicking the row fills `dv_grid2` with the shipment's one waybill.
            Ui.Call(f, "dv_grid_CellClick", grid, new DataGridViewCellEventArgs(1, 0));
            Assert.Equal(1, Ui.Get<DataGridView>(f, "dv_grid2").Rows.Count);

            string[] listed = null;
            Ui.On("ZzysbillsetFrm", d =>
            {
                // The four fee boxes are read as the dialog opens, normalised to two decimals,
                // before any click changes them.
                listed = new[] { "txtrepaymoney", "txtpickmoney", "txtreceiptmoney", "txtmoney" }.Select(n => decimal.Parse(Ui.Get<TextBox>(d, n).Text).ToString("0.00")).ToArray();
                Ui.Get<RadioButton>(d, "rbyes").PerformClick();   // 结清: copies the listed fees
                Ui.Get<Button>(d, "btn_ok").PerformClick();
            });
            // The 结算 menu item opens `ZzysbillsetFrm` for the current row.
            Ui.Get<MenuStrip>(f, "menuStrip1").Items["tm_bill"].PerformClick();
            Assert.Contains("保存数据成功!", Ui.Messages);
            Assert.Equal(new[] { "60.00", "0.00", "40.00", "100.00" }, listed);   // 现付, 到付, 回单付 as saved, of 100
            DataRow z = Row("select * from p_zzys where z_code='" + code + "'");
            // `z_isbill` becomes 2, and `z_billmoney` holds the listed total of 100.
            Assert.Equal("2", Convert.ToString(z["z_isbill"]));
            Assert.Equal(100m, Convert.ToDecimal(z["z_billmoney"]));
            // the 40 still owed is settled; the cash row, settled at departure, stays so
            Assert.Equal("2", Value("select finance_state from p_finance where finance_code='" + code + "' and finance_sort='zzyshf'"));
            Assert.Equal("3", Value("select finance_state from p_finance where finance_code='" + code + "' and finance_sort='zzysxf'"));
            // reopened, a settled shipment shows the actual amounts it stored, not the listed fees
            con.getExec("update p_zzys set z_billreceiptmoney='30' where z_code='" + code + "'");
            string shown = null;
            // The handler records the box and closes the dialog without saving.
            Ui.On("ZzysbillsetFrm", d => { shown = Ui.Get<TextBox>(d, "txtbillreceiptmoney").Text; d.Close(); });
            grid.CurrentCell = grid.Rows[0].Cells["z_code"];
            Ui.Get<MenuStrip>(f, "menuStrip1").Items["tm_bill"].PerformClick();
            Assert.Equal(30m, decimal.Parse(shown));

            grid.CurrentCell = grid.Rows[0].Cells["z_code"];
            // Deleting removes the shipment, its items and its finance rows, and puts the waybill
            // back to transit state 1.
            Ui.Call(f, "lb_del_Clicked", null, EventArgs.Empty);
            Assert.Equal("0", Value("select count(*) from p_zzys where z_code='" + code + "'"));
            Assert.Equal("0", Value("select count(*) from p_zzysitem where item_code='" + code + "'"));
            Assert.Equal("0", Value("select count(*) from p_finance where finance_code='" + code + "'"));
            Assert.Equal("1", Value("select chitty_zzysstate from p_chitty where chitty_code='" + c1 + "'"));
        }

        [Fact]
        public void CarrierSignOffQuickUndoAndWithIdCard()
        {
            // Both waybills are inserted as already in outsourced transit (state 2), which puts
            // them on the sign-off list.
            string c1 = Waybill(zzys: true), c2 = Waybill(zzys: true);
            var f = (zzyssign_listfm)Ui.Open(main, "zzyssign");
            var grid = Ui.Get<DataGridView>(f, "dv_grid");
            // quick sign by scan, then its undo
            Ui.Get<TextBox>(f, "txtsm").Text = c1;
            Ui.Call(f, "ok");
            Assert.Equal("2", Value("select chitty_signstate from p_chitty where chitty_code='" + c1 + "'"));
            Assert.Equal("已签收", Value("select ot_content from p_ordertrance where ot_sort='sign' and ot_chitty='" + c1 + "'"));
            // The scan box still holds c1, so a second `ok` undoes the sign; the undo is logged
            // under the sort `zzyssign`, not `sign`.
            Ui.Call(f, "ok");
            Assert.Equal("1", Value("select chitty_signstate from p_chitty where chitty_code='" + c1 + "'"));
            Assert.Equal("签收取消", Value("select ot_content from p_ordertrance where ot_sort='zzyssign' and ot_chitty='" + c1 + "'"));
            // with scanning off, the sign button opens the ID-card sign-off for the current row
            Ui.Get<CheckBox>(f, "cbsm").Checked = false;
            Ui.Get<RadioButton>(f, "rbno").Checked = true;
            // With scanning off, the current row decides which waybill `ok` opens, so c2's row is
            // selected.
            int row = Enumerable.Range(0, grid.Rows.Count).First(i => Convert.ToString(grid.Rows[i].Cells["chitty_code"].Value) == c2);
            grid.CurrentCell = grid.Rows[row].Cells["chitty_code"];
            Ui.On("zzyssignfrm", d =>
            {
                Ui.Get<Button>(d, "btn_save").PerformClick();   // no ID number: refused
                // The save runs on a worker thread, so the message loop is pumped until the
                // refusal appears, and only then are the fields filled.
                Until(() => Ui.Messages.Contains("证件号不能为空!"));
                Ui.Set(d, "txtsignman", "王五");
                Ui.Set(d, "txtsigncard", "110101199001011234");
                Ui.Get<Button>(d, "btn_save").PerformClick();
            });
            Ui.Call(f, "ok");
            Assert.Contains("证件号不能为空!", Ui.Messages);
            DataRow w = Row("select * from p_chitty where chitty_code='" + c2 + "'");
            Assert.Equal("2", Convert.ToString(w["chitty_signstate"]));
            Assert.Equal("王五", Convert.ToString(w["chitty_signman"]));
            // Both the signer and the ID number are stored on the waybill, and the tracking entry
            // names the signer.
            Assert.Equal("110101199001011234", Convert.ToString(w["chitty_signcard"]));
            Assert.Equal("王五已签收", Value("select ot_content from p_ordertrance where ot_sort='sign' and ot_chitty='" + c2 + "'"));
        }

        [Fact]
        public void SignOffAndDepartureTemplatesAreSaved()
        {
            var f = new zzyssignawokesetfrm();
            using (Ui.Show(f))
            {
                // Emptied first, so the refusal is checked and the placeholders then build the
                // text from nothing.
                Ui.Set(f, "txtcontent", "");
                Ui.Get<Button>(f, "btn_save").PerformClick();   // empty: refused
                // Each button adds its placeholder in click order: shipper, then waybill code,
                // stored in template 5.
                Ui.Get<Button>(f, "btn_corp").PerformClick();
                Ui.Get<Button>(f, "btn_code").PerformClick();
                Ui.Get<Button>(f, "btn_save").PerformClick();
            }
            Assert.Contains("短信内容不能为空!", Ui.Messages);
            Assert.Equal("$寄件人$$托运单号$", Value("select smsmb_content from p_smsmb where smsmb_id=5"));
            var g = new fcawokesetFrm();
            using (Ui.Show(g))
            {
                Ui.Set(g, "txtcontent", "");
                // Waybill code, then departure time, stored in template 1.
                Ui.Get<Button>(g, "btn_code").PerformClick();
                Ui.Get<Button>(g, "btn_time").PerformClick();
                Ui.Get<Button>(g, "btn_save").PerformClick();
            }
            Assert.Equal("$托运单号$$发车时间$", Value("select smsmb_content from p_smsmb where smsmb_id=1"));
        }

        [Fact]
        public void ReceiptIsCollectedAndTheCollectionUndone()
        {
            // A signed waybill at receipt state 1, which is the state the collection list takes.
            string c1 = Waybill(signed: true);
            var f = (Receipt_listFrm)Ui.Open(main, "receiptsj");
            Ui.On("Receiptsetitem", d =>
            {
                // The first save, with no collector, is refused; the dialog stays open for the
                // second one.
                Ui.Set(d, "txtman", "");
                Ui.Get<Button>(d, "btn_save").PerformClick();   // no collector: refused
                Ui.Set(d, "txtman", "收集员");
                Ui.Get<Button>(d, "btn_save").PerformClick();
            });
            Tick(f, c1);
            Ui.Get<Button>(f, "btn_sj").PerformClick();
            Assert.Contains("请填写收集人员!", Ui.Messages);
            DataRow w = Row("select * from p_chitty where chitty_code='" + c1 + "'");
            // Collecting moves receipt state from 1 to 2 and stores the collector.
            Assert.Equal("2", Convert.ToString(w["chitty_receiptstate"]));
            Assert.Equal("收集员", Convert.ToString(w["chitty_receiptman"]));

            // With `rbyes` ticked, the same button undoes the collection: state back to 1 and the
            // collector cleared to an empty string.
            Ui.Get<RadioButton>(f, "rbyes").Checked = true;
            Tick(f, c1);
            Ui.Get<Button>(f, "btn_sj").PerformClick();
            DataRow u = Row("select * from p_chitty where chitty_code='" + c1 + "'");
            Assert.Equal("1", Convert.ToString(u["chitty_receiptstate"]));
            Assert.Equal("", Convert.ToString(u["chitty_receiptman"]));
        }

        [Fact]
        public void ReceiptIsSentBackAndTheSendingUndone()
        {
            // Receipt state 2; `Waybill` leaves the return network at 0 because `receipt` is below
            // 3.
            string c1 = Waybill(signed: true, receipt: 2);
            var f = (Receiptreturn_listFrm)Ui.Open(main, "receiptreturn");
            Ui.On("ReceiptreturnsetFrm", d =>
            {
                Ui.Get<Button>(d, "btn_save").PerformClick();   // no network: refused
                // `SelectedValue` takes the network id as an `int`, parsed from
                // `Login.Mainnetwork`.
                Ui.Get<ComboBox>(d, "ddlnetwork").SelectedValue = int.Parse(Login.Mainnetwork);
                Ui.Set(d, "txtman", "寄件员");
                Ui.Set(d, "txtdcom", "顺丰");
                Ui.Set(d, "txtdcode", "SF001");
                // The 10 postage becomes a `receiptreturn` finance row.
                Ui.Set(d, "txtmoney", "10");
                Ui.Get<Button>(d, "btn_save").PerformClick();
            });
            Tick(f, c1);
            Ui.Get<Button>(f, "btn_jc").PerformClick();
            Assert.Contains("请选择要寄回的网点", Ui.Messages);
            DataRow w = Row("select * from p_chitty where chitty_code='" + c1 + "'");
            // Sending moves the receipt to state 3 and stores the courier number and the chosen
            // network.
            Assert.Equal("3", Convert.ToString(w["chitty_receiptstate"]));
            Assert.Equal("SF001", Convert.ToString(w["chitty_receiptreturndcode"]));
            Assert.Equal(Login.Mainnetwork, Convert.ToString(w["chitty_receiptreturnnetwork"]));
            Assert.Equal(10m, Convert.ToDecimal(Value("select finance_money from p_finance where finance_code='" + c1 + "' and finance_sort='receiptreturn'")));

            // Undoing returns the receipt to state 2 and removes the postage row.
            Ui.Get<RadioButton>(f, "rbyes").Checked = true;
            Tick(f, c1);
            Ui.Get<Button>(f, "btn_jc").PerformClick();
            Assert.Equal("2", Value("select chitty_receiptstate from p_chitty where chitty_code='" + c1 + "'"));
            Assert.Equal("0", Value("select count(*) from p_finance where finance_code='" + c1 + "' and finance_sort='receiptreturn'"));

            // sent again, the sending is undone by scanning the code
            Ui.Get<RadioButton>(f, "rbno").Checked = true;
            Tick(f, c1);
            Ui.Get<Button>(f, "btn_jc").PerformClick();
            Ui.Get<RadioButton>(f, "rbyes").Checked = true;
            Ui.Set(f, "txtsmcode", c1);
            // Enter in the scan box with `rbyes` ticked undoes the sending for the scanned code.
            Ui.Call(f, "txtsmcode_KeyPress", Ui.Get<TextBox>(f, "txtsmcode"), new KeyPressEventArgs('\r'));
            Assert.Equal("2", Value("select chitty_receiptstate from p_chitty where chitty_code='" + c1 + "'"));
        }

        [Fact]
        public void ReturnedReceiptIsReceivedAndTheReceiptUndone()
        {
            // Receipt state 3, with the return network set to the login network.
            string c1 = Waybill(signed: true, receipt: 3);
            var f = (Receiptys_listFrm)Ui.Open(main, "receiptys");
            Tick(f, c1);
            Ui.Get<Button>(f, "btn_jc").PerformClick();
            DataRow w = Row("select * from p_chitty where chitty_code='" + c1 + "'");
            // Receiving moves the receipt to state 4 and records the logged-in user.
            Assert.Equal("4", Convert.ToString(w["chitty_receiptstate"]));
            Assert.Equal(Login.MainUname, Convert.ToString(w["chitty_receiptysman"]));

            Ui.Get<RadioButton>(f, "rbyes").Checked = true;
            Tick(f, c1);
            Ui.Get<Button>(f, "btn_jc").PerformClick();
            // The undo returns the receipt to state 3.
            Assert.Equal("3", Value("select chitty_receiptstate from p_chitty where chitty_code='" + c1 + "'"));

            // two codes scanned one after the other are both received
            string c2 = Waybill(signed: true, receipt: 3);
            Ui.Get<RadioButton>(f, "rbno").Checked = true;
            var scan = Ui.Get<TextBox>(f, "txtsmcode");
            foreach (string c in new[] { c1, c2 })
            {
                // `AppendText`, unlike setting `Text`, keeps whatever the form left in the box
                // after the previous Enter.
                scan.AppendText(c);
                Ui.Call(f, "txtsmcode_KeyPress", scan, new KeyPressEventArgs('\r'));
            }
            // Both codes must reach state 4.
            Assert.Equal("2", Value("select count(*) from p_chitty where chitty_code in ('" + c1 + "','" + c2 + "') and chitty_receiptstate='4'"));
        }

        [Fact]
        public void ReceiptIsReturnedToTheShipperAndTheReturnUndone()
        {
            // Receipt state 4, plus a receipt-fee row of 15 at state 1.
            string c1 = Waybill(signed: true, receipt: 4);
            con.getExec("insert into p_finance(finance_anction,finance_sort,finance_code,finance_money,finance_state) values('1','orderreceipt','" + c1 + "','15','1')");
            var f = (Receiptfc_listFrm)Ui.Open(main, "receiptfc");
            Tick(f, c1);
            Ui.Get<Button>(f, "btn_jc").PerformClick();
            // Returning to the shipper moves the receipt to state 5 and sets the receipt-fee row
            // to -1.
            Assert.Equal("5", Value("select chitty_receiptstate from p_chitty where chitty_code='" + c1 + "'"));
            Assert.Equal("-1", Value("select finance_state from p_finance where finance_code='" + c1 + "' and finance_sort='orderreceipt'"));
            // New rows: `fcreceipt` 15 with `finance_anction` 1, and `fcds` 200 with
            // `finance_anction` 2; the 200 is the waybill's `chitty_dsmoney`.
            Assert.Equal(15m, Convert.ToDecimal(Value("select finance_money from p_finance where finance_code='" + c1 + "' and finance_sort='fcreceipt' and finance_anction=1")));
            Assert.Equal(200m, Convert.ToDecimal(Value("select finance_money from p_finance where finance_code='" + c1 + "' and finance_sort='fcds' and finance_anction=2")));

            Ui.Get<RadioButton>(f, "rbyes").Checked = true;
            Tick(f, c1);
            Ui.Get<Button>(f, "btn_jc").PerformClick();
            // The undo puts the receipt back to state 4, the fee row back to 1, and removes both
            // new rows.
            Assert.Equal("4", Value("select chitty_receiptstate from p_chitty where chitty_code='" + c1 + "'"));
            Assert.Equal("1", Value("select finance_state from p_finance where finance_code='" + c1 + "' and finance_sort='orderreceipt'"));
            Assert.Equal("0", Value("select count(*) from p_finance where finance_code='" + c1 + "' and (finance_sort='fcreceipt' or finance_sort='fcds')"));
        }

        [Fact]
        public void ReceiptImageIsUploadedAndReadBack()
        {
            using (var ftp = new Ftp())
            {
                string root = ftp.Root;
                Directory.CreateDirectory(Path.Combine(root, "v3s"));   // the server's folder for client files
                // Kept so the `finally` block can restore it after the test changes it.
                string cwd = Environment.CurrentDirectory;
                try
                {
                    Login.serviceip = "127.0.0.1:" + ftp.Port;   // p_company.c_ip, read at login
                    string c1 = Waybill(signed: true);
                    // The picture is written outside the FTP root through `..`, so the copy found
                    // under the root can only have come from the upload.
                    string image = Path.Combine(root, "..", "receipt" + (++serial) + ".bmp");
                    // An 8×8 bitmap with one red pixel, saved as BMP, gives a file whose bytes can
                    // be compared.
                    using (var bmp = new Bitmap(8, 8)) { bmp.SetPixel(1, 1, Color.Red); bmp.Save(image, System.Drawing.Imaging.ImageFormat.Bmp); }

                    var d = new Receiptsetitem(c1);
                    using (Ui.Show(d))
                    {
                        Ui.Set(d, "txtman", "收集员");
                        // what 上传照片 leaves after the file is picked
                        Ui.Set(d, "txtpath", image);
                        Ui.Get<TextBox>(d, "txtpath").Visible = true;
                        Ui.Get<Button>(d, "btn_save").PerformClick();
                    }
                    // Collecting with a picture uploads it and stores only the file name in
                    // `chitty_path`.
                    Assert.Contains("保存数据成功!", Ui.Messages);
                    string name = Path.GetFileName(image);
                    Assert.Equal(name, Value("select chitty_path from p_chitty where chitty_code='" + c1 + "'"));
                    // The upload lands under `v3s/telrania/admin` on the FTP root with the same
                    // bytes.
                    Assert.Equal(File.ReadAllBytes(image), File.ReadAllBytes(Path.Combine(root, "v3s", "telrania", "admin", name)));

                    // opening the collected receipt again fetches the picture into the program folder
                    Environment.CurrentDirectory = Application.StartupPath;
                    File.Delete(Path.Combine(Application.StartupPath, name));
                    var v = new Receiptsetitem(c1);
                    using (Ui.Show(v))
                    {
                        Image pic = Ui.Get<PictureBox>(v, "pic1").Image;
                        Assert.NotNull(pic);
                        // The loaded picture has the bitmap's width of 8.
                        Assert.Equal(8, pic.Width);
                        // Disposed before the file's bytes are read back.
                        pic.Dispose();
                    }
                    // The fetched copy in the program folder matches the original byte for byte.
                    Assert.Equal(File.ReadAllBytes(image), File.ReadAllBytes(Path.Combine(Application.StartupPath, name)));
                    File.Delete(image);
                }
                finally
                {
                    Environment.CurrentDirectory = cwd;
                }
            }
        }

        // ---- helpers -----------------------------------------------------------------------

        string SaveShipment(params string[] codes)
        {
            // A new carrier is picked from the first row; no car is chosen. Freight 100 = 60 now +
            // 40 back.
            Carrier();
            var f = (ZzysFrm)Ui.Open(main, "zzys");
            foreach (string c in codes) Scan(f, c);
            Ui.Call(f, "txtzcorpname_Enter", null, EventArgs.Empty);
            Pick(f, "dv_zcorp");
            Ui.Set(f, "txtmoney", "100.00"); Ui.Set(f, "txtxfmoney", "60.00"); Ui.Set(f, "txthfmoney", "40.00");
            // Read before `save`, so callers can query the shipment even when the save fails.
            string code = Ui.Get<TextBox>(f, "txtcode").Text;
            Ui.Call(f, "save");
            return code;
        }

        static void Scan(ZzysFrm f, string code)
        {
            Ui.Get<TextBox>(f, "txtitemcode").Text = code;
            // A carriage-return key press acts as Enter after a scan.
            Ui.Call(f, "txtitemcode_KeyPress", null, new KeyPressEventArgs('\r'));
        }

        static void Pick(Form f, string grid)
        {
            var g = Ui.Get<DataGridView>(f, grid);
            // Clicks the first visible cell of row 0, since `CurrentCell` cannot be a hidden cell.
            g.CurrentCell = g.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // The handler name is the grid name plus `_CellClick`, for example
            // `dv_zcorp_CellClick`.
            Ui.Call(f, grid + "_CellClick", g, new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, 0));
        }

        // Lets the form's worker thread and its Invoke run (saves start on a thread).
        static void Until(Func<bool> done)
        {
            // Up to 200 passes of 50 ms, about 10 seconds, each pumping pending messages and
            // `Invoke` calls.
            for (int i = 0; i < 200 && !done(); i++) { Application.DoEvents(); Thread.Sleep(50); }
            // Re-checked after the loop, so a condition that never became true fails the test.
            Assert.True(done());
        }

        // Ticks the row of `code` in a receipt list, as a click on its check box does.
        static void Tick(Form f, string code)
        {
            var g = Ui.Get<DataGridView>(f, "dv_grid");
            // The row is found by code, since other waybills may be listed.
            int row = Enumerable.Range(0, g.RowCount).First(i => Convert.ToString(g.Rows[i].Cells["chitty_code"].Value) == code);
            g.CurrentCell = g.Rows[row].Cells["chitty_code"];
            // A click on column 0, the check-box column, ticks the row.
            Ui.Call(f, "dv_grid_CellClick", g, new DataGridViewCellEventArgs(0, row));
        }

        string Carrier()
        {
            string name = "承运商" + (++serial);
            // The telephone inserted here is what a shipment saved with this carrier copies into
            // `z_ztel`.
            con.getExec("insert into p_zcorp(zcorp_name,zcorp_tel,zcorp_add) values('" + name + "','020-1234567','广州')");
            // Looked up by the unique name to return the new carrier's id.
            return Value("select zcorp_id from p_zcorp where zcorp_name='" + name + "'");
        }

        string Car()
        {
            string driver = "司机" + (++serial), car = "粤A" + serial;
            // Driver and car are both inserted with state '2'; `max(driver_id)` links the car to
            // the driver just added.
            con.getExec("insert into p_driver(driver_name,driver_mobile,driver_state) values('" + driver + "','13900000000','2')");
            con.getExec("insert into p_car(car_code,car_mobile,car_driver,car_state) values('" + car + "','13800000000',(select max(driver_id) from p_driver),'2')");
            return car;
        }

        // A waybill as chittyfrm inserts it, at the user's network (current state 2), with a shipper
        // and an empty receiver mobile (so no sign-off SMS is attempted).
        string Waybill(bool zzys = false, bool signed = false, int receipt = 1)
        {
            // Codes are unique from the time down to milliseconds plus `serial`; each waybill also
            // gets its own shipper row, with an empty mobile.
            string code = "YD" + DateTime.Now.ToString("HHmmssfff") + (++serial);
            con.getExec("insert into p_corp(corp_name,corp_mobile) values('寄件人" + serial + "','')");
            // Pick money 50, receipt money 15 and cash-on-delivery 200; the transit, sign and
            // receipt states come from the parameters, and the return network is the login network
            // only when `receipt` is 3 or more, otherwise 0.
            con.getExec("insert into p_chitty(chitty_code,chitty_time,chitty_fromnetwork,chitty_currentnetwork,chitty_currentstate,chitty_tonetwork,chitty_corp,chitty_corp2,chitty_mobile,chitty_mobile2,chitty_add2,chitty_tranmoney,chitty_money,chitty_jj,chitty_billsort,chitty_repaymoney,chitty_pickmoney,chitty_receiptmoney,chitty_monthmoney,chitty_dsmoney,chitty_opername,chitty_qhd,chitty_kp,chitty_zzysstate,chitty_signstate,chitty_receiptstate,chitty_receiptreturnnetwork) values('"
                + code + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','" + Login.Mainnetwork + "','" + Login.Mainnetwork + "','2','" + Login.Mainnetwork + "',(select max(corp_id) from p_corp),(select max(corp_id) from p_corp),'13700000000','','收货地址','50','50','1','3','0','50','15','0','200','admin','2','1','"
                + (zzys ? 2 : 1) + "','" + (signed ? 2 : 1) + "','" + receipt + "','" + (receipt >= 3 ? Login.Mainnetwork : "0") + "')");
            con.getExec("insert into p_chittyitem(item_chitty,item_name,item_pack,item_amount,item_weight,item_buck,item_money) values('" + code + "','配件','纸箱','2','10','1','50')");
            return code;
        }
    }
}
