// Stand-in for the control library's status bar (Infragistics.Win.UltraWinStatusBar), written from the project's callers.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Automatic, Spring }

    /// <summary>Default, the panel's own text, is the default.</summary>
    public enum PanelStyle { Default, Date, Time }

    /// <summary>One panel of the bar, shown by a ToolStripStatusLabel; Date and Time panels show today's date and the time.</summary>
    public class UltraStatusPanel
    {
        private string text = "";
        private PanelStyle style;

        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel { TextAlign = System.Drawing.ContentAlignment.MiddleLeft };

        public string Key { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; Show(); }
        }

        public PanelSizingMode SizingMode
        {
            get { return Label.Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; }
            // Only Automatic and Spring exist in this stub, and any value but Spring gives an
            // unsprung label; Infragistics also has fixed and adjustable panel sizing.
            set { Label.Spring = value == PanelSizingMode.Spring; }
        }

        public PanelStyle Style
        {
            get { return style; }
            set { style = value; Show(); }
        }

        internal void Show()
        {
            Label.Text = style == PanelStyle.Date ? DateTime.Today.ToShortDateString() : style == PanelStyle.Time ? DateTime.Now.ToShortTimeString() : text;
            if (Label.Owner != null && Label.Owner.IsHandleCreated)
            {
                Label.Owner.Refresh();
            }
        }
    }

    public class StatusPanelsCollection : Collection<UltraStatusPanel>
    {
        private readonly UltraStatusBar bar;

        internal StatusPanelsCollection(UltraStatusBar bar)
        {
            this.bar = bar;
        }

        public UltraStatusPanel this[string key]
        {
            get { return this.First(p => p.Key == key); }
        }

        public void AddRange(UltraStatusPanel[] panels)
        {
            foreach (UltraStatusPanel panel in panels)
            {
                Add(panel);
            }
        }

        protected override void InsertItem(int index, UltraStatusPanel item)
        {
            base.InsertItem(index, item);
            bar.Items.Insert(index, item.Label);
        }
    }

    /// <summary>A StatusStrip with a label per panel.</summary>
    public class UltraStatusBar : StatusStrip
    {
        private readonly Timer clock = new Timer { Interval = 15000 };

        public UltraStatusBar()
        {
            Panels = new StatusPanelsCollection(this);
            clock.Tick += (s, e) => Panels.Where(p => p.Style == PanelStyle.Date || p.Style == PanelStyle.Time).ToList().ForEach(p => p.Show());
        }

        public StatusPanelsCollection Panels { get; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            clock.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                clock.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
