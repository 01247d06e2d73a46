/*
 * Connects one registered client to a curve reader, a settings manager and a dynamic-algorithms
 * manager, so the client can start, cancel and query curve reading remotely. Initialize must run
 * first: it stores the three collaborators and subscribes to their events, and SetClient must run
 * before any request. Each request method answers through a matching response callback on the
 * client, passing the request id and either CoDIAException.Success or an error. The reader's
 * events are relayed to the client, and events raised during a OneShotSpecialWrite sequence are
 * suppressed. The _Reading flag is shared by the three start requests and the sequence-ended
 * handler, and it blocks a second start while one is running.
 */
using System;
using CoDIA.Infrastructure.Exceptions;
using PrireLin;
using PrireLin.BaseLib.CALTEZO;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.Services.EC.Interfaces;
using DorsaLix.BO.Common;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

namespace DorsaLix.BO.OperationControl {

    /// <summary>
    /// Server half of a request/response pair: every public request is answered asynchronously via
    /// the client interface rather than by return value or thrown exception, so callers must
    /// correlate replies by requestId.
    /// </summary>
    public class CurveReadingServer : CoDIA.Services.Implementation.ServiceBase, IBoCurveReadingServer {

        #region pers

        /// <summary>
        /// Receiver of all responses and notifications; null until SetClient, and each handler
        /// checks it so events arriving before registration are silently dropped.
        /// </summary>
        protected IBoCurveReadingClient _Client;
        /// <summary>
        /// Source of the sequence and cycle events; Dispose sets it to null after unsubscribing.
        /// </summary>
        protected ICurveReaderClientManager _CurveReader;
        protected SettingsManager _SettingsManager;
        protected DynamicAlgorithmsManager _DynAlgManager;
        /// <summary>
        /// True from a successful start request until the reader reports a non-special-write
        /// sequence end; it is not cleared by CancelReadCurvesRequest itself.
        /// </summary>
        protected bool _Reading;

        #endregion pers

        #region pub

        public CurveReadingServer() {
            Log.Notice(this, "MethodEnter: ctor CurveReadingServer");
        }
        /// <summary>
        /// Dispose(false) only logs here, because the subscriptions are released only on the
        /// disposing path.
        /// </summary>
        ~CurveReadingServer() {
            Dispose(false);
        }

