/*
 * Adapts the progress information service of one port to the CodiaService contract. Initialize
 * resolves the IProgressInformationServer for PortAlias and places it behind a
 * ProxyProgressInformationServer that also receives the current client. Unlike its sibling
 * wrappers, the client here is a ProgressInformationClientExt, created on first access through
 * Client and handed out as the abstract client by GetClient. Release and UndoRelease swap the
 * proxied server out and back in, and Dispose(true) clears both fields.
 */
#region
using System;
using LORVINOR.CoDIA.Base.Common;
using LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.ProxyServer;
using LORVINOR.CoDIA.Base.Common.Port.Data.ServiceProvider.Client;
using CoDIA.Services.Application.UserInteraction.ProgressInformationService;
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService;
using CoDIA.Infrastructure.DesignByContract;
#endregion

namespace LORVINOR.CoDIA.Base.Common.Port.CoDIALayer
{
    /// <summary>
    /// Services embed the CoDIA interface implementation.
    /// This class is a CoDIA specific wrapper to CoDIA Services
    /// </summary>
    public class CodiaProgressInformationService : CodiaService
    {
        #region Members

        private IProgressInformationServer server;
        /// <summary>
        /// Because GetClient returns this as an IAbstractClient, ProgressInformationClientExt has
        /// to implement that interface; it is created only by the Client getter.
        /// </summary>
        private ProgressInformationClientExt _Client;

        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="portAlias">port identifier</param>
        public CodiaProgressInformationService( string portAlias )
            : base ( portAlias, typeof ( IProgressInformationServer ) )
        {
            server = null;
            _Client = null;
        }

        #region CodiaService overrides
        //Documentation see CodiaService base class
        public override void Initialize( CodiaRequiredServicesProvider requiredServices )
        {
            DbC.RequireParameterNotNull( this, requiredServices );
            // The field being non-null means Initialize already ran, so a second call is refused
            // here.
            DbC.Require( this, this.server == null, "The CodiaProgressInformationService is already initialized." );
            IProgressInformationServer server = requiredServices.GetProgressInformationServer( PortAlias );
            DbC.Ensure( this, server != null, "Failed to initialize the CodiaProgressInformationService." );

            // this._Client is null at this point unless Client was read earlier, so the proxy may
            // be built without a client.
            this.server = new ProxyProgressInformationServer( server, this._Client );
        }

        public override global::CoDIA.Services.AbstractService.IAbstractServer GetServer()
        {
            return Server;
        }

        public override global::CoDIA.Services.AbstractService.IAbstractClient GetClient()
        {
            return Client;
        }

        public IProgressInformationServer Server
        {
            get
            {
                return server;
            }
        }


        /// <summary>
        /// Lazily creates the extended client on first read and returns the same instance until
        /// Dispose(true) clears it.
        /// </summary>
        public ProgressInformationClientExt Client
        {
            get
            {
                if ( _Client == null )
                {
                    _Client = new ProgressInformationClientExt();
                }
                return _Client;
            }
        }

        /// <summary>
        /// Depends on Initialize having run: with server null, or not a ProxyServerBase, the
        /// as-cast yields null and the call throws NullReferenceException.
        /// </summary>
        public override void Release()
        {
            ( server as ProxyServerBase ).ReplaceServer();
        }

        public override void UndoRelease()
        {
            ( server as ProxyServerBase ).UndoReplaceServer();
        }

        #endregion

        #region Destroy

        /// <summary>
        /// Method of IDisposable interface for proper destroying in deterministic way.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                if ( _Client != null )
                {
                    _Client = null;
                }
                if ( server != null )
                {
                    server = null;
                }
            }
        }
        #endregion //Destroy
    }
}
