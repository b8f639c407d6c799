/*
 * Extends the Krypton grid with a summary strip: a child Panel that OnPaint repositions at the
 * bottom on every grid repaint and that draws itself in summaryRow_Paint. Its texts come from
 * GetSummaryTexts and are cached in summaryTexts. The cache is cleared when the spec, a cell value
 * or the data binding changes, and it is rebuilt lazily at the next strip paint. FindColumn
 * matches each entry to a column, both when summing and when drawing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace TELRANIA.API
{
    /// <summary>
    /// 带合计行的表格。合计行是表格底部（水平滚动条之上）的一条，随列宽和水平滚动与各列对齐。
    /// SummaryColumns 每项为 "列名|文本"（该列显示文本）或 "列名"（该列显示各行之和）；
    /// 列名是列的 Name 或 DataPropertyName，表格中没有的列不显示。
    /// </summary>
    public class DataGridViewSummary : KryptonDataGridView
    {
        private string[] summaryColumns;
        /// <summary>
        /// Parallel to summaryColumns by index; null marks the texts stale so that summaryRow_Paint
        /// rebuilds them.
        /// </summary>
        private string[] summaryTexts;
        /// <summary>
        /// Rows.Count at the last rebuild, so adding or removing rows refreshes the sums even
        /// without a value-change event.
        /// </summary>
        private int summaryRowCount;
        private bool summaryRowVisible;
        private string summaryHeaderText;
        private bool summaryHeaderBold;
        private int summaryrightwidth;
        private Panel summaryRow = new Panel();

        public DataGridViewSummary()
        {
            // The strip stays hidden until SummaryRowVisible is set to true.
            summaryRow.Visible = false;
            summaryRow.BackColor = Color.FromArgb(222, 234, 246);
            summaryRow.ForeColor = Color.Black;
            summaryRow.Paint += new PaintEventHandler(summaryRow_Paint);
            Controls.Add(summaryRow);
        }

        public string[] SummaryColumns
        {
            get { return summaryColumns; }
            set { summaryColumns = value; summaryTexts = null; summaryRow.Invalidate(); }
        }

        public bool SummaryRowVisible
        {
            get { return summaryRowVisible; }
            set { summaryRowVisible = value; summaryRow.Visible = value; }
        }

        public string SummaryHeaderText
        {
            get { return summaryHeaderText; }
            set { summaryHeaderText = value; summaryRow.Invalidate(); }
        }

        public bool SummaryHeaderBold
        {
            get { return summaryHeaderBold; }
            set { summaryHeaderBold = value; summaryRow.Invalidate(); }
        }

        /// <summary>
        /// 合计行右端留出的宽度
        /// </summary>
        public int Summaryrightwidth
        {
            get { return summaryrightwidth; }
            // Invalidates the whole grid rather than the strip, because the new width is applied
            // only in OnPaint.
            set { summaryrightwidth = value; Invalidate(); }
        }

        public Color SummaryRowBackColor
        {
            get { return summaryRow.BackColor; }
            set { summaryRow.BackColor = value; }
        }

        public Color SummaryRowForeColor
        {
            get { return summaryRow.ForeColor; }
            set { summaryRow.ForeColor = value; }
        }

        // area_selectfrm 直接调用 BeginInit/EndInit
        public void BeginInit()
        {
            ((ISupportInitialize)this).BeginInit();
        }

        public void EndInit()
        {
            ((ISupportInitialize)this).EndInit();
        }

        // 数据变了，合计要重算（行数变了在重绘时重算）
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            summaryTexts = null;
            base.OnCellValueChanged(e);
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            summaryTexts = null;
            base.OnDataBindingComplete(e);
        }

        // 表格每次重绘（滚动、列宽、数据变化）时，合计行放到底部（滚动条之内）并随之重绘
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The strip is one template row high and overlays the bottom of the client area. For
            // example, a 400×200 client with only a 17-pixel vertical scrollbar and height 23
            // gives bounds (0, 177, 383, 23).
            int height = RowTemplate.Height;
            int bottom = ClientSize.Height - (HorizontalScrollBar.Visible ? HorizontalScrollBar.Height : 0);
            int width = ClientSize.Width - (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0) - summaryrightwidth;
            summaryRow.SetBounds(0, bottom - height, width, height);
            summaryRow.Invalidate();
        }

        private DataGridViewColumn FindColumn(string name)
        {
            foreach (DataGridViewColumn col in Columns)
            {
                // The first column whose Name or DataPropertyName equals the entry wins.
                if (col.Name == name || col.DataPropertyName == name)
                {
                    return col;
                }
            }
            return null;
        }

        private string[] GetSummaryTexts()
        {
            string[] texts = new string[summaryColumns.Length];
            for (int i = 0; i < summaryColumns.Length; i++)
            {
                // Splitting into at most two parts keeps any later bars in the text, so
                // "amount|Total|all" shows "Total|all".
                string[] item = summaryColumns[i].Split(new char[] { '|' }, 2);
                DataGridViewColumn col = FindColumn(item[0]);
                // An entry with text never sums; a plain name with no matching column yields null,
                // which the paint loop skips.
                if (item.Length == 2 || col == null)
                {
                    texts[i] = item.Length == 2 ? item[1] : null;
                    continue;
                }
                decimal sum = 0;
                for (int r = 0; r < Rows.Count; r++)
                {
                    decimal d;
                    // The uncommitted new row is left out, and null values or values that don't
                    // parse as decimal are ignored, so 12.5, "abc" and 3 sum to 15.5.
                    object value = Rows.SharedRow(r).IsNewRow ? null : this[col.Index, r].Value;
                    if (value != null && decimal.TryParse(value.ToString(), out d))
                    {
                        sum += d;
                    }
                }
                // The column's own format is applied, so with "N2" the sum above shows 15.50; an
                // empty format gives plain decimal text.
                texts[i] = sum.ToString(col.DefaultCellStyle.Format);
            }
            return texts;
        }

        private void summaryRow_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int height = summaryRow.Height;
            int left = RowHeadersVisible ? RowHeadersWidth : 0;
            using (Pen pen = new Pen(GridColor))
            {
                g.DrawLine(pen, 0, 0, summaryRow.Width, 0);
                // The caption is drawn only in the row-header area, so hiding row headers hides
                // it.
                if (summaryHeaderText != null && left > 0)
                {
                    using (Font font = new Font(Font, summaryHeaderBold ? FontStyle.Bold : FontStyle.Regular))
                    {
                        TextRenderer.DrawText(g, summaryHeaderText, font, new Rectangle(0, 0, left, height), summaryRow.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    }
                }
                if (summaryColumns == null)
                {
                    return;
                }
                if (summaryTexts == null || summaryRowCount != Rows.Count)
                {
                    summaryTexts = GetSummaryTexts();
                    summaryRowCount = Rows.Count;
                }
                // Clipping to the area right of the row headers keeps partly scrolled columns from
                // drawing over the caption.
                g.SetClip(new Rectangle(left, 0, summaryRow.Width - left, height));
                for (int i = 0; i < summaryColumns.Length; i++)
                {
                    DataGridViewColumn col = FindColumn(summaryColumns[i].Split('|')[0]);
                    if (col == null || summaryTexts[i] == null || !col.Displayed)
                    {
                        continue;
                    }
                    // With cutOverflow false the rectangle keeps the column's full width even when
                    // it is partly off-screen, so the text lines up with the grid's cells.
                    Rectangle rect = GetColumnDisplayRectangle(col.Index, false);
                    rect = new Rectangle(rect.X, 0, rect.Width, height);
                    g.DrawLine(pen, rect.Right - 1, 0, rect.Right - 1, height);
                    TextRenderer.DrawText(g, summaryTexts[i], Font, rect, summaryRow.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
        }
    }
}