        /// <summary>
        /// All three arguments are checked before any field is assigned or any event is subscribed,
        /// so a null argument leaves the object without partial subscriptions.
        /// </summary>
        public virtual void Initialize(ICurveReaderClientManager curveReader, SettingsManager settingsManager, DynamicAlgorithmsManager dynAlgManager) {
            Log.Notice(this, "MethodEnter: Initialize");
            try {
                if (curveReader == null) {
                    throw new ArgumentNullException("curveReader");
                }
                if (settingsManager == null) {
                    throw new ArgumentNullException("settingsManager");
                }
                if (dynAlgManager == null) {
                    throw new ArgumentNullException("dynAlgManager");
                }
                _CurveReader = curveReader;
                _SettingsManager = settingsManager;
                _DynAlgManager = dynAlgManager;
                // Every handler subscribed here is removed again in Dispose(bool); any new
                // subscription needs a matching removal there so the publishers do not keep this
                // instance alive.
                _CurveReader.SequenceStarted += new SequenceStartedHandler(this.ReadSequenceStarted);
                _CurveReader.SequenceEnded += new SequenceEndedHandler(this.ReadSequenceEnded);
                _CurveReader.CycleStarted += new CycleStartedHandler(this.ReadCycleStarted);
                _CurveReader.CycleCompleted += new CycleCompletedHandler(this.ReadCycleCompleted);
                _CurveReader.CycleStateChanged += new CycleStateChangedHandler(this.ReadCycleStateChanged);
                _CurveReader.ReadingAvailableChanged += new ReadingAvailableChangedHandler(this.ReadingAvailableChanged);
                _SettingsManager.ReadRangeChanged += new SettingsManager.ReadRangeChangedHandler(this.ReadRangeChanged);
                _DynAlgManager.FeaturesChanged += new DynamicAlgorithmsManager.FeaturesChangedHandler(this.FeaturesChanged);
                LogTrace.Method.TerminateNormally(this, "Initialize");
            }
            catch (Exception ex) {
                Trace.CatchedException(this, ex);
                // Undoes whatever subscriptions were made before the failure, then rethrows the
                // original exception unchanged; after this the fields are null and the instance
                // must not be reused.
                this.Dispose();
                LogTrace.Method.TerminateAbnormal(this, "Initialize", ex.Message);
                throw;
            }
        }
        /// <summary>
        /// Standard dispose pattern: the finalizer is suppressed because the managed cleanup it
        /// would skip has already been done here.
        /// </summary>
        public void Dispose() {
            Log.Notice(this, "MethodEnter: Dispose");
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Safe to call more than once: each field is set to null after its handlers are removed,
        /// so a second call skips all three blocks.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            LogTrace.Method.Disposing(this);
            if (disposing) {
                if (_CurveReader != null) {
                    // Removal works with a fresh delegate because delegates compare equal when
                    // target and method match, so this detaches the instance added in Initialize.
                    _CurveReader.SequenceStarted -= new SequenceStartedHandler(this.ReadSequenceStarted);
                    _CurveReader.SequenceEnded -= new SequenceEndedHandler(this.ReadSequenceEnded);
                    _CurveReader.CycleStarted -= new CycleStartedHandler(this.ReadCycleStarted);
                    _CurveReader.CycleCompleted -= new CycleCompletedHandler(this.ReadCycleCompleted);
                    _CurveReader.CycleStateChanged -= new CycleStateChangedHandler(this.ReadCycleStateChanged);
                    _CurveReader.ReadingAvailableChanged -= new ReadingAvailableChangedHandler(this.ReadingAvailableChanged);
                    _CurveReader = null;
                }
                if (_SettingsManager != null) {
                    _SettingsManager.ReadRangeChanged -= new SettingsManager.ReadRangeChangedHandler(this.ReadRangeChanged);
                    _SettingsManager = null;
                }
                if (_DynAlgManager != null) {
                    _DynAlgManager.FeaturesChanged -= new DynamicAlgorithmsManager.FeaturesChangedHandler(this.FeaturesChanged);
                    _DynAlgManager = null;
                }
            }
        }

