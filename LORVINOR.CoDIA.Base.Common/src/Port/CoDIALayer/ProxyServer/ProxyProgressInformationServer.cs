/*
 * Wraps progress create, update and close requests for ProxyServerBase.Forward, pairing each
 * server call with a refusal that answers the same request id with the released error. The client
 * is the ProgressInformationClientExt. Being a ProgressInformationClient, it both receives the
 * refusals and passes progress notifications on as its Progressed event.
 */
#region
using System;
using CoDIA.BasicDataTypes;
using CoDIA.Services.Application.UserInteraction.ProgressInformationService;
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService;
using LORVINOR.CoDIA.Base.Common.Port.Data.ServiceProvider.Client;
#endregion

namespace LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.ProxyServer
{
	/// <summary>Proxy of a progress information server (see <see cref="ProxyServerBase"/>).</summary>
	public class ProxyProgressInformationServer : ProxyServerBase, IProgressInformationServer
	{
		public ProxyProgressInformationServer( IProgressInformationServer server, ProgressInformationClientExt client )
			: base( server, client )
		{
		}

		private IProgressInformationServer Server
		{
			get { return RealServer as IProgressInformationServer; }
		}

		private IProgressInformationClient Answer
		{
			// The cast succeeds whenever a client was given; without one, refusals go to a new
			// plain ProgressInformationClient.
			get { return ( Client as IProgressInformationClient ) ?? new ProgressInformationClient(); }
		}

		public void CreateProgressRequest( int requestId, LocalizedStringValue name )
		{
			// A refused create answers with a null handle, while refused update and close requests
			// carry only the request id and the error.
			Forward( () => Server.CreateProgressRequest( requestId, name ), e => Answer.CreateProgressResponse( requestId, e, null ) );
		}

		public void UpdateProgressRequest( int requestId, ProgressInformationHandle handle, LocalizedStringValue text, uint percent )
		{
			Forward( () => Server.UpdateProgressRequest( requestId, handle, text, percent ), e => Answer.UpdateProgressResponse( requestId, e ) );
		}

		public void CloseProgressRequest( int requestId, ProgressInformationHandle handle )
		{
			Forward( () => Server.CloseProgressRequest( requestId, handle ), e => Answer.CloseProgressResponse( requestId, e ) );
		}
	}
}
