/*
 * Adapts the function execution service of one port to the CodiaService contract. Initialize
 * obtains the IFunctionExecutionServer for PortAlias and keeps it inside a
 * ProxyFunctionExecutionServer along with the current client. The FunctionExecutionClient is
 * created lazily by Client, and Release and UndoRelease forward to the proxy's server replacement
 * and its undo. Dispose(true) drops both references.
 */
#region
using System;
using LORVINOR.CoDIA.Base.Common;
using LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.ProxyServer;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Infrastructure.DesignByContract;
#endregion

namespace LORVINOR.CoDIA.Base.Common.Port.CoDIALayer
{
	/// <summary>
	/// Services embed the CoDIA interface implementation.
    /// This class is a CoDIA specific wrapper to CoDIA Services
	/// </summary>
	public class CodiaFunctionExecutionService : CodiaService
	{
		#region Members

		private IFunctionExecutionServer server;
		private FunctionExecutionClient _Client;

		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="portAlias">port identifier</param>
		public CodiaFunctionExecutionService( string portAlias )
			: base ( portAlias, typeof ( IFunctionExecutionServer ) )
		{
            server = null;
            _Client = null;
		}

		#region CodiaService overrides
		//Documentation see CodiaService base class
		public override void Initialize( CodiaRequiredServicesProvider requiredServices )
		{
			DbC.RequireParameterNotNull( this, requiredServices );
			// A set field marks the service as initialized, so calling Initialize twice fails this
			// check.
			DbC.Require( this, this.server == null, "The CodiaFunctionExecutionService is already initialized." );
			// This local hides the field of the same name; the field is reached only through
			// this.server.
			IFunctionExecutionServer server = requiredServices.GetFunctionExecutionServer( PortAlias );
			DbC.Ensure( this, server != null, "Failed to initialize the CodiaFunctionExecutionService." );

			// The proxy gets the client field as it is now, null unless Client was read before
			// this call.
			this.server = new ProxyFunctionExecutionServer( server, this._Client );
		}

		public override global::CoDIA.Services.AbstractService.IAbstractServer GetServer()
		{
			return Server;
		}

		public override global::CoDIA.Services.AbstractService.IAbstractClient GetClient()
		{
			return Client;
		}

		public IFunctionExecutionServer Server
		{
			get
			{
				return server;
			}
		}


		public FunctionExecutionClient Client
		{
			get
			{
				if ( _Client == null )
				{
					_Client = new FunctionExecutionClient();
				}
				return _Client;
			}
		}

		/// <summary>
		/// Works only after Initialize; with server null, or not a ProxyServerBase, the as-cast
		/// returns null and the call throws NullReferenceException.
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
