/*
 * Serves the values held by a SettingsManager to a data access client, mapping three data object
 * reference types to the manager's read settings, cyclic read settings and custom parameters.
 * Initialize must supply the manager and SetClient the client before requests arrive. Each request
 * method answers through a matching response call on the stored client instead of returning a
 * result, and it swallows its own exceptions after logging them. Read and write requests walk
 * their arrays in order and answer once for the whole batch. Access mode, commit, rollback and
 * freeze requests always answer with an error.
 */
#region Using Directives

using System;

using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using DataAccessService = CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Implementation;

using PrireLin.Services;
using PrireLin.DataTypes;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.Services.EC.DataReferences;

using Trace = PrireLin.Trace;

#endregion

namespace DorsaLix.BO.OperationControl
{
    /// <summary>
    /// This class implements a data access server of <see cref="SettingsManager"/>.
    /// </summary>
    public class SettingsDataAccessServer : ServiceBase, DataAccessService.IDataAccessServer
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the SettingsDataAccessServer class.
        /// </summary>
        public SettingsDataAccessServer()
        {
            // Only logs; both fields stay null until Initialize and SetClient are called.
            Log.Notice(this, "MethodEnter: SettingsDataAccessServer");
        }

        /// <summary>
        /// Releases allocated resources.
        /// </summary>
        ~SettingsDataAccessServer()
        {
            Log.Notice(this, "MethodEnter: ~SettingsDataAccessServer");
            // Passing false keeps finalization from touching managed references, so the manager
            // field is left alone on this path.
            this.Dispose(false);
        }

        #endregion

        #region Methods

        #region Public

        /// <summary>
        /// Initialization.
        /// </summary>
        /// <param name="settingsManager">
        /// The <see cref="SettingsManager"/> instance to provide clients with settings data.
        /// </param>
        public virtual void Initialize(SettingsManager settingsManager)
        {
            Log.Notice(this, "MethodEnter: Initialize");
            try
            {
                // A null manager is the only failure this method checks; the throw is caught just
                // below, which disposes the instance and rethrows to the caller.
                if (settingsManager == null)
                {
                    throw new ArgumentNullException("settingsManager");
                }
                // Replaces any manager bound earlier, so every later read and write goes to the
                // newest one.
                _SettingsManager = settingsManager;
                LogTrace.Method.TerminateNormally(this, "Initialize");
            }
            catch (Exception exception)
            {
                Trace.CatchedException(this, exception);
                // Runs the full Dispose before rethrowing, which clears the manager and suppresses
                // the finalizer for this failed instance.
                this.Dispose();
                LogTrace.Method.TerminateAbnormal(this, "Initialize", exception.Message, null);
                // ReThrow exception to the application
                throw;
            }
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting 
        /// unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: Dispose");
            this.Dispose(true);
            // Dispose(true) has already run, so this prevents the finalizer from running
            // Dispose(false) a second time.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting 
        /// unmanaged resources.
        /// </summary>
        /// <param name="disposing">
        /// A value indicating whether the instance should be disposed or finalized
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            LogTrace.Method.Disposing(this);
            // Only the explicit Dispose path clears the manager. _Client is never cleared, so a
            // request after Dispose still passes the client check. A read or write then hits the
            // null manager on its first entry and answers the client with the wrapped error.
            if (disposing)
            {
                _SettingsManager = null;
            }
        }
        
        #endregion

        #region DataAccessService.DataAccessServer

        /// <seealso cref="DataAccessService.IDataAccessServer.SetClient(DataAccessService.IDataAccessClient)"/>
        public void SetClient(DataAccessService.IDataAccessClient client)
        {
            Log.Notice(this, "MethodEnter: SetClient");
            try
            {
                // Unlike the request methods, this catch rethrows, so a null client reaches the
                // caller as an exception rather than a response.
                DbC.RequireParameterNotNull(this, client);
                // Overwrites any earlier client, and all later responses go only to this one.
                _Client = client;
                LogTrace.Method.TerminateNormally(this, "SetClient");
            }
            catch (Exception exception)
            {
                Trace.CatchedException(this, exception);
                LogTrace.Method.TerminateAbnormal(this, "SetClient", exception.Message, null);
                // ReThrow exception to the application
                throw;
            }
        }
    
