using System;
using System.Text;

using CoDIA.Infrastructure;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;

namespace DorsaLix.BO.Common
{
	/// <summary>
	/// A subsription consumer that directly accesses the BaseSubscriptionServer of another module.
	/// It instantiates the subscription client and forwards requests to an IBaseSubscriptionServer object.
	/// </summary>
	public class BaseSubscriptionConsumer : IDisposable
	{
		/// <summary>
		/// Delegate encapsulating a result handler responsible for publishments.
		/// </summary>
		public delegate void PublishFinishedHandler(BaseSubscriptionClientData.PublishResponse response);
		/// <summary>
		/// Delegate encapsulating a result handler responsible for subscriptions.
		/// </summary>
		public delegate void SubscribeFinishedHandler(BaseSubscriptionClientData.SubscribeResponse response);
		/// <summary>
		/// Delegate encapsulating a result handler responsible for unsubscriptions.
		/// </summary>
		public delegate void UnsubscribeFinishedHandler(BaseSubscriptionClientData.UnsubscribeResponse response);
    
		#region declarations
		/// <summary>
		/// Event for renewal
		/// </summary>
		public event BaseSubscriptionClient.PublishedEventHandler Published;
		#endregion
		#region protected declarations
		/// <summary>
		/// Reference to the server responsible for data access via subscribing. 
		/// </summary>
		protected IBaseSubscriptionServer _Server;
		/// <summary>
		/// Reference to the client should be responsible for data access via subscribing.
		/// </summary>
		protected BaseSubscriptionClient _Client;
		/// <summary>
		/// Reference to the PortBase which created the client used by this server.
		/// </summary>
		protected PrireLin.BaseLib.CALTEZO.Interfaces.Ports.IPortBase _Owner;
		#endregion

		#region construction and destruction
		/// <summary>
		/// Constructor, which stores the owning port and creates the subscription client.
		/// </summary>
		/// <param name="parent">the port that owns this consumer and keeps track of its pending requests</param>
		public BaseSubscriptionConsumer (PrireLin.BaseLib.CALTEZO.Interfaces.Ports.IPortBase parent)
		{
			Log.Notice(this, "MethodEnter: BaseSubscriptionConsumer");

			_Owner = parent;
			_Client = new BaseSubscriptionClient();
			
			LogTrace.Method.TerminateNormally(this, "BaseSubscriptionConsumer");
		}

		/// <summary>
		/// Destructor for the consumer.
		/// </summary>
		~BaseSubscriptionConsumer()
		{
			Log.Notice (this, "MethodEnter: ~BaseSubscriptionConsumer") ;
			Dispose(false);
		}

		/// <summary>
		/// Initializes this consumer with the server to be accessed.
		/// </summary>
		/// <param name="server"></param>
		public void Initialize(IBaseSubscriptionServer server)
		{
			Log.Notice(this, "MethodEnter: Initialize");
			try
			{
				DbC.RequireParameterNotNull(this, server);
				_Server = server ;
				// Subscribed once per Initialize; calling Initialize twice would attach
				// HandlePublished twice and forward every publication twice.
				_Client.Published += new BaseSubscriptionClient.PublishedEventHandler(HandlePublished);
				LogTrace.Method.TerminateNormally(this, "Initialize");
			}
			catch (Exception e)
			{
				PrireLin.Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "Initialize", e.Message);
				throw;
			}
		}

