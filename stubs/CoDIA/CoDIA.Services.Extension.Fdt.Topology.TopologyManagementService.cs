// Stand-in for the CoDIA library (CoDIA.Services.Extension.Fdt.Topology.TopologyManagementService), written from this project's callers.
using CoDIA.Services.AbstractService;

namespace CoDIA.Services.Extension.Fdt.Topology.TopologyManagementService
{
    /// <summary>Topology management service of the frame application (child DTMs of a DTM); ports ask for it by this type.</summary>
    public interface ITopologyManagementServer : IAbstractServer
    {
    }

    /// <summary>Client side of the topology management service.</summary>
    public interface ITopologyManagementClient : IAbstractClient
    {
    }
}
