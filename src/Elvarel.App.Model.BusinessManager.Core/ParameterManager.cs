/*
 * Stores parameter values as text in the parametr table, one row per plugin code, parameter name
 * and user. Load and Save both build their command through CreateCommand on the current unit of
 * work's connection, which binds those three keys. Save updates first and inserts only when no row
 * matched, so this code never adds a second row for one key.
 */
using System;
using System.Data.Common;
using Elvarel.Framework.DBModel.Params;
using Elvarel.Framework.Plugins;

namespace Elvarel.App.Model.BusinessManager.Core
{
    /// <summary>
    /// Hodnoty parametru v tabulce parametr, pro vsechny uzivatele (uzivatel '') nebo pro prihlaseneho uzivatele
    /// (dokud se nikdo neprihlasi, uzivatel operacniho systemu).
    /// </summary>
    public class ParameterManager : IParameterManager
    {
        public string Load(AppPlugins plugin, string name, bool everybody)
        {
            using (var command = CreateCommand(
                "SELECT hodnota FROM parametr WHERE plugin = @plugin AND nazev = @nazev AND uzivatel = @uzivatel",
                plugin, name, everybody))
            {
                // No matching row and a row whose hodnota is NULL both come back as null.
                return command.ExecuteScalar() as string;
            }
        }

        public void Save(AppPlugins plugin, string name, string value, bool everybody)
        {
            using (var command = CreateCommand(
                "UPDATE parametr SET hodnota = @hodnota WHERE plugin = @plugin AND nazev = @nazev AND uzivatel = @uzivatel",
                plugin, name, everybody))
            {
                AddParameter(command, "hodnota", (object)value ?? DBNull.Value);
                // Zero updated rows means the key is absent; the INSERT reuses this command and
                // its four bound parameters, changing only the text.
                if (command.ExecuteNonQuery() == 0)
                {
                    command.CommandText = "INSERT INTO parametr (plugin, nazev, uzivatel, hodnota) VALUES (@plugin, @nazev, @uzivatel, @hodnota)";
                    command.ExecuteNonQuery();
                }
            }
        }

        private static DbCommand CreateCommand(string sql, AppPlugins plugin, string name, bool everybody)
        {
            var unitOfWork = GeneralModelManagerFactory.Current;
            var command = unitOfWork.Context.Connection.CreateCommand();
            command.CommandText = sql;
            AddParameter(command, "plugin", (int)plugin);
            AddParameter(command, "nazev", name);
            // Shared values use the empty user; otherwise the logged user's login is used, falling
            // back to the operating system user name before anyone logs in.
            AddParameter(command, "uzivatel", everybody ? ""
                : unitOfWork.CurrentLoggedUser != null ? unitOfWork.CurrentLoggedUser.Login : Environment.UserName);
            return command;
        }

        private static void AddParameter(DbCommand command, string name, object value)
        {
            var parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }
    }
}
