// Stand-in for FastReport (the .frx report engine and its designer), which no package registry
// serves. Only what the print code and Reporting/FrsetFrm.cs, RepviewFrm.cs call. A template file is kept as its
// text: Load reads it, Save writes it back. Preview and print don't lay out the template; they put
// the rows of the registered tables on pages, one line per row, under the template's name.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FastReport.Data;
using FastReport.Design;
using FastReport.Preview;
using FastReport.Utils;

namespace FastReport
{
    /// <summary>
    /// Keeps a template as plain text and a list of named data tables. Show and Print first call
    /// Prepare to turn every source's rows into text lines. They then build a PrintDocument whose
    /// PrintPage handler uses up those lines, tracking its place in next.
    /// </summary>
    public class Report
    {
        /// <summary>
        /// Names are unique, because RegisterData removes any source with the same name before
        /// adding.
        /// </summary>
        internal readonly List<DataSourceBase> DataSources = new List<DataSourceBase>();
        /// <summary>
        /// Starts empty, so Save before any Load writes an empty file.
        /// </summary>
        internal string Template = "";
        private List<string> lines;
        private int next;

        public Report()
        {
            PrintSettings = new PrintSettings();
        }

        public string FileName { get; set; }
        public PrintSettings PrintSettings { get; private set; }
        public PreviewControl Preview { get; set; }

        /// <summary>
        /// FileName is set only after a successful read, so a failed Load leaves the previous name
        /// unchanged.
        /// </summary>
        public void Load(string fileName)
        {
            Template = File.ReadAllText(fileName);
            FileName = fileName;
        }

        /// <summary>
        /// Save leaves FileName unchanged; DesignerSettings.SaveReport records the name.
        /// </summary>
        public void Save(string fileName)
        {
            File.WriteAllText(fileName, Template);
        }

        // Each table of the data set becomes a data source named after the table, disabled until
        // the caller enables it (the designer shows which are). Preview and print use them all.
        public void RegisterData(DataSet data)
        {
            foreach (DataTable t in data.Tables)
                RegisterData(t, t.TableName);
        }

        public void RegisterData(DataTable data, string name)
        {
            // Registering a name again replaces the earlier source. The new one goes to the end of
            // the list with Enabled back to false.
            DataSources.RemoveAll(d => d.Name == name);
            DataSources.Add(new DataSourceBase(name, data));
        }

        public DataSourceBase GetDataSource(string name)
        {
            // Returns null when no source has that name.
            return DataSources.FirstOrDefault(d => d.Name == name);
        }

        /// <summary>
        /// Builds a heading line per source, with its name in brackets, and then one line per row
        /// of "column: value" pairs joined by four spaces. Example: a row with Id 7 and Name A
        /// gives "Id: 7    Name: A". It always returns true.
        /// </summary>
        public bool Prepare()
        {
            lines = new List<string>();
            foreach (DataSourceBase d in DataSources)
            {
                lines.Add("【" + d.Name + "】");
                foreach (DataRow r in d.Table.Rows)
                    lines.Add(string.Join("    ", d.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName + ": " + Convert.ToString(r[c]))));
            }
            return true;
        }

        // Into the Preview control when one is set, else in a preview window of its own.
        public void Show()
        {
            Prepare();
            if (Preview != null)
            {
                // The document goes to the preview control and is not disposed here. The control
                // keeps showing it.
                Preview.Show(this, CreateDocument());
                return;
            }
            // Without a preview control, the document and the dialog live only while the dialog is
            // open.
            using (PrintDocument doc = CreateDocument())
            using (PrintPreviewDialog dlg = new PrintPreviewDialog())
            {
                dlg.Document = doc;
                dlg.StartPosition = FormStartPosition.Manual;
                dlg.Bounds = Screen.PrimaryScreen.WorkingArea;
                dlg.ShowDialog();
            }
        }

        public void Print()
        {
            Prepare();
            using (PrintDocument doc = CreateDocument())
            {
                // ShowDialog is true by default. Cancelling the printer dialog returns without
                // printing.
                if (PrintSettings.ShowDialog)
                {
                    using (PrintDialog dlg = new PrintDialog())
                    {
                        dlg.Document = doc;
                        if (dlg.ShowDialog() != DialogResult.OK)
                            return;
                    }
                }
                doc.Print();
            }
        }

