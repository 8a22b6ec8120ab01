// Replacement of Infragistics.Win.UltraWinDock: a dock manager whose tab group of panes is drawn
// as a TabControl (one tab per pane, captioned by its Text) in the host's docking area.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom, Floating }
    public enum ChildPaneStyle { HorizontalSplit, VerticalSplit, TabGroup, SlidingGroup }
    public enum Location { Top, Bottom, Left, Right }

    public class BeforeDockChangeEventArgs : CancelEventArgs { }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public abstract class DockablePaneBase
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public Size Size { get; set; }
        public PaneSettings Settings { get; } = new PaneSettings();
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }
        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id) { DockedLocation = location; }
        public DockedLocation DockedLocation { get; }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public PanesCollection Panes { get; } = new PanesCollection();
        public Size UnfilledSize { get; set; }
        public int SelectedTabIndex { get; set; }

        public class PanesCollection : List<DockablePaneBase>
        {
            public void AddRange(DockablePaneBase[] panes) => base.AddRange(panes);
        }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        private TabControl tabs;

        public UltraDockManager() { }
        public UltraDockManager(IContainer container) { container?.Add(this); }

        public DockAreasCollection DockAreas { get; } = new DockAreasCollection();
        public Control HostControl { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool UseDefaultContextMenus { get; set; }
        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();

        public void BeginInit() { }

        /// <summary>Puts each dock area's panes into the host's docking area: one pane fills it,
        /// a tab group of several gets a tab each.</summary>
        public void EndInit()
        {
            WindowDockingArea area = HostControl?.Controls.OfType<WindowDockingArea>().FirstOrDefault(a => a.Owner == this);
            // Only the first dock area is laid out, in the host's docking area, whatever its
            // DockedLocation; the library shows every dock area at its own location.
            DockAreaPane dockArea = DockAreas.FirstOrDefault();
            if (area == null || dockArea == null) return;
            List<DockableControlPane> panes = dockArea.Panes.OfType<DockableControlPane>().Where(p => p.Control != null).ToList();
            area.Controls.Clear();
            if (panes.Count == 1)
            {
                Show(panes[0].Control, area);
                return;
            }
            // Several panes always become tabs, whatever the area's ChildPaneStyle, whereas the
            // library draws a HorizontalSplit or VerticalSplit group as panes side by side.
            tabs = new TabControl { Dock = DockStyle.Fill };
            // Only Bottom is mapped: Left and Right tab locations fall back to tabs on top, and
            // TabStyle is not applied, unlike the library's tab groups.
            tabs.Alignment = DefaultGroupSettings.TabLocation == Location.Bottom ? TabAlignment.Bottom : TabAlignment.Top;
            foreach (DockableControlPane pane in panes)
            {
                var page = new TabPage(pane.Text ?? pane.Key ?? "") { Name = pane.Key, Tag = pane };
                Show(pane.Control, page);
                tabs.TabPages.Add(page);
            }
            area.Controls.Add(tabs);
            tabs.SelectedIndex = Math.Min(Math.Max(dockArea.SelectedTabIndex, 0), panes.Count - 1);
        }

        private static void Show(Control control, Control parent)
        {
            control.Dock = DockStyle.Fill;
            control.Visible = true;
            parent.Controls.Add(control);
        }

        /// <summary>Brings the tab of the pane with this key to the front.</summary>
        internal void Activate(string key)
        {
            TabPage page = tabs?.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Name == key);
            if (page != null) tabs.SelectedTab = page;
        }

        public class DockAreasCollection : List<DockAreaPane>
        {
            public void AddRange(DockAreaPane[] areas) => base.AddRange(areas);
        }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }
}
