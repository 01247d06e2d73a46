/*
 * Relays curve writing requests from a client to a curve reader manager, and forwards the
 * manager's sequence, cycle and availability events back to that client. Initialize must run
 * first, because it stores the reader and subscribes the event handlers, and SetClient must supply
 * the client before any request can be answered. Each request method answers through a matching
 * client response call carrying the request id and either CoDIAException.Success or a wrapped
 * error, so failures are reported rather than thrown. The _Writing flag guards against overlapping
 * special writes: a successful start sets it, and a failed start or a SequenceEnded event in
 * OneShotSpecialWrite mode clears it. Every event handler except the availability one ignores
 * events unless the reader is in OneShotSpecialWrite mode.
 */
using System;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.AbstractService;
using CoDIA.Services.Implementation;
using DorsaLix.BO.Common;
using PrireLin;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.Services.EC.Interfaces;

namespace DorsaLix.BO.OperationControl
{
    /// <summary>
    /// Curve writing service (server side component).
    /// </summary>
    public class CurveWritingServer : ServiceBase, IBoCurveWritingServer
    {
        #region Protected data

        /// <summary>
        /// Full BO client
        /// </summary>
        protected IBoCurveWritingClient _Client;

        /// <summary>
        /// Attached curve reader client manager
        /// </summary>
        protected ICurveReaderClientManager _CurveReader;

        /// <summary>
        /// Curve writing active boolean
        /// </summary>
        protected bool _Writing;

        #endregion Protected data

        #region Creation / destruction

        /// <summary>
        /// Constructor
        /// </summary>
        public CurveWritingServer()
        {
            // Only logs; the instance is unusable for requests until Initialize and SetClient have
            // both run.
            Log.Notice(this, "MethodEnter: CurveWritingServer");
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CurveWritingServer()
        {
            Log.Notice(this, "MethodEnter: ~CurveWritingServer");
            // Passes false, so the finalizer path leaves the reader subscriptions untouched and
            // releases nothing.
            Dispose(false);
        }

        /// <summary>
        /// Initialize the service
        /// </summary>
        /// <param name="curveReader"></param>
        public virtual void Initialize(ICurveReaderClientManager curveReader)
        {
            Log.Notice(this, "MethodEnter: Initialize");

            // On any failure the handlers already attached are detached through Dispose before the
            // exception is rethrown to the caller.
            try
            {
                if (curveReader == null)
                {
                    throw (new ArgumentNullException("curveReader"));
                }

                // The reader must be stored before subscribing, so that Dispose can find and
                // detach these handlers if a later subscription throws.
                _CurveReader = curveReader;
                _CurveReader.SequenceStarted += SequenceStarted;
                _CurveReader.SequenceEnded += SequenceEnded;
                _CurveReader.CycleStarted += CycleStarted;
                _CurveReader.CycleCompleted += CycleCompleted;
                _CurveReader.CycleStateChanged += CycleStateChanged;
                _CurveReader.WritingAvailableChanged += WritingAvailableChanged;

                LogTrace.Method.TerminateNormally(this, "Initialize");
            }
            catch (Exception exc)
            {
                Trace.CatchedException(this, exc);
                // Dispose() also suppresses finalization. When the argument was null, _CurveReader
                // is still null and Dispose detaches nothing.
                Dispose();
                LogTrace.Method.TerminateAbnormal(this, "Initialize", exc.Message, null);
                throw;
            }
        }

        /// <summary>
        /// The mechanism for explicitly destroying objects of this class,
        /// freeing resources which may be locked on the client.
        /// </summary>
        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: Dispose");

            Dispose(true);
            // After an explicit dispose the finalizer no longer runs, so Dispose(false) is not
            // called a second time.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The mechanism for real destrution
        /// </summary>
        /// <param name="disposing">
        /// Indicates whether or not this destructor should free managed resources.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            LogTrace.Method.Disposing(this);

            // Only the explicit Dispose path detaches handlers; once detached, reader events no
            // longer reach this instance through these subscriptions.
            if (disposing)
            {
                if (_CurveReader != null)
                {
                    _CurveReader.SequenceStarted -= SequenceStarted;
                    _CurveReader.SequenceEnded -= SequenceEnded;
                    _CurveReader.CycleStarted -= CycleStarted;
                    _CurveReader.CycleCompleted -= CycleCompleted;
                    _CurveReader.CycleStateChanged -= CycleStateChanged;
                    _CurveReader.WritingAvailableChanged -= WritingAvailableChanged;
                    // Nulling the field makes a repeated Dispose a no-op, because the guard above
                    // skips the detach.
                    _CurveReader = null;
                }
            }
        }

