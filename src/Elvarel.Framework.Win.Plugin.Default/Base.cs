using Elvarel.Plugin.All;

namespace Elvarel.Framework.Win.Plugin.Default
{
    /// <summary>
    /// Vychozi plugin hlavni aplikace; registraci nepotrebuje.
    /// </summary>
    public class Base : AppPlugin
    {
        public Base() : base(AppPluginsAll.MainApp, "Aplikace")
        {
        }
    }
}
