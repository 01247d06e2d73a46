/*
 * Main port that answers the framework's module activate and deactivate requests. It subscribes to
 * both requests while services are being initialized, acknowledges each one with success straight
 * away, and unsubscribes when it is disposed.
 */
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.Ports
{
    /// <summary>
    /// This class hosts the main port.
    /// </summary>
    [StaticMainPort]
    public class ModuleMainPort : MainPortBase
    {
        protected override void Initialize()
        {}

        protected override void InitializeServicesRequest(RequiredServices requiredServices)
        {
            LogTrace.Method.Enter(this);
            // register to events from state machine
            base.StatemachineContribution.ModuleActivateRequest += ActivateModule;
            base.StatemachineContribution.ModuleDeactivateRequest += DeactivateModule;
            // The response is sent only after both handlers are attached, so they are in place
            // before initialization is reported as done.
            base.InitializeServicesResponse();
        }

        private void ActivateModule(int requestId)
        {
            LogTrace.Method.Enter(this);
            // Passing back the same request id ties this success response to the request; no
            // activation work happens before answering.
            base.StatemachineContribution.ModuleActivateResponse(requestId, CoDIAException.Success);
        }

        private void DeactivateModule(int requestId)
        {
            LogTrace.Method.Enter(this);
            // Like activation, this answers success at once with the received request id.
            base.StatemachineContribution.ModuleDeactivateResponse(requestId, CoDIAException.Success);
        }

        protected override void Dispose(bool disposing)
        {
            // Handlers are detached only on explicit disposal; the base disposal runs in both
            // cases.
            if (disposing)
            {
                // unregister all events from state machine
                base.StatemachineContribution.ModuleActivateRequest -= ActivateModule;
                base.StatemachineContribution.ModuleDeactivateRequest -= DeactivateModule;
            }
            base.Dispose(disposing);
        }
    }
}
