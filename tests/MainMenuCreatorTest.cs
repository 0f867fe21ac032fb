/*
 * Tests how plugins' menu items become the main window's menu strip and side bar. One test starts
 * the whole program and opens the settings dialog from the Program menu and from its side bar
 * link. The other feeds three handmade plugins straight into MainMenuCreator and checks where each
 * item lands. A dialog opened by a click goes to the step passed to Ui.Run, which closes it by
 * setting DialogResult.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using Elvarel.App.Win.Utils;
using Elvarel.Framework.Plugins;
using Elvarel.Framework.Win.Plugin;
using Xunit;

namespace Elvarel.App.Win.Tests
{
    public class MainMenuCreatorTest
    {
        /// <summary>
        /// A test plugin whose demo flag, registration flags and menu items are set directly; all
        /// of them use the VOC plugin kind and differ by name.
        /// </summary>
        private class Plugin : AppPlugin
        {
            public Plugin(string name, bool isDemo, bool isRegistered, bool needRegistration, params PluginMenuItem[] items)
                : base(AppPlugins.VOC, name)
            {
                IsDemo = isDemo;
                IsRegistered = isRegistered;
                PluginRegParams.NeedRegistration = needRegistration;
                PluginMenuItems.AddRange(items);
            }
        }

        [Fact]
        public void MainWindowMenuAndSideBarOpenSettings()
        {
            BootStrap.BootStrap.Start();
            using (var mainForm = new MainForm())
            {
                mainForm.Show();
                var navBar = mainForm.Controls.OfType<NavBarControl>().Single();
                // The side bar's Program group carries the same two entries as the Program menu,
                // in this order.
                Assert.Equal(new[] { "Nastavení", "Konec" }, navBar.Groups["Program"].ItemLinks.Select(l => l.Item.Caption));

                Ui.Run(() => Ui.ClickMenu(mainForm, "Program", "Nastavení"), dialog =>
                {
                    Assert.IsType<ParamsEdit>(dialog);
                    // Setting DialogResult on a modal form closes it.
                    dialog.DialogResult = DialogResult.Cancel;
                });
                var link = navBar.Controls.OfType<LinkLabel>().Single(l => l.Text == "Nastavení");
                // OnLinkClicked is protected, so it is called by reflection to stand for a click;
                // the link label then passes the click on to the item's LinkClicked handlers.
                Ui.Run(() => typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) }), dialog =>
                {
                    Assert.IsType<ParamsEdit>(dialog);
                    dialog.DialogResult = DialogResult.Cancel;
                });

                Ui.ClickMenu(mainForm, "Program", "Konec");
                // Konec ends the main window, and the test accepts either a disposed or a hidden
                // form.
                Assert.True(mainForm.IsDisposed || !mainForm.Visible);
            }
        }

        [Fact]
        public void MenuFollowsPathsOrderAndRegistration()
        {
            var image16 = new System.Drawing.Bitmap(16, 16);
            // Voda has four items. Odpady is a demo that needs registration it lacks. Hluk needs
            // registration, lacks it and is no demo, so none of its items may appear.
            var plugins = new List<IAppPlugin>
            {
                new Plugin("Voda", false, false, false,
                    new PluginMenuItem { Caption = "B", MenuItemPath = @"#PLUGIN_NAME#/Data\/Import", Order = 2, Image16 = image16 },
                    new PluginMenuItem { Caption = "A", MenuItemPath = @"#PLUGIN_NAME#/Data\/Import", Order = 1, SideBarPath = "Vlastní" },
                    new PluginMenuItem { Caption = "Jen bar", MenuItemPath = "Voda", SideBarOnly = true },
                    new PluginMenuItem { Caption = "Jen menu", MenuItemPath = "Voda", MenuStripeOnly = true }),
                new Plugin("Odpady", true, false, true, new PluginMenuItem { Caption = "Demo", MenuItemPath = "Odpady" }),
                new Plugin("Hluk", false, false, true, new PluginMenuItem { Caption = "Skryto", MenuItemPath = "Hluk" })
            };
            using (var form = new Form())
            using (var components = new Container())
            {
                var barManager = new BarManager(components) { Form = form };
                var bar = new Bar();
                barManager.MainMenu = bar;
                var navBar = new NavBarControl();
                var creator = new MainMenuCreator(plugins, barManager, bar, navBar, null, null, new PluginMenuItem[0]);

                // Building twice checks that a second run leaves single copies, since every assert
                // below counts items as from one build.
                creator.CreateMenu();
                creator.CreateMenu();

                // Top menus are not in plugin order: Odpady comes before Voda, and Hluk is
                // missing.
                Assert.Equal(new[] { "Odpady", "Voda" }, form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
                var voda = (ToolStripMenuItem)form.MainMenuStrip.Items[1];
                // #PLUGIN_NAME# becomes Voda, and the escaped slash in Data\/Import keeps one
                // submenu named Data/Import instead of splitting the path. Jen bar is side bar
                // only and is absent here.
                Assert.Equal(new[] { "Jen menu", "Data/Import" }, voda.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                var import = (ToolStripMenuItem)voda.DropDownItems[1];
                // A comes first by Order 1 against 2, though B is listed first.
                Assert.Equal(new[] { "A", "B" }, import.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));

                // Captions are sorted before comparing because group order is not checked. The
                // demo plugin's group gets a (DEMO) suffix, and A's SideBarPath makes a group of
                // its own, Vlastní.
                Assert.Equal(new[] { "Odpady (DEMO)", "Vlastní", "Voda" }, navBar.Groups.Select(g => g.Caption).OrderBy(c => c));
                // Jen menu is menu-strip only and A went to Vlastní, so Voda keeps Jen bar and B.
                Assert.Equal(new[] { "Jen bar", "B" }, navBar.Groups["Voda"].ItemLinks.Select(l => l.Item.Caption));
                // The 16-pixel image is handed on as the side bar item's LargeImage, the very same
                // object.
                Assert.Same(image16, navBar.Groups["Voda"].ItemLinks[1].Item.LargeImage);
                Assert.Equal(3 + 4, barManager.Items.Count);
            }
        }
    }
}
