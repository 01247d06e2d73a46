using System;
using System.Collections;

using System.Text;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

using PrireLin.BaseLib.CALTEZO.Interfaces.Ports;
using PrireLin.BaseLib.GUI.Interfaces;

namespace PrireLin.BaseLib.GUI.PresentationModel
{
  /// <summary>
  /// ObserverManagerBase class
  /// </summary>
  public abstract class ObserverManagerBase : IObserverManager
  {
    #region private fields

    private bool   _IsDisposed;
    private Hashtable _WeakObserversCache;
    
    #endregion
    
    #region constructors, destructors

    protected ObserverManagerBase()
		{
      _WeakObserversCache = new Hashtable();
      _IsDisposed = false;
		}		
        
    /// <summary>
    /// Finalizer path: passes false so that only the cache reference is dropped. The observers
    /// themselves may already have been finalized, so they are not touched here.
    /// </summary>
    ~ObserverManagerBase()
    {
      // called from Garbage Collection
			Dispose(false);
    }    
    
    #endregion
    
    #region Disposing
    
    /// <summary>
    /// The Dispose Method defined by IDisposable. Calls the private dispose method
    /// (passing true), and then calls the GC.SupressFinalize (so we only dispose once)
    /// </summary>
    public void Dispose()
    {      
      // A second call does nothing. After disposal the cache is null, so every lookup returns null
      // and every store is skipped.
      if( _IsDisposed == false )
      {
        Dispose( true );
        GC.SuppressFinalize( this );
      }
    }
	
    /// <summary>
    /// Does the actual work of disposing.
    /// Can safely assume that managed objects are still intact if disposing=true.
    /// When disposing=false, you may not access any managed objects outside of 'this'
    /// </summary>
    /// <param name="disposing">disposing bool</param>
    protected virtual void Dispose( bool disposing )
    {
      // Only an explicit Dispose disposes the live observers.
      if( disposing )
      {
        //Drop observercache
        DropObserversCache();
      }

      _WeakObserversCache = null;      
      _IsDisposed = true;
    }
    #endregion
    
    #region ObserverManager Interface: HasObservers, Resubscribe, GetObserverFromCache, RemoveObserver

    /// <summary>
    /// Returns whether any living subscribers exist.
    /// </summary>
    /// <value>bool value</value>
    public bool HasObservers
    {
      get
      {
        // Counts table entries, including ones whose observer has already been collected, so this
        // can be true when no observer is alive.
        if( (_WeakObserversCache != null) && (_WeakObserversCache.Count > 0) )
          return true;
        else
          return false;
      }
    }
    /// <summary>
    /// The Resubscribe method defined by IObserverManager. Calls the Observer's
    /// Resubscribe method. Not Supported for LineObserver objects.
    /// </summary>
    /// <param name="variableName">variable name as string</param>
    /// <param name="callback">callback as ObserverEventHandler</param>
    /// <param name="attributes">attributes as AttributeSubscribeIDs params array</param>
    public void Resubscribe( string variableName, ObserverEventHandler callback, params AttributeSubscribeIDs[] attributes )
    {
      try
      {
        IObserver observer = GetObserverFromCache( CreateObserverName( variableName ) );
        // Only CodiaNativeValueObserver can resubscribe. For any other observer, or for no cached
        // observer, the call does nothing.
        if( observer != null && observer is CodiaNativeValueObserver )
        {
          (observer as CodiaNativeValueObserver).Resubscribe( variableName, callback, attributes );
        }
      }
      catch( Exception ex )
      {
        // Failures are logged and not rethrown to the caller.
        Log.Error(this, ex.Message, ex);
      }
    }
    #endregion
    
    #region IObserverManager Interface: GetObserver, RemoveObserver 

