/*
 * Routes error message and input dialog requests through ProxyServerBase.Forward. While the real
 * server is set and not replaced, the request goes to it with the port's client bound. Otherwise
 * the matching response is sent at once with the released error and the same request id.
 */
#region
using System;
using CoDIA.BasicDataTypes;
using CoDIA.Services.Application.UserInteraction.MessagingService;
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.MessagingService;
#endregion

namespace LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.ProxyServer
{
	/// <summary>Proxy of a messaging server (see <see cref="ProxyServerBase"/>).</summary>
	public class ProxyMessagingServer : ProxyServerBase, IMessagingServer
	{
		public ProxyMessagingServer( IMessagingServer server, MessagingClient client )
			: base( server, client )
		{
		}

		private IMessagingServer Server
		{
			get { return RealServer as IMessagingServer; }
		}

		private IMessagingClient Answer
		{
			get { return ( Client as IMessagingClient ) ?? new MessagingClient(); }
		}

		public void ShowErrorMessageRequest( int requestId, LocalizedStringValue title, LocalizedStringValue message )
		{
			Forward( () => Server.ShowErrorMessageRequest( requestId, title, message ), e => Answer.ShowErrorMessageResponse( requestId, e ) );
		}

		public void ShowInputDialogRequest( int requestId, LocalizedStringValue title, LocalizedStringValue message, InputDialogIcon icon, InputDialogButtons buttons, InputDialogButton defaultButton )
		{
			// A refused input dialog passes the requested default button as the response's third
			// argument, next to the error.
			Forward( () => Server.ShowInputDialogRequest( requestId, title, message, icon, buttons, defaultButton ), e => Answer.ShowInputDialogResponse( requestId, e, defaultButton ) );
		}
	}
}
