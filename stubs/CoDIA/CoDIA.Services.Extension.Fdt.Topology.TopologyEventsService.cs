// Stand-in for the CoDIA library (CoDIA.Services.Extension.Fdt.Topology.TopologyEventsService), written from this project's callers.
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;

namespace CoDIA.Services.Extension.Fdt.Topology.TopologyEventsService
{
    /// <summary>Topology events a DTM is asked about: child DTMs added or removed under one of its channels.</summary>
    public interface ITopologyEventsServer : IAbstractServer
    {
        void ValidateRemoveChildDtmRequest(int requestId, NestedCallHandle nestedCallHandle, DtmChannel dtmChannel, DtmReference dtmReference);

        void RemoveChildDtmRequest(int requestId, NestedCallHandle nestedCallHandle, DtmChannel dtmChannel, DtmReference dtmReference);

        void ValidateAddChildDtmRequest(int requestId, NestedCallHandle nestedCallHandle, DtmChannel dtmChannel, DtmReference dtmReference);

        void ChildDtmParametersChangedRequest(int requestId, NestedCallHandle nestedCallHandle, DtmReference dtmReference);

        void AddChildDtmRequest(int requestId, NestedCallHandle nestedCallHandle, DtmChannel dtmChannel, DtmReference dtmReference);
    }

    /// <summary>Responses to the topology event requests.</summary>
    public interface ITopologyEventsClient : IAbstractClient
    {
        void ValidateRemoveChildDtmResponse(int requestId, CoDIAException result);

        void RemoveChildDtmResponse(int requestId, CoDIAException result);

        void ValidateAddChildDtmResponse(int requestId, CoDIAException result);

        void ChildDtmParametersChangedResponse(int requestId, CoDIAException result);

        void AddChildDtmResponse(int requestId, CoDIAException result);
    }
}
