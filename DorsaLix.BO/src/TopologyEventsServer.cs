/*
 * Answers topology event requests on the single client given at construction and reports success
 * for every request but one kind. Add validation is refused once the number of added children
 * reaches three. AddChildDtmRequest increments that count and RemoveChildDtmRequest decrements it.
 * The limit is enforced only at validation, so it holds only when a validation request comes
 * before each add.
 */
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;
using CoDIA.Services.Extension.Fdt.Topology;
using CoDIA.Services.Extension.Fdt.Topology.TopologyEventsService;
using CoDIA.Services.Implementation;

namespace DorsaLix.BO
{
    internal class TopologyEventsServer : ServiceBase, ITopologyEventsServer, IAbstractServer
    {
        private ITopologyEventsClient _ServiceClient;
        /// <summary>
        /// Has no lower bound, so more removals than adds take it below zero.
        /// </summary>
        private int instanceCounter = 0;

        public TopologyEventsServer(ITopologyEventsClient serviceClient)
        {
            _ServiceClient = serviceClient;
        }

        #region ITopologyEventsServer Members

        public void ValidateRemoveChildDtmRequest(int requestId, NestedCallHandle nestedCallHandle, DtmChannel dtmChannel, DtmReference dtmReference)
        {
            _ServiceClient.ValidateRemoveChildDtmResponse(requestId, CoDIAException.Success);
        }

        public void RemoveChildDtmRequest(int requestId, NestedCallHandle nestedCallHandle, DtmChannel dtmChannel, DtmReference dtmReference)
        {
            // Decrements the count without checking which child is removed or whether it was
            // counted.
            instanceCounter--;
            _ServiceClient.RemoveChildDtmResponse(requestId, CoDIAException.Success);
        }

        public void ValidateAddChildDtmRequest(int requestId, NestedCallHandle nestedCallHandle, DtmChannel dtmChannel, DtmReference dtmReference)
        {
            // Example: after three adds the count is 3, so the next validation is refused with
            // "Not possible"; one removal brings it back to 2, and validation succeeds again.
            if (instanceCounter < 3)
                _ServiceClient.ValidateAddChildDtmResponse(requestId, CoDIAException.Success);
            else
                _ServiceClient.ValidateAddChildDtmResponse(requestId, new CoDIAException("Not possible"));
        }

        public void ChildDtmParametersChangedRequest(int requestId, NestedCallHandle nestedCallHandle, DtmReference dtmReference)
        {
            _ServiceClient.ChildDtmParametersChangedResponse(requestId, CoDIAException.Success);
        }

        public void AddChildDtmRequest(int requestId, NestedCallHandle nestedCallHandle, DtmChannel dtmChannel, DtmReference dtmReference)
        {
            // Counts the add even if validation was skipped or refused.
            instanceCounter++;
            _ServiceClient.AddChildDtmResponse(requestId, CoDIAException.Success);
        }
        #endregion
    }
}
