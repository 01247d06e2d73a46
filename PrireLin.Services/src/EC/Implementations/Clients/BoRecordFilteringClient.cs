/*
 * Routes the replies and notifications for filtering records by expression. Both replies, filter
 * and cancel, are passed to CoRoutine.ContinueSequence as a plain AsyncResult of requestId and
 * error, with no payload. Progress and completion arrive as events that, unlike those for export
 * and extraction, carry no run identifier.
 */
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
    public class BoRecordFilteringClient : ServiceBase,  IBoRecordFilteringClient
    { 
        #region Events
        // event declaration
        /// <inheritdoc />
        public event FilteringCompletedEventHandler FilteringCompletedEvent;
        
        /// <inheritdoc />
        public event FilteringProgressChangedEventHandler FilteringProgressChangedEvent;
        #endregion

        #region Method implementation
        /// <inheritdoc />
        public void FilterByExpressionResponse(int requestId, CoDIAException error)
        {
            Log.Notice(this, string.Format("MethodEnter: FilterByExpressionResponse, requestId:{0}, error:{1}", requestId, error));
            // The filtered records are not part of this reply; only requestId and error travel
            // back.
            CoRoutine.ContinueSequence(requestId, new AsyncResult(requestId, error));
        }

        /// <inheritdoc />
        public void CancelFilterResponse(int requestId, CoDIAException error)
        {
            Log.Notice(this, string.Format("MethodEnter: CancelFilterResponse, requestId:{0}, error:{1}", requestId, error));
            CoRoutine.ContinueSequence(requestId, new AsyncResult(requestId, error));
        }

        /// <inheritdoc />
        public void FilteringProgressChanged(uint currentProgress,uint finalProgress)
        {
            Log.Notice(this, "MethodEnter: FilteringProgressChanged");
            // Forwarded unchanged as a current/final pair; for example, (40, 100) stays 40 and
            // 100. Subscribers must handle a finalProgress of zero.
            if (FilteringProgressChangedEvent != null)
            {
                // invoke event
                FilteringProgressChangedEvent(currentProgress, finalProgress);
            }
        }

        /// <inheritdoc />
        public void FilteringCompleted(CoDIAException error)
        {
            Log.Notice(this, "MethodEnter: FilteringCompleted");
            // The completion carries no identifier, so subscribers cannot tell from it which
            // filter request it belongs to.
            if (FilteringCompletedEvent != null)
            {
                // invoke event
                FilteringCompletedEvent(error);
            }
        }


        #endregion
    }
}
