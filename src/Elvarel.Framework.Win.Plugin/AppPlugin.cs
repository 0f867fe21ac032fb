/*
 * Base for concrete plugins: the constructor fixes the plugin code and its registration name,
 * while IsDemo and IsRegistered stay false unless a subclass sets them.
 */
using System.Collections.Generic;
using Elvarel.Framework.Plugins;

namespace Elvarel.Framework.Win.Plugin
{
    /// <summary>
    /// Spolecny zaklad pluginu aplikace.
    /// </summary>
    public abstract class AppPlugin : IAppPlugin
    {
        private readonly PluginRegParams _pluginRegParams;
        private readonly List<PluginMenuItem> _pluginMenuItems = new List<PluginMenuItem>();

        protected AppPlugin(AppPlugins kod, string nazevPluginu)
        {
            Kod = kod;
            _pluginRegParams = new PluginRegParams { NazevPluginu = nazevPluginu };
        }

        public AppPlugins Kod { get; private set; }

        public PluginRegParams PluginRegParams
        {
            get { return _pluginRegParams; }
        }

        public bool IsDemo { get; protected set; }

        public bool IsRegistered { get; protected set; }

        public List<PluginMenuItem> PluginMenuItems
        {
            // The same list instance is returned each time, so items added by callers or
            // subclasses stay with the plugin.
            get { return _pluginMenuItems; }
        }
    }
}
