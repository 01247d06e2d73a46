/*
 * Wraps one subscription at a base subscription server: a subscribe sequence sends the data
 * references, waits for the response and records the subscription id. From then on, Published
 * events of the client carrying that id are stored per client reference and handed to the handlers
 * registered for it. Resubscribe gives up the current subscription before subscribing new
 * references in a child sequence, Publish asks for the values again, and Dispose sends an
 * unsubscribe. The value and handler tables are guarded by one lock object, and each server
 * request runs as a sequence whose position switch continues at the next case once a response is
 * there.
 */
namespace LORVINOR.CoDIA.Base.Common.Data.Observer {
    using System;
    using System.Collections;

    using LORVINOR.CoDIA.Interface.Port;
    using LORVINOR.CoDIA.Interface.Data.Observer;
    using global::CoDIA.Infrastructure.AsynchronousExecution;
    using global::CoDIA.Infrastructure.AsynchronousExecution.Implementation;
    using global::CoDIA.Infrastructure.DesignByContract;
    using global::CoDIA.Infrastructure.Logging;
    using global::CoDIA.Services.Application.DataAccess;
    using global::CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
    using global::CoDIA.Services.Implementation;
    using global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;

    /// <summary>
    /// One subscription of an observer at a subscription server: it subscribes the data
    /// references (the variable and its attributes), keeps the last published value of each
    /// client reference and hands new values to the notifications registered for that reference.
    /// </summary>
    public class SubscriptionConsumer : IDisposable {

        /// <summary>A new value published for one client reference.</summary>
        public delegate void ClientDataPublishedEventHandler(SubscriptionConsumer baseSubscriptionContainer, SubscriptionData subscriptionData);

        #region Instance members

        /// <summary>
        /// Used only to add and remove request queue entries and to pass to the finished handlers.
        /// </summary>
        private IAccessInfrastructure _Access;
        private IBaseSubscriptionServer _Server;
        /// <summary>
        /// Source of the Published events, and bound as calling client around every server request.
        /// </summary>
        private BaseSubscriptionClient _Client;
        /// <summary>
        /// Client reference (boxed Int32) to the last SubscriptionData received for it.
        /// </summary>
        private readonly Hashtable _Data;
        /// <summary>
        /// Client reference to the combined ClientDataPublishedEventHandler for it.
        /// </summary>
        private readonly Hashtable _Notifications;
        private readonly Object _SyncObject;
        /// <summary>
        /// Meaningful only while _Subscribed is true; OnPublished and unsubscribe responses compare
        /// against it.
        /// </summary>
        private Int32 _SubscriptionId;
        private Boolean _Subscribed;
        private Boolean _IsDisposed;

        #endregion // Instance members

        #region Object life-cycle

