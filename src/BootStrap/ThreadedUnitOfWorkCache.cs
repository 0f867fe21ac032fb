/*
 * Keeps one unit of work per managed thread, keyed by ManagedThreadId in a dictionary that is
 * locked on itself. Init must first supply a factory delegate. The Current getter then looks up
 * the calling thread's entry, and when there is none it calls the factory through Create and
 * stores the result via SetUnitOfWork. SetLogedUserToAllThreads pushes one logged user into every
 * cached unit, and Clear drops all entries so later Current calls build fresh ones.
 */
using System.Collections.Generic;
using System.Threading;
using Elvarel.App.Model;
using Elvarel.Framework.UnitOfWork;
using log4net;

namespace Elvarel.App.Win.BootStrap
{
    public class ThreadedUnitOfWorkCache : IUnitOfWorkCache
    {
        /// <summary>
        /// Set only by Init; while it is null, Create throws.
        /// </summary>
        protected System.Func<Elvarel.App.Model.IUnitOfWork> NewUnitOfWorkFunc {
            get;
            set;
        }

        private static readonly ILog log = 
            LogManager.GetLogger(typeof(ThreadedUnitOfWorkCache));

        /// <summary>
        /// Entries are added one per thread id and are removed only all at once by Clear.
        /// </summary>
        private readonly Dictionary<int, Elvarel.App.Model.IUnitOfWork> _threads = 
            new Dictionary<int, Elvarel.App.Model.IUnitOfWork>();

        public int Count()
        {
            return _threads.Count;
        }

        /// <summary>
        /// Iterates the dictionary under the lock used elsewhere.
        /// </summary>
        public void SetLogedUserToAllThreads(ILoggedUser logedUser) 
        {
            lock (_threads)
            {
                // Only a property of each stored unit changes, not the dictionary itself, so
                // assigning inside the loop over Keys is allowed.
                foreach (var key in _threads.Keys) 
                {
                    Elvarel.App.Model.IUnitOfWork unit = _threads[key];
                    unit.CurrentLoggedUser = logedUser;
                }
            }
        }

        /// <summary>
        /// Gets the current UoW.
        /// </summary>
        public Elvarel.App.Model.IUnitOfWork Current
        {
            get
            {
                Elvarel.App.Model.IUnitOfWork unitOfWork = GetUnitOfWork();

                // Null means the calling thread has no cached unit yet. CreateDefault builds and
                // stores one, so a second Current call on the same thread returns that same
                // instance.
                if (unitOfWork == null)
                {
                    // nebyl ziskan zadny existujici kontext
                    unitOfWork = CreateDefault();
                }
                else
                {
                    if (log.IsDebugEnabled)
                    {
                        log.DebugFormat("Thread context returned.");
                    }
                }
                
                return unitOfWork;
            }
        }


        /// <summary>
        /// Init cache
        /// </summary>
        public void Init(System.Func<Elvarel.App.Model.IUnitOfWork> createNewUnitOfWorkFunc)
        {
            // Rejecting null here reports a missing factory at setup rather than on the first
            // Current call.
            if (createNewUnitOfWorkFunc == null)
            {
                throw new System.ArgumentNullException(
                    "UnitOfWork cache is not able construct new UnitOfWork, initialization UnitOfWork func is null!");
            }
            NewUnitOfWorkFunc = createNewUnitOfWorkFunc;
        }

        private Elvarel.App.Model.IUnitOfWork Create() 
        {
            Elvarel.App.Model.IUnitOfWork unitOfWork = null;
            
            // If Init was never called, unitOfWork stays null and the check below throws, so
            // Current cannot be used before Init.
            if (NewUnitOfWorkFunc != null)
            {
                unitOfWork = NewUnitOfWorkFunc();
            }
            
            if (unitOfWork == null)
            {
                throw new System.ArgumentNullException(
                    "UnitOfWork cache is not able construct new UnitOfWork, NewUnitOfWorkFunc return null!");
            }

            return unitOfWork;
        }

        /// <summary>
        /// Clears context in the cache.
        /// </summary>
        public void Clear()
        {
            // NewUnitOfWorkFunc is kept, so after clearing, the next Current call on each thread
            // builds a fresh unit with the same factory.
            if (_threads != null)
            {
                lock (_threads)
                {
                    _threads.Clear();
                }
            }
        }

        /// <summary>
        /// Creates new default UoW for current thread.
        /// </summary> 
        private Elvarel.App.Model.IUnitOfWork CreateDefault()
        {
            Elvarel.App.Model.IUnitOfWork unitOfWork = Create();
            // The unit is stored before it is returned, so later Current calls on this thread find
            // it through GetUnitOfWork.
            SetUnitOfWork(unitOfWork);
            return unitOfWork;
        }

        /// <summary>
        /// Gets a UoW according to the mode specified in the 
        /// unitOfWorkScope parameter and the ambient context.
        /// </summary>
        protected virtual Elvarel.App.Model.IUnitOfWork GetUnitOfWork()
        {
            lock (_threads)
            {
                // ContainsKey and the indexer run under one lock, so a Clear on another thread
                // cannot remove the entry between them.
                if (_threads.ContainsKey(Thread.CurrentThread.ManagedThreadId))
                {
                    return _threads[Thread.CurrentThread.ManagedThreadId];
                }
                return null;
            }
        }

        /// <summary>
        /// Sets the given UoW in the current scope.
        /// </summary>
        protected virtual void SetUnitOfWork(Elvarel.App.Model.IUnitOfWork unitOfWork)
        {
            // UniqueId is read without a null check; when called from CreateDefault, Create has
            // already thrown on null.
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Assign new DB model context [{2}] to thread with id {1} name '{0}'.",
                    Thread.CurrentThread.Name,
                    Thread.CurrentThread.ManagedThreadId,
                    unitOfWork.UniqueId);
            }

            lock (_threads)
            {
                // An existing entry for this thread is kept and only a warning is logged; the
                // passed unit is not stored.
                if (_threads.ContainsKey(Thread.CurrentThread.ManagedThreadId))
                {
                    if (log.IsWarnEnabled)
                    {
                        log.WarnFormat("DB model context already exists, using old! This can casuse unexpected behavior");
                    }
                }
                else
                {
                    _threads.Add(Thread.CurrentThread.ManagedThreadId, unitOfWork);
                }
            }
        }
    }
}
