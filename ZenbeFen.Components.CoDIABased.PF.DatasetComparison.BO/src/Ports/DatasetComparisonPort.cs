using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Ports
{
    /// <summary>
    /// Serves the comparison function ("CMP_StartCompare", cancel) to a client; each request for
    /// the service is handed to the main port, which builds the service.
    /// </summary>
    [ProvidedService(typeof(IFunctionExecutionServer), typeof(IFunctionExecutionClient))]
    [ProvidedService(typeof(IBaseSubscriptionServer), typeof(IBaseSubscriptionClient))]
    [PortDefinition("DatasetComparisonPort")]
    public class DatasetComparisonPort : DynamicPortBase
    {
        public DatasetComparisonPort() : base(false)
        {
        }

        protected override void Initialize()
        {
        }

        /// <summary>
        /// The port needs no services of its own, so it confirms right away.
        /// </summary>
        protected override void InitializeServicesRequest(RequiredServices requiredServices)
        {
            InitializeServicesResponse();
        }

        public IFunctionExecutionServer GetService(IFunctionExecutionClient serviceClient)
        {
            ModuleMainPort mainPort = MainPort as ModuleMainPort;
            DbC.Assert(this, mainPort != null, "Main port is not set in DatasetComparison port.");
            return mainPort.CreateFunctionExecutionProvidedService(serviceClient);
        }

        /// <summary>
        /// The subscriptions of the comparison's client (the connection state of the device) are
        /// passed on to the device model's online subscription service.
        /// </summary>
        public IBaseSubscriptionServer GetService(IBaseSubscriptionClient serviceClient)
        {
            ModuleMainPort mainPort = MainPort as ModuleMainPort;
            DbC.Assert(this, mainPort != null, "Main port is not set in DatasetComparison port.");
            return new OnlineSubscriptionForwarder(mainPort, serviceClient);
        }

        /// <summary>
        /// Forwards the requests to the online subscription server of the main port; responses
        /// continue the requesting sequence by its request id, publications are passed on.
        /// </summary>
        private class OnlineSubscriptionForwarder : IBaseSubscriptionServer
        {
            private readonly ModuleMainPort _MainPort;
            private readonly IBaseSubscriptionClient _Client;
            private bool _Listening;

            internal OnlineSubscriptionForwarder(ModuleMainPort mainPort, IBaseSubscriptionClient client)
            {
                _MainPort = mainPort;
                _Client = client;
            }

            private IBaseSubscriptionServer Server
            {
                get
                {
                    if (!_Listening)
                    {
                        _Listening = true;
                        _MainPort.OnlineDataAccessRequiredService.BaseSubscriptionClient.Published += (subscriptionId, data) => _Client.PublishNotification(subscriptionId, data);
                    }
                    return _MainPort.OnlineDataAccessRequiredService.BaseSubscriptionServer;
                }
            }

            public void SubscribeRequest(int requestId, DataReference[] dataObjects)
            {
                Server.SubscribeRequest(requestId, dataObjects);
            }

            public void UnsubscribeRequest(int requestId, int subscriptionId)
            {
                Server.UnsubscribeRequest(requestId, subscriptionId);
            }

            public void PublishRequest(int requestId, int subscriptionId)
            {
                Server.PublishRequest(requestId, subscriptionId);
            }
        }
    }
}
