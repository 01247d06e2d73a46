/*
 * Keeps observers in a Hashtable that maps a name derived from the variable name to a
 * WeakReference, so the cache alone does not keep an observer alive. GetObserver looks an observer
 * up by that key and, on a miss or a collected entry, raises the creation event, then names and
 * stores the result. Resubscribe, RemoveObserver, RemoveObserverCallbacks and Deactivate find
 * observers through the same key and skip missing ones. Dispose(true) disposes every live observer
 * and empties the cache; after any Dispose the cache field is null, lookups return null and
 * HasObservers is false. Cache access catches and logs exceptions instead of throwing, except in
 * Deactivate.
 */
using System;
using System.Collections;
using System.Text;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

using LORVINOR.CoDIA.Interface.Data.Observer;
using LORVINOR.CoDIA.Interface.Port;

namespace LORVINOR.CoDIA.Base.Common.Data.Observer
{
    /// <summary>
    /// Creates observers on demand (through <see cref="CreateCustomObserver"/> /
    /// <see cref="OnCreateCustomObserver"/>) and keeps them in a weak cache by observer name.
    /// </summary>
    public abstract class ObserverManagerBase : IObserverManager
    {
        private bool _IsDisposed;
        /// <summary>
        /// Maps observer name to WeakReference; an entry whose observer was collected stays until
        /// it is refilled, replaced or removed.
        /// </summary>
        private Hashtable _WeakObserversCache;

        protected ObserverManagerBase()
        {
            _WeakObserversCache = new Hashtable();
            _IsDisposed = false;
        }

        ~ObserverManagerBase()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            if (_IsDisposed == false)
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// With disposing false (the finalizer path) the observers are left alone and only the
        /// table reference is dropped; repeated public Dispose calls are stopped by _IsDisposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DropObserversCache();
            }

