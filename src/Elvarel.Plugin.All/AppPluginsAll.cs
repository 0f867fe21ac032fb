using Elvarel.Framework.Plugins;

namespace Elvarel.Plugin.All
{
    /// <summary>
    /// Kody pluginu, ktere framework nezna.
    /// </summary>
    public static class AppPluginsAll
    {
        public const AppPlugins MainApp = (AppPlugins)100;

        public const AppPlugins Ovzdusi = (AppPlugins)101;
    }
}
