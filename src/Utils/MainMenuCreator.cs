/*
 * Builds the top menu bar and the navigation side bar from plugin menu items plus static add-on
 * items. CreateMenu keeps plugins that are demo, registered or need no registration, and fills in
 * each item's paths. It merges the static items and sorts everything by MenuItemPath, then Order.
 * It then removes the previously generated entries and rebuilds both controls. Generated submenus
 * and groups are tagged "PLUGIN_ITEM" and buttons carry their PluginMenuItem as Tag, which is how
 * ClearMenu finds only what was generated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elvarel.Framework.Plugins;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Elvarel.Framework.Windows;
using System.Text.RegularExpressions;
using log4net;

namespace Elvarel.App.Win.Utils
{
    /// <summary>
    /// Trida provadi vytvoreni celeho menu.
    /// </summary>
    internal class MainMenuCreator
    {
        /// <summary>
        /// Log.
        /// </summary>
        private static readonly ILog log = 
            LogManager.GetLogger(typeof(MainMenuCreator));
        

        /// <summary>
        /// Seznam vsech pluginu.
        /// </summary>
        private List<IAppPlugin> _pluginy;

        /// <summary>
        /// Hlavni menu prvek.
        /// </summary>
        private Bar _mainMenuStripe;
        
        /// <summary>
        /// Hlavni strana.
        /// </summary>
        private NavBarControl _mainSideBar;

        /// <summary>
        /// Manajer menu prouzku.
        /// </summary>
        private BarManager _mainBarManager;

        /// <summary>
        /// Udalost kliknuti na klasicke menu.
        /// </summary>
        private ItemClickEventHandler _menuItemClicked;
        
        /// <summary>
        /// Udalost kliknuti na side bar.
        /// </summary>
        private NavBarLinkEventHandler _barLinkClicked;

        /// <summary>
        /// Dodatecna statricky rozsireni.
        /// </summary>
        private IEnumerable<PluginMenuItem> _staticMainFormAddon;

        /// <summary>
        /// Only stores references; nothing is built until CreateMenu, which attaches the two
        /// handlers to every created item.
        /// </summary>
        public MainMenuCreator(List<IAppPlugin> pluginy, BarManager mainBarManager, Bar mainMenuStripe,
            NavBarControl mainSideBar, ItemClickEventHandler menuItemClicked, 
            NavBarLinkEventHandler barLinkClicked, IEnumerable<PluginMenuItem> staticMainFormAddon)
        {
            this._pluginy = pluginy;
            this._mainMenuStripe = mainMenuStripe;
            this._mainSideBar = mainSideBar;
            this._mainBarManager = mainBarManager;
            this._menuItemClicked = menuItemClicked;
            this._barLinkClicked = barLinkClicked;
            this._staticMainFormAddon = staticMainFormAddon;
        }

        private PluginMenuItem PrepareMenuItem(PluginMenuItem a, IAppPlugin p) 
        {
            // #PLUGIN_NAME# in the path becomes the plugin's name. An empty SideBarPath becomes
            // the plugin name, with " (DEMO)" appended for demo plugins, e.g. a demo plugin named
            // Orders goes to group "Orders (DEMO)".
            a.MenuItemPath = a.MenuItemPath.Replace("#PLUGIN_NAME#", p.PluginRegParams.NazevPluginu);
            if (String.IsNullOrWhiteSpace(a.SideBarPath))
            {
                a.SideBarPath = (p.IsDemo ? p.PluginRegParams.NazevPluginu + " (DEMO)" : p.PluginRegParams.NazevPluginu);
            }

            return a;
        }

        /// <summary>
        /// Vytvori hlavni menu.
        /// </summary>
        public bool CreateMenu()
        {
            // The query is deferred, so each of the two loops below evaluates it again. Static
            // add-on items are not passed through PrepareMenuItem. Sorting by path then Order
            // keeps items of one submenu together and in Order sequence.
            var menuItems = (from p in this._pluginy.Where(p => p.IsDemo || p.IsRegistered || !p.PluginRegParams.NeedRegistration)
                              from m in p.PluginMenuItems
                              select m.SetAction(a => PrepareMenuItem(a, p))).Concat(this._staticMainFormAddon)
                              .OrderBy(o => o.MenuItemPath).ThenBy(o => o.Order);

            // Clearing first lets CreateMenu run repeatedly without duplicating entries.
            ClearMenu();
            try
            {
                string[] parts = null;

                foreach (var menuItem in menuItems.Where(w => !w.SideBarOnly))
                {
                    // Splits on slashes not preceded by a backslash. For example,
                    // "File/Export\/Import" gives "File" and "Export\/Import", and the second part
                    // is shown as "Export/Import".
                    parts = Regex.Split(menuItem.MenuItemPath, @"(?<!\\)/");
                    BarItemLinkCollection links = this._mainMenuStripe.ItemLinks;
                    BarSubItem item = null;
                    foreach (var part in parts)
                    {
                        var textpart = part.Replace(@"\/", @"/");
                        // Each segment finds or creates a submenu under the previous one, so item
                        // ends as the deepest submenu. The button's own text comes from Caption,
                        // not from the path.
                        item = GetMenuItem(links, textpart);
                        links = item.ItemLinks;
                    }
                    AddMenuItem(menuItem, item);
                }
            }
            catch
            {
                // An exception stops the remaining top-menu items and is logged at debug level
                // without the exception, but the side bar is still built.
                log.Debug("Chyba při generování horního menu"); 
            }

            try
            {
                foreach (var pluginMenuItem in menuItems.Where(w => !w.MenuStripeOnly))
                {
                    // The side-bar path is not split; only escaped slashes are unescaped, so one
                    // group name may contain slashes.
                    var text = pluginMenuItem.SideBarPath.Replace(@"\/", @"/");
                    NavBarGroup navBarGroup = this._mainSideBar.Groups[text];
                    if (navBarGroup == null)
                    {
                        // Caption and Name are both the path text, and the Tag marks the group for
                        // ClearMenu.
                        navBarGroup = new NavBarGroup() 
                        {
                            Caption = text,
                            Expanded = true,
                            GroupStyle = NavBarGroupStyle.LargeIconsText,
                            Name = text,
                            Tag = "PLUGIN_ITEM"
                        };
                    }
                    this._mainSideBar.Groups.Add(navBarGroup);
                    AddBarItem(pluginMenuItem, navBarGroup);
                } 
            }
            catch { log.Debug("Chyba při generování navigačního side baru"); }
            // Returns true even if either part failed; failures reach only the debug log.
            return true;
        }

        /// <summary>
        /// Smazani menu aplikace.
        /// </summary>
        public void ClearMenu()
        {
            // Walking from the end keeps the remaining indexes valid while items are removed.
            for (int i = this._mainBarManager.Items.Count - 1; i >= 0; i--)
            {
                // Only buttons holding a PluginMenuItem and submenus tagged PLUGIN_ITEM are
                // removed, so items the form defines itself stay.
                if (this._mainBarManager.Items[i] is BarButtonItem
                    && this._mainBarManager.Items[i].Tag is PluginMenuItem)
                {
                    this._mainBarManager.Items.Remove(this._mainBarManager.Items[i]);
                }
                else if (this._mainBarManager.Items[i] is BarSubItem
                    && this._mainBarManager.Items[i].Tag as string == "PLUGIN_ITEM")
                {
                    this._mainBarManager.Items.Remove(this._mainBarManager.Items[i]);
                }
            }

            // Same backward walk; only groups tagged PLUGIN_ITEM are removed.
            for (int i = this._mainSideBar.Groups.Count - 1; i >= 0; i--)
            {
                if (this._mainSideBar.Groups[i].Tag as string == "PLUGIN_ITEM")
                {
                    this._mainSideBar.Groups.Remove(this._mainSideBar.Groups[i]);
                }
            }
        }
        
        /// <summary>
        /// Prida polozku do menu prouzku.
        /// </summary>
        private void AddMenuItem(PluginMenuItem pluginMenuItem, BarSubItem mainItem)
        {
            var text = pluginMenuItem.Caption.Replace(@"\/", @"/");
            // Creating the button on the shared bar manager lets ClearMenu find it in Items, and
            // its Tag is what marks it as generated.
            BarButtonItem btnItem = new BarButtonItem(this._mainBarManager, text)
            {
                Tag = pluginMenuItem,
                Glyph = pluginMenuItem.Image16,
                Hint = pluginMenuItem.Hint,
            };
            btnItem.ItemClick += this._menuItemClicked;
            mainItem.AddItem(btnItem);            
        }


        /// <summary>
        /// Pridani polozky do navigacniho menu.
        /// </summary>
        private void AddBarItem(PluginMenuItem pluginMenuItem, NavBarGroup barGroup)
        {
            var text = pluginMenuItem.Caption.Replace(@"\/", @"/");
            var bItem = new NavBarItem(text)
            {
                Hint = pluginMenuItem.Hint,
                Tag = pluginMenuItem
            };
            bItem.LinkClicked += this._barLinkClicked;
            // Image32 is preferred for the large icon, falling back to Image16 when it is null.
            bItem.LargeImage = pluginMenuItem.Image32 ?? pluginMenuItem.Image16;
            bItem.SmallImage = pluginMenuItem.Image16;
            barGroup.ItemLinks.Add(bItem);
        }


        /// <summary>
        /// Vraci zaznam z menu.
        /// </summary>
        private BarSubItem GetMenuItem(BarItemLinkCollection links, string caption)
        {
            BarSubItem res = null;
            // Only this level's direct links are searched and only submenus match, so a button
            // with the same caption does not stop a submenu from being created.
            foreach (BarItemLink menu in links)
            {
                if (menu.Item is BarSubItem && menu.Item.Caption == caption)
                {
                    res = (BarSubItem)menu.Item;
                    break;
                }
            }
            // A missing submenu is created, tagged for ClearMenu and appended at the end of this
            // level, so submenus appear in the order of the sorted items.
            if (res == null)
            {
                res = new BarSubItem(this._mainBarManager, caption);
                res.Tag = "PLUGIN_ITEM";
                links.Add(res);
            }
            return res;
        }
    }
}
