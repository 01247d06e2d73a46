/*
 * Each data access request is served from the main port's module dataset, looked up only when a
 * client asks, so the port itself holds no state and needs no setup.
 */
using CoDIA.Frameworks.BasicDataObjects;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Dataset;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Ports
{
    /// <summary>
    /// Serves the module dataset (ShowOnlyDifferences, DisplayDataChanged) through data access,
    /// so the comparison GUI can read and write it; the main port listens to its changes.
    /// </summary>
    [ProvidedService(typeof(IDataAccessServer), typeof(IDataAccessClient))]
    [PortDefinition("BoDatasetPort")]
    public class BoDatasetPort : DynamicPortBase
    {
        public BoDatasetPort() : base(false)
        {
        }

        protected override void Initialize()
        {
        }

        protected override void InitializeServicesRequest(RequiredServices requiredServices)
        {
            // The required services are not inspected; the port reports itself ready at once.
            InitializeServicesResponse();
        }

        /// <summary>
        /// Each call builds a new server over the dataset root for that one client, so the main
        /// port and its module dataset must already exist before any client asks.
        /// </summary>
        public IDataAccessServer GetService(IDataAccessClient serviceClient)
        {
            ModuleMainPort mainPort = MainPort as ModuleMainPort;
            // This also fails when the main port is of another type, since the cast then yields
            // null.
            DbC.Assert(this, mainPort != null, "Main port is not set in BoDataset port.");
            ModuleDataset moduleDataset = mainPort.ModuleDataset as ModuleDataset;
            DbC.Assert(this, moduleDataset != null, "Module dataset is missing.");
            return new BasicDataObjectAccessServer(moduleDataset.Root, serviceClient);
        }
    }
}