        /// <summary>
        /// Replaces any earlier client; later responses and notifications all go to the new one.
        /// </summary>
        public void SetClient(IBoCurveReadingClient client) {
            Log.Notice(this, "MethodEnter: SetClient IBoCurveReadingClient");
            DbC.RequireParameterNotNull(this, client);
            _Client = client;
        }
        public IBoCurveReadingClient GetClient() {
            return _Client;
        }
        /// <summary>
        /// Starts a one-shot read and, on success, replies immediately; the actual curves arrive
        /// later through the cycle and sequence events relayed below. If a second request comes
        /// while _Reading is true, it throws before started is set, so the catch leaves the flag
        /// owned by the running sequence untouched.
        /// </summary>
        public void SingleReadCurvesRequest(int requestId) {
            Log.Notice(this, "MethodEnter: SingleReadCurvesRequest, requestId: " + requestId);
            bool started = false;
            try {
                // If no client is registered, the failure goes to the catch clauses, whose
                // null-check on _Client then skips the reply, so the caller hears nothing.
                DbC.RequireMemberNotNull(this, _Client);
                if (_Reading) {
                    Log.Error(this, "Already reading");
                    throw new CoDIAException("Curve reading started already.");
                }
                // The flag is set before the reader is started so an event raised synchronously by
                // the start call already sees reading as active.
                _Reading = true;
                started = true;
                // The server's string form is passed as the requester identity;
                // CancelReadCurvesRequest passes the same value when cancelling.
                _CurveReader.StartOneShotReadSequence(this.ToString());
                Log.Debug(this, string.Format("Responding to client (id={0})", requestId));
                // If this reply call throws, the catch clauses run with started still true, so
                // _Reading is cleared and an error reply is sent as well, even though the reader
                // was started.
                _Client.SingleReadCurvesResponse(requestId, CoDIAException.Success);
                LogTrace.Method.TerminateNormally(this, "SingleReadCurvesRequest");
            }
            catch (CoDIAException ex) {
                Trace.CatchedException(this, ex);
                // Only a request that itself set the flag clears it; example: request A starts
                // reading, request B is rejected, and B leaves _Reading true for A.
                if (started) {
                    _Reading = false;
                }
                if (_Client != null) {
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), ex);
                    _Client.SingleReadCurvesResponse(requestId, ex);
                }
                LogTrace.Method.TerminateAbnormal(this, "SingleReadCurvesRequest", ex.Message);
            }
            catch (PersistenceServerException ex) {
                Trace.CatchedException(this, ex);
                if (started) {
                    _Reading = false;
                }
                if (_Client != null) {
                    CoDIAException exc = Helper.CodiaExceptionFromPersistenceServerException("Failed to start curve reading.", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), exc);
                    _Client.SingleReadCurvesResponse(requestId, exc);
                }
                LogTrace.Method.TerminateAbnormal(this, "SingleReadCurvesRequest", ex.Message);
            }
            catch (Exception ex) {
                Trace.CatchedException(this, ex);
                if (started) {
                    _Reading = false;
                }
                if (_Client != null) {
                    CoDIAException exc = new CoDIAException("Failed to start curve reading.", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), exc);
                    _Client.SingleReadCurvesResponse(requestId, exc);
                }
                LogTrace.Method.TerminateAbnormal(this, "SingleReadCurvesRequest", ex.Message);
            }
        }
        /// <summary>
        /// Same flow as SingleReadCurvesRequest, but starts a cyclic sequence that keeps reporting
        /// cycles until it ends or is cancelled.
        /// </summary>
        public void CyclicReadCurvesRequest(int requestId) {
            Log.Notice(this, "MethodEnter: CyclicReadCurvesRequest, requestId: " + requestId);
            bool started = false;
            try {
                DbC.RequireMemberNotNull(this, _Client);
                if (_Reading) {
                    Log.Error(this, "Already reading");
                    throw new CoDIAException("Curve reading started already.");
                }
                _Reading = true;
                started = true;
                // _Reading stays true for the whole cyclic sequence, so every further start
                // request is rejected until ReadSequenceEnded clears it.
                _CurveReader.StartCyclicReadSequence(this.ToString());
                Log.Debug(this, string.Format("Responding to client (id={0})", requestId));
                _Client.CyclicReadCurvesResponse(requestId, CoDIAException.Success);
                LogTrace.Method.TerminateNormally(this, "CyclicReadCurvesRequest");
            }
            catch (CoDIAException ex) {
                Trace.CatchedException(this, ex);
                if (started) {
                    _Reading = false;
                }
                if (_Client != null) {
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), ex);
                    _Client.CyclicReadCurvesResponse(requestId, ex);
                }
                LogTrace.Method.TerminateAbnormal(this, "CyclicReadCurvesRequest", ex.Message);
            }
            catch (PersistenceServerException ex) {
                Trace.CatchedException(this, ex);
                if (started) {
                    _Reading = false;
                }
                if (_Client != null) {
                    CoDIAException exc = Helper.CodiaExceptionFromPersistenceServerException("Failed to start curve reading", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), exc);
                    _Client.CyclicReadCurvesResponse(requestId, exc);
                }
                LogTrace.Method.TerminateAbnormal(this, "CyclicReadCurvesRequest", ex.Message);
            }
            catch (Exception ex) {
                Trace.CatchedException(this, ex);
                if (started) {
                    _Reading = false;
                }
                if (_Client != null) {
                    CoDIAException exc = new CoDIAException("Failed to start curve reading", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), exc);
                    _Client.CyclicReadCurvesResponse(requestId, exc);
                }
                LogTrace.Method.TerminateAbnormal(this, "CyclicReadCurvesRequest", ex.Message);
            }
        }
        /// <summary>
        /// Same guard and reply pattern as the other start requests, with the record number and
        /// curve id passed to the reader unchanged and no validation here.
        /// </summary>
        public void ReadSpecialCurveRequest(int requestId, uint recordNumber, string curveId) {
            Log.Notice(this, "MethodEnter: ReadSpecialCurveRequest, requestId: " + requestId);
            bool started = false;
            try {
                DbC.RequireMemberNotNull(this, _Client);
                if (_Reading) {
                    Log.Error(this, "Already reading");
                    throw new CoDIAException("Curve reading started already.");
                }
                _Reading = true;
                started = true;
                _CurveReader.StartSpecialReadSequence(this.ToString(), recordNumber, curveId);
                Log.Debug(this, string.Format("Responding to client (id={0})", requestId));
                _Client.ReadSpecialCurveResponse(requestId, CoDIAException.Success);
                LogTrace.Method.TerminateNormally(this, "ReadSpecialCurveRequest");
            }
            catch (CoDIAException ex) {
                Trace.CatchedException(this, ex);
                if (started) {
                    _Reading = false;
                }
                if (_Client != null) {
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), ex);
                    _Client.ReadSpecialCurveResponse(requestId, ex);
                }
                LogTrace.Method.TerminateAbnormal(this, "ReadSpecialCurveRequest", ex.Message);
            }
            catch (PersistenceServerException ex) {
                Trace.CatchedException(this, ex);
                if (started) {
                    _Reading = false;
                }
                if (_Client != null) {
                    CoDIAException exc = Helper.CodiaExceptionFromPersistenceServerException("Failed to start curve reading", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), exc);
                    _Client.ReadSpecialCurveResponse(requestId, exc);
                }
                LogTrace.Method.TerminateAbnormal(this, "ReadSpecialCurveRequest", ex.Message);
            }
            catch (Exception ex) {
                Trace.CatchedException(this, ex);
                if (started) {
                    _Reading = false;
                }
                if (_Client != null) {
                    CoDIAException exc = new CoDIAException("Failed to start curve reading", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), exc);
                    // The reply carries a second, identical exception instance rather than exc, so
                    // the logged object and the sent object are different.
                    _Client.ReadSpecialCurveResponse(requestId, new CoDIAException("Failed to start curve reading", ex));
                }
                LogTrace.Method.TerminateAbnormal(this, "ReadSpecialCurveRequest", ex.Message);
            }
        }
        /// <summary>
        /// Cancels without touching _Reading and without checking whether anything is running; the
        /// flag is released only when the reader raises SequenceEnded for a non-special-write mode.
        /// </summary>
        public void CancelReadCurvesRequest(int requestId) {
            Log.Notice(this, "MethodEnter: CancelReadCurvesRequest, requestId: " + requestId);
            try {
                DbC.RequireMemberNotNull(this, _Client);
                // Uses the same requester identity string as the start requests.
                _CurveReader.CancelSequence(this.ToString());
                Log.Debug(this, string.Format("Responding to client (id={0})", requestId));
                _Client.CancelReadCurvesResponse(requestId, CoDIAException.Success);
                LogTrace.Method.TerminateNormally(this, "CancelReadCurvesRequest");
            }
            catch (CoDIAException ex) {
                Trace.CatchedException(this, ex);
                if (_Client != null) {
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), ex);
                    _Client.CancelReadCurvesResponse(requestId, ex);
                }
                LogTrace.Method.TerminateAbnormal(this, "CancelReadCurvesRequest", ex.Message);
            }
            catch (PersistenceServerException ex) {
                Trace.CatchedException(this, ex);
                if (_Client != null) {
                    CoDIAException exc = Helper.CodiaExceptionFromPersistenceServerException("Failed to cancel curve reading", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), exc);
                    _Client.CancelReadCurvesResponse(requestId, exc);
                }
                LogTrace.Method.TerminateAbnormal(this, "CancelReadCurvesRequest", ex.Message);
            }
            catch (Exception ex) {
                Trace.CatchedException(this, ex);
                if (_Client != null) {
                    CoDIAException exc = new CoDIAException("Failed to cancel curve reading", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), exc);
                    _Client.CancelReadCurvesResponse(requestId, exc);
                }
                LogTrace.Method.TerminateAbnormal(this, "CancelReadCurvesRequest", ex.Message);
            }
        }
        /// <summary>
        /// Replies with the reader's current transmission state; the info argument is null in every
        /// error reply.
        /// </summary>
        public void GetReadCurvesXmitStateRequest(int requestId) {
            Log.Notice(this, "MethodEnter: GetReadCurvesXmitStateRequest, requestId: " + requestId);
            try {
                DbC.RequireMemberNotNull(this, _Client);
                // A special-write sequence counts as not reading here, matching the event handlers
                // that hide that mode from the client.
                if (_CurveReader.SequenceState == CurveSequenceState.Idle || _CurveReader.SequenceMode == CurveSequenceMode.OneShotSpecialWrite) {
                    Log.Error(this, "Not reading");
                    throw new CoDIAException("Curve reading not active.");
                }
                BoCurveCycleStateInfo info = _CurveReader.GetXmitState();
                Log.Debug(this, string.Format("Responding to client (id={0})", requestId));
                _Client.GetReadCurvesXmitStateResponse(requestId, CoDIAException.Success, info);
                LogTrace.Method.TerminateNormally(this, "GetReadCurvesXmitStateRequest");
            }
            catch (CoDIAException ex) {
                Trace.CatchedException(this, ex);
                if (_Client != null) {
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), ex);
                    _Client.GetReadCurvesXmitStateResponse(requestId, ex, null);
                }
                LogTrace.Method.TerminateAbnormal(this, "GetReadCurvesXmitStateRequest", ex.Message);
            }
            catch (PersistenceServerException ex) {
                Trace.CatchedException(this, ex);
                if (_Client != null) {
                    CoDIAException exc = Helper.CodiaExceptionFromPersistenceServerException("Failed to get curve reading transmission state", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), exc);
                    _Client.GetReadCurvesXmitStateResponse(requestId, exc, null);
                }
                LogTrace.Method.TerminateAbnormal(this, "GetReadCurvesXmitStateRequest", ex.Message);
            }
            catch (Exception ex) {
                Trace.CatchedException(this, ex);
                if (_Client != null) {
                    CoDIAException exc = new CoDIAException("Failed to get curve reading transmission state", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), exc);
                    _Client.GetReadCurvesXmitStateResponse(requestId, exc, null);
                }
                LogTrace.Method.TerminateAbnormal(this, "GetReadCurvesXmitStateRequest", ex.Message);
            }
        }
        /// <summary>
        /// Reports the reader's availability flag; error replies send false, so the client cannot
        /// tell an error from unavailability without checking the exception.
        /// </summary>
        public void GetCurveReadingAvailableRequest(int requestId) {
            Log.Notice(this, "MethodEnter: GetCurveReadingAvailableRequest, requestId: " + requestId);
            try {
                DbC.RequireMemberNotNull(this, _Client);
                bool avail = _CurveReader.ReadingAvailable;
                Log.Debug(this, string.Format("Responding to client (id={0},avail={1})", requestId, avail));
                _Client.GetCurveReadingAvailableResponse(requestId, CoDIAException.Success, avail);
                LogTrace.Method.TerminateNormally(this, "GetCurveReadingAvailableRequest");
            }
            catch (CoDIAException ex) {
                Trace.CatchedException(this, ex);
                if (_Client != null) {
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), ex);
                    _Client.GetCurveReadingAvailableResponse(requestId, ex, false);
                }
                LogTrace.Method.TerminateAbnormal(this, "GetCurveReadingAvailableRequest", ex.Message);
            }
            catch (PersistenceServerException ex) {
                Trace.CatchedException(this, ex);
                if (_Client != null) {
                    CoDIAException exc = Helper.CodiaExceptionFromPersistenceServerException("Failed to get curve reading availability", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), exc);
                    _Client.GetCurveReadingAvailableResponse(requestId, exc, false);
                }
                LogTrace.Method.TerminateAbnormal(this, "GetCurveReadingAvailableRequest", ex.Message);
            }
            catch (Exception ex) {
                Trace.CatchedException(this, ex);
                if (_Client != null) {
                    CoDIAException exc = new CoDIAException("Failed to get curve reading availability", ex);
                    Log.Debug(this, string.Format("Responding to client (id={0})", requestId), exc);
                    _Client.GetCurveReadingAvailableResponse(requestId, new CoDIAException("Failed to get curve reading availability", ex), false);
                }
                LogTrace.Method.TerminateAbnormal(this, "GetCurveReadingAvailableRequest", ex.Message);
            }
        }

        #endregion pub

        #region priv

        /// <summary>
        /// Each event handler below catches and logs every exception so a failing client callback
        /// never propagates back into the publisher's event dispatch.
        /// </summary>
        protected virtual void ReadSequenceStarted() {
            Log.Notice(this, "MethodEnter: ReadSequenceStarted");
            try {
                // Special-write sequences are not reading from the client's point of view, so
                // their start is not forwarded.
                if (_CurveReader.SequenceMode == CurveSequenceMode.OneShotSpecialWrite) {
                    LogTrace.Method.TerminateNormally(this, "ReadSequenceStarted");
                    return;
                }
                if (_Client != null) {
                    Log.Debug(this, "Indicating to client");
                    _Client.ReadSequenceStarted();
                }
                LogTrace.Method.TerminateNormally(this, "ReadSequenceStarted");
            }
            catch (Exception ex) {
                Trace.CatchedException(this, ex);
                LogTrace.Method.TerminateAbnormal(this, "ReadSequenceStarted", ex.Message);
            }
        }
        /// <summary>
        /// The ending mode comes from the event argument rather than _CurveReader.SequenceMode,
        /// unlike the other handlers, so the check reflects the sequence that just ended.
        /// </summary>
        protected virtual void ReadSequenceEnded(CurveSequenceMode mode) {
            Log.Notice(this, "MethodEnter: ReadSequenceEnded");
            try {
                // Returning here also keeps _Reading unchanged, so a special-write sequence that
                // ends does not release a read started by this server.
                if (mode == CurveSequenceMode.OneShotSpecialWrite) {
                    LogTrace.Method.TerminateNormally(this, "ReadSequenceEnded");
                    return;
                }
                // The only place a started read releases the flag; it is cleared before notifying
                // the client so a new start request issued from within the client's callback is
                // accepted.
                _Reading = false;
                if (_Client != null) {
                    Log.Debug(this, "Indicating to client");
                    _Client.ReadSequenceEnded();
                }
                LogTrace.Method.TerminateNormally(this, "ReadSequenceEnded");
            }
            catch (Exception ex) {
                Trace.CatchedException(this, ex);
                LogTrace.Method.TerminateAbnormal(this, "ReadSequenceEnded", ex.Message);
            }
        }
        protected virtual void ReadCycleStarted() {
            Log.Notice(this, "MethodEnter: ReadCycleStarted");
            try {
                if (_CurveReader.SequenceMode == CurveSequenceMode.OneShotSpecialWrite) {
                    LogTrace.Method.TerminateNormally(this, "ReadCycleStarted");
                    return;
                }
                if (_Client != null) {
                    Log.Debug(this, "Indicating to client");
                    _Client.ReadCurvesStarted();
                }
                LogTrace.Method.TerminateNormally(this, "ReadCycleStarted");
            }
            catch (Exception ex) {
                Trace.CatchedException(this, ex);
                LogTrace.Method.TerminateAbnormal(this, "ReadCycleStarted", ex.Message);
            }
        }
        /// <summary>
        /// A null completionInfo fails the contract check and is only logged, so the client gets no
        /// completion notice for it.
        /// </summary>
        protected virtual void ReadCycleCompleted(BoCurveCycleCompletionInfo completionInfo) {
            Log.Notice(this, "MethodEnter: ReadCycleCompleted");
            try {
                DbC.RequireParameterNotNull(this, completionInfo);
                if (_CurveReader.SequenceMode == CurveSequenceMode.OneShotSpecialWrite) {
                    LogTrace.Method.TerminateNormally(this, "ReadCycleCompleted");
                    return;
                }
                if (_Client != null) {
                    Log.Debug(this, "Indicating to client");
                    // The cast to BoReadCurvesCompletionInfo succeeds only if the reader supplies
                    // that type; if it fails, the catch below logs the exception and the client is
                    // not notified.
                    _Client.ReadCurvesCompleted((BoReadCurvesCompletionInfo)completionInfo);
                }
                LogTrace.Method.TerminateNormally(this, "ReadCycleCompleted");
            }
            catch (Exception ex) {
                Trace.CatchedException(this, ex);
                LogTrace.Method.TerminateAbnormal(this, "ReadCycleCompleted", ex.Message);
            }
        }
        /// <summary>
        /// Forwards transmission-state changes during an active non-special-write sequence; the
        /// same state can also be polled with GetReadCurvesXmitStateRequest.
        /// </summary>
        protected virtual void ReadCycleStateChanged(BoCurveCycleStateChangeInfo stateChangedInfo) {
            Log.Notice(this, "MethodEnter: ReadCycleStateChanged");
            try {
                DbC.RequireParameterNotNull(this, stateChangedInfo);
                if (_CurveReader.SequenceMode == CurveSequenceMode.OneShotSpecialWrite) {
                    LogTrace.Method.TerminateNormally(this, "ReadCycleStateChanged");
                    return;
                }
                if (_Client != null) {
                    Log.Debug(this, "Indicating to client");
                    _Client.ReadCurvesXmitStateChanged(stateChangedInfo);
                }
                LogTrace.Method.TerminateNormally(this, "ReadCycleStateChanged");
            }
            catch (Exception ex) {
                Trace.CatchedException(this, ex);
                LogTrace.Method.TerminateAbnormal(this, "ReadCycleStateChanged", ex.Message);
            }
        }
        /// <summary>
        /// Forwarded whatever the sequence mode, since availability is not tied to a running
        /// sequence.
        /// </summary>
        protected virtual void ReadingAvailableChanged(bool available) {
            Log.Notice(this, "MethodEnter: ReadingAvailableChanged");
            try {
                if (_Client != null) {
                    Log.Debug(this, "Indicating to client");
                    _Client.CurveReadingAvailableChanged(available);
                }
                LogTrace.Method.TerminateNormally(this, "ReadingAvailableChanged");
            }
            catch (Exception ex) {
                Trace.CatchedException(this, ex);
                LogTrace.Method.TerminateAbnormal(this, "ReadingAvailableChanged", ex.Message);
            }
        }
        /// <summary>
        /// Relays the settings manager's read-range change, including the valid flag and bounds as
        /// given; only the unit string is checked, and a null unit is logged instead of forwarded.
        /// </summary>
        protected virtual void ReadRangeChanged(bool valid, float rangeLower, float rangeUpper, string rangeUnit) {
            Log.Notice(this, "MethodEnter: ReadRangeChanged");
            try {
                DbC.RequireParameterNotNull(this, rangeUnit);
                if (_Client != null) {
                    Log.Debug(this, "Indicating to client");
                    _Client.ReadRangeChanged(valid, rangeLower, rangeUpper, rangeUnit);
                }
                LogTrace.Method.TerminateNormally(this, "ReadRangeChanged");
            }
            catch (Exception ex) {
                Trace.CatchedException(this, ex);
                LogTrace.Method.TerminateAbnormal(this, "ReadRangeChanged", ex.Message);
            }
        }
        /// <summary>
        /// Relays the dynamic-algorithms manager's feature change as received; with no client
        /// registered it is dropped, and the client can learn the state only from the next change.
        /// </summary>
        protected virtual void FeaturesChanged(bool valid, bool available) {
            Log.Notice(this, "MethodEnter: FeaturesChanged");
            try {
                if (_Client != null) {
                    Log.Debug(this, "Indicating to client");
                    _Client.DynAlgFeaturesChanged(valid, available);
                }
                LogTrace.Method.TerminateNormally(this, "FeaturesChanged");
            }
            catch (Exception ex) {
                Trace.CatchedException(this, ex);
                LogTrace.Method.TerminateAbnormal(this, "FeaturesChanged", ex.Message);
            }
        }

        #endregion priv

    }
}
