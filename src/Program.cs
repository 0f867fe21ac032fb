using System;
using System.Windows.Forms;
using DevExpress.Skins;

namespace Elvarel.App.Win
{
    using Framework.Windows;
    using log4net;
    using Elvarel.App.Win.Properties;
    using DevExpress.LookAndFeel;
    using DevExpress.UserSkins;
    using System.Reflection;
    using Elvarel.Framework.Factory;
    using System.Threading;
    using Elvarel.Framework.Factory.BootStrap;
    using System.Diagnostics;
    using Elvarel.Framework.Factory.Performance;

    internal static class Program
    {
        public static Thread ThreadInit { get; private set; }

        private static void LoadBootStrap(object stateInfo)
        {
            BootStrap.BootStrap.Start();
        }

        /// <summary>
        /// Obsluha programu.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            try
            {
                // Processor and wall-clock timing both start here, before bootstrap, so startup
                // cost includes container setup.
                var watch = TimeWatch.CreateStaticWatch("StartUp");
                
                watch.StartProcessorTime();
                watch.StartDateTime();

                LoadBootStrap(null);
                // Culture defaults to Czech; the first command-line argument overrides it, and an
                // invalid culture name throws into the catch below, skipping skin setup.
                string cult = "cs";
                // kontrola spusteni programu s parametry
                if (args.Length > 0)
                {
                    // predani pripadneho parametru programu 
                    cult = args[0];
                }
                // Culture is set before skins and the main form are created so resources resolve
                // in the chosen language.
                InitCulture(cult);
                InitSkinAndStyle();
            }
            catch (Exception ex)
            {
                //musi sem ten try, nebot nevim, jestli LOGGern pujde inicializovat - nemam k nemu pristup
                Console.WriteLine("Initialization error: " + ex.Message);
            }

            try
            {
                // Handlers are attached before the form runs so UI-thread and non-UI exceptions
                // are logged as fatal.
                Application.ThreadException += ThreadExceptionHandler;
                AppDomain.CurrentDomain.UnhandledException += UnhandledExceptionHandler;

                // Counts processes with the same name as this one; more than one means another
                // instance is running, so this one warns and exits without showing the main form.
                var processes = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
                if (processes.Length > 1)
                {
                    Dialog.Warning("Aplikace je již spuštěna");
                    return;
                }
                Application.Run(new MainForm());            
            }
            catch (Exception ex)
            {
                //musi sem ten try, nebot nevim, jestli LOGGern pujde inicializovat - nemam k nemu pristup
                Console.WriteLine("Runtime error: " + ex.Message);
            }
        }

        private static void ThreadExceptionHandler(object sender, ThreadExceptionEventArgs args)
        {
            try
            {
                var logger = LogManager.GetLogger(typeof(Program));
                logger.Fatal("Runtime thread fatal error: ", args.Exception);
            }
            catch { }
        }

        private static void UnhandledExceptionHandler(object sender, UnhandledExceptionEventArgs args)
        {
            try
            {
                var logger = LogManager.GetLogger(typeof(Program));
                logger.Fatal("Runtime unhandle fatal error: " + args.ExceptionObject.ToString());
            }
            catch { }
        }

        private static void InitCulture(string cultureSign)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(cultureSign);
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(cultureSign);
        }

        private static void InitSkinAndStyle()
        {
            // Visual styles and text rendering must be configured before any window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Nastaveni skinu
            SkinManager.EnableFormSkins();
            BonusSkins.Register();

            // nebo je ten skin v knihovne, pokud se jedna o vlastni
            // vzheled ve forme skinu
            SkinManager.Default.RegisterAssembly(typeof(DevExpress.UserSkins.Elvarel.ElvarelSkins).Assembly);

            // nastaveni moznosti zobrazeni skinu v okne a v mdi forme
            SkinManager.EnableFormSkins();
            SkinManager.EnableMdiFormSkins();

            // nastavi skin na novy
            String skin = Settings.Default.Skin;
            // A saved "ElvarelSkin" setting is mapped to "Office 2007 Blue" instead of being
            // applied directly.
            if (skin == "ElvarelSkin") { skin = "Office 2007 Blue"; }

            UserLookAndFeel.Default.SetSkinStyle(skin);
            UserLookAndFeel.Default.SkinName = skin;
        }
    }
}
