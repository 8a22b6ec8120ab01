// Replacement of Infragistics.Win.UltraWinStatusBar on a StatusStrip: one label per panel.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Automatic, Spring }
    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();
        private PanelSizingMode sizingMode;
        private PanelStyle style;

        public string Key { get; set; }
        public string Text { get => Label.Text; set => Label.Text = value; }

        public PanelSizingMode SizingMode
        {
            get => sizingMode;
            set { sizingMode = value; Label.Spring = value == PanelSizingMode.Spring; Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; }
        }

        public PanelStyle Style
        {
            get => style;
            set
            {
                style = value;
                // The date or time is written once, when Style is set, and does not keep itself
                // current as the library's panel does.
                if (value == PanelStyle.Date) Label.Text = DateTime.Now.ToShortDateString();
                if (value == PanelStyle.Time) Label.Text = DateTime.Now.ToShortTimeString();
            }
        }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar() { Panels = new PanelsCollection(this); }

        public PanelsCollection Panels { get; }

        public void BeginInit() { }
        public void EndInit() { }

        public class PanelsCollection
        {
            private readonly UltraStatusBar bar;
            private readonly System.Collections.Generic.List<UltraStatusPanel> panels = new System.Collections.Generic.List<UltraStatusPanel>();
            internal PanelsCollection(UltraStatusBar bar) { this.bar = bar; }

            public UltraStatusPanel this[string key] => panels.First(p => p.Key == key);

            public void AddRange(UltraStatusPanel[] items)
            {
                foreach (UltraStatusPanel p in items)
                {
                    panels.Add(p);
                    bar.Items.Add(p.Label);
                }
            }
        }
    }
}