    /// <summary>
    /// The GetObserver method defined by IObserverManager. If the observer doesn't exist
    /// in the cache it will be created through the CreateCustomObserver event
    /// and stored in the cache.
    /// </summary>
    /// <param name="port">port as DynamicPortBase</param>
    /// <param name="portAlias">port alias as string</param>
    /// <param name="variableName">variable name as string</param>
    /// <param name="callback">callback as ObserverEventHandler</param>
    /// <param name="attributes">attributes as AttributeSubscribeIDs params array</param>
    public virtual IObserver GetObserver( IDynamicPortBase   port,
                                          string             portAlias,
                                          string             variableName, 
                                          ObserverEventHandler callback, 
                                          params AttributeSubscribeIDs[] attributes )
    {
      // A null variable name is rejected here. Other methods pass it on and end up with the name
      // "Observer_".
      DbC.RequireParameterNotNull( this, variableName != null );

      string observerName = CreateObserverName( variableName );
      IObserver observer = GetObserverFromCache( observerName );
      if( observer == null )
      {
        CreateCustomObserverEventArgs args = new CreateCustomObserverEventArgs( port, portAlias, variableName, callback, attributes );
        // If no handler is attached, or the handler leaves Observer null, null is returned and
        // nothing is cached.
        OnCreateCustomObserver( args );
        observer = args.Observer;
        if( observer != null )
        {
          // The name must be set before caching, because RemoveObserver removes by observer.Name
          // rather than by the computed name.
          observer.Name = observerName;
          StoreObserverInCache( observerName, observer );
        }
      }
      return observer;
    }

    /// <summary>
    /// The RemoveObserver method defined by IObserverManager. If the observer exists, it
    /// is removed from the observer's cache and disposed.
    /// </summary>
    /// <param name="port">port as DynamicPortBase</param>
    /// <param name="variableName">variable name as string</param>
    public bool RemoveObserver(IDynamicPortBase port, string variableName)
    {
      bool hasRemovedObserver = false;
      
      IObserver observer = GetObserverFromCache( CreateObserverName( variableName ) );
      if ( observer != null )
      {
        try
        {
          if( _WeakObserversCache != null )
          {
              // Removal goes by the observer's own name, which GetObserver set to the cache key.
              _WeakObserversCache.Remove( observer.Name );
          }
        }
        catch (Exception ex)
        {
          Log.Error(this, observer.Name, ex);
        }
        // The observer is disposed and true is returned even when removing it from the cache
        // failed.
        observer.Dispose();
        hasRemovedObserver = true;
      }
      // False only when no live observer is cached under this name.
      return hasRemovedObserver;
    }
    
    /// <summary>
    /// Remove Callback from Observer. Observer is not deleted
    /// if there aren't any callback functions, it will be diposed later (!)
    /// </summary>    
    /// <param name="variableName">variable name as string</param>
    /// <param name="callbacks">callbacks as ObserverEventHandler params array</param>
    public bool RemoveObserverCallbacks(string variableName, 
                                        params ObserverEventHandler[] callbacks)
    {   
      bool hasRemovedObserverCallbacks = false;
      IObserver observer = GetObserverFromCache(CreateObserverName(variableName));
      if (observer != null)
      {
        // Remove Callback from Observer. Observer is not deleted
        // if there aren't any callback functions, it will be diposed later (!)
        foreach (ObserverEventHandler callback in callbacks)
        {
          // The observer stays cached even when its last callback is removed.
          observer.RemoveCallback(callback);
        }
        // True whenever a live observer exists, even if callbacks was empty.
        hasRemovedObserverCallbacks = true;
      }
      return hasRemovedObserverCallbacks;
    }
   
    #endregion  
    
    #region ObserverManager Custom Creation Intefaces

    /// <summary>
    /// Raised when an observer that is not cached has to be created.
    /// </summary>     
    public event CreateCustomObserverEventHandler CreateCustomObserver;      
    
    protected virtual void OnCreateCustomObserver(CreateCustomObserverEventArgs e)      
    {      
      // A local copy keeps the handler from becoming null between the check and the call if it is
      // unsubscribed meanwhile.
      CreateCustomObserverEventHandler handler = CreateCustomObserver;
      if (handler != null)
      {
        handler(this, e);
      }
    }    
    
    #endregion
    
    #region protected methods
	
    /// <summary>
    /// Creates the Observer's name by concatinating critical parameters.
    /// </summary>
    /// <param name="variableName">variable name as string</param>
    /// <returns>observer name</returns>
    protected virtual string CreateObserverName( string variableName )
    {
      // For example, "Speed" gives "Observer_Speed". This result is the cache key.
      StringBuilder sb = new StringBuilder( "Observer_" );
      if( sb != null )
        sb.Append( variableName );
      return sb.ToString();
    }    

