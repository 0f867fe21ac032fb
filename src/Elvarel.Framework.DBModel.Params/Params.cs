using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Elvarel.Framework.Plugins;

namespace Elvarel.Framework.DBModel.Params
{
    /// <summary>
    /// Parametry programu: hodnota se jednou prectena drzi v pameti, ulozi se pres manager parametru do databaze.
    /// Hodnota prihlaseneho uzivatele ma prednost pred hodnotou pro vsechny.
    /// </summary>
    public class Params : IParams, IDisposable
    {
        private readonly IParameterManager _manager;
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public Params(IParameterManager manager)
        {
            _manager = manager;
        }

        public T Get<T>(AppPlugins plugin, Enum key)
        {
            object value;
            if (!_values.TryGetValue(CacheKey(plugin, key), out value))
            {
                string text = _manager.Load(plugin, Name(key), false) ?? _manager.Load(plugin, Name(key), true);
                value = text == null ? default(T) : new XmlSerializer(typeof(T)).Deserialize(new StringReader(text));
                _values[CacheKey(plugin, key)] = value;
            }
            return (T)value;
        }

        /// <summary>
        /// Ulozi hodnotu pro vsechny uzivatele (everybody) nebo pro prihlaseneho uzivatele; dalsi Get ji precte z databaze.
        /// </summary>
        public void Set(AppPlugins plugin, Enum key, object value, bool everybody)
        {
            string text = null;
            if (value != null)
            {
                var writer = new StringWriter();
                new XmlSerializer(value.GetType()).Serialize(writer, value);
                text = writer.ToString();
            }
            _manager.Save(plugin, Name(key), text, everybody);
            _values.Remove(CacheKey(plugin, key));
        }

        /// <summary>
        /// Zapomene hodnotu drzenou v pameti; dalsi Get ji precte z databaze.
        /// </summary>
        public void Clear(AppPlugins plugin, Enum key)
        {
            _values.Remove(CacheKey(plugin, key));
        }

        public void Dispose()
        {
            _values.Clear();
        }

        private static string Name(Enum key)
        {
            return key.GetType().Name + "." + key;
        }

        private static string CacheKey(AppPlugins plugin, Enum key)
        {
            return (int)plugin + ":" + Name(key);
        }
    }
}
