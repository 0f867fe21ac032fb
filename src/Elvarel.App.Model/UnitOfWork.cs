/*
 * Pairs one open database context with a fresh random identifier and the logged user that
 * ParameterManager reads for per-user values.
 */
using System;
using Elvarel.Framework.UnitOfWork;

namespace Elvarel.App.Model
{
    public class UnitOfWork : IUnitOfWork
    {
        public UnitOfWork(DbappEntities context)
        {
            Context = context;
            UniqueId = Guid.NewGuid();
        }

        public ILoggedUser CurrentLoggedUser { get; set; }

        public Guid UniqueId { get; private set; }

        public DbappEntities Context { get; private set; }
    }
}
