#region
using System;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.AbstractService;
using CoDIA.Services.Implementation;
#endregion

namespace LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.ProxyServer
{
	/// <summary>
	/// Stands between a port and a server it requires. Requests go to the real server with the
	/// port's client bound as calling client. After <see cref="ReplaceServer"/> (the services are
	/// released, for example while the port deactivates) the proxy no longer forwards: it answers
	/// each request at once with <see cref="ReleasedError"/>, until <see cref="UndoReplaceServer"/>.
	/// </summary>
	public abstract class ProxyServerBase : ServiceBase, IAbstractServer
	{
		private readonly IAbstractServer _Server;
		private readonly IAbstractClient _Client;
		private bool _IsReplaced;

		protected ProxyServerBase( IAbstractServer server, IAbstractClient client )
		{
			_Server = server;
			_Client = client;
			_IsReplaced = false;
		}

		/// <summary>The answer to requests while the server is replaced.</summary>
		public static CoDIAException ReleasedError
		{
			get { return new CoDIAException( "The service is released." ); }
		}

		/// <summary>True while the real server is replaced.</summary>
		public bool IsReplaced
		{
			get { return _IsReplaced; }
		}

		protected IAbstractServer RealServer
		{
			get { return _Server; }
		}

		protected IAbstractClient Client
		{
			get { return _Client; }
		}

		public void ReplaceServer()
		{
			Log.Notice( this, "MethodEnter: ReplaceServer" );
			_IsReplaced = true;
		}

		public void UndoReplaceServer()
		{
			Log.Notice( this, "MethodEnter: UndoReplaceServer" );
			_IsReplaced = false;
		}

		/// <summary>Runs <paramref name="forward"/> with the client bound, or <paramref name="refuse"/> while replaced.</summary>
		protected void Forward( Action forward, Action<CoDIAException> refuse )
		{
			if ( _IsReplaced || _Server == null )
			{
				Log.Warn( this, "Request refused: the service is released or not connected." );
				refuse( ReleasedError );
				return;
			}
			if ( _Client != null )
			{
				using ( ServiceBase.BindCallingClient( _Client ) )
				{
					forward();
				}
			}
			else
			{
				forward();
			}
		}
	}
}
