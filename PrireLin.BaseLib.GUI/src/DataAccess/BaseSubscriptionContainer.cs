/*
 * Keeps one subscription of a port at a base subscription server. Subscribe, Resubscribe, Publish
 * and Unsubscribe requests each run as a coroutine sequence: the request method starts it, the
 * proxy unpacks the request, and Impl steps through positions 0 to 2, yielding while the server
 * answers. Published data arrive in two ways: through the client's Published event, filtered by
 * subscription id, or as a publish response. Both go through Distribute, which stores each item
 * per client reference and calls that reference's handlers. _SubscriptionId and _Subscribed are
 * written by the sequence and read by the event path, so data reach handlers only after a
 * successful subscribe has set the id.
 */
using System;
using System.Collections;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;
using PrireLin.BaseLib.CALTEZO.Interfaces.Ports;

namespace PrireLin.BaseLib.GUI.DataAccess
{
	/// <summary>
	/// One subscription of a port at a base subscription service: subscribes a set of data
	/// references, keeps the last published data per client reference and tells the handlers
	/// registered for a client reference when new data for it is published.
	/// </summary>
	public class BaseSubscriptionContainer : IDisposable
	{
		/// <summary>New data for a client reference was published.</summary>
		public delegate void ClientDataPublishedEventHandler(BaseSubscriptionContainer baseSubscriptionContainer, SubscriptionData subscriptionData);

		/// <summary>A subscribe or resubscribe sequence finished (see Subscribed for its outcome).</summary>
		public delegate void SubscriptionFinishedEventHandler(IDynamicPortBase port, string portAlias, string variableName);

		/// <summary>
		/// Marks that no subscription id is held; the unsubscribe step at position 0 is skipped
		/// while the id equals it.
		/// </summary>
		private const int NoSubscription = -1;

		private readonly IDynamicPortBase _Port;
		private readonly IBaseSubscriptionServer _Server;
		private readonly BaseSubscriptionClient _Client;
		/// <summary>
		/// Both tables are wrapped by Hashtable.Synchronized, so single reads and writes are
		/// locked; the read-combine-write updates of _Notifications also lock its SyncRoot.
		/// </summary>
		private readonly Hashtable _Data = Hashtable.Synchronized(new Hashtable());
		private readonly Hashtable _Notifications = Hashtable.Synchronized(new Hashtable());
		/// <summary>
		/// Set at position 2 from a successful subscribe response and cleared before an unsubscribe
		/// request is sent.
		/// </summary>
		private int _SubscriptionId = NoSubscription;
		private bool _Subscribed;
		private bool _Disposed;

		public BaseSubscriptionContainer(IDynamicPortBase port, IBaseSubscriptionServer server, BaseSubscriptionClient client)
		{
			_Port = port;
			_Server = server;
			_Client = client;
			if (_Client != null)
			{
				// With a null client no Published events arrive, and only publish responses feed
				// Distribute.
				_Client.Published += OnPublished;
			}
		}

		/// <summary>True after a successful subscription.</summary>
		public bool Subscribed
		{
			get { return _Subscribed; }
		}

		public int SubscriptionId
		{
			get { return _SubscriptionId; }
		}

		/// <summary>The last data published for the client reference, or null.</summary>
		public SubscriptionData GetSubscriptionData(int clientReference)
		{
			// The as cast yields null both for a missing key and for a value of another type.
			return _Data[clientReference] as SubscriptionData;
		}

		public void AddClientNotification(int clientReference, ClientDataPublishedEventHandler handler)
		{
			lock (_Notifications.SyncRoot)
			{
				// Combining with a null delegate yields the handler alone, so the first handler
				// creates the entry; adding the same handler twice makes it run twice per
				// publication.
				_Notifications[clientReference] = (ClientDataPublishedEventHandler)Delegate.Combine(_Notifications[clientReference] as ClientDataPublishedEventHandler, handler);
			}
		}

		public void RemoveClientNotification(int clientReference, ClientDataPublishedEventHandler handler)
		{
			lock (_Notifications.SyncRoot)
			{
				// Removing a handler that is not registered leaves the list unchanged; removing
				// the last one gives null.
				ClientDataPublishedEventHandler remaining = (ClientDataPublishedEventHandler)Delegate.Remove(_Notifications[clientReference] as ClientDataPublishedEventHandler, handler);
				// An empty list is dropped from the table rather than stored as null.
				if (remaining == null)
				{
					_Notifications.Remove(clientReference);
				}
				else
				{
					_Notifications[clientReference] = remaining;
				}
			}
		}

