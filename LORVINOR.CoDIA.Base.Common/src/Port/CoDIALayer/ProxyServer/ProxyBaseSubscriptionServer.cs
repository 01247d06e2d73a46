/*
 * Exposes a subscription server through ProxyServerBase. Each request is handed to Forward
 * together with a fallback that answers the same request id through the client with the exception
 * and null results.
 */
#region
using System;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;
#endregion

namespace LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.ProxyServer
{
	/// <summary>Proxy of a subscription server (see <see cref="ProxyServerBase"/>).</summary>
	public class ProxyBaseSubscriptionServer : ProxyServerBase, IBaseSubscriptionServer
	{
		public ProxyBaseSubscriptionServer( IBaseSubscriptionServer server, BaseSubscriptionClient client )
			: base( server, client )
		{
		}

		private IBaseSubscriptionServer Server
		{
			get { return RealServer as IBaseSubscriptionServer; }
		}

		private IBaseSubscriptionClient Answer
		{
			// When the stored client is not an IBaseSubscriptionClient, a new
			// BaseSubscriptionClient is made on each access, so the fallback always has an object
			// to call.
			get { return ( Client as IBaseSubscriptionClient ) ?? new BaseSubscriptionClient(); }
		}

		public void SubscribeRequest( int requestId, DataReference[] dataObjects )
		{
			// The fallback answers with null and 0 for the remaining response values.
			Forward( () => Server.SubscribeRequest( requestId, dataObjects ), e => Answer.SubscribeResponse( requestId, e, null, 0 ) );
		}

		public void UnsubscribeRequest( int requestId, int subscriptionId )
		{
			Forward( () => Server.UnsubscribeRequest( requestId, subscriptionId ), e => Answer.UnsubscribeResponse( requestId, e ) );
		}

		public void PublishRequest( int requestId, int subscriptionId )
		{
			Forward( () => Server.PublishRequest( requestId, subscriptionId ), e => Answer.PublishResponse( requestId, e, subscriptionId, null ) );
		}
	}
}
