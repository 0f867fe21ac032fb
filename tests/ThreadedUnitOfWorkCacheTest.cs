/*
 * Tests ThreadedUnitOfWorkCache, which keeps one unit of work per thread. Init supplies the
 * factory that Current uses, Clear empties the cache, and SetLogedUserToAllThreads gives every
 * cached unit the same user. The last test hands the cache to GeneralModelManagerFactory and
 * checks that its units come with an open connection.
 */
using System;
using System.Data;
using System.Threading;
using Elvarel.App.Model;
using Elvarel.App.Win.BootStrap;
using Elvarel.App.Win.Properties;
using Elvarel.Framework.UnitOfWork;
using Xunit;

namespace Elvarel.App.Win.Tests
{
    public class ThreadedUnitOfWorkCacheTest
    {
        /// <summary>
        /// Stub user with a fixed login, used only to compare object identity.
        /// </summary>
        private class User : ILoggedUser
        {
            public string Login
            {
                get { return "novak"; }
            }
        }

        [Fact]
        public void OneUnitOfWorkPerThread()
        {
            var cache = new ThreadedUnitOfWorkCache();
            cache.Init(() => new UnitOfWork(null));

            var first = cache.Current;
            IUnitOfWork other = null;
            // A second thread reading Current must get its own unit, so the cache now holds two:
            // one per thread that has asked.
            var thread = new Thread(() => other = cache.Current);
            thread.Start();
            thread.Join();

            Assert.Same(first, cache.Current);
            Assert.NotSame(first, other);
            Assert.Equal(2, cache.Count());
            var user = new User();
            cache.SetLogedUserToAllThreads(user);
            Assert.Same(user, first.CurrentLoggedUser);
            Assert.Same(user, other.CurrentLoggedUser);

            // Clear removes every unit; the next Current on this thread builds a new one through
            // the factory.
            cache.Clear();
            Assert.Equal(0, cache.Count());
            Assert.NotSame(first, cache.Current);
        }

        [Fact]
        public void InitRefusesNullAndCurrentNeedsInit()
        {
            var cache = new ThreadedUnitOfWorkCache();
            Assert.Throws<ArgumentNullException>(() => cache.Init(null));
            // Reading Current before Init fails just as Init(null) does.
            Assert.Throws<ArgumentNullException>(() => cache.Current);
        }

        [Fact]
        public void FactoryHandsCacheUnitsOverOpenProviderConnection()
        {
            var cache = new ThreadedUnitOfWorkCache();
            GeneralModelManagerFactory.SetConnectionString(Settings.Default.ConnectionStringMetadata, Settings.Default.ConnectionString, "MsSql");

            // The lambda turns the configured connection strings into an entity context; the
            // factory's units come from the given cache.
            GeneralModelManagerFactory.Initialize(constr => new DbappEntities(constr.EntityConnectionString), cache);

            Assert.Same(cache.Current, GeneralModelManagerFactory.Current);
            Assert.Equal(ConnectionState.Open, cache.Current.Context.Connection.State);
            // The connection is checked by the full name of its runtime provider type.
            Assert.Equal("Npgsql.NpgsqlConnection", cache.Current.Context.Connection.GetType().FullName);
        }
    }
}
