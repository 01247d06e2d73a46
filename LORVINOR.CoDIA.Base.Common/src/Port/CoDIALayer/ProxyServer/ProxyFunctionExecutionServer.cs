/*
 * Adapts function execution requests to ProxyServerBase.Forward, passing two lambdas for each
 * request: one calls the real server, the other answers the same request id with the released
 * error through the port's client. The constructor's server and client become RealServer and
 * Client in the base, and the private properties cast them back to the function execution
 * interfaces.
 */
#region
using System;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Implementation.Clients.Application.UserInteraction.FunctionExecutionService;
#endregion

namespace LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.ProxyServer
{
	/// <summary>Proxy of a function execution server (see <see cref="ProxyServerBase"/>).</summary>
	public class ProxyFunctionExecutionServer : ProxyServerBase, IFunctionExecutionServer
	{
		public ProxyFunctionExecutionServer( IFunctionExecutionServer server, FunctionExecutionClient client )
			: base( server, client )
		{
		}

		private IFunctionExecutionServer Server
		{
			get { return RealServer as IFunctionExecutionServer; }
		}

		private IFunctionExecutionClient Answer
		{
			// With no client given, the refusal goes to a new FunctionExecutionClient, so the
			// refuse lambda never calls through null.
			get { return ( Client as IFunctionExecutionClient ) ?? new FunctionExecutionClient(); }
		}

		public void InvokeFunctionRequest( int requestId, FunctionIdentifier functionIdentifier )
		{
			Forward( () => Server.InvokeFunctionRequest( requestId, functionIdentifier ), e => Answer.InvokeFunctionResponse( requestId, e, null ) );
		}

		public void InvokeFunctionRequest( int requestId, FunctionIdentifier functionIdentifier, FunctionParameters parameters )
		{
			Forward( () => Server.InvokeFunctionRequest( requestId, functionIdentifier, parameters ), e => Answer.InvokeFunctionResponse( requestId, e, null ) );
		}

		public void CancelRequest( int requestId, FunctionInstanceHandle functionHandle )
		{
			// A refused cancel echoes the handle it was asked to cancel, while refused invoke
			// requests pass null as the third argument.
			Forward( () => Server.CancelRequest( requestId, functionHandle ), e => Answer.CancelResponse( requestId, e, functionHandle ) );
		}
	}
}
