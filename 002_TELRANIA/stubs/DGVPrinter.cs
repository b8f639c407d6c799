// Stand-in for DGVPrinter (the public DataGridView printing class the program keeps as
// TELRANIA.API.DGVPrinter), which no package registry serves. Only the members the list forms
// set: PrintPreviewDataGridView shows a print preview of the grid's visible columns and rows with
// title, subtitle, footer and page numbers, over as many pages as the rows need.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace TELRANIA.API
{
    /// <summary>
    /// Paints a DataGridView as text on pages. PrintPreviewDataGridView takes a snapshot of the
    /// grid into the fields below. PrintPage then draws one page per call and continues from where
    /// the previous page stopped.
    /// </summary>
    public class DGVPrinter
    {
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public StringFormatFlags SubTitleFormatFlags { get; set; }
        public bool PageNumbers { get; set; }
        public bool ShowTotalPageNumber { get; set; }
        public bool PageNumberInHeader { get; set; }
        public bool PorportionalColumns { get; set; }
        public StringAlignment HeaderCellAlignment { get; set; }
        public string Footer { get; set; }
        public float FooterSpacing { get; set; }
        public string PageSeparator { get; set; }
        public string PageText { get; set; }

        /// <summary>
        /// The snapshot for one preview: the visible columns, and each kept row as its cells' text
        /// in the same column order. A row array is indexed by position in this list, not by the
        /// grid's column Index.
        /// </summary>
        private List<DataGridViewColumn> columns;
        private List<string[]> rows;
        private Font font;
        /// <summary>
        /// next is the index in rows of the first row not yet drawn, and page is the number of the
        /// page being drawn. Both carry over from one PrintPage call to the next.
        /// </summary>
        private int next;
        private int page;

        public void PrintPreviewDataGridView(DataGridView dgv)
        {
            // Ordering by DisplayIndex prints the columns in their on-screen order, even if a user
            // has dragged them. Hidden columns are left out of both the header and the cells.
            columns = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            rows = new List<string[]>();
            foreach (DataGridViewRow r in dgv.Rows)
            {
                // The grid's blank new-row line and hidden rows are skipped. FormattedValue gives
                // the text as the grid shows it, not the raw bound value.
                if (r.Visible && !r.IsNewRow)
                    rows.Add(columns.Select(c => Convert.ToString(r.Cells[c.Index].FormattedValue)).ToArray());
            }
            font = dgv.DefaultCellStyle.Font ?? dgv.Font;
            using (PrintDocument doc = new PrintDocument())
            using (PrintPreviewDialog dlg = new PrintPreviewDialog())
            {
                doc.DocumentName = Title;
                // The preview dialog may run the document more than once, for instance when
                // printing from the preview. Resetting next and page makes each run start again at
                // row 0 on page 1; without this, a second run would produce an empty page.
                doc.BeginPrint += delegate { next = 0; page = 0; };
                doc.PrintPage += PrintPage;
                dlg.Document = doc;
                dlg.StartPosition = FormStartPosition.Manual;
                dlg.Bounds = Screen.PrimaryScreen.WorkingArea;
                dlg.ShowDialog();
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            // Every format carries NoClip: Mono's printer output drops clipped strings.
            Graphics g = e.Graphics;
            Rectangle m = e.MarginBounds;
            // A row is the font's line height plus 6 units of padding. The header row and every
            // data row use this height.
            float rowH = font.GetHeight(g) + 6;
            float y = m.Top;
            page++;
            using (Font titleFont = new Font(font.FontFamily, font.Size * 1.6f, FontStyle.Bold))
            using (Font headFont = new Font(font, FontStyle.Bold))
            using (StringFormat center = new StringFormat(StringFormatFlags.NoClip) { Alignment = StringAlignment.Center })
            using (StringFormat far = new StringFormat(StringFormatFlags.NoClip) { Alignment = StringAlignment.Far })
            using (StringFormat sub = new StringFormat(SubTitleFormatFlags) { Alignment = StringAlignment.Center })
            using (StringFormat cell = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            {
                // Height left for rows on a page: title and subtitle come on the first page only.
                float top = m.Top + (string.IsNullOrEmpty(Title) ? 0 : titleFont.GetHeight(g) + 4) + (string.IsNullOrEmpty(SubTitle) ? 0 : font.GetHeight(g) + 4);
                // Space kept free at the bottom for the footer, its spacing and a bottom page
                // number line. The footer block at the end of PrintPage fills this space.
                float bottom = m.Bottom - FooterSpacing - (string.IsNullOrEmpty(Footer) ? 0 : font.GetHeight(g)) - (PageNumbers && !PageNumberInHeader ? font.GetHeight(g) : 0);
                // The extra -1 leaves room for the column header row, and Math.Max keeps at least
                // one row per page so pages always make progress. Example: 900 units of height and
                // rowH 20 give 45 - 1 = 44 rows.
                int firstRows = Math.Max(1, (int)((bottom - top) / rowH) - 1);
                // Later pages start at the top margin, less a line when the page number sits in
                // the header.
                int otherRows = Math.Max(1, (int)((bottom - m.Top - (PageNumbers && PageNumberInHeader ? font.GetHeight(g) : 0)) / rowH) - 1);
                // This is a ceiling division over the rows left after page 1. Example: 100 rows,
                // firstRows 44 and otherRows 48 give 1 + (56 + 47) / 48 = 3 pages.
                int total = rows.Count <= firstRows ? 1 : 1 + (rows.Count - firstRows + otherRows - 1) / otherRows;
                // The text is concatenated as it stands. For example, PageText "Page ", page 2,
                // separator " / " and total 3 give "Page 2 / 3".
                string pageNo = PageText + page + (ShowTotalPageNumber ? PageSeparator + total : "");

                if (PageNumbers && PageNumberInHeader)
                {
                    g.DrawString(pageNo, font, Brushes.Black, new RectangleF(m.Left, y, m.Width, font.GetHeight(g)), far);
                    y += font.GetHeight(g);
                }
                if (page == 1)
                {
                    if (!string.IsNullOrEmpty(Title))
                    {
                        g.DrawString(Title, titleFont, Brushes.Black, new RectangleF(m.Left, y, m.Width, titleFont.GetHeight(g)), center);
                        y += titleFont.GetHeight(g) + 4;
                    }
                    if (!string.IsNullOrEmpty(SubTitle))
                    {
                        g.DrawString(SubTitle, font, Brushes.Black, new RectangleF(m.Left, y, m.Width, font.GetHeight(g) + 4), sub);
                        y += font.GetHeight(g) + 4;
                    }
                }

                // Column widths: the grid's own, scaled to the page width when proportional.
                float sum = columns.Sum(c => (float)c.Width);
                // Proportional scaling stretches or shrinks the columns to fill the margin width.
                // Example: widths 100, 200 and 300 on a page 900 wide give a scale of 1.5, so 150,
                // 300 and 450. Without it the widths stay as in the grid.
                float scale = PorportionalColumns && sum > 0 ? m.Width / sum : 1;
                float[] w = columns.Select(c => c.Width * scale).ToArray();

                float x = m.Left;
                cell.Alignment = HeaderCellAlignment;
                // Columns that start past the right margin are not drawn. Math.Min cuts off the
                // last one that does start at the margin.
                for (int i = 0; i < columns.Count && x < m.Right; i++)
                {
                    RectangleF r = new RectangleF(x, y, Math.Min(w[i], m.Right - x), rowH);
                    g.FillRectangle(Brushes.Gainsboro, r);
                    g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                    // The text rectangle is inset by 2 on each side so glyphs do not touch the
                    // cell border.
                    g.DrawString(columns[i].HeaderText, headFont, Brushes.Black, new RectangleF(r.X + 2, r.Y, r.Width - 4, r.Height), cell);
                    x += w[i];
                }
                y += rowH;

                // The same StringFormat is reused for the cells, so the header's alignment must be
                // reset here.
                cell.Alignment = StringAlignment.Near;
                int count = page == 1 ? firstRows : otherRows;
                // n counts rows on this page, while next moves through all rows and keeps its
                // value for the next page.
                for (int n = 0; n < count && next < rows.Count; n++, next++)
                {
                    x = m.Left;
                    for (int i = 0; i < columns.Count && x < m.Right; i++)
                    {
                        RectangleF r = new RectangleF(x, y, Math.Min(w[i], m.Right - x), rowH);
                        g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                        g.DrawString(rows[next][i], font, Brushes.Black, new RectangleF(r.X + 2, r.Y, r.Width - 4, r.Height), cell);
                        x += w[i];
                    }
                    y += rowH;
                }

                // The footer area is built upward from the bottom margin: the page number goes
                // lowest, and the footer sits above it, separated by FooterSpacing.
                float fy = m.Bottom;
                if (PageNumbers && !PageNumberInHeader)
                {
                    fy -= font.GetHeight(g);
                    g.DrawString(pageNo, font, Brushes.Black, new RectangleF(m.Left, fy, m.Width, font.GetHeight(g)), center);
                }
                if (!string.IsNullOrEmpty(Footer))
                {
                    fy -= font.GetHeight(g) + FooterSpacing;
                    g.DrawString(Footer, font, Brushes.Black, new RectangleF(m.Left, fy, m.Width, font.GetHeight(g)), center);
                }
            }
            // While rows remain, the print system calls PrintPage again for another page.
            e.HasMorePages = next < rows.Count;
        }
    }
}
