/*
 * Fixes paths under the application's run directory for the report print settings file and for the
 * default and user report folders.
 */
using System.IO;
using Elvarel.Framework.Factory.Utils;

namespace Elvarel.Framework.Win.Reports
{
    /// <summary>
    /// Soubor s nastavenim tisku sestav a vychozi adresare sestav.
    /// </summary>
    public static class IniReportPrint
    {
        public static readonly string INI_FILE = Path.Combine(FileSystem.GetExeAbsPath(), "ReportPrint.ini");

        /// <summary>
        /// With run directory C:\App, this is C:\App\Reports\User.
        /// </summary>
        public static readonly string DEFAULT_USER_REPORT_PATH = Path.Combine(FileSystem.GetExeAbsPath(), "Reports", "User");

        public static readonly string DEFAULT_REPORT_PATH = Path.Combine(FileSystem.GetExeAbsPath(), "Reports", "Default");
    }
}