        #endregion Creation / destruction

        #region State changing methods

        /// <summary>
        /// Connect interface to client
        /// </summary>
        /// <param name="client"></param>
        public void SetClient(IBoCurveWritingClient client)
        {
            Log.Notice(this, "MethodEnter: SetClient");

            try
            {
                // A null client is rejected before assignment, so an earlier client stays
                // connected; the exception is rethrown rather than answered, since no response
                // target exists.
                DbC.RequireParameterNotNull(this, client);
                _Client = client;
                LogTrace.Method.TerminateNormally(this, "SetClient");
            }
            catch (Exception exc)
            {
                Trace.CatchedException(this, exc);
                LogTrace.Method.TerminateAbnormal(this, "SetClient", exc.Message, null);
                throw;
            }
        }

        /// <summary>
        /// Return client interface
        /// </summary>
        public IBoCurveWritingClient GetClient()
        {
            // May return null when SetClient has not run yet.
            return _Client;
        }

        #endregion State changing methods


        #region Request methods

        /// <summary>
        /// Handle special curve write request.
        /// </summary>
        /// <param name="requestId">
        /// Request id.
        /// </param>
        /// <param name="curveId">
        /// Curve ID for PCSW.
        /// </param>
        public void WriteSpecialCurveRequest(int requestId, string curveId)
        {
            Log.Notice(this, String.Format("MethodEnter: WriteSpecialCurveRequest requestId:{0}, curveId:{1}", requestId, curveId));

            // Marks that this call itself set _Writing, so the catch blocks reset the flag only
            // for a start this request began, never for one already running.
            var successful = false;

            try
            {
                // If no client is set, every catch branch skips its response because of the
                // _Client null check, and the failure is only traced and logged.
                DbC.RequireMemberNotNull(this, _Client);

                // Example: a second request arrives while the first sequence runs; it throws here
                // with successful still false, so the catch answers with this error and leaves
                // _Writing true for the running sequence.
                if (_Writing)
                {
                    Log.Error(this, "Already writing");
                    throw (new CoDIAException("Curve writing started already."));
                }

                // The flag is set before the reader call, so a reentrant request during
                // StartSpecialWriteSequence is already rejected; if that call throws, the catch
                // clears it again.
                _Writing = true;
                successful = true;

                // This object's string form is the identifier handed to the reader;
                // CancelWriteCurvesRequest passes the same value to CancelSequence.
                _CurveReader.StartSpecialWriteSequence(ToString(), curveId);

                Log.Debug(this, String.Format("Responding to client (id={0})", requestId));
                // Because successful is already true, an exception thrown by this response call
                // clears _Writing and leads to a second response carrying the error.
                _Client.WriteSpecialCurveResponse(requestId, CoDIAException.Success);

                LogTrace.Method.TerminateNormally(this, "WriteSpecialCurveRequest");
            }
            catch (CoDIAException codia_excp)
            {
                Trace.CatchedException(this, codia_excp);
                if (successful)
                {
                    _Writing = false;
                }
                if (_Client != null)
                {
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), codia_excp);
                    _Client.WriteSpecialCurveResponse(requestId, codia_excp);
                }
                LogTrace.Method.TerminateAbnormal(this, "WriteSpecialCurveRequest", codia_excp.Message, null);
            }
            catch (PersistenceServerException pserv_excp)
            {
                Trace.CatchedException(this, pserv_excp);
                if (successful)
                {
                    _Writing = false;
                }
                if (_Client != null)
                {
                    // Persistence errors are converted into a CoDIAException with the
                    // start-failure message before being sent.
                    CoDIAException codia_excp = Helper.CodiaExceptionFromPersistenceServerException("Failed to start curve writing", pserv_excp);
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), codia_excp);
                    _Client.WriteSpecialCurveResponse(requestId, codia_excp);
                }
                LogTrace.Method.TerminateAbnormal(this, "WriteSpecialCurveRequest", pserv_excp.Message, null);
            }
            catch (Exception exc)
            {
                Trace.CatchedException(this, exc);
                if (successful)
                {
                    _Writing = false;
                }
                if (_Client != null)
                {
                    CoDIAException codia_excp = new CoDIAException("Failed to start curve writing", exc);
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), codia_excp);
                    // Any other exception, including a null reader before Initialize, is wrapped
                    // with the start-failure message; a new wrapper is built for the response,
                    // separate from the logged one.
                    _Client.WriteSpecialCurveResponse(requestId, new CoDIAException("Failed to start curve writing", exc));
                }
                LogTrace.Method.TerminateAbnormal(this, "WriteSpecialCurveRequest", exc.Message, null);
            }
        }

        /// <summary>
        /// Handle cancel writing of curves request.
        /// </summary>
        /// <param name="requestId">
        /// Request id.
        /// </param>
        public void CancelWriteCurvesRequest(int requestId)
        {
            Log.Notice(this, "MethodEnter: CancelWriteCurvesRequest, requestId: " + requestId);

            try
            {
                DbC.RequireMemberNotNull(this, _Client);

                // Does not touch _Writing; the flag is cleared only when the reader raises
                // SequenceEnded in OneShotSpecialWrite mode.
                _CurveReader.CancelSequence(ToString());

                Log.Debug(this, String.Format("Responding to client (id={0})", requestId));
                // Success here means only that CancelSequence returned without throwing.
                _Client.CancelWriteCurvesResponse(requestId, CoDIAException.Success);

                LogTrace.Method.TerminateNormally(this, "CancelWriteCurvesRequest");
            }
            catch (CoDIAException codia_excp)
            {
                Trace.CatchedException(this, codia_excp);
                if (_Client != null)
                {
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), codia_excp);
                    _Client.CancelWriteCurvesResponse(requestId, codia_excp);
                }
                LogTrace.Method.TerminateAbnormal(this, "CancelWriteCurvesRequest", codia_excp.Message, null);
            }
            catch (PersistenceServerException pserv_excp)
            {
                Trace.CatchedException(this, pserv_excp);
                if (_Client != null)
                {
                    CoDIAException codia_excp = Helper.CodiaExceptionFromPersistenceServerException("Failed to cancel curve writing", pserv_excp);
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), codia_excp);
                    _Client.CancelWriteCurvesResponse(requestId, codia_excp);
                }
                LogTrace.Method.TerminateAbnormal(this, "CancelWriteCurvesRequest", pserv_excp.Message, null);
            }
            catch (Exception exc)
            {
                Trace.CatchedException(this, exc);
                if (_Client != null)
                {
                    CoDIAException codia_excp = new CoDIAException("Failed to cancel curve writing", exc);
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), codia_excp);
                    _Client.CancelWriteCurvesResponse(requestId, codia_excp);
                }
                LogTrace.Method.TerminateAbnormal(this, "CancelWriteCurvesRequest", exc.Message, null);
            }
        }


        /// <summary>
        /// Handle write curves xmit state request.
        /// </summary>
        /// <param name="requestId">
        /// Request id.
        /// </param>
        public void GetWriteCurvesXmitStateRequest(int requestId)
        {
            Log.Notice(this, "MethodEnter: GetWriteCurvesXmitStateRequest, requestId: " + requestId);

            try
            {
                DbC.RequireMemberNotNull(this, _Client);

                // Both conditions must hold to proceed. Example: the sequence is active but its
                // mode is something other than OneShotSpecialWrite, so the second test is true and
                // the request is rejected with "Curve writing not active."
                if ((_CurveReader.SequenceState == CurveSequenceState.Inactive) ||
                    (_CurveReader.SequenceMode != CurveSequenceMode.OneShotSpecialWrite))
                {
                    Log.Error(this, "Not writing");
                    throw (new CoDIAException("Curve writing not active."));
                }

                // The reader's state is read directly rather than from _Writing, so this answer
                // follows the reader even while _Writing and the reader disagree.
                BoCurveCycleStateInfo stateInfo = _CurveReader.GetXmitState();

                Log.Debug(this, String.Format("Responding to client (id={0})", requestId));
                _Client.GetWriteCurvesXmitStateResponse(requestId, CoDIAException.Success, stateInfo);

                LogTrace.Method.TerminateNormally(this, "GetWriteCurvesXmitStateRequest");
            }
            catch (CoDIAException codia_excp)
            {
                Trace.CatchedException(this, codia_excp);
                if (_Client != null)
                {
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), codia_excp);
                    // Every error response passes null state info, so a client must check the
                    // exception before using the state.
                    _Client.GetWriteCurvesXmitStateResponse(requestId, codia_excp, null);
                }
                LogTrace.Method.TerminateAbnormal(this, "GetWriteCurvesXmitStateRequest", codia_excp.Message, null);
            }
            catch (PersistenceServerException pserv_excp)
            {
                Trace.CatchedException(this, pserv_excp);
                if (_Client != null)
                {
                    CoDIAException codia_excp = Helper.CodiaExceptionFromPersistenceServerException("Failed to get curve writing transmission state", pserv_excp);
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), codia_excp);
                    _Client.GetWriteCurvesXmitStateResponse(requestId, codia_excp, null);
                }
                LogTrace.Method.TerminateAbnormal(this, "GetWriteCurvesXmitStateRequest", pserv_excp.Message, null);
            }
            catch (Exception exc)
            {
                Trace.CatchedException(this, exc);
                if (_Client != null)
                {
                    CoDIAException codia_excp = new CoDIAException("Failed to get curve writing transmission state", exc);
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), codia_excp);
                    _Client.GetWriteCurvesXmitStateResponse(requestId, codia_excp, null);
                }
                LogTrace.Method.TerminateAbnormal(this, "GetWriteCurvesXmitStateRequest", exc.Message, null);
            }
        }

        /// <summary>
        /// Handle curve writing available request.
        /// </summary>
        /// <param name="requestId">
        /// Request id.
        /// </param>
        public void GetCurveWritingAvailableRequest(int requestId)
        {
            Log.Notice(this, "MethodEnter: GetCurveWritingAvailableRequest, requestId: " + requestId);

            try
            {
                DbC.RequireMemberNotNull(this, _Client);

                // Reads the reader's current availability at the time of the request; changes
                // after this are pushed separately by WritingAvailableChanged.
                var writingAvailable = _CurveReader.WritingAvailable;

                Log.Debug(this, String.Format("Responding to client (id={0},avail={1})", requestId, writingAvailable));
                _Client.GetCurveWritingAvailableResponse(requestId, CoDIAException.Success, writingAvailable);

                LogTrace.Method.TerminateNormally(this, "GetCurveWritingAvailableRequest");
            }
            catch (CoDIAException codia_excp)
            {
                Trace.CatchedException(this, codia_excp);
                if (_Client != null)
                {
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), codia_excp);
                    // Error responses report availability as false along with the exception.
                    _Client.GetCurveWritingAvailableResponse(requestId, codia_excp, false);
                }
                LogTrace.Method.TerminateAbnormal(this, "GetCurveWritingAvailableRequest", codia_excp.Message, null);
            }
            catch (PersistenceServerException pserv_excp)
            {
                Trace.CatchedException(this, pserv_excp);
                if (_Client != null)
                {
                    CoDIAException codia_excp = Helper.CodiaExceptionFromPersistenceServerException("Failed to get curve writing availability", pserv_excp);
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), codia_excp);
                    _Client.GetCurveWritingAvailableResponse(requestId, codia_excp, false);
                }
                LogTrace.Method.TerminateAbnormal(this, "GetCurveWritingAvailableRequest", pserv_excp.Message, null);
            }
            catch (Exception exc)
            {
                Trace.CatchedException(this, exc);
                if (_Client != null)
                {
                    CoDIAException codia_excp = new CoDIAException("Failed to get curve writing availability", exc);
                    Log.Debug(this, String.Format("Responding to client (id={0})", requestId), codia_excp);
                    _Client.GetCurveWritingAvailableResponse(requestId, new CoDIAException("Failed to get curve writing availability", exc), false);
                }
                LogTrace.Method.TerminateAbnormal(this, "GetCurveWritingAvailableRequest", exc.Message, null);
            }
        }


        #endregion Request methods

        #region Callback handlers

        /// <summary>
        /// Indication callback handler: SequenceStarted()
        /// </summary>
        protected virtual void SequenceStarted()
        {
            Log.Notice(this, "MethodEnter: SequenceStarted");

            // Each handler catches everything and does not rethrow, so a failing client call is
            // traced and logged but never propagates back to the reader raising the event.
            try
            {
                // Sequences in other modes are not reported to the client; the mode is read from
                // the reader when the event arrives.
                if (_CurveReader.SequenceMode != CurveSequenceMode.OneShotSpecialWrite)
                {
                    LogTrace.Method.TerminateNormally(this, "SequenceStarted");
                    return;
                }

                if (_Client != null)
                {
                    Log.Debug(this, "Indicating to client");
                    _Client.WriteSequenceStarted();
                }

                LogTrace.Method.TerminateNormally(this, "SequenceStarted");
            }
            catch (Exception exc)
            {
                Trace.CatchedException(this, exc);
                LogTrace.Method.TerminateAbnormal(this, "SequenceStarted", exc.Message, null);
            }
        }

        /// <summary>
        /// Indication callback handler: SequenceEnded()
        /// </summary>
        /// <param name="mode">
        /// Sequence mode at the time the sequences ended.
        /// </param>
        protected virtual void SequenceEnded(CurveSequenceMode mode)
        {
            Log.Notice(this, "MethodEnter: SequenceEnded");

            try
            {
                // Uses the mode passed with the event rather than the reader's current mode, which
                // may already have changed once the sequence ended.
                if (mode != CurveSequenceMode.OneShotSpecialWrite)
                {
                    LogTrace.Method.TerminateNormally(this, "SequenceEnded");
                    return;
                }

                // This is the normal place where a started special write releases the guard,
                // letting the next WriteSpecialCurveRequest through.
                _Writing = false;

                // The flag is reset even when no client is connected, since the guard is
                // independent of indications.
                if (_Client != null)
                {
                    Log.Debug(this, "Indicating to client");
                    _Client.WriteSequenceEnded();
                }

                LogTrace.Method.TerminateNormally(this, "SequenceEnded");
            }
            catch (Exception exc)
            {
                Trace.CatchedException(this, exc);
                LogTrace.Method.TerminateAbnormal(this, "SequenceEnded", exc.Message, null);
            }
        }

        /// <summary>
        /// Indication callback handler: CycleStarted()
        /// </summary>
        protected virtual void CycleStarted()
        {
            Log.Notice(this, "MethodEnter: CycleStarted");

            try
            {
                // A cycle start is forwarded to the client as WriteCurvesStarted, but only for
                // OneShotSpecialWrite sequences.
                if (_CurveReader.SequenceMode != CurveSequenceMode.OneShotSpecialWrite)
                {
                    LogTrace.Method.TerminateNormally(this, "CycleStarted");
                    return;
                }

                if (_Client != null)
                {
                    Log.Debug(this, "Indicating to client");
                    _Client.WriteCurvesStarted();
                }

                LogTrace.Method.TerminateNormally(this, "CycleStarted");
            }
            catch (Exception exc)
            {
                Trace.CatchedException(this, exc);
                LogTrace.Method.TerminateAbnormal(this, "CycleStarted", exc.Message, null);
            }
        }

        /// <summary>
        /// Indication callback handler: CycleCompleted(cycleCompletionInfo)
        /// </summary>
        /// <param name="completionInfo">
        /// Information relating to the completion of the cycle.
        /// </param>
        protected virtual void CycleCompleted(BoCurveCycleCompletionInfo completionInfo)
        {
            Log.Notice(this, "MethodEnter: CycleCompleted");

            try
            {
                // A null argument throws here and is only traced and logged; the client receives
                // no completion indication.
                DbC.RequireParameterNotNull(this, completionInfo);

                if (_CurveReader.SequenceMode != CurveSequenceMode.OneShotSpecialWrite)
                {
                    LogTrace.Method.TerminateNormally(this, "CycleCompleted");
                    return;
                }

                if (_Client != null)
                {
                    Log.Debug(this, "Indicating to client");
                    // The completion info is cast to BoWriteCurvesCompletionInfo; if the runtime
                    // type differs, the cast exception is caught below and the client receives
                    // nothing.
                    _Client.WriteCurvesCompleted((BoWriteCurvesCompletionInfo)completionInfo);
                }

                LogTrace.Method.TerminateNormally(this, "CycleCompleted");
            }
            catch (Exception exc)
            {
                Trace.CatchedException(this, exc);
                LogTrace.Method.TerminateAbnormal(this, "CycleCompleted", exc.Message, null);
            }
        }

        /// <summary>
        /// Indication callback handler: CycleStateChanged()
        /// </summary>
        /// <param name="stateChangedInfo">
        /// Information relating to cycle state changed.
        /// </param>
        protected virtual void CycleStateChanged(BoCurveCycleStateChangeInfo stateChangedInfo)
        {
            Log.Notice(this, "MethodEnter: CycleStateChanged");

            try
            {
                // A null argument is traced and logged by the catch below, so no transmission
                // state change reaches the client.
                DbC.RequireParameterNotNull(this, stateChangedInfo);

                if (_CurveReader.SequenceMode != CurveSequenceMode.OneShotSpecialWrite)
                {
                    LogTrace.Method.TerminateNormally(this, "CycleStateChanged");
                    return;
                }

                if (_Client != null)
                {
                    Log.Debug(this, "Indicating to client");
                    // The state change info is forwarded unchanged as a transmission state change.
                    _Client.WriteCurvesXmitStateChanged(stateChangedInfo);
                }

                LogTrace.Method.TerminateNormally(this, "CycleStateChanged");
            }
            catch (Exception exc)
            {
                Trace.CatchedException(this, exc);
                LogTrace.Method.TerminateAbnormal(this, "CycleStateChanged", exc.Message, null);
            }
        }

        /// <summary>
        /// Indication callback handler: WritingAvailableChanged()
        /// </summary>
        /// <param name="available">
        /// Available changed flag.
        /// </param>
        protected virtual void WritingAvailableChanged(Boolean available)
        {
            Log.Notice(this, "MethodEnter: WritingAvailableChanged");

            try
            {
                // Unlike the other handlers, availability changes are forwarded in every sequence
                // mode, since they are not tied to an active write.
                if (_Client != null)
                {
                    Log.Debug(this, "Indicating to client");
                    _Client.CurveWritingAvailableChanged(available);
                }

                LogTrace.Method.TerminateNormally(this, "WritingAvailableChanged");
            }
            catch (Exception exc)
            {
                Trace.CatchedException(this, exc);
                LogTrace.Method.TerminateAbnormal(this, "WritingAvailableChanged", exc.Message, null);
            }
        }

        #endregion Callback handlers

    }
}