            _WeakObserversCache = null;
            _IsDisposed = true;
        }

        public bool HasObservers
        {
            // Counts table entries, so an entry whose observer was already collected still makes
            // this true.
            get { return (_WeakObserversCache != null) && (_WeakObserversCache.Count > 0); }
        }

        public void Resubscribe(string variableName, ObserverEventHandler callback, params AttributeSubscribeIDs[] attributes)
        {
            // Exceptions from the lookup or from the observer's own Resubscribe are logged, not
            // passed to the caller.
            try
            {
                // Only a CodiaNativeValueObserver can resubscribe; for any other observer the call
                // does nothing.
                CodiaNativeValueObserver observer = GetObserverFromCache(CreateObserverName(variableName)) as CodiaNativeValueObserver;
                if (observer != null)
                {
                    observer.Resubscribe(variableName, callback, attributes);
                }
            }
            catch (Exception ex)
            {
                Log.Error(this, ex.Message, ex);
            }
        }

        /// <summary>
        /// Access, portAlias, callback and attributes are used only when a new observer is created;
        /// a cache hit returns the existing observer as it is. Returns null when no live observer
        /// is cached and creation supplies none.
        /// </summary>
        public virtual IObserver GetObserver(IAccessInfrastructure access, string portAlias, string variableName, ObserverEventHandler callback, params AttributeSubscribeIDs[] attributes)
        {
            DbC.RequireParameterNotNull(this, variableName);

            string observerName = CreateObserverName(variableName);
            IObserver observer = GetObserverFromCache(observerName);
            if (observer == null)
            {
                CreateCustomObserverEventArgs args = new CreateCustomObserverEventArgs(access, portAlias, variableName, callback, attributes);
                // An override or a CreateCustomObserver handler is expected to set args.Observer;
                // when it is still null afterwards nothing is named or cached.
                OnCreateCustomObserver(args);
                observer = args.Observer;
                if (observer != null)
                {
                    // The name is the cache key, RemoveObserver removes by it.
                    observer.Name = observerName;
                    StoreObserverInCache(observerName, observer);
                }
            }
            return observer;
        }

        public bool RemoveObserver(IAccessInfrastructure access, string variableName)
        {
            bool hasRemovedObserver = false;

            IObserver observer = GetObserverFromCache(CreateObserverName(variableName));
            if (observer != null)
            {
                try
                {
                    if (_WeakObserversCache != null)
                    {
                        _WeakObserversCache.Remove(observer.Name);
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(this, observer.Name, ex);
                }
                // Disposed even when removing the table entry threw, so the call returns true for
                // every live observer it found.
                observer.Dispose();
                hasRemovedObserver = true;
            }
            return hasRemovedObserver;
        }

        public bool RemoveObserverCallbacks(string variableName, params ObserverEventHandler[] callbacks)
        {
            bool hasRemovedObserverCallbacks = false;
            IObserver observer = GetObserverFromCache(CreateObserverName(variableName));
            if (observer != null)
            {
                if (callbacks != null)
                {
                    foreach (ObserverEventHandler callback in callbacks)
                    {
                        observer.RemoveCallback(callback);
                    }
                }
                // True means only that a live observer was found; null or empty callbacks remove
                // nothing and still give true.
                hasRemovedObserverCallbacks = true;
            }
            return hasRemovedObserverCallbacks;
        }

        /// <summary>Disables every live observer; they keep their values but notify no more.</summary>
        public void Deactivate()
        {
            if (_WeakObserversCache == null)
            {
                return;
            }
            // Iterates a copy of the values, so changes to the table while observers are being
            // disabled cannot break the enumeration.
            foreach (WeakReference wr in new ArrayList(_WeakObserversCache.Values))
            {
                IObserver observer = (wr != null && wr.IsAlive) ? wr.Target as IObserver : null;
                if (observer != null)
                {
                    observer.Enabled = false;
                }
            }
        }

        public event CreateCustomObserverEventHandler CreateCustomObserver;

        protected virtual void OnCreateCustomObserver(CreateCustomObserverEventArgs e)
        {
            CreateCustomObserverEventHandler handler = CreateCustomObserver;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected virtual string CreateObserverName(string variableName)
        {
            // For example "Speed" gives "Observer_Speed"; the result is the cache key.
            StringBuilder sb = new StringBuilder("Observer_");
            sb.Append(variableName);
            return sb.ToString();
        }

        /// <summary>
        /// Returns null for a null or empty name, a disposed manager, a missing or collected entry,
        /// a target that is not an IObserver, or an exception, so callers treat all of these as a
        /// miss.
        /// </summary>
        protected IObserver GetObserverFromCache(string observerName)
        {
            IObserver observer = null;
            try
            {
                if ((_WeakObserversCache != null) && !string.IsNullOrEmpty(observerName))
                {
                    WeakReference wr = _WeakObserversCache[observerName] as WeakReference;
                    // An entry whose observer was collected yields null, as a missing entry does.
                    if ((wr != null) && (wr.IsAlive))
                    {
                        observer = wr.Target as IObserver;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(this, ex.Message, ex);
            }

            return observer;
        }

        protected void StoreObserverInCache(string observerName, IObserver observer)
        {
            try
            {
                if (_WeakObserversCache != null)
                {
                    WeakReference wr = _WeakObserversCache[observerName] as WeakReference;

                    if (wr != null)
                    {
                        // A collected entry is refilled in place; a live entry is kept.
                        if (wr.IsAlive == false)
                        {
                            wr.Target = observer;
                        }
                        else
                        {
                            Log.Notice(this, String.Format("Replacing a live Observer: {0}.", observerName));
                        }
                    }
                    else
                    {
                        _WeakObserversCache[observerName] = new WeakReference(observer);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(this, ex.Message, ex);
            }
        }

        /// <summary>
        /// Unlike StoreObserverInCache, a name with no entry is ignored, so this never adds an
        /// entry.
        /// </summary>
        protected void ModifyObserverInCache(string observerName, IObserver observer)
        {
            try
            {
                if ((_WeakObserversCache != null) && (_WeakObserversCache[observerName] is WeakReference))
                {
                    // Replaces even a live entry, but only for a name that is already cached.
                    _WeakObserversCache[observerName] = new WeakReference(observer);
                }
            }
            catch (Exception ex)
            {
                Log.Error(this, ex.Message, ex);
            }
        }

        private void DropObserversCache()
        {
            if (_WeakObserversCache != null)
            {
                // Disposes each live observer under the table's SyncRoot lock and clears its
                // WeakReference target, then empties the table; a failing Dispose is logged and
                // the loop goes on with the next observer.
                lock (_WeakObserversCache.SyncRoot)
                {
                    foreach (WeakReference wr in new ArrayList(_WeakObserversCache.Values))
                    {
                        if ((wr != null) && (wr.IsAlive))
                        {
                            try
                            {
                                IDisposable disposable = wr.Target as IDisposable;
                                if (disposable != null)
                                {
                                    disposable.Dispose();
                                }
                            }
                            catch (Exception ex)
                            {
                                Log.Warn(this, "DropObserversCache: disposing an observer failed", ex);
                            }
                            wr.Target = null;
                        }
                    }
                    _WeakObserversCache.Clear();
                }
            }
        }
    }
}
