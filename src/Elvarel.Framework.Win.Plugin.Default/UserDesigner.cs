using Elvarel.Framework.Plugins;

namespace Elvarel.Framework.Win.Plugin.Default
{
    /// <summary>
    /// Vychozi plugin spravy uzivatelu; registraci nepotrebuje.
    /// </summary>
    public class UserDesigner : AppPlugin
    {
        public UserDesigner() : base(AppPlugins.UserDesigner, "Uživatelé")
        {
        }
    }
}
