namespace DorsaLix.BO.CurveDataServices
{
	using System;
	using System.Collections;
	using System.Runtime.Remoting;
	using System.Runtime.Remoting.Lifetime;
	using PrireLin;
	using CoDIA.Infrastructure.Logging;
	using CoDIA.Infrastructure.Exceptions;
	using CoDIA.Infrastructure.DesignByContract;
	using PrireLin.DataTypes.EC.Implementations;
	using PrireLin.DataTypes.EC.Enumerations;
	using CoDIA.Infrastructure.Localization;
	using DorsaLix.BO.DescriptionServices;
	using EHEnvelopeCurve.DataExchange.Interfaces;
	using DorsaLix.BO.Common;

    /// <summary>
    /// This class implements persistence services for a EC data set, and provides 
    /// access to data set operations.
    /// </summary>
    /// <remarks>
    /// The DataSetAccess issues the creation of a data set at the server 
    /// via an interprocess communication channel.
    /// The data view is bound to this DataSetAccess object to allow access
    /// to the data set wherever the data set has been opened locally.
    /// The lifetime of the data set at the server is bound to the lifetime
    /// of this DataSetAccess.
    /// </remarks>
    public partial class DataSetAccess : IDisposable
    {
        #region "Public Interface"

        /// <summary>
        /// This enumeration provides the possible open states of a data set.
        /// </summary>
        public enum OpenState
        {
            /// <summary>Data set not open.</summary>
            Closed,

            /// <summary>Currently opening data set.</summary>
            Opening,

            /// <summary>Data set open.</summary>
            Opened,
        }

        /// <summary>
        /// This delegate type provides the signature for a delegate to handle the 
        /// completion of opening a data set asynchronously.
        /// </summary>
        public delegate void OpenCompletedHandler(DataSetAccess sender,
                                                  Exception error);

        /// <summary>
        /// This event is fired when opening a data set has been completed.
        /// </summary>
        public event OpenCompletedHandler OpenCompleted;

        /// <summary>
        /// This delegate type provides the signature for a delegate to handle data set open progress messages.
        /// </summary>
        public delegate void OpenProceededHandler(DataSetAccess sender,
                                                  uint current,
                                                  uint total);

        /// <summary>
        /// This event is fired when progress message of opening data set are generated.
        /// </summary>
        public event OpenProceededHandler OpenProceeded;

        /// <summary>
        /// This delegate type provides the signature for a delegate to handle changes
        /// of the modified state of a data set.
        /// </summary>
        public delegate void ModifiedStateChangedHandler(DataSetAccess sender,
                                                         bool modified);

        /// <summary>
        /// This event is fired when the modified state of a data set changes.
        /// </summary>
        public event ModifiedStateChangedHandler ModifiedStateChanged;

        /// <summary>
        /// This delegate type provides the signature for a delegate to handle the 
        /// completion of a save operation asynchronously.
        /// </summary>
        public delegate void SaveCompletedHandler(DataSetAccess sender,
                                                  Exception error);

        /// <summary>
        /// This event is fired when a data set save operation has been completed.
        /// </summary>
        public event SaveCompletedHandler SaveCompleted;

        /// <summary>
        /// This delegate type provides the signature for a delegate to handle data set save progress message.
        /// </summary>
        public delegate void SaveProceededHandler(DataSetAccess sender,
                                                  uint current,
                                                  uint total);
        /// <summary>
        /// This event is fired when progress messages regarding data set save are generated.
        /// </summary>
        public event SaveProceededHandler SaveProceeded;

        #endregion "Public Interface"

        #region "Construction and destruction"

        /// <summary>
        /// This constructor class initializes values of private member variables.
        /// </summary>
        /// <param name="session">Session object for data set creation</param>
        /// <param name="descModel">description model for decoding the parameters and records</param>
        /// <param name="scheduler">server task scheduler for asynchronous operations</param>
        /// <param name="codiaSynchronizer">CoDIA synchronizer for the asynchronous callbacks</param>
        /// <param name="resourceManager">resource manager used by the export tasks</param>
        public DataSetAccess(ISession3 session,
                             DescriptionModel descModel,
                             ServerTaskScheduler scheduler,
                             CodiaSynchronizer codiaSynchronizer,
                             IResourceManager resourceManager)
        {
            Log.Notice(this, "MethodEnter: DataSetAccess");
            _Session = session;
            _DescriptionModel = descModel;
            _Scheduler = scheduler;
            _CodiaSynchronizer = codiaSynchronizer;
            _ResourceManager = resourceManager;
            LogTrace.Method.TerminateNormally(this, "DataSetAccess");
        }

        /// <summary>
        /// This is the object "destructor" ensuring that the data set is closed
        /// when the object is garbage collected.
        /// </summary>
        ~DataSetAccess()
        {
            Log.Notice(this, "MethodEnter: ~DataSetAccess");
            try
            {
                Dispose(false);
            }
            catch (Exception exception)
            {
                Trace.CatchedException(this, exception);
            }
        }

        /// <summary>
        /// This method is part of the actual C#-"Destruction-Pattern", which consists
        /// of the destructor and the overriding Dispose() method.
        /// </summary>
        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: Dispose");
            Dispose(true);	// True because we initiate the Dispose instead of the Garbage Collector

            // Prevent the destructor to be called for this already disposed object. So remove this object
            // from the finalizer queue.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This method is the central method of the actual C#-"Destruction-Pattern", which consists
        /// of the destructor and the overriding Dispose() method.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                LogTrace.Method.Disposing(this);

                // Actually close the data set. 
                Close();

