/*
 * Configures the StructureMap container for the Windows application by overriding Init. The base
 * defaults are applied first. The plugin context, the POCO managers and validators for
 * DbappEntities, and a singleton IUIFactory built with the executable's path and the test-mode
 * flag are set up next. Finally the parameter, database-version, registration, rights and season
 * classes are handed to inherited helpers.
 */
namespace Elvarel.App.Win.BootStrap
{
    using Elvarel.App.Model;
    using Elvarel.App.Model.BusinessManager.Core;
    using Elvarel.Framework;
    using Elvarel.Framework.DBModel.Params;
    using Elvarel.Framework.DBModel.Rights;
    using Elvarel.Framework.EFBase.Model;
    using Elvarel.Framework.Factory.BootStrap;
    using Elvarel.Framework.Factory.Utils;
    using Elvarel.Framework.Plugins;
    using Elvarel.Framework.UI;
    using StructureMap;

    /// <summary>
    /// Konfigurace IoC.
    /// </summary>
    public class IoC : StructureMapInit
    {
        /// <summary>
        /// Nastaveni typu a zavrzlosti Structure Map IoC kontenru.
        /// </summary>
        protected override void Init(IInitializationExpression x)
        {
            // vychozi konfigurace
            base.Init(x);

            //plugin context
            InitPluginContext<PluginContext>(x);

            //managery a validatory
            InitPocoManagers<DbappEntities>(x);
            // Both calls take DbappEntities as their type argument, so changing the entity context
            // means changing it in both places.
            InitPocoValidators<DbappEntities>(x);

            //manager uiFactory
            x.For<IUIFactory>().Singleton().Use<UIFactory>()
                .Ctor<string>("moduleAbsPath").Is(FileSystem.GetExeAbsPath())
                .Ctor<bool>("testMode").Is(BootStrap.TestMode);

            //parameters manager - params
            InitParams<Params, ParameterManager>(x);
            // Each helper takes the concrete class as its type argument, so swapping an
            // implementation only means changing the type here.
            InitDBVersionManager<DBVersionManager>(x);
            InitRegistraceManager<RegistraceManager>(x);
            InitRights<Rights>(x);
            InitSeasons<DefaultSeason>(x);
        }
    }
}
