using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using PrireLin.CommAdapter.Base.Ports;

namespace PrireLin.CommAdapter.HART.Ports
{
    /// <summary>
    /// Port of the HART communication adapter that serves the binary transaction service (block
    /// reads of HistoROM, event list, error documentation, tank trace and curves). Its jobs are
    /// built by the HART job factory.
    /// </summary>
    [PortDefinition("CommAdapterPort")]
    public class CommAdapterPortHART : CommAdapterPortBase
    {
        /// <summary>
        /// A communication adapter does not lock the data set.
        /// </summary>
        public CommAdapterPortHART()
            : base(false)
        {
            jobFactory = new CaJobFactoryHART();
        }
    }
}
