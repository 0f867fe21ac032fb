/*
 * Describes one application plugin: its code, registration data, demo and registration flags, and
 * the menu items it contributes.
 */
using System.Collections.Generic;

namespace Elvarel.Framework.Plugins
{
    /// <summary>
    /// Plugin aplikace.
    /// </summary>
    public interface IAppPlugin
    {
        AppPlugins Kod { get; }

        PluginRegParams PluginRegParams { get; }

        bool IsDemo { get; }

        bool IsRegistered { get; }

        List<PluginMenuItem> PluginMenuItems { get; }
    }
}
