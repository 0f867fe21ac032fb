using Elvarel.Framework.DBModel.Params;
using Elvarel.Framework.Plugins;
using StructureMap;

namespace Elvarel.Framework
{
    /// <summary>
    /// Hlavni kontext aplikace: parametry a pluginy z IoC kontejneru.
    /// </summary>
    public static class MainContext
    {
        public static IParams Parameters
        {
            get { return ObjectFactory.GetInstance<IParams>(); }
        }

        public static PluginContext Plugins
        {
            get { return ObjectFactory.GetInstance<PluginContext>(); }
        }
    }
}
