// Stand-in for DevExpress WinForms controls, which cannot be had here; written from this
// project's callers. DevExpress.XtraBars: bar items and popup menus, shown with a ContextMenuStrip.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    #region BarManager

    public class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items) Add(item);
        }
    }

    /// <summary>Holds the bar items of a form; the popup menus show them.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }

        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public Collection<BarDockControl> DockControls { get; } = new Collection<BarDockControl>();
        public Control Form { get; set; }
        public BarItems Items { get; } = new BarItems();
        public int MaxItemId { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The bars' dock area; this project has no bars, so it stays empty.</summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    #endregion

    #region Items

    public class BarItem : Component
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public Utils.ImageOptions ImageOptions { get; } = new Utils.ImageOptions();
        public BarItemVisibility Visibility { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Acts as a click on the item's link in a menu.</summary>
        public virtual void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, null));
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarHeaderItem : BarItem { }

    public class BarCheckItem : BarItem
    {
        /// <summary>
        /// This stub has no CheckedChanged event, which DevExpress's BarCheckItem raises when
        /// Checked changes; here only ItemClick follows a click.
        /// </summary>
        public bool Checked { get; set; }

        /// <summary>A click toggles the check before ItemClick is raised.</summary>
        public override void PerformClick()
        {
            Checked = !Checked;
            base.PerformClick();
        }
    }

    #endregion

    #region PopupMenu

    public class BarItemLink
    {
        public BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class LinksPersistInfoCollection : Collection<LinkPersistInfo>
    {
        private readonly PopupMenu menu;

        internal LinksPersistInfoCollection(PopupMenu menu)
        {
            this.menu = menu;
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos)
            {
                Add(info);
                menu.ItemLinks.Add(new BarItemLink(info.Item));
            }
        }
    }

    /// <summary>A context menu of item links, shown as a ContextMenuStrip.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip strip;

        public PopupMenu()
        {
            LinksPersistInfo = new LinksPersistInfoCollection(this);
        }

        public PopupMenu(IContainer container) : this()
        {
            container.Add(this);
        }

        public BarManager Manager { get; set; }
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public Collection<BarItemLink> ItemLinks { get; } = new Collection<BarItemLink>();
        public LinksPersistInfoCollection LinksPersistInfo { get; }

        /// <summary>Adds the item to the manager's items (once) and a link to it to this menu.</summary>
        public BarItemLink AddItem(BarItem item)
        {
            if (Manager != null && !Manager.Items.Contains(item)) Manager.Items.Add(item);
            BarItemLink link = new BarItemLink(item);
            ItemLinks.Add(link);
            return link;
        }

        /// <summary>Shows the links at a screen point; items with Visibility Never are left out.</summary>
        public void ShowPopup(Point screenPoint)
        {
            strip?.Dispose();
            strip = new ContextMenuStrip { MinimumSize = new Size(MinWidth, 0) };
            if (ShowCaption && !string.IsNullOrEmpty(MenuCaption))
                strip.Items.Add(new ToolStripLabel(MenuCaption) { Font = new Font(strip.Font, FontStyle.Bold) });
            foreach (BarItemLink link in ItemLinks)
            {
                BarItem item = link.Item;
                // Only Never is skipped here, so an OnlyInCustomizing item also shows in the menu,
                // where DevExpress would hide it outside customization.
                if (item.Visibility == BarItemVisibility.Never) continue;
                if (item is BarHeaderItem)
                {
                    strip.Items.Add(new ToolStripLabel(item.Caption) { Font = new Font(strip.Font, FontStyle.Bold), ForeColor = SystemColors.GrayText });
                    continue;
                }
                ToolStripMenuItem mi = new ToolStripMenuItem(item.Caption, item.ImageOptions.Image);
                if (item is BarCheckItem check) mi.Checked = check.Checked;
                mi.Click += (s, e) => item.PerformClick();
                strip.Items.Add(mi);
            }
            strip.Show(screenPoint);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    #endregion
}
