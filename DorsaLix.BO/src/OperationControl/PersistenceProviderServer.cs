/*
 * Connects a client to a persistence provider. Client requests are forwarded to the provider, and
 * the provider's events are relayed back to the client. New-data-set and modified-state requests
 * are answered right away. Open, save and save-as only claim the single _PendingRequestId slot and
 * start the provider operation; the matching completed handler later answers the client with that
 * stored id. In every request, a failure is turned into a CoDIAException and sent to the client
 * instead of being thrown. Initialize must come first, and SetClient must be called before any
 * request. The reference-curve availability is cached so that a client registered later still
 * receives it.
 */
using System;
using System.IO;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Threading;
using CoDIA.Services.Implementation;
using PrireLin.DataTypes;
using PrireLin.Services;
using PrireLin.Services.EC.Interfaces;
using PrireLin.DataTypes;
using PrireLin.ResultTypes;
using DorsaLix.BO.Common;
using DorsaLix.Calculation;
using System.Reflection;
using Trace = PrireLin.Trace;

namespace DorsaLix.BO.OperationControl
{
    /// <summary>
    /// PersistenceProviderServer is the BO Control Persistence Provider service server.
    /// </summary>
    public class PersistenceProviderServer : ServiceBase, IBoPersistenceProviderServer
    {
        /// <summary>
        /// Receiver of every response and notification; each request refuses to run while this is
        /// null, and each event handler skips the client call while it is null.
        /// </summary>
        protected IBoPersistenceProviderClient _Client;
        /// <summary>
        /// Provider whose events this server subscribes to in Initialize and unsubscribes from in
        /// Dispose(true), which also sets this field back to null.
        /// </summary>
        protected PersistenceProvider _PersistenceProvider;
        /// <summary>
        /// Id of the one outstanding open, save or save-as request, or 0 when none is outstanding;
        /// the request methods claim it, and the completed handlers read it and reset it.
        /// </summary>
        protected int _PendingRequestId;
        /// <summary>
        /// Last reference-curve availability reported by the provider, cached so that SetClient can
        /// replay it to a client registered after the last change.
        /// </summary>
        protected bool isRefCurveAvailable = false;
        /// <summary>
        /// Reason that goes with isRefCurveAvailable; it is updated and replayed together with it.
        /// </summary>
        protected string isRefCurveAvailableReason = string.Empty;
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public PersistenceProviderServer()
        {
            // Only logs; the provider is attached later in Initialize, so no request can work
            // until Initialize has run.
            Log.Notice(this, "MethodEnter: PersistenceProviderServer");
        }
 
        /// <summary>
        /// Destructor
        /// </summary>
        /// <remarks>
        /// All Distruction code is placed in the protected void Dispose(bool disposing);
        /// This is a good practice for all services!
        /// The protected method Dispose(bool disposing) is the one that other programmers will override in inheriting classes to do any freeing up.
        /// It can free (or finalize in C++ parlance) any managed (.NET) and unmanaged objects
        /// </remarks>
        ~PersistenceProviderServer()
        {
            Log.Notice(this, "MethodEnter: ~PersistenceProviderServer");
            // Passes false so that the finalizer skips event detachment; the provider may already
            // have been collected at that point.
            Dispose(false);
        }