		/// <summary>Asks the service to publish the current data of the subscription.</summary>
		public void Publish()
		{
			// Until a subscribe has succeeded, Publish does nothing; the data it requests come
			// back through Distribute at position 2.
			if (_Subscribed)
			{
				Sequence_BaseSubscriptionContainerRequest(null, new SubscriptionRequest(SubscriptionRequestKind.Publish, null, null, null, null));
			}
		}

		public void Sequence_BaseSubscriptionContainerSubscribeData(SequenceContext context, DataReference[] dataReferences, string portAlias, string variableName, SubscriptionFinishedEventHandler finished)
		{
			DbC.RequireParameterNotNull(this, dataReferences);
			Sequence_BaseSubscriptionContainerRequest(context, new SubscriptionRequest(SubscriptionRequestKind.Subscribe, dataReferences, portAlias, variableName, finished));
		}

		/// <summary>Ends the present subscription and subscribes the given references instead.</summary>
		public void Sequence_BaseSubscriptionContainerResubscribeData(SequenceContext context, DataReference[] dataReferences, string portAlias, string variableName, SubscriptionFinishedEventHandler finished)
		{
			DbC.RequireParameterNotNull(this, dataReferences);
			// At position 0 this ends a held subscription, then position 1 subscribes the new
			// references.
			Sequence_BaseSubscriptionContainerRequest(context, new SubscriptionRequest(SubscriptionRequestKind.Resubscribe, dataReferences, portAlias, variableName, finished));
		}

		public void Dispose()
		{
			// A second Dispose returns here, so the unsubscribe sequence runs at most once per
			// container.
			if (_Disposed)
			{
				return;
			}
			_Disposed = true;
			if (_Client != null)
			{
				_Client.Published -= OnPublished;
			}
			// Clearing the handlers first means no handler is called for data that still arrives
			// during the unsubscribe.
			_Notifications.Clear();
			if (_Subscribed)
			{
				Sequence_BaseSubscriptionContainerRequest(null, new SubscriptionRequest(SubscriptionRequestKind.Unsubscribe, null, null, null, null));
			}
		}

		private void OnPublished(int subscriptionId, SubscriptionData[] data)
		{
			// Publications for other subscriptions on the same client are ignored.
			if (subscriptionId == _SubscriptionId)
			{
				Distribute(data);
			}
		}

		private void Distribute(SubscriptionData[] data)
		{
			if (data == null)
			{
				return;
			}
			foreach (SubscriptionData item in data)
			{
				if (item == null)
				{
					continue;
				}
				// The item is stored before its handlers run, so a handler calling
				// GetSubscriptionData already sees it; null items are skipped.
				_Data[item.ClientReference] = item;
				ClientDataPublishedEventHandler handler = _Notifications[item.ClientReference] as ClientDataPublishedEventHandler;
				if (handler != null)
				{
					handler(this, item);
				}
			}
		}

		#region Sequence_BaseSubscriptionContainerRequest

		private void Sequence_BaseSubscriptionContainerRequest(SequenceContext context, SubscriptionRequest request)
		{
			SequenceFunction sequenceFunction = new SequenceFunction(Sequence_BaseSubscriptionContainerRequest_Proxy);
			// A null context starts a fresh sequence; a context whose sequence has ended must not
			// be reused.
			if (context == null)
			{
				context = new SequenceContext();
			}
			if (context.IsDisposed())
			{
				throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
			}
			// The proxy becomes the sequence function, and the request travels as sequence
			// parameter 0.
			context.ContextInformation.SequenceFunction = sequenceFunction;
			CoRoutine.ExecuteSequence(context, new object[] { request });
		}

		[SequenceImplementationFound(SequenceSynchronizationType.Specific)]
		[SynchronousExecutionAllowed]
		private void Sequence_BaseSubscriptionContainerRequest_Proxy(SequenceContext context)
		{
			Sequence_BaseSubscriptionContainerRequest_Impl(context, (SubscriptionRequest)context.SequenceParameters[0]);
		}