		/// <summary>
		/// Disposes the module.
		/// </summary>
		public void Dispose()
		{
			Log.Notice(this, "MethodEnter: Dispose");
			Dispose(true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// This method disposes the module.
		/// </summary>
		/// <param name="disposing">True: dispose normally - False: dispose from destructor</param>
		protected virtual void Dispose (bool disposing)
		{
			LogTrace.Method.Disposing(this);
			if (disposing)
			{
				// The finalizer path does nothing, since the referenced objects may already be
				// collected.
				_Server = null;
				if (_Client != null)
				{
					// Unhooked before dropping the client so the client no longer calls into this
					// disposed consumer.
					_Client.Published -= new BaseSubscriptionClient.PublishedEventHandler(HandlePublished);
					_Client = null;
				}
				_Owner = null;
			}
		}
		#endregion

		#region public properties

		/// <summary>
		/// Gets thje client that is used for publishing.
		/// </summary>
		public IBaseSubscriptionClient Client
		{
			get
			{
				return _Client;
			}
		}		
		#endregion
		#region methods

		#region synchronous methods

		#region subscribe
		
		/// <summary>
		/// Subscribes for a specific data reference.
		/// </summary>
		/// <param name="dataReferences">data references identifying the data that are to be subscribed</param>
		/// <param name="handler">a callback delegate that is called when the subscription is finished</param>
		public void Subscribe(DataReference[] dataReferences, SubscribeFinishedHandler handler)
		{
			Log.Notice(this, "MethodEnter: Subscribe - dataReferences: " + this.LogHelperGetDataReferences(dataReferences));
			
			try
			{
				DbC.RequireParameterNotNull(this, dataReferences);
				SequenceContext context = new SequenceContext("Subscribe");
				
				// Checked after the null check on the references, so a closing module refuses new
				// subscriptions before any request reaches the server.
				if ( _Owner.IsShutdownAfterReleaseAllRequestsSet == true )
				{
					throw new Exception("Module is closing currently. Subscription is denied.");
				}
				
				Sequence_Subscribe(context, dataReferences, handler);
				
				LogTrace.Method.TerminateNormally(this, "Subscribe");
			}
			catch (Exception e)
			{
				PrireLin.Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "Subscribe", e.Message);
				throw;
			}
		}
		
		private string LogHelperGetDataReferences(DataReference[] references)
		{
			StringBuilder str = new StringBuilder();
			DbC.RequireMemberNotNull(this, references);
			
			foreach (DataReference reference in references)
			{
				str.Append(reference);
				str.Append(", ");
			}
			
			return str.ToString();
		}
		
		/// <summary>
		/// This method contains the details of the subscribing process.
		/// </summary>
		/// <param name="context">Information about the current sequence.</param>
		/// <param name="dataReferences">Only to get forwarded to the server.</param>
		/// <param name="handler">Method, which is invoked if the response arrives. For further processing.</param>
		private void Sequence_Subscribe_Impl_570a7a67(SequenceContext context, DataReference[] dataReferences, SubscribeFinishedHandler handler)
		{
			// A negative position means the sequence was never started through Sequence_Subscribe;
			// entering here directly has no prepared context.
			if ( context.ExecutionPosition < 0 )
			{
				throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}

			context.ExecutionState = SequenceContext.SequenceExecutionState.Executing;
			switch ( context.ExecutionPosition )
			{
				case 0:
					// Synchronize until response from server
					_Owner.AddRequestToQueue("BaseSubscriptionConsumerSubscribeRequest" + context.RequestIdentifier);
					_Server.SubscribeRequest(context.RequestIdentifier, dataReferences);
					context.Yield();
					// If the response is still outstanding, the arguments are stored in the
					// context so the proxy can pass them back in when the sequence resumes at
					// position 1.
					if ( context.WaitForResponse(1) )
					{
						context.SequenceParameters[0] = dataReferences;
						context.SequenceParameters[1] = handler;
						return;
					}
					// Reached when the response is already there, so execution falls through to
					// the completion code without returning.
					context.BreakAfterYield = true;
					break;
				// Position 1 is the resumption after the server response; it only needs to run the
				// completion code below.
				case 1:
					break;
				// Any other position means the sequence has already run to its end and cannot be
				// resumed again.
				default:
					throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
			}
			// Uses exactly the key added before the request, so each add is matched by one
			// removal.
			_Owner.RemoveRequestFromQueue("BaseSubscriptionConsumerSubscribeRequest" + context.RequestIdentifier);
			
			Log.Debug(this, "Received subscribe response");
			if ( handler != null )
				handler((BaseSubscriptionClientData.SubscribeResponse)context.ExecutionResult.Result);
			context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
			return;
		}

		/// <summary>
		/// Sequence wrapper for the Sequence_Subscribe_Impl_570a7a67 method
		/// </summary>
		/// <param name="context">Context information for the sequence</param>
		[SequenceImplementationFoundAttribute(CoDIA.Infrastructure.AsynchronousExecution.SequenceSynchronizationType.Sequential)]
		private void Sequence_Subscribe_Proxy_570a7a67(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			// The parameter order must match the array built in Sequence_Subscribe and the slots
			// written before returning: references first, handler second.
			Sequence_Subscribe_Impl_570a7a67(context, (DataReference[])parameters[0], (SubscribeFinishedHandler)parameters[1]);
		}

		/// <summary>
		/// This is a real invocation of the Sequence-Method. You may NOT Call Sequence_Subscribe_Impl_570a7a67() to start a sequence, because all the neccessary initialization boilerplate to prepare Context. is missing there.
		/// </summary>
		/// <param name="context"></param>
		protected void Sequence_Subscribe(SequenceContext context, DataReference[] dataReferences, SubscribeFinishedHandler handler)
		{
			CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction func = new CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction(Sequence_Subscribe_Proxy_570a7a67);
			if ( context == null )
			{
				// A null context is replaced by a fresh one, so callers may pass null to start a
				// new run.
				context = new SequenceContext();
			}
			// A context can drive only one run; once finished and disposed it must be recreated.
			if ( context.IsDisposed() )
			{
				throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			context.ContextInformation.SequenceFunction = func;
			// Starts the coroutine through the proxy; the two-element array fixes the parameter
			// slots the proxy reads.
			CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, new object[2] { dataReferences, handler });
		}
		#endregion
		#region unsubscribe
		/// <summary>
		/// Unsubscribes the data subscription with the specified subscription Id.
		/// </summary>
		/// <param name="subscriptionId">subscription id of the data subscription to be unsubscribed</param>
		/// <param name="handler">a callback delegate that is called when the unsubscription is finished</param>
		/// <remarks>Nothing is done if the passed subscription Id is zero.</remarks>
		public void Unsubscribe(int subscriptionId, UnsubscribeFinishedHandler handler)
		{
			Log.Notice(this, "MethodEnter: Unsubscribe, subscriptionId: " + subscriptionId);

			// Zero is treated as "no subscription", so unsubscribing it is skipped with a warning
			// instead of sent to the server. Publish throws for the same value.
			if ( subscriptionId == 0 )
			{
				Log.Warn(this, "Invalid subscription ID zero");
				return;
			}

			// Unlike Subscribe, there is no check here whether the module is closing, so
			// unsubscriptions still go out during shutdown.
			SequenceContext context = new SequenceContext("Unsubscribe");
			Sequence_Unsubscribe(context, subscriptionId, handler);
			LogTrace.Method.TerminateNormally(this, "Unsubscribe");
		}

		/// <summary>
		/// This method contains the details of the unsubscribing process.
		/// </summary>
		/// <param name="context">Information about the current sequence.</param>
		/// <param name="subscriptionId">Only to get forwarded to the server.</param>
		/// <param name="handler">Method, which is invoked if the response arrives. For further processing.</param>
		private void Sequence_Unsubscribe_Impl_8e5c7913(SequenceContext context, int subscriptionId, UnsubscribeFinishedHandler handler)
		{
			if ( context.ExecutionPosition < 0 )
			{
				throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}

			context.ExecutionState = SequenceContext.SequenceExecutionState.Executing;
			switch ( context.ExecutionPosition )
			{
				case 0:
					// Synchronize until response from server
					_Owner.AddRequestToQueue("BaseSubscriptionConsumerUnsubscribeRequest" + subscriptionId);
					_Server.UnsubscribeRequest(context.RequestIdentifier, subscriptionId);
					context.Yield();
					// While waiting, the id and handler are parked in the context for the proxy to
					// hand back on resume.
					if ( context.WaitForResponse(1) )
					{
						context.SequenceParameters[0] = subscriptionId;
						context.SequenceParameters[1] = handler;
						return;
					}
					// Response already present: fall through to completion without returning.
					context.BreakAfterYield = true;
					break;
				case 1:
					break;
				default:
					throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
			}
			
			// The id-based key matches the one added before the request.
			_Owner.RemoveRequestFromQueue("BaseSubscriptionConsumerUnsubscribeRequest" + subscriptionId);
			
			Log.Debug(this, "Received unsubscribe response");
			if ( handler != null )
				handler((BaseSubscriptionClientData.UnsubscribeResponse)context.ExecutionResult.Result);
			context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
			return;
		}

		/// <summary>
		/// Sequence wrapper for the Sequence_Unsubscribe_Impl_8e5c7913 method
		/// </summary>
		/// <param name="context">Context information for the sequence</param>
		[SequenceImplementationFoundAttribute(SequenceSynchronizationType.Sequential)]
		private void Sequence_Unsubscribe_Proxy_8e5c7913(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			// The id is unboxed from slot 0, so slot 0 must always hold an int.
			Sequence_Unsubscribe_Impl_8e5c7913(context, (int)parameters[0], (UnsubscribeFinishedHandler)parameters[1]);
		}

		/// <summary>
		/// This is a real invocation of the Sequence-Method. You may NOT Call Sequence_Unsubscribe_Impl_8e5c7913() to start a sequence, because all the neccessary initialization boilerplate to prepare Context. is missing there.
		/// </summary>
		/// <param name="context"></param>
		protected void Sequence_Unsubscribe(SequenceContext context, int subscriptionId, UnsubscribeFinishedHandler handler)
		{
			CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction func = new CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction(Sequence_Unsubscribe_Proxy_8e5c7913);
			if ( context == null )
			{
				context = new SequenceContext();
			}
			if ( context.IsDisposed() )
			{
				throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			context.ContextInformation.SequenceFunction = func;
			CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, new object[2] { subscriptionId, handler });
		}
		#endregion
		#region publish
		/// <summary>
		/// Orders the published work of the subscription.
		/// </summary>
		/// <param name="subscriptionId">subscription id of the data subscription to be triggered to work publishing</param>
		/// <param name="handler">a callback delegate that is called when the publication is finished</param>
		/// <remarks>An exception is thrown if the passed subscription Id is zero.</remarks>
		/// <exception cref="CoDIAException">Thrown if the passed subscription Id is zero.</exception>
		public void Publish(int subscriptionId, PublishFinishedHandler handler)
		{
			Log.Notice(this, "MethodEnter: Publish, subscriptionId: " + subscriptionId);
			try
			{
				// Zero is rejected with an exception, so a caller cannot trigger publishing
				// without a real subscription.
				if( subscriptionId == 0 )
				{
					throw new CoDIA.Infrastructure.Exceptions.CoDIAException("Invalid subscription ID zero.");
				}

				SequenceContext context = new SequenceContext("Publish");
				Sequence_Publish(context, subscriptionId, handler);
				LogTrace.Method.TerminateNormally(this, "Publish");
			}
			catch (Exception e)
			{
				PrireLin.Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "Publish", e.Message);
				throw;
			}
		}

