/*
 * Routes the replies and progress notifications for record export. Export replies are wrapped in
 * BoRecordExportingClientData types and the cancel reply in a plain AsyncResult; each is passed to
 * CoRoutine.ContinueSequence by requestId. Progress and completion arrive as events keyed by a
 * Guid invokeId, an identifier distinct from the int requestId used by the replies.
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
    public class BoRecordExportingClient : ServiceBase,  IBoRecordExportingClient
    {
        #region Events
        /// <summary>
        /// Raised from ExportCompleted with the invokeId and with the error as received.
        /// </summary>
        public event ExportCompletedEventHandler ExportCompletedEvent;
        /// <summary>
        /// Raised from ExportProgressChanged with the invokeId and the current and final progress
        /// counts.
        /// </summary>
        public event ExportProgressChangedEventHandler ExportProgressChangedEvent;
        #endregion

        #region Method implementation
        /// <inheritdoc />
        public void ExportAllResponse(int requestId, CoDIAException error)
        {
            Log.Notice(this, string.Format("MethodEnter: ExportAllResponse, requestId:{0}, error:{1}", requestId, error));
            BoRecordExportingClientData.ExportAllResponse data = new BoRecordExportingClientData.ExportAllResponse(requestId, error);
            CoRoutine.ContinueSequence(requestId, data);
        }

        /// <inheritdoc />
        public void ExportRecordsResponse(int requestId, CoDIAException error)
        {
            Log.Notice(this, string.Format("MethodEnter: ExportRecordsResponse, requestId:{0}, error:{1}", requestId, error));
            BoRecordExportingClientData.ExportRecordsResponse data = new BoRecordExportingClientData.ExportRecordsResponse(requestId, error);
            CoRoutine.ContinueSequence(requestId, data);
        }

        /// <inheritdoc />
        public void ExportByExpressionResponse(int requestId, CoDIAException error)
        {
            Log.Notice(this, string.Format("MethodEnter: ExportByExpressionResponse, requestId:{0}, error:{1}", requestId, error));
            BoRecordExportingClientData.ExportByExpressionResponse data = new BoRecordExportingClientData.ExportByExpressionResponse(requestId, error);
            CoRoutine.ContinueSequence(requestId, data);
        }

        /// <inheritdoc />
        public void CancelExportResponse(int requestId, CoDIAException error)
        {
            Log.Notice(this, string.Format("MethodEnter: CancelExportResponse, requestId:{0}, error:{1}", requestId, error));
            // Unlike the other replies, no dedicated response type is built here; the waiting side
            // receives an AsyncResult holding just requestId and error.
            CoRoutine.ContinueSequence(requestId, new AsyncResult(requestId, error));
        }

        /// <inheritdoc />
        public void ExportProgressChanged(Guid invokeId,uint currentProgress,uint finalProgress)
        {
            Log.Notice(this, "MethodEnter: ExportProgressChanged");
            // Counts are forwarded unchanged. Nothing here checks that finalProgress is non-zero,
            // so a subscriber turning (5, 20) into 25% must guard against a zero total.
            if (ExportProgressChangedEvent != null)
            {
                // invoke event
                ExportProgressChangedEvent(invokeId,currentProgress, finalProgress);
            }
        }

        /// <inheritdoc />
        public void ExportCompleted(Guid invokeId ,CoDIAException error)
        {
            Log.Notice(this, "MethodEnter: ExportCompleted");
            // The error is passed through as received; with no subscribers the completion is only
            // logged.
            if (ExportCompletedEvent != null)
            {
                // invoke event
                ExportCompletedEvent(invokeId ,error);
            }
        }


        #endregion
    }
}