		/// <summary>
		/// Position 0: end the old subscription (resubscribe, unsubscribe); 1: subscribe or publish;
		/// 2: take the answer.
		/// </summary>
		[SynchronousExecutionAllowed]
		private void Sequence_BaseSubscriptionContainerRequest_Impl(SequenceContext context, SubscriptionRequest request)
		{
			if (context.ExecutionPosition < 0)
			{
				throw new ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
			if (context.ExecutionPosition > 2)
			{
				throw new ExecutionFinishedException();
			}
			// The entry is added to the port's queue at position 0 and removed in Finish on every
			// path that reaches it.
			string queueEntry = "BaseSubscriptionContainer" + context.RequestIdentifier;
			int position = context.ExecutionPosition;
			try
			{
				if (position == 0)
				{
					if (_Port != null)
					{
						_Port.AddRequestToQueue(queueEntry);
					}
					bool unsubscribe = (request.Kind == SubscriptionRequestKind.Resubscribe || request.Kind == SubscriptionRequestKind.Unsubscribe)
					                   && _SubscriptionId != NoSubscription && _Server != null;
					if (unsubscribe)
					{
						// Id and flag are cleared before sending, so publications under the old id
						// stop being distributed at once.
						int subscriptionId = _SubscriptionId;
						_SubscriptionId = NoSubscription;
						_Subscribed = false;
						_Server.UnsubscribeRequest(context.RequestIdentifier, subscriptionId);
						context.Yield();
						// When this is true the call returns and the sequence resumes later at
						// position 1. Otherwise it falls through to position 1 in this same call.
						if (context.WaitForResponse(1))
						{
							return;
						}
						context.BreakAfterYield = true;
					}
					position = 1;
				}
				if (position == 1)
				{
					// An Unsubscribe ends here, after its step at position 0. A missing server or
					// a disposed container also ends here without a request, but Finish still runs
					// and calls the finished callback.
					if (request.Kind == SubscriptionRequestKind.Unsubscribe || _Server == null || _Disposed)
					{
						Finish(context, request, queueEntry);
						return;
					}
					if (request.Kind == SubscriptionRequestKind.Publish)
					{
						// Publish asks for the current id's data; Subscribe and Resubscribe send
						// the references.
						_Server.PublishRequest(context.RequestIdentifier, _SubscriptionId);
					}
					else
					{
						_Server.SubscribeRequest(context.RequestIdentifier, request.References);
					}
					context.Yield();
					if (context.WaitForResponse(2))
					{
						return;
					}
					context.BreakAfterYield = true;
				}
				// Position 2: the type of the answer decides. A subscribe response sets flag and
				// id, with -1 on failure. A successful publish response is distributed. Any other
				// failed answer is logged, with a null variable name for Publish and Unsubscribe.
				AsyncResult answer = context.ExecutionResult == null ? null : context.ExecutionResult.Result;
				BaseSubscriptionClientData.SubscribeResponse subscribed = answer as BaseSubscriptionClientData.SubscribeResponse;
				BaseSubscriptionClientData.PublishResponse published = answer as BaseSubscriptionClientData.PublishResponse;
				if (subscribed != null)
				{
					_Subscribed = subscribed.IsSuccessful();
					_SubscriptionId = _Subscribed ? subscribed.SubscriptionId : NoSubscription;
				}
				else if (published != null && published.IsSuccessful())
				{
					Distribute(published.Data);
				}
				else if (answer != null && !answer.IsSuccessful())
				{
					Log.Warn(this, string.Format("Subscription request for '{0}' failed: {1}", request.VariableName, answer.ResponseCode));
				}
			}
			catch (Exception ex)
			{
				Log.Error(this, "Subscription request failed: " + ex.Message, ex);
				// Any exception marks the container unsubscribed, and Finish still follows.
				_Subscribed = false;
			}
			Finish(context, request, queueEntry);
		}

		/// <summary>
		/// The callback runs for failed requests too; callers read Subscribed to learn the outcome.
		/// </summary>
		private void Finish(SequenceContext context, SubscriptionRequest request, string queueEntry)
		{
			if (_Port != null)
			{
				_Port.RemoveRequestFromQueue(queueEntry);
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
			if (request.Finished != null)
			{
				request.Finished(_Port, request.PortAlias, request.VariableName);
			}
		}

		#endregion

		private enum SubscriptionRequestKind
		{
			Subscribe,
			Resubscribe,
			Publish,
			Unsubscribe
		}

		/// <summary>
		/// Carries a request's arguments through the sequence context; Publish and Unsubscribe
		/// requests leave references, alias, name and callback null.
		/// </summary>
		private class SubscriptionRequest
		{
			public SubscriptionRequest(SubscriptionRequestKind kind, DataReference[] references, string portAlias, string variableName, SubscriptionFinishedEventHandler finished)
			{
				Kind = kind;
				References = references;
				PortAlias = portAlias;
				VariableName = variableName;
				Finished = finished;
			}

			public SubscriptionRequestKind Kind { get; private set; }
			public DataReference[] References { get; private set; }
			public string PortAlias { get; private set; }
			public string VariableName { get; private set; }
			public SubscriptionFinishedEventHandler Finished { get; private set; }
		}
	}
}