    /// <summary>
    /// Retrieves Observer from Cache.
    /// </summary>
    /// <param name="observerName">observer name</param>
    /// <returns>cached observer or null</returns>
    protected IObserver GetObserverFromCache( string observerName )
    {
      IObserver observer = null;
      try
      {
        // Null or empty names never match an entry and yield null.
        if( (_WeakObserversCache != null) && (observerName != null) && (observerName!=string.Empty) )
        { 
          WeakReference wr = _WeakObserversCache[ observerName ] as WeakReference;
          // An entry whose observer was collected yields null, just as a missing entry does. The
          // caller then creates and stores a new observer.
          if( (wr!=null) && (wr.IsAlive) )
          {
            observer = wr.Target as IObserver;
          }
        }
      }
      catch( Exception ex )
      {
        Log.Error(this, ex.Message, ex);
      }
      
      return observer;
    }    

    /// <summary>
    /// Stores Observer in the Cache.
    /// </summary>
    /// <param name="observerName">observer name</param>
    /// <param name="observer">observer</param>
    protected void StoreObserverInCache( string observerName, IObserver observer )
    {
      try
      {
        if( (_WeakObserversCache != null) )
        {
          WeakReference wr = _WeakObserversCache[observerName] as WeakReference;
          
          if (wr != null)
          {
            // A collected entry is refilled in place. A live entry is left unchanged, and only the
            // notice is logged.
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
            // The observer is held weakly, so the cache alone does not keep it alive.
            wr = new WeakReference( observer );
            _WeakObserversCache[observerName] = wr;
          }
        }
      }
      catch( Exception ex )
      {
        Log.Error(this, ex.Message, ex);
      }
    }
    
    protected void ModifyObserverInCache( string observerName, IObserver observer )
    {
      try
      {
        if( (_WeakObserversCache != null) )
        {
          WeakReference wr = _WeakObserversCache[ observerName ] as WeakReference; 
          
          if( wr != null ) 
          {
            // Unlike StoreObserverInCache, this replaces even a live entry, but only for a name
            // that is already cached.
            _WeakObserversCache[ observerName ] = new WeakReference( observer ); 
          }
        }
      }
      catch( Exception ex )
      {
        Log.Error(this, ex.Message, ex);
      }
    }     
    #endregion        
    
    /// <summary>
    /// Drops all (weak referenced) Observers from the Cache.
    /// 
    /// Durch ein try-catch koennen Exceptions wegen der Cache-Veraenderung
    /// waehrend der foreach-Schleife ignoriert werden.
    /// </summary>    
    private void DropObserversCache()
    {
	    bool dropped = false;
	    
      if ( _WeakObserversCache != null )
      {
        // Sonst wechselt das Target waehrend der Iteration - !
        lock ( _WeakObserversCache.Values )
        {
          try
          {
            // TargetList des Caches aufraeumen:
            foreach (WeakReference wr in _WeakObserversCache.Values)
            {
              if ( (wr != null) && (wr.IsAlive) )
              {
                // Records that at least one observer was disposed. The catch block uses this to
                // decide whether to clear the table.
                dropped = true;
                
                // Observer disposen:
                if ( wr.Target is IDisposable )
                  ((IDisposable)wr.Target).Dispose();
                
                // Releases the target so that a WeakReference still held elsewhere no longer
                // reaches the disposed observer.
                wr.Target = null;
              }
            }
  
            // Cache aufraeumen:
            _WeakObserversCache.Clear();
          }
          catch (Exception ex)
          {
            // An exception stops the loop, so the observers after the failing one are not
            // disposed.
            Log.Warn(this, "DropObserversCache exception - try to repeat til WeakObserversCache cleared", ex);
	          if(dropped)
	          {
		          // The table is cleared only if at least one observer was disposed before the
		          // failure. Otherwise the entries remain.
		          _WeakObserversCache.Clear();
	          }  
          }
        }
      }
    }    
  }
}
