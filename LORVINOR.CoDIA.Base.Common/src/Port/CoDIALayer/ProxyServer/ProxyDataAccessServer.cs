/*
 * Exposes a data access server through ProxyServerBase. Every request method hands Forward the
 * call to the real server together with a fallback that sends the matching response for the same
 * request id with the exception e.
 */
#region
using System;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;
#endregion

namespace LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.ProxyServer
{
	/// <summary>Proxy of a data access server (see <see cref="ProxyServerBase"/>).</summary>
	public class ProxyDataAccessServer : ProxyServerBase, IDataAccessServer
	{
		public ProxyDataAccessServer( IDataAccessServer server, DataAccessClient client )
			: base( server, client )
		{
		}

		private IDataAccessServer Server
		{
			// Null when the wrapped server is not an IDataAccessServer.
			get { return RealServer as IDataAccessServer; }
		}

		private IDataAccessClient Answer
		{
			// A new DataAccessClient is created on each access when the stored client is not an
			// IDataAccessClient.
			get { return ( Client as IDataAccessClient ) ?? new DataAccessClient(); }
		}

		public void ReadDataObjectsRequest( int requestId, DataReference[] dataReferences )
		{
			// The read and write fallbacks pass null as their result data; the access mode and
			// transaction requests below answer with only the request id and e.
			Forward( () => Server.ReadDataObjectsRequest( requestId, dataReferences ), e => Answer.ReadDataObjectsResponse( requestId, e, null ) );
		}

		public void WriteDataObjectsRequest( int requestId, WriteRequestData[] writeRequestDatas )
		{
			Forward( () => Server.WriteDataObjectsRequest( requestId, writeRequestDatas ), e => Answer.WriteDataObjectsResponse( requestId, e, null ) );
		}

		public void SetAccessModeRequest( int requestId, DataAccessMode accessMode )
		{
			Forward( () => Server.SetAccessModeRequest( requestId, accessMode ), e => Answer.SetAccessModeResponse( requestId, e ) );
		}

		public void CommitRequest( int requestId )
		{
			Forward( () => Server.CommitRequest( requestId ), e => Answer.CommitResponse( requestId, e ) );
		}

		public void RollbackRequest( int requestId )
		{
			Forward( () => Server.RollbackRequest( requestId ), e => Answer.RollbackResponse( requestId, e ) );
		}

		public void FreezeRequest( int requestId )
		{
			Forward( () => Server.FreezeRequest( requestId ), e => Answer.FreezeResponse( requestId, e ) );
		}
	}
}
