/*
 * Receives the replies to display configuration reads and writes. Each reply is wrapped in its
 * BoPrintConfigClientData response and passed to CoRoutine.ContinueSequence under the reply's
 * requestId.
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
    public class BoPrintConfigClient : ServiceBase,  IBoPrintConfigClient
    {
        #region Method implementation
        /// <inheritdoc />
        public void GetDisplayConfigResponse(int requestId, CoDIAException error, BoDisplayConfigValue config)
        {
            // The config value is left out of the log; it reaches the waiting side as the Config
            // field, next to any error.
            Log.Notice(this, string.Format("MethodEnter: GetDisplayConfigResponse, requestId:{0}, error:{1}", requestId, error));
            BoPrintConfigClientData.GetDisplayConfigResponse data = new BoPrintConfigClientData.GetDisplayConfigResponse(requestId, error, config);
            CoRoutine.ContinueSequence(requestId, data);
       }

        /// <inheritdoc />
        public void SetDisplayConfigResponse(int requestId, CoDIAException error)
        { 
            Log.Notice(this, string.Format("MethodEnter: SetDisplayConfigResponse, requestId:{0}, error:{1}", requestId, error));
            // The set reply carries only the error, so nothing about the stored configuration is
            // returned.
            BoPrintConfigClientData.SetDisplayConfigResponse data = new BoPrintConfigClientData.SetDisplayConfigResponse(requestId, error);
            CoRoutine.ContinueSequence(requestId, data);
        }
    #endregion
    }
}