        /// <summary>
        /// Initialises the server.
        /// </summary>
        /// <param name="provider">Persistence provider</param>
        public void Initialize(PersistenceProvider provider)
        {
            // Subscribes every handler to the provider's events, then sends the provider's current
            // reference-curve state to the client if one is already set.
            Log.Notice(this, "MethodEnter: Initialize");

            try
            {
                if (provider == null)
                {
                    throw new ArgumentNullException("provider");
                }

                // attach to provider object
                _PersistenceProvider = provider;
                // Each handler below forwards one provider event to _Client; Dispose(true) removes
                // exactly these seven subscriptions again.
                _PersistenceProvider.OpenDataSetProceeded += new PersistenceProvider.OpenDataSetProceededHandler(HandleOpenDataSetProceeded);
                _PersistenceProvider.OpenDataSetCompleted += new PersistenceProvider.OpenDataSetCompletedHandler(HandleOpenDataSetCompleted);
                _PersistenceProvider.SaveDataSetProceeded += new PersistenceProvider.SaveDataSetProceededHandler(HandleSaveDataSetProceeded);
                _PersistenceProvider.SaveDataSetCompleted += new PersistenceProvider.SaveDataSetCompletedHandler(HandleSaveDataSetCompleted);
                _PersistenceProvider.ModifiedStateChanged += new PersistenceProvider.ModifiedStateChangedHandler(HandleModifiedStateChanged);
                _PersistenceProvider.PersistenceFailed += new PersistenceProvider.PersistenceFailedHandler(HandlePersistenceFailed);
                _PersistenceProvider.FunctionRefCurveChanged += new PersistenceProvider.FunctionRefCurveChangedHandler(HandleFunctionRefCurveChanged);

                //update client
                this.isRefCurveAvailable = _PersistenceProvider.IsRefAvailable;
                this.isRefCurveAvailableReason = _PersistenceProvider.IsRefAvailableReason;
                // A client registered before Initialize gets the cached curve state now; a client
                // registered later gets it from SetClient.
                if (_Client != null)
                    _Client.FunctionRefCurveChanged(this.isRefCurveAvailable, this.isRefCurveAvailableReason);

                LogTrace.Method.TerminateNormally(this, "Initialize");
            }
            catch (Exception ex)
            {
                // On failure, Dispose removes any subscriptions already made and clears
                // _PersistenceProvider, then the original exception is rethrown to the caller.
                Trace.CatchedException(this, ex);

                Dispose();
                LogTrace.Method.TerminateAbnormal(this, "Initialize", ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Explicit disposing
        /// </summary>
        public void Dispose()
        {
            // Standard dispose pattern: managed cleanup runs through Dispose(true).
            Log.Notice(this, "MethodEnter: Dispose");
            Dispose(true);
            // After an explicit Dispose, the finalizer has nothing left to do, so it is taken off
            // the finalization queue.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposing
        /// </summary>
        /// <remarks>This method is the only method that other programmers will override in inheriting classes to do any freeing up.</remarks>
        /// <param name="disposing">"true" to release both managed and unmanaged resources; "false" to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Override this in derived classes to free their own resources, and call the base so
            // the provider events still get detached.
            LogTrace.Method.Disposing(this);
            // Removing a newly created delegate works because delegates compare equal when target
            // and method match. Nulling the field makes a second call a no-op. A request made
            // after this fails with a null reference, and the generic catch answers it as a
            // failure.
            if (disposing && _PersistenceProvider != null)
            {
                // Detach from event sources
                _PersistenceProvider.OpenDataSetProceeded -= new PersistenceProvider.OpenDataSetProceededHandler(HandleOpenDataSetProceeded);
                _PersistenceProvider.OpenDataSetCompleted -= new PersistenceProvider.OpenDataSetCompletedHandler(HandleOpenDataSetCompleted);
                _PersistenceProvider.SaveDataSetProceeded -= new PersistenceProvider.SaveDataSetProceededHandler(HandleSaveDataSetProceeded);
                _PersistenceProvider.SaveDataSetCompleted -= new PersistenceProvider.SaveDataSetCompletedHandler(HandleSaveDataSetCompleted);
                _PersistenceProvider.ModifiedStateChanged -= new PersistenceProvider.ModifiedStateChangedHandler(HandleModifiedStateChanged);
                _PersistenceProvider.PersistenceFailed -= new PersistenceProvider.PersistenceFailedHandler(HandlePersistenceFailed);
                _PersistenceProvider.FunctionRefCurveChanged -= new PersistenceProvider.FunctionRefCurveChangedHandler(HandleFunctionRefCurveChanged);
                _PersistenceProvider = null;
            }
        }

        #region IBoPersistenceProviderServer Members
        /// <summary>
        /// Sets the BO persistence provider client.
        /// 
        /// This function registers a BO persistence provider client at the persistence server 
        /// to receive asynchronous answers were defined within the IBoPersistenceProviderClient interface.
        /// </summary>
        /// <param name="client">Pointer to the client object.</param>
        public void SetClient(IBoPersistenceProviderClient client)
        {
            // Registers the response receiver and immediately pushes the cached reference-curve
            // state to it. A null client is rejected by the DbC check, logged and rethrown.
            Log.Notice(this, "MethodEnter: SetClient");
            try
            {
                DbC.RequireParameterNotNull(this, client);
                // Replaces any earlier client; from here on, all responses and events go only to
                // this one.
                _Client = client;

                //update client
                _Client.FunctionRefCurveChanged(isRefCurveAvailable, isRefCurveAvailableReason);

                LogTrace.Method.TerminateNormally(this, "SetClient");
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);

                LogTrace.Method.TerminateAbnormal(this, "SetClient", ex.Message);
                throw;
            }
        }
       
        /// <summary>
        /// Starts a new project.
        /// </summary>
        /// <param name="requestId">Request id</param>
        public void NewDataSetRequest(int requestId)
        {
            // Synchronous request: the provider's NewDataSet runs to completion, and the client is
            // answered within this call using the same requestId.
            Log.Notice(this, "MethodEnter: NewDataSetRequest requestId:" + requestId);
            try
            {
                // Without a client there is no one to answer; the catch blocks check _Client
                // again, so in that case nothing is sent.
                DbC.RequireMemberNotNull(this, _Client);

                _PersistenceProvider.NewDataSet();	
                
                Log.Debug(this, String.Format("Responding to client (id={0})", requestId));
                // CoDIAException.Success is the success value in every response this server sends.
                _Client.NewDataSetResponse(requestId, CoDIAException.Success);

                LogTrace.Method.TerminateNormally(this, "NewDataSetRequest");
            }
            catch (CoDIAException ex)
            {
                // The catches run from specific to general: a CoDIAException is sent as it is, a
                // PersistenceServerException is converted by Helper with a message, and anything
                // else is wrapped in a new CoDIAException.
                Trace.CatchedException(this, ex);

                if (_Client != null)
                {
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), ex);
                    _Client.NewDataSetResponse(requestId, ex);
                }

                LogTrace.Method.TerminateAbnormal(this, "NewDataSetRequest", ex.Message);
            }
            catch (PersistenceServerException ex)
            {
                Trace.CatchedException(this, ex);

                if (_Client != null)
                {
                    // Converted through Helper so that the client always receives a
                    // CoDIAException, whatever the provider threw.
                    CoDIAException coDIAex = Helper.CodiaExceptionFromPersistenceServerException("Failed to create new data set", ex);
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), coDIAex);
                    _Client.NewDataSetResponse(requestId, coDIAex);
                }

