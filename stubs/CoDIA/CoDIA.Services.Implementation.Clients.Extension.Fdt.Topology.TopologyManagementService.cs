// Stand-in for the CoDIA library (CoDIA.Services.Implementation.Clients.Extension.Fdt.Topology.TopologyManagementService), written from this project's callers.
using CoDIA.Services.Extension.Fdt.Topology.TopologyManagementService;

namespace CoDIA.Services.Implementation.Clients.Extension.Fdt.Topology.TopologyManagementService
{
    /// <summary>Plain client of the topology management service.</summary>
    public class TopologyManagementClient : ITopologyManagementClient
    {
    }
}
