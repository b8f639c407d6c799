/*
 * Exercises waybill entry, the waybill list, the pickers, the split screen, the two charts and the
 * customer and carrier lists by opening the program's forms, typing into their controls, calling
 * their handlers and then reading the tables back with SQL. Most tests build a waybill through
 * SaveWaybill or Fill, so they share one set of goods lines and one freight row, and the money
 * asserted everywhere comes from those figures: 20 + 30 freight, plus 5 delivery and 3 packing,
 * gives 58. Forms opened through Open are collected and disposed with the test class. A static
 * counter keeps mobiles, branch names and carrier names distinct between tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TELRANIA.API;
using Xunit;
using static TELRANIA.Tests.Stands;

namespace TELRANIA.Tests
{
    /// <summary>
    /// Waybill entry (chittyfrm), the waybill list (chitty_listfrm), the pickers
    /// (chitty_selectfrm, corp_selectfrm, zcorp_selectfrm), the split (zchittyfrm), the two charts
    /// and the customer and carrier lists, driven through the program's own forms on a fresh catalog.
    /// </summary>
    public class WaybillTests : MainWindowTests
    {
        /// <summary>
        /// Every form opened through Open, plus the edit form that the list opens, so that Dispose
        /// can release them all.
        /// </summary>
        readonly List<Form> opened = new List<Form>();
        /// <summary>
        /// Static because xUnit builds a new instance for each test. One counter then keeps running
        /// across all of them, so mobiles, branch names and carrier names built from it do not
        /// repeat within a run.
        /// </summary>
        static int serial;

        /// <summary>
        /// Runs before each test. The count guard means the freight row for district 5 is inserted
        /// once per catalog and not again for every later test instance.
        /// </summary>
        public WaybillTests(TestDb db) : base(false)
        {
            // the freight list: from the operator's district to 黄浦区 (5), 10 for the first kg and
            // 5 a kg after, or 15 for the first m³ and 30 a m³ after
            if (Value("select count(*) from p_bzprice where bzprice_area2=5") == "0")
                con.getExec("insert into p_bzprice(bzprice_area1,bzprice_area2,bzprice_sz,bzprice_szmoney,bzprice_xzmoney,bzprice_sf,bzprice_sfmoney,bzprice_xfmoney) values('" + Login.Mainarea + "','5','1','10','5','1','15','30')");
        }

        /// <summary>
        /// Releases the forms this class opened before the base class cleans up its own state.
        /// </summary>
        public override void Dispose()
        {
            // the screens the main window let go of are disposed here, not by their finalizers
            foreach (Form f in opened) f.Dispose();
            // Called last, after the forms are gone, so the base cleanup runs with no screen of
            // this class still alive.
            base.Dispose();
        }

        [Fact]
        public void NewWaybillWithTwoGoodsLinesIsSaved()
        {
            // The id "0" asks for a blank waybill. WaybillIsEdited passes a real chitty_id instead
            // and gets the stored one loaded.
            var f = (chittyfrm)Open("chitty", "0");
            // Two fresh numbers, so the customer rows can be found afterwards by mobile alone.
            string sender = Mobile(), recipient = Mobile();
            // The code is read from the form before saving. Saving moves the box on to the next
            // number, as the last assertion shows.
            string code = Fill(f, sender, recipient);
            var grid = Ui.Get<DataGridView>(f, "dv_grid");
            Assert.Equal("20", Convert.ToString(grid.Rows[0].Cells["item_money"].Value));   // 10 + 2 kg × 5
            Assert.Equal("30", Convert.ToString(grid.Rows[1].Cells["item_money"].Value));   // 10 + 4 kg × 5
            // 20 + 30 freight + 5 delivery + 3 packing = 58, shown with two decimals.
            Assert.Equal("58.00", Ui.Get<TextBox>(f, "txtrepaymoney").Text);
            Ui.Call(f, "save");

            Assert.Contains("操作成功!", Ui.Messages);
            // Only one waybill has this code, so the row is read back by code alone.
            DataRow w = Row("select * from p_chitty where chitty_code='" + code + "'");
            // The sender is stored as a corp of sort 1 and the recipient as sort 2, each found
            // again by the unique mobile typed for it.
            string corp = Value("select corp_id from p_corp where corp_sort='1' and corp_mobile='" + sender + "'");
            string corp2 = Value("select corp_id from p_corp where corp_sort='2' and corp_mobile='" + recipient + "'");
            Assert.Equal(corp, Convert.ToString(w["chitty_corp"]));
            Assert.Equal(corp2, Convert.ToString(w["chitty_corp2"]));
            Assert.Equal("ZS", Value("select corp_zjm from p_corp where corp_id=" + corp));   // 张三
            // chitty_area takes the recipient district picked in the form, which is 5 here.
            // chitty_area2 takes the operator's own district.
            Assert.Equal("5", Convert.ToString(w["chitty_area"]));
            Assert.Equal(Login.Mainarea, Convert.ToString(w["chitty_area2"]));
            Assert.Equal(Login.Mainnetwork, Convert.ToString(w["chitty_tonetwork"]));
            // Matches the ddljj value "2" set in Fill.
            Assert.Equal("2", Convert.ToString(w["chitty_jj"]));
            // Freight alone, 20 + 30. The two totals below also add the delivery and packing
            // charges.
            Assert.Equal(50m, Convert.ToDecimal(w["chitty_tranmoney"]));
            Assert.Equal(58m, Convert.ToDecimal(w["chitty_money"]));
            Assert.Equal(58m, Convert.ToDecimal(w["chitty_repaymoney"]));
            // Ordered by item_id, so row 0 is the first grid line and row 1 the second.
            DataTable items = con.getDT("select * from p_chittyitem where item_chitty='" + code + "' order by item_id");
            Assert.Equal(2, items.Rows.Count);
            Assert.Equal("电子产品", Convert.ToString(items.Rows[0]["item_name"]));
            Assert.Equal("木箱", Convert.ToString(items.Rows[0]["item_pack"]));
            Assert.Equal(20m, Convert.ToDecimal(items.Rows[0]["item_money"]));
            Assert.Equal(5m, Convert.ToDecimal(items.Rows[1]["item_weight"]));
            Assert.Equal(30m, Convert.ToDecimal(items.Rows[1]["item_money"]));
            // Paid now, so one orderrepay finance row for the whole 58 is charged to the sender.
            DataRow repay = Row("select * from p_finance where finance_sort='orderrepay' and finance_code='" + code + "'");
            Assert.Equal(58m, Convert.ToDecimal(repay["finance_money"]));
            Assert.Equal("3", Convert.ToString(repay["finance_state"]));
            Assert.Equal(corp, Convert.ToString(repay["finance_corp"]));
            // The new recipient gets exactly one finance row of sort 'corp'.
            Assert.Equal("1", Value("select count(*) from p_finance where finance_sort='corp' and finance_corp=" + corp2));
            // Saving also writes one trace row of sort 'chitty' for the code.
            Assert.Equal("已受理开单", Value("select ot_content from p_ordertrance where ot_sort='chitty' and ot_chitty='" + code + "'"));
            // the form is ready for the next waybill under the next number
            Assert.Equal(Next(code), Ui.Get<TextBox>(f, "txtcode").Text);
        }

        [Fact]
        public void DuplicateNumberIsRefused()
        {
            // A saved waybill supplies a number that is already taken.
            string code = SaveWaybill();
            var f = (chittyfrm)Open("chitty", "0");
            Fill(f, Mobile(), Mobile());
            // Unticking automatic numbering makes the typed number stand, so the clash must be
            // refused and not renumbered.
            Ui.Get<CheckBox>(f, "cboutocode").Checked = false;
            // Set after Fill, so the duplicate replaces whatever number the form had offered.
            Ui.Set(f, "txtcode", code);
            Ui.Call(f, "save");
            Assert.Contains("单号有重复，请重新填写!", Ui.Messages);
            // Both counts still match the first waybill, one row and its two goods lines, so the
            // refused save left it untouched and added nothing.
            Assert.Equal("1", Value("select count(*) from p_chitty where chitty_code='" + code + "'"));
            Assert.Equal("2", Value("select count(*) from p_chittyitem where item_chitty='" + code + "'"));
        }

        [Fact]
        public void DuplicateNumberTakesTheNextOneWhenNumberedAutomatically()
        {
            // Same clash as above, but with automatic numbering left ticked.
            string code = SaveWaybill();
            var f = (chittyfrm)Open("chitty", "0");
            Fill(f, Mobile(), Mobile());
            // The save is expected to move on to the number after the taken one and succeed.
            Ui.Set(f, "txtcode", code);   // 自动 stays ticked
            Ui.Call(f, "save");
            Assert.Contains("操作成功!", Ui.Messages);
            // Next adds one to the four-digit serial, so a code ending 0007 is retried as 0008.
            Assert.Equal("1", Value("select count(*) from p_chitty where chitty_code='" + Next(code) + "'"));
        }

        [Fact]
        public void WaybillIsEdited()
        {
            string code = SaveWaybill();
            // Opening by chitty_id fills the form from the stored waybill and its two goods lines.
            var f = (chittyfrm)Open("chitty", Value("select chitty_id from p_chitty where chitty_code='" + code + "'"));
            Assert.Equal(code, Ui.Get<TextBox>(f, "txtcode").Text);
            Assert.Equal("张三", Ui.Get<TextBox>(f, "txtcorpname").Text);
            Assert.Equal(2, Ui.Get<DataGridView>(f, "dv_grid").Rows.Count);

            // a broker fee added while editing is kept under the waybill's code
            Ui.On("zjfrm", d =>
            {
                // These run against the zjfrm dialog that btnzj_Click raises below, and save the
                // fee.
                Ui.Set(d, "txtname", "中介");
                Ui.Set(d, "txtmoney", "20");
                Ui.Get<Button>(d, "btn_save").PerformClick();
            });
            // The handler is called directly, with no sender, the way a button click would reach
            // it.
            Ui.Call(f, "btnzj_Click", null, EventArgs.Empty);
            // The fee row is written at once under the waybill code, before the waybill itself is
            // saved again.
            Assert.Equal("中介", Value("select zj_name from p_zj where zj_code='" + code + "'"));

            Ui.Set(f, "txtbzmoney", "10");
            // Setting Text does not raise Leave, so the handler is called by hand to recompute the
            // totals from the new packing charge.
            Ui.Call(f, "txtbzmoney_Leave", null, EventArgs.Empty);
            Ui.Set(f, "txtremark", "易碎");
            Ui.Call(f, "save");

            DataRow w = Row("select * from p_chitty where chitty_code='" + code + "'");
            Assert.Equal(10m, Convert.ToDecimal(w["chitty_bzmoney"]));
            // 50 freight + 5 delivery + 10 packing = 65, where it was 58 with packing at 3.
            Assert.Equal(65m, Convert.ToDecimal(w["chitty_money"]));
            Assert.Equal("易碎", Convert.ToString(w["chitty_remark"]));
            // The existing orderrepay row is updated to the new total, not left at 58.
            Assert.Equal(65m, Convert.ToDecimal(Value("select finance_money from p_finance where finance_sort='orderrepay' and finance_code='" + code + "'")));
            // Editing rewrites the goods without doubling them, and adds no second trace row.
            Assert.Equal("2", Value("select count(*) from p_chittyitem where item_chitty='" + code + "'"));
            Assert.Equal("1", Value("select count(*) from p_ordertrance where ot_chitty='" + code + "'"));
        }

        [Fact]
        public void WaybillOnAManifestIsEditedOnlyWithTheEditRight()
        {
            string code = SaveWaybill();
            // A manifest line naming the code marks the waybill as already in business.
            con.getExec("insert into p_stowageitem(item_chitty) values('" + code + "')");
            string id = Value("select chitty_id from p_chitty where chitty_code='" + code + "'");
            // Login holds the edit right in a static field. The finally block restores it, so
            // later tests still have it.
            Login.s_chittyedit = "0";
            try
            {
                var f = (chittyfrm)Open("chitty", id);
                // The save button is disabled, but save is still called directly to show the
                // method itself refuses.
                Assert.False(Ui.Get<Button>(f, "btnsave").Enabled);
                Ui.Set(f, "txtremark", "改");
                Ui.Call(f, "save");
                Assert.Contains("您无权修改已经发生业务的托运单！", Ui.Messages);
                // The remark typed above was not stored.
                Assert.Equal("", Value("select chitty_remark from p_chitty where chitty_code='" + code + "'"));
            }
            finally
            {
                Login.s_chittyedit = "1";
            }
            // With the right back, the same waybill opens with saving allowed.
            var g = (chittyfrm)Open("chitty", id);
            Assert.True(Ui.Get<Button>(g, "btnsave").Enabled);
        }

        [Fact]
        public void WaybillEnteredAsADialogReturnsOKAndItsExitCloses()
        {
            string code = null;
            // This handler acts on the modal waybill form that ShowDialog opens next. A successful
            // save must end the dialog with OK.
            Ui.On("chittyfrm", d =>
            {
                code = Fill((chittyfrm)d, Mobile(), Mobile());
                Ui.Call(d, "save");
            });
            // The int constructor opens the form on its own, outside the main window.
            using (var f = new chittyfrm(0)) Assert.Equal(DialogResult.OK, f.ShowDialog());
            Assert.Equal("1", Value("select count(*) from p_chitty where chitty_code='" + code + "'"));

            // Here the exit button ends the dialog instead, which gives Cancel and saves nothing.
            Ui.On("chittyfrm", d => Ui.Get<Button>(d, "btnexit").PerformClick());
            using (var f = new chittyfrm(0)) Assert.Equal(DialogResult.Cancel, f.ShowDialog());
        }

        [Fact]
        public void WaybillIsSavedAndPrinted()
        {
            var f = (chittyfrm)Open("chitty", "0");
            string code = Fill(f, Mobile(), Mobile());
            // saveprint saves the waybill as save does. The checks confirm that printing raised no
            // failure message and the goods lines were stored.
            Ui.Call(f, "saveprint");
            Assert.Contains("操作成功!", Ui.Messages);
            Assert.DoesNotContain("操作失败!", Ui.Messages);
            Assert.Equal("2", Value("select count(*) from p_chittyitem where item_chitty='" + code + "'"));
        }

        [Fact]
        public void ListSearchFindsTheWaybillOpensAndDeletesIt()
        {
            // A second waybill proves that the search narrows the list to one row, not that there
            // was only one.
            string code = SaveWaybill(), other = SaveWaybill();
            var f = (chitty_listfrm)Open("chittylist");
            var grid = Ui.Get<DataGridView>(f, "dv_grid");
            Ui.Set(f, "txtkey", code);
            Ui.Get<Button>(f, "btn_search").PerformClick();
            Assert.Equal(1, grid.RowCount);
            Assert.Equal(code, Convert.ToString(grid.Rows[0].Cells["chitty_code"].Value));

            // DataGridView refuses an invisible cell as the current cell, so FirstCell selects the
            // row through a visible one.
            grid.CurrentCell = FirstCell(grid, 0);
            Ui.Get<ToolStripMenuItem>(f, "tm_update").PerformClick();
            // tm_update opens the editor inside the main window's Panelm. The last form there is
            // the one just added.
            var edit = (chittyfrm)Ui.Get<Control>(main, "Panelm").Controls.OfType<Form>().Last();
            // Registered here because it was not opened through Open.
            opened.Add(edit);
            Assert.Equal(code, Ui.Get<TextBox>(edit, "txtcode").Text);

            // A fresh list is opened for the delete, leaving the editor open on the first one.
            f = (chitty_listfrm)Open("chittylist");
            grid = Ui.Get<DataGridView>(f, "dv_grid");
            Ui.Set(f, "txtkey", code);
            Ui.Get<Button>(f, "btn_search").PerformClick();
            grid.CurrentCell = FirstCell(grid, 0);
            // Answers the delete confirmation with OK.
            Ui.Reply = DialogResult.OK;
            Ui.Get<ToolStripMenuItem>(f, "tm_del").PerformClick();
            Assert.Equal(0, grid.RowCount);
            // Deleting removes the waybill, its goods lines, its finance rows and its trace rows.
            foreach (string sql in new[] { "select count(*) from p_chitty where chitty_code='{0}'", "select count(*) from p_chittyitem where item_chitty='{0}'",
                "select count(*) from p_finance where finance_code='{0}'", "select count(*) from p_ordertrance where ot_chitty='{0}'" })
                Assert.Equal("0", Value(string.Format(sql, code)));
            // The other waybill survives, so the delete was limited to the selected row.
            Assert.Equal("1", Value("select count(*) from p_chitty where chitty_code='" + other + "'"));
        }

        [Fact]
        public void WaybillOnAManifestIsNotDeleted()
        {
            string code = SaveWaybill();
            // The manifest line is what blocks the delete below.
            con.getExec("insert into p_stowageitem(item_chitty) values('" + code + "')");
            var f = (chitty_listfrm)Open("chittylist");
            var grid = Ui.Get<DataGridView>(f, "dv_grid");
            Ui.Set(f, "txtkey", code);
            Ui.Get<Button>(f, "btn_search").PerformClick();
            grid.CurrentCell = FirstCell(grid, 0);
            Ui.Reply = DialogResult.OK;
            Ui.Get<ToolStripMenuItem>(f, "tm_del").PerformClick();
            Assert.Contains("此运单已发生相关业务，不能删除！", Ui.Messages);
            // The waybill is still there after the refusal.
            Assert.Equal("1", Value("select count(*) from p_chitty where chitty_code='" + code + "'"));
        }

        [Fact]
        public void WaybillIsPickedForAManifest()
        {
            // A new branch is made the waybill's destination, and the manifest below is set to the
            // same branch.
            string to = Network("到站");
            string code = SaveWaybill(to);
            var f = (StowageFrm)Open("stowage");
            // This combo is set with an int, while Fill uses the string form of the id for the
            // waybill form.
            Ui.Get<ComboBox>(f, "ddltonetwork").SelectedValue = int.Parse(to);
            Ui.Call(f, "btn_item_Click", null, EventArgs.Empty);
            // The picker is taken from Application.OpenForms, the last one opened.
            var pick = Application.OpenForms.OfType<chitty_selectfrm>().Last();
            var grid = Ui.Get<DataGridView>(pick, "dv_grid");
            // Other waybills may be listed too, so the row is found by its code.
            int row = Enumerable.Range(0, grid.RowCount).First(i => Convert.ToString(grid.Rows[i].Cells["chitty_code"].Value) == code);
            // The row is selected by calling the click handler with column 0 and that row index.
            Ui.Call(pick, "dv_grid_CellClick", grid, new DataGridViewCellEventArgs(0, row));
            Ui.Get<Button>(pick, "btn_ok").PerformClick();
            var items = Ui.Get<DataGridView>(f, "dv_grid");
            // Exactly one line comes back to the manifest, and it carries the picked code.
            Assert.Equal(1, items.Rows.Count);
            Assert.Contains(items.Rows[0].Cells.Cast<DataGridViewCell>(), c => Convert.ToString(c.Value) == code);
        }

        [Fact]
        public void WaybillIsSplitIntoSubLinesAndByPiece()
        {
            // 电子产品 has 2 pieces and 服装 has 1.
            string code = SaveWaybill();   // lines of 2 and 1 pieces
            var f = new zchittyfrm();
            using (Ui.Show(f))
            {
                var grid = Ui.Get<DataGridView>(f, "dv_grid");
                Ui.Set(f, "txtitemcode", code);
                // A carriage return in the number box loads the waybill, its sender and its goods.
                Ui.Call(f, "txtitemcode_KeyPress", null, new KeyPressEventArgs('\r'));
                Assert.Equal("张三", Ui.Get<TextBox>(f, "txtcorpname").Text);
                // Each goods line gets a sub-code made of the waybill code, a dash and its
                // position.
                Assert.Equal(new[] { code + "-1", code + "-2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["item_code"].Value)));
                // A further line continues the numbering with -3.
                Ui.Get<Button>(f, "btnpro").PerformClick();
                Assert.Equal(code + "-3", Convert.ToString(grid.Rows[2].Cells["item_code"].Value));
                // Splitting by piece rebuilds the grid from the pieces. The 2 + 1 pieces become 3
                // one-piece rows, and the row added just before is not kept.
                Ui.Call(f, "btn_ajs_Click", null, EventArgs.Empty);
                Assert.Equal(3, grid.Rows.Count);
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("1", Convert.ToString(r.Cells["item_amount"].Value)));
                Assert.Equal(new[] { "电子产品", "电子产品", "服装" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["item_name"].Value)));
            }
        }

        [Fact]
        public void BranchChartShowsTheCountAndMoneyTaken()
        {
            // Totals are read before and after one save, because the catalog may already hold
            // other waybills. Chart reads an empty value as 0.
            decimal before = Chart(new chittyrptfrm(), "network_name", Login.Mainnetworkname, "chittymoney");
            decimal count = Chart(new chittyrptfrm(), "network_name", Login.Mainnetworkname, "chittysum");
            SaveWaybill();
            // One standard waybill adds its 58 to the operator's branch and 1 to its count.
            Assert.Equal(before + 58m, Chart(new chittyrptfrm(), "network_name", Login.Mainnetworkname, "chittymoney"));
            Assert.Equal(count + 1, Chart(new chittyrptfrm(), "network_name", Login.Mainnetworkname, "chittysum"));
        }

        [Fact]
        public void BranchChartCountsTenAndLeavesNoneEmpty()
        {
            // Two new branches: one gets ten waybills and the other none.
            string busy = Network("十票"), idle = Network("零票");
            for (int i = 0; i < 10; i++)
                con.getExec("insert into p_chitty(chitty_code,chitty_time,chitty_fromnetwork,chitty_money) values('T" + busy + "-" + i + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','" + busy + "','7')");
            var f = new chittyrptfrm();
            using (Ui.Show(f))
            {
                DataTable dt = (DataTable)Ui.Get<System.Windows.Forms.DataVisualization.Charting.Chart>(f, "chart1").DataSource;
                DataRow b = dt.Rows.Cast<DataRow>().First(r => Convert.ToString(r["network_name"]) == Name(busy));
                Assert.Equal("10", Convert.ToString(b["chittysum"]));
                Assert.Equal(70m, Convert.ToDecimal(b["chittymoney"]));
                DataRow n = dt.Rows.Cast<DataRow>().First(r => Convert.ToString(r["network_name"]) == Name(idle));
                // The branch with no waybills still has a row, but its count is empty and not 0.
                Assert.Equal(DBNull.Value, n["chittysum"]);
                // 显示上周 ends the day before 显示本周 begins, and runs seven days
                Ui.Get<ComboBox>(f, "ddltime").SelectedValue = "3";
                // Only the date is compared, so the time of day on the pickers does not matter.
                DateTime thisWeek = Ui.Get<DateTimePicker>(f, "txtbegintime").Value.Date;
                Ui.Get<ComboBox>(f, "ddltime").SelectedValue = "4";
                Assert.Equal(thisWeek.AddDays(-7), Ui.Get<DateTimePicker>(f, "txtbegintime").Value.Date);
                Assert.Equal(thisWeek.AddDays(-1), Ui.Get<DateTimePicker>(f, "txtendtime").Value.Date);
            }
        }

        [Fact]
        public void MonthChartShowsThisMonthsWaybills()
        {
            // The month chart keys its rows by year and month, for example 2024-05 written as
            // yyyy-MM.
            string month = DateTime.Now.ToString("yyyy-MM");
            // Read before and after, because this month may already hold other waybills.
            decimal before = Chart(new chittyrpt_monthfrm(), "time", month, "money");
            decimal count = Chart(new chittyrpt_monthfrm(), "time", month, "psum");
            SaveWaybill();
            // One more standard waybill adds 58 and one to this month's totals.
            Assert.Equal(before + 58m, Chart(new chittyrpt_monthfrm(), "time", month, "money"));
            Assert.Equal(count + 1, Chart(new chittyrpt_monthfrm(), "time", month, "psum"));
        }

        [Fact]
        public void CustomerIsAddedEditedAndNotDeletedWhileAWaybillUsesIt()
        {
            // The corp1 list adds customers of sort 1, the sort that waybills use for the sender.
            string mobile = Mobile();
            var f = (Corp_listFrm)Open("corp1");
            Ui.On("CorpFrm", d =>
            {
                Ui.Set(d, "txtname", "王五");
                Ui.Set(d, "txtmobile", mobile);
                // The opening balance of 12 is stored as a 'corp' finance row keyed by the new
                // corp_id.
                Ui.Set(d, "txtysmoney", "12");
                Ui.Get<Button>(d, "btn_save").PerformClick();
            });
            Ui.Call(f, "Tm_addClick", null, EventArgs.Empty);
            DataRow c = Row("select * from p_corp where corp_mobile='" + mobile + "'");
            string id = Convert.ToString(c["corp_id"]);
            Assert.Equal("1", Convert.ToString(c["corp_sort"]));
            // WW is built from 王五, the way ZS is built from 张三.
            Assert.Equal("WW", Convert.ToString(c["corp_zjm"]));
            Assert.Equal(12m, Convert.ToDecimal(Value("select finance_money from p_finance where finance_sort='corp' and finance_code='" + id + "'")));

            var grid = Ui.Get<DataGridView>(f, "dv_grid");
            // The first column of this list holds corp_id, so the new customer's row is found by
            // it.
            grid.CurrentCell = FirstCell(grid, Enumerable.Range(0, grid.RowCount).First(i => Convert.ToString(grid.Rows[i].Cells[0].Value) == id));
            Ui.On("CorpFrm", d =>
            {
                // The edit dialog opens loaded with the stored customer.
                Assert.Equal("王五", Ui.Get<TextBox>(d, "txtname").Text);
                Ui.Set(d, "txtremark", "老客户");
                Ui.Get<Button>(d, "btn_save").PerformClick();
            });
            Ui.Call(f, "Tm_updateClick", null, EventArgs.Empty);
            Assert.Equal("老客户", Value("select corp_remark from p_corp where corp_id=" + id));

            // picked as the sender of a waybill (corp_selectfrm), it can no longer be deleted
            var w = (chittyfrm)Open("chitty", "0");
            // The picker lists corp ids in its cid column, and the customer is chosen by it.
            Ui.On("corp_selectfrm", d =>
            {
                var g = Ui.Get<DataGridView>(d, "dv_grid");
                g.CurrentCell = FirstCell(g, Enumerable.Range(0, g.RowCount).First(i => Convert.ToString(g.Rows[i].Cells["cid"].Value) == id));
                Ui.Get<Button>(d, "btn_ok").PerformClick();
            });
            // Picking fills the sender's id and mobile on the waybill.
            Ui.Call(w, "btncorp_Click", null, EventArgs.Empty);
            Assert.Equal(id, Ui.Get<TextBox>(w, "txtcorpid").Text);
            Assert.Equal(mobile, Ui.Get<TextBox>(w, "txtmobile").Text);
            // A null sender mobile leaves the picked sender as it is. Only the recipient and the
            // goods are typed.
            string code = Fill(w, null, Mobile());
            Ui.Call(w, "save");
            // The waybill points at the picked customer instead of creating a new one.
            Assert.Equal(id, Value("select chitty_corp from p_chitty where chitty_code='" + code + "'"));

            f = (Corp_listFrm)Open("corp1");
            grid = Ui.Get<DataGridView>(f, "dv_grid");
            grid.CurrentCell = FirstCell(grid, Enumerable.Range(0, grid.RowCount).First(i => Convert.ToString(grid.Rows[i].Cells[0].Value) == id));
            // Confirms the delete, which must still be refused because a waybill uses the
            // customer.
            Ui.Reply = DialogResult.OK;
            Ui.Call(f, "Tm_delClick", null, EventArgs.Empty);
            Assert.Contains("此客户已发生相关业务，不能删除！", Ui.Messages);
            Assert.Equal("1", Value("select count(*) from p_corp where corp_id=" + id));
        }

        [Fact]
        public void UnusedCustomerIsDeletedWithItsOpeningBalance()
        {
            string mobile = Mobile();
            // corp2 adds customers of sort 2, as the lookup by sort below shows.
            var f = (Corp_listFrm)Open("corp2");
            Ui.On("CorpFrm", d =>
            {
                Ui.Set(d, "txtname", "赵六");
                Ui.Set(d, "txtmobile", mobile);
                Ui.Get<Button>(d, "btn_save").PerformClick();
            });
            Ui.Call(f, "Tm_addClick", null, EventArgs.Empty);
            string id = Value("select corp_id from p_corp where corp_sort='2' and corp_mobile='" + mobile + "'");
            var grid = Ui.Get<DataGridView>(f, "dv_grid");
            grid.CurrentCell = FirstCell(grid, Enumerable.Range(0, grid.RowCount).First(i => Convert.ToString(grid.Rows[i].Cells[0].Value) == id));
            Ui.Reply = DialogResult.OK;
            // A customer no waybill uses is deleted.
            Ui.Call(f, "Tm_delClick", null, EventArgs.Empty);
            Assert.Equal("0", Value("select count(*) from p_corp where corp_id=" + id));
            // Its 'corp' finance row goes with it.
            Assert.Equal("0", Value("select count(*) from p_finance where finance_sort='corp' and finance_code='" + id + "'"));
        }

        [Fact]
        public void CarrierIsAddedEditedPickedAndDeleted()
        {
            // The serial keeps carrier names distinct, so the name alone finds the new row.
            string name = "承运商" + (++serial);
            var f = (Zcorp_listFrm)Open("corp3");
            Ui.On("ZcorpFrm", d =>
            {
                Ui.Set(d, "txtname", name);
                Ui.Set(d, "txtlinkman", "钱七");
                Ui.Get<Button>(d, "btn_save").PerformClick();
            });
            Ui.Call(f, "tm_add_Click", null, EventArgs.Empty);
            string id = Value("select zcorp_id from p_zcorp where zcorp_name='" + name + "'");
            // Adding a carrier also opens one finance row of sort 'Zcorp' for it.
            Assert.Equal("1", Value("select count(*) from p_finance where finance_sort='Zcorp' and finance_zcorp='" + id + "'"));

            var grid = Ui.Get<DataGridView>(f, "dv_grid");
            // The carrier's row is found through its zcorp_id column.
            grid.CurrentCell = FirstCell(grid, Enumerable.Range(0, grid.RowCount).First(i => Convert.ToString(grid.Rows[i].Cells["zcorp_id"].Value) == id));
            Ui.On("ZcorpFrm", d =>
            {
                Ui.Set(d, "txtmobile", "13500000000");
                Ui.Get<Button>(d, "btn_save").PerformClick();
            });
            Ui.Call(f, "tm_update_Click", null, EventArgs.Empty);
            Assert.Equal("13500000000", Value("select zcorp_mobile from p_zcorp where zcorp_id=" + id));

            // The picker is built directly and shown as a dialog. The handler below selects and
            // confirms a row.
            var pick = new zcorp_selectfrm();
            Ui.On("zcorp_selectfrm", d =>
            {
                var g = Ui.Get<DataGridView>(d, "dv_grid");
                // The row is matched on any cell that holds the name.
                g.CurrentCell = FirstCell(g, Enumerable.Range(0, g.RowCount).First(i => g.Rows[i].Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == name)));
                Ui.Get<Button>(d, "btn_ok").PerformClick();
            });
            using (pick)
            {
                Assert.Equal(DialogResult.OK, pick.ShowDialog());
                // After OK the picker exposes the chosen carrier's id and name.
                Assert.Equal(id, pick.id);
                Assert.Equal(name, pick.name);
            }

            // Confirms the delete of the row still selected in the list.
            Ui.Reply = DialogResult.OK;
            Ui.Call(f, "tm_del_Click", null, EventArgs.Empty);
            Assert.Equal("0", Value("select count(*) from p_zcorp where zcorp_id=" + id));
            // All finance rows for the carrier go with it, not only the 'Zcorp' one.
            Assert.Equal("0", Value("select count(*) from p_finance where finance_zcorp='" + id + "'"));
        }

        // ---- helpers -----------------------------------------------------------------------

        // A waybill entered as a user does: sender 张三 and recipient 李四 typed (the sender is left
        // as picked when senderMobile is null), goods lines 电子产品 2 pieces 3 kg 0.5 m³ in 木箱 and
        // 服装 1 piece 5 kg 0.2 m³ in 编织袋, priced from the freight list by the recipient's
        // district 上海市 黄浦区, bound for `to`, 送货上门, delivery 5 and packing 3, paid now (58).
        string Fill(chittyfrm f, string senderMobile, string recipientMobile, string to = null)
        {
            // With a sender mobile the sender is typed in. Without one, the sender is left as
            // picked.
            if (senderMobile != null)
            {
                Ui.Set(f, "txtcorpname", "张三");
                Ui.Set(f, "txtmobile", senderMobile);
                Ui.Set(f, "txtadd", "朝阳路1号");
            }
            Ui.Set(f, "txtcorpname2", "李四");
            Ui.Set(f, "txtmobile2", recipientMobile);
            Ui.Set(f, "txtadd2", "黄浦路8号");
            var grid = Ui.Get<DataGridView>(f, "dv_grid");
            // Two goods lines are always made ready. A grid holding one row gets one more click;
            // an empty grid gets two.
            if (grid.Rows.Count == 0) Ui.Get<Button>(f, "btnpro").PerformClick();
            Ui.Get<Button>(f, "btnpro").PerformClick();
            Line(grid.Rows[0], "电子产品", "木箱", "2", "3", "0.5");
            Line(grid.Rows[1], "服装", "编织袋", "1", "5", "0.2");
            // The recipient's province, city and district are chosen by value, in that order,
            // ending in district 5. The freight row added in the constructor is kept for district
            // 5.
            Choose(Ui.Get<ComboBox>(f, "ddlprovince"), "2");
            Choose(Ui.Get<ComboBox>(f, "ddlcity"), "2");
            Choose(Ui.Get<ComboBox>(f, "ddlarea"), "5");
            // Without a `to`, the waybill stays at the operator's own branch.
            Choose(Ui.Get<ComboBox>(f, "ddltonetwork"), to ?? Login.Mainnetwork);
            Ui.Get<ComboBox>(f, "ddljj").SelectedValue = "2";
            Ui.Set(f, "txtdelivermoney", "5");
            // Leave is raised by hand after each charge, as in WaybillIsEdited, so the totals take
            // in delivery 5 and packing 3.
            Ui.Call(f, "txtdelivermoney_Leave", null, EventArgs.Empty);
            Ui.Set(f, "txtbzmoney", "3");
            Ui.Call(f, "txtbzmoney_Leave", null, EventArgs.Empty);
            // This is the number offered before saving. Saving may still change it under automatic
            // numbering.
            return Ui.Get<TextBox>(f, "txtcode").Text;
        }

        Form Open(string key, string id = "")
        {
            // The form is opened through the main window under the menu key, with the record id,
            // and tracked for Dispose.
            Form f = Ui.Open(main, key, id);
            opened.Add(f);
            return f;
        }

        string SaveWaybill(string to = null)
        {
            // Enters and saves one standard waybill of 58 and checks that it was stored.
            var f = (chittyfrm)Open("chitty", "0");
            string code = Fill(f, Mobile(), Mobile(), to);
            Ui.Call(f, "save");
            Assert.Equal("1", Value("select count(*) from p_chitty where chitty_code='" + code + "'"));
            // Clearing the messages means later Contains checks see only what the test itself
            // caused.
            Ui.Messages.Clear();
            return code;
        }

        static void Line(DataGridViewRow r, string name, string pack, string amount, string weight, string buck)
        {
            // Values are written straight into the cells, without cell editing events.
            r.Cells["item_name"].Value = name;
            r.Cells["item_pack"].Value = pack;
            r.Cells["item_amount"].Value = amount;
            r.Cells["item_weight"].Value = weight;
            r.Cells["item_buck"].Value = buck;
        }

        // Pick the entry with this value in a list bound to a table.
        static void Choose(ComboBox c, string value)
        {
            // The list is bound to a table, so each item is a DataRowView and ValueMember names
            // the column to compare. First throws when no entry has the value.
            c.SelectedIndex = Enumerable.Range(0, c.Items.Count).First(i => Convert.ToString(((DataRowView)c.Items[i])[c.ValueMember]) == value);
        }

        // The next automatic number: the same prefix and date with the serial one up.
        static string Next(string code)
        {
            // The last four characters are read as the serial and rewritten one up with four
            // digits. For example, a code ending 0041 gives one ending 0042.
            return code.Substring(0, code.Length - 4) + (int.Parse(code.Substring(code.Length - 4)) + 1).ToString("0000");
        }

        static string Mobile()
        {
            // An 11-digit number: counter value 12 gives 13800000012.
            return "1380000" + (++serial).ToString("0000");
        }

        // The value a chart form's query gives in the row where `key` is `at` (0 when empty).
        decimal Chart(Form f, string key, string at, string column)
        {
            using (Ui.Show(f))
            {
                // The chart is bound to a DataTable, so the figures are read from the query result
                // and not from the plotted series.
                DataTable dt = (DataTable)Ui.Get<System.Windows.Forms.DataVisualization.Charting.Chart>(f, "chart1").DataSource;
                // First throws if no row has the key, so `at` must already appear in the chart.
                object v = dt.Rows.Cast<DataRow>().First(r => Convert.ToString(r[key]) == at)[column];
                // A key with no waybills yields an empty value, read here as 0.
                return v == DBNull.Value ? 0 : Convert.ToDecimal(v);
            }
        }

        string Network(string name)
        {
            // The serial suffix makes the name unique, so the id can be found again by name.
            name += ++serial;
            // Both network flags are set to '1' for the new branch.
            con.getExec("insert into p_network(network_name,network_fb,network_wx) values('" + name + "','1','1')");
            return Value("select network_id from p_network where network_name='" + name + "'");
        }

        string Name(string network)
        {
            // The chart rows carry the branch name, not its id, so the test looks the name up.
            return Value("select network_name from p_network where network_id=" + network);
        }

        static DataGridViewCell FirstCell(DataGridView g, int row)
        {
            // Current-cell assignment needs a visible cell. This returns the first one in the row
            // and throws if none is visible.
            return g.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }
    }
}
