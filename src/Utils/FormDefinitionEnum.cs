/*
 * Lists the forms the application can open. Each member's attribute gives its caption, the plugin
 * it belongs to, and the assembly and full type name used to locate the form class.
 */
using Elvarel.Framework.Plugins;
using Elvarel.Framework.Utils.Enums;

namespace Elvarel.App.Win.Utils
{
    public enum FormDefinitionEnum
    {
        [EnumFormDefinition("Uživatel", AppPlugins.UserDesigner, "Elvarel.Plugin.Win.Core", "Elvarel.Plugin.Win.Core.Rights.UserEdit")]
        UserEdit,

        [EnumFormDefinition("Vítejte", AppPlugins.AppStart, "Elvarel.Plugin.Win.Base", "Elvarel.Plugin.Win.Base.WelcomeForm")]
        WelcomeForm,

        [EnumFormDefinition("Nastavení období", AppPlugins.AppStart, "Elvarel.Plugin.Win.Core", "Elvarel.Plugin.Win.Core.TimeAvailability.SetSeasonForm")]
        SetSeasonForm,

         [EnumFormDefinition("Modul VOC", AppPlugins.VOC, "Elvarel.Plugin.Win.VOC", "Elvarel.Plugin.Win.VOC.Forms.EvidenceVOCForm")]
        EvidenceVOCForm
    }
}
