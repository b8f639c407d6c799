// Stands in for System.Windows.Forms.DataVisualization.Charting under Mono, whose Chart throws
// NotImplementedException (BeginInit and more): compiled into TELRANIA.exe in the same namespace
// (the assembly is not referenced). Only what the chart forms (chittyrptfrm, chittyrpt_monthfrm,
// CashrptFrm, cashrpt_zjfrm) set and call. DataBind reads the DataTable given as DataSource into
// each series (X label from XValueMember, Y value from YValueMembers; NULL or a text that is no
// number, such as chittyrptfrm's NULL for a zero count, is an empty point), and the chart
// paints it plainly: titles, one column per series and row with its value as label, a Y scale
// with grid, the X labels and axis title, and a legend of the series names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartColorPalette { BrightPastel, Fire }
    public enum GradientStyle { None, DiagonalLeft }
    public enum ChartHatchStyle { None, DarkDownwardDiagonal }
    public enum ChartImageAlignmentStyle { Tile, Center }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum TextStyle { Default, Frame }

    public class Chart : Control, ISupportInitialize
    {
        /// <summary>
        /// These are the default series colours. SeriesColor picks one by series index modulo the
        /// array length when a Series has no Color of its own.
        /// </summary>
        private static readonly Color[] brightPastel = { Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10), Color.FromArgb(5, 100, 146), Color.FromArgb(191, 191, 191) };
        private static readonly Color[] fire = { Color.Gold, Color.Red, Color.DeepPink, Color.Crimson, Color.DarkOrange };

        /// <summary>
        /// The collections cannot be replaced from outside, so callers add to them. ResizeRedraw
        /// repaints the whole control on resize, because every layout size is derived from
        /// ClientRectangle.
        /// </summary>
        public Chart()
        {
            ChartAreas = new List<ChartArea>();
            Legends = new List<Legend>();
            Series = new List<Series>();
            Titles = new List<Title>();
            BorderSkin = new BorderSkin();
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public List<ChartArea> ChartAreas { get; private set; }
        public List<Legend> Legends { get; private set; }
        public List<Series> Series { get; private set; }
        public List<Title> Titles { get; private set; }
        public BorderSkin BorderSkin { get; private set; }
        public Color BorderlineColor { get; set; }
        public ChartColorPalette Palette { get; set; }
        public object DataSource { get; set; }

        /// <summary>
        /// EndInit only repaints, so property changes made between BeginInit and EndInit need no
        /// special handling.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>
        /// Rebuilds every series from scratch, so XLabels and YValues stay the same length, one
        /// entry per table row. A series with no YValueMembers, or a DataSource that is not a
        /// DataTable, is left empty. A member that names no column makes the DataRow indexer throw.
        /// </summary>
        public void DataBind()
        {
            DataTable dt = DataSource as DataTable;
            foreach (Series s in Series)
            {
                s.XLabels.Clear();
                s.YValues.Clear();
                if (dt == null || string.IsNullOrEmpty(s.YValueMembers))
                    continue;
                foreach (DataRow r in dt.Rows)
                {
                    s.XLabels.Add(string.IsNullOrEmpty(s.XValueMember) ? null : r[s.XValueMember].ToString());
                    double y;
                    // Both the conversion to text and the parse use the invariant culture, so 2.5
                    // reads the same under any current culture. DBNull becomes an empty string and
                    // therefore a null point.
                    s.YValues.Add(double.TryParse(Convert.ToString(r[s.YValueMembers], CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out y) ? y : (double?)null);
                }
            }
            Invalidate();
        }

        /// <summary>
        /// An explicit Series.Color wins. Otherwise, with five palette colours, the sixth series
        /// (index 5) reuses the first colour.
        /// </summary>
        private Color SeriesColor(int i)
        {
            Color[] colors = Palette == ChartColorPalette.Fire ? fire : brightPastel;
            return Series[i].Color.IsEmpty ? colors[i % colors.Length] : Series[i].Color;
        }

        /// <summary>
        /// Rounds a raw step up to 1, 2, 5 or 10 times a power of ten. For example, 3.4 gives 5;
        /// 0.23 has magnitude 0.1 and factor 2.3, so it gives 0.5; and 12 gives 20. raw must be
        /// positive, which OnPaint ensures before calling.
        /// </summary>
        private static double NiceStep(double raw)
        {
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double f = raw / mag;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * mag;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle box = ClientRectangle;
            // Leaves a 10 px margin at the sides and 8 px at the top and bottom. Titles, legend
            // and plot are then cut from this box in that order.
            box.Inflate(-10, -8);
            StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };

            // Titles stack downward from the top. Each one takes its measured height plus 4 px off
            // the box, and a Title without a Font uses the control's Font.
            foreach (Title t in Titles)
            {
                Font f = t.Font ?? Font;
                int h = (int)g.MeasureString(t.Text, f).Height + 4;
                g.DrawString(t.Text, f, Brushes.Black, new RectangleF(box.Left, box.Top, box.Width, h), center);
                box = new Rectangle(box.Left, box.Top + h, box.Width, box.Height - h);
            }

            // The legend lists every series with a 14 px swatch and is drawn whenever any Legend
            // exists, whatever each Series.Legend holds. Its width is the longest name plus 30 px,
            // and the box then loses that width plus 10 px, so bars never run under it.
            if (Legends.Count > 0 && Series.Count > 0)
            {
                int w = 0, h = Font.Height + 4;
                foreach (Series s in Series)
                    w = Math.Max(w, (int)g.MeasureString(s.Name, Font).Width);
                w += 30;
                Rectangle lr = new Rectangle(box.Right - w, box.Top + 10, w, h * Series.Count + 6);
                g.DrawRectangle(Pens.Gray, lr);
                for (int i = 0; i < Series.Count; i++)
                {
                    using (Brush b = new SolidBrush(SeriesColor(i)))
                        g.FillRectangle(b, lr.Left + 6, lr.Top + 5 + i * h + 2, 14, h - 6);
                    g.DrawString(Series[i].Name, Font, Brushes.Black, lr.Left + 24, lr.Top + 3 + i * h + 2);
                }
                box.Width -= w + 10;
            }

            // Only the first area's X axis is read, and all series share the single plot below.
            if (ChartAreas.Count == 0)
                return;
            Axis axisX = ChartAreas[0].AxisX;

            // n is the length of the longest series, which is the number of slots. min and max
            // start at 0, so the scale always includes zero; all-empty data gives 0..0, which is
            // widened to 0..1.
            int n = 0;
            double min = 0, max = 0;
            foreach (Series s in Series)
            {
                n = Math.Max(n, s.YValues.Count);
                foreach (double? v in s.YValues)
                    if (v.HasValue)
                    {
                        min = Math.Min(min, v.Value);
                        max = Math.Max(max, v.Value);
                    }
            }
            if (max == min)
                max = min + 1;
            // Aims for about five steps. For example, values 3 and 17 give a range of 0..17 and a
            // step of NiceStep(3.4) = 5; the bounds then snap outward to 0..20, giving grid lines
            // at 0, 5, 10, 15 and 20.
            double step = NiceStep((max - min) / 5);
            min = Math.Floor(min / step) * step;
            max = Math.Ceiling(max / step) * step;

            int lineH = Font.Height;
            // The left gutter fits the wider of the two end labels. The top gap of one line plus
            // 10 px leaves room for value labels over the tallest bar, and the bottom holds the X
            // labels plus the axis title when one is set.
            int yLabelW = (int)Math.Max(g.MeasureString(min.ToString("G10"), Font).Width, g.MeasureString(max.ToString("G10"), Font).Width) + 4;
            int bottomH = lineH + 6 + (string.IsNullOrEmpty(axisX.Title) ? 0 : lineH + 4);
            Rectangle plot = new Rectangle(box.Left + yLabelW, box.Top + lineH + 10, box.Width - yLabelW, box.Height - lineH - 10 - bottomH);
            if (plot.Width <= 0 || plot.Height <= 0)
                return;
            // Maps min to plot.Bottom and max to plot.Top; max is above min here, so the division
            // is defined.
            Func<double, float> yOf = v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);

            StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
            // Half a step of slack keeps the top line despite rounding in the repeated addition,
            // and Math.Round trims accumulated error from the labels.
            for (double v = min; v <= max + step / 2; v += step)
            {
                float y = yOf(v);
                g.DrawLine(Pens.Gainsboro, plot.Left, y, plot.Right, y);
                g.DrawString(Math.Round(v, 10).ToString("G10"), Font, Brushes.Black, plot.Left - 2, y, right);
            }
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            // The baseline is drawn at zero, which always lies inside the scale.
            g.DrawLine(Pens.Black, plot.Left, yOf(0), plot.Right, yOf(0));
            if (!string.IsNullOrEmpty(axisX.Title))
                g.DrawString(axisX.Title, Font, Brushes.Black, new RectangleF(plot.Left, plot.Bottom + lineH + 6, plot.Width, lineH + 4), center);
            if (n == 0)
                return;

            // Each slot holds the bars of every series side by side in its middle 70%. For
            // example, a plot width of 600 with n = 10 gives groupW 60, and two series give barW
            // 21, so series 1's bar in slot 0 starts 9 + 21 = 30 px in.
            float groupW = (float)plot.Width / n;
            float barW = groupW * 0.7f / Series.Count;
            // A positive Interval fixes the label spacing; otherwise it is derived so labels do
            // not overlap. For example, a widest label of 130 px over groupW 60 gives ceil(2.17) =
            // 3, so every third slot is labelled, each label in a box three slots wide.
            int every = (int)axisX.Interval;
            if (every < 1)
            {
                float labelW = 0;
                foreach (Series s in Series)
                    foreach (string x in s.XLabels)
                        if (x != null)
                            labelW = Math.Max(labelW, g.MeasureString(x, Font).Width + 6);
                every = Math.Max(1, (int)Math.Ceiling(labelW / groupW));
            }
            for (int i = 0; i < n; i += every)
            {
                // The label comes from the first series that has a non-null entry at this slot.
                string x = null;
                foreach (Series s in Series)
                    if (x == null && i < s.XLabels.Count)
                        x = s.XLabels[i];
                float cx = plot.Left + groupW * (i + 0.5f);
                g.DrawString(x ?? "", Font, Brushes.Black, new RectangleF(cx - groupW * every / 2, plot.Bottom + 3, groupW * every, lineH + 2), center);
            }

            for (int k = 0; k < Series.Count; k++)
            {
                Series s = Series[k];
                Font f = s.Font ?? Font;
                using (Brush b = new SolidBrush(SeriesColor(k)))
                using (Brush lb = new SolidBrush(s.LabelForeColor.IsEmpty ? Color.Black : s.LabelForeColor))
                    for (int i = 0; i < s.YValues.Count; i++)
                    {
                        if (!s.YValues[i].HasValue)
                            continue;
                        double v = s.YValues[i].Value;
                        float x = plot.Left + groupW * i + groupW * 0.15f + barW * k;
                        // Bars grow up or down from the zero line and are at least 1 px tall, so a
                        // zero value still shows as a line.
                        float top = Math.Min(yOf(v), yOf(0)), h = Math.Abs(yOf(v) - yOf(0));
                        g.FillRectangle(b, x, top, barW, Math.Max(h, 1));
                        if (s.IsValueShownAsLabel)
                        {
                            string text = v.ToString("G10");
                            SizeF size = g.MeasureString(text, f);
                            // The value label is centred on the bar, above a positive bar and
                            // below a negative one.
                            g.DrawString(text, f, lb, x + barW / 2 - size.Width / 2, v < 0 ? top + h : top - size.Height);
                        }
                    }
            }
        }
    }

    public class ChartArea
    {
        public ChartArea()
        {
            Area3DStyle = new ChartArea3DStyle();
            AxisX = new Axis();
        }

        public string Name { get; set; }
        public ChartArea3DStyle Area3DStyle { get; private set; }
        public Axis AxisX { get; private set; }
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public int PointDepth { get; set; }
    }

    public class Axis
    {
        public double Interval { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public bool IsStartedFromZero { get; set; }
        public string Title { get; set; }
    }

    public class BorderSkin
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class Title
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; }
        public TextStyle TextStyle { get; set; }
    }

    public class Series
    {
        /// <summary>
        /// Filled by DataBind and read by OnPaint. A null X label prints as empty text, and a null
        /// Y value draws no bar.
        /// </summary>
        internal readonly List<string> XLabels = new List<string>();
        internal readonly List<double?> YValues = new List<double?>();

        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public Color Color { get; set; }
        public Font Font { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public Color LabelForeColor { get; set; }
        public Color LabelBackColor { get; set; }
        public Color LabelBorderColor { get; set; }
        public Color ShadowColor { get; set; }
        public int YValuesPerPoint { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public ChartHatchStyle BackHatchStyle { get; set; }
        public ChartImageAlignmentStyle BackImageAlignment { get; set; }
        public string XValueMember { get; set; }
        public string YValueMembers { get; set; }
    }
}
