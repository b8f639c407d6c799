// Stand-in for the CustomTabControl library (System.Windows.Forms.CustomTabControl with its
// DisplayStyleProvider), a styled TabControl that no package registry serves. It is a plain
// TabControl; the style values the designers set are kept but the tabs are drawn as usual.
using System.Drawing;

namespace System.Windows.Forms
{
    public class CustomTabControl : TabControl
    {
        private readonly TabStyleProvider provider = new TabStyleProvider();

        public TabStyleProvider DisplayStyleProvider
        {
            get { return provider; }
        }
    }

    public class TabStyleProvider
    {
        public Color BorderColor { get; set; }
        public Color BorderColorHot { get; set; }
        public Color BorderColorSelected { get; set; }
        public Color CloserColor { get; set; }
        public bool FocusTrack { get; set; }
        public bool HotTrack { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public float Opacity { get; set; }
        public int Overlap { get; set; }
        public Point Padding { get; set; }
        public int Radius { get; set; }
        public bool ShowTabCloser { get; set; }
        public Color TextColor { get; set; }
        public Color TextColorDisabled { get; set; }
        public Color TextColorSelected { get; set; }
    }
}
