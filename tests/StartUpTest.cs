/*
 * Tests for the application's startup: BootStrap.Start and Restart, Program.Main and the default
 * config path. Most tests work on the static BootStrap state and the shared ObjectFactory
 * container in this process, so any test that changes that state restores it and calls Start again
 * before it ends. Tests that need a never-started or differently configured process run their code
 * in a separate AppDomain and pass the result back with SetData and GetData. Tests that open
 * windows go through Ui.Run, which queues steps against the running message loop. LogFile and
 * ReadShared read back what log4net wrote.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Elvarel.App.Model;
using Elvarel.App.Win.Properties;
using Elvarel.Framework;
using Elvarel.Framework.DBModel.Params;
using Elvarel.Framework.DBModel.Rights;
using Elvarel.Framework.Factory.Utils;
using Elvarel.Framework.Plugins;
using Elvarel.Framework.UI;
using Elvarel.Plugin.All;
using log4net;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using StructureMap;
using Xunit;

namespace Elvarel.App.Win.Tests
{
    public class StartUpTest
    {
        /// <summary>
        /// Path of the log4net configuration under the executable's folder; the console-logging
        /// test renames it to make it disappear.
        /// </summary>
        private static readonly string LogConfig = Path.Combine(FileSystem.GetExeAbsPath(), "Config", "log4net.config");

        [Fact]
        public void StartServesContainerAndMainWindowHasSettingsItem()
        {
            // After Start, the container must resolve IParams and hand out the same PluginContext
            // object that MainContext.Plugins holds.
            BootStrap.BootStrap.Start();

            Assert.True(BootStrap.BootStrap.HasStarted);
            Assert.NotNull(ObjectFactory.GetInstance<IParams>());
            Assert.Same(MainContext.Plugins, ObjectFactory.GetInstance<PluginContext>());
            using (var mainForm = new MainForm())
            {
                mainForm.Show();
                // Single throws unless exactly one top-level menu item has this caption, so a
                // duplicated or renamed menu fails here as well.
                var program = mainForm.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "Program");
                Assert.Contains(program.DropDownItems.Cast<ToolStripItem>(), i => i.Text == "Nastavení");
            }
        }

        [Fact]
        public void StartLogsToFileRegistersDefaultPluginsAndGivesUIFactoryExeFolder()
        {
            // TestMode is switched off again right after Start, so only this start passes it on;
            // the UI factory keeps the value, as checked below.
            BootStrap.BootStrap.TestMode = true;
            BootStrap.BootStrap.Start();
            BootStrap.BootStrap.TestMode = false;

            var logFile = LogFile();
            // The file the appender writes to must lie under the LogPath that startup placed in
            // the log4net global context.
            Assert.StartsWith((string)GlobalContext.Properties["LogPath"], logFile);
            Assert.Contains("Logging initialized and ready", ReadShared(logFile));
            var uiFactory = ObjectFactory.GetInstance<IUIFactory>();
            Assert.Equal(FileSystem.GetExeAbsPath(), uiFactory.ModuleAbsPath);
            Assert.True(uiFactory.TestMode);
            // Ovzdusi replaces Base under the same key.
            Assert.Equal(new[] { AppPlugins.UserDesigner, AppPluginsAll.Ovzdusi }, MainContext.Plugins.List.Select(p => p.Kod).ToArray());
        }

        [Fact]
        public void StartWithoutLogConfigLogsToConsole()
        {
            // With the config renamed, startup has no log4net file to read; the finally block
            // renames it back and starts again so later tests log to the file again.
            File.Move(LogConfig, LogConfig + ".off");
            try
            {
                BootStrap.BootStrap.Start();
                Assert.Contains(((Hierarchy)LogManager.GetRepository()).Root.Appenders.ToArray(), a => a is ConsoleAppender);
            }
            finally
            {
                File.Move(LogConfig + ".off", LogConfig);
                BootStrap.BootStrap.Start();
            }
        }

        [Fact]
        public void RestartBeforeStartStarts()
        {
            // A new AppDomain has fresh static fields, so BootStrap there has never started, which
            // this process cannot guarantee.
            var domain = AppDomain.CreateDomain("restart", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(RestartInNewDomain);
                Assert.Equal(true, domain.GetData("HasStarted"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// Runs inside the other domain; its result is stored as domain data because DoCallBack
        /// returns nothing.
        /// </summary>
        private static void RestartInNewDomain()
        {
            BootStrap.BootStrap.Restart();
            AppDomain.CurrentDomain.SetData("HasStarted", BootStrap.BootStrap.HasStarted);
        }

        [Fact]
        public void RestartAfterStartGivesNewSingletons()
        {
            BootStrap.BootStrap.Start();
            var parameters = ObjectFactory.GetInstance<IParams>();
            var rights = ObjectFactory.GetInstance<IRights>();
            // Sets the RSS panel flag to true, then the DELETE removes any stored row for this
            // parameter so the value does not stay behind for later runs.
            parameters.Set(AppPluginsAll.MainApp, ParamsEnum.InfoPanelRss, true, true);
            Assert.True(parameters.Get<bool>(AppPluginsAll.MainApp, ParamsEnum.InfoPanelRss));
            Db.Scalar("DELETE FROM parametr WHERE nazev = @p0", "ParamsEnum.InfoPanelRss");

            // Restart must drop the old parameter and rights singletons: the old IParams no longer
            // returns true, and the container returns new IParams and IRights objects.
            BootStrap.BootStrap.Restart();

            // The disposed parameters hold no value any more.
            Assert.False(parameters.Get<bool>(AppPluginsAll.MainApp, ParamsEnum.InfoPanelRss));
            Assert.NotSame(parameters, ObjectFactory.GetInstance<IParams>());
            Assert.NotSame(rights, ObjectFactory.GetInstance<IRights>());
            // Leaves a started container for the tests that follow.
            BootStrap.BootStrap.Start();
        }

        [Fact]
        public void AppConnectionStringIsTheConnectionOfTheNextStart()
        {
            // Kept so the finally block can put back the original string and start again, so later
            // tests do not connect with the changed application name.
            string original = BootStrap.BootStrap.AppConnectionString;
            try
            {
                BootStrap.BootStrap.AppConnectionString = original + ";Application Name=zkouska";
                BootStrap.BootStrap.Start();
                // The application name added here must show up on the connection that the next
                // Start opens.
                Assert.Contains("zkouska", GeneralModelManagerFactory.Current.Context.Connection.ConnectionString);
            }
            finally
            {
                BootStrap.BootStrap.AppConnectionString = original;
                BootStrap.BootStrap.Start();
            }
        }

        [Fact]
        public void GetDefaultExeConfigPathGivesFileOfLevelEvenWhenMalformed()
        {
            Assert.Equal(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile,
                BootStrap.BootStrap.GetDefaultExeConfigPath(ConfigurationUserLevel.None));
            Assert.EndsWith("user.config", BootStrap.BootStrap.GetDefaultExeConfigPath(ConfigurationUserLevel.PerUserRoamingAndLocal));

            // A temporary config file that is not well-formed XML; the new domain uses it as its
            // configuration file, and the path must still come back unchanged instead of a parse
            // error.
            string malformed = Path.GetTempFileName();
            File.WriteAllText(malformed, "<configuration><broken");
            var setup = AppDomain.CurrentDomain.SetupInformation;
            setup.ConfigurationFile = malformed;
            var domain = AppDomain.CreateDomain("malformed", null, setup);
            try
            {
                domain.DoCallBack(ConfigPathInNewDomain);
                Assert.Equal(malformed, domain.GetData("ConfigPath"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private static void ConfigPathInNewDomain()
        {
            AppDomain.CurrentDomain.SetData("ConfigPath", BootStrap.BootStrap.GetDefaultExeConfigPath(ConfigurationUserLevel.None));
        }

        [Fact]
        public void MainSetsCultureFromFirstArgumentAndLogsUIThreadErrors()
        {
            // Main runs inside Ui.Run: the first step checks the main window and raises a
            // UI-thread exception, the second closes the window so Main returns.
            Ui.Run(() => Program.Main(new[] { "en-US" }), mainForm =>
            {
                Assert.IsType<MainForm>(mainForm);
                // What WinForms does with an exception that a window's message handling throws.
                Application.OnThreadException(new InvalidOperationException("chyba vlakna UI"));
            },
            mainForm => mainForm.Close());

            // Checked after Main has returned on this thread, so the culture that Main set stays
            // on the calling thread; with no arguments, the culture becomes cs instead.
            Assert.Equal("en-US", Thread.CurrentThread.CurrentUICulture.Name);
            var logFile = LogFile();
            Assert.Contains("FATAL Elvarel.App.Win.Program - Runtime thread fatal error: ", ReadShared(logFile));
            Assert.Contains("chyba vlakna UI", ReadShared(logFile));

            Ui.Run(() => Program.Main(new string[0]), mainForm => mainForm.Close());
            Assert.Equal("cs", Thread.CurrentThread.CurrentCulture.Name);
        }

        [Fact]
        public void MainWarnsAndEndsWhenAnotherCopyRuns()
        {
            // A second process with this process's name.
            string copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), Process.GetCurrentProcess().ProcessName);
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            File.Copy("/bin/sleep", copy);
            using (var other = Process.Start(copy, "60"))
            {
                try
                {
                    // Main must find the other process by its name, show this message box and end;
                    // the step answers the box with OK.
                    Ui.Run(() => Program.Main(new string[0]), Ui.Answer("Aplikace je již spuštěna", DialogResult.OK));
                }
                finally
                {
                    // Ends the sleeping copy at once instead of leaving it running for its full 60
                    // seconds.
                    other.Kill();
                }
            }
        }

        private static string LogFile()
        {
            // Single throws unless the root logger has exactly one file appender.
            return ((Hierarchy)LogManager.GetRepository()).Root.Appenders.OfType<FileAppender>().Single().File;
        }

        private static string ReadShared(string file)
        {
            // FileShare.ReadWrite lets the file be read while the appender may still hold it open
            // for writing.
            using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
