using System;

using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;

using LORVINOR.CoDIA.Base.BO.Common.UserInteraction;
using CoDIA.Services.AbstractService;

using LORVINOR.CoDIA.Interface.Port;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;

namespace LORVINOR.CoDIA.Base.BO.Common.Port
{
    /// <summary>
    /// Port mit rudimentaren Funktionalität, der nur den <see cref="TransparentFunctionExecutionServer"/>-Server bereitstellt
    /// und LifetimeManagement-Funktionalität
    /// </summary>
    public class FuncExePort : DynamicPort, IFuncExePort
    {

        #region events
        /// <summary>
        /// Event handler for port events.
        /// </summary>
        protected event PortEventHandler PortInitializedEvent;
        #endregion //events

        /// <summary>
        /// Merker, ob die Antwort auf PortInitializeServices gesendet wurde
        /// </summary>
        protected bool _boInitializeServicesResponseSent = false;

        /// <summary>
        /// The service include this port
        /// </summary>
        protected TransparentFunctionExecutionServer _InternalProvidedFunctionExecutionServer = null;
        
        /// <summary>
        /// Default ctor
        /// </summary>
        public FuncExePort() : base(false)
        { }

        /// <summary>
        /// Returns a specific service provider to the requested interface type.
        /// </summary>
        /// <param name="ServiceAliasName">Alias name of the port.</param>
        /// <param name="tyRequestedService">Type of the requested service.</param>
        /// <returns>In this port type, no own interfaces are implemented. It returns the client of the base port.</returns>
        public override IAbstractClient GetServiceClient(string ServiceAliasName, Type tyRequestedService)
        {
            IAbstractClient result = null;
            
            if (result == null)
            {
                result = base.GetServiceClient(ServiceAliasName, tyRequestedService);
            }

            return result;
        }

        /// <summary>
        /// Setzt den Flag ob die Antwort auf PortInitiaizeServices gesendet wurde
        /// </summary>
        void SetInitializeServicesResponseSent()
        {
            // The flag only ever goes from false to true. The event is raised once, on that first
            // transition, and later calls do nothing.
            if (!_boInitializeServicesResponseSent)
            {
                _boInitializeServicesResponseSent = true;
                // The event field is null while no handler is subscribed.
                if (PortInitializedEvent != null)
                {
                    PortInitializedEvent(this, typeof(FuncExePort));
                }
            }
        }

        /// <summary>
        /// liefert ob die Antwort auf PortInitializeServices gesendet wurde
        /// </summary>
        public bool InitializeServicesResponseSent
        {
            get { return _boInitializeServicesResponseSent; }
        }

        #region Implementation of IFuncExePort Interface

        /// <summary>
        /// Access funktion for <see cref="IFuncExePort"/>
        /// </summary>
        public IFunctionExecutionServer InternalProvidedFunctionExecutionServer
        {
            get { return _InternalProvidedFunctionExecutionServer; }
        }
        #endregion // Implementation of IFuncExePort Interface

        #region Implementation of ILifeTimeManagementPortFunctions Interface

        /// <summary>
        /// Meldet die Fertigstellung des Infrastruktureinrichten.
        /// </summary>
        public override void InfrastructureEstablished()
        {
            _InternalProvidedFunctionExecutionServer = null;
            // -1 because this state carries no request id.
            FinalizeState(-1);
        }

        /// <summary>
        /// Meldet die Fertigstellung der Serviceinitialisierungen.
        /// </summary>
        /// <param name="requiredServices">Description of the required services in the application.</param>
        public override void InitializingServices(RequiredServices requiredServices)
        {
            // Registration under PortInstanceName is undone in Disposing under the same name.
            // Without a main port neither step runs.
            if (MainPort != null)
            {
                (MainPort as MainPort).RegisterDynamicPort(PortInstanceName);
            }
            // The flag is set and PortInitializedEvent raised before FinalizeState, so handlers
            // run before this state is finalised.
            SetInitializeServicesResponseSent();
            FinalizeState(-1);
        }

        /// <summary>
        /// Meldet für den Management State Inactive
        /// </summary>
        public override void Inactive()
        {
            FinalizeState(-1);
        }

        /// <summary>
        /// Meldet für den Management State Activating
        /// </summary>
        /// <param name="requestId">Identifier für den Request, wird vom Kernelebenenbeigen gehalten.</param>
        public override void Activating(int requestId)
        {
            // The request id is passed through so the manager answers the matching activation
            // request.
            FinalizeState(requestId);
        }

        /// <summary>
        /// Meldet für den Management State Active
        /// </summary>
        public override void Active()
        {
            FinalizeState(-1);
        }

        /// <summary>
        /// Meldet für den Management Deactivating
        /// </summary>
        /// <param name="requestId">Identifier für den Request, wird vom Kernelebenenbeigen gehalten.</param>
        public override void Deactivating(int requestId)
        {
            // The request id is passed through so the manager answers the matching deactivation
            // request.
            FinalizeState(requestId);
        }

        /// <summary>
        /// Meldet den Management State Disposing
        /// </summary>
        /// <param name="handle">Handle des ThreadStartobjektes</param>
        public override void Disposing(int handle)
        {
            // Order: unregister from the main port, release the function-execution server, then
            // finalise with the handle as the last step of Disposing.
            if (MainPort != null)
            {
                (MainPort as MainPort).UnregisterDynamicPort(PortInstanceName);
            }

            if (null != _InternalProvidedFunctionExecutionServer)
            {
                _InternalProvidedFunctionExecutionServer.Dispose();
                _InternalProvidedFunctionExecutionServer = null;
            }
            FinalizeState(handle);
        }

        #endregion // Implementation of ILifeTimeManagementPortFunctions Interface

    }
}
