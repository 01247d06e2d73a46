using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using LORVINOR.CoDIA.Base.BO.Common.Port;
using LORVINOR.CoDIA.Base.BO.Common.UserInteraction;
using LORVINOR.CoDIA.HistoROM.BO.Services;

namespace LORVINOR.CoDIA.HistoROM.BO
{
    /// <summary>
    /// This class enables access for FDT clients to FDT HistoROM Server for the FunctionExecution-service.
    /// </summary>
    [ProvidedService(typeof(IFunctionExecutionServer), typeof(IFunctionExecutionClient))]
    [PortDefinition("HistoRomFunctionExecutionPort")]
    public class FunctionExecutionServerPort : FuncExePort
    {
        /// <summary>
        /// This method returns a reference to the FunctionExcution service provided by this port. 
        /// </summary>
        /// <param name="client">
        /// The client object identifies the service of the UI-application that called the Function of the port.
        /// </param>
        /// <returns>
        /// The reference to the functions, that are provides by the FunctionExcution service.
        /// </returns>
        public IFunctionExecutionServer GetService(IFunctionExecutionClient client)
        {
            // The server is built once per port; later calls return the same instance, so a client
            // passed on a later call is not attached to it.
            if (this._InternalProvidedFunctionExecutionServer == null)
            {
                this._InternalProvidedFunctionExecutionServer = new FunctionExecutionServer { ExternalProvidedFunctionExecutionClient = client };
                // Without a manager the server is still returned, but it is neither initialized
                // nor registered with the manager.
                FunctionExecutionManager manager = ((MainPortBO)base.MainPort).Manager;
                if (manager != null)
                {
                    this._InternalProvidedFunctionExecutionServer.Initialize(manager);
                    // The key tells this port apart from the GUI access port, which registers
                    // itself under "directGUIAccess".
                    manager.SetFunctionExecutionServerPort(this, "functionManagerAccess");
                }
            }
            return this._InternalProvidedFunctionExecutionServer;
        }
    }
}
