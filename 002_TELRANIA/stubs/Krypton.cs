// Stand-in for ComponentFactory.Krypton.Toolkit (the Krypton WinForms control suite), which no
// package registry serves. Each Krypton control here is the matching Windows Forms control:
// Values.Text / Values.Heading are the control's Text, a group box's Panel is a real child panel,
// and the palette settings the designers make are kept; the plain ones (back colour, text colour
// and font) are handed to the control, the rest (styles, modes, borders) are only stored.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// The controls below only store these values. KryptonLinkLabel alone uses its enum: it turns a
    /// name into the Windows Forms LinkBehavior of the same name.
    /// </summary>
    public enum PaletteMode { Custom, ManagerRibbonBackstageBlue, Office2007Blue, Office2010Blue, ProfessionalOffice2003, ProfessionalSystem, SparkleBlue }

    public enum ButtonStyle { Alternate, ButtonSpec, Cluster, Custom1, Form, Gallery, HighProfile, ListItem, LowProfile, NavigatorStack, Standalone, StandaloneLowProfile, StandardAlternate }

    public enum LabelStyle { AlternateControl, Bold, BoldControl, BoldPanel, ControlPanel, GroupBoxCaption, ItalicControl, NavigatorInputControl, NormalControl, NormalPanel, PanelCaption, TabPage, TitleControl, TitlePanel, ToolBarButton }

    public enum PaletteBackStyle
    {
        ButtonCommon, ButtonCustom2, ButtonRibbonTab, ButtonStandalone, ButtonToolStrip, ControlAlternate, ControlClient, ControlLight,
        ControlStandalone, ControlToolTip, GridBackgroundList, GridBackgroundSheet, GridCustom1, GridCustom2, GridHighProfile, GridList,
        GroupPanelClient, HeaderCalendar, HeaderCustom1, HeaderForm, HeaderPrimary, HeaderSecondary, PanelAlternate, PanelClient,
        PanelCustom1, PanelGrid, PanelSeparator, PanelStandalone, PanelWindowsLive, TabCustom1, TabHighProfile, TabOneNote, TabOrdering, TableList
    }

    public enum PaletteBorderStyle { ButtonStandalone, ControlClient, ControlGroupBox, HeaderForm, HeaderGroup, HeaderSecondary }

    /// <summary>
    /// A flags enum: All and TopBottomLeftRight are both 15, the OR of the four sides.
    /// </summary>
    [Flags]
    public enum PaletteDrawBorders { Top = 1, Bottom = 2, Left = 4, Right = 8, All = 15, TopBottomLeftRight = 15 }

    public enum KryptonLinkBehavior { AlwaysUnderline, HoverUnderline, NeverUnderline }

    public enum DataGridViewStyle { HighProfile, List, Lists, Sheet }

    public enum GridStyle { HighProfile, List, Sheet }

    /// <summary>One part of a look (Back, Border, ShortText, ...); Color1 and Font go to the owner where it hooks them.</summary>
    public class PaletteElement
    {
        /// <summary>
        /// Hooks set by an owning control's constructor. When a hook is null, the value is only
        /// stored.
        /// </summary>
        internal Action<Color> SetColor1;
        internal Action<Font> SetFont;
        private Color color1;
        private Font font;

        /// <summary>
        /// Each assignment is stored and then forwarded to the hook, if any, so a designer's
        /// setting reaches the control right away.
        /// </summary>
        public Color Color1 { get { return color1; } set { color1 = value; if (SetColor1 != null) SetColor1(value); } }
        /// <summary>
        /// Color2 and DrawBorders are only stored.
        /// </summary>
        public Color Color2 { get; set; }
        public Font Font { get { return font; } set { font = value; if (SetFont != null) SetFont(value); } }
        public PaletteDrawBorders DrawBorders { get; set; }
    }

    public class PaletteCell : PaletteElement
    {
        public readonly PaletteElement Back = new PaletteElement();
        public readonly PaletteElement Border = new PaletteElement();
    }

    /// <summary>StateCommon / StateNormal / StateDisabled of a control.</summary>
    public class PaletteState : PaletteCell
    {
        public readonly PaletteElement ShortText = new PaletteElement();
        public readonly PaletteElement LongText = new PaletteElement();
        public readonly PaletteElement Background = new PaletteElement();
        public readonly PaletteCell DataCell = new PaletteCell();
        public readonly PaletteCell HeaderColumn = new PaletteCell();
        public readonly PaletteCell HeaderRow = new PaletteCell();
        public PaletteBackStyle BackStyle { get; set; }
    }

    /// <summary>Values.Text is the owner's Text; Values.Heading is a group box's caption.</summary>
    public class ContentValues
    {
        private readonly Control owner;
        internal ContentValues(Control owner) { this.owner = owner; }
        public string Text { get { return owner.Text; } set { owner.Text = value; } }
        /// <summary>
        /// Text and Heading share the owner's Text, so setting one replaces the other.
        /// </summary>
        public string Heading { get { return owner.Text; } set { owner.Text = value; } }
    }

    public class DataGridViewStyles
    {
        public DataGridViewStyle Style { get; set; }
        public PaletteBackStyle StyleBackground { get; set; }
        public GridStyle StyleColumn { get; set; }
        public GridStyle StyleDataCells { get; set; }
        public GridStyle StyleRow { get; set; }
    }

    public class ContextPositionMenuArgs : EventArgs
    {
    }

    public class KryptonButton : Button
    {
        public readonly PaletteState StateCommon = new PaletteState();
        public readonly ContentValues Values;
        public PaletteMode PaletteMode { get; set; }
        public ButtonStyle ButtonStyle { get; set; }

        public KryptonButton()
        {
            Values = new ContentValues(this);
            // Only the back colour reaches the button. Border and text settings on StateCommon
            // stay stored.
            StateCommon.Back.SetColor1 = c => BackColor = c;
        }
    }

    public class KryptonLabel : Label
    {
        public readonly PaletteState StateCommon = new PaletteState();
        public readonly PaletteState StateNormal = new PaletteState();
        public readonly PaletteState StateDisabled = new PaletteState();
        public readonly ContentValues Values;
        public PaletteMode PaletteMode { get; set; }
        public LabelStyle LabelStyle { get; set; }

        public KryptonLabel()
        {
            // Labels size themselves to their text unless the designer turns AutoSize off later.
            AutoSize = true;
            Values = new ContentValues(this);
            // StateCommon's short-text font and colour go to the label. StateNormal and
            // StateDisabled are only stored.
            StateCommon.ShortText.SetFont = f => Font = f;
            StateCommon.ShortText.SetColor1 = c => ForeColor = c;
        }
    }

    /// <summary>A click raises Click and LinkClicked together, each handler once even if wired to both.</summary>
    public class KryptonLinkLabel : LinkLabel
    {
        /// <summary>
        /// A single delegate list serves both LinkClicked and Click.
        /// </summary>
        private EventHandler clicked;
        private KryptonLinkBehavior linkBehavior;
        public readonly ContentValues Values;
        public LabelStyle LabelStyle { get; set; }

        public KryptonLinkLabel()
        {
            AutoSize = true;
            Values = new ContentValues(this);
        }

        public new KryptonLinkBehavior LinkBehavior
        {
            get { return linkBehavior; }
            // The value is parsed by name. AlwaysUnderline, HoverUnderline and NeverUnderline
            // match Windows Forms LinkBehavior members of the same names.
            set { linkBehavior = value; base.LinkBehavior = (System.Windows.Forms.LinkBehavior)Enum.Parse(typeof(System.Windows.Forms.LinkBehavior), value.ToString()); }
        }

        /// <summary>
        /// Remove-then-add keeps each handler in the list once, even when it is attached through
        /// both events or twice. Removing through either event detaches it from both.
        /// </summary>
        public new event EventHandler LinkClicked { add { clicked -= value; clicked += value; } remove { clicked -= value; } }
        public new event EventHandler Click { add { clicked -= value; clicked += value; } remove { clicked -= value; } }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Handlers attached through Control's own Click are raised by base.OnClick; the shared
            // list runs after them.
            if (clicked != null) clicked(this, e);
        }
    }

    public class KryptonTextBox : TextBox
    {
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        // Windows Forms converts a value to the value member's type when it selects by value; Mono compares with Equals
        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            set
            {
                // Without a bound source, a value member or a value, the selection is left to
                // ComboBox.
                if (DataSource == null || string.IsNullOrEmpty(ValueMember) || value == null) { base.SelectedValue = value; return; }
                // Values are compared as strings. For example, the value 3 selects an item whose
                // value-member property is "3" or 3L.
                for (int i = 0; i < Items.Count; i++)
                    if (Convert.ToString(FilterItemOnProperty(Items[i], ValueMember)) == Convert.ToString(value)) { SelectedIndex = i; return; }
                // When no item matches, the selection is cleared.
                SelectedIndex = -1;
            }
        }
    }

    public class KryptonCheckBox : CheckBox
    {
        public readonly ContentValues Values;
        public LabelStyle LabelStyle { get; set; }

        public KryptonCheckBox()
        {
            AutoSize = true;
            Values = new ContentValues(this);
        }
    }

    public class KryptonRadioButton : RadioButton
    {
        public readonly ContentValues Values;

        public KryptonRadioButton()
        {
            AutoSize = true;
            Values = new ContentValues(this);
        }
    }

    public class KryptonDateTimePicker : DateTimePicker
    {
        public DateTime CalendarTodayDate { get; set; }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public readonly PaletteState StateCommon = new PaletteState();
        public PaletteMode PaletteMode { get; set; }
        public PaletteBackStyle PanelBackStyle { get; set; }

        public KryptonPanel()
        {
            // A panel takes StateCommon's own Color1 as its back colour, not Back.Color1.
            StateCommon.SetColor1 = c => BackColor = c;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A GroupBox whose Panel, docked inside it, holds the children; Values.Heading is its caption.</summary>
    public class KryptonGroupBox : GroupBox, ISupportInitialize
    {
        /// <summary>
        /// Docked to fill the group box and added in the constructor, so children placed on Panel
        /// sit inside the box's frame.
        /// </summary>
        public readonly KryptonPanel Panel = new KryptonPanel();
        public readonly PaletteState StateCommon = new PaletteState();
        public readonly ContentValues Values;
        public LabelStyle CaptionStyle { get; set; }
        public PaletteBackStyle GroupBackStyle { get; set; }
        public PaletteBorderStyle GroupBorderStyle { get; set; }

        public KryptonGroupBox()
        {
            Values = new ContentValues(this);
            // Only the back colour is forwarded. The style and border properties are stored.
            StateCommon.Back.SetColor1 = c => BackColor = c;
            Panel.Dock = DockStyle.Fill;
            Controls.Add(Panel);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonDataGridView : DataGridView
    {
        public readonly PaletteState StateCommon = new PaletteState();
        public readonly DataGridViewStyles GridStyles = new DataGridViewStyles();

        public KryptonDataGridView()
        {
            // Only fully opaque colours are applied. A colour with alpha below 255 leaves
            // BackgroundColor unchanged.
            StateCommon.Background.SetColor1 = c => { if (c.A == 255) BackgroundColor = c; };
        }

        // Windows Forms shows and toggles a check cell through its TrueValue/FalseValue ("1"/"0"); Mono's cell knows only bool
        // values: it draws any other value unchecked and a click always turns it to true.
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // Only data cells of a check-box column qualify; header cells have an index of -1.
            DataGridViewCheckBoxColumn c = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? Columns[e.ColumnIndex] as DataGridViewCheckBoxColumn : null;
            // Bool values, null, cells already painted by a handler and columns without TrueValue
            // keep the default painting.
            if (e.Handled || c == null || c.TrueValue == null || e.Value == null || e.Value is bool) return;
            e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            // A 13-unit check box is centred in the cell. Example: a cell at (100, 50) sized 40 by
            // 22 gets the box at (113, 54).
            CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2),
                Equals(e.Value, c.TrueValue) ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
            e.Handled = true;
        }

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            DataGridViewCheckBoxCell cell = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? this[e.ColumnIndex, e.RowIndex] as DataGridViewCheckBoxCell : null;
            // The value is read before base handling, so the toggle below works from the value
            // before the click. Read-only cells, or cells without TrueValue, give null and are
            // left alone.
            object v = cell != null && cell.TrueValue != null && !cell.ReadOnly ? cell.Value : null;
            base.OnCellContentClick(e);
            // EndEdit commits any pending edit first. Then TrueValue becomes FalseValue and any
            // other value becomes TrueValue. With "1" and "0": "1" gives "0", and "0" or "x" gives
            // "1".
            if (v != null && !(v is bool)) { EndEdit(); cell.Value = Equals(v, cell.TrueValue) ? cell.FalseValue : cell.TrueValue; }
        }
    }

    public class KryptonDataGridViewCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        /// <summary>
        /// Every cell of this column is built from the Cell class below.
        /// </summary>
        public KryptonDataGridViewCheckBoxColumn() { CellTemplate = new Cell(); }

        // Windows Forms formats a check cell's value as a bool ("true" from CellValueNeeded reads as True); Mono hands the value back as it is
        class Cell : DataGridViewCheckBoxCell
        {
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                object v = base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
                bool b;
                // Only text that bool.TryParse accepts, such as "true" or "False", becomes a bool.
                // "1" stays a string.
                return v is string && bool.TryParse((string)v, out b) ? b : v;
            }
            // Mono paints a check cell from its Value, which virtual mode fills with the text "true"
            protected override object GetValue(int rowIndex)
            {
                // The same text-to-bool conversion is applied to the stored value that the cell
                // paints from.
                object v = base.GetValue(rowIndex);
                bool b;
                return v is string && bool.TryParse((string)v, out b) ? b : v;
            }
        }
    }
}
