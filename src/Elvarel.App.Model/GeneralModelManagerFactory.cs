/*
 * Keeps the model connection string and the store of units of work; Current works only after
 * Initialize has set the store.
 */
using System;
using System.Data.Common;

namespace Elvarel.App.Model
{
    /// <summary>
    /// Pripojeni modelu a jednotky prace.
    /// </summary>
    public static class GeneralModelManagerFactory
    {
        private static ModelConnectionString _connectionString;
        private static IUnitOfWorkCache _cache;

        /// <summary>
        /// Jednotka prace aktualniho vlakna.
        /// </summary>
        public static IUnitOfWork Current
        {
            get { return _cache.Current; }
        }

        /// <summary>
        /// Builds an entity-style string whose provider and provider connection string keys
        /// DbappEntities reads back when it opens the connection.
        /// </summary>
        public static void SetConnectionString(string metadata, string connectionString, string provider)
        {
            var builder = new DbConnectionStringBuilder();
            builder["metadata"] = metadata;
            builder["provider"] = provider;
            builder["provider connection string"] = connectionString;
            _connectionString = new ModelConnectionString(builder.ConnectionString);
        }

        public static void Initialize(Func<ModelConnectionString, DbappEntities> create, IUnitOfWorkCache cache)
        {
            _cache = cache;
            // The lambda reads _connectionString each time the cache creates a unit of work, so
            // SetConnectionString must run before the first one is created.
            cache.Init(() => new UnitOfWork(create(_connectionString)));
        }
    }
}
