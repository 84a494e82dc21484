// Stand-in for the control library's dock manager (Infragistics.Win.UltraWinDock), written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft, DockedRight, DockedTop }

    /// <summary>HorizontalSplit is the default: an area that is no tab group.</summary>
    public enum ChildPaneStyle { HorizontalSplit, TabGroup }

    public enum Location { Top, Bottom }

    public delegate void ControlPaneEventHandler(object sender, ControlPaneEventArgs e);

    public class ControlPaneEventArgs : EventArgs
    {
        public ControlPaneEventArgs(DockableControlPane pane)
        {
            Pane = pane;
        }

        public DockableControlPane Pane { get; }
    }

    public abstract class DockablePaneBase
    {
        public Size Size { get; set; }
    }

    /// <summary>One area of the host (the left side, or a tab group) with its panes.</summary>
    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id)
        {
        }

        public ChildPaneStyle ChildPaneStyle { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public Size UnfilledSize { get; set; }
        public Guid DockedBefore { get; set; }
    }

    /// <summary>A pane showing one control; in a tab group it is one tab, captioned Text.</summary>
    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex)
        {
        }

        public Control Control { get; set; }
        public string Key { get; set; } = "";
        public string Text { get; set; } = "";
        public Rectangle OriginalControlBounds { get; set; }
        internal UltraDockManager Manager;
        internal TabPage Page;

        /// <summary>Makes this the active pane: selects its tab and raises PaneActivate.</summary>
        public void Activate()
        {
            Manager.ActivatePane(this);
        }
    }

    public class DockGroupSettings
    {
        public Location TabLocation { get; set; }
        public TabStyle TabStyle { get; set; }
    }

    public class DockPaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class ControlPanesCollection
    {
        private readonly UltraDockManager manager;

        internal ControlPanesCollection(UltraDockManager manager)
        {
            this.manager = manager;
        }

        public DockableControlPane this[string key]
        {
            get { return manager.DockAreas.SelectMany(a => a.Panes.OfType<DockableControlPane>()).First(p => p.Key == key); }
        }
    }

    /// <summary>
    /// At EndInit builds its areas in HostControl: a tab group becomes a TabControl docked Fill with a
    /// TabPage per pane, any other area a Panel docked Left; the designer's placeholders are removed.
    /// </summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        private DockableControlPane active;

        public UltraDockManager()
        {
            ControlPanes = new ControlPanesCollection(this);
        }

        public UltraDockManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public ControlPanesCollection ControlPanes { get; }
        public Control HostControl { get; set; }
        public DockGroupSettings DefaultGroupSettings { get; } = new DockGroupSettings();
        public DockPaneSettings DefaultPaneSettings { get; } = new DockPaneSettings();
        public bool ShowCloseButton { get; set; }
        public bool UseDefaultContextMenus { get; set; }

        public event ControlPaneEventHandler PaneActivate;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Control host = HostControl;
            host.SuspendLayout();
            foreach (DockPlaceholder placeholder in host.Controls.OfType<DockPlaceholder>().ToArray())
            {
                host.Controls.Remove(placeholder);
            }
            // In front of what the host holds, the tab groups last, as they fill what is left.
            foreach (DockAreaPane area in DockAreas.OrderBy(a => a.ChildPaneStyle == ChildPaneStyle.TabGroup))
            {
                Control container = area.ChildPaneStyle == ChildPaneStyle.TabGroup ? BuildTabs(area) : BuildSide(area);
                host.Controls.Add(container);
                container.BringToFront();
            }
            host.ResumeLayout(true);
        }

        private Control BuildSide(DockAreaPane area)
        {
            var panel = new Panel { Dock = DockStyle.Left, Width = area.Size.Width };
            foreach (DockableControlPane pane in area.Panes.OfType<DockableControlPane>())
            {
                Place(pane, panel);
            }
            return panel;
        }

        private Control BuildTabs(DockAreaPane area)
        {
            var tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.Alignment = DefaultGroupSettings.TabLocation == Location.Bottom ? TabAlignment.Bottom : TabAlignment.Top;
            foreach (DockableControlPane pane in area.Panes.OfType<DockableControlPane>())
            {
                pane.Manager = this;
                pane.Page = new TabPage(pane.Text) { Name = pane.Key, Tag = pane };
                Place(pane, pane.Page);
                tabs.TabPages.Add(pane.Page);
            }
            tabs.SelectedIndexChanged += (s, e) => RaiseFor(tabs, false);
            // The first selected pane is reported when its tab control is first shown.
            EventHandler shown = null;
            shown = (s, e) =>
            {
                if (tabs.IsHandleCreated && tabs.Visible)
                {
                    tabs.HandleCreated -= shown;
                    tabs.VisibleChanged -= shown;
                    RaiseFor(tabs, true);
                }
            };
            tabs.HandleCreated += shown;
            tabs.VisibleChanged += shown;
            return tabs;
        }

        private static void Place(DockableControlPane pane, Control container)
        {
            container.Controls.Add(pane.Control);
            pane.Control.Dock = DockStyle.Fill;
        }

        private void RaiseFor(TabControl tabs, bool always)
        {
            if (tabs.SelectedTab?.Tag is DockableControlPane pane)
            {
                Raise(pane, always);
            }
        }

        internal void ActivatePane(DockableControlPane pane)
        {
            if (pane.Page?.Parent is TabControl tabs && tabs.SelectedTab != pane.Page)
            {
                // Selecting the tab raises PaneActivate.
                tabs.SelectedTab = pane.Page;
                return;
            }
            Raise(pane, false);
        }

        private void Raise(DockableControlPane pane, bool always)
        {
            if (pane != active || always)
            {
                active = pane;
                PaneActivate?.Invoke(this, new ControlPaneEventArgs(pane));
            }
        }
    }

    /// <summary>Designer placeholder of the dock manager, removed from the host when the manager builds its areas.</summary>
    public class DockPlaceholder : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class WindowDockingArea : DockPlaceholder
    {
    }

    public class DockableWindow : DockPlaceholder
    {
    }

    public class UnpinnedTabArea : DockPlaceholder
    {
    }

    public class AutoHideControl : DockPlaceholder
    {
    }
}