		/// <summary>
		/// This method contains the details of the publishing process.
		/// </summary>
		/// <param name="context">Information about the current sequence.</param>
		/// <param name="subscriptionId">Only to get forwarded to the server.</param>
		/// <param name="handler">Method, which is invoked if the response arrives. For further processing.</param>
		private void Sequence_Publish_Impl_b8106b09(SequenceContext context, int subscriptionId, PublishFinishedHandler handler)
		{
			if ( context.ExecutionPosition < 0 )
			{
				throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionNotStartedException();
			}

			context.ExecutionState = SequenceContext.SequenceExecutionState.Executing;
			switch ( context.ExecutionPosition )
			{
				case 0:
					// Synchronize until response from server
					_Owner.AddRequestToQueue("BaseSubscriptionConsumerPublish" + context.RequestIdentifier);
					_Server.PublishRequest(context.RequestIdentifier, subscriptionId);
					context.Yield();
					// On a pending response the arguments are saved so the sequence can resume at
					// position 1 with them.
					if ( context.WaitForResponse(1) )
					{
						context.SequenceParameters[0] = subscriptionId;
						context.SequenceParameters[1] = handler;
						return;
					}
					context.BreakAfterYield = true;
					break;
				case 1:
					break;
				default:
					throw new CoDIA.Infrastructure.AsynchronousExecution.Implementation.ExecutionFinishedException();
			}
			
			// Releases the owner's pending entry before the handler runs, so a handler exception
			// does not leave the request queued.
			_Owner.RemoveRequestFromQueue("BaseSubscriptionConsumerPublish" + context.RequestIdentifier);
			
			Log.Debug(this, "Received publish response");
			if ( handler != null )
				handler((BaseSubscriptionClientData.PublishResponse)context.ExecutionResult.Result);
			context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
			return;
		}

