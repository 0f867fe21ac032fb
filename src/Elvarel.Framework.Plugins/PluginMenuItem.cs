using System;
using System.Drawing;

namespace Elvarel.Framework.Plugins
{
    /// <summary>
    /// Polozka menu a side baru, kterou prinasi plugin nebo hlavni okno.
    /// </summary>
    public class PluginMenuItem
    {
        public string Caption { get; set; }

        public string Hint { get; set; }

        /// <summary>
        /// Cesta v hornim menu, urovne oddelene '/' (escapovane lomitko '\/' zustane v textu).
        /// </summary>
        public string MenuItemPath { get; set; }

        public string SideBarPath { get; set; }

        public bool SideBarOnly { get; set; }

        public bool MenuStripeOnly { get; set; }

        public int Order { get; set; }

        public Image Image16 { get; set; }

        public Image Image32 { get; set; }

        /// <summary>
        /// Co se spusti po kliknuti na polozku.
        /// </summary>
        public Action Execute { get; set; }

        /// <summary>
        /// Provede funkci nad polozkou a vrati jeji vysledek.
        /// </summary>
        public PluginMenuItem SetAction(Func<PluginMenuItem, PluginMenuItem> action)
        {
            return action(this);
        }
    }
}
