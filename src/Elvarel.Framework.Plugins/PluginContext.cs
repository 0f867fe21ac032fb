using System.Collections.Generic;
using System.Linq;

namespace Elvarel.Framework.Plugins
{
    /// <summary>
    /// Registrovane pluginy aplikace.
    /// </summary>
    public class PluginContext
    {
        private readonly Dictionary<AppPlugins, IAppPlugin> _plugins = new Dictionary<AppPlugins, IAppPlugin>();

        public List<IAppPlugin> List
        {
            get { return _plugins.Values.ToList(); }
        }

        /// <summary>
        /// Registruje plugin pod klicem; pozdejsi plugin pod stejnym klicem nahradi drivejsi.
        /// </summary>
        public void InitFactory(AppPlugins key, IAppPlugin plugin)
        {
            _plugins[key] = plugin;
        }

        public bool Contains(AppPlugins kod)
        {
            return _plugins.Values.Any(p => p.Kod == kod);
        }
    }
}
