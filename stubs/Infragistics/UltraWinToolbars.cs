// Replacement of Infragistics.Win.UltraWinToolbars: a manager of tools whose toolbars are drawn
// as ToolStrips in the top dock area; a toolbar's tool stands for the manager's tool of its key.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DropDownArrowStyle { Default, None, Standard, Segmented, SegmentedStateButton }
    public enum StateButtonMenuDisplayStyle { Default, DisplayCheckmark, DisplayToolImage }
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars, TextOnlyAlways, ImageAndText }
    public enum DockedPosition { Top, Bottom, Left, Right, Floating }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>The properties that every instance of a tool shares: caption, state, shortcut.</summary>
    public class SharedProps
    {
        private string caption;
        private bool visible = true, enabled = true;
        internal ToolBase Tool;

        public string Caption { get => caption; set { caption = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public Shortcut Shortcut { get; set; }
        /// <summary>
        /// DisplayStyle and both appearances are stored but never drawn: each tool shows its
        /// caption, or its key, and no image, unlike the library.
        /// </summary>
        public ToolDisplayStyle DisplayStyle { get; set; }
        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();

        private void Changed() => Tool?.Manager?.UpdateItems();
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
            SharedProps = new SharedProps { Tool = this };
        }

        internal UltraToolbarsManager Manager;
        public string Key { get; }
        public SharedProps SharedProps { get; }
        public SharedProps SharedPropsInternal => SharedProps;
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// optionSetKey is ignored and the tool keeps no checked state; a click only raises
        /// ToolClick, whereas the library's state button toggles and groups by option set.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }
        /// <summary>
        /// Ignored here: a popup on a toolbar always becomes a drop-down button without an arrow.
        /// </summary>
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection(null);
    }

    public class ToolsCollection : List<ToolBase>
    {
        private readonly UltraToolbarsManager owner;
        internal ToolsCollection(UltraToolbarsManager owner) { this.owner = owner; }

        public ToolBase this[string key] => this.FirstOrDefault(t => t.Key == key)
            ?? throw new KeyNotFoundException("No tool " + key);

        public void AddRange(ToolBase[] tools)
        {
            base.AddRange(tools);
            if (owner == null) return;
            foreach (ToolBase t in tools) t.Manager = owner;
            owner.Rebuild();
        }
    }

    public class UltraToolbar
    {
        private bool visible = true;
        internal UltraToolbarsManager Manager;

        public UltraToolbar(string key) { Key = key; }

        public string Key { get; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Point FloatingLocation { get; set; }
        public Size FloatingSize { get; set; }
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection(null);
        public bool Visible { get => visible; set { visible = value; Manager?.Rebuild(); } }

        public class ToolbarSettings
        {
            public DefaultableBoolean AllowCustomize { get; set; }
        }
    }

    public class ToolbarsCollection : List<UltraToolbar>
    {
        private readonly UltraToolbarsManager owner;
        internal ToolbarsCollection(UltraToolbarsManager owner) { this.owner = owner; }

        public UltraToolbar this[string key] => this.First(t => t.Key == key);

        public void AddRange(UltraToolbar[] toolbars)
        {
            base.AddRange(toolbars);
            foreach (UltraToolbar t in toolbars) t.Manager = owner;
            owner.Rebuild();
        }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly List<UltraToolbarsDockArea> dockAreas = new List<UltraToolbarsDockArea>();
        private readonly List<ToolStripItem> items = new List<ToolStripItem>();
        private bool initializing;
        private Control container;

        public UltraToolbarsManager(IContainer container)
        {
            container?.Add(this);
            Tools = new ToolsCollection(this);
            Toolbars = new ToolbarsCollection(this);
        }

        public int DesignerFlags { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public ToolsCollection Tools { get; }
        public ToolbarsCollection Toolbars { get; }
        public event EventHandler<ToolClickEventArgs> ToolClick;

        /// <summary>The form whose keys run the tools' shortcuts; a key that runs one goes no further.</summary>
        public Control DockWithinContainer
        {
            get => container;
            set
            {
                container = value;
                if (value is Form form)
                {
                    form.KeyPreview = true;
                    form.KeyDown += (s, e) =>
                    {
                        ToolBase tool = Tools.FirstOrDefault(t => t.SharedProps.Shortcut != Shortcut.None
                            && (Keys)t.SharedProps.Shortcut == e.KeyData && t.SharedProps.Visible && t.SharedProps.Enabled);
                        if (tool != null) { ToolClick?.Invoke(this, new ToolClickEventArgs(tool)); e.Handled = true; }
                    };
                }
            }
        }

        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }

        internal void AddDockArea(UltraToolbarsDockArea area)
        {
            dockAreas.Add(area);
            Rebuild();
        }

        private ToolBase Resolve(ToolBase tool) => Tools.FirstOrDefault(t => t.Key == tool.Key) ?? tool;

        /// <summary>Draws the visible toolbars again in the top dock area.</summary>
        internal void Rebuild()
        {
            // Only the Top dock area is filled; Bottom, Left and Right areas stay empty, and
            // DockedRow, DockedColumn and the floating settings are ignored, where the library
            // honors them.
            UltraToolbarsDockArea top = dockAreas.FirstOrDefault(a => a.DockedPosition == DockedPosition.Top);
            if (initializing || top == null) return;
            top.SuspendLayout();
            top.Controls.Clear();
            items.Clear();
            int height = 0;
            foreach (UltraToolbar toolbar in Enumerable.Reverse(Toolbars).Where(t => t.Visible))
            {
                var strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Text = toolbar.Text };
                AddItems(strip.Items, toolbar.NonInheritedTools, true);
                top.Controls.Add(strip);
                height += strip.PreferredSize.Height;
            }
            top.Height = height;
            top.ResumeLayout();
            UpdateItems();
        }

        /// <summary>Draws tools as items, the manager's tool of each key, a separator before each group.</summary>
        private void AddItems(ToolStripItemCollection target, IEnumerable<ToolBase> tools, bool onToolbar)
        {
            foreach (ToolBase tool in tools)
            {
                if (tool.InstanceProps.IsFirstInGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(CreateItem(Resolve(tool), onToolbar));
            }
        }

        private ToolStripItem CreateItem(ToolBase tool, bool onToolbar)
        {
            ToolStripItem item;
            if (tool is PopupMenuTool popup)
            {
                ToolStripDropDownItem menu = onToolbar ? new ToolStripDropDownButton { ShowDropDownArrow = false } : (ToolStripDropDownItem)new ToolStripMenuItem();
                AddItems(menu.DropDownItems, popup.Tools, false);
                item = menu;
            }
            else
            {
                item = onToolbar ? new ToolStripButton() : (ToolStripItem)new ToolStripMenuItem();
                item.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
            }
            item.Tag = tool;
            items.Add(item);
            return item;
        }

        /// <summary>Shows each drawn tool's caption, visibility and state as they are now.</summary>
        internal void UpdateItems()
        {
            foreach (ToolStripItem item in items)
            {
                SharedProps props = ((ToolBase)item.Tag).SharedProps;
                item.Text = props.Caption ?? ((ToolBase)item.Tag).Key;
                item.Available = props.Visible;
                item.Enabled = props.Enabled;
            }
        }
    }

    /// <summary>The edge of the form where the manager docks its toolbars.</summary>
    public class UltraToolbarsDockArea : Control
    {
        private UltraToolbarsManager manager;
        private DockedPosition position;

        public DockedPosition DockedPosition
        {
            get => position;
            set
            {
                position = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get => manager;
            set { manager = value; value?.AddDockArea(this); }
        }
    }
}