        private PrintDocument CreateDocument()
        {
            PrintDocument doc = new PrintDocument();
            // Backslashes become slashes so a Windows-style path still gives just the file name.
            // For example, C:\rep\sales.frx gives sales.
            doc.DocumentName = FileName == null ? "" : Path.GetFileNameWithoutExtension(FileName.Replace('\\', '/'));
            // Each print pass starts again from the first prepared line.
            doc.BeginPrint += delegate { next = 0; };
            doc.PrintPage += PrintPage;
            return doc;
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle m = e.MarginBounds;
            float y = m.Top;
            // NoClip: Mono's printer output drops clipped strings.
            using (Font font = new Font(SystemFonts.DefaultFont.FontFamily, 10))
            using (Font title = new Font(font.FontFamily, 14, FontStyle.Bold))
            using (StringFormat f = new StringFormat(StringFormatFlags.NoClip))
            {
                // next is 0 only before any line has been drawn, so the name heading appears on
                // the first page only.
                if (next == 0)
                {
                    string name = ((PrintDocument)sender).DocumentName;
                    e.Graphics.DrawString(name, title, Brushes.Black, m.Left, y);
                    y += title.GetHeight(e.Graphics) + 8;
                }
                while (next < lines.Count)
                {
                    // Measured at the margin width, so a long line wraps and its full wrapped
                    // height is counted.
                    SizeF s = e.Graphics.MeasureString(lines[next], font, m.Width, f);
                    // A line that does not fit moves to the next page. The y > m.Top test still
                    // draws a line taller than the page when it starts at the top, so printing
                    // cannot loop on it forever.
                    if (y + s.Height > m.Bottom && y > m.Top)
                        break;
                    e.Graphics.DrawString(lines[next], font, Brushes.Black, new RectangleF(m.Left, y, m.Width, s.Height), f);
                    y += s.Height + 4;
                    next++;
                }
            }
            // More pages follow while prepared lines remain.
            e.HasMorePages = next < lines.Count;
        }
    }

    public class PrintSettings
    {
        public PrintSettings()
        {
            ShowDialog = true;
        }

        public bool ShowDialog { get; set; }
    }
}

namespace FastReport.Data
{
    /// <summary>
    /// A named table as registered with a Report. Enabled starts false and is only shown in the
    /// designer's tree.
    /// </summary>
    public class DataSourceBase
    {
        internal DataSourceBase(string name, DataTable table)
        {
            Name = name;
            Table = table;
        }

        public string Name { get; private set; }
        public bool Enabled { get; set; }
        internal DataTable Table { get; private set; }
    }
}

namespace FastReport.Utils
{
    public static class Config
    {
        /// <summary>
        /// One settings object shared by the whole process, so the save handlers attached here
        /// apply to every designer.
        /// </summary>
        private static readonly DesignerSettings designerSettings = new DesignerSettings();

        public static DesignerSettings DesignerSettings
        {
            get { return designerSettings; }
        }
    }

    public static class Res
    {
        // The stand-in's designer is in Chinese already; the locale file is not read.
        public static void LoadLocale(string fileName)
        {
        }
    }

    public enum UIStyle
    {
        Office2007Black
    }
}

namespace FastReport.Design
{
    public delegate void OpenSaveDialogEventHandler(object sender, OpenSaveDialogEventArgs e);
    public delegate void OpenSaveReportEventHandler(object sender, OpenSaveReportEventArgs e);

    /// <summary>
    /// A CustomSaveDialog handler fills FileName, or sets Cancel to stop the save.
    /// </summary>
    public class OpenSaveDialogEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
        public string FileName { get; set; }
    }

    /// <summary>
    /// Hands a CustomSaveReport handler the report and the file name it should be written to.
    /// </summary>
    public class OpenSaveReportEventArgs : EventArgs
    {
        internal OpenSaveReportEventArgs(Report report, string fileName)
        {
            Report = report;
            FileName = fileName;
        }

        public Report Report { get; private set; }
        public string FileName { get; private set; }
    }

    public class DesignerSettings
    {
        public event OpenSaveDialogEventHandler CustomSaveDialog;
        public event OpenSaveReportEventHandler CustomSaveReport;

        // A report without a file name asks for one first (the name as the dialog gives it); then
        // the save goes to the handler, or straight to the file when nobody handles it.
        internal bool SaveReport(object sender, Report report)
        {
            string fileName = report.FileName;
            if (string.IsNullOrEmpty(fileName))
            {
                OpenSaveDialogEventArgs a = new OpenSaveDialogEventArgs();
                // With no handler attached, FileName stays null, so a report without a name cannot
                // be saved and SaveReport returns false.
                if (CustomSaveDialog != null)
                    CustomSaveDialog(sender, a);
                if (a.Cancel || string.IsNullOrEmpty(a.FileName))
                    return false;
                fileName = a.FileName;
            }
            if (CustomSaveReport != null)
                CustomSaveReport(sender, new OpenSaveReportEventArgs(report, fileName));
            else
                report.Save(fileName);
            // The next save goes to the same name without asking again.
            report.FileName = fileName;
            return true;
        }
    }
}

