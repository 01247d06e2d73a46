using System;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using PrireLin.BaseLib.CALTEZO.UserInteraction;

namespace PrireLin.BaseLib.CALTEZO.Ports
{
    /// <summary>
    /// Port that answers InitializeServicesRequest at once and owns an optional function execution
    /// server, which is released on BeginDispose or Dispose(true).
    /// </summary>
    public class FuncExePort : DynamicPortBase, IDisposable
    {
        #region Events
        protected event PortEventHandler PortInitializedEvent;
        #endregion

        /// <summary>
        /// Providing the transparent middleware interfaces to PFCommonFunctionProviders.
        /// </summary>
        protected TransparentFunctionExecutionServer _InternalProvidedFunctionExecutionServer = null;

        /// <summary>
        /// This variable remembers whether the response to the request "InitializeServicesRequest"
        /// has been sent.
        /// </summary>
        protected bool _boInitializeServicesResponseSent = false;

        /// <summary>
        /// The constructor initializes the comm service servers providing the available service functions.
        /// </summary>
        public FuncExePort()
            :
            base(false)
        {
        }

        protected override void Initialize()
        {
            _InternalProvidedFunctionExecutionServer = null;
        }

        /// <summary>
        /// The finalizer calls Dispose(false), which leaves the server alone.
        /// </summary>
        ~FuncExePort()
        {
            this.Dispose(false);
        }

        /// <summary> Initialization of required MDIManager services.</summary>
        /// <param name="services">The class "RequiredServices" contains a member for each service
        /// that has been defined in the ADF file.</param>
        protected override void InitializeServicesRequest(RequiredServices services)
        {
            // The response goes out before the flag is set and the event is raised, so
            // PortInitializedEvent subscribers see the response as already sent.
            this.InitializeServicesResponse();
            this.SetInitializeServicesResponseSent();
        }

        /// <summary>
        /// This method is globally implemented for 
        /// and substitutes the default implementation of ConfigurableBaseModule.GetServiceClient of the PFFramework.
        /// <para>
        /// The Standard implementation of PFFramework has to be used in any other cases!
        /// </para>
        /// </summary>
        /// <param name="ServiceAliasName"></param>
        /// <param name="tyRequestedService"></param>
        /// <returns></returns>
        public override CoDIA.Services.AbstractService.IAbstractClient GetServiceClient(string ServiceAliasName, Type tyRequestedService)
        {
            CoDIA.Infrastructure.Logging.Log.Notice(this,
                String.Format("MethodEnter: GetServiceClient of portalias: {0}, service type: {1}", ServiceAliasName, tyRequestedService));

            CoDIA.Services.AbstractService.IAbstractClient isiClient = null;

            if (isiClient == null)
            {
                isiClient = base.GetServiceClient(ServiceAliasName, tyRequestedService);
            }

            return isiClient;
        }

        #region Unterstützungsmethoden für die PortCommon.AddPortHandling
        /// <summary>
        /// Sets the status to store whether the response to the request "InitializeServicesRequest" was sent
        /// (necessary for RR-Ports in the import ports).
        /// </summary>
        private void SetInitializeServicesResponseSent()
        {
            // The guard makes PortInitializedEvent fire at most once, even if
            // InitializeServicesRequest arrives again.
            if (!_boInitializeServicesResponseSent)
            {
                _boInitializeServicesResponseSent = true;
                // Invoking an event that has no subscribers would throw a NullReferenceException.
                if (this.PortInitializedEvent != null)
                    this.PortInitializedEvent.Invoke(this, typeof(FuncExePort));
            }
        }

        /// <summary>
        /// Gets the status whether the response to the request "InitializeServicesRequest" was sent
        /// (necessary for RR-Ports in the import ports).
        /// </summary>
        public bool InitializeServicesResponseSent
        {
            get { return _boInitializeServicesResponseSent; }
        }

        /// <summary>
        /// Gets the internal FunctionProvisioningPort (e.g. necessary for middleware-classes).
        /// </summary>
        public TransparentFunctionExecutionServer InternalProvidedFunctionExecutionServer
        {
            get
            {
                return _InternalProvidedFunctionExecutionServer;
            }
        }

        #endregion


        /// <summary>
        /// The BeginDispose method actually runs the shutdown on the port functionality.
        /// </summary>
        public override void BeginDispose(int handle)
        {
            CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: BeginDispose");
            // Calling Dispose() explicitly is conventional practice to release the 
            // underlying resources used by an instance of a class that implemente
            // the IDisposable interface:
            if (_InternalProvidedFunctionExecutionServer != null)
            {
                // The field is cleared right after disposal, so a later Dispose(true) finds null
                // and does not dispose the server a second time.
                _InternalProvidedFunctionExecutionServer.Dispose();
                _InternalProvidedFunctionExecutionServer = null;
            }
            base.BeginDispose( handle );
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected override void Dispose(bool disposing)
        {
            // With disposing false the server is left alone, because other managed objects may
            // already be finalized on that path.
            if (disposing && _InternalProvidedFunctionExecutionServer != null)
            {
                _InternalProvidedFunctionExecutionServer.Dispose();
                _InternalProvidedFunctionExecutionServer = null;
            }
            base.Dispose(disposing);
        }
    }


}
