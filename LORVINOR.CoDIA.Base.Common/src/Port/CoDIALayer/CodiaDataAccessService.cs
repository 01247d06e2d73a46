/*
 * Adapts the data access service of one port to the CodiaService contract. Initialize resolves the
 * IDataAccessServer for PortAlias and stores it behind a ProxyDataAccessServer that also gets the
 * current client. Client creates the DataAccessClient on first access, and Release and UndoRelease
 * replace and restore the proxied server. Dispose(true) clears both fields, which also allows a
 * later Initialize.
 */
#region
using System;
using LORVINOR.CoDIA.Base.Common;
using LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.ProxyServer;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;
using CoDIA.Infrastructure.DesignByContract;
#endregion

namespace LORVINOR.CoDIA.Base.Common.Port.CoDIALayer
{
	/// <summary>
	/// Services embed the CoDIA interface implementation.
    /// This class is a CoDIA specific wrapper to CoDIA Services
	/// </summary>
	public class CodiaDataAccessService : CodiaService
	{
		#region Members

		private IDataAccessServer _Server;
		private DataAccessClient _Client;

		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="portAlias">port identifier</param>
		public CodiaDataAccessService( string portAlias )
			: base ( portAlias, typeof ( IDataAccessServer ) )
		{
			_Server = null;
			_Client = null;
		}

		#region CodiaService overrides
		//Documentation see CodiaService base class
		public override void Initialize( CodiaRequiredServicesProvider requiredServices )
		{
			DbC.RequireParameterNotNull( this, requiredServices );
			// _Server being set is how a second initialization is detected and refused.
			DbC.Require( this, _Server == null, "The CodiaDataAccessService is already initialized." );
			IDataAccessServer server = requiredServices.GetDataAccessServer( PortAlias );
			DbC.Ensure( this, server != null, "Failed to initialize the CodiaDataAccessService." );

			// _Client is still null here unless Client was read first, since only that getter
			// creates it.
			_Server = new ProxyDataAccessServer( server, _Client );
		}

		public override global::CoDIA.Services.AbstractService.IAbstractServer GetServer()
		{
			return Server;
		}

		public override global::CoDIA.Services.AbstractService.IAbstractClient GetClient()
		{
			return Client;
		}

		public IDataAccessServer Server
		{
			get
			{
				return _Server;
			}
		}


		public DataAccessClient Client
		{
			get
			{
				if ( _Client == null )
				{
					_Client = new DataAccessClient();
				}
				return _Client;
			}
		}

		/// <summary>
		/// Needs a prior Initialize; with _Server null, or not a ProxyServerBase, the as-cast
		/// yields null and the call throws NullReferenceException.
		/// </summary>
		public override void Release()
		{
			( _Server as ProxyServerBase ).ReplaceServer();
		}

		public override void UndoRelease()
		{
			( _Server as ProxyServerBase ).UndoReplaceServer();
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
				if ( _Server != null )
				{
					_Server = null;
				}
			}
		}
		#endregion //Destroy
	}
}
