// Stand-in for the control library's toolbars manager (Infragistics.Win.UltraWinToolbars), written from the project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right }

    public enum DropDownArrowStyle { None, Segmented }

    public enum StateButtonMenuDisplayStyle { DisplayToolImage }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        /// <summary>The root tool (manager.Tools) of the clicked item's key.</summary>
        public ToolBase Tool { get; }
    }

    public class ToolAppearances
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>Properties shared by every instance of a key; changes show at once in the built UI.</summary>
    public class SharedProps
    {
        private string caption;
        private bool enabled = true;
        private bool visible = true;

        internal event EventHandler Changed;

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public string Category { get; set; }
        /// <summary>
        /// Stored but never read, so pressing the shortcut raises no ToolClick in this stub,
        /// whereas Infragistics fires the tool on its shortcut key.
        /// </summary>
        public Shortcut Shortcut { get; set; }
        /// <summary>
        /// Both appearances are stored but never read, so items show no image here, unlike
        /// Infragistics, which draws a tool's large or small appearance image.
        /// </summary>
        public ToolAppearances AppearancesLarge { get; } = new ToolAppearances();
        public ToolAppearances AppearancesSmall { get; } = new ToolAppearances();
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public SharedProps SharedProps { get; } = new SharedProps();
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// The option set key is ignored and state buttons have no checked state here, while in
        /// Infragistics a StateButtonTool toggles Checked and buttons of one option set exclude
        /// each other.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key)
        {
        }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
        }

        public ToolsCollection Tools { get; } = new ToolsCollection();

        /// <summary>Null when not set: the root's then counts.</summary>
        public DropDownArrowStyle? DropDownArrowStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key)
        {
        }

        public string ControlName { get; set; }
    }

    public class ToolsCollection : Collection<ToolBase>
    {
        internal event Action<ToolsCollection, ToolBase> Added;

        public ToolBase this[string key]
        {
            get { return this.First(t => t.Key == key); }
        }

        public bool Exists(string key) => this.Any(t => t.Key == key);

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools)
            {
                Add(tool);
            }
        }

        protected override void InsertItem(int index, ToolBase item)
        {
            base.InsertItem(index, item);
            Added?.Invoke(this, item);
        }
    }

    public class RootToolsCollection : ToolsCollection
    {
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public string Text { get; set; }
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
    }

    /// <summary>Designer placeholder for a docking edge; hidden, so it takes no room.</summary>
    public class UltraToolbarsDockArea : Control
    {
        public UltraToolbarsDockArea()
        {
            // Nothing is ever placed in these areas in this stub, since EndInit docks every
            // toolbar at the top of the container, while Infragistics hosts docked toolbars in the
            // dock area of their edge.
            Visible = false;
        }

        public DockedPosition DockedPosition { get; set; }
        public UltraToolbarsManager ToolbarsManager { get; set; }
    }

    /// <summary>
    /// At EndInit builds its toolbars in DockWithinContainer, docked Top: "MainMenu" becomes a MenuStrip,
    /// the others ToolStrips. Each ToolStripItem is named by its tool key; items of a key use the root
    /// tool's SharedProps, so changing manager.Tools[key].SharedProps changes them all.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private sealed class Target
        {
            public ToolsCollection Source;
            public ToolStripItemCollection Items;
            public bool InMenu;
        }

        // Keeps the control's own size (Mono asks a text box for a few pixels) and is not finalized
        // (Mono would dispose the control on the finalizer thread).
        private sealed class ControlHost : ToolStripControlHost
        {
            public ControlHost(Control control) : base(control)
            {
                AutoSize = false;
                Size = control.Size;
                GC.SuppressFinalize(this);
            }

            public override Size GetPreferredSize(Size constrainingSize) => Size;
        }

        private readonly List<KeyValuePair<ToolBase, ToolStripItem>> items = new List<KeyValuePair<ToolBase, ToolStripItem>>();
        private readonly List<Target> targets = new List<Target>();
        private readonly HashSet<object> watched = new HashSet<object>();

        public UltraToolbarsManager(IContainer container)
        {
            container.Add(this);
        }

        public RootToolsCollection Tools { get; } = new RootToolsCollection();
        public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int DesignerFlags { get; set; }
        public int ShowFullMenusDelay { get; set; }

        public event ToolClickEventHandler ToolClick;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Control host = DockWithinContainer;
            var strips = new List<ToolStrip>();
            foreach (UltraToolbar bar in Toolbars.OrderBy(b => b.Key == "MainMenu" ? 0 : 1).ThenBy(b => b.DockedRow).ThenBy(b => b.DockedColumn))
            {
                ToolStrip strip = bar.Key == "MainMenu" ? new MenuStrip() : new ToolStrip();
                strip.Name = bar.Key;
                strip.Dock = DockStyle.Top;
                Fill(bar.NonInheritedTools, strip.Items, strip is MenuStrip);
                strips.Add(strip);
            }
            host.SuspendLayout();
            // The last one sent to the back docks first: the menu on top, then the strips in row order.
            for (int i = strips.Count - 1; i >= 0; i--)
            {
                host.Controls.Add(strips[i]);
                strips[i].SendToBack();
            }
            host.ResumeLayout(true);
        }

        private ToolBase RootOf(ToolBase tool) => Tools.FirstOrDefault(t => t.Key == tool.Key) ?? tool;

        // Tools added to the collection later (the host's own tools) are added to the items too.
        private void Fill(ToolsCollection source, ToolStripItemCollection into, bool inMenu)
        {
            targets.Add(new Target { Source = source, Items = into, InMenu = inMenu });
            if (watched.Add(source))
            {
                source.Added += (s, tool) => targets.Where(t => t.Source == s).ToList().ForEach(t => AddItem(t.Items, tool, t.InMenu));
            }
            foreach (ToolBase tool in source)
            {
                AddItem(into, tool, inMenu);
            }
        }

        private void AddItem(ToolStripItemCollection into, ToolBase tool, bool inMenu)
        {
            if (tool.InstanceProps.IsFirstInGroup && into.Count > 0)
            {
                into.Add(new ToolStripSeparator());
            }
            into.Add(CreateItem(tool, inMenu));
        }

        private ToolStripItem CreateItem(ToolBase tool, bool inMenu)
        {
            ToolBase root = RootOf(tool);
            ToolStripItem item;
            if (tool is PopupMenuTool popup)
            {
                var rootPopup = (PopupMenuTool)root;
                DropDownArrowStyle? style = popup.DropDownArrowStyle ?? rootPopup.DropDownArrowStyle;
                ToolStripDropDownItem dropDown;
                if (inMenu)
                {
                    dropDown = new ToolStripMenuItem();
                }
                else if (style == DropDownArrowStyle.Segmented)
                {
                    var split = new ToolStripSplitButton();
                    split.ButtonClick += (s, e) => OnToolClick(tool);
                    dropDown = split;
                }
                else
                {
                    dropDown = new ToolStripDropDownButton();
                }
                // A popup shows its root's tools (the designer puts them there), else its own.
                Fill(rootPopup.Tools.Count > 0 || popup.Tools.Count == 0 ? rootPopup.Tools : popup.Tools, dropDown.DropDownItems, true);
                item = dropDown;
            }
            else if (tool is ControlContainerTool container)
            {
                Control control = DockWithinContainer.Controls.Find(container.ControlName, true).First();
                control.Parent.Controls.Remove(control);
                control.Visible = true;
                item = new ControlHost(control);
            }
            else
            {
                item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                item.Click += (s, e) => OnToolClick(tool);
            }
            item.Name = tool.Key;
            items.Add(new KeyValuePair<ToolBase, ToolStripItem>(tool, item));
            Watch(tool);
            Watch(root);
            Sync(tool, item);
            return item;
        }

        private void Watch(ToolBase tool)
        {
            if (watched.Add(tool.SharedProps))
            {
                tool.SharedProps.Changed += (s, e) => items.Where(p => p.Key.Key == tool.Key).ToList().ForEach(p => Sync(p.Key, p.Value));
            }
        }

        // Caption: the root's, or the instance's own when the root has none (a split button without
        // one shows its arrow only); Enabled and Visible: the root's.
        private void Sync(ToolBase tool, ToolStripItem item)
        {
            SharedProps shared = RootOf(tool).SharedProps;
            string caption = string.IsNullOrEmpty(shared.Caption) ? tool.SharedProps.Caption : shared.Caption;
            if (!(item is ToolStripControlHost))
            {
                item.Text = string.IsNullOrEmpty(caption) && !(item is ToolStripSplitButton) ? tool.Key : caption;
            }
            item.Enabled = shared.Enabled;
            item.Available = shared.Visible;
        }

        private void OnToolClick(ToolBase tool)
        {
            ToolClick?.Invoke(this, new ToolClickEventArgs(RootOf(tool)));
        }
    }
}
