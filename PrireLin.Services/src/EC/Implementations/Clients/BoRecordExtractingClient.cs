/*
 * Handles the replies and notifications for record extraction in the same shape as export. Extract
 * replies are wrapped in BoRecordExtractingClientData types and the cancel reply in a plain
 * AsyncResult, and all of them go to CoRoutine.ContinueSequence by requestId. Progress and
 * completion come as events that carry a Guid invokeID rather than a request id.
 */
using System;
using CoDIA.Services;
using CoDIA.Services.Implementation;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using CoDIA.Infrastructure.AsynchronousExecution;
using PrireLin.Services.EC.Interfaces;

namespace PrireLin.Services.EC.Implementations.Clients
{ 
     /// <summary>
    /// Implementation class
    /// </summary>
    public class BoRecordExtractingClient : ServiceBase,  IBoRecordExtractingClient
    {
        #region Events
        // event declaration
        /// <inheritdoc />
        public event ExtractCompletedEventHandler ExtractCompletedEvent;
        /// <summary>
        /// Raised from ExtractProgressChanged; the count pair is forwarded unchanged, so a zero
        /// finalProgress reaches subscribers as is.
        /// </summary>
        public event ExtractProgressChangedEventHandler ExtractProgressChangedEvent;
        #endregion

        #region Method implementation
        /// <inheritdoc />
        public void ExtractRecordsResponse(int requestID, CoDIAException error)
        {
            Log.Notice(this, string.Format("MethodEnter: ExtractRecordsResponse, requestId:{0}, error:{1}", requestID, error));
            BoRecordExtractingClientData.ExtractRecordsResponse data = new BoRecordExtractingClientData.ExtractRecordsResponse(requestID, error);
            // requestID is used both inside the response and as the key for ContinueSequence, so
            // the two always carry the same id.
            CoRoutine.ContinueSequence(requestID, data);
        }

        /// <inheritdoc />
        public void ExtractByExpressionResponse(int requestID, CoDIAException error)
        {
            Log.Notice(this, string.Format("MethodEnter: ExtractByExpressionResponse, requestId:{0}, error:{1}", requestID, error));
            BoRecordExtractingClientData.ExtractByExpressionResponse data = new BoRecordExtractingClientData.ExtractByExpressionResponse(requestID, error);
            CoRoutine.ContinueSequence(requestID, data);
        }

                /// <inheritdoc />
        public void CancelExtractResponse(int requestId, CoDIAException error)
        {
            Log.Notice(this, string.Format("MethodEnter: CancelExtractResponse, requestId:{0}, error:{1}", requestId, error));
            // The cancel reply has no dedicated data class, only an AsyncResult with requestId and
            // error.
            CoRoutine.ContinueSequence(requestId, new AsyncResult(requestId, error));
        }

        /// <inheritdoc />
        public void ExtractProgressChanged(Guid invokeID, uint currentProgress, uint finalProgress)
        {
            Log.Notice(this, "MethodEnter: ExtractProgressChanged");
            if (ExtractProgressChangedEvent != null)
            {
                // invoke event
                ExtractProgressChangedEvent(invokeID, currentProgress, finalProgress);
            }
        }

        /// <inheritdoc />
        public void ExtractCompleted(Guid invokeID, CoDIAException error)
        {
            Log.Notice(this, "MethodEnter: ExtractCompleted");
            // Only the method entry is logged, not invokeID or error; without subscribers the
            // completion is dropped.
            if (ExtractCompletedEvent != null)
            {
                // invoke event
                ExtractCompletedEvent(invokeID, error);
            }
        }
        #endregion
    }
}
