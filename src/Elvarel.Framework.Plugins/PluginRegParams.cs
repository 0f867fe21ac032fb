/*
 * Registration data of a plugin; AppPlugin fills only the name, leaving NeedRegistration false and
 * Ic zero.
 */
namespace Elvarel.Framework.Plugins
{
    /// <summary>
    /// Registracni udaje pluginu.
    /// </summary>
    public class PluginRegParams
    {
        public string NazevPluginu { get; set; }

        public bool NeedRegistration { get; set; }

        public int Ic { get; set; }
    }
}