        /// <seealso cref="DataAccessService.IDataAccessServer.SetAccessModeRequest(int, DataAccessService.DataAccessMode)"/>
        public virtual void SetAccessModeRequest(int requestId, DataAccessService.DataAccessMode accessMode)
        {
            Log.Notice(this, "MethodEnter: SetAccessModeRequest accessMode: " + accessMode);
            try
            {
                // With no client set, whatever this check throws is caught below. Because _Client
                // is null, no response is sent and nothing is rethrown, so the request is only
                // logged.
                DbC.RequireMemberNotNull(this, this._Client);
                // Reached whenever a client exists. InvalidOperationException is not a
                // CoDIAException, so it lands in the general catch and the client receives "Failed
                // to set access mode." with this exception as the inner one.
                throw new InvalidOperationException("Operation not supported");
            }
            catch (CoDIAException exception)
            {
                // A CoDIAException is forwarded to the client unchanged. Other exceptions fall to
                // the next catch, which wraps them.
                Trace.CatchedException(this, exception);
                if (_Client != null)
                {
                    Log.Debug(this
                            , string.Format("Responding to client (id={0})", requestId)
                            , exception);
                    _Client.SetAccessModeResponse(requestId, exception);
                }
                LogTrace.Method.TerminateAbnormal(this, "SetAccessModeRequest", exception.Message, null);
            }
            catch (Exception exception)
            {
                Trace.CatchedException(this, exception);
                if (_Client != null)
                {
                    // Wrapping ensures the client always receives a CoDIAException, with the
                    // original exception kept as the inner exception.
                    CoDIAException coDiaException = new CoDIAException("Failed to set access mode.", exception);
                    Log.Debug(this
                            , string.Format("Responding to client (id={0})", requestId)
                            , coDiaException);
                    _Client.SetAccessModeResponse(requestId, coDiaException);
                }
                LogTrace.Method.TerminateAbnormal(this, "SetAccessModeRequest", exception.Message, null);
            }
        }
    
        /// <seealso cref="DataAccessService.IDataAccessServer.ReadDataObjectsRequest(int, DataReference[])"/>
        public virtual void ReadDataObjectsRequest(int requestId, DataReference[] dataReferences)
        {
            Log.Notice(this, "MethodEnter: ReadDataObjectsRequest");
            try
            {
                DbC.RequireMemberNotNull(this, this._Client);
                // Holds one response per reference at the same index. An empty array produces a
                // success response with no entries. A null array throws here and becomes the
                // wrapped "Failed to read settings data." error.
                DataAccessService.ReadResponseData[] dataResponseDatas = new DataAccessService.ReadResponseData[dataReferences.Length];
                for (int i = 0; i < dataReferences.Length; i++)
                {
                    // Dispatches on the runtime type of each reference. Each branch wraps the
                    // manager's current value in the matching value type, so the client gets what
                    // the manager holds at the moment of the read.
                    DataObjectReferenceValue dataObjectReference = dataReferences[i].DataObjectReference;
                    BasicDataType value;
                    if (dataObjectReference is BoReadSettingsReferenceValue)
                    {
                        BoReadSettings boValue = _SettingsManager.ReadSettings;
                        value = new BoReadSettingsValue(boValue);
                    }
                    else if (dataObjectReference is BoCyclicReadSettingsReferenceValue)
                    {
                        BoCyclicReadSettings boValue = _SettingsManager.CyclicReadSettings;
                        value = new BoCyclicReadSettingsValue(boValue);
                    }
                    else if (dataObjectReference is BoCustomParametersReferenceValue)
                    {
                        BoParameterIdSet boValue = _SettingsManager.CustomParameters;
                        value = new BoParameterIdSetValue(boValue);
                    }
                    else
                    {
                        // The request id and the unexpected type are logged before the whole batch
                        // is aborted.
                        Log.Error(this
                                , string.Format("Invalid data object reference type (id={0},type={1})", requestId, dataObjectReference.GetType()));
                        // One unknown reference fails the entire request. With references A,
                        // unknown, C, the entry for A is built, then this throw discards it, and
                        // the client gets only the wrapped error with null data.
                        throw new FormatException("Invalid data reference");
                    }
                    // The value's own flags go into the response, and the request's
                    // ClientReference is echoed back so the client can match each entry to what it
                    // asked for.
                    dataResponseDatas[i] 
                        = new DataAccessService.ReadResponseData(value.Flags
                                                               , dataReferences[i].ClientReference
                                                               , value);
                }
                Log.Debug(this, string.Format("Responding to client (id={0},count={1})"
                                            , requestId, dataResponseDatas.Length));
                // The success response is sent only after every entry has been built, so the
                // client gets either a complete array or an error with no data.
                _Client.ReadDataObjectsResponse(requestId, CoDIAException.Success, dataResponseDatas);
                LogTrace.Method.TerminateNormally(this, "ReadDataObjectsRequest");
            }
            catch (CoDIAException exception)
            {
                Trace.CatchedException(this, exception);
                if (_Client != null)
                {
                    Log.Debug(this
                            , string.Format("Responding to client (id={0})", requestId)
                            , exception);
                    // A failed read always answers with null data, never a partial array.
                    _Client.ReadDataObjectsResponse(requestId, exception, null);
                }
                LogTrace.Method.TerminateAbnormal(this, "ReadDataObjectsRequest", exception.Message, null);
            }
            catch (Exception exception)
            {
                Trace.CatchedException(this, exception);
                if (_Client != null)
                {
                    CoDIAException coDiaException = new CoDIAException("Failed to read settings data.", exception);
                    Log.Debug(this
                            , string.Format("Responding to client (id={0})", requestId)
                            , coDiaException);
                    _Client.ReadDataObjectsResponse(requestId, coDiaException, null);
                }
                LogTrace.Method.TerminateAbnormal(this, "ReadDataObjectsRequest", exception.Message, null);
            }
        }
    
