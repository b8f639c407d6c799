/*
 * Drives the printing, Excel export and template-saving screens end to end against the TestDb
 * fixture's catalog, logged in as admin before every test. Each test plants its data with raw SQL
 * through DataBaseConn and registers a Ui.On handler for a dialog that a later call will open. It
 * then fires the form's handler by name with Ui.Call and checks what the handler captured, the
 * files written, or the texts gathered in Ui.Messages. Waybill supplies a fresh waybill with one
 * goods line for the two printing tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using TELRANIA.API;
using TELRANIA.Reporting;
using Xunit;

namespace TELRANIA.Tests
{
    /// <summary>
    /// A waybill previewed in its template (chittyfrm → RepviewFrm), a list exported to
    /// Excel (ExportExcel through Network_listFrm), a template designed and saved under a new name
    /// (FrsetFrm → SaveDialogForm) and listed by chittyfrm. Needs a printer (.ci/printer).
    /// </summary>
    public class PrintingTests : IClassFixture<TestDb>
    {
        readonly DataBaseConn con = new DataBaseConn();

        /// <summary>
        /// xUnit builds a new instance of the class for every test, so this login runs before each
        /// one.
        /// </summary>
        public PrintingTests(TestDb db)
        {
            Ui.Login("admin", "admin");
        }

        [Fact]
        public void WaybillIsPreviewedInItsTemplate()
        {
            string code = Waybill();
            // These are filled inside the RepviewFrm handler and checked after print returns. If
            // the preview never opens, report stays null and the first assert fails.
            FastReport.Report report = null;
            string document = null;
            int pageCount = 0;
            // This is registered before print is called because the preview window appears during
            // that call. The handler closes the window once it has read what it needs.
            Ui.On("RepviewFrm", d =>
            {
                report = Ui.Get<FastReport.Report>(d, "report");
                // the preview's pages: the template's name on top, the data below
                var pages = Ui.Get<PrintPreviewControl>(Ui.Get<Control>(d, "previewControl1"), "pages");
                document = pages.Document.DocumentName;
                // Printing through a PreviewPrintController renders the pages in memory rather
                // than on a printer, so the page count can be read back. A waybill with one goods
                // line gives one page.
                var preview = new PreviewPrintController();
                pages.Document.PrintController = preview;
                pages.Document.Print();
                pageCount = preview.GetPreviewPageInfo().Length;
                d.Close();
            });
            var f = new chittyfrm(0);
            Ui.Get<TextBox>(f, "txtcode").Text = code;
            // Here 2 takes the preview path, while WaybillIsPrintedOnThePrinter passes 1 to send
            // the waybill to the printer.
            Ui.Call(f, "print", 2);

            // These are the four data sources the template is fed. FrsetFrm is given sets under
            // the same four names.
            foreach (string n in new[] { "main", "item", "comp", "network" })
                Assert.NotNull(report.GetDataSource(n));
            var lines = Ui.Get<List<string>>(report, "lines");
            // The space after the code keeps a longer code with the same prefix from matching.
            Assert.Contains(lines, l => l.StartsWith("运单编号: " + code + " "));
            Assert.Contains(lines, l => l.StartsWith("货物名称: 配件    包装: 纸箱"));
            Assert.Equal("标准样式", document);
            Assert.Equal(1, pageCount);
        }

        [Fact]
        public void WaybillIsPrintedOnThePrinter()
        {
            // .ci/printer's PDF printer writes each job to ~/PDF
            string pdf = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Counting the files beforehand means a new job is detected even if earlier runs left
            // PDFs behind; a missing folder counts as zero.
            int before = Directory.Exists(pdf) ? Directory.GetFiles(pdf).Length : 0;
            var f = new chittyfrm(0);
            Ui.Get<TextBox>(f, "txtcode").Text = Waybill();
            Ui.Call(f, "print", 1);
            // This polls every 200 ms for at most 100 tries, about 20 seconds, until the folder
            // exists and holds more files than before.
            for (int i = 0; i < 100 && (!Directory.Exists(pdf) || Directory.GetFiles(pdf).Length == before); i++)
                System.Threading.Thread.Sleep(200);
            Assert.True(Directory.GetFiles(pdf).Length > before);
        }

        [Fact]
        public void ListIsExportedToExcel()
        {
            con.getExec("insert into p_network(network_name,network_tel,network_fb,network_wx) values('导出网点','0571-1','1','1')");
            // A GUID in the name keeps repeated runs from reading each other's export.
            string file = Path.Combine(Path.GetTempPath(), "telrania-export-" + Guid.NewGuid().ToString("N") + ".xls");
            Ui.On("DialogForm", d =>
            {
                // Mono's save dialog: type the name, press 保存
                var save = Ui.Get<SaveFileDialog>(d, "owner");
                Ui.Get<ComboBox>(save, "fileNameComboBox").Text = file;
                Ui.Get<Button>(save, "openSaveButton").PerformClick();
            });
            Ui.Reply = DialogResult.Cancel;   // 导出成功，要打开吗？
            var f = new Network_listFrm();
            f.Show();
            var grid = Ui.Get<DataGridView>(f, "dv_grid");
            // Mono's file dialog leaves the current folder at the file's
            string cwd = Environment.CurrentDirectory;
            Ui.Call(f, "lb_export_Clicked", null, EventArgs.Empty);
            Environment.CurrentDirectory = cwd;

            Assert.Contains("导出成功，要打开吗？", Ui.Messages);
            using (var s = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(s).GetSheet("网点资料表");
                // Row 0 holds the headers and data starts at row 1, so the zero-based LastRowNum
                // equals the grid's row count. For example, 3 grid rows give sheet rows 1 to 3 and
                // a LastRowNum of 3.
                Assert.Equal(grid.Columns[0].HeaderText, sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal(grid.Rows.Count, sheet.LastRowNum);
                // Sheet columns line up with grid columns, hidden ones included, so the grid index
                // finds the name cell.
                int name = grid.Columns["network_name"].Index;
                Assert.Contains("导出网点", Enumerable.Range(1, sheet.LastRowNum).Select(r => sheet.GetRow(r).GetCell(name).StringCellValue));
                // Hidden grid columns are exported as hidden sheet columns rather than dropped.
                for (int c = 0; c < grid.Columns.Count; c++)
                    Assert.Equal(!grid.Columns[c].Visible, sheet.IsColumnHidden(c));
            }
            f.Close();
            File.Delete(file);
        }

        [Fact]
        public void TemplateSavedUnderANewNameIsListed()
        {
            // Six hex digits from a GUID give a template name that no earlier run left on disk.
            string name = "样式" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string file = Path.Combine(Application.StartupPath, "Reporting", "chitty", name + ".frx");
            Ui.On("SaveDialogForm", d =>
            {
                Ui.Get<Button>(d, "btn_ok").PerformClick();   // no name yet: refused
                Ui.Get<TextBox>(d, "txtname").Text = name;
                Ui.Get<Button>(d, "btn_ok").PerformClick();
            });
            // These are four one-row data sets, one per data source name, because FrsetFrm's
            // constructor takes all four.
            var sets = new[] { "main", "item", "comp", "network" }.Select(n => con.getDS2("select 1 as x", n)).ToArray();
            var frm = new FrsetFrm("chitty", "", "", sets[0], sets[1], sets[2], sets[3]);
            frm.Show();
            var designer = Ui.Get<Control>(frm, "designerControl1");
            // The designer holds exactly one TextBox, and its text is what the save writes, as the
            // file check below confirms.
            designer.Controls.OfType<TextBox>().Single().Text = "<Report/>";
            // Clicking 保存 opens SaveDialogForm, where the handler first presses OK with an empty
            // name.
            designer.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "保存").PerformClick();
            frm.Close();
            try
            {
                // Exactly two messages must appear, in this order: the refusal of the empty name,
                // then the success.
                Assert.Equal(new[] { "模板名称不能为空!", "保存成功!" }, Ui.Messages);
                Assert.Equal("<Report/>", File.ReadAllText(file));
                var f = new chittyfrm(0);
                // Bandmb refills the ddlmb template list, which must now include the new name.
                Ui.Call(f, "Bandmb");
                Assert.Contains(name, Ui.Get<ComboBox>(f, "ddlmb").Items.Cast<object>().Select(Convert.ToString));
            }
            finally
            {
                // The delete sits in finally so that a failed assert does not leave the template
                // to show up in later lists.
                File.Delete(file);
            }
        }

        // A waybill as chittyfrm inserts it, with one goods line.
        string Waybill()
        {
            // The HHmmssfff format gives a code unique to the millisecond within a day, which
            // keeps one run's waybills apart.
            string code = "YD" + DateTime.Now.ToString("HHmmssfff");
            con.getExec("insert into p_chitty(chitty_code,chitty_time,chitty_fromnetwork,chitty_currentnetwork,chitty_currentstate,chitty_tonetwork,chitty_mobile,chitty_mobile2,chitty_add2,chitty_tranmoney,chitty_money,chitty_jj,chitty_billsort,chitty_pickmoney,chitty_opername) values('"
                + code + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "','" + Login.Mainnetwork + "','" + Login.Mainnetwork + "','2','" + Login.Mainnetwork + "','13700000000','13600000000','收货地址','50','50','2','2','50','admin')");
            // This is the goods line the preview test looks for: 配件 packed in 纸箱.
            con.getExec("insert into p_chittyitem(item_chitty,item_name,item_pack,item_amount,item_weight,item_buck,item_money) values('" + code + "','配件','纸箱','2','10','1','50')");
            return code;
        }
    }
}
