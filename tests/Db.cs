/*
 * Runs one SQL statement on the program's open connection and returns the first column of the
 * first row.
 */
using Elvarel.App.Model;

namespace Elvarel.App.Win.Tests
{
    /// <summary>
    /// SQL on the program's own connection (the program must have started).
    /// </summary>
    internal static class Db
    {
        public static object Scalar(string sql, params object[] values)
        {
            using (var command = GeneralModelManagerFactory.Current.Context.Connection.CreateCommand())
            {
                command.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                {
                    var parameter = command.CreateParameter();
                    // Extra arguments bind by position, so Scalar("... nazev = @p0 AND uzivatel =
                    // @p1", "a", "b") gives p0 = "a" and p1 = "b".
                    parameter.ParameterName = "p" + i;
                    parameter.Value = values[i];
                    command.Parameters.Add(parameter);
                }
                // The using block disposes only the command; the connection stays with the
                // program.
                return command.ExecuteScalar();
            }
        }
    }
}
