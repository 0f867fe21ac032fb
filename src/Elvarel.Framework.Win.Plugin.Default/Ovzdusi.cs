using Elvarel.Plugin.All;

namespace Elvarel.Framework.Win.Plugin.Default
{
    /// <summary>
    /// Vychozi plugin ovzdusi; registraci nepotrebuje.
    /// </summary>
    public class Ovzdusi : AppPlugin
    {
        public Ovzdusi() : base(AppPluginsAll.Ovzdusi, "Ovzduší")
        {
        }
    }
}
