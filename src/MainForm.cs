/*
 * Builds the main window, with a side bar docked on the left and a main menu bar, and hands both
 * to a MainMenuCreator together with the loaded plugins' list, two click handlers and the window's
 * own two items. The window's own items open ParamsEdit or close the window. Both click handlers
 * run the Execute action of the PluginMenuItem held in the clicked item's Tag. When the window has
 * closed, every user setting is assigned its own value again and the settings are saved. Disposing
 * the window disposes the components container, which the bar manager joins when it is made.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using Elvarel.App.Win.Properties;
using Elvarel.App.Win.Utils;
using Elvarel.Framework;
using Elvarel.Framework.Plugins;

namespace Elvarel.App.Win
{
    /// <summary>
    /// Hlavni okno aplikace: horni menu a side bar z pluginu a vlastnich polozek okna.
    /// </summary>
    public class MainForm : Form
    {
        private readonly IContainer components = new Container();
        private readonly BarManager barManager;
        private readonly Bar barMainMenu = new Bar();
        private readonly NavBarControl navBarMain = new NavBarControl { Dock = DockStyle.Left, Width = 220 };
        private readonly MainMenuCreator _menuCreator;

        public MainForm()
        {
            this.Text = "Elvarel";
            this.ClientSize = new Size(1000, 650);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.Add(this.navBarMain);
            this.barManager = new BarManager(this.components) { Form = this };
            this.barManager.MainMenu = this.barMainMenu;

            // The menu is built once, here in the constructor, after the side bar and the main
            // menu bar are in place on the form.
            _menuCreator = new MainMenuCreator(MainContext.Plugins.List, this.barManager, this.barMainMenu, this.navBarMain,
                barManager_ItemClick, navBarMain_LinkClicked, CreateMainFormItems());
            _menuCreator.CreateMenu();
        }

        /// <summary>
        /// Vlastni polozky hlavniho okna.
        /// </summary>
        private IEnumerable<PluginMenuItem> CreateMainFormItems()
        {
            // Both items carry the path "Program" for the menu and the side bar, and their Execute
            // delegates are what the click handlers below call.
            return new[]
            {
                new PluginMenuItem { Caption = "Nastavení", Hint = "Parametry programu", MenuItemPath = "Program", SideBarPath = "Program", Order = 1, Execute = ShowParamsEdit },
                new PluginMenuItem { Caption = "Konec", Hint = "Ukončení programu", MenuItemPath = "Program", SideBarPath = "Program", Order = 2, Execute = Close }
            };
        }

        private void ShowParamsEdit()
        {
            using (var paramsEdit = new ParamsEdit())
            {
                paramsEdit.ShowDialog(this);
            }
        }

        /// <summary>
        /// This relies on the clicked item's Tag holding a PluginMenuItem: any other Tag throws
        /// InvalidCastException, and a null Tag throws NullReferenceException.
        /// </summary>
        private void barManager_ItemClick(object sender, ItemClickEventArgs e)
        {
            ((PluginMenuItem)e.Item.Tag).Execute();
        }

        private void navBarMain_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ((PluginMenuItem)e.Link.Item.Tag).Execute();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Mono saves a user setting that still holds its default value as empty; set again, it is saved as it is.
            foreach (SettingsPropertyValue value in Settings.Default.PropertyValues)
            {
                value.PropertyValue = value.PropertyValue;
            }
            // The settings are written once, after every value has been reassigned and before the
            // base class raises FormClosed.
            Settings.Default.Save();
            base.OnFormClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // This also disposes the bar manager, which its constructor added to components.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
