/*
 * Saves and loads six report-print settings as key=value lines in the file
 * IniReportPrint.INI_FILE. Booleans are written in their text form ("True" or "False") and read
 * back as true only when the value equals bool.TrueString exactly.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Elvarel.Framework.Win.Reports
{
    /// <summary>
    /// Nastaveni tisku sestav, ulozene v souboru IniReportPrint.INI_FILE po radcich klic=hodnota.
    /// </summary>
    public static class ReportSettings
    {
        public static void SaveSettings(bool funkcnostNavrhar, bool vzhledRibbon, bool modalita, bool landscape,
            string userpath, string defaultpath)
        {
            // Overwrites the whole file; a null path is written as an empty value and loads back
            // as an empty string.
            File.WriteAllLines(IniReportPrint.INI_FILE, new[]
            {
                "FunkcnostNavrhar=" + funkcnostNavrhar,
                "VzhledRibbon=" + vzhledRibbon,
                "Modalita=" + modalita,
                "Landscape=" + landscape,
                "UserPath=" + userpath,
                "DefaultPath=" + defaultpath
            });
        }

        /// <summary>
        /// Chybejici soubor nebo klic dava false a prazdnou cestu.
        /// </summary>
        public static void LoadSettings(out bool funkcnostNavrhar, out bool vzhledRibbon, out bool modalita, out bool landscape,
            out string userpath, out string defaultpath)
        {
            var values = new Dictionary<string, string>();
            if (File.Exists(IniReportPrint.INI_FILE))
            {
                foreach (var line in File.ReadAllLines(IniReportPrint.INI_FILE))
                {
                    // Splitting into at most two parts keeps any further '=' in the value, e.g.
                    // 'UserPath=a=b' gives key UserPath and value 'a=b'; lines without '=' are
                    // ignored.
                    var parts = line.Split(new[] { '=' }, 2);
                    if (parts.Length == 2)
                    {
                        // Keys are trimmed but values are not, and a repeated key keeps its last
                        // value.
                        values[parts[0].Trim()] = parts[1];
                    }
                }
            }
            Func<string, string> read = key => values.ContainsKey(key) ? values[key] : "";
            funkcnostNavrhar = read("FunkcnostNavrhar") == bool.TrueString;
            vzhledRibbon = read("VzhledRibbon") == bool.TrueString;
            modalita = read("Modalita") == bool.TrueString;
            landscape = read("Landscape") == bool.TrueString;
            userpath = read("UserPath");
            defaultpath = read("DefaultPath");
        }
    }
}
