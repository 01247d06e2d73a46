/*
 * Adapts the base subscription service of one port to the CodiaService contract. Initialize looks
 * up the IBaseSubscriptionServer for PortAlias and keeps it wrapped in a
 * ProxyBaseSubscriptionServer together with the current client. Client builds the
 * BaseSubscriptionClient on first access, and Release and UndoRelease swap the proxied server out
 * and back in. GetServer and GetClient hand the same objects to callers that see only the abstract
 * interfaces.
 */
#region
using System;
using LORVINOR.CoDIA.Base.Common;
using LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.ProxyServer;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Infrastructure.DesignByContract;
#endregion

namespace LORVINOR.CoDIA.Base.Common.Port.CoDIALayer
{
	/// <summary>
	/// Services embed the CoDIA interface implementation.
    /// This class is a CoDIA specific wrapper to CoDIA Services
	/// </summary>
	public class CodiaBaseSubscriptionService : CodiaService
	{
		#region Members

		private IBaseSubscriptionServer server;
		private BaseSubscriptionClient _Client;

		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="portAlias">port identifier</param>
		public CodiaBaseSubscriptionService( string portAlias )
			: base ( portAlias, typeof ( IBaseSubscriptionServer ) )
		{
            server = null;
            _Client = null;
		}

		#region CodiaService overrides
		//Documentation see CodiaService base class
		public override void Initialize( CodiaRequiredServicesProvider requiredServices )
		{
			DbC.RequireParameterNotNull( this, requiredServices );
			// A non-null field means Initialize already ran, so a repeated call fails here.
			DbC.Require( this, this.server == null, "The CodiaBaseSubscriptionService is already initialized." );
			// The local server shadows the field; this.server is written out wherever the field is
			// meant.
			IBaseSubscriptionServer server = requiredServices.GetBaseSubscriptionServer( PortAlias );
			DbC.Ensure( this, server != null, "Failed to initialize the CodiaBaseSubscriptionService." );

			// The client passed in is null unless Client was read beforehand, because only that
			// getter creates it.
			this.server = new ProxyBaseSubscriptionServer( server, this._Client );
		}

		public override global::CoDIA.Services.AbstractService.IAbstractServer GetServer()
		{
			return Server;
		}

		public override global::CoDIA.Services.AbstractService.IAbstractClient GetClient()
		{
			return Client;
		}

		public IBaseSubscriptionServer Server
		{
			get
			{
				return server;
			}
		}


		public BaseSubscriptionClient Client
		{
			get
			{
				if ( _Client == null )
				{
					_Client = new BaseSubscriptionClient();
				}
				return _Client;
			}
		}

		/// <summary>
		/// Valid only after Initialize: with server null, or not a ProxyServerBase, the as-cast
		/// gives null and the call throws NullReferenceException.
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
