/*
 * Configures the StructureMap container once: Init hands the virtual Init overload to
 * ObjectFactory.Initialize, and a subclass overrides that overload to call the protected helpers
 * it needs. Those helpers register the plugin context, the parameter store and its manager,
 * rights, database version, registration and season objects as container singletons, and scan the
 * model assembly for Manager and Validator classes. MainContext resolves IParams and PluginContext
 * from this container, so both must be registered before it is used.
 */
using System.Linq;
using Elvarel.Framework.DBModel.Params;
using Elvarel.Framework.DBModel.Rights;
using Elvarel.Framework.Plugins;
using StructureMap;

namespace Elvarel.Framework.Factory.BootStrap
{
    /// <summary>
    /// Zakladni konfigurace Structure Map IoC kontejneru.
    /// </summary>
    public abstract class StructureMapInit
    {
        /// <summary>
        /// Sestavi kontejner.
        /// </summary>
        public void Init()
        {
            // The method group binds to the Init(IInitializationExpression) overload, so any
            // registrations a subclass adds run inside this call.
            ObjectFactory.Initialize(Init);
        }

        /// <summary>
        /// Nastaveni typu kontejneru; potomek doplni sve registrace.
        /// </summary>
        protected virtual void Init(IInitializationExpression x)
        {
        }

        protected void InitPluginContext<T>(IInitializationExpression x) where T : PluginContext
        {
            x.For<PluginContext>().Singleton().Use<T>();
        }

        /// <summary>
        /// Parametry a manager, pres ktery se ukladaji.
        /// </summary>
        protected void InitParams<TParams, TManager>(IInitializationExpression x)
            where TParams : IParams
            where TManager : IParameterManager
        {
            // Params receives IParameterManager through its constructor, so the container injects
            // this one shared manager into the shared parameter store.
            x.For<IParameterManager>().Singleton().Use<TManager>();
            x.For<IParams>().Singleton().Use<TParams>();
        }

        protected void InitDBVersionManager<T>(IInitializationExpression x)
        {
            x.For<T>().Singleton().Use<T>();
        }

        protected void InitRegistraceManager<T>(IInitializationExpression x)
        {
            x.For<T>().Singleton().Use<T>();
        }

        protected void InitRights<T>(IInitializationExpression x) where T : IRights
        {
            x.For<IRights>().Singleton().Use<T>();
        }

        protected void InitSeasons<T>(IInitializationExpression x)
        {
            x.For<T>().Singleton().Use<T>();
        }

        protected void InitPocoManagers<TContext>(IInitializationExpression x)
        {
            InitModelTypes<TContext>(x, "Manager");
        }

        protected void InitPocoValidators<TContext>(IInitializationExpression x)
        {
            InitModelTypes<TContext>(x, "Validator");
        }

        /// <summary>
        /// Registruje tridy modelu (ze jmenneho prostoru kontextu a jeho podprostoru), jejichz jmeno konci priponou.
        /// </summary>
        private static void InitModelTypes<TContext>(IInitializationExpression x, string suffix)
        {
            var model = typeof(TContext);
            var types = model.Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && t.Name.EndsWith(suffix)
                && t.Namespace != null && t.Namespace.StartsWith(model.Namespace));
            foreach (var type in types)
            {
                // No Singleton() here, so the container's default, non-singleton lifecycle applies
                // to each scanned class.
                x.For(type).Use(type);
            }
        }
    }
}