		/// <summary>
		/// Sequence wrapper for the Sequence_Publish_Impl_b8106b09 method
		/// </summary>
		/// <param name="context">Context information for the sequence</param>
		[SequenceImplementationFoundAttribute(SequenceSynchronizationType.Sequential)]
		private void Sequence_Publish_Proxy_b8106b09(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_Publish_Impl_b8106b09(context, (int)parameters[0], (PublishFinishedHandler)parameters[1]);
		}

		/// <summary>
		/// This is a real invocation of the Sequence-Method. You may NOT Call Sequence_Publish_Impl_b8106b09() to start a sequence, because all the neccessary initialization boilerplate to prepare Context. is missing there.
		/// </summary>
		/// <param name="context"></param>
		protected void Sequence_Publish(SequenceContext context, int subscriptionId, PublishFinishedHandler handler)
		{
			CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction func = new CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction(Sequence_Publish_Proxy_b8106b09);
			if ( context == null )
			{
				context = new SequenceContext();
			}
			if ( context.IsDisposed() )
			{
				throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			context.ContextInformation.SequenceFunction = func;
			CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, new object[2] { subscriptionId, handler });
		}
		#endregion

		#region Internals

		/// <summary>
		/// Forwards published data to the subscribers of the Published event.
		/// </summary>
		/// <param name="subscriptionId"></param>
		/// <param name="data"></param>
		protected virtual void HandlePublished(int subscriptionId, SubscriptionData[] data)
		{
			Log.Notice(this, "MethodEnter: HandlePublished, " + HelperSubscriptionDataToString(subscriptionId, data));
			try
			{
				// Tested for null because an event with no subscribers is null and invoking it
				// would throw.
				if (Published != null)
				{
					Published(subscriptionId, data);
				}
				LogTrace.Method.TerminateNormally(this, "HandlePublished");
			}
			catch (Exception e)
			{
				// Exceptions from subscribers are logged and swallowed, so a failing listener does
				// not propagate back into the subscription client.
				PrireLin.Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "HandlePublished", e.Message);
			}
		}
		/// <summary>
		/// Dumps the description of the sent data in a form easier to read.
		/// </summary>
		/// <param name="subscriptionId"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		protected virtual string HelperSubscriptionDataToString(int subscriptionId, SubscriptionData[] data)
		{
			StringBuilder str = new StringBuilder();

			str.Append("subscriptionId: ");
			str.Append(subscriptionId);

			// Null data is logged as text instead of dereferenced, so logging never throws here.
			if (data != null)
			{
				str.Append(" data length: ");
				str.Append(data.Length);
				str.Append(" - ");
				for (int i = 0; i < data.Length; i++)
				{
					str.Append("[");
					str.Append(i);
					str.Append("] | ");

					str.Append(data[i]);
					str.Append(" ");
				}
			}
			else
			{
				str.Append(" data is null.");
			}
			return str.ToString();
		}
		#endregion

		#endregion

		#endregion
	}
}
