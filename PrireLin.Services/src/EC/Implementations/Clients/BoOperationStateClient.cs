/*
 * Receives the answers and notifications that come back for operation-state requests and routes
 * them either to waiting code or to subscribers. Each ...Response method logs its arguments, wraps
 * them in the matching BoOperationStateClientData response object and passes it to
 * CoRoutine.ContinueSequence under the requestId it was given, so that id must be the one issued
 * with the original request. OperationStateChanged is the only unsolicited path: it carries no
 * request id and is delivered through OperationStateChangedEvent instead.
 */
using CoDIA.Services;
using CoDIA.Services.Implementation;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using CoDIA.Infrastructure.AsynchronousExecution;
using PrireLin.Services.EC.Interfaces;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;


namespace PrireLin.Services.EC.Implementations.Clients
{ 
     /// <summary>
    /// Implementation class
    /// </summary>
    public class BoOperationStateClient : ServiceBase,  IBoOperationStateClient
    { 
        #region Events
        // event declaration
        /// <inheritdoc />
        public event OperationStateChangedEventHandler OperationStateChangedEvent;
        #endregion

        #region Method implementation
        /// <inheritdoc />
        public void GetOperationStateResponse(int requestId, CoDIAException error, BoOperationStateInfo stateInfo)
        {
            Log.Notice(this, string.Format("MethodEnter: GetOperationStateResponse, requestId:{0}, error:{1}, stateInfo:{2}", requestId, error, stateInfo));
            // The stateInfo reaches the waiting side as the StateInfo field of the response, and a
            // non-null error travels alongside it; nothing is thrown here.
            BoOperationStateClientData.GetOperationStateResponse data = new BoOperationStateClientData.GetOperationStateResponse(requestId, error, stateInfo);
            CoRoutine.ContinueSequence(requestId, data);            
        }

        /// <inheritdoc />
        public void GetIncidentHistoryResponse(int requestId, CoDIAException error, BoIncidentList value)
        {
            Log.Notice(this, string.Format("MethodEnter: GetIncidentHistoryResponse, requestId:{0}, error:{1}, value:{2}", requestId, error, value));
            BoOperationStateClientData.GetIncidentHistoryResponse data = new BoOperationStateClientData.GetIncidentHistoryResponse(requestId, error, value);
            CoRoutine.ContinueSequence(requestId, data);            
        }

        /// <inheritdoc />
        public void OperationStateChanged(BoOperationStateChange stateChange)
        {
            // With no subscribers the change is only logged and then dropped; it is not stored, so
            // a later subscriber cannot read it back from this class.
            Log.Notice(this, "MethodEnter: OperationStateChanged, stateChange:" + stateChange);
            if (OperationStateChangedEvent != null)
            {
                // invoke event
                OperationStateChangedEvent(stateChange);
            }
        }

        /// <inheritdoc />
        public void GetOperationModeResponse(int requestId, CoDIAException error, BoOperationMode opMode)
        {
            Log.Notice(this, string.Format("MethodEnter: GetOperationModeResponse, requestId:{0}, error:{1}, opMode:{2}", requestId, error, opMode));
            BoOperationStateClientData.GetOperationModeResponse data = new BoOperationStateClientData.GetOperationModeResponse(requestId, error, opMode);
            CoRoutine.ContinueSequence(requestId, data);
        }

        /// <inheritdoc />
        public void SetOperationModeResponse(int requestId, CoDIAException error)
        {
            Log.Notice(this, string.Format("MethodEnter: GetOperationModeResponse, requestId:{0}, error:{1}", requestId, error));
            // Apart from requestId, only the error, if any, is handed back for the set request; no
            // mode value is returned.
            BoOperationStateClientData.SetOperationModeResponse data = new BoOperationStateClientData.SetOperationModeResponse(requestId, error);
            CoRoutine.ContinueSequence(requestId, data);
        }

        #endregion
    }
}
