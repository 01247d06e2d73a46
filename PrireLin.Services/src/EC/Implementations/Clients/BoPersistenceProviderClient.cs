/*
 * Collects the replies and push notifications of the persistence provider for data sets: new,
 * open, save, save-as and modified-state queries. Replies carry a requestId; each is logged,
 * wrapped in the matching BoPersistenceProviderClientData response and handed to
 * CoRoutine.ContinueSequence with that id. Notifications without an id are raised as events. The
 * function reference curve notification is also cached in two fields, which the
 * IsFunctionRefCurveAvailable and IsFunctionRefCurveAvailableReason properties return. Progress
 * notifications for open and save are forwarded as they arrive, without logging.
 */
using CoDIA.Services;
using CoDIA.Services.Implementation;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using CoDIA.Infrastructure.AsynchronousExecution;
using PrireLin.Services.EC.Interfaces;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Implementations;


namespace PrireLin.Services.EC.Implementations.Clients
{ 
     /// <summary>
    /// Implementation class
    /// </summary>
    public class BoPersistenceProviderClient : ServiceBase, IBoPersistenceProviderClient
    { 
        #region Fields
        /// <summary>
        /// Both fields are written only by FunctionRefCurveChanged; until the first notification
        /// arrives, the property getters return these initial values.
        /// </summary>
        private string isFunctionRefCurveAvailableReason = string.Empty;
        private bool isFunctionRefCurveAvailable = false;
        #endregion

        #region Events
        // event declaration
        /// <inheritdoc />
        public event PersistenceFailedEventHandler PersistenceFailedEvent;

        /// <inheritdoc />
        public event ModifiedStateChangedEventHandler ModifiedStateChangedEvent;

        /// <inheritdoc />
        public event FunctionRefCurveChangedHandler FunctionRefCurveChangedEvent;

        /// <inheritdoc />
        public event OpenProceededEventHandler OpenProceededEvent;

        /// <inheritdoc />
        public event SaveProceededEventHandler SaveProceededEvent;
        #endregion

        #region Method implementation
        /// <inheritdoc />
        public void NewDataSetResponse(int requestId, CoDIAException error)
        {
            Log.Notice(this, string.Format("MethodEnter: NewDataSetResponse, requestId:{0}, error:{1}", requestId, error));
            BoPersistenceProviderClientData.NewDataSetResponse data = new BoPersistenceProviderClientData.NewDataSetResponse(requestId, error);
            CoRoutine.ContinueSequence(requestId, data);
        }

        /// <inheritdoc />
        public void FunctionRefCurveChanged(bool isAvailable,string reason)
        {
            // The event fires before the cached fields are updated, so a handler that reads
            // IsFunctionRefCurveAvailable or its reason during the event still sees the previous
            // values; keep this order in mind when rearranging the method.
            if (FunctionRefCurveChangedEvent != null)
            {
                // invoke event
                FunctionRefCurveChangedEvent(isAvailable, reason);
            }
            
            // Each notification overwrites both values, whether or not anyone subscribed, so the
            // properties reflect only the most recent call.
            isFunctionRefCurveAvailable = isAvailable;
            isFunctionRefCurveAvailableReason = reason;
        }

        /// <inheritdoc />
        public string IsFunctionRefCurveAvailableReason 
        {
            get 
            {
                return isFunctionRefCurveAvailableReason;
            }
        }

        /// <inheritdoc />
        public bool IsFunctionRefCurveAvailable 
        {
            get 
            {
                return isFunctionRefCurveAvailable;
            }
        }

        /// <inheritdoc />
        public void OpenDataSetResponse(int requestId, CoDIAException error)
        {
            Log.Notice(this, string.Format("MethodEnter: OpenDataSetResponse, requestId:{0}, error:{1}", requestId, error));
            BoPersistenceProviderClientData.OpenDataSetResponse data = new BoPersistenceProviderClientData.OpenDataSetResponse(requestId, error);
            CoRoutine.ContinueSequence(requestId, data);
        }

        /// <inheritdoc />
        public void OpenProceeded(uint current,uint total)
        {
            // Progress is not logged, and current and total are passed on unchanged. Nothing here
            // checks that current does not exceed total or that total is non-zero, so a subscriber
            // computing a fraction must handle that; for example, (3, 10) arrives as 3 and 10, not
            // as 0.3.
            if (OpenProceededEvent != null)
            {
                // invoke event
                OpenProceededEvent(current,total);
            }
        }

        /// <inheritdoc />
        public void SaveDataSetResponse(int requestId, CoDIAException error)
        {
            Log.Notice(this, string.Format("MethodEnter: SaveDataSetResponse, requestId:{0}, error:{1}", requestId, error));
            BoPersistenceProviderClientData.SaveDataSetResponse data = new BoPersistenceProviderClientData.SaveDataSetResponse(requestId, error);
            CoRoutine.ContinueSequence(requestId, data);
        }

        /// <inheritdoc />
        public void SaveAsDataSetResponse(int requestId, CoDIAException error)
        {
            Log.Notice(this, string.Format("MethodEnter: SaveAsDataSetResponse, requestId:{0}, error:{1}", requestId, error));
            BoPersistenceProviderClientData.SaveAsDataSetResponse data = new BoPersistenceProviderClientData.SaveAsDataSetResponse(requestId, error);
            CoRoutine.ContinueSequence(requestId, data);
        }

        /// <inheritdoc />
        public void SaveProceeded(uint current,uint total)
        {
            if (SaveProceededEvent != null)
            {
                // invoke event
                SaveProceededEvent(current,total);
            }
        }

        /// <inheritdoc />
        public void GetModifiedStateResponse(int requestId,bool modified, CoDIAException error)
        {
            // Only requestId and error are logged, not the modified flag. The response constructor
            // takes modified before the error, matching this method's parameter order.
            Log.Notice(this, string.Format("MethodEnter: GetModifiedStateResponse, requestId:{0}, error:{1}", requestId, error));
            BoPersistenceProviderClientData.GetModifiedStateResponse data = new BoPersistenceProviderClientData.GetModifiedStateResponse(requestId, modified, error);
            CoRoutine.ContinueSequence(requestId, data);
        }

        /// <inheritdoc />
        public void OnModifiedStateChanged(bool modified)
        {
            // Only the method entry is logged, not the modified value; with no subscribers the
            // notification is dropped.
            Log.Notice(this, "MethodEnter: OnModifiedStateChanged");
            if (ModifiedStateChangedEvent != null)
            {
                // invoke event
                ModifiedStateChangedEvent(modified);
            }
        }

        /// <inheritdoc />
        public void OnPersistenceFailed(BoPersistenceError error)
        {
            Log.Notice(this, "MethodEnter: OnPersistenceFailed");
            // The BoPersistenceError is handed to subscribers as is; nothing is thrown here, so
            // the failure surfaces only through this event.
            if (PersistenceFailedEvent != null)
            {
                // invoke event
                PersistenceFailedEvent(error);
            }
        }
        #endregion
    }
}