        public SubscriptionConsumer(IAccessInfrastructure access, IBaseSubscriptionServer server, BaseSubscriptionClient client) {
            Log.Notice(this, "MethodEnter: SubscriptionConsumer");

            _Access = access;
            _Server = server;
            // With no client given a new one is made, so _Client is not null until Dispose.
            _Client = client ?? new BaseSubscriptionClient();
            _Data = new Hashtable();
            _Notifications = new Hashtable();
            _SyncObject = new Object();
            _SubscriptionId = 0;
            _Subscribed = false;
            _IsDisposed = false;

            // Attached for the object's whole life and detached in Dispose(true); publications for
            // other subscription ids are filtered in OnPublished.
            _Client.Published += new BaseSubscriptionClient.PublishedEventHandler(OnPublished);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(Boolean disposing) {
            // Only the first call does any work, whatever the disposing flag.
            if (_IsDisposed) {
                return;
            }
            _IsDisposed = true;

            if (disposing) {
                if (_Client != null) {
                    // A new delegate for the same method and target compares equal, so this
                    // removes the handler added in the constructor.
                    _Client.Published -= new BaseSubscriptionClient.PublishedEventHandler(OnPublished);
                }
                // The subscription is given up at the server; its response is not awaited.
                if (_Subscribed && _Server != null) {
                    try {
                        Sequence_Unsubscribe(null, _SubscriptionId);
                    }
                    catch (Exception e) {
                        Log.Warn(this, "Unsubscribe on dispose failed: " + e.Message);
                    }
                }
                // After clearing, GetSubscriptionData returns null for every reference and no
                // registered handler is called again.
                lock (_SyncObject) {
                    _Notifications.Clear();
                    _Data.Clear();
                }
                _Access = null;
                _Server = null;
                _Client = null;
            }
        }

        #endregion // Object life-cycle

        #region Public members

        /// <summary>True after a successful subscribe response.</summary>
        public Boolean Subscribed {
            get { return _Subscribed; }
        }

        public Int32 SubscriptionId {
            get { return _SubscriptionId; }
        }

        public IBaseSubscriptionClient Client {
            get { return _Client; }
        }

        /// <summary>The last value published for the client reference, or null.</summary>
        public SubscriptionData GetSubscriptionData(Int32 clientReference) {
            // Returns what Dispatch stored last; references never published, or cleared by a
            // resubscribe or Dispose, give null.
            lock (_SyncObject) {
                return _Data[clientReference] as SubscriptionData;
            }
        }

        public void AddClientNotification(Int32 clientReference, ClientDataPublishedEventHandler clientEventHandler) {
            DbC.RequireParameterNotNull(this, clientEventHandler);
            lock (_SyncObject) {
                // Delegate.Combine with a null first argument returns the new handler alone, so
                // the first registration needs no special case; adding the same handler twice
                // makes it run twice per publication.
                _Notifications[clientReference] = (ClientDataPublishedEventHandler)Delegate.Combine(_Notifications[clientReference] as ClientDataPublishedEventHandler, clientEventHandler);
            }
        }

        public void RemoveClientNotification(Int32 clientReference, ClientDataPublishedEventHandler clientEventHandler) {
            lock (_SyncObject) {
                // Delegate.Remove returns null once the last handler is gone, and the key is then
                // removed instead of storing null; removing a handler that was never added leaves
                // the list unchanged.
                ClientDataPublishedEventHandler handlers = (ClientDataPublishedEventHandler)Delegate.Remove(_Notifications[clientReference] as ClientDataPublishedEventHandler, clientEventHandler);
                if (handlers == null) {
                    _Notifications.Remove(clientReference);
                }
                else {
                    _Notifications[clientReference] = handlers;
                }
            }
        }

        /// <summary>Asks the server to publish the current values of the subscription again.</summary>
        public void Publish() {
            // Does nothing before a successful subscribe or after Dispose; the values come back
            // through Dispatch, as Published events do.
            if (_Subscribed && _Server != null) {
                Sequence_Publish(null, _SubscriptionId);
            }
        }

        #endregion // Public members

        #region Notification dispatch

        private void OnPublished(Int32 subscriptionId, SubscriptionData[] data) {
            // The client may carry other subscriptions, so only publications with this
            // subscription id, and only while subscribed, are taken.
            if (subscriptionId == _SubscriptionId && _Subscribed) {
                Dispatch(data);
            }
        }

        private void Dispatch(SubscriptionData[] data) {
            if (data == null) {
                return;
            }
            // Null items are skipped; for example, data holding values for references 3 and 7
            // stores both and calls the handlers of 3 and then those of 7.
            foreach (SubscriptionData item in data) {
                if (item == null) {
                    continue;
                }
                ClientDataPublishedEventHandler handlers;
                // The value is stored and the handlers are read under the lock, but the handlers
                // are called after it is released, so the lock is not held while handler code
                // runs.
                lock (_SyncObject) {
                    _Data[item.ClientReference] = item;
                    handlers = _Notifications[item.ClientReference] as ClientDataPublishedEventHandler;
                }
                if (handlers != null) {
                    handlers(this, item);
                }
            }
        }

        /// <summary>
        /// The entry is queued only while access is active, but RemoveQueueEntry always passes it
        /// on; both names are built from the request identifier so they match.
        /// </summary>
        private void AddQueueEntry(String entry) {
            if (_Access != null && _Access.IsActive) {
                _Access.AddRequestToQueue(entry);
            }
        }

        private void RemoveQueueEntry(String entry) {
            if (_Access != null) {
                _Access.RemoveRequestFromQueue(entry);
            }
        }

        #endregion // Notification dispatch

        #region Sequence: subscribe data

        /// <summary>
        /// Position 0 sends the subscribe request and waits; position 1 takes the queue entry out
        /// again and reads the response.
        /// </summary>
        private void Sequence_BaseSubscriptionContainerSubscribeData_Impl(SequenceContext context, DataReference[] dataReferences, String portAlias, String variableName, SubscriptionFinishedHandler handler) {
            if (context.ExecutionPosition < 0) {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
            switch (context.ExecutionPosition) {
                case 0:
                    DbC.RequireParameterNotNull(this, dataReferences);
                    if (_Server == null) {
                        Log.Warn(this, "No subscription server for '" + variableName + "'.");
                        break;
                    }
                    // Queued with the request identifier so that case 1 removes the same entry.
                    AddQueueEntry("SubscriptionConsumerSubscribe" + context.RequestIdentifier);
                    using (ServiceBase.BindCallingClient(_Client)) {
                        _Server.SubscribeRequest(context.RequestIdentifier, dataReferences);
                    }
                    context.Yield();
                    // When WaitForResponse(1) returns true the method returns here with 1 as the
                    // next position; otherwise the goto runs case 1 at once.
                    if (context.WaitForResponse(1)) {
                        return;
                    }
                    context.BreakAfterYield = true;
                    goto case 1;
                case 1:
                    RemoveQueueEntry("SubscriptionConsumerSubscribe" + context.RequestIdentifier);
                    BaseSubscriptionClientData.SubscribeResponse response = context.ExecutionResult.Result as BaseSubscriptionClientData.SubscribeResponse;
                    // A missing or unsuccessful response leaves _Subscribed false and keeps the
                    // previous id.
                    _Subscribed = response != null && response.IsSuccessful();
                    if (_Subscribed) {
                        _SubscriptionId = response.SubscriptionId;
                    }
                    else {
                        Log.Warn(this, "Subscription of '" + variableName + "' failed: " + (response == null ? "no response" : response.ResponseCode.Message));
                    }
                    break;
                default:
                    throw new ExecutionFinishedException();
            }
            // Called after a successful and after a failed subscribe, and when there is no server,
            // so callers check Subscribed to tell them apart.
            if (handler != null) {
                handler(_Access, portAlias, variableName);
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SequenceImplementationFound(SequenceSynchronizationType.Sequential)]
        [SynchronousExecutionAllowed]
        private void Sequence_BaseSubscriptionContainerSubscribeData_Proxy(SequenceContext context) {
            Object[] parameters = context.SequenceParameters;
            Sequence_BaseSubscriptionContainerSubscribeData_Impl(context, (DataReference[])parameters[0], (String)parameters[1], (String)parameters[2], (SubscriptionFinishedHandler)parameters[3]);
        }

        /// <summary>Subscribes the references; <paramref name="handler"/> is called when the server has answered.</summary>
        public void Sequence_BaseSubscriptionContainerSubscribeData(SequenceContext context, DataReference[] dataReferences, String portAlias, String variableName, SubscriptionFinishedHandler handler) {
            // A null context starts a fresh sequence; the parameters are packed in the order the
            // proxy unpacks them.
            SequenceFunction function = new SequenceFunction(Sequence_BaseSubscriptionContainerSubscribeData_Proxy);
            if (context == null) {
                context = new SequenceContext();
            }
            // A context whose sequence has finished is disposed and cannot be reused.
            if (context.IsDisposed()) {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            context.ContextInformation.SequenceFunction = function;
            CoRoutine.ExecuteSequence(context, new Object[] { dataReferences, portAlias, variableName, handler });
        }

        #endregion // Sequence: subscribe data

        #region Sequence: resubscribe data

        /// <summary>
        /// Position 0 unsubscribes when subscribed, position 1 clears state and subscribes in a
        /// child sequence, position 2 ends and calls the handler.
        /// </summary>
        private void Sequence_BaseSubscriptionContainerResubscribeData_Impl(SequenceContext context, DataReference[] dataReferences, String portAlias, String variableName, SubscriptionFinishedHandler handler) {
            if (context.ExecutionPosition < 0) {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
            switch (context.ExecutionPosition) {
                case 0:
                    // The old subscription is given up first, then the new references are
                    // subscribed in a child sequence.
                    if (_Subscribed && _Server != null) {
                        Sequence_Unsubscribe(context.NewChild(), _SubscriptionId);
                        context.Yield();
                        if (context.WaitForResponse(1)) {
                            return;
                        }
                        context.BreakAfterYield = true;
                    }
                    goto case 1;
                case 1:
                    // Cleared before the child subscribe, so publications arriving in between are
                    // ignored by OnPublished and old values are not mixed with those of the new
                    // references.
                    _Subscribed = false;
                    lock (_SyncObject) {
                        _Data.Clear();
                    }
                    // The child gets no variable name and no handler, so it calls nothing back and
                    // the caller's handler runs once, at the end of this sequence.
                    Sequence_BaseSubscriptionContainerSubscribeData(context.NewChild(), dataReferences, portAlias, null, null);
                    context.Yield();
                    if (context.WaitForResponse(2)) {
                        return;
                    }
                    context.BreakAfterYield = true;
                    goto case 2;
                case 2:
                    break;
                default:
                    throw new ExecutionFinishedException();
            }
            // Runs whether or not the new subscription succeeded.
            if (handler != null) {
                handler(_Access, portAlias, variableName);
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SequenceImplementationFound(SequenceSynchronizationType.Sequential)]
        [SynchronousExecutionAllowed]
        private void Sequence_BaseSubscriptionContainerResubscribeData_Proxy(SequenceContext context) {
            Object[] parameters = context.SequenceParameters;
            Sequence_BaseSubscriptionContainerResubscribeData_Impl(context, (DataReference[])parameters[0], (String)parameters[1], (String)parameters[2], (SubscriptionFinishedHandler)parameters[3]);
        }

        /// <summary>Replaces the subscription by one of the given references; <paramref name="handler"/> is called at the end.</summary>
        public void Sequence_BaseSubscriptionContainerResubscribeData(SequenceContext context, DataReference[] dataReferences, String portAlias, String variableName, SubscriptionFinishedHandler handler) {
            SequenceFunction function = new SequenceFunction(Sequence_BaseSubscriptionContainerResubscribeData_Proxy);
            if (context == null) {
                context = new SequenceContext();
            }
            if (context.IsDisposed()) {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            context.ContextInformation.SequenceFunction = function;
            CoRoutine.ExecuteSequence(context, new Object[] { dataReferences, portAlias, variableName, handler });
        }

        #endregion // Sequence: resubscribe data

        #region Sequence: unsubscribe

        /// <summary>
        /// Position 0 sends the unsubscribe request unless there is no server; position 1 updates
        /// state and logs a failed result.
        /// </summary>
        private void Sequence_Unsubscribe_Impl(SequenceContext context, Int32 subscriptionId) {
            if (context.ExecutionPosition < 0) {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
            switch (context.ExecutionPosition) {
                case 0:
                    if (_Server == null) {
                        break;
                    }
                    using (ServiceBase.BindCallingClient(_Client)) {
                        _Server.UnsubscribeRequest(context.RequestIdentifier, subscriptionId);
                    }
                    context.Yield();
                    if (context.WaitForResponse(1)) {
                        return;
                    }
                    context.BreakAfterYield = true;
                    goto case 1;
                case 1:
                    // Only an unsubscribe of the current id clears _Subscribed; a late response
                    // for an older id leaves a newer subscription in place.
                    if (subscriptionId == _SubscriptionId) {
                        _Subscribed = false;
                    }
                    // A failure is only logged; when the id matches, the subscription counts as
                    // gone either way.
                    if (!context.ExecutionResult.IsSuccessful()) {
                        Log.Warn(this, "Unsubscribe of subscription " + subscriptionId + " failed.");
                    }
                    break;
                default:
                    throw new ExecutionFinishedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SequenceImplementationFound(SequenceSynchronizationType.Sequential)]
        [SynchronousExecutionAllowed]
        private void Sequence_Unsubscribe_Proxy(SequenceContext context) {
            Object[] parameters = context.SequenceParameters;
            Sequence_Unsubscribe_Impl(context, (Int32)parameters[0]);
        }

        /// <summary>
        /// Called from Dispose with a new context and from the resubscribe sequence with a child
        /// context.
        /// </summary>
        private void Sequence_Unsubscribe(SequenceContext context, Int32 subscriptionId) {
            SequenceFunction function = new SequenceFunction(Sequence_Unsubscribe_Proxy);
            if (context == null) {
                context = new SequenceContext();
            }
            context.ContextInformation.SequenceFunction = function;
            CoRoutine.ExecuteSequence(context, new Object[] { subscriptionId });
        }

        #endregion // Sequence: unsubscribe

        #region Sequence: publish

        /// <summary>
        /// Publish checks _Server before starting this sequence, so case 0 does not check it again.
        /// </summary>
        private void Sequence_Publish_Impl(SequenceContext context, Int32 subscriptionId) {
            if (context.ExecutionPosition < 0) {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
            switch (context.ExecutionPosition) {
                case 0:
                    AddQueueEntry("SubscriptionConsumerPublish" + context.RequestIdentifier);
                    using (ServiceBase.BindCallingClient(_Client)) {
                        _Server.PublishRequest(context.RequestIdentifier, subscriptionId);
                    }
                    context.Yield();
                    if (context.WaitForResponse(1)) {
                        return;
                    }
                    context.BreakAfterYield = true;
                    goto case 1;
                case 1:
                    RemoveQueueEntry("SubscriptionConsumerPublish" + context.RequestIdentifier);
                    // Values from a successful response go through Dispatch, so they update the
                    // stored data and reach the registered handlers as a Published event would.
                    BaseSubscriptionClientData.PublishResponse response = context.ExecutionResult.Result as BaseSubscriptionClientData.PublishResponse;
                    if (response != null && response.IsSuccessful()) {
                        Dispatch(response.Data);
                    }
                    else {
                        Log.Warn(this, "Publish of subscription " + subscriptionId + " failed.");
                    }
                    break;
                default:
                    throw new ExecutionFinishedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        [SequenceImplementationFound(SequenceSynchronizationType.Sequential)]
        [SynchronousExecutionAllowed]
        private void Sequence_Publish_Proxy(SequenceContext context) {
            Object[] parameters = context.SequenceParameters;
            Sequence_Publish_Impl(context, (Int32)parameters[0]);
        }

        /// <summary>
        /// Called only from Publish, with a new context each time.
        /// </summary>
        private void Sequence_Publish(SequenceContext context, Int32 subscriptionId) {
            SequenceFunction function = new SequenceFunction(Sequence_Publish_Proxy);
            if (context == null) {
                context = new SequenceContext();
            }
            context.ContextInformation.SequenceFunction = function;
            CoRoutine.ExecuteSequence(context, new Object[] { subscriptionId });
        }

        #endregion // Sequence: publish
    }
}
