/*
 * Declares typed reading, writing and forgetting of stored program parameters, each keyed by a
 * plugin code and an enum member.
 */
using System;
using Elvarel.Framework.Plugins;

namespace Elvarel.Framework.DBModel.Params
{
    /// <summary>
    /// Parametry programu ulozene v databazi.
    /// </summary>
    public interface IParams
    {
        T Get<T>(AppPlugins plugin, Enum key);

        void Set(AppPlugins plugin, Enum key, object value, bool everybody);

        void Clear(AppPlugins plugin, Enum key);
    }
}
