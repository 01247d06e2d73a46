/*
 * Exposes a curve data-access server and a record-filtering server through one port, and binds
 * both to the persistence control of the main port's business object. Each server is created
 * lazily, at most once per port, and the same instance is shared by every caller.
 * InitializeServicesRequest creates both servers and initializes them. Each GetService call makes
 * sure its server exists, attaches the requesting client and returns the shared instance. Failures
 * on either path are traced and logged rather than thrown, so GetService then returns null.
 */
using System;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using PrireLin.BaseLib.CALTEZO.Ports;
using PrireLin.Services.EC.Interfaces;
using DorsaLix.BO.CurveDataServices;

namespace DorsaLix.BO
{
    [ProvidedService(typeof(IBoRecordFilteringServer), typeof(IBoRecordFilteringClient))]
    [PortDefinition("CurveDataAccessPort")]
    [ProvidedService(typeof(IDataAccessServer), typeof(IDataAccessClient))]
    public class CurveDataAccessPort : DynamicPort
    {
        /// <summary>
        /// Created by CreateCurveDataAccessServer on first use, then reused by both
        /// InitializeServicesRequest and GetService.
        /// </summary>
        protected CurveDataAccessServer _CurveDataAccessServer;
        protected RecordFilteringServer _RecordFilteringServer;

        #region Port Constructor & Destructor

        public CurveDataAccessPort()
            : base(false)
        {
        }

        /// <summary>
        /// Finalizer path: Dispose(false) leaves the servers alone and only runs the base cleanup.
        /// </summary>
        ~CurveDataAccessPort()
        {
            Dispose(false);
        }

        protected override void Initialize()
        {
        }

        /// <summary>
        /// Only the managed path disposes the two servers. Either may not have been created yet,
        /// so each is checked for null before it is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                if (_CurveDataAccessServer != null)
                {
                    _CurveDataAccessServer.Dispose();
                }
                if (_RecordFilteringServer != null)
                {
                    _RecordFilteringServer.Dispose();
                }
            }

            // Runs on both the managed and the finalizer path, after any server disposal.
            base.Dispose(disposing);
        }

        #endregion
        #region Generic Port methods

        protected override void InitializeServicesRequest(RequiredServices requiredServices)
        {
            try
            {
                // Both servers exist before either is initialized; if an earlier GetService call
                // already created one, that instance is kept and initialized here.
                CreateCurveDataAccessServer();
                CreateRecordFilteringServer();

                // If MainPort is not a MainPort, the cast throws and the catch below handles it,
                // leaving the servers created but not initialized.
                BusinessObject bo = ((MainPort)MainPort).BusinessObject;
                _CurveDataAccessServer.Initialize(bo.PersistenceControl);
                bo = ((MainPort)MainPort).BusinessObject;
                _RecordFilteringServer.Initialize(bo.PersistenceControl);
            }
            catch (Exception exc)
            {
                // Exceptions are not rethrown, so a port whose setup failed still goes on to
                // report its response.
                PrireLin.Trace.CatchedException(this, exc);
                Log.Error(this, exc.Message);
            }
            finally
            {
                // Runs whether setup succeeded or failed, so the framework always gets an answer
                // to its initialization request.
                base.InitializeServicesResponse();
            }
        }
        #endregion

        public IDataAccessServer GetService(IDataAccessClient client)
        {
            try
            {
                // A null client breaks the contract check; the catch block turns that into a null
                // return.
                DbC.RequireParameterNotNull(this, client);
                CreateCurveDataAccessServer();

                // Every client receives the same server instance; SetClient runs on each call with
                // the current requester.
                _CurveDataAccessServer.SetClient(client);
                return _CurveDataAccessServer;
            }
            catch (Exception exc)
            {
                PrireLin.Trace.CatchedException(this, exc);
                Log.Error(this, exc.Message);
                return null;
            }
        }

        public IBoRecordFilteringServer GetService(IBoRecordFilteringClient client)
        {
            try
            {
                DbC.RequireParameterNotNull(this, client);
                CreateRecordFilteringServer();

                _RecordFilteringServer.SetClient(client);
                return _RecordFilteringServer;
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
            // Clears the queued port-not-activated request before the base activation runs.
            this.RemoveRequestFromQueue(PortNotActivatedIdentifier);
            base.OnPortActivated();
        }
        #region Servers

        /// <summary>
        /// Virtual so a derived port can supply another server; the null check keeps the creation
        /// to once.
        /// </summary>
        protected virtual void CreateCurveDataAccessServer()
        {
            if (_CurveDataAccessServer != null)
            {
                return;
            }
            _CurveDataAccessServer = new CurveDataAccessServer();
        }

        protected virtual void CreateRecordFilteringServer()
        {
            if (_RecordFilteringServer != null)
            {
                return;
            }
            _RecordFilteringServer = new RecordFilteringServer();
        }
        #endregion
    }
}
