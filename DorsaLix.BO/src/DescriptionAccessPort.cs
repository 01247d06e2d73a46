/*
 * Serves a single data-access server that is bound to the description model of the main port's
 * business object. The server is created once and shared. InitializeServicesRequest creates it and
 * initializes it with the description model. GetService makes sure it exists, attaches the
 * requesting client and returns it. Exceptions on either path are traced and logged; GetService
 * then returns null, and the initialization response is always signalled.
 */
using System;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using PrireLin.BaseLib.CALTEZO.Ports;

namespace DorsaLix.BO
{
    /// <summary>
    /// Port class. This class implements the data access 
    /// service to the description model. 
    /// </summary>
    [ProvidedService(typeof(IDataAccessServer), typeof(IDataAccessClient))]
    [PortDefinition("DescriptionAccessPort")]
    public class DescriptionAccessPort : DynamicPort
    {
        /// <summary>
        /// Created on first use by CreateDescriptionDataAccessServer and disposed only on the
        /// managed dispose path.
        /// </summary>
        protected DescriptionServices.DescriptionDataAccessServer _DescriptionDataAccessServer;

        #region Port Constructor & Destructor

        public DescriptionAccessPort()
            : base(false)
        {
        }

        /// <summary>
        /// Finalizer path: Dispose(false) skips the server and runs only the base cleanup.
        /// </summary>
        ~DescriptionAccessPort()
        {
            Dispose(false);
        }

        protected override void Initialize()
        {
        }

        /// <summary>
        /// The server may not have been created yet, so it is checked for null before it is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                if (_DescriptionDataAccessServer != null)
                {
                    _DescriptionDataAccessServer.Dispose();
                }
            }

            // Runs on both dispose paths, after the server is released.
            base.Dispose(disposing);
        }

        #endregion
        #region Generic Port methods

        protected override void InitializeServicesRequest(RequiredServices requiredServices)
        {
            try
            {
                // Keeps a server that an earlier GetService call may already have created.
                CreateDescriptionDataAccessServer();

                BusinessObject bo = ((MainPort)MainPort).BusinessObject;
                // If MainPort is not a MainPort, the cast throws and the catch block logs it,
                // leaving the server uninitialized.
                _DescriptionDataAccessServer.Initialize(bo.DescriptionModel);

            }
            catch (Exception exc)
            {
                PrireLin.Trace.CatchedException(this, exc);
                Log.Error(this, exc.Message);
            }

            finally
            {
                // Runs on success and failure alike, so the framework always receives the
                // response.
                base.InitializeServicesResponse();
            }
        }
        #endregion

        public IDataAccessServer GetService(IDataAccessClient client)
        {
            try
            {
                // A null client fails this check, and the exception is turned into a null return
                // below.
                DbC.RequireParameterNotNull(this, client);
                CreateDescriptionDataAccessServer();

                // Each client receives the same server instance, with SetClient called for the
                // current requester.
                _DescriptionDataAccessServer.SetClient(client);
                return _DescriptionDataAccessServer;
            }
            catch (Exception exc)
            {
                PrireLin.Trace.CatchedException(this, exc);
                Log.Error(this, exc.Message);
                return null;
            }
        }

        protected override void OnPortActivated()
        {
            Log.Notice(this, "MethodEnter: OnPortActivated");
            // Clears the queued port-not-activated request before base activation.
            this.RemoveRequestFromQueue(PortNotActivatedIdentifier);
            base.OnPortActivated();

        }
        #region Servers

        /// <summary>
        /// Not virtual, so a derived port cannot substitute a different server here.
        /// </summary>
        protected void CreateDescriptionDataAccessServer()
        {
            if (_DescriptionDataAccessServer != null)
            {
                return;
            }
            _DescriptionDataAccessServer = new DescriptionServices.DescriptionDataAccessServer();
        }
        #endregion
    }
}