        /// <seealso cref="DataAccessService.IDataAccessServer.WriteDataObjectsRequest(int, DataAccessService.WriteRequestData[])"/>
        public virtual void WriteDataObjectsRequest(int requestId, DataAccessService.WriteRequestData[] writeRequestDatas)
        {
            Log.Notice(this, "MethodEnter: WriteDataObjectsRequest");
            try
            {
                DbC.RequireMemberNotNull(this, this._Client);
                // Collects the acknowledged client references, one per successfully written entry
                // at the same index.
                int[] clientReferences = new int[writeRequestDatas.Length];
                for (int i = 0; i < writeRequestDatas.Length; i++)
                {
                    // Branches on the reference type, as the read path does. The attached Value
                    // must be the matching value type.
                    DataObjectReferenceValue dataObjectReference = writeRequestDatas[i].DataObjectReference;
                    if (dataObjectReference is BoReadSettingsReferenceValue)
                    {
                        // A Value of the wrong type throws InvalidCastException here, which is
                        // reported through the general catch as "Failed to write settings data."
                        BoReadSettingsValue boValue = (BoReadSettingsValue)writeRequestDatas[i].Value;
                        // Each write goes straight into the manager. With entries 0, 1 and 2 where
                        // entry 2 fails, entries 0 and 1 stay applied even though the client
                        // receives an error and null references.
                        _SettingsManager.ReadSettings = boValue.Value;
                    }
                    else if (dataObjectReference is BoCyclicReadSettingsReferenceValue)
                    {
                        BoCyclicReadSettingsValue boValue = (BoCyclicReadSettingsValue)writeRequestDatas[i].Value;
                        _SettingsManager.CyclicReadSettings = boValue.Value;
                    }
                    else if (dataObjectReference is BoCustomParametersReferenceValue)
                    {
                        BoParameterIdSetValue boValue = (BoParameterIdSetValue)writeRequestDatas[i].Value;
                        _SettingsManager.CustomParameters = boValue.Value;
                    }
                    else
                    {
                        Log.Error(this
                                , string.Format("Invalid data object reference type (id={0},type={1})", requestId, dataObjectReference.GetType()));
                        // An unknown reference stops the loop, but writes already made for earlier
                        // entries are not undone.
                        throw new FormatException("Invalid data reference");
                    }
                    // The client reference is recorded only after its write has succeeded.
                    clientReferences[i] = writeRequestDatas[i].ClientReference;
                }
                Log.Debug(this, string.Format("Responding to client (id={0})", requestId));
                // Reports success with every client reference once all entries have been written.
                _Client.WriteDataObjectsResponse(requestId, CoDIAException.Success, clientReferences);
                LogTrace.Method.TerminateNormally(this, "WriteDataObjectsRequest");
            }
            catch (CoDIAException exception)
            {
                Trace.CatchedException(this, exception);
                if (_Client != null)
                {
                    Log.Debug(this
                            , string.Format("Responding to client (id={0})", requestId)
                            , exception);
                    // A failed write always answers with null references, whatever was already
                    // applied to the manager.
                    _Client.WriteDataObjectsResponse(requestId, exception, null);
                }
                LogTrace.Method.TerminateAbnormal(this, "WriteDataObjectsRequest", exception.Message, null);
            }
            catch (Exception exception)
            {
                Trace.CatchedException(this, exception);
                if (_Client != null)
                {
                    CoDIAException coDiaException = new CoDIAException("Failed to write settings data.", exception);
                    Log.Debug(this
                            , string.Format("Responding to client (id={0})", requestId)
                            , coDiaException);
                    // The wrapped exception carries the original failure, which can be an invalid
                    // cast, an unknown reference or a null manager.
                    _Client.WriteDataObjectsResponse(requestId, coDiaException, null);
                }
                LogTrace.Method.TerminateAbnormal(this, "WriteDataObjectsRequest", exception.Message, null);
            }
        }
    
