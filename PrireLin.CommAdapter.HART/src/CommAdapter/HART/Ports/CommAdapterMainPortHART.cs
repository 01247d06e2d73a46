using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using PrireLin.CommAdapter.Base.Ports;

namespace PrireLin.CommAdapter.HART.Ports
{
    /// <summary>
    /// Main port of the HART communication adapter module. It holds the job queue and the service
    /// environment of the module (connection to the device model's communication port); the
    /// dynamic ports of this module hand their jobs to it.
    /// </summary>
    [PortDefinition("CommAdapterMainPort")]
    public class CommAdapterMainPortHART : CommAdapterMainPort
    {
        public CommAdapterMainPortHART()
            : base()
        {
        }
    }
}
