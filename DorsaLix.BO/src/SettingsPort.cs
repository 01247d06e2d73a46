using System;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using PrireLin.BaseLib.CALTEZO.Ports;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using INITIALIZE_SERVICES = DorsaLix.BO.OperationControl;
using CoDIA.Infrastructure.DesignByContract;
using PrireLin;
using CoDIA.Infrastructure.Logging;

namespace DorsaLix.BO
{
    /// <summary>
    /// This class defines the SettingsPort for the envelope curve BO.
    /// </summary>
    /// <remarks>
    /// Registration of Port and Service with factory is done by the <see cref="MainPort"/>.
    /// </remarks>
    [ProvidedService(typeof(IDataAccessServer), typeof(IDataAccessClient))]
    [PortDefinition("SettingsPort")]
    public class SettingsPort : DynamicPort
    {
        /// <summary>
        /// Implementation of the <see cref="IDataAccessServer"/> Service for this BO.
        /// </summary>
        /// <remarks>
        /// This service allows clients of this port to get the settings manager of this BO.
        /// </remarks>
        protected INITIALIZE_SERVICES.SettingsDataAccessServer _SettingsDataAccessServer;

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsPort"/> class.
        /// </summary>
        /// <remarks>
        /// Do not call from external.
        /// </remarks>
        public SettingsPort()
            : base(false)
        {
        }

        #region Suppress FxCopy Warnings
        /// <summary>
        /// Suppresses FxCop Message:
        /// Modify 'Operation.~ Operation' so that it calls Dispose(false) and then returns.
        /// </summary>
        /// <remarks>
        /// Must be in the code for this class. A call through the base class is useless.
        /// </remarks>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2215:DisposableTypesShouldDeclareFinalizer")]
        ~SettingsPort()
        {
            // Calls the base Dispose(false) directly, so the override below is bypassed on
            // finalization and the data access server is not touched.
            base.Dispose(false);
        }
        #endregion Suppress FxCop Warnings

        /// <summary>
        /// Method to initialize the port.
        /// </summary>
        /// <remarks>
        /// In this implementation this method has nothing to do!
        /// </remarks>
        protected override void Initialize()
        {
        }

        /// <summary>
        /// Method to dispose the port.
        /// </summary>
        /// <param name="disposing">[in] determines whether the method call comes from a IDisposable.Dispose method</param>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose releases the server. On the finalizer path, other managed
            // objects may already have been finalized.
            if (disposing)
            {
                if (this._SettingsDataAccessServer != null)
                {
                    this._SettingsDataAccessServer.Dispose();
                }
            }

            base.Dispose(disposing);
        }


        #region MGConnection
        /// <summary>
        /// Executes the initialize service request.
        /// </summary>
        /// <param name="requiredServices">[in] services needed from external partners</param>
        protected override void InitializeServicesRequest(RequiredServices requiredServices)
        {
            // Errors are traced and logged but not rethrown.
            try
            {
                this.CreateDataAccessServer();

                // The cast assumes the main port is this BO's MainPort.
                BusinessObject businessObject = ((MainPort)this.MainPort).BusinessObject;
                _SettingsDataAccessServer.Initialize(businessObject.SettingsManager);
            }
            catch (Exception exception)
            {
                Trace.CatchedException(this, exception);
                Log.Error(this, exception.Message);
            }
            finally
            {
                // Placed in finally, so the response is sent on success and on failure alike.
                this.InitializeServicesResponse();
            }
        }
        #endregion MGConnection

        #region Data
        /// <summary>
        /// Propvides an instance of the <see cref="SettingsDataAccessServer"/> service.
        /// </summary>
        /// <param name="client">Client proxy</param>
        /// <returns></returns>
        public IDataAccessServer GetService(IDataAccessClient client)
        {
            // Failures are only traced, not logged, and null is returned to the caller.
            try
            {
                DbC.RequireParameterNotNull(this, client);
                CreateDataAccessServer();
                _SettingsDataAccessServer.SetClient(client);
                return _SettingsDataAccessServer;
            }
            catch (Exception exception)
            {
                Trace.CatchedException(this, exception);
                return null;
            }

        }


        /// <summary>
        /// Deletes the service request of the port and inits the port state.
        /// </summary>
        protected override void OnPortActivated()
        {
            Log.Notice(this, "MethodEnter: OnPortActivated");

            // The queued "port not activated" request is removed before the base handler runs.
            base.RemoveRequestFromQueue(PortNotActivatedIdentifier);
            base.OnPortActivated();
        }
         /// <summary>
        /// Creates an instance of the data access service of the SettingsDataAccessServer.
        /// </summary>
        /// <remarks>
        /// This service provides data setting (properties of the BO) through the settings
        /// manager object.
        /// </remarks>
        protected virtual void CreateDataAccessServer()
        {
            // Idempotent, so GetService and InitializeServicesRequest share one instance.
            if (_SettingsDataAccessServer != null)
            {
                return;
            }
            _SettingsDataAccessServer = new INITIALIZE_SERVICES.SettingsDataAccessServer();
        }
        #endregion Data
    }
}
