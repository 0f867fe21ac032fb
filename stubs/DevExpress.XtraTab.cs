// Stand-in for the DevExpress tab control (commercial, not served), built on System.Windows.Forms.TabControl,
// and the layout and grid controls, which the program only names: plain empty controls.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage
        {
            get { return (XtraTabPage)SelectedTab; }
            set { SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A hidden page leaves its tab control and comes back to its place when shown again.
    /// </summary>
    public class XtraTabPage : TabPage
    {
        private TabControl _owner;
        private int _index;
        private bool _pageVisible = true;

        public bool PageVisible
        {
            get { return _pageVisible; }
            set
            {
                if (_pageVisible == value)
                {
                    return;
                }
                _pageVisible = value;
                if (!value)
                {
                    _owner = (TabControl)Parent;
                    _index = _owner.TabPages.IndexOf(this);
                    _owner.TabPages.Remove(this);
                }
                else
                {
                    _owner.TabPages.Insert(Math.Min(_index, _owner.TabPages.Count), this);
                }
            }
        }
    }
}

namespace DevExpress.XtraLayout
{
    public class LayoutControl : System.Windows.Forms.Control
    {
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : System.Windows.Forms.Control
    {
    }
}
