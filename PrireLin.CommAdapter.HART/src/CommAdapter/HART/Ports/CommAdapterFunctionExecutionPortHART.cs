using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using PrireLin.CommAdapter.Base.Ports;

namespace PrireLin.CommAdapter.HART.Ports
{
    /// <summary>
    /// Port of the HART communication adapter that serves the function execution service
    /// ("DIRECTTRANSACTION", "DEHUpload", "DEHDownload"). Its jobs are built by the HART job
    /// factory.
    /// </summary>
    [PortDefinition("CommAdapterFunctionExecutionPort")]
    public class CommAdapterFunctionExecutionPortHART : CommAdapterFunctionExecutionPortBase
    {
        /// <summary>
        /// A communication adapter does not lock the data set.
        /// </summary>
        public CommAdapterFunctionExecutionPortHART()
            : base(false)
        {
            jobFactory = new CaJobFactoryHART();
        }
    }
}
