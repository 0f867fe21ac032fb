using Elvarel.Framework.Plugins;

namespace Elvarel.Framework.DBModel.Params
{
    /// <summary>
    /// Cteni a zapis hodnot parametru v databazi, pro vsechny uzivatele nebo pro prihlaseneho uzivatele.
    /// </summary>
    public interface IParameterManager
    {
        /// <summary>
        /// Vrati ulozenou hodnotu, nebo null, kdyz zadna ulozena neni.
        /// </summary>
        string Load(AppPlugins plugin, string name, bool everybody);

        void Save(AppPlugins plugin, string name, string value, bool everybody);
    }
}