                // References are released only on an explicit Dispose. During finalization the
                // referenced objects may already have been finalized themselves.
                if (disposing)
                {
                    _Session = null;
                    _DescriptionModel = null;
                    _Scheduler = null;
                    _CodiaSynchronizer = null;
                    _ResourceManager = null;

                    _Session = null;
                    _DataSet = null;
                    _DataSetSponsor = null;
                    _DataSetEventHelper = null;
                    _GlobalInfo = null;
                    if (_TransientGlobalCurves != null)
                    {
                        _TransientGlobalCurves.Clear();
                        _TransientGlobalCurves = null;
                    }
                    if (_TransientSpecialRecords != null)
                    {
                        _TransientSpecialRecords.Clear();
                        _TransientSpecialRecords = null;
                    }
                }
            }
            // This is set on every call, so a second Dispose, or the finalizer after Dispose, does
            // nothing.
            disposed = true;
        }

        #endregion "Construction and destruction"

        #region "Non-public Attributes and Methods"

        /// <summary>
        /// Description model for decoding the parameters and records.
        /// </summary>
        protected DescriptionModel _DescriptionModel;

        /// <summary>
        /// Server task scheduler for asynchronous operations.
        /// </summary>
        protected ServerTaskScheduler _Scheduler;

        /// <summary>
        /// CoDIA synchronizer for the asynchronous callbacks.
        /// </summary>
        protected CodiaSynchronizer _CodiaSynchronizer;

        /// <summary>
        /// Session object for data set creation.
        /// </summary>
        protected ISession3 _Session;

        /// <summary>
        /// Flag indicating that a save operation is in progress.
        /// </summary>
        protected bool _Saving;

        /// <summary>
        /// Server side data set.
        /// </summary>
        protected IDataSet4 _DataSet;

        /// <summary>
        /// Lifetime sponsor of the server side data set.
        /// </summary>
        protected SimpleSponsor _DataSetSponsor;

        /// <summary>
        /// Number of sequential records in the data set.
        /// </summary>
        protected uint _SeqRecordCount;

        /// <summary>
        /// Helper forwarding the events of the server side data set.
        /// </summary>
        protected DataSet3EventHelper _DataSetEventHelper;

        /// <summary>
        /// Global content of the data set.
        /// </summary>
        protected BoGlobalInfo _GlobalInfo;

        /// <summary>
        /// Resource manager used by the export tasks.
        /// </summary>
        protected IResourceManager _ResourceManager;

        private bool disposed = false;
        protected DataSetAccess.OpenState _OpenState = DataSetAccess.OpenState.Closed;

        /// <summary>
        /// READ-ONLY PROPERTY Get the modified flag of the data set.
        /// </summary>
        public bool ModifiedState
        {
            get 
            { 
                // This reads through to the server on each access and throws when no data set is
                // open.
                return _DataSet.ModifiedState; 
            }
        }

        /// <summary>
        /// READ AND WRITE PROPERTY Get and set the global content of the data set.
        /// </summary>
        public BoGlobalInfo GlobalInfo
        {
            get 
            { 
                return _GlobalInfo; 
            }
            set 
            { 
                _GlobalInfo = value; 
            }
        }

        /// <summary>
        /// READ-ONLY PROPERTY Get the number of sequential records in the data set.
        /// </summary>
        public uint SeqRecordCount
        {
            get 
            { 
                return _SeqRecordCount; 
            }
        }

        /// <summary>
        /// This member holds the unique ids of the transient global
        /// curve objects.
        /// </summary>
        protected ArrayList _TransientGlobalCurves = new ArrayList();

        /// <summary>
        /// READ AND WRITE PROPERTY Get and set the unique ids of the transient global curve objects.
        /// </summary>
        /// <remarks>
        /// Both accessors work on copies of the collection.
        /// </remarks>
        public ICollection TransientGlobalCurves 
        { 
            get 
            { 
                // A copy is returned, so callers cannot change the internal list. A null
                // assignment throws, because ArrayList requires a collection.
                return new ArrayList(_TransientGlobalCurves);
            }
            set 
            { 
                _TransientGlobalCurves = new ArrayList(value); 
            }
        }

        /// <summary>
        /// READ-ONLY PROEPRTY This property does not only contain the special record ids of the persistent data set
        /// at the server but also the special record ids of transient special records.
        /// </summary>
        public ArrayList SpecialRecordIds
        {
            get
            {
                // The Hashtable removes duplicates between persistent and transient ids, so each
                // id appears once. The order of the result is not defined. This throws when the
                // data set is not open.
                Hashtable specialIds = new Hashtable();
                foreach (string id in _DataSet.SpecialRecordIds)
                {
                    specialIds[id] = id;
                }
                foreach (string id in _TransientSpecialRecords.Keys)
                {
                    specialIds[id] = id;

                }
                return new ArrayList(specialIds.Values);
            }
        }

        /// <summary>
        /// This method creates a data set at persistence server.
        /// This is a synchronous operation.
        /// </summary>
        /// <param name="ecDescription">XML EC description of the new data set</param>
        /// <param name="ecSchema">schema of the EC description of the new data set</param>
        /// <param name="globalInfo">global content of the new data set</param>
        /// <param name="devModelResFiles">Resource files of the device model.</param>
        public virtual void SyncOpenNew(string ecDescription, 
                                        string ecSchema, 
                                        BoGlobalInfo globalInfo,
                                        AddFileContentDesc[] devModelResFiles)
        {
            Log.Notice(this, "MethodEnter: SyncOpenNew");
            bool beginCalled = false;
            try
            {
                // Only a Closed data set may be opened. This check keeps a second open from
                // replacing _DataSet and the server event registration of a data set that is still
                // open.
                if (_OpenState != OpenState.Closed)
                {
                    Trace.Error(this, "Trying to open non-closed data set.");
                    throw new CoDIAException("Data set not closed.");
                }
                // Opening is set before any remote call. The rollback below relies on beginCalled
                // to close again whatever CreateServerDataSet already set up.
                _OpenState = OpenState.Opening;
                beginCalled = true;

                CreateServerDataSet();
                string serializedGlobal = ServerHelper.SerializeGlobalInfo(globalInfo);
                Log.Warn("ECRemoting", "_DataSet.OpenNew()");
                _DataSet.OpenNew(serializedGlobal, ecSchema, ecDescription);
                Log.Warn("ECRemoting", "_DataSet.OpenNew() done");
                // Resource files are added after OpenNew but before CompleteOpen, so a failure
                // here still rolls back a data set that was never marked as Opened.
                AddResourceFiles("DeviceModel", devModelResFiles);
                // A new data set starts with a sequential record count of zero.
                CompleteOpen(globalInfo, 0);
                LogTrace.Method.TerminateNormally(this, "SyncOpenNew");
            }
            catch (PersistenceException exc)
            {
                Trace.CatchedException(this, exc);
                Trace.Error(this, "Persistence server failed to open the data set", exc);
                if (beginCalled)
                {
                    // Rollback begin
                    try
                    {
                        InternalClose(); 
                    }
                    catch (Exception thr)
                    {
                        Trace.CatchedException(this, thr);
                        Log.Error(this, "Exception while rolling back failed opening", thr);
                    }
                }
                LogTrace.Method.TerminateAbnormal(this, "SyncOpenNew", exc.Message);
                throw new PersistenceServerException(BoPersistenceOperation.OpenNew, exc.Message); 
            }
            catch (Exception exc)
            {
                Trace.CatchedException(this, exc);
                if (beginCalled)
                {
                    // Rollback begin
                    try
                    {
                        InternalClose();
                    }
                    catch (Exception thr)
                    {
                        Trace.CatchedException(this, thr);
                        Log.Error(this, "Exception while rolling back failed opening", thr);
                    }
                }
                LogTrace.Method.TerminateAbnormal(this, "SyncOpenNew", exc.Message);
                throw;
            }
        }

        /// <summary>
        /// This method opens an existing data set at persistence server.
        /// This is a synchronous operation.
        /// </summary>
        /// <param name="path">file path of the data set</param>
        /// <param name="readOnly">read-only flag</param>
        /// <see cref="SyncOpenNew"/>
        public virtual void SyncOpenExisting(string path, bool readOnly)
        {
            Log.Notice(this, "MethodEnter: SyncOpenExisting");
            bool syncBeginCalled = false;
            string serializedGlobalInfo;
            uint seqRecordCount;
            BoGlobalInfo globalInfo;
            bool ddAvailable;
            try
            {
                if (_OpenState != OpenState.Closed)
                {
                    Log.Error(this, "Trying to open non-closed data set.");
                    throw new CoDIAException("Data set not closed.");
                }
                _OpenState = OpenState.Opening;
                syncBeginCalled = true;

                CreateServerDataSet();
                Log.Warn("ECRemoting", "_DataSet.OpenExisting()");
                // This overload waits for the server result. The device description flag it
                // returns is not used.
                _DataSet.OpenExisting(path, readOnly, out serializedGlobalInfo, out seqRecordCount, out ddAvailable);
                Log.Warn("ECRemoting", "_DataSet.OpenExisting() done");
                globalInfo = ServerHelper.DeserializeGlobalInfo(serializedGlobalInfo);
                // The record count reported by the server becomes the starting value that
                // BeginAddRecord and EndAddRecord adjust.
                CompleteOpen(globalInfo, seqRecordCount);
                LogTrace.Method.TerminateNormally(this, "SyncOpenExisting");
            }
            catch (PersistenceException exc)
            {
                Trace.Error(this, "Persistence server failed to open the data set", exc);
                if (syncBeginCalled)
                {
                    // Rollback begin
                    try
                    {
                        InternalClose();
                    }
                    catch (Exception thr)
                    {
                        Trace.CatchedException(this, thr);
                        Log.Error(this, "Exception while rolling back failed opening", thr);
                    }
                }
                LogTrace.Method.TerminateAbnormal(this, "SyncOpenExisting", exc.Message);
                throw new PersistenceServerException(BoPersistenceOperation.OpenExisting, exc.Message);
            }
            catch (Exception exc)
            {
                Trace.CatchedException(this, exc);
                if (syncBeginCalled)
                {
                    // Rollback begin
                    try
                    {
                        InternalClose();
                    }
                    catch (Exception thr)
                    {
                        Trace.CatchedException(this, thr);
                        Log.Error(this, "Exception while rolling back failed opening", thr);
                    }
                }
                LogTrace.Method.TerminateAbnormal(this, "SyncOpenExisting", exc.Message);
                throw;
            }
        }

        /// <summary>
        /// This method opens an existing data set at persistence server in asynchronous way.
        /// </summary>
        /// <param name="path">file path of the data set</param>
        /// <param name="readOnly">read-only flag</param>
        /// <see cref="SyncOpenExisting" />
        public virtual void AsyncOpenExisting(string path, bool readOnly)
        {
            Log.Notice(this, "MethodEnter: AsyncOpenExisting");
            bool beginCalled = false;
            try
            {
                if (_OpenState != OpenState.Closed)
                {
                    Log.Error(this, "Trying to open non-closed data set.");
                    throw new CoDIAException("Data set not closed.");
                }
                _OpenState = OpenState.Opening;
                beginCalled = true;

                CreateServerDataSet();
                Log.Warn("ECRemoting", "_DataSet.AsyncOpenExisting()");
                // The state remains Opening after this returns. HandleOpenExistingCompleted moves
                // it to Opened, or closes it on error. Until then, saving and a second open are
                // both rejected.
                _DataSet.AsyncOpenExisting(path, readOnly);
                Log.Warn("ECRemoting", "_DataSet.AsyncOpenExisting() done");
                LogTrace.Method.TerminateNormally(this, "AsyncOpenExisting");
                // completion will be notified via the OpenExistingCompleted event handler method
                // as soon as possible
            }
            catch (PersistenceException exc)
            {
                Trace.CatchedException(this, exc);
                Trace.Error(this, "Persistence server failed to open the data set", exc);
                if (beginCalled)
                {
                    // Rollback begin
                    try
                    {
                        InternalClose();
                    }
                    catch (Exception thr)
                    {
                        Trace.CatchedException(this, thr);
                        Log.Error(this, "Exception while rolling back failed opening", thr);
                    }
                }
                LogTrace.Method.TerminateAbnormal(this, "AsyncOpenExisting", exc.Message);
                throw new PersistenceServerException(BoPersistenceOperation.OpenExisting, exc.Message);
            }
            catch (Exception exc)
            {
                Trace.CatchedException(this, exc);
                if (beginCalled)
                {
                    // Rollback begin
                    try
                    {
                        InternalClose();
                    }
                    catch (Exception thr)
                    {
                        Trace.CatchedException(this, thr);
                        Log.Error(this, "Exception while rolling back failed opening", thr);
                    }
                }
                LogTrace.Method.TerminateAbnormal(this, "AsyncOpenExisting", exc.Message);
                throw;
            }
        }

        /// <summary>
        /// This method creates the server side representation of the data set. 
        /// </summary>
        protected virtual void CreateServerDataSet() 
        {
            Log.Warn("ECRemoting", "_Session.CreateDataSet");
            // The cast assumes the session returns an IDataSet4. Otherwise an InvalidCastException
            // reaches the rollback of the calling open method.
            _DataSet = (IDataSet4)_Session.CreateDataSet();
            Log.Warn("ECRemoting", _DataSet == null ? "_DataSet is null" : "_DataSet exists now");
            // The sponsor keeps the remote lease alive while this object holds the data set. It is
            // registered before the event handlers, so it also covers the time spent waiting for
            // asynchronous open callbacks.
            if (PersistenceDefs.UseLifetimeManagement)
            {
                // Lifetime management
                _DataSetSponsor = new SimpleSponsor("DataSet", PersistenceDefs.DefaultRenewalTime);
                ILease lease = (ILease)RemotingServices.GetLifetimeService(_DataSet as MarshalByRefObject);
                lease.Register(_DataSetSponsor);
            }
            // Handlers must be attached before the open request is sent. Otherwise the completion
            // event of AsyncOpenExisting could be raised before anyone listens.
            RegisterServerEventHandlers();
        }

        /// <summary>
        /// This member hold the add records of the transient special
        /// records. The key is the Special Id of the special record, the value
        /// is the special record.
        /// </summary>
        protected Hashtable _TransientSpecialRecords = new Hashtable();

        /// <summary>
        /// This method returns the transient special record with the given special id.
        /// </summary>
        /// <param name="specialId">special id of the record</param>
        /// <returns>the transient special record, or null if there is none</returns>
        public virtual BoRecord GetTransientSpecialRecord(string specialId)
        {
            // A missing or unknown id yields null rather than an exception. A null specialId
            // throws from the Hashtable.
            if (!_TransientSpecialRecords.ContainsKey(specialId))
            {
                return null;
            }
            else
            {
                return (BoRecord)_TransientSpecialRecords[specialId];
            }
        }

        /// <summary>
        /// This method stores a record as transient special record of this data set object,
        /// keyed by its special id.
        /// </summary>
        /// <param name="record">transient special record of this data set</param>
        public void AddTransientSpecialRecord(BoRecord record)
        {
            // Adding a second record with the same special id replaces the first. The entries are
            // cleared whenever the data set is closed.
            _TransientSpecialRecords[record.SpecialId] = record;
        }

        /// <summary>
        /// This method finishes the open by updating the local variables.
        /// </summary>
        /// <param name="globalInfo">global content of the data set</param>
        /// <param name="seqRecordCount">sequential record count of the data set</param>
        /// <exception cref="Exception">in case of errors</exception>
        protected virtual void CompleteOpen(BoGlobalInfo globalInfo, uint seqRecordCount)
        {
            Log.Notice(this, "MethodEnter: CompleteOpen");
            try
            {
                _OpenState = OpenState.Opened;
                _SeqRecordCount = seqRecordCount;
                _GlobalInfo = globalInfo;
                LogTrace.Method.TerminateNormally(this, "CompleteOpen");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "CompleteOpen", thr.Message);
                throw;
            }
        }

        /// <summary>
        /// This method forces the data set to be closed.
        /// </summary>
        /// <exception cref="PersistenceServerException">if closing fails</exception>
        public void Close()
        {
            Log.Notice(this, "MethodEnter: Close");
            try
            {
                if (_OpenState == OpenState.Closed)
                {
                    // already closed
                    Log.Notice(this, "Data set not open");
                    LogTrace.Method.TerminateNormally(this, "Close");
                    return;
                }
                InternalClose();
                if (ModifiedStateChanged != null)
                    ModifiedStateChanged(this, false); 
                LogTrace.Method.TerminateNormally(this, "Close");
            }
            catch (PersistenceException exc)
            {
                Trace.CatchedException(this, exc);
                Trace.Error(this, "Persistence server failed to close data set", exc);
                LogTrace.Method.TerminateAbnormal(this, "Close", exc.Message);
                throw new PersistenceServerException(BoPersistenceOperation.CloseDataSet, exc.Message);
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "Close", thr.Message);
                throw;
            }
        }

        /// <summary>
        /// This method actually closes the data set.
        /// </summary>
        /// <remarks>
        /// The method sets the open state (thus indicating a closed data set).
        /// It unregisters the server side event handlers and frees them, so
        /// no more progress and status messages are forwarded. Then it tries to
        /// close the data set at the server process. 
        /// In case of remoting failures, the method does not throw an exception but reports
        /// a message. Finally, all data set related members are disassociated
        /// completing the task.
        /// </remarks>
        /// <exception cref="PersistenceServerException">if closing fails</exception>
        protected virtual void InternalClose()
        {
            Log.Notice(this, "MethodEnter: InternalClose");
            try
            {
                // The state is set to Closed first. Even if a later step throws, this object no
                // longer counts as open and can be opened again, and late open-completion
                // callbacks are ignored.
                _OpenState = OpenState.Closed;
                // Handlers are detached before the remote Close, so progress or modified events
                // that the close itself triggers are no longer forwarded.
                UnregisterServerEventHandlers();

                _SeqRecordCount = 0;
                _GlobalInfo = null;
                _TransientSpecialRecords.Clear();

                try
                {
                    // During finalization this method is reached only after disposed was set by an
                    // earlier Dispose. The remote call is skipped in that case and only traced.
                    if (!disposed)
                    {
                        Log.Warn("ECRemoting", "_DataSet.Close()");
                        _DataSet.Close();
                        Log.Warn("ECRemoting", "_DataSet.Close() done");
                    }
                    else
                    {
                        Trace.Error(this, "Failed to remote closing the data set, this is already disposed.");
                    }
                }
                catch (EH.PCSW.Remoting.Channels.InteropChannel.InteropChannelException exc)
                {
                    Trace.CatchedException(this, exc);
                    Log.Error(this, "Failed to remote closing the data set.", exc);
                }
                catch (RemotingException exc)
                {
                    Trace.CatchedException(this, exc);
                    Log.Error(this, "Failed to remote closing the data set", exc);
                }
                // The sponsor is unregistered only after Close, so the server object's lease is
                // still renewed while the remote close is in progress.
                if (PersistenceDefs.UseLifetimeManagement && _DataSetSponsor != null)
                {
                    try
                    {
                        if (!disposed)
                        {
                            ILease lease = (ILease)RemotingServices.GetLifetimeService(_DataSet as MarshalByRefObject);
                            lease.Unregister(_DataSetSponsor);
                        }
                        else
                        {
                            Trace.Error(this, "Failed to remote unregistering the sponsor, this is already disposed.");
                        }
                    }
                    catch (EH.PCSW.Remoting.Channels.InteropChannel.InteropChannelException exc)
                    {
                        Trace.CatchedException(this, exc);
                        Log.Error(this, "Failed to remote unregistering the sponsor", exc);
                    }
                    catch (RemotingException exc)
                    {
                        Trace.CatchedException(this, exc);
                        Log.Error(this, "Failed to remote unregistering the sponsor", exc);
                    }
                    _DataSetSponsor = null;
                }
                LogTrace.Method.TerminateNormally(this, "Close");
            }
            catch (PersistenceException exc)
            {
                Trace.CatchedException(this, exc);
                Log.Error(this, "Persistence server failed to close data set", exc);
                LogTrace.Method.TerminateAbnormal(this, "Close", exc.Message);
                throw new PersistenceServerException(BoPersistenceOperation.CloseDataSet, exc.Message);
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "Close", thr.Message);
                throw;
            }
            finally
            {
                // _DataSet is dropped even when closing throws. Any later call that needs an open
                // data set fails its null check instead of reaching a stale proxy.
                _DataSet = null;
            }
        }

        /// <summary>
        /// This method registers event handlers for receiving progress and status events from
        /// the server side data set.
        /// </summary>
        /// <exception cref="Exception">in case of errors</exception>
        /// <remarks>
        /// The asynchronous methods communicate by events, "Completed" and "Proceeded" events.
        /// These events are forwarded by the server side data set.
        /// </remarks>
        protected void RegisterServerEventHandlers()
        {
            Log.Notice(this, "MethodEnter: RegisterServerEventHandlers");
            try
            {
                DbC.RequireMemberNotNull(this, _DataSet);
                _DataSetEventHelper = new DataSet3EventHelper(_DataSet);
                // Register handlers to these events.
                _DataSetEventHelper.OpenExistingCompleted += new DataSetOpenExistingCompletedHandler(HandleOpenExistingCompleted_unsyncd);
                _DataSetEventHelper.OpenProceeded += new DataSetOpenProceededHandler(HandleOpenProceeded_unsyncd);
                _DataSetEventHelper.Modified += new DataSetModifiedHandler(HandleDataSetModified_unsyncd);
                _DataSetEventHelper.Restructured += new DataSetRestructuredHandler(HandleDataSetRestructured_unsyncd);
                _DataSetEventHelper.SaveCompleted += new DataSetSaveCompletedHandler(HandleSaveCompleted_unsyncd);
                _DataSetEventHelper.SaveProceeded += new DataSetSaveProceededHandler(HandleSaveProceeded_unsyncd);
                LogTrace.Method.TerminateNormally(this, "RegisterServerEventHandlers");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "RegisterServerEventHandlers", thr.Message);
                throw;
            }
        }

        /// <summary>
        /// This method unregisters the server side event handlers and frees them.
        /// </summary>
        /// <exception cref="Exception">in case of errors</exception>
        protected void UnregisterServerEventHandlers()
        {
            Log.Notice(this, "MethodEnter: UnregisterServerEventHandlers");
            try
            {
                // Nothing to do when no handlers were registered, for example after a repeated
                // close.
                if (_DataSetEventHelper == null)
                {
                    return;
                }
                // Avoid several exceptions
                try
                {
                    _DataSetEventHelper.OpenExistingCompleted -= new DataSetOpenExistingCompletedHandler(HandleOpenExistingCompleted_unsyncd);
                }
                catch (EH.PCSW.Remoting.Channels.InteropChannel.InteropChannelException exc)
                {
                    Trace.CatchedException(this, exc);
                    Log.Error(this, "Failed to remote unregistering of open existing completed event handler", exc);
                }
                catch (RemotingException exc)
                {
                    Trace.CatchedException(this, exc);
                    Log.Error(this, "Failed to remote unregistering of open existing completed event handler", exc);
                }
                // Avoid several exceptions
                try
                {
                    _DataSetEventHelper.OpenProceeded -= new DataSetOpenProceededHandler(HandleOpenProceeded_unsyncd);
                }
                catch (EH.PCSW.Remoting.Channels.InteropChannel.InteropChannelException exc)
                {
                    Trace.CatchedException(this, exc);
                    Log.Error(this, "Failed to remote unregistering of open proceeded event handler", exc);
                }
                catch (RemotingException exc)
                {
                    Trace.CatchedException(this, exc);
                    Log.Error(this, "Failed to remote unregistering of open proceeded event handler", exc);
                }
                // Avoid several exceptions
                try
                {
                    _DataSetEventHelper.Modified -= new DataSetModifiedHandler(HandleDataSetModified_unsyncd);
                }
                catch (EH.PCSW.Remoting.Channels.InteropChannel.InteropChannelException exc)
                {
                    Trace.CatchedException(this, exc);
                    Log.Error(this, "Failed to remote unregistering of modified event handler.", exc);
                }
                catch (RemotingException exc)
                {
                    Trace.CatchedException(this, exc);
                    Log.Error(this, "Failed to remote unregistering of modified event handler.", exc);
                }
                // Avoid several exceptions
                try
                {
                    _DataSetEventHelper.Restructured -= new DataSetRestructuredHandler(HandleDataSetRestructured_unsyncd);
                }
                catch (EH.PCSW.Remoting.Channels.InteropChannel.InteropChannelException exc)
                {
                    Trace.CatchedException(this, exc);
                    Log.Error(this, "Failed to remote unregistering of restructured event handler.", exc);
                }
                catch (RemotingException exc)
                {
                    Trace.CatchedException(this, exc);
                    Log.Error(this, "Failed to remote unregistering of restructured event handler.", exc);
                }
                // Avoid several exceptions
                try
                {
                    _DataSetEventHelper.SaveCompleted -= new DataSetSaveCompletedHandler(HandleSaveCompleted_unsyncd);
                }
                catch (EH.PCSW.Remoting.Channels.InteropChannel.InteropChannelException exc)
                {
                    Trace.CatchedException(this, exc);
                    Log.Error(this, "Failed to remote unregistering of save completed event handler", exc);
                }
                catch (RemotingException exc)
                {
                    Trace.CatchedException(this, exc);
                    Log.Error(this, "Failed to remote unregistering of save completed event handler", exc);
                }
                // Avoid several exceptions
                try
                {
                    _DataSetEventHelper.SaveProceeded -= new DataSetSaveProceededHandler(HandleSaveProceeded_unsyncd);
                }
                catch (EH.PCSW.Remoting.Channels.InteropChannel.InteropChannelException exc)
                {
                    Trace.CatchedException(this, exc);
                    Log.Error(this, "Failed to remote unregistering of save proceeded event handler", exc);
                }
                catch (RemotingException exc)
                {
                    Trace.CatchedException(this, exc);
                    Log.Error(this, "Failed to remote unregistering of save proceeded event handler", exc);
                }
                _DataSetEventHelper.Dispose();
                _DataSetEventHelper = null;
                LogTrace.Method.TerminateNormally(this, "UnregisterServerEventHandlers");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "UnregisterServerEventHandlers", thr.Message);
                throw;
            }
        }

        /// <summary>
        /// This method initiates asynchronous saving of the data set.
        /// </summary>
        /// <exception cref="PersistenceServerException">if begin failed</exception>
        /// <see cref="AsyncSaveAs" />
        public virtual void AsyncSave()
        {
            Log.Notice(this, "MethodEnter: AsyncSave");
            bool beginCalled = false;
            try
            {
                // The null check runs before the state checks. On a closed data set, where
                // _DataSet is null, the contract failure therefore fires first.
                DbC.RequireMemberNotNull(this, _DataSet);
                if (_OpenState == OpenState.Closed)
                {
                    throw new CoDIAException("The data set has not been opened.");
                }
                if (_OpenState == OpenState.Opening)
                {
                    throw new CoDIAException("Cannot save data set while it is currently being opened.");
                }
                // Only one save may be outstanding, whether AsyncSave or AsyncSaveAs.
                // HandleSaveCompleted clears the flag.
                if (_Saving)
                {
                    Log.Error(this, "Trying to initiate saving while saving");
                    throw new CoDIAException("Data set is currently being saved.");
                }
                // The flag is set before the remote call so that a completion that arrives fast
                // still finds _Saving true.
                _Saving = true;
                beginCalled = true;

                Log.Warn("ECRemoting", "_DataSet.AsyncSave()");
                _DataSet.AsyncSave();
                Log.Warn("ECRemoting", "_DataSet.AsyncSave() done");
                LogTrace.Method.TerminateNormally(this, "AsyncSave");
                // completion will be notified via the SaveCompleted event handler method
                // as soon as possible
            }
            catch (PersistenceException exc)
            {
                Trace.CatchedException(this, exc);
                Trace.Error(this, "Persistence server failed to save the data set", exc);
                // The flag is reset only when this call set it. A rejection because a save is
                // already running must leave the running save's flag alone.
                if (beginCalled)
                {
                    // Rollback begin
                    _Saving = false; ;
                }
                LogTrace.Method.TerminateAbnormal(this, "AsyncSave", exc.Message);
                throw new PersistenceServerException(BoPersistenceOperation.SaveDataSet, exc.Message);
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                if (beginCalled)
                {
                    // Rollback begin
                    _Saving = false;
                }
                LogTrace.Method.TerminateAbnormal(this, "AsyncSave", thr.Message);
                throw;
            }
        }

        /// <summary>
        /// This method initiates a "Save As" asynchronous operation of the data set.
        /// </summary>
        /// <param name="path">path of the file where the data set should be saved</param>
        /// <param name="append">if true, the content of the data set will be appended to the content of the file.</param>
        /// <exception cref="PersistenceServerException">if initiation failed</exception>
        public void AsyncSaveAs(string path, bool append)
        {
            Log.Notice(this, string.Format("MethodEnter: AsyncSaveAs, path:{0}, append:{1}", path, append));
            bool beginCalled = false;
            try
            {
                DbC.RequireMemberNotNull(this, _DataSet);
                if (_OpenState == OpenState.Closed)
                {
                    throw new CoDIAException("The data set has not been opened.");
                }
                if (_OpenState == OpenState.Opening)
                {
                    throw new CoDIAException("Cannot save data set while it is currently being opened.");
                }
                // This shares the _Saving flag with AsyncSave, so a Save and a SaveAs cannot
                // overlap.
                if (_Saving)
                {
                    Log.Error(this, "Trying to initiate saving while saving");
                    throw new CoDIAException("Data set is currently being saved.");
                }
                _Saving = true;
                beginCalled = true;
                Log.Warn("ECRemoting", "_DataSet.AsyncSaveAs()");
                _DataSet.AsyncSaveAs(path, append);
                Log.Warn("ECRemoting", "_DataSet.AsyncSaveAs() done");
                LogTrace.Method.TerminateNormally(this, "AsyncSaveAs");
                // completion will be notified via the SaveCompleted event handler method
                // as soon as possible
            }
            catch (PersistenceException exc)
            {
                Trace.CatchedException(this, exc);
                Trace.Error(this, string.Format("Persistence server failed to save data set (path={0},append={1})", path, append), exc);
                if (beginCalled)
                {
                    // Rollback begin
                    _Saving = false;
                }
                LogTrace.Method.TerminateAbnormal(this, "AsyncSaveAs", exc.Message);
                throw new PersistenceServerException(BoPersistenceOperation.SaveDataSet, exc.Message);
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                if (beginCalled)
                {
                    // Rollback begin
                    _Saving = false;
                }
                LogTrace.Method.TerminateAbnormal(this, "AsyncSaveAs", thr.Message);
                throw;
            }
        }

        /// <summary>
        /// This method actually updates the global content of the data set.
        /// This is a synchronous operation.
        /// </summary>
        /// <param name="ecDescription">XML EC description of the data set</param>
        /// <param name="ecSchema">schema of the EC description of the data set</param>
        /// <param name="globalInfo">global content of the data set</param>
        /// <param name="devModelResFiles">Resource files of the device model.</param>
        /// <exception cref="Exception">in case of failures</exception>
        public void UpdateGlobalContent(string ecDescription, 
                                        string ecSchema, 
                                        BoGlobalInfo globalInfo,
                                        AddFileContentDesc[] devModelResFiles)
        {
            Log.Notice(this, "MethodEnter: UpdateGlobalContent");
            try
            {
                // This method does not check the open state, only that a server data set exists.
                // Each step is sent separately, so a failure partway through leaves the earlier
                // steps applied.
                DbC.RequireMemberNotNull(this, _DataSet);

                // Update the EC description
                Log.Warn("ECRemoting", "_DataSet.UpdateEcDescription()");
                _DataSet.UpdateEcDescription(ecDescription);
                Log.Warn("ECRemoting", "_DataSet.UpdateEcDescription() done");

                // Update the EC description schema
                Log.Warn("ECRemoting", "_DataSet.UpdateEcDescriptionSchema()");
                _DataSet.UpdateEcDescriptionSchema(ecSchema);
                Log.Warn("ECRemoting", "_DataSet.UpdateEcDescriptionSchema() done");

                string serializedGlobalInfo = ServerHelper.SerializeGlobalInfo(globalInfo);
                Log.Warn("ECRemoting", "_DataSet.UpdateGlobalInfo()");
                _DataSet.UpdateGlobalInfo(serializedGlobalInfo);
                Log.Warn("ECRemoting", "_DataSet.UpdateGlobalInfo() done");
                // A clone is kept, so later changes to the caller's object do not change the
                // cached global info. It is cached only after the server accepted the update.
                _GlobalInfo = globalInfo.Clone();

                Log.Warn("ECRemoting", "_DataSet.DeleteResourceFiles()");
                // The DeviceModel domain is replaced as a whole. Old files are deleted before the
                // new set is added. If adding fails, the domain can be left empty.
                _DataSet.DeleteResourceFiles("DeviceModel");
                Log.Warn("ECRemoting", "_DataSet.DeleteResourceFiles() done");
                AddResourceFiles("DeviceModel", devModelResFiles);
                LogTrace.Method.TerminateNormally(this, "UpdateGlobalInfo");
            }
            catch (PersistenceException exc)
            {
                Trace.CatchedException(this, exc);
                Trace.Error(this, "Persistence server failed to update global content in persistent storage", exc);
                LogTrace.Method.TerminateAbnormal(this, "UpdateGlobalContent", exc.Message);
                throw new PersistenceServerException(BoPersistenceOperation.UpdateGlobalContent, exc.Message);
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "UpdateGlobalContent", thr.Message);
                throw;
            }
        }

        public BoResourceDomain DeviceModelResourceDomain
        {
            get
            {
                // This throws when no global info is set, that is, when the data set is closed. It
                // returns null when no "DeviceModel" domain exists, and the export methods then
                // fail when they read Namespace.
                foreach (BoResourceDomain domain in _GlobalInfo.ResourceDomains)
                {
                    if (domain.Id == "DeviceModel")
                    {
                        Log.Debug(this, "Found resource domain");
                        return domain;
                    }
                }
                Log.Warn(this, "Resource domain not found");
                return null;
            }
        }

        /// <summary>
        /// This method handles open proceed events.
        /// </summary>
        /// <param name="current">current progress</param>
        /// <param name="total">total progress</param>
        protected void HandleOpenProceeded_unsyncd(uint current, uint total)
        {
            Log.Notice(this, "MethodEnter: HandleOpenProceeded_unsyncd");
            try
            {
                // Server events arrive on a remoting thread. The call is queued on the
                // synchronizer so that OpenProceeded is raised on the caller's thread. Exceptions
                // are only traced, never thrown back to the server.
                _CodiaSynchronizer.AddCall(new DataSetOpenProceededHandler(
                                           HandleOpenProceeded), current, total);
                LogTrace.Method.TerminateNormally(this, "HandleOpenProceeded_unsyncd");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "HandleOpenProceeded_unsyncd", thr.Message);
            }
        }

        /// <summary>
        /// This method handles open proceed events.
        /// </summary>
        /// <param name="current">current progress</param>
        /// <param name="total">total progress</param>
        protected void HandleOpenProceeded(uint current, uint total)
        {
            Log.Notice(this, "MethodEnter: HandleOpenProceeded");
            try
            {
                if (OpenProceeded != null)
                    OpenProceeded(this, current, total);
                LogTrace.Method.TerminateNormally(this, "HandleOpenProceeded");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "HandleOpenProceeded", thr.Message);
            }
        }

        /// <summary>
        /// This method handles open existing completed events.
        /// </summary>
        /// <param name="error">error of the open operation, or null</param>
        /// <param name="globalInfo">serialized global content of the data set</param>
        /// <param name="seqRecordCount">sequential record count of the data set</param>
        /// <param name="ddAvailable">device description availability flag</param>
        protected void HandleOpenExistingCompleted_unsyncd(Exception error, string globalInfo, uint seqRecordCount, bool ddAvailable)
        {
            string msgError = (error == null ? "-none-" : error.Message);
            Log.Notice(this, string.Format("MethodEnter: HandleOpenExistingCompleted_unsyncd, globalInfo:{0}, seqRecordCount:{1}, ddAvailable: {2}, error: {3}",
                       globalInfo, seqRecordCount, ddAvailable, msgError));
            Log.Notice(this, "MethodEnter: HandleOpenExistingCompleted_unsyncd");			
            try
            {
                // All four values are passed through unchanged. Deserializing globalInfo and
                // checking the open state both wait until the call runs on the synchronized
                // thread, so _OpenState is only read and written there.
                _CodiaSynchronizer.AddCall(new DataSetOpenExistingCompletedHandler(
                                           HandleOpenExistingCompleted),
                                           error, globalInfo, seqRecordCount, ddAvailable);
                LogTrace.Method.TerminateNormally(this, "HandleOpenExistingCompleted_unsyncd");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "HandleOpenExistingCompleted_unsyncd", thr.Message);
            }
        }

        /// <summary>
        /// This method handles open existing completed events.
        /// </summary>
        /// <param name="error">error of the open operation, or null</param>
        /// <param name="globalInfoXml">serialized global content of the data set</param>
        /// <param name="seqRecordCount">sequential record count of the data set</param>
        /// <param name="ddAvailable">device description availability flag</param>
        protected virtual void HandleOpenExistingCompleted(Exception error, string globalInfoXml, uint seqRecordCount, bool ddAvailable)
        {
            string msgError = (error == null ? "-none-" : error.Message);
            Log.Notice(this, "MethodEnter: HandleOpenExistingCompleted, error:" + msgError);
            try
            {
                // Completion is accepted only while the state is Opening. A callback that arrives
                // after Close, after a failed rollback, or a second time for the same open is
                // dropped here, so OpenCompleted is never raised for a data set that was already
                // closed.
                if (_OpenState != OpenState.Opening)
                {
                    Log.Notice(this, "Not opening.");
                    LogTrace.Method.TerminateNormally(this, "HandleOpenExistingCompleted");
                    return; // Ignore unexpected callbacks
                }
                if (error == null)
                {
                    // A failure while deserializing the global info, or inside CompleteOpen, is
                    // turned into the error of the open. The data set is then closed below and the
                    // caller sees a failed open instead of a half-opened one.
                    try
                    {
                        // Unserialize and validate global info snapshot
                        BoGlobalInfo globalInfo = ServerHelper.DeserializeGlobalInfo(globalInfoXml);
                        CompleteOpen(globalInfo, seqRecordCount);
                    }
                    catch (Exception thr)
                    {
                        Trace.CatchedException(this, thr);
                        // Use as error
                        error = thr;
                    }
                }
                // InternalClose runs before OpenCompleted is raised, so a handler that sees a
                // non-null error finds the state already Closed and can start a new open at once.
                if (error != null)
                {
                    InternalClose();
                }
                if (OpenCompleted != null)
                    OpenCompleted(this, error);
                LogTrace.Method.TerminateNormally(this, "HandleOpenExistingCompleted");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "HandleOpenExistingCompleted", thr.Message);
            }
        }

        /// <summary>
        /// This method handles modified events.
        /// </summary>
        /// <param name="modified">new modified state</param>
        protected void HandleDataSetModified_unsyncd(bool modified)
        {
            Log.Notice(this, "MethodEnter: HandleDataSetModified_unsyncd modified: " + modified);
            try
            {
                // The modified flag is queued by value. The state of _DataSet is not read here,
                // because the remote data set may already be closing when this runs.
                _CodiaSynchronizer.AddCall(new DataSetModifiedHandler(
                                           HandleDataSetModified), modified);
                LogTrace.Method.TerminateNormally(this, "HandleDataSetModified_unsyncd");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "HandleDataSetModified_unsyncd", thr.Message);
            }
        }

        /// <summary>
        /// This method handles modified events.
        /// </summary>
        /// <param name="modified">new modified state</param>
        protected virtual void HandleDataSetModified(bool modified)
        {
            Log.Notice(this, "MethodEnter: HandleDataSetModified, modiefied: " + modified);
            try
            {
                if (ModifiedStateChanged != null)
                    ModifiedStateChanged(this, modified);
                LogTrace.Method.TerminateNormally(this, "HandleDataSetModified");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "HandleDataSetModified", thr.Message);
            }
        }

        /// <summary>
        /// This method handles restructured events.
        /// </summary>
        protected void HandleDataSetRestructured_unsyncd()
        {
            Log.Notice(this, "MethodEnter: HandleDataSetRestructured_unsyncd");
            try
            {
                // Only the notification is queued. The record count is fetched from the server
                // once the call runs on the synchronized thread.
                _CodiaSynchronizer.AddCall(new DataSetRestructuredHandler(
                                           HandleDataSetRestructured));
                LogTrace.Method.TerminateNormally(this, "HandleDataSetRestructured_unsyncd");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "HandleDataSetRestructured_unsyncd", thr.Message);
            }
        }

        /// <summary>
        /// This method handles restructured events.
        /// </summary>
        protected virtual void HandleDataSetRestructured()
        {
            Log.Notice(this, "MethodEnter: HandleDataSetRestructured");
            try
            {
                Log.Warn("ECRemoting", "_DataSet.SeqRecordCount");
                // This replaces the local count, including any increments made by BeginAddRecord,
                // with the server's authoritative value.
                _SeqRecordCount = _DataSet.SeqRecordCount;
                Log.Warn("ECRemoting", "_DataSet.SeqRecordCount done");
                LogTrace.Method.TerminateNormally(this, "HandleDataSetRestructured");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "HandleDataSetRestructured", thr.Message);
            }
        }

        /// <summary>
        /// This method handles save proceed events.
        /// </summary>
        /// <param name="current">current progress</param>
        /// <param name="total">total progress</param>
        protected void HandleSaveProceeded_unsyncd(uint current, uint total)
        {
            Log.Notice(this, "MethodEnter: HandleSaveProceeded_unsyncd");
            try
            {
                // Same marshalling as for open progress; current and total are passed through
                // unchanged.
                _CodiaSynchronizer.AddCall(new DataSetSaveProceededHandler(
                                           HandleSaveProceeded),
                                           current, total);
                LogTrace.Method.TerminateNormally(this, "HandleSaveProceeded_unsyncd");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "HandleSaveProceeded_unsyncd", thr.Message);
            }
        }

        /// <summary>
        /// This method handles save proceed events.
        /// </summary>
        /// <param name="current">current progress</param>
        /// <param name="total">total progress</param>
        protected void HandleSaveProceeded(uint current, uint total)
        {
            Log.Notice(this, "MethodEnter: HandleSaveProceeded");
            try
            {
                if (SaveProceeded != null)
                    SaveProceeded(this, current, total);
                LogTrace.Method.TerminateNormally(this, "HandleSaveProceeded");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "HandleSaveProceeded", thr.Message);
            }
        }

        /// <summary>
        /// This method handles save completed events.
        /// </summary>
        /// <param name="error">error of the save operation, or null</param>
        protected void HandleSaveCompleted_unsyncd(Exception error)
        {
            string msgError = (error == null ? "-none-" : error.Message);
            Log.Notice(this, "MethodEnter: HandleSaveCompleted_unsyncd, error: " + msgError);
            try
            {
                // The error is handed over as it is, and a null error means success. _Saving is
                // only changed in the synchronized handler.
                _CodiaSynchronizer.AddCall(new DataSetSaveCompletedHandler(
                                           HandleSaveCompleted), 
                                           error);
                LogTrace.Method.TerminateNormally(this, "HandleSaveCompleted_unsyncd");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "HandleSaveCompleted_unsyncd", thr.Message);
            }
        }

        /// <summary>
        /// This method handles save completed events.
        /// </summary>
        /// <param name="error">error of the save operation, or null</param>
        protected void HandleSaveCompleted(Exception error)
        {
            string msgError = (error == null ? "-none-" : error.Message);
            Log.Notice(this, "MethodEnter: HandleSaveCompleted, error: " + msgError);
            try
            {
                // The flag guards against a completion that no AsyncSave or AsyncSaveAs of this
                // object started. Such a stray completion must not reset _Saving or raise
                // SaveCompleted.
                if (!_Saving)
                {
                    Log.Notice(this, "Not saving.");
                    LogTrace.Method.TerminateNormally(this, "HandleSaveCompleted");
                    return; // Ignore unexpected callbacks
                }
                // The flag is cleared before SaveCompleted is raised, so a handler may start the
                // next save from inside the event without getting "currently being saved".
                _Saving = false;
                if (SaveCompleted != null)
                    SaveCompleted(this, error);
                LogTrace.Method.TerminateNormally(this, "HandleSaveCompleted");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "HandleSaveCompleted", thr.Message);
            }
        }
        #endregion "Non-public Attributes and Methods"

        #region "Methods for View (to provide access to server-side view)"

        /// <summary>
        /// This method is called by the data view to create a server side
        /// data view.
        /// </summary>
        /// <returns>Data view provided for the opened data set.</returns>
        public DataViewAccess CreateView()
        {
            Log.Notice(this, "MethodEnter: CreateView");
            try
            {
                Log.Warn("ECRemoting", "serverView.CreateView()");
                // A null view is reported as a persistence failure, so callers never receive a
                // DataViewAccess without a server view.
                IDataView serverView = _Session.CreateView(_DataSet);
                Log.Warn("ECRemoting", serverView == null ? "serverView is null now" : "serverView exists now");
                if (serverView == null)
                {
                    Trace.Error(this, "Persistence server failed to create a data view");
                    throw new PersistenceServerException(BoPersistenceOperation.CreateDataView,
                        "Failed to create a data view.");
                }
                Log.Warn("ECRemoting", "view.ctor()");
                DataViewAccess view = new DataViewAccess(this, serverView, _Scheduler, _CodiaSynchronizer);
                Log.Warn("ECRemoting", view == null ? "view is null now" : "view exists now");
                LogTrace.Method.TerminateNormally(this, "CreateView");
                return view;
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "CreateView", thr.Message);
                throw;
            }
        }

        /// <summary>
        /// This method do an additional work at the beginning of adding
        /// an new record. Because this notification is raised by the data 
        /// view, there is no synchronous mechanism necessary.
        /// </summary>
        /// <exception cref="Exception">in case of errors</exception>
        public virtual void BeginAddRecord()
        {
            // The count is raised optimistically before the add finishes. EndAddRecord undoes it
            // on error, so the two calls must be paired.
            _SeqRecordCount++;
        }

        /// <summary>
        /// This method do an additional work at the end of adding
        /// an new record. Because this notification is raised by the data 
        /// view, there is no synchronous mechanism necessary.
        /// </summary>
        /// <param name="error">error of the add operation, or null</param>
        /// <exception cref="Exception">in case of errors</exception>
        public virtual void EndAddRecord(Exception error)
        {
            // A successful add keeps the increment. A Restructured event replaces the value later
            // in any case.
            if (error != null)
            {
                // Rollback begin add record
                _SeqRecordCount--;
            }
        }

        #endregion "Methods for View (to provide access to server-side view)"

        #region "Export, Extract records"

        /// <summary>
        /// This method starts tne export of all records in the data set.
        /// </summary>
        /// <param name="invokeId">an identifier of this export session</param>
        /// <param name="exportFilePath">path of the file for export</param>
        /// <param name="includeParams">flag to indicate whether to include parameters</param>
        /// <param name="includeRecords">flag to indicate whether to include records</param>
        /// <param name="proceededHandler">proceed handler</param>
        /// <param name="finishedHandler">finish handler</param>
        public void ExportAll(System.Guid invokeId, string exportFilePath, bool includeParams, bool includeRecords,
                              ServerExportProceededHandler proceededHandler, ServerExportFinishedHandler finishedHandler)
        {
            Log.Notice(this, string.Format("MethodEnter: ExportAll, invokeId:{0}, exportFilePath:{1}, includeParams:{2}, includeRecords:{3}",
                                            invokeId, exportFilePath, includeParams, includeRecords));
            try
            {
                // The task receives the current session and data set references. It is scheduled
                // and runs in the background, and its results come back through the handlers
                // passed in.
                ExportTask task = new ExportTask(invokeId, _Session, _DataSet, _CodiaSynchronizer, _DescriptionModel, _ResourceManager,
                                                 this.DeviceModelResourceDomain.Namespace,
                                                 exportFilePath, includeParams, includeRecords, proceededHandler, finishedHandler);
                _Scheduler.RunTask(task);
                LogTrace.Method.TerminateNormally(this, "ExportAll");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "ExportAll", thr.Message);
                throw;
            }
        }

        /// <summary>
        /// This method starts tne export of all records satisfy the specified condition expression.
        /// </summary>
        /// <param name="invokeId">an identifier of this export session</param>
        /// <param name="condition">record filter</param>
        /// <param name="exportFilePath">path of the file for export</param>
        /// <param name="includeParams">flag to indicate whether to include parameters</param>
        /// <param name="includeRecords">flag to indicate whether to include records</param>
        /// <param name="proceededHandler">proceed handler</param>
        /// <param name="finishedHandler">finish handler</param>
        public void ExportByExpression(System.Guid invokeId, BoExpression condition, 
                                       string exportFilePath, bool includeParams, bool includeRecords,
                                       ServerExportProceededHandler proceededHandler, ServerExportFinishedHandler finishedHandler)
        {
            Log.Notice(this, string.Format("MethodEnter: ExportByExpression, invokeId:{0}, exportFilePath:{1}, includeParams:{2}, includeRecords:{3}",
                                            invokeId, exportFilePath, includeParams, includeRecords));
            try
            {
                ExportTask task = new ExportTask(invokeId, _Session, _DataSet, _CodiaSynchronizer, _DescriptionModel, _ResourceManager,
                                                 this.DeviceModelResourceDomain.Namespace,
                                                 condition, exportFilePath, includeParams, includeRecords, proceededHandler, finishedHandler);
                _Scheduler.RunTask(task);
                LogTrace.Method.TerminateNormally(this, "ExportByExpression");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "ExportByExpression", thr.Message);
                throw;
            }
        }

        /// <summary>
        /// This method starts tne export of all records with the specified sequential indexes in the data set.
        /// </summary>
        /// <param name="invokeId">an identifier of this export session</param>
        /// <param name="seqIndexes">sequential indexes of records in the data set</param>
        /// <param name="exportFilePath">path of the file for export</param>
        /// <param name="includeParams">flag to indicate whether to include parameters</param>
        /// <param name="includeRecords">flag to indicate whether to include records</param>
        /// <param name="proceededHandler">proceed handler</param>
        /// <param name="finishedHandler">finish handler</param>
        public void ExportRecords(System.Guid invokeId, uint[] seqIndexes, 
                                  string exportFilePath, bool includeParams, bool includeRecords,
                                  ServerExportProceededHandler proceededHandler, ServerExportFinishedHandler finishedHandler)
        {
            Log.Notice(this, string.Format("MethodEnter: ExportRecords, invokeId:{0}, exportFilePath:{1}, includeParams:{2}, includeRecords:{3}",
                                            invokeId, exportFilePath, includeParams, includeRecords));
            try
            {
                ExportTask task = new ExportTask(invokeId, _Session, _DataSet, _CodiaSynchronizer, _DescriptionModel, _ResourceManager,
                                                 this.DeviceModelResourceDomain.Namespace,
                                                 seqIndexes, exportFilePath, includeParams, includeRecords, proceededHandler, finishedHandler);
                _Scheduler.RunTask(task);
                LogTrace.Method.TerminateNormally(this, "ExportRecords");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "ExportRecords", thr.Message);
                throw;
            }
        }

        /// <summary>
        /// This method use to cancel an export session.
        /// </summary>
        /// <param name="invokeId">the export session</param>
        public void CancelExport(System.Guid invokeId)
        {
            Log.Notice(this, "MethodEnter: CancelExport, invokeId: " + invokeId);
            try
            {
                // A lookup that finds nothing, or finds a task of another kind under this id, is
                // treated as already finished and ignored. Export cancellation never stops an
                // extract task.
                ExportTask task = _Scheduler.LookupTask(invokeId) as ExportTask;
                if (task == null)
                {
                    Log.Warn(this, "Task not found");
                    LogTrace.Method.TerminateNormally(this, "CancelExport");
                    return;
                }
                task.Cancel();
                LogTrace.Method.TerminateNormally(this, "CancelExport");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "CancelExport", thr.Message);
                throw;
            }
        }

        /// <summary>
        /// This method starts the extraction of all records satisfy the specified condition expression.
        /// </summary>
        /// <param name="invokeId">an identifier of this extract session</param>
        /// <param name="condition">record filter</param>
        /// <param name="proceededHandler">proceed handler</param>
        /// <param name="finishedHandler">finish handler</param>
        public void ExtractByExpression(System.Guid invokeId, BoExpression condition, 
                                        ServerExtractProceededHandler proceededHandler, ServerExtractFinishedHandler finishedHandler)
        {
            Log.Notice(this, "MethodEnter: ExtractByExpression, invokeId: " + invokeId);
            try
            {
                ExtractTask task = new ExtractTask(invokeId, _Session, _DataSet, _CodiaSynchronizer, 
                                                   condition, proceededHandler, finishedHandler);
                _Scheduler.RunTask(task);
                LogTrace.Method.TerminateNormally(this, "ExtractByExpression");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "ExtractByExpression", thr.Message);
                throw;
            }
        }

        /// <summary>
        /// This method starts the extraction of all records with the specified sequential indexes in the data set.
        /// </summary>
        /// <param name="invokeId">an identifier of this extract session</param>
        /// <param name="seqIndexes">sequential indexes of records in the data set</param>
        /// <param name="proceededHandler">proceed handler</param>
        /// <param name="finishedHandler">finish handler</param>
        public void ExtractRecords(System.Guid invokeId, uint[] seqIndexes, 
                                   ServerExtractProceededHandler proceededHandler, ServerExtractFinishedHandler finishedHandler)
        {
            Log.Notice(this, "MethodEnter: ExtractRecords, invokeId: " + invokeId);
            try
            {
                ExtractTask task = new ExtractTask(invokeId, _Session, _DataSet, _CodiaSynchronizer, 
                                                   seqIndexes, proceededHandler, finishedHandler);
                _Scheduler.RunTask(task);
                LogTrace.Method.TerminateNormally(this, "ExtractRecords");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "ExtractRecords", thr.Message);
                throw;
            }
        }

        /// <summary>
        /// This method use to cancel an extract session.
        /// </summary>
        /// <param name="invokeId">the extract session</param>
        public void CancelExtract(System.Guid invokeId)
        {
            Log.Notice(this, "MethodEnter: CancelExtract, invokeId: " + invokeId);
            try
            {
                // Only extract tasks are cancelled here. An export with the same id is left
                // running.
                ExtractTask task = _Scheduler.LookupTask(invokeId) as ExtractTask;
                if (task == null)
                {
                    Log.Warn(this, "Task not found");
                    LogTrace.Method.TerminateNormally(this, "CancelExtract");
                    return;
                }
                task.Cancel();
                LogTrace.Method.TerminateNormally(this, "CancelExtract");
            }
            catch (Exception thr)
            {
                Trace.CatchedException(this, thr);
                LogTrace.Method.TerminateAbnormal(this, "CancelExtract", thr.Message);
                throw;
            }
        }

        #endregion "Export, Extract records"

        /// <summary>
        /// This method use to check whether a global curve object is transient or persistent.
        /// </summary>
        /// <param name="curve">the curve object</param>
        public bool IsTransientGlobalCurve(BoCurve curve)
        {
            // Identity is by UniqueId, compared with the Equals of that id type. A null curve
            // throws.
            return this._TransientGlobalCurves.Contains(curve.UniqueId);
        }
    }
}
