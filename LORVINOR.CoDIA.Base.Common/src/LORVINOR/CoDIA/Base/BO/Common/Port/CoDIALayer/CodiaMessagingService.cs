/*
 * Wraps the messaging service of one port as a CodiaService. Initialize fetches the messaging
 * server for PortAlias from the required-services provider and holds it inside a
 * ProxyMessagingServer. The Client getter creates the MessagingClient lazily, and Release and
 * UndoRelease forward to the proxy's ReplaceServer and UndoReplaceServer. Initialize may run only
 * once per instance, and Dispose(true) drops both references.
 */
using System;
using LORVINOR.CoDIA.Base.Common;
using LORVINOR.CoDIA.Base.Common.Port.CoDIALayer;
using LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.ProxyServer;
using CoDIA.Services.Application.UserInteraction.MessagingService;
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.MessagingService;
using CoDIA.Infrastructure.DesignByContract;

namespace LORVINOR.CoDIA.Base.BO.Common.Port.CoDIALayer
{
	/// <summary>
	/// Services embed the CoDIA port interface implementation.
    /// This class is a CoDIA specific wrapper to CoDIA Services.
	/// </summary>
	public class CodiaMessagingService : CodiaService
	{
		#region Members

		private IMessagingServer _Server;
		private MessagingClient _Client;

		#endregion
        
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="portAlias">port identifier</param>
		public CodiaMessagingService( string portAlias )
			: base ( portAlias, typeof ( IMessagingServer ) )
		{
            this._Server = null;
            this._Client = null;
		}

		#region CodiaService overrides
		//Documentation see CodiaService base class
		public override void Initialize( CodiaRequiredServicesProvider requiredServices )
		{
			DbC.RequireParameterNotNull( this, requiredServices );
			// The _Server field doubles as the initialized flag, so a second call fails this
			// contract check; after Dispose(true) it is null again.
			DbC.Require( this, this._Server == null, "The CodiaMessagingService is already initialized." );
            IMessagingServer server = requiredServices.GetMessagingServer( PortAlias );
			DbC.Ensure( this, server != null, "Failed to initialize the CodiaMessagingService." );

            // The proxy receives _Client as it stands now, which is null unless Client was read
            // before Initialize, since only that getter creates it.
            this._Server = new ProxyMessagingServer( server, this._Client );
        }

		public override global::CoDIA.Services.AbstractService.IAbstractServer GetServer()
		{
			return this.Server;
		}

		public override global::CoDIA.Services.AbstractService.IAbstractClient GetClient()
		{
			return this.Client;
		}

		public IMessagingServer Server
		{
			get
			{
				return this._Server;
			}
		}


		public MessagingClient Client
		{
			get
			{
				if ( this._Client == null )
				{
					this._Client = new MessagingClient();
				}
				return this._Client;
			}
		}

		/// <summary>
		/// Requires Initialize to have run: if _Server is null or not a ProxyServerBase, the
		/// as-cast yields null and the call throws NullReferenceException.
		/// </summary>
		public override void Release()
		{
			( this._Server as ProxyServerBase ).ReplaceServer();
        }

		public override void UndoRelease()
		{
			( this._Server as ProxyServerBase ).UndoReplaceServer();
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
				if ( this._Client != null )
				{
					this._Client = null;
				} 
				if ( this._Server != null )
				{
					this._Server = null;
				}
			}
		}
		#endregion //Destroy
	}
}
