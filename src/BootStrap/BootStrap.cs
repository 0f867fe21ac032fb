/*
 * Starts the application: it configures log4net, warms up the JIT on a background thread, points
 * the model manager factory at the database, initialises the IoC container and registers the
 * default plugin factories. Restart on a started app disposes the rights and params singletons and
 * resets the container defaults; otherwise it calls Start. HasStarted is set only when every Start
 * step succeeds. The static log field is replaced once InitLog has configured log4net.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Elvarel.App.Model;
using Elvarel.App.Win.Properties;

using Elvarel.Framework.DBModel;
using Elvarel.Framework.DBModel.Params;
using Elvarel.Framework.DBModel.Rights;
using Elvarel.Framework.Factory;
using Elvarel.Framework.Factory.Utils;
using Elvarel.Framework.Plugins;
using Elvarel.Framework.UI;
using Elvarel.Framework.Utils.Enums;
using Elvarel.Framework.Win.Plugin;
using Elvarel.Framework.Win.Plugin.Default;
using Elvarel.Framework.Windows.Forms;
using log4net;
using log4net.Config;
using StructureMap;

namespace Elvarel.App.Win.BootStrap
{
    public class BootStrap
    {
        private static ILog log = LogManager.GetLogger(typeof (BootStrap));
        /// <summary>
        /// Shared container wrapper; its Init is called by each Start.
        /// </summary>
        private static IoC _ioc = new IoC();

        #region Public Properties

        /// <summary>
        /// Becomes true only at the end of Start, so any step that throws leaves it false.
        /// </summary>
        public static bool HasStarted { get; private set; }

        public static bool TestMode { get; set; }

        #endregion Public Properties

        #region Init

        private static void InitConnection()
        {
            // One cache instance is handed to the factory and shared by the units of work it
            // creates.
            var cache = new ThreadedUnitOfWorkCache();
            const string dbAppProvider = "MsSql";


            // Connection strings are set before Initialize so the connection data passed to the
            // context delegate is already in place.
            GeneralModelManagerFactory.SetConnectionString(
                Settings.Default.ConnectionStringMetadata,
                Settings.Default.ConnectionString,
                dbAppProvider );

            GeneralModelManagerFactory.Initialize(
                constr => new DbappEntities( constr.EntityConnectionString), cache);
        }

        private static void Init()
        {
            _ioc.Init();
        }

        #endregion Init

        #region Free resource

        
        /// <summary>
        /// The resolved interfaces are cast to their concrete types to dispose them, and a cast
        /// throws if the container maps either interface to another type.
        /// </summary>
        private static void DisposeSingletons()
        {
            ((Rights) ObjectFactory.GetInstance<IRights>()).Dispose();
            ((Params) ObjectFactory.GetInstance<IParams>()).Dispose();
        }
        public static void Restart()
        {
            // On a running app only the singletons are freed and the container defaults reset;
            // Start is not run again here.
            if (HasStarted)
            {
                DisposeSingletons();
                ObjectFactory.ResetDefaults();
            }
            else
            {
                Start();
            }
        }

        #endregion Free resource

        #region Plugins

        private static void InitPluginsDefaults()
        {
            Elvarel.Framework.MainContext.Plugins.InitFactory(AppPlugins.Rights, new UserDesigner());
            Elvarel.Framework.MainContext.Plugins.InitFactory(AppPlugins.MainForm, new Base());
            // MainForm gets two factories, Base and then Ovzdusi.
            Elvarel.Framework.MainContext.Plugins.InitFactory(AppPlugins.MainForm, new Ovzdusi());
        }

        #endregion

        public static void Start()
        {
            try
            {
                InitLog(Path.Combine(FileSystem.GetExeAbsPath(), "Config\\log4net.config"));
                // JIT warm-up runs on its own thread, in parallel with the connection and
                // container setup that follow.
                var t = new Thread(PreJit);
                t.Start();
                InitConnection();
                Init();
               
                InitPluginsDefaults();

                HasStarted = true;
            }
            catch (Exception ex)
            {
                // Failures are only logged, not rethrown, so callers can detect them only through
                // HasStarted.
                if (log.IsErrorEnabled)
                {
                    log.Error(ex.Message, ex);
                }
            }
        }

        #region PreJit (Warm startup)

        private static void PreJit()
        {
            Reflection.PreJit(Assembly.GetExecutingAssembly());
        }

        #endregion PreJit (Warm startup)

        #region Warm start

        private static void LoadAPPAssemblies()
        {
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Start loading app assemblies ...");
            }


            // Evaluating typeof loads each type and so its assembly; KeepAlive only gives the
            // expression a use.
            GC.KeepAlive(typeof (IUIFactory));
            GC.KeepAlive(typeof (UIFactory));
            GC.KeepAlive(typeof (FormDefinitionBaseEnum));
            GC.KeepAlive(typeof (GeneralModelManagerFactory));
            GC.KeepAlive(typeof (BaseEdit));

            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Done loading app assemblies ...");
            }
        }

        /// <summary>
        /// stateInfo is not read; the parameter matches a thread pool callback signature.
        /// </summary>
        private static void Load3rdPartyAssemblies(object stateInfo)
        {
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Start loading 3rd party assemblies ...");
            }

            GC.KeepAlive(typeof (ObjectFactory));
            GC.KeepAlive(typeof (DevExpress.XtraEditors.BaseControl));
            GC.KeepAlive(typeof (DevExpress.XtraLayout.LayoutControl));
            GC.KeepAlive(typeof (DevExpress.XtraNavBar.NavBarControl));
            GC.KeepAlive(typeof (DevExpress.XtraGrid.GridControl));
            GC.KeepAlive(typeof (System.Data.Objects.ObjectContext));
            GC.KeepAlive(typeof (IQueryable));

            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Done loading 3rd party assemblies ...");
            }
        }
        #endregion Warm start
        #region Log initializations

        private static void InitLog(string configFile)
        {
            // Fallback used when LocalUserAppDataPath throws; the empty catch lets logging setup
            // carry on.
            string userSettings = "c:\\windows\\temp";
            try
            {
                userSettings = Application.LocalUserAppDataPath;
            }
            catch
            {
            }
            string logDir = Path.Combine(userSettings, "Logs");
            // Set before configuration so the log4net config can refer to LogPath and
            // ApplicationName, e.g. logs land under the local app data folder plus Logs.
            log4net.GlobalContext.Properties["LogPath"] = logDir;
            log4net.GlobalContext.Properties["ApplicationName"] = Path.GetFileNameWithoutExtension(Process.GetCurrentProcess().MainModule.FileName);
            var configFileInfo = new FileInfo(configFile);

            if (File.Exists(configFile))
            {
                XmlConfigurator.ConfigureAndWatch(configFileInfo);
                // The logger is fetched again after configuring so log uses the new setup.
                log = LogManager.GetLogger(typeof (BootStrap));
            }
            else
            {
                // A missing config file falls back to log4net's basic console configuration.
                BasicConfigurator.Configure();
                log = LogManager.GetLogger(typeof (BootStrap));
                log.DebugFormat("Log4Net initialization failed! File {0} not found.", configFile);
            }
            log.Info("----------- Logging initialized and ready -----------");
            log.DebugFormat("User Settings directory: {0}", userSettings);
        }

        #endregion Log initializations

        #region Connections

        /// <summary>
        /// Reads and writes the in-memory setting; InitConnection reads it only during Start.
        /// </summary>
        public static string AppConnectionString
        {
            get { return Settings.Default.ConnectionString; }
            set { Settings.Default.ConnectionString = value; }
        }

        #endregion

       
        public static string GetDefaultExeConfigPath(ConfigurationUserLevel userLevel)
        {
            try
            {
                Configuration config =
                    ConfigurationManager.OpenExeConfiguration(userLevel);
                return config.FilePath;
            }
            catch (ConfigurationException e)
            {
                // The exception still carries the file name, so the path is returned even when the
                // file cannot be parsed.
                return e.Filename;
            }
        }
    }
}
