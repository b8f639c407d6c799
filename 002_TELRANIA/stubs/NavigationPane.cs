// Stand-in for the VUI.NavigationPane control library (NavigateBar, NavigateBarButton,
// NavigateBarColorTable), an Outlook-style left navigation pane that no package registry serves.
// Only the members MainFrm.Designer.cs sets. A button click shows its RelatedControl in a content
// panel inside the bar, so RelatedControl.Parent.Parent is the bar and Parent.Parent.Parent the
// form holding the bar (the menus reach MainFrm that way, BasemenuFrm.cs:206).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace VUI.NavigationPane
{
    /// <summary>
    /// A Panel with a header label along the top and a fill panel below it. The selected button's
    /// RelatedControl is moved into that fill panel and shown there.
    /// </summary>
    public class NavigateBar : Panel
    {
        private readonly Panel content = new Panel();
        private readonly Label header = new Label();
        /// <summary>
        /// This field holds the selection. The setter keeps it and every listed button's IsSelected
        /// flag in step.
        /// </summary>
        private NavigateBarButton selected;

        public NavigateBar()
        {
            content.Dock = DockStyle.Fill;
            content.BackColor = Color.Transparent;
            header.Dock = DockStyle.Top;
            header.Height = 24;
            header.Padding = new Padding(4, 0, 0, 0);
            header.TextAlign = ContentAlignment.MiddleLeft;
            header.Font = new Font(Font, FontStyle.Bold);
            header.BackColor = SystemColors.ActiveCaption;
            header.ForeColor = SystemColors.ActiveCaptionText;
            // Adding content before header makes the header dock first, so the fill panel takes
            // only the space under it. Reversing the two calls would let the fill panel lie under
            // the whole bar.
            Controls.Add(content);
            Controls.Add(header);
            // Adding a button to this list does not make it a child control. OnClick selects only
            // when the button's Parent is this bar, and the setter walks only this list.
            NavigateBarButtons = new List<NavigateBarButton>();
        }

        public List<NavigateBarButton> NavigateBarButtons { get; private set; }
        public int DisplayedButtonCount { get; set; }
        public int NavigateBarDisplayedButtonCount { get; set; }
        public int CollapsibleWidth { get; set; }
        public bool AlwaysUseSystemColors { get; set; }
        public NavigateBarColorTable NavigateBarColorTable { get; set; }

        public NavigateBarButton SelectedButton
        {
            get { return selected; }
            set
            {
                selected = value;
                // Every listed button gets its IsSelected flag and its RelatedControl's visibility
                // set, so exactly the chosen button's control stays visible. Buttons missing from
                // the list are left as they were.
                foreach (NavigateBarButton b in NavigateBarButtons)
                {
                    b.IsSelected = b == value;
                    if (b.RelatedControl != null)
                        b.RelatedControl.Visible = b == value;
                }
                // Setting null hides every listed related control but leaves the header showing
                // the last caption.
                if (value == null)
                    return;
                header.Text = value.Caption;
                Control c = value.RelatedControl;
                if (c != null)
                {
                    // On the first selection the control moves into the fill panel and is docked
                    // to fill it; this is what makes RelatedControl.Parent.Parent the bar. Later
                    // selections of the same button skip the move.
                    if (c.Parent != content)
                    {
                        c.Dock = DockStyle.Fill;
                        content.Controls.Add(c);
                    }
                    // Puts the control above any other control in the fill panel, on top of the
                    // visibility changes made in the loop.
                    c.BringToFront();
                }
            }
        }
    }

    public class NavigateBarButton : Control
    {
        private bool selected;
        private bool over;
        /// <summary>
        /// The bold font is built from Font on the first paint and then reused, so a later change
        /// to Font does not reach the caption.
        /// </summary>
        private Font bold;

        public NavigateBarButton()
        {
            // UserPaint makes OnPaint draw the whole button. ResizeRedraw repaints after a resize,
            // and double buffering avoids flicker on hover changes.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        // The designer leaves Size out at this value (MainFrm's nvorder, nvbill sit 32 apart).
        protected override Size DefaultSize
        {
            get { return new Size(140, 32); }
        }

        public Control RelatedControl { get; set; }
        public string Caption { get; set; }
        public string CaptionDescription { get; set; }
        public Image Image { get; set; }
        public Image MouseOverImage { get; set; }
        public Image SelectedImage { get; set; }
        public bool IsShowCollapseScreenCaption { get; set; }
        public string Key { get; set; }
        public string ToolTipText { get; set; }

        public bool IsSelected
        {
            get { return selected; }
            // The Invalidate call makes the button repaint, so its colour follows the selection
            // without waiting for a mouse move.
            set { selected = value; Invalidate(); }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A click selects only when the button's direct parent is a NavigateBar; a button
            // placed anywhere else just raises Click.
            NavigateBar bar = Parent as NavigateBar;
            if (bar != null)
                bar.SelectedButton = this;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            over = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            over = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Selected takes precedence over hover, and hover over the plain background.
            Color back = selected ? Color.FromArgb(255, 213, 140) : over ? Color.FromArgb(255, 231, 162) : Color.FromArgb(217, 234, 255);
            e.Graphics.Clear(back);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
            // Chooses SelectedImage or MouseOverImage by state, and falls back to Image when that
            // one is null or the button is neither selected nor hovered.
            Image img = (selected ? SelectedImage : over ? MouseOverImage : null) ?? Image;
            int x = 4;
            if (img != null)
            {
                // The icon is a square of side min(Height - 6, image height). At the default
                // height of 32 a 16-pixel image stays 16, is drawn at y = 8, and the caption
                // starts at x = 26.
                int s = Math.Min(Height - 6, img.Height);
                e.Graphics.DrawImage(img, x, (Height - s) / 2, s, s);
                x += s + 6;
            }
            if (bold == null)
                bold = new Font(Font, FontStyle.Bold);
            // The caption is vertically centred in the space right of the icon and clipped to the
            // button's width.
            TextRenderer.DrawText(e.Graphics, Caption, bold, new Rectangle(x, 0, Width - x, Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    // The form's resx holds this as a plain string ("Default"), read back through the converter.
    [TypeConverter(typeof(NavigateBarColorTableConverter))]
    public class NavigateBarColorTable
    {
        /// <summary>
        /// Only the name is kept; the value read from the resx creates the table through the
        /// converter below.
        /// </summary>
        public NavigateBarColorTable(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class NavigateBarColorTableConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Only strings are accepted here; every other source type is left to the base
            // TypeConverter.
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string s = value as string;
            // A string becomes a table with that name. Anything else goes to the base ConvertFrom,
            // which throws NotSupportedException.
            return s != null ? new NavigateBarColorTable(s) : base.ConvertFrom(context, culture, value);
        }
    }
}