namespace FastReport.Design.StandardDesigner
{
    // The designer shows the template's text (editable) and the registered data sources with
    // their columns; 保存 writes the template through the save settings.
    public class DesignerControl : UserControl, ISupportInitialize
    {
        /// <summary>
        /// text holds the editable template and tree lists the data sources. modified records edits
        /// made since the last load or successful save.
        /// </summary>
        private readonly TextBox text = new TextBox();
        private readonly TreeView tree = new TreeView();
        private bool modified;

        public DesignerControl()
        {
            ToolStrip bar = new ToolStrip();
            // The second button clears FileName so SaveReport asks for a name. If the save fails,
            // the old name is put back.
            bar.Items.Add("保存", null, delegate { Save(); });
            bar.Items.Add("另存为", null, delegate { string f = Report.FileName; Report.FileName = null; if (!Save()) Report.FileName = f; });
            tree.Dock = DockStyle.Left;
            tree.Width = 200;
            text.Multiline = true;
            text.ScrollBars = ScrollBars.Both;
            text.WordWrap = false;
            text.Dock = DockStyle.Fill;
            // Any edit marks the template as modified. RefreshLayout clears the flag after filling
            // the box, because setting Text also fires this event.
            text.TextChanged += delegate { modified = true; };
            Controls.Add(text);
            Controls.Add(tree);
            Controls.Add(bar);
        }

        public bool AskSave { get; set; }
        public string LayoutState { get; set; }
        public UIStyle UIStyle { get; set; }
        public Report Report { get; set; }

        /// <summary>
        /// Report must be set before this is called. The method rebuilds the tree from the sources,
        /// their column names and their Enabled state, and reloads the template text.
        /// </summary>
        public void RefreshLayout()
        {
            tree.Nodes.Clear();
            foreach (DataSourceBase d in Report.DataSources)
            {
                TreeNode n = tree.Nodes.Add(d.Name + (d.Enabled ? "" : " (未启用)"));
                foreach (DataColumn c in d.Table.Columns)
                    n.Nodes.Add(c.ColumnName);
            }
            tree.ExpandAll();
            text.Text = Report.Template;
            modified = false;
        }

        private bool Save()
        {
            // The editor's text is copied into the template before saving, so it keeps the edits
            // even if the save is then refused.
            Report.Template = text.Text;
            if (!Config.DesignerSettings.SaveReport(this, Report))
                return false;
            modified = false;
            return true;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            Form f = FindForm();
            if (f != null)
            {
                // Removing before adding keeps a single handler when the control is re-parented on
                // the same form.
                f.FormClosing -= AskSaveOnClose;
                f.FormClosing += AskSaveOnClose;
            }
        }

        private void AskSaveOnClose(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when AskSave is on, the text has changed and a report is
            // attached.
            if (!AskSave || !modified || Report == null)
                return;
            DialogResult r = MessageBox.Show("报表已修改，是否保存？", "报表设计", MessageBoxButtons.YesNoCancel);
            // Closing is stopped on Cancel, or on Yes when the save fails (for example when no
            // name is given). No closes without saving.
            e.Cancel = r == DialogResult.Cancel || (r == DialogResult.Yes && !Save());
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace FastReport.Barcode
{
}

namespace FastReport.Table
{
}

namespace FastReport.Preview
{
    // The prepared pages in a print preview, with page buttons and 打印 (the report's Print).
    public class PreviewControl : UserControl
    {
        private readonly PrintPreviewControl pages = new PrintPreviewControl();
        private Report report;

        public PreviewControl()
        {
            ToolStrip bar = new ToolStrip();
            // The print button calls the report's Print, which prepares the lines again and prints
            // a new document.
            bar.Items.Add("打印", null, delegate { if (report != null) report.Print(); });
            // Going back stops at the first page.
            bar.Items.Add("上一页", null, delegate { if (pages.StartPage > 0) pages.StartPage--; });
            bar.Items.Add("下一页", null, delegate { pages.StartPage++; });
            pages.Dock = DockStyle.Fill;
            // A zoom of 1 shows the page at full size.
            pages.Zoom = 1;
            Controls.Add(pages);
            Controls.Add(bar);
        }

        /// <summary>
        /// Keeps the report for the print button and shows the given document's pages.
        /// </summary>
        internal void Show(Report report, PrintDocument doc)
        {
            this.report = report;
            pages.Document = doc;
        }
    }
}

namespace FastReport.Export.Html
{
}
