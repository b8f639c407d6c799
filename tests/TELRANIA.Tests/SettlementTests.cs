/*
 * Drives the settlement screens end to end: each test logs in as admin, opens the main window,
 * seeds customers and a repair expense with direct SQL and manual items through IncomeFrm, then
 * clicks menu nodes and calls form handlers as a user would. Dialogs are answered by handlers
 * registered with Ui.On under the form's name before the call that opens them. Each test checks
 * both what the grids show and the p_finance, p_bzprice or p_bank rows behind them. The class's
 * connection and main window are shared by the helpers at the end.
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
    /// Settlement lists with manual items (IncomeFrm) and settling (BillsetFrm), the cash
    /// journal, the freight price list and the settlement accounts, opened from the main window's
    /// menus and driven through the program's own forms on a fresh catalog.
    /// </summary>
    public class SettlementTests : IClassFixture<TestDb>, IDisposable
    {
        /// <summary>
        /// Used for the inserts and updates that bypass the forms: customer rows, the second
        /// branch, the repair expense and the reset that undoes a settlement.
        /// </summary>
        readonly DataBaseConn con = new DataBaseConn();
        readonly MainFrm main;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own logged-in main
        /// window while the TestDb fixture is shared by the class.
        /// </summary>
        public SettlementTests(TestDb db)
        {
            Ui.Login("admin", "admin");
            main = new MainFrm("admin");
            main.Show();
            // Lets the window finish showing before tests look up its controls.
            Application.DoEvents();
        }

        public void Dispose()
        {
            Ui.Reply = DialogResult.No;   // "确定要关闭此系统吗？" answered No: the close is cancelled, and Dispose ends the window without Application.Exit
            main.Close();
            main.Dispose();
        }

        [Fact]
        public void AManualReceivableAddedThroughIncomeFrmShowsInTheCustomerListAndItsTotal()
        {
            // The returned customer id is typed into IncomeFrm as the counterpart id, next to the
            // name.
            string corp = Corp("客户甲");
            var f = Bill("tn_corpbill");
            // Registered before tm_add_Click, which shows IncomeFrm; false ticks rbs, so the item
            // is a receivable.
            AnswerIncome(corp, "客户甲", "仓储费", "150.50", false);
            Ui.Call(f, "tm_add_Click", null, EventArgs.Empty);

            Assert.Contains("保存数据成功!", Ui.Messages);
            var g = Ui.Get<DataGridViewSummary>(f, "dv_grid");
            // The new customer is found among all rows first; the search by name below must then
            // narrow the list to exactly this one row.
            Assert.Contains("客户甲", Enumerable.Range(0, g.RowCount).Select(i => Convert.ToString(g.Rows[i].Cells["corp_name"].Value)));
            Ui.Set(f, "txtkey", "客户甲");
            Ui.Call(f, "btn_search_Click", null, EventArgs.Empty);
            Assert.Equal(1, g.RowCount);
            Assert.Equal("客户甲", Convert.ToString(g.Rows[0].Cells["corp_name"].Value));
            // SummaryColumns entries read "column|text", and the money total is shown with two
            // decimals.
            Assert.Contains("money|150.50", g.SummaryColumns);
            // Customer ids are unique, so this query returns the single item just saved.
            DataRow r = Row("select * from p_finance where finance_corp=" + corp);
            Assert.Equal("other", Convert.ToString(r["finance_other"]));
            Assert.Equal("仓储费", Convert.ToString(r["finance_remark"]));
            // A newly added item is stored with state 2; settling moves it to 3, as the next test
            // shows.
            Assert.Equal("2", Convert.ToString(r["finance_state"]));
            // 1 marks a receivable (rbs); the payable in the filter test is listed under direction
            // 2.
            Assert.Equal("1", Convert.ToString(r["finance_anction"]));

            // reopened, the item text reads back from the column it was saved to
            using (var edit = new IncomeFrm(Convert.ToInt32(r["finance_id"]), "corp"))
            {
                edit.Show();
                Application.DoEvents();
                Assert.Equal("仓储费", Ui.Get<Control>(edit, "txtxm").Text);
                Assert.Equal("客户(*): ", Ui.Get<Control>(edit, "lbbilldx").Text);
                // saved again, the item keeps the date picked for it
                Ui.Get<DateTimePicker>(edit, "txttime").Value = new DateTime(2026, 1, 5, 9, 30, 0);
                // Calls the form's save routine directly, with no button click.
                Ui.Call(edit, "save");
            }
            // finance_time is stored as text in "yyyy-MM-dd HH:mm" form, so seconds are dropped
            // and the picked minute comes back as written.
            Assert.Equal("2026-01-05 09:30", Value("select finance_time from p_finance where finance_id=" + r["finance_id"]));
        }

        [Fact]
        public void SettlingTheTickedItemMovesItToState3AndIntoTheCashJournal()
        {
            string corp = Corp("客户乙");
            // The item is added through its own dialog, not through the list, so the list opened
            // next must load it from the database.
            string id = Income("corp", corp, "客户乙", "运费", "88.00", false);
            var f = Bill("tn_corpbill");
            // Clicks column 0 of row 0, the tick that btn_ok_Click then settles.
            Ui.Call(f, "dv_grid_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            Ui.On("BillsetFrm", d =>
            {
                // The dialog opens with the ticked row's amount, 88.00.
                Assert.Equal("88.00", Ui.Get<Control>(d, "txtmoney").Text);
                PickBank(d, "现金");
                Ui.Set(d, "txtremark", "收讫");
                Ui.Get<Button>(d, "btn_save").PerformClick();
            });
            // Opens BillsetFrm for the ticked rows; the handler above answers it.
            Ui.Call(f, "btn_ok_Click", null, EventArgs.Empty);

            Assert.Contains("结账成功!", Ui.Messages);
            DataRow r = Row("select * from p_finance where finance_id=" + id);
            Assert.Equal("3", Convert.ToString(r["finance_state"]));
            Assert.Equal(88m, Convert.ToDecimal(r["finance_cashmoney"]));
            Assert.Equal(Login.MainUname, Convert.ToString(r["finance_billman"]));
            // finance_billbank holds the id of the chosen account, not its name.
            Assert.Equal(Value("select bank_id from p_bank where bank_name='现金'"), Convert.ToString(r["finance_billbank"]));
            Assert.Equal("收讫", Convert.ToString(r["finance_billremark"]));
            Assert.Equal("已结清", Convert.ToString(Ui.Get<DataGridViewSummary>(f, "dv_grid").Rows[0].Cells["state_name"].Value));

            // The cash journal lists settled items; the row is found by its dx (counterpart)
            // column.
            var j = Bill("tn_daybook");
            Assert.IsType<DaybookcashFrm>(j);
            var g = Ui.Get<DataGridViewSummary>(j, "dv_grid");
            int row = Enumerable.Range(0, g.RowCount).Single(i => Convert.ToString(g.Rows[i].Cells["dx"].Value) == "客户乙");
            Assert.Equal(88m, Convert.ToDecimal(g.Rows[row].Cells["cashmoney"].Value));
            Assert.Equal("现金", Convert.ToString(g.Rows[row].Cells["bank_name"].Value));
            Assert.Equal("收讫", Convert.ToString(g.Rows[row].Cells["finance_billremark"].Value));
        }

        [Fact]
        public void APriceIsSetForTwoDestinations()
        {
            // The three smallest area ids in ascending order; the catalog needs at least three
            // areas.
            string from = Value("select min(areaid) from p_area");
            string to1 = Value("select min(areaid) from p_area where areaid>" + from);
            string to2 = Value("select min(areaid) from p_area where areaid>" + to1);
            var f = Ui.Open(main, "bzpricelist");
            Ui.On("bzpricefrm", d =>
            {
                // Saving before an origin is chosen only raises "请选择始发地", the first message
                // checked below.
                Ui.Call(d, "save");   // nothing chosen yet
                Ui.Set(d, "txtbeginnetworkid", from);
                Ui.Set(d, "txtbeginnetworkname", "始发");
                // Both destinations go into one field as a comma-separated list, with their names
                // in the same order below.
                Ui.Set(d, "txtendnetworkid", to1 + "," + to2);
                Ui.Set(d, "txtendnetworkname", "到达1,到达2");
                // Weight limit 5 with price 10 inside it and 2 beyond; the grid renders the first
                // part as "10元/5KG以内".
                Ui.Set(d, "txtsz", "5");
                Ui.Set(d, "txtszmoney", "10");
                Ui.Set(d, "txtxzmoney", "2");
                Ui.Call(d, "btn_save_Click", null, EventArgs.Empty);
            });
            // This menu item opens bzpricefrm, which the handler above fills in and saves twice.
            Ui.Call(f, "toolStripMenuItem1_Click", null, EventArgs.Empty);

            // The main window's close question is filtered out, so only this dialog's two messages
            // are compared, in order.
            Assert.Equal(new[] { "请选择始发地", "操作成功!" }, Ui.Messages.Where(m => m != "确定要关闭此系统吗？"));
            // One price row is written for each destination, so two rows.
            Assert.Equal("2", Value("select count(*) from p_bzprice where bzprice_area1='" + from + "' and bzprice_area2 in ('" + to1 + "','" + to2 + "') and bzprice_szmoney='10' and bzprice_xzmoney='2'"));
            var g = Ui.Get<DataGridViewSummary>(f, "dv_grid");
            Assert.Equal(2, g.RowCount);
            Assert.Equal("10元/5KG以内", Convert.ToString(g.Rows[0].Cells["szmoney"].Value));
        }

        [Fact]
        public void ABankIsAddedFromTheAccountList()
        {
            // Filled inside the handler, because the list window is closed there before the test
            // asserts.
            string[] shown = null;
            Ui.On("Bank_listFrm", l =>
            {
                // The add link opens BankFrm, which the handler below saves; the list grid is read
                // afterwards and shows the new account.
                Ui.Call(l, "lb_add_LinkClicked", null, EventArgs.Empty);
                var g = Ui.Get<DataGridView>(l, "dv_grid");
                shown = Enumerable.Range(0, g.RowCount).Select(i => Convert.ToString(g.Rows[i].Cells["bank_name"].Value)).ToArray();
                l.Close();
            });
            Ui.On("BankFrm", d =>
            {
                Ui.Set(d, "txtname", "工商银行");
                Ui.Get<Button>(d, "btn_save").PerformClick();
            });
            // The menu click opens Bank_listFrm, which the first handler drives.
            Ui.Call(main, "sm_banklist_Click", null, EventArgs.Empty);

            // The fresh catalog already holds the account "现金", listed ahead of the added one.
            Assert.Equal(new[] { "现金", "工商银行" }, shown);
            Assert.Equal("1", Value("select count(*) from p_bank where bank_name='工商银行'"));
        }

        [Fact]
        public void SettlingAndCancellingRoundTrip()
        {
            // a repair expense as RepairFrm writes it, put back to unsettled the way the repair
            // list cancels a settlement; the repair and fuel lists pass no amounts to BillsetFrm
            con.getExec("insert into p_finance(finance_repair,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network,finance_state,finance_cashmoney) values(0,'repair','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','WX-RT','60','admin','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','2','" + Login.Mainnetwork + "','1','0')");
            // The code WX-RT is unique to this test, so the lookup finds one row.
            string id = Value("select finance_id from p_finance where finance_code='WX-RT'");
            Ui.On("BillsetFrm", d =>
            {
                // With no amounts passed in, the dialog takes 60.00 from the stored finance_money.
                Assert.Equal("60.00", Ui.Get<Control>(d, "txtmoney").Text);
                Ui.Get<Button>(d, "btn_save").PerformClick();
            });
            // An empty second argument opens the dialog for just this id.
            Assert.Equal(DialogResult.OK, new BillsetFrm(id, "").ShowDialog());
            // finance_billbank>0 holds even though no account was picked, so the dialog saves a
            // default one.
            Assert.Equal("1", Value("select count(*) from p_finance where finance_state=3 and finance_cashmoney='60' and finance_billbank>0 and finance_billman='" + Login.MainUname + "' and finance_id=" + id));

            // Resets state, paid amount, settler, time and account, as the repair list does when
            // it cancels; the item can then be settled again.
            con.getExec("update p_finance set finance_state='1',finance_cashmoney='0',finance_billman='',finance_billtime='',finance_billbank='' where finance_id in (" + id + ")");
            Assert.Equal("0", Value("select count(*) from p_finance where finance_state=3 and finance_id=" + id));
            Assert.Equal(DialogResult.OK, new BillsetFrm(id, "").ShowDialog());
            Assert.Equal("1", Value("select count(*) from p_finance where finance_state=3 and finance_cashmoney='60' and finance_id=" + id));
        }

        [Fact]
        public void TheListFiltersByDirectionAndByState()
        {
            string corp = Corp("客户丙");
            Income("corp", corp, "客户丙", "代收", "100", false);
            string pay = Income("corp", corp, "客户丙", "赔偿", "30", true);
            // Only the payable is settled; the receivable of 100 stays unsettled.
            Ui.On("BillsetFrm", d => Ui.Get<Button>(d, "btn_save").PerformClick());
            Assert.Equal(DialogResult.OK, new BillsetFrm(pay, "").ShowDialog());

            var f = Bill("tn_corpbill");
            var g = Ui.Get<DataGridViewSummary>(f, "dv_grid");
            Ui.Set(f, "txtkey", "客户丙");
            Ui.Call(f, "btn_search_Click", null, EventArgs.Empty);
            // Payables are shown as negative amounts; ordinal sorting puts "-30" before "100".
            Assert.Equal(new[] { "-30", "100" }, Money(g));
            // Total of the signed amounts shown: 100 - 30 = 70.00.
            Assert.Contains("money|70.00", g.SummaryColumns);

            // Changing the selection alone refreshes the grid; no search call is needed.
            Ui.Get<ComboBox>(f, "ddlanction").SelectedValue = "1";
            Assert.Equal(new[] { "100" }, Money(g));
            Ui.Get<ComboBox>(f, "ddlanction").SelectedValue = "2";
            Assert.Equal(new[] { "30" }, Money(g));

            // Direction "0" shows both kinds again before the state filter is tried.
            Ui.Get<ComboBox>(f, "ddlanction").SelectedValue = "0";
            Ui.Get<ComboBox>(f, "ddlstate").SelectedValue = "1";
            // State "1" keeps the unsettled receivable and state "2" the settled payable, though
            // the stored states are 2 and 3.
            Assert.Equal(new[] { "100" }, Money(g));
            Ui.Get<ComboBox>(f, "ddlstate").SelectedValue = "2";
            Assert.Equal(new[] { "-30" }, Money(g));
        }

        [Fact]
        public void TheBranchListTotalsTheSignedAmountsItShows()
        {
            // A second branch to serve as the target network of the new item.
            con.getExec("insert into p_network(network_name) values('分部乙')");
            string to = Value("select max(network_id) from p_network where network_name='分部乙'");
            Income("corp", Corp("客户戊"), "客户戊", "代收", "600", false);   // another row of this branch as 所属网点
            var f = Bill("tn_networkbill");
            Ui.On("IncomeFrm", d =>
            {
                // The combo's values are ints, so the id is parsed before it is assigned.
                Ui.Get<ComboBox>(d, "ddltonetwork").SelectedValue = int.Parse(to);
                Ui.Set(d, "txtxm", "中转费");
                Ui.Set(d, "txtmoney", "200");
                // rbf makes this a payable, shown signed as -200.
                Ui.Get<RadioButton>(d, "rbf").Checked = true;
                Ui.Call(d, "btn_save_Click", null, EventArgs.Empty);
            });
            Ui.Call(f, "tm_add_Click", null, EventArgs.Empty);
            // The search refresh limits the branch list to branch items, so the customer item of
            // 600 does not appear.
            Ui.Call(f, "btn_search_Click", null, EventArgs.Empty);

            var g = Ui.Get<DataGridViewSummary>(f, "dv_grid");
            Assert.Equal(new[] { "-200" }, Money(g));
            Assert.Contains("money|-200.00", g.SummaryColumns);
            // The name column's summary gives the row count, here one.
            Assert.Contains("network_name|条数：1", g.SummaryColumns);
            Ui.Get<ComboBox>(f, "ddlanction").SelectedValue = "2";   // 应付 alone: amounts as stored
            Assert.Equal(new[] { "200" }, Money(g));
            Assert.Contains("money|200.00", g.SummaryColumns);

            // two ticked items each get their edit dialog, although saving the first refreshes the list
            Ui.Call(f, "tm_add_Click", null, EventArgs.Empty);
            Assert.Equal(2, g.RowCount);
            // Both rows are ticked before the edit command.
            Ui.Call(f, "dv_grid_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            Ui.Call(f, "dv_grid_CellClick", null, new DataGridViewCellEventArgs(0, 1));
            int edited = 0;
            // Counts the dialogs and saves each one unchanged.
            Ui.On("IncomeFrm", d => { edited++; Ui.Call(d, "btn_save_Click", null, EventArgs.Empty); });
            Ui.Call(f, "tm_update_Click", null, EventArgs.Empty);
            // Both ticked items got a dialog, even though the first save reloads the grid.
            Assert.Equal(2, edited);
        }

        [Fact]
        public void SettlingAgainLeavesASettledItemAsItWas()
        {
            string corp = Corp("客户丁");
            string id = Income("corp", corp, "客户丁", "仓储费", "40.00", false);
            var f = Bill("tn_corpbill");
            Ui.Set(f, "txtkey", "客户丁");
            Ui.Call(f, "btn_search_Click", null, EventArgs.Empty);
            // First settlement: cash account and remark "收讫".
            Ui.On("BillsetFrm", d => { PickBank(d, "现金"); Ui.Set(d, "txtremark", "收讫"); Ui.Get<Button>(d, "btn_save").PerformClick(); });
            Ui.Call(f, "dv_grid_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            Ui.Call(f, "btn_ok_Click", null, EventArgs.Empty);
            // Kept to compare the settlement time after the second attempt.
            DataRow first = Row("select * from p_finance where finance_id=" + id);

            // ticked again and settled on another day with another remark
            Ui.On("BillsetFrm", d =>
            {
                // Three days back, so any overwrite would change finance_billtime.
                Ui.Get<DateTimePicker>(d, "txttime").Value = DateTime.Now.AddDays(-3);
                Ui.Set(d, "txtremark", "重结");
                Ui.Get<Button>(d, "btn_save").PerformClick();
            });
            Ui.Call(f, "dv_grid_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            Ui.Call(f, "btn_ok_Click", null, EventArgs.Empty);
            DataRow again = Row("select * from p_finance where finance_id=" + id);
            // The first settlement's remark stays in place of "重结".
            Assert.Equal("收讫", Convert.ToString(again["finance_billremark"]));
            // The bill time is also unchanged.
            Assert.Equal(Convert.ToString(first["finance_billtime"]), Convert.ToString(again["finance_billtime"]));
        }

        // A node of the settlement menu (财务结算), clicked as a user clicks it; the screen it opens.
        Form Bill(string node)
        {
            // Selecting the settlement pane button makes the navigation bar show its menu form;
            // DoEvents lets it load.
            var button = Ui.Get<VUI.NavigationPane.NavigateBarButton>(main, "nvbill");
            Ui.Get<VUI.NavigationPane.NavigateBar>(main, "LeftAV").SelectedButton = button;
            Application.DoEvents();
            // The pane's related control is the settlement menu with the tree of screens.
            var menu = (BillmenuFrm)button.RelatedControl;
            var tree = Ui.Get<TreeView>(menu, "tree");
            // Finds the node by key at any depth; indexing [0] throws if the key is missing.
            TreeNode n = tree.Nodes.Find(node, true)[0];
            // The click point lies just inside the node's bounds, as a real left click would.
            Ui.Call(menu, "tree_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(n, MouseButtons.Left, 1, n.Bounds.X + 2, n.Bounds.Y + 2));
            Application.DoEvents();
            // The opened screen is an embedded Form inside Panelm; Single also checks that exactly
            // one screen is open there.
            return Ui.Get<Control>(main, "Panelm").Controls.OfType<Form>().Single();
        }

        static string[] Money(DataGridView g)
        {
            // Formats with "0.##" (100.00 becomes "100", 150.50 becomes "150.5") and sorts
            // ordinally, so assertions do not depend on grid order.
            return Enumerable.Range(0, g.RowCount).Select(i => Convert.ToDecimal(g.Rows[i].Cells["money"].Value).ToString("0.##")).OrderBy(x => x, StringComparer.Ordinal).ToArray();
        }

        // A manual item as a user adds it: IncomeFrm(0, sort) filled in and confirmed.
        string Income(string sort, string dxid, string dxname, string item, string money, bool payable)
        {
            // Registered before ShowDialog; the handler fills and saves the dialog, which must
            // close with OK.
            AnswerIncome(dxid, dxname, item, money, payable);
            Assert.Equal(DialogResult.OK, new IncomeFrm(0, sort).ShowDialog());
            // The highest id with that item text is the item just added.
            return Value("select max(finance_id) from p_finance where finance_remark='" + item + "'");
        }

        static void AnswerIncome(string dxid, string dxname, string item, string money, bool payable)
        {
            Ui.On("IncomeFrm", d =>
            {
                Ui.Set(d, "txtid", dxid);
                Ui.Set(d, "txtname", dxname);
                Ui.Set(d, "txtxm", item);
                Ui.Set(d, "txtmoney", money);
                // true ticks rbf (payable), false ticks rbs (receivable).
                Ui.Get<RadioButton>(d, payable ? "rbf" : "rbs").Checked = true;
                Ui.Call(d, "btn_save_Click", null, EventArgs.Empty);
            });
        }

        static void PickBank(Form d, string name)
        {
            var b = Ui.Get<ComboBox>(d, "ddlbank");
            // Matches the shown text of each entry; First throws if no account has that name.
            b.SelectedIndex = Enumerable.Range(0, b.Items.Count).First(i => b.GetItemText(b.Items[i]) == name);
        }

        string Corp(string name)
        {
            // Inserted as corp_sort 1; the highest id with that name is returned, so repeated
            // names give the newest row.
            con.getExec("insert into p_corp(corp_name,corp_zjm,corp_sort,corp_mobile) values('" + name + "','kh','1','13800000000')");
            return Value("select max(corp_id) from p_corp where corp_name='" + name + "'");
        }
    }
}
