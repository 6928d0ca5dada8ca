// Stand-in for DevExpress.XtraBars (DevExpress WinForms bars and menus): a PopupMenu shown as a
// ContextMenuStrip whose entries raise their bar items' ItemClick; the bar manager, bars and dock
// controls keep their designer settings only.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        Top,
        Bottom
    }

    public enum BarCanDockStyle
    {
        Bottom
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public List<Bar> Bars { get; } = new List<Bar>();

        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();

        public Control Form { get; set; }

        public int MaxItemId { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class Bar
    {
        public string BarName { get; set; }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarDockStyle DockStyle { get; set; }

        public BarCanDockStyle CanDockStyle { get; set; }

        public BarOptions OptionsBar { get; } = new BarOptions();

        public string Text { get; set; }
    }

    public class BarOptions
    {
        public bool MultiLine { get; set; }

        public bool UseWholeRow { get; set; }

        public bool AllowQuickCustomization { get; set; }

        public bool DrawDragBorder { get; set; }
    }

    public class BarDockControl : Control
    {
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : System.EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public abstract class BarItem : Component
    {
        public string Caption { get; set; }

        public int Id { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu(IContainer container)
        {
            container.Add(this);
            LinksPersistInfo = new LinksInfo(this);
        }

        public BarManager Manager { get; set; }

        public string Name { get; set; }

        public LinksInfo LinksPersistInfo { get; }

        internal ContextMenuStrip Menu { get; } = new ContextMenuStrip();

        public void BeginInit() { }

        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Menu.Dispose();
            base.Dispose(disposing);
        }
    }

    public class LinksInfo
    {
        private readonly PopupMenu menu;

        internal LinksInfo(PopupMenu menu)
        {
            this.menu = menu;
        }

        public void Add(LinkPersistInfo link)
        {
            var entry = new ToolStripMenuItem(link.Item.Caption);
            entry.Click += (sender, e) => link.Item.PerformClick();
            menu.Menu.Items.Add(entry);
        }
    }
}
