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
    /// Issue #10: settlement lists with manual items (IncomeFrm) and settling (BillsetFrm), the cash
    /// journal, the freight price list and the settlement accounts, driven through the program's
    /// own forms on a fresh catalog.
    /// </summary>
    public class SettlementTests : IClassFixture<TestDb>, IDisposable
    {
        readonly DataBaseConn con = new DataBaseConn();
        readonly List<string> messages = new List<string>();
        readonly Dictionary<string, Action<Form>> dialogs = new Dictionary<string, Action<Form>>();
        static int serial;

        public SettlementTests(TestDb db)
        {
            Login.MainUname = "admin";
            Login.Mainallnetwork = "2";
            Login.Mainnetwork = Value("select min(network_id) from p_network");
            Login.s_base = "1";
            Answer();
        }

        [Fact]
        public void ManualReceivableAddedThroughIncomeFrmShowsInTheCustomerListAndItsTotal()
        {
            string corp = Corp("客户甲");
            var f = new CorpbillFrm();
            using (Host(f))
            {
                AnswerIncome(corp, "客户甲", "仓储费", "150.50", false);
                Call(f, "tm_add_Click", null, EventArgs.Empty);
                var g = Get<DataGridViewSummary>(f, "dv_grid");
                Assert.Equal(1, g.RowCount);
                Assert.Equal("客户甲", Convert.ToString(g.Rows[0].Cells["corp_name"].Value));
                Assert.Contains("money|150.50", g.SummaryColumns);
            }
            Assert.Contains("保存数据成功!", messages);
            DataRow r = Row("select * from p_finance where finance_corp=" + corp);
            Assert.Equal("other", Convert.ToString(r["finance_other"]));
            Assert.Equal("仓储费", Convert.ToString(r["finance_remark"]));
            Assert.Equal("2", Convert.ToString(r["finance_state"]));
            Assert.Equal("1", Convert.ToString(r["finance_anction"]));

            // reopened, the item text reads back from where it was saved
            var edit = new IncomeFrm(Convert.ToInt32(r["finance_id"]), "corp");
            edit.Show();
            Application.DoEvents();
            Assert.Equal("仓储费", Get<TextBox>(edit, "txtxm").Text);
            edit.Dispose();
        }

        [Fact]
        public void SettlingTheTickedItemMovesItToState3AndIntoTheCashJournal()
        {
            string corp = Corp("客户乙");
            string id = Income("corp", corp, "客户乙", "运费", "88.00", false);
            string bank = Value("select bank_id from p_bank where bank_name='现金'");
            var f = new CorpbillFrm();
            using (Host(f))
            {
                Call(f, "dv_grid_CellClick", null, new DataGridViewCellEventArgs(0, 0));
                dialogs["BillsetFrm"] = d =>
                {
                    PickBank(d, "现金");
                    Get<TextBox>(d, "txtremark").Text = "收讫";
                    Get<Button>(d, "btn_save").PerformClick();
                };
                Call(f, "btn_ok_Click", null, EventArgs.Empty);
            }
            Assert.Contains("结账成功!", messages);
            DataRow r = Row("select * from p_finance where finance_id=" + id);
            Assert.Equal("3", Convert.ToString(r["finance_state"]));
            Assert.Equal(88m, Convert.ToDecimal(r["finance_cashmoney"]));
            Assert.Equal("admin", Convert.ToString(r["finance_billman"]));
            Assert.Equal(bank, Convert.ToString(r["finance_billbank"]));
            Assert.Equal("收讫", Convert.ToString(r["finance_billremark"]));

            var j = new DaybookcashFrm();
            using (Host(j))
            {
                var g = Get<DataGridViewSummary>(j, "dv_grid");
                var rows = Enumerable.Range(0, g.RowCount).Where(i => Convert.ToString(g.Rows[i].Cells["dx"].Value) == "客户乙").ToList();
                Assert.Single(rows);
                Assert.Equal(88m, Convert.ToDecimal(g.Rows[rows[0]].Cells["cashmoney"].Value));
                Assert.Equal("现金", Convert.ToString(g.Rows[rows[0]].Cells["bank_name"].Value));
                Assert.Equal("收讫", Convert.ToString(g.Rows[rows[0]].Cells["finance_billremark"].Value));
            }
        }

        [Fact]
        public void APriceIsSetForTwoDestinations()
        {
            string from = Value("select min(areaid) from p_area");
            string to1 = Value("select min(areaid) from p_area where areaid>" + from);
            string to2 = Value("select min(areaid) from p_area where areaid>" + to1);
            var f = new bzprice_listfrm();
            using (Host(f))
            {
                dialogs["bzpricefrm"] = d =>
                {
                    Get<TextBox>(d, "txtbeginnetworkid").Text = from;
                    Get<TextBox>(d, "txtbeginnetworkname").Text = "始发";
                    Get<TextBox>(d, "txtendnetworkid").Text = to1 + "," + to2;
                    Get<TextBox>(d, "txtendnetworkname").Text = "到达1,到达2";
                    Get<TextBox>(d, "txtsz").Text = "5";
                    Get<TextBox>(d, "txtszmoney").Text = "10";
                    Get<TextBox>(d, "txtxzmoney").Text = "2";
                    Call(d, "btn_save_Click", null, EventArgs.Empty);
                };
                Call(f, "toolStripMenuItem1_Click", null, EventArgs.Empty);
                var g = Get<DataGridViewSummary>(f, "dv_grid");
                Assert.Equal(2, g.RowCount);
                Assert.Equal("10元/5KG以内", Convert.ToString(g.Rows[0].Cells["szmoney"].Value));
            }
            Assert.Contains("操作成功!", messages);
            Assert.Equal("2", Value("select count(*) from p_bzprice where bzprice_area1='" + from + "' and bzprice_area2 in ('" + to1 + "','" + to2 + "') and bzprice_szmoney='10'"));
        }

        [Fact]
        public void ABankIsAddedFromTheAccountList()
        {
            var f = new Bank_listFrm();
            f.Show();
            Application.DoEvents();
            dialogs["BankFrm"] = d =>
            {
                Get<TextBox>(d, "txtname").Text = "工商银行";
                Get<Button>(d, "btn_save").PerformClick();
            };
            Call(f, "lb_add_LinkClicked", null, EventArgs.Empty);
            var g = Get<DataGridViewSummary>(f, "dv_grid");
            Assert.Contains("工商银行", Enumerable.Range(0, g.RowCount).Select(i => Convert.ToString(g.Rows[i].Cells["bank_name"].Value)));
            f.Close();
            f.Dispose();
            Assert.Equal("1", Value("select count(*) from p_bank where bank_name='工商银行'"));
        }

        [Fact]
        public void SettleAndCancelRoundTrip()
        {
            // a repair expense as RepairFrm writes it, then put back to unsettled the way the
            // repair list cancels a settlement
            string code = "WX" + (++serial);
            con.getExec("insert into p_finance(finance_repair,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network,finance_state,finance_cashmoney) values(0,'repair','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','" + code + "','60','admin','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','1','" + Login.Mainnetwork + "','1','0')");
            string id = Value("select finance_id from p_finance where finance_code='" + code + "'");
            string bank = Value("select bank_id from p_bank where bank_name='现金'");
            dialogs["BillsetFrm"] = d =>
            {
                PickBank(d, "现金");
                Get<Button>(d, "btn_save").PerformClick();
            };
            // the repair and fuel lists pass no amounts: the dialog totals the rows itself
            var s = new BillsetFrm(id, "");
            Assert.Equal(DialogResult.OK, s.ShowDialog());
            Assert.Equal("60.00", Get<TextBox>(s, "txtmoney").Text);
            Assert.Equal("3", Value("select finance_state from p_finance where finance_id=" + id));
            Assert.Equal("1", Value("select count(*) from p_finance where finance_state=3 and finance_billman='admin' and finance_cashmoney='60' and finance_id=" + id));

            con.getExec("update p_finance set finance_state='1',finance_cashmoney='0',finance_billman='',finance_billtime='',finance_billbank='' where finance_id in (" + id + ")");
            var again = new BillsetFrm(id, "");
            Assert.Equal(DialogResult.OK, again.ShowDialog());
            DataRow r = Row("select * from p_finance where finance_id=" + id);
            Assert.Equal("3", Convert.ToString(r["finance_state"]));
            Assert.Equal(60m, Convert.ToDecimal(r["finance_cashmoney"]));
            Assert.Equal(bank, Convert.ToString(r["finance_billbank"]));
        }

        [Fact]
        public void TheListFiltersByDirectionAndByState()
        {
            string corp = Corp("客户丙");
            Income("corp", corp, "客户丙", "代收", "100", false);
            string pay = Income("corp", corp, "客户丙", "赔偿", "30", true);
            Settle(pay);
            var f = new CorpbillFrm();
            using (Host(f))
            {
                var g = Get<DataGridViewSummary>(f, "dv_grid");
                Get<TextBox>(f, "txtkey").Text = "客户丙";
                Call(f, "btn_search_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "-30", "100" }, Money(g));
                Assert.Contains("money|70.00", g.SummaryColumns);

                Get<ComboBox>(f, "ddlanction").SelectedValue = "1";
                Assert.Equal(new[] { "100" }, Money(g));
                Get<ComboBox>(f, "ddlanction").SelectedValue = "2";
                Assert.Equal(new[] { "30" }, Money(g));

                Get<ComboBox>(f, "ddlanction").SelectedValue = "0";
                Get<ComboBox>(f, "ddlstate").SelectedValue = "1";
                Assert.Equal(new[] { "100" }, Money(g));
                Get<ComboBox>(f, "ddlstate").SelectedValue = "2";
                Assert.Equal(new[] { "-30" }, Money(g));
            }
        }

        public void Dispose()
        {
            answering.Stop();
            answering.Dispose();
        }

        static string[] Money(DataGridView g)
        {
            return Enumerable.Range(0, g.RowCount).Select(i => Convert.ToDecimal(g.Rows[i].Cells["money"].Value).ToString("0.##")).OrderBy(x => x, StringComparer.Ordinal).ToArray();
        }

        // A manual item as a user adds it: IncomeFrm(0, sort) filled in and confirmed.
        string Income(string sort, string dxid, string dxname, string item, string money, bool payable)
        {
            AnswerIncome(dxid, dxname, item, money, payable);
            var f = new IncomeFrm(0, sort);
            Assert.Equal(DialogResult.OK, f.ShowDialog());
            return Value("select max(finance_id) from p_finance where finance_remark='" + item + "'");
        }

        void AnswerIncome(string dxid, string dxname, string item, string money, bool payable)
        {
            dialogs["IncomeFrm"] = d =>
            {
                Get<TextBox>(d, "txtid").Text = dxid;
                Get<TextBox>(d, "txtname").Text = dxname;
                Get<TextBox>(d, "txtxm").Text = item;
                Get<TextBox>(d, "txtmoney").Text = money;
                Get<RadioButton>(d, payable ? "rbf" : "rbs").Checked = true;
                Call(d, "btn_save_Click", null, EventArgs.Empty);
            };
        }

        static void PickBank(Form d, string name)
        {
            var b = Get<ComboBox>(d, "ddlbank");
            b.SelectedIndex = Enumerable.Range(0, b.Items.Count).First(i => b.GetItemText(b.Items[i]) == name);
        }

        void Settle(string id)
        {
            dialogs["BillsetFrm"] = d => Get<Button>(d, "btn_save").PerformClick();
            Assert.Equal(DialogResult.OK, new BillsetFrm(id, "").ShowDialog());
        }

        string Corp(string name)
        {
            con.getExec("insert into p_corp(corp_name,corp_zjm,corp_sort,corp_mobile) values('" + name + "','kh','1','13800000000')");
            return Value("select max(corp_id) from p_corp where corp_name='" + name + "'");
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

        // Hosts a screen the way MainFrm does (Panelm inside a window with txtformname/button1).
        IDisposable Host(Form f)
        {
            var main = new Form();
            main.Controls.Add(new TextBox { Name = "txtformname" });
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

        Timer answering;
        readonly HashSet<Form> answered = new HashSet<Form>();

        // Answers message boxes (recording their text) and the dialogs named in `dialogs`.
        void Answer()
        {
            if (answering != null) return;
            answering = new Timer { Interval = 50 };
            answering.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (d.GetType().Name == "MessageBoxForm")
                    {
                        lock (messages) messages.Add(Convert.ToString(d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d)));
                        d.DialogResult = DialogResult.OK;
                    }
                    else if (d.Modal && dialogs.ContainsKey(d.GetType().Name) && answered.Add(d))
                    {
                        // posted, so that message boxes the answer raises are answered by later ticks
                        Action<Form> answer = dialogs[d.GetType().Name];
                        d.BeginInvoke((Action)(() => answer(d)));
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
