/*
 * Exposes the one-click print and print catalog services through a dynamic port that requires no
 * services of its own and so answers the service request at once. Each service request is handed
 * to the module's main port, which builds a new provided service around its shared state machine
 * connector, and the port keeps only the most recent instance of each kind.
 */
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintService;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Services;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Ports
{
    [ProvidedService(typeof(IOneClickPrintServer), typeof(IOneClickPrintClient))]
    [ProvidedService(typeof(IOneClickPrintCatalogServer), typeof(IOneClickPrintCatalogClient))]
    [PortDefinition("OneClickPrintPort")]
    public class OneClickPrintPort : DynamicPortBase
    {
        public OneClickPrintPort() : base(false)
        {
        }

        protected override void Initialize()
        {
        }

        protected override void InitializeServicesRequest(RequiredServices requiredServices)
        {
            InitializeServicesResponse();
        }

        /// <summary>
        /// The port must be attached to a ModuleMainPort; any other main port fails the assertion.
        /// Each call replaces the stored catalog service with a new one.
        /// </summary>
        public IOneClickPrintCatalogServer GetService(IOneClickPrintCatalogClient serviceClient)
        {
            ModuleMainPort mainPort = MainPort as ModuleMainPort;
            DbC.Assert(this, mainPort != null, "Main port is not set in OneClickPrint port.");
            _OneClickPrintCatalogProvidedService = mainPort.CreateOneClickPrintCatalogProvidedService(serviceClient);
            return _OneClickPrintCatalogProvidedService;
        }

        /// <summary>
        /// Same pattern as the catalog overload; the first call of either kind also triggers
        /// creation of the main port's connector.
        /// </summary>
        public IOneClickPrintServer GetService(IOneClickPrintClient serviceClient)
        {
            ModuleMainPort mainPort = MainPort as ModuleMainPort;
            DbC.Assert(this, mainPort != null, "Main port is not set in OneClickPrint port.");
            _OneClickPrintProvidedService = mainPort.CreateOneClickPrintProvidedService(serviceClient);
            return _OneClickPrintProvidedService;
        }

        #region private attributes
        private OneClickPrintProvidedService _OneClickPrintProvidedService;
        private OneClickPrintCatalogProvidedService _OneClickPrintCatalogProvidedService;
        #endregion
    }
}
