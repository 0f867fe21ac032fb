using System;

namespace Elvarel.App.Model
{
    /// <summary>
    /// Uloziste jednotek prace.
    /// </summary>
    public interface IUnitOfWorkCache
    {
        IUnitOfWork Current { get; }

        void Init(Func<IUnitOfWork> createNewUnitOfWorkFunc);
    }
}
