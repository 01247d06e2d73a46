namespace DorsaLix.BO
{
    /// <summary>
    /// The subscription proxy of LORVINOR.CoDIA.BO.Common.Data.Access, created by a port on the
    /// PrireLin DynamicPort base: pending requests are tracked on that port's queue.
    /// </summary>
    public class ProxySubscriptionServer : LORVINOR.CoDIA.BO.Common.Data.Access.ProxySubscriptionServer
    {
        protected PrireLin.BaseLib.CALTEZO.Ports.DynamicPort _Owner;

        public ProxySubscriptionServer(PrireLin.BaseLib.CALTEZO.Ports.DynamicPort owner) : base(null)
        {
            _Owner = owner;
        }

        protected override void AddRequestToQueue(string uniqueIdentifier)
        {
            _Owner.AddRequestToQueue(uniqueIdentifier);
        }

        protected override void RemoveRequestFromQueue(string uniqueIdentifier)
        {
            _Owner.RemoveRequestFromQueue(uniqueIdentifier);
        }

        public override void Dispose()
        {
            base.Dispose();
            _Owner = null;
        }
    }
}
