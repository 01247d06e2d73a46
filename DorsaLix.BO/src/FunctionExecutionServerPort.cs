/*
 * Publishes a function-execution service and defines name pairs for the curve functions. The
 * service is created on the first GetService call. That first client is stored as its external
 * client, and when the main port has a manager, the service is initialized with it and the port
 * registers itself with that manager. Every later call returns the same service without changing
 * its client.
 */
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using PrireLin.BaseLib.CALTEZO.Ports;
using PrireLin.BaseLib.CALTEZO.UserInteraction;

namespace DorsaLix.BO
{
    [PortDefinition("EcFunctionExecutionPort")]
    [ProvidedService(typeof(IFunctionExecutionServer), typeof(IFunctionExecutionClient))]
    public class FunctionExecutionServerPort : FuncExePort
    {
        public const string FMReadRefCurveFunction = "EC_ReadReferenceCurve";
        public const string FMReadRefCurveFunctionStr = "ReadReferenceCurve";
        public const string FMReadCurveFunction = "EC_ReadCurve";
        public const string FMReadCurveFunctionStr = "ReadCurve";
        public const string FMCyclicReadCurveFunction = "EC_CyclicReadCurve";
        public const string FMCyclicReadCurveFunctionStr = "CyclicReadCurve";
        public const string FMWriteSpecialCurveFunction = "EC_WriteSpecialCurve";
        public const string FMWriteSpecialCurveFunctionStr = "WriteSpecialCurve";

        /// <summary>
        /// Returns a newly created instance of the function execution service.
        /// If on instance already exists we return the old instance.
        /// </summary>
        /// <param name="client">Client requesting the service.</param>
        /// <returns>Service instance.</returns>
        public IFunctionExecutionServer GetService(IFunctionExecutionClient client)
        {
            if (_InternalProvidedFunctionExecutionServer == null)
            {
                _InternalProvidedFunctionExecutionServer = new Services.FunctionExecutionServer();
                // Only the first caller's client is stored; later callers receive the same server
                // with this client unchanged.
                _InternalProvidedFunctionExecutionServer.ExternalProvidedFunctionExecutionClient = client;

                FunctionExecutionManager functionExecutionManager = (MainPort as MainPort).Manager;
                // Without a manager, the server is returned uninitialized and the port is not
                // registered. Because the field is now set, later calls do not try again.
                if (functionExecutionManager != null)
                {
                    _InternalProvidedFunctionExecutionServer.Initialize(functionExecutionManager);
                    functionExecutionManager.SetFunctionExecutionServerPort(this);
                }
            }

            return _InternalProvidedFunctionExecutionServer;
        }

    }
}
