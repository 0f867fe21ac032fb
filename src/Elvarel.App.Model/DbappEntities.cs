using System.Data.Common;

namespace Elvarel.App.Model
{
    /// <summary>
    /// Databazovy kontext aplikace: otevrene spojeni poskytovatele, ktereho jmenuje pripojovaci retezec modelu.
    /// </summary>
    public class DbappEntities
    {
        public DbappEntities(string entityConnectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = entityConnectionString };
            Connection = DbProviderFactories.GetFactory((string)builder["provider"]).CreateConnection();
            Connection.ConnectionString = (string)builder["provider connection string"];
            Connection.Open();
        }

        public DbConnection Connection { get; private set; }
    }
}
