namespace DorsaLix.BO
{
    /// <summary>
    /// The data access proxy of LORVINOR.CoDIA.BO.Common.Data.Access, created by a port on the
    /// PrireLin DynamicPort base: forwards local clients' requests to the device model's server.
    /// </summary>
    public class ProxyDataAccessServer : LORVINOR.CoDIA.BO.Common.Data.Access.ProxyDataAccessServer
    {
        protected PrireLin.BaseLib.CALTEZO.Ports.DynamicPort _Owner;

        public ProxyDataAccessServer(PrireLin.BaseLib.CALTEZO.Ports.DynamicPort owner)
        {
            _Owner = owner;
        }
    }
}
