// Stand-in for the DevExpress bars (commercial, not served): the main menu bar is a real MenuStrip on the form;
// each bar item is a menu item, and removing an item from BarManager.Items removes it from the menus.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarManager : Component
    {
        private readonly BarItems _items = new BarItems();
        private Bar _mainMenu;

        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public Form Form { get; set; }

        public BarItems Items
        {
            get { return _items; }
        }

        public Bar MainMenu
        {
            get { return _mainMenu; }
            set
            {
                _mainMenu = value;
                Form.Controls.Add(value.MenuStrip);
                Form.MainMenuStrip = value.MenuStrip;
            }
        }
    }

    public class BarItems : Collection<BarItem>
    {
        protected override void RemoveItem(int index)
        {
            var menuItem = this[index].MenuItem;
            if (menuItem.Owner != null)
            {
                menuItem.Owner.Items.Remove(menuItem);
            }
            base.RemoveItem(index);
        }
    }

    public class Bar : Component
    {
        private readonly MenuStrip _menuStrip = new MenuStrip();

        public BarItemLinkCollection ItemLinks
        {
            get { return new BarItemLinkCollection(_menuStrip.Items); }
        }

        internal MenuStrip MenuStrip
        {
            get { return _menuStrip; }
        }
    }

    public abstract class BarItem : Component
    {
        private readonly ToolStripMenuItem _menuItem = new ToolStripMenuItem();

        protected BarItem(BarManager manager, string caption)
        {
            _menuItem.Tag = new BarItemLink(this);
            Caption = caption;
            manager.Items.Add(this);
        }

        public string Caption
        {
            get { return _menuItem.Text; }
            set { _menuItem.Text = value; }
        }

        public string Hint
        {
            get { return _menuItem.ToolTipText; }
            set { _menuItem.ToolTipText = value; }
        }

        public Image Glyph
        {
            get { return _menuItem.Image; }
            set { _menuItem.Image = value; }
        }

        public object Tag { get; set; }

        internal ToolStripMenuItem MenuItem
        {
            get { return _menuItem; }
        }
    }

    public class BarItemLink
    {
        public BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    /// <summary>
    /// The links of a bar or a submenu: the bar items whose menu items it holds.
    /// </summary>
    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly ToolStripItemCollection _menuItems;

        public BarItemLinkCollection(ToolStripItemCollection menuItems)
        {
            _menuItems = menuItems;
        }

        /// <summary>
        /// Each bar item owns a single ToolStripMenuItem, and WinForms keeps a menu item in only
        /// one collection at a time. Adding an item to a second bar or submenu therefore moves it
        /// there, and every call returns the same link. In DevExpress, one item can have links in
        /// several places at once.
        /// </summary>
        public BarItemLink Add(BarItem item)
        {
            _menuItems.Add(item.MenuItem);
            return (BarItemLink)item.MenuItem.Tag;
        }

        public IEnumerator<BarItemLink> GetEnumerator()
        {
            return _menuItems.Cast<ToolStripItem>().Select(m => (BarItemLink)m.Tag).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem(BarManager manager, string caption) : base(manager, caption)
        {
        }

        public BarItemLinkCollection ItemLinks
        {
            get { return new BarItemLinkCollection(MenuItem.DropDownItems); }
        }

        public BarItemLink AddItem(BarItem item)
        {
            return ItemLinks.Add(item);
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem(BarManager manager, string caption) : base(manager, caption)
        {
            MenuItem.Click += (sender, e) =>
            {
                if (ItemClick != null)
                {
                    ItemClick(this, new ItemClickEventArgs(this, (BarItemLink)MenuItem.Tag));
                }
            };
        }

        public event ItemClickEventHandler ItemClick;
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; private set; }

        public BarItemLink Link { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}
