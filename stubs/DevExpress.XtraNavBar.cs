// Stand-in for the DevExpress side bar (commercial, not served): groups of clickable links, drawn as labels
// and link labels on a scrolling panel.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle
    {
        Default,
        LargeIconsText
    }

    public class NavBarControl : FlowLayoutPanel
    {
        private readonly NavBarGroupCollection _groups;

        public NavBarControl()
        {
            _groups = new NavBarGroupCollection(this);
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
        }

        public NavBarGroupCollection Groups
        {
            get { return _groups; }
        }

        /// <summary>
        /// Shows the groups and their links again.
        /// </summary>
        internal void Rebuild()
        {
            foreach (var control in Controls.Cast<Control>().ToList())
            {
                control.Dispose();
            }
            foreach (var group in Groups)
            {
                // Groups are drawn as a bold caption and links as text-only link labels.
                // GroupStyle, LargeImage, SmallImage and Hint are kept but never shown here,
                // unlike the library's side bar, which draws item images by group style and shows
                // hints.
                Controls.Add(new Label { Text = group.Caption, AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
                if (!group.Expanded)
                {
                    continue;
                }
                foreach (var link in group.ItemLinks)
                {
                    var linkLabel = new LinkLabel { Text = link.Item.Caption, AutoSize = true, Margin = new Padding(12, 0, 0, 4) };
                    var current = link;
                    linkLabel.LinkClicked += (sender, e) => current.Item.OnLinkClicked(current);
                    Controls.Add(linkLabel);
                }
            }
        }
    }

    /// <summary>
    /// The side bar's groups; a group already present is not added twice, and Groups[name] is null when absent.
    /// </summary>
    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        private readonly NavBarControl _navBar;

        public NavBarGroupCollection(NavBarControl navBar)
        {
            _navBar = navBar;
        }

        public NavBarGroup this[string name]
        {
            get { return this.FirstOrDefault(g => g.Name == name); }
        }

        protected override void InsertItem(int index, NavBarGroup item)
        {
            if (Contains(item))
            {
                return;
            }
            item.NavBar = _navBar;
            base.InsertItem(index, item);
            _navBar.Rebuild();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _navBar.Rebuild();
        }
    }

    public class NavBarGroup
    {
        private readonly NavLinkCollection _itemLinks;

        public NavBarGroup()
        {
            _itemLinks = new NavLinkCollection(this);
        }

        public string Caption { get; set; }

        public string Name { get; set; }

        public bool Expanded { get; set; }

        public NavBarGroupStyle GroupStyle { get; set; }

        public object Tag { get; set; }

        public NavLinkCollection ItemLinks
        {
            get { return _itemLinks; }
        }

        internal NavBarControl NavBar { get; set; }
    }

    public class NavLinkCollection : Collection<NavBarItemLink>
    {
        private readonly NavBarGroup _group;

        public NavLinkCollection(NavBarGroup group)
        {
            _group = group;
        }

        public NavBarItemLink Add(NavBarItem item)
        {
            var link = new NavBarItemLink(item);
            Add(link);
            if (_group.NavBar != null)
            {
                _group.NavBar.Rebuild();
            }
            return link;
        }
    }

    public class NavBarItem
    {
        public NavBarItem(string caption)
        {
            Caption = caption;
        }

        public event NavBarLinkEventHandler LinkClicked;

        public string Caption { get; set; }

        public string Hint { get; set; }

        public object Tag { get; set; }

        public Image LargeImage { get; set; }

        public Image SmallImage { get; set; }

        internal void OnLinkClicked(NavBarItemLink link)
        {
            if (LinkClicked != null)
            {
                LinkClicked(this, new NavBarLinkEventArgs(link));
            }
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; private set; }
    }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; private set; }
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
}