        /// <seealso cref="DataAccessService.IDataAccessServer.CommitRequest(int)"/>
        public virtual void CommitRequest(int requestId)
        {
            Log.Notice(this, "MethodEnter: CommitRequest");
            try
            {
                // As in the other request methods, a missing client means the failure is only
                // logged and no response is sent.
                DbC.RequireMemberNotNull(this, this._Client);
                // Commit is never supported, so with a client present the answer is always the
                // wrapped "Failed to commit." error.
                throw new InvalidOperationException("Operation not supported");
            }
            catch (CoDIAException exception)
            {
                Trace.CatchedException(this, exception);
                if (_Client != null)
                {
                    Log.Debug(this
                            , string.Format("Responding to client (id={0})", requestId)
                            , exception);
                    // Only a CoDIAException thrown by the client check can reach this branch.
                    _Client.CommitResponse(requestId, exception);
                }
                LogTrace.Method.TerminateAbnormal(this, "CommitRequest", exception.Message, null);
            }
            catch (Exception exception)
            {
                Trace.CatchedException(this, exception);
                if (_Client != null)
                {
                    CoDIAException coDiaException = new CoDIAException("Failed to commit.", exception);
                    Log.Debug(this
                            , string.Format("Responding to client (id={0})", requestId)
                            , coDiaException);
                    // The client gets the wrapped error in place of a commit result.
                    _Client.CommitResponse(requestId, coDiaException);
                }
                LogTrace.Method.TerminateAbnormal(this, "CommitRequest", exception.Message, null);
            }
        }
    
        /// <seealso cref="DataAccessService.IDataAccessServer.RollbackRequest(int)"/>
        public virtual void RollbackRequest(int requestId)
        {
            Log.Notice(this, "MethodEnter: RollbackRequest");
            try
            {
                DbC.RequireMemberNotNull(this, this._Client);
                // Rollback is never supported, so with a client present the answer is always the
                // wrapped "Failed to rollback." error.
                throw new InvalidOperationException("Operation not supported");
            }
            catch (CoDIAException exception)
            {
                Trace.CatchedException(this, exception);
                if (_Client != null)
                {
                    Log.Debug(this
                            , string.Format("Responding to client (id={0})", requestId)
                            , exception);
                    // Only a CoDIAException thrown by the client check can reach this branch.
                    _Client.RollbackResponse(requestId, exception);
                }
                LogTrace.Method.TerminateAbnormal(this, "RollbackRequest", exception.Message, null);
            }
            catch (Exception exception)
            {
                Trace.CatchedException(this, exception);
                if (_Client != null)
                {
                    CoDIAException coDiaException = new CoDIAException("Failed to rollback.", exception);
                    Log.Debug(this
                            , string.Format("Responding to client (id={0})", requestId)
                            , coDiaException);
                    // The client gets the wrapped error in place of a rollback result.
                    _Client.RollbackResponse(requestId, coDiaException);
                }
                LogTrace.Method.TerminateAbnormal(this, "RollbackRequest", exception.Message, null);
            }
        }
    
        /// <seealso cref="DataAccessService.IDataAccessServer.FreezeRequest(int)"/>
        public virtual void FreezeRequest(int requestId)
        {
            Log.Notice(this, "MethodEnter: FreezeRequest");
            try
            {
                DbC.RequireMemberNotNull(this, this._Client);
                // Freeze is never supported, so with a client present the answer is always the
                // wrapped "Failed to freeze." error.
                throw new InvalidOperationException("Operation not supported");
            }
            catch (CoDIAException exception)
            {
                Trace.CatchedException(this, exception);
                if (_Client != null)
                {
                    Log.Debug(this
                            , string.Format("Responding to client (id={0})", requestId)
                            , exception);
                    // Only a CoDIAException thrown by the client check can reach this branch.
                    _Client.FreezeResponse(requestId, exception);
                }
                LogTrace.Method.TerminateAbnormal(this, "FreezeRequest", exception.Message, null);
            }
            catch (Exception exception)
            {
                Trace.CatchedException(this, exception);
                if (_Client != null)
                {
                    CoDIAException coDiaException = new CoDIAException("Failed to freeze.", exception);
                    Log.Debug(this
                            , string.Format("Responding to client (id={0})", requestId)
                            , coDiaException);
                    // The client gets the wrapped error in place of a freeze result.
                    _Client.FreezeResponse(requestId, coDiaException);
                }
                LogTrace.Method.TerminateAbnormal(this, "FreezeRequest", exception.Message, null);
            }
        }
        #endregion

        #endregion

        #region Fields

        /// <summary>
        /// The data access client connection.
        /// </summary>
        protected DataAccessService.IDataAccessClient _Client;
        
        /// <summary>
        /// The settings manager object.
        /// </summary>
        protected SettingsManager _SettingsManager;

        #endregion
    }
}
