using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using TELRANIA.API;
using TELRANIA.Reporting;
using Xunit;

namespace TELRANIA.Tests
{
    /// <summary>
    /// Issue #13: a waybill previewed in its template (chittyfrm → RepviewFrm), a list exported to
    /// Excel (ExportExcel through Network_listFrm), a template designed and saved under a new name
    /// (FrsetFrm → SaveDialogForm) and listed by chittyfrm. Needs a printer (.ci/printer).
    /// </summary>
    public class PrintingTests : IClassFixture<TestDb>, IDisposable
    {
        readonly DataBaseConn con = new DataBaseConn();
        readonly List<string> messages = new List<string>();
        readonly Dictionary<string, Action<Form>> dialogs = new Dictionary<string, Action<Form>>();
        readonly Timer answering = new Timer { Interval = 50 };
        readonly HashSet<Form> answered = new HashSet<Form>();
        string answer = "OK";

        public PrintingTests(TestDb db)
        {
            Login.MainUname = "admin";
            Login.Mainallnetwork = "2";
            Login.Mainnetwork = Convert.ToString(con.getDT("select min(network_id) from p_network").Rows[0][0]);
            Login.s_base = Login.s_mb = "1";
            // message boxes are read and answered; the dialogs named in `dialogs` are handed over
            answering.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (d.GetType().Name == "MessageBoxForm" && answered.Add(d))
                    {
                        messages.Add(Convert.ToString(d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d)));
                        d.DialogResult = (DialogResult)Enum.Parse(typeof(DialogResult), answer);
                    }
                    else if (d.Modal && dialogs.ContainsKey(d.GetType().Name) && answered.Add(d))
                    {
                        dialogs[d.GetType().Name](d);
                    }
                }
            };
            answering.Start();
        }

        public void Dispose()
        {
            answering.Dispose();
        }

        [Fact]
        public void WaybillIsPreviewedInItsTemplate()
        {
            string code = Waybill();
            bool shown = false;
            dialogs["RepviewFrm"] = d =>
            {
                var report = Get<FastReport.Report>(d, "report");
                foreach (string n in new[] { "main", "item", "comp", "network" })
                    Assert.NotNull(report.GetDataSource(n));
                var lines = Get<List<string>>(report, "lines");
                Assert.Contains(lines, l => l.StartsWith("运单编号: " + code + " "));
                Assert.Contains(lines, l => l.StartsWith("货物名称: 配件    包装: 纸箱"));
                // the preview's pages: the template's name on top, the data below
                var pages = Get<PrintPreviewControl>(Get<Control>(d, "previewControl1"), "pages");
                Assert.Equal("标准样式", pages.Document.DocumentName);
                var preview = new PreviewPrintController();
                pages.Document.PrintController = preview;
                pages.Document.Print();
                Assert.Single(preview.GetPreviewPageInfo());
                shown = true;
                d.Close();
            };
            var f = new chittyfrm(0);
            Get<TextBox>(f, "txtcode").Text = code;
            Call(f, "print", 2);
            Assert.True(shown);
        }

        [Fact]
        public void WaybillIsPrintedOnThePrinter()
        {
            // .ci/printer's PDF printer writes each job to ~/PDF
            string pdf = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            int before = Directory.Exists(pdf) ? Directory.GetFiles(pdf).Length : 0;
            var f = new chittyfrm(0);
            Get<TextBox>(f, "txtcode").Text = Waybill();
            Call(f, "print", 1);
            for (int i = 0; i < 100 && (!Directory.Exists(pdf) || Directory.GetFiles(pdf).Length == before); i++)
                System.Threading.Thread.Sleep(200);
            Assert.True(Directory.GetFiles(pdf).Length > before);
        }

        [Fact]
        public void ListIsExportedToExcel()
        {
            con.getExec("insert into p_network(network_name,network_tel,network_fb,network_wx) values('导出网点','0571-1','1','1')");
            string file = Path.Combine(Path.GetTempPath(), "telrania-export-" + Guid.NewGuid().ToString("N") + ".xls");
            dialogs["DialogForm"] = d =>
            {
                // Mono's save dialog: type the name, press 保存
                var save = Get<SaveFileDialog>(d, "owner");
                Get<ComboBox>(save, "fileNameComboBox").Text = file;
                Get<Button>(save, "openSaveButton").PerformClick();
            };
            answer = "Cancel";   // 导出成功，要打开吗？
            var f = new Network_listFrm();
            f.Show();
            var grid = Get<DataGridView>(f, "dv_grid");
            Call(f, "lb_export_Clicked", null, EventArgs.Empty);

            Assert.Contains("导出成功，要打开吗？", messages);
            using (var s = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(s).GetSheet("网点资料表");
                Assert.Equal(grid.Columns[0].HeaderText, sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal(grid.Rows.Count, sheet.LastRowNum);
                int name = grid.Columns["network_name"].Index;
                Assert.Contains("导出网点", Enumerable.Range(1, sheet.LastRowNum).Select(r => sheet.GetRow(r).GetCell(name).StringCellValue));
                for (int c = 0; c < grid.Columns.Count; c++)
                    Assert.Equal(!grid.Columns[c].Visible, sheet.IsColumnHidden(c));
            }
            f.Close();
            File.Delete(file);
        }

        [Fact]
        public void TemplateSavedUnderANewNameIsListed()
        {
            string name = "样式" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string file = Path.Combine(Application.StartupPath, "Reporting", "chitty", name + ".frx");
            dialogs["SaveDialogForm"] = d =>
            {
                Get<TextBox>(d, "txtname").Text = name;
                Get<Button>(d, "btn_ok").PerformClick();
            };
            var sets = new[] { "main", "item", "comp", "network" }.Select(n => con.getDS2("select 1 as x", n)).ToArray();
            var frm = new FrsetFrm("chitty", "", "", sets[0], sets[1], sets[2], sets[3]);
            frm.Show();
            var designer = Get<Control>(frm, "designerControl1");
            designer.Controls.OfType<TextBox>().Single().Text = "<Report/>";
            designer.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "保存").PerformClick();
            frm.Close();
            try
            {
                Assert.Equal(new[] { "保存成功!" }, messages);
                Assert.Equal("<Report/>", File.ReadAllText(file));
                var f = new chittyfrm(0);
                Call(f, "Bandmb");
                Assert.Contains(name, Get<ComboBox>(f, "ddlmb").Items.Cast<object>().Select(Convert.ToString));
            }
            finally
            {
                File.Delete(file);
            }
        }

        // A waybill as chittyfrm inserts it, with one goods line.
        string Waybill()
        {
            string code = "YD" + DateTime.Now.ToString("HHmmssfff");
            con.getExec("insert into p_chitty(chitty_code,chitty_time,chitty_fromnetwork,chitty_currentnetwork,chitty_currentstate,chitty_tonetwork,chitty_mobile,chitty_mobile2,chitty_add2,chitty_tranmoney,chitty_money,chitty_jj,chitty_billsort,chitty_pickmoney,chitty_opername) values('"
                + code + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','" + Login.Mainnetwork + "','" + Login.Mainnetwork + "','2','" + Login.Mainnetwork + "','13700000000','13600000000','收货地址','50','50','2','2','50','admin')");
            con.getExec("insert into p_chittyitem(item_chitty,item_name,item_pack,item_amount,item_weight,item_buck,item_money) values('" + code + "','配件','纸箱','2','10','1','50')");
            return code;
        }

        static T Get<T>(object o, string name) where T : class
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
        }

        static void Call(object form, string method, params object[] args)
        {
            var m = form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            try { m.Invoke(form, args.Length == 0 ? null : args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }
    }
}