                LogTrace.Method.TerminateAbnormal(this, "NewDataSetRequest", ex.Message);
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);

                if (_Client != null)
                {
                    CoDIAException coDIAex = new CoDIAException("Failed to create new data set", ex);
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), coDIAex);
                    _Client.NewDataSetResponse(requestId, coDIAex);
                }

                LogTrace.Method.TerminateAbnormal(this, "NewDataSetRequest", ex.Message);
            }
        }

        /// <summary>
        /// Loads data set from a file.
        /// </summary>
        /// <param name="requestId">Request id</param>
        /// <param name="filePath">File path</param>
        public void OpenDataSetRequest(int requestId, string filePath)
        {
            // Starts an asynchronous open. Only the claim of the pending slot and any immediate
            // failure are handled here; a successful outcome reaches the client through
            // HandleOpenDataSetCompleted.
            Log.Notice(this, "MethodEnter: OpenDataSetRequest filePath:" + filePath);
            // Records whether this call claimed the slot. For example, if request 5 is outstanding
            // and request 6 arrives, 6 is rejected before claiming, so the flag stays false and
            // the slot keeps 5.
            bool pendingRequestMarked = false;	// import operation in progress
            try
            {
                DbC.RequireMemberNotNull(this, _Client);

                // The slot is shared by open, save and save-as, so only one of them can be
                // outstanding at a time, whatever the kind.
                if (_PendingRequestId != 0)
                {
                    throw new CoDIAException("Nested asynchroneous service call.");
                }
                _PendingRequestId = requestId;
                pendingRequestMarked = true;

                // Nothing is sent to the client on success here; the response is sent with the
                // stored id when the provider raises OpenDataSetCompleted.
                _PersistenceProvider.OpenDataSet(filePath);

                LogTrace.Method.TerminateNormally(this, "OpenDataSetRequest");
            }
            catch (CoDIAException ex)
            {
                Trace.CatchedException(this, ex);

                // The provider threw before completing, so the slot is released; otherwise every
                // later request would be rejected as nested.
                if (pendingRequestMarked)
                {
                    _PendingRequestId = 0;
                }

                if (_Client != null)
                {
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), ex);
                    _Client.OpenDataSetResponse(requestId, ex);
                }

                LogTrace.Method.TerminateAbnormal(this, "OpenDataSetRequest", ex.Message);
            }
            catch (PersistenceServerException ex)
            {
                Trace.CatchedException(this, ex);

                if (pendingRequestMarked)
                {
                    _PendingRequestId = 0;
                }

                if (_Client != null)
                {
                    CoDIAException coDIAex = Helper.CodiaExceptionFromPersistenceServerException("Failed to open data set from a file", ex);
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), coDIAex);
                    _Client.OpenDataSetResponse(requestId, coDIAex);
                }

                LogTrace.Method.TerminateAbnormal(this, "OpenDataSetRequest", ex.Message);
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);

                if (pendingRequestMarked)
                {
                    _PendingRequestId = 0;
                }

                if (_Client != null)
                {
                    CoDIAException coDIAex = new CoDIAException("Failed to open data set from a file", ex);
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), coDIAex);
                    _Client.OpenDataSetResponse(requestId, coDIAex);
                }

                LogTrace.Method.TerminateAbnormal(this, "OpenDataSetRequest", ex.Message);
            }
        }

        /// <summary>
        /// Saves data set to a file.
        /// </summary>
        /// <param name="requestId">Request id</param>
        public void SaveDataSetRequest(int requestId)
        {
            // Same claim-then-wait pattern as OpenDataSetRequest; the client is answered in
            // HandleSaveDataSetCompleted with saveAs false.
            Log.Notice(this, "MethodEnter: SaveDataSetRequest requestId:" + requestId);
            bool pendingRequestMarked = false;	// export operation in progress
            try
            {
                DbC.RequireMemberNotNull(this, _Client);

                // Rejects the call while any open, save or save-as is still waiting for its
                // completed event.
                if (_PendingRequestId != 0)
                {
                    throw new CoDIAException("Nested asynchroneous service call.");
                }
                _PendingRequestId = requestId;
                pendingRequestMarked = true;

                // Saves without a path, so the file target is whatever the provider currently
                // holds.
                _PersistenceProvider.SaveDataSet();

                LogTrace.Method.TerminateNormally(this, "SaveDataSetRequest");
            }
            catch (CoDIAException ex)
            {
                Trace.CatchedException(this, ex);

                // Releases the slot only if this call claimed it, so a rejected nested call does
                // not free another request's slot.
                if (pendingRequestMarked)
                {
                    _PendingRequestId = 0;
                }

                if (_Client != null)
                {
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), ex);
                    _Client.SaveDataSetResponse(requestId, ex);
                }

                LogTrace.Method.TerminateAbnormal(this, "SaveDataSetRequest", ex.Message);
            }
            catch (PersistenceServerException ex)
            {
                Trace.CatchedException(this, ex);

                if (pendingRequestMarked)
                {
                    _PendingRequestId = 0;
                }

                if (_Client != null)
                {
                    CoDIAException coDIAex = Helper.CodiaExceptionFromPersistenceServerException("Failed to save data set to file", ex);
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), coDIAex);
                    _Client.SaveDataSetResponse(requestId, coDIAex);
                }

                LogTrace.Method.TerminateAbnormal(this, "SaveDataSetRequest", ex.Message);
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);

                if (pendingRequestMarked)
                {
                    _PendingRequestId = 0;
                }

                if (_Client != null)
                {
                    CoDIAException coDIAex = new CoDIAException("Failed to save data set to file", ex);
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), coDIAex);
                    _Client.SaveDataSetResponse(requestId, coDIAex);
                }

                LogTrace.Method.TerminateAbnormal(this, "SaveDataSetRequest", ex.Message);
            }
        }

        /// <summary>
        /// Saves data set to a file.
        /// </summary>
        /// <param name="requestId">Request id</param>
        /// <param name="filePath">File path</param>
        /// <param name="append">Flag if content of the file shall be appended or overwritten</param>
        public void SaveAsDataSetRequest(int requestId, string filePath, bool append)
        {
            // Same pattern as SaveDataSetRequest, but the path and append flag are passed on; the
            // answer comes from HandleSaveDataSetCompleted with saveAs true.
            Log.Notice(this, string.Format("MethodEnter: SaveAsDataSetRequest, requestId:{0}, filePath:{1}, append:{2}", requestId, filePath, append));
            bool pendingRequestMarked = false;	// save-as operation in progress
            try
            {
                DbC.RequireMemberNotNull(this, _Client);

                if (_PendingRequestId != 0)
                {
                    throw new CoDIAException("Nested asynchroneous service call.");
                }
                _PendingRequestId = requestId;
                pendingRequestMarked = true;

                // The append flag is passed through unchanged; this server does not check or
                // interpret filePath.
                _PersistenceProvider.SaveAsDataSet(filePath, append);

                LogTrace.Method.TerminateNormally(this, "SaveAsDataSetRequest");
            }
            catch (CoDIAException ex)
            {
                Trace.CatchedException(this, ex);

                // The slot is cleared because the provider threw; the client then gets the failure
                // under this requestId.
                if (pendingRequestMarked)
                {
                    _PendingRequestId = 0;
                }

                if (_Client != null)
                {
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), ex);
                    _Client.SaveAsDataSetResponse(requestId, ex);
                }

                LogTrace.Method.TerminateAbnormal(this, "SaveAsDataSetRequest", ex.Message);
            }
            catch (PersistenceServerException ex)
            {
                Trace.CatchedException(this, ex);

                if (pendingRequestMarked)
                {
                    _PendingRequestId = 0;
                }

                if (_Client != null)
                {
                    CoDIAException coDIAex = Helper.CodiaExceptionFromPersistenceServerException("Failed to save data set to file", ex);
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), coDIAex);
                    _Client.SaveAsDataSetResponse(requestId, coDIAex);
                }

                LogTrace.Method.TerminateAbnormal(this, "SaveAsDataSetRequest", ex.Message);
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);

                if (pendingRequestMarked)
                {
                    _PendingRequestId = 0;
                }

                if (_Client != null)
                {
                    CoDIAException coDIAex = new CoDIAException("Failed to save data set to file", ex);
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), coDIAex);
                    _Client.SaveAsDataSetResponse(requestId, coDIAex);
                }

                LogTrace.Method.TerminateAbnormal(this, "SaveAsDataSetRequest", ex.Message);
            }
        }

        /// <summary>
        /// Gets modified state of data set.
        /// </summary>
        /// <param name="requestId">Request id</param>
        public void GetModifiedStateRequest(int requestId)
        {
            // Synchronous query, answered within this call; it does not touch the pending slot, so
            // it works even while an open or save is outstanding.
            Log.Notice(this, "MethodEnter: GetModifiedStateRequest requestId:" + requestId);
            try
            {
                DbC.RequireMemberNotNull(this, _Client);

                // Read from the provider at request time, not from the values passed to
                // HandleModifiedStateChanged.
                bool modifiedState = _PersistenceProvider.GetModifiedState();

                Log.Debug(this, String.Format("Responding to client (id={0},mod={1})", requestId, modifiedState));
                _Client.GetModifiedStateResponse(requestId, modifiedState, CoDIAException.Success);

                LogTrace.Method.TerminateNormally(this, "GetModifiedStateRequest");
            }
            catch (CoDIAException ex)
            {
                Trace.CatchedException(this, ex);

                if (_Client != null)
                {
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), ex);
                    // On failure the state is reported as false, so the client must check the
                    // exception before trusting the flag.
                    _Client.GetModifiedStateResponse(requestId, false, ex);
                }

                LogTrace.Method.TerminateAbnormal(this, "GetModifiedStateRequest", ex.Message);
            }
            catch (PersistenceServerException ex)
            {
                Trace.CatchedException(this, ex);

                if (_Client != null)
                {
                    CoDIAException coDIAex = Helper.CodiaExceptionFromPersistenceServerException("Failed to get data set modified state", ex);
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), coDIAex);
                    _Client.GetModifiedStateResponse(requestId, false, coDIAex);
                }

                LogTrace.Method.TerminateAbnormal(this, "GetModifiedStateRequest", ex.Message);
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);

                if (_Client != null)
                {
                    CoDIAException coDIAex = new CoDIAException("Failed to get data set modified state", ex);
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), coDIAex);
                    _Client.GetModifiedStateResponse(requestId, false, coDIAex);
                }

                LogTrace.Method.TerminateAbnormal(this, "GetModifiedStateRequest", ex.Message);
            }
        }
        #endregion

        #region Provider Event Handlers
        /// <summary>
        /// Notifies the client first, then updates the cache, so that a later SetClient replays the
        /// newest availability and reason.
        /// </summary>
        void HandleFunctionRefCurveChanged(bool isAvailable, string reason)
        {
            Log.Notice(this, String.Format("MethodEnter: HandleFunctionRefCurveChanged to available: {0},{1}", isAvailable, reason));
            if (_Client != null)
            {
                //send notification event.
                _Client.FunctionRefCurveChanged(isAvailable, reason);
            }
            this.isRefCurveAvailable = isAvailable;
            this.isRefCurveAvailableReason = reason;
            LogTrace.Method.TerminateNormally(this, "HandleFunctionRefCurveChanged");
        }

        /// <summary>
        /// Handles persistence provider open data set proceeded event.
        /// </summary>
        /// <param name="current">Processed positions</param>
        /// <param name="total">Length total</param>
        protected virtual void HandleOpenDataSetProceeded(uint current, uint total)
        {
            // Forwards open progress to the client; any exception is caught and logged, so it
            // never returns to the provider that raised the event.
            Log.Notice(this, String.Format("MethodEnter: HandleOpenDataSetProceeded {0}/{1}", current, total));
            try
            {
                if (_Client != null)
                {
                    _Client.OpenProceeded(current, total);
                }
                LogTrace.Method.TerminateNormally(this, "HandleOpenDataSetProceeded");
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);
                LogTrace.Method.TerminateAbnormal(this, "HandleOpenDataSetProceeded", ex.Message);
            }
        }

        /// <summary>
        /// Handles persistence provider open data set completed event.
        /// </summary>
        /// <param name="error">Error as exception or null on success</param>
        protected virtual void HandleOpenDataSetCompleted(Exception error)
        {
            // A null error means success, as in the completed handlers below.
            string errorText = (error == null ? "-none-" : error.Message);
            Log.Notice(this, "MethodEnter: HandleOpenDataSetCompleted, error: " + errorText);
            try
            {
                // The id is taken and the slot freed before the client is answered, so the client
                // may start a new request from inside its response callback.
                int reqId = _PendingRequestId;
                _PendingRequestId = 0;

                // With no id recorded (0), the open was not started through OpenDataSetRequest, so
                // no response is sent.
                if (reqId != 0 && _Client != null)
                {
                    Log.Debug(this, String.Format("Responding to client (id={0})", reqId));
                    if (error == null)
                    {
                        _Client.OpenDataSetResponse(reqId, CoDIAException.Success);
                    }
                    else if (error is CoDIAException)
                    {
                        _Client.OpenDataSetResponse(reqId, (CoDIAException)error);
                    }
                    else
                    {
                        // A foreign exception is wrapped with its message and its inner exception;
                        // the original exception object itself is not attached.
                        CoDIAException coDIAex = new CoDIAException(error.Message, error.InnerException);
                        _Client.OpenDataSetResponse(reqId, coDIAex);
                    }
                }

                LogTrace.Method.TerminateNormally(this, "HandleOpenDataSetCompleted");
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);
                LogTrace.Method.TerminateAbnormal(this, "HandleOpenDataSetCompleted", ex.Message);
            }
        }

        /// <summary>
        /// Handles persistence provider save data set proceeded event.
        /// </summary>
        /// <param name="current">Processed positions</param>
        /// <param name="total">Length total</param>
        protected virtual void HandleSaveDataSetProceeded(uint current, uint total)
        {
            // Forwards save progress to the client for both save and save-as; exceptions are
            // logged and stop here.
            Log.Notice(this, String.Format("MethodEnter: HandleSaveDataSetProceeded {0}/{1}", current, total));
            try
            {
                if (_Client != null)
                {
                    _Client.SaveProceeded(current, total);
                }
                LogTrace.Method.TerminateNormally(this, "HandleSaveDataSetProceeded");
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);
                LogTrace.Method.TerminateAbnormal(this, "HandleSaveDataSetProceeded", ex.Message);
            }
        }

        /// <summary>
        /// Handles persistence provider save data set completed event.
        /// Handles persistence provider save-as data set completed event.
        /// </summary>
        /// <param name="saveAs">If true, was save-as operation</param>
        /// <param name="error">Error as exception or null on success</param>
        protected virtual void HandleSaveDataSetCompleted(bool saveAs, Exception error)
        {
            // Serves both save and save-as completion; saveAs decides which response method
            // carries the result.
            string errorText = (error == null ? "-none-" : error.Message);
            Log.Notice(this, String.Format("MethodEnter: HandleSaveDataSetCompleted, saveAs:{0}, error:{1}", saveAs, errorText));
            try
            {
                // Frees the slot before answering, as the open handler does.
                int reqId = _PendingRequestId;
                _PendingRequestId = 0;

                // Unlike the open handler, this responds even when no id was recorded; in that
                // case the client receives request id 0.
                if (_Client != null)
                {
                    Log.Debug(this, String.Format("Responding to client (id={0})", reqId));

                    CoDIAException cdex;
                    if (error == null)
                    {
                        cdex = CoDIAException.Success;
                    }
                    else if (error is CoDIAException)
                    {
                        cdex = (CoDIAException)error;
                    }
                    else
                    {
                        // Example: an error that is not a CoDIAException, with message "disk full"
                        // and no inner exception, becomes a CoDIAException with that message and a
                        // null inner exception.
                        cdex = new CoDIAException(error.Message, error.InnerException);
                    }
                    // The flag comes from the provider, so a save-as request is answered through
                    // SaveAsDataSetResponse even though it used the same slot as save.
                    if (saveAs)
                    {
                        _Client.SaveAsDataSetResponse(reqId, cdex);
                    }
                    else
                    {
                        _Client.SaveDataSetResponse(reqId, cdex);
                    }       
                }

                LogTrace.Method.TerminateNormally(this, "HandleSaveDataSetCompleted");
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);
                LogTrace.Method.TerminateAbnormal(this, "HandleSaveDataSetCompleted", ex.Message);
            }
        }

        /// <summary>
        /// Handles persistence provider modified state changed event.
        /// </summary>
        /// <param name="modifiedState">Modified state</param>
        protected void HandleModifiedStateChanged(bool modifiedState)
        {
            // Pushes each provider change of the modified flag to the client unprompted;
            // exceptions from the client are logged and kept from the provider.
            Log.Notice(this, "MethodEnter: HandleModifiedStateChanged, modifiedStae: " + modifiedState);
            try
            {
                if (_Client != null)
                {
                    Log.Debug(this, String.Format("Indicating to client (mod={0})", modifiedState));
                    _Client.OnModifiedStateChanged(modifiedState);
                }
                LogTrace.Method.TerminateNormally(this, "HandleModifiedStateChanged");
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);
                LogTrace.Method.TerminateAbnormal(this, "HandleModifiedStateChanged", ex.Message);
            }
        }

        /// <summary>
        /// Handles persistence provider persistence failed event.
        /// </summary>
        /// <param name="error">Persistence error</param>
        protected void HandlePersistenceFailed(PrireLin.DataTypes.EC.Implementations.BoPersistenceError error)
        {
            // Forwards the provider's error object unchanged. A null error would make the log line
            // below throw, and that exception is caught and logged.
            Log.Notice(this, "MethodEnter: HandlePersistenceFailed error:" + error);
            try
            {
                if (_Client != null)
                {
                    Log.Debug(this, String.Format("Indicating to client (op={0},err={1})", error.Operation, error.ErrorText));
                    _Client.OnPersistenceFailed(error);
                }
                LogTrace.Method.TerminateNormally(this, "HandlePersistenceFailed");
            }
            catch (Exception ex)
            {
                Trace.CatchedException(this, ex);
                LogTrace.Method.TerminateAbnormal(this, "HandlePersistenceFailed", ex.Message);
            }
        }
        #endregion
    }
}
