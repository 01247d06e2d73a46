/*
 * Tracks a device's connection state by subscribing one data object on a subscription server and
 * caching the last value published for it. Initialize must run before the start sequence. The
 * start sequence hooks the client's Published event, subscribes, checks that the server accepted
 * this observer's client reference, then requests a publish to read the current value. Later
 * notifications come in through Client_Published. Both paths feed UpdateConnectionState, which
 * stores the state under _Sync and raises ConnectionStateChanged only when the value changed while
 * observing. The stop sequence clears the subscription id, unhooks the handler and unsubscribes
 * when an id was held.
 */
using System;
using System.Threading;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.DataTypes;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service
{
    /// <summary>
    /// Watches the device connection state ("CommunicationInformation.ConnectionState") through a
    /// subscription, so that an online dataset is only read while the device can communicate.
    /// Raises <see cref="ConnectionStateChanged"/> whenever the state changes.
    /// </summary>
    public class ConnectionStateObserver
    {
        /// <summary>The connection state changed; <see cref="CanCommunicate"/> tells the new state.</summary>
        public delegate void ConnectionStateChangeDelegate();

        /// <summary>
        /// Raised on the thread that delivers the publish notification or runs the start sequence's
        /// publish step, whichever brought the new state.
        /// </summary>
        public event ConnectionStateChangeDelegate ConnectionStateChanged;

        /// <summary>Name of the connection state data object of a device model.</summary>
        public const string ConnectionStateReference = "CommunicationInformation.ConnectionState";

        /// <summary>
        /// Marks that no subscription id is held; while it is stored, Client_Published lets every
        /// notification through.
        /// </summary>
        private const int NoSubscription = -1;
        /// <summary>
        /// Shared counter behind the client references; each constructor increments it, so the
        /// first observer gets the start value plus one.
        /// </summary>
        private static int _LastClientReference = 0x43534F00;

        /// <summary>
        /// Tags the subscribed data reference. The server returns the accepted references and each
        /// published item carries it, which is how step 1 and UpdateConnectionState pick out this
        /// observer's data.
        /// </summary>
        private readonly int _ClientReference;
        /// <summary>
        /// Guards _SubscriptionId and _ConnectionState, which both the sequences and publish
        /// notifications touch; _Observing is read and written without it.
        /// </summary>
        private readonly object _Sync = new object();
        private IBaseSubscriptionServer _Server;
        private BaseSubscriptionClient _Client;
        private int _SubscriptionId = NoSubscription;
        private bool _Observing = false;
        private EConnectionState _ConnectionState = EConnectionState.Unknown;

        public ConnectionStateObserver()
        {
            // Interlocked keeps references distinct even when observers are built on different
            // threads at once.
            _ClientReference = Interlocked.Increment(ref _LastClientReference);
        }

        /// <summary>Sets the subscription server to observe and the client its notifications arrive at.</summary>
        public void Initialize(IBaseSubscriptionServer server, BaseSubscriptionClient client)
        {
            DbC.RequireParameterNotNull(this, server);
            DbC.RequireParameterNotNull(this, client);
            // Swapping client or server mid-observation would leave Client_Published hooked on the
            // old client, because stop unhooks from whatever _Client holds then.
            DbC.Require(this, !_Observing, "Cannot initialize while observing.");
            _Server = server;
            _Client = client;
        }

        /// <summary>Last connection state published (Unknown before the first one).</summary>
        public EConnectionState ConnectionState
        {
            get { lock (_Sync) { return _ConnectionState; } }
        }

        /// <summary>True while the device is connected.</summary>
        public bool CanCommunicate
        {
            get
            {
                // Read once through the locked property so both comparisons see the same state.
                EConnectionState state = ConnectionState;
                return state == EConnectionState.Connected || state == EConnectionState.OnlineCommunicating;
            }
        }

        /// <summary>True between the start and the stop of the observation.</summary>
        public bool IsObserving
        {
            get { return _Observing; }
        }

        #region Sequence_StartObserveConnectionState

        /// <summary>Subscribes the connection state and reads its current value.</summary>
        public void Sequence_StartObserveConnectionState(SequenceContext context)
        {
            // The implementation is a resumable step machine keyed by ExecutionPosition. When
            // WaitForResponse(n) returns true the method returns and the response is handled when
            // it is entered again at position n. Otherwise it falls straight into case n with
            // BreakAfterYield set.
            SequenceStart.Execute(context, new SequenceFunction(Sequence_StartObserveConnectionState_Proxy_1c0e5a21), new object[0]);
        }

        [SynchronousExecutionAllowed]
        [SequenceImplementationFound(SequenceSynchronizationType.Async)]
        private void Sequence_StartObserveConnectionState_Proxy_1c0e5a21(SequenceContext context)
        {
            Sequence_StartObserveConnectionState_Impl_1c0e5a21(context);
        }

        [SynchronousExecutionAllowed]
        private void Sequence_StartObserveConnectionState_Impl_1c0e5a21(SequenceContext context)
        {
            // A negative position means the sequence was never started.
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            switch (context.ExecutionPosition)
            {
                case 0:
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
                    DbC.RequireMemberNotNull(this, _Server, "ConnectionStateObserver is not initialized.");
                    DbC.RequireMemberNotNull(this, _Client, "ConnectionStateObserver is not initialized.");
                    if (_Observing)
                    {
                        // Started twice: the running observation goes on.
                        context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                        break;
                    }
                    // The flag and the handler are set before the subscribe request, so a publish
                    // arriving before the response still reaches Client_Published, whose filter
                    // passes it while no id is stored.
                    _Observing = true;
                    _Client.Published += new BaseSubscriptionClient.PublishedEventHandler(Client_Published);
                    _Server.SubscribeRequest(context.RequestIdentifier, new DataReference[] { new DataReference(new DataObjectReferenceValue(ConnectionStateReference), _ClientReference) });
                    context.Yield();
                    if (context.WaitForResponse(1))
                    {
                        return;
                    }
                    context.BreakAfterYield = true;
                    goto case 1;

                case 1:
                    // Also stops here when a stop sequence cleared _Observing while the subscribe
                    // response was awaited.
                    if (!context.ExecutionResult.IsSuccessful() || !_Observing)
                    {
                        Log.Warn(this, "Connection state cannot be subscribed: " + context.ExecutionResult.Result.ResponseCode.Message);
                        context.SetSequenceResult(context.ExecutionResult.Result.ResponseCode);
                        context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                        break;
                    }
                    // Index 0 holds the accepted client references and index 1 the subscription
                    // id. For example, {new int[] { ref }, 7} stores id 7 and goes on; missing
                    // entries give null and NoSubscription.
                    object[] subscribeParameters = context.ExecutionResult.Result.ResponseParameters;
                    int[] clientReferences = subscribeParameters.Length > 0 ? subscribeParameters[0] as int[] : null;
                    lock (_Sync)
                    {
                        _SubscriptionId = subscribeParameters.Length > 1 ? (int)subscribeParameters[1] : NoSubscription;
                    }
                    // The id stays stored here even when the reference was refused, so a later
                    // stop still unsubscribes it.
                    if (clientReferences == null || Array.IndexOf(clientReferences, _ClientReference) < 0)
                    {
                        // The server does not know the connection state (e.g. no device model).
                        Log.Warn(this, "The subscription server does not serve " + ConnectionStateReference + ".");
                        context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                        break;
                    }
                    // Asks the server to publish the subscription now; the answer carries the data
                    // items at index 1, which set ConnectionState without waiting for a
                    // notification.
                    _Server.PublishRequest(context.RequestIdentifier, _SubscriptionId);
                    context.Yield();
                    if (context.WaitForResponse(2))
                    {
                        return;
                    }
                    context.BreakAfterYield = true;
                    goto case 2;

                case 2:
                    // A failed publish still finishes the sequence with its response code; the
                    // stored state is left unchanged.
                    if (context.ExecutionResult.IsSuccessful())
                    {
                        object[] publishParameters = context.ExecutionResult.Result.ResponseParameters;
                        SubscriptionData[] data = publishParameters.Length > 1 ? publishParameters[1] as SubscriptionData[] : null;
                        UpdateConnectionState(data);
                    }
                    context.SetSequenceResult(context.ExecutionResult.Result.ResponseCode);
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                    break;

                default:
                    throw new ExecutionFinishedException();
            }
        }

        #endregion

        #region Sequence_StopObserveConnectionState

        /// <summary>Ends the subscription; no change is reported afterwards.</summary>
        public void Sequence_StopObserveConnectionState(SequenceContext context)
        {
            SequenceStart.Execute(context, new SequenceFunction(Sequence_StopObserveConnectionState_Proxy_5e7d2b90), new object[0]);
        }

        [SynchronousExecutionAllowed]
        [SequenceImplementationFound(SequenceSynchronizationType.Async)]
        private void Sequence_StopObserveConnectionState_Proxy_5e7d2b90(SequenceContext context)
        {
            Sequence_StopObserveConnectionState_Impl_5e7d2b90(context);
        }

        [SynchronousExecutionAllowed]
        private void Sequence_StopObserveConnectionState_Impl_5e7d2b90(SequenceContext context)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            switch (context.ExecutionPosition)
            {
                case 0:
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Running;
                    int subscriptionId;
                    // Taking and clearing the id in one locked step means a second stop finds
                    // NoSubscription and sends no second unsubscribe.
                    lock (_Sync)
                    {
                        subscriptionId = _SubscriptionId;
                        _SubscriptionId = NoSubscription;
                    }
                    // Unhooked only when observing, matching the single add in the start sequence.
                    // A new delegate removes the old one because delegates compare equal by target
                    // and method.
                    if (_Observing && _Client != null)
                    {
                        _Client.Published -= new BaseSubscriptionClient.PublishedEventHandler(Client_Published);
                    }
                    _Observing = false;
                    // Nothing to unsubscribe, for example when stop runs before start or after a
                    // failed subscribe, which never stores an id.
                    if (subscriptionId == NoSubscription || _Server == null)
                    {
                        context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                        break;
                    }
                    _Server.UnsubscribeRequest(context.RequestIdentifier, subscriptionId);
                    context.Yield();
                    if (context.WaitForResponse(1))
                    {
                        return;
                    }
                    context.BreakAfterYield = true;
                    goto case 1;

                case 1:
                    if (!context.ExecutionResult.IsSuccessful())
                    {
                        Log.Warn(this, "Connection state cannot be unsubscribed: " + context.ExecutionResult.Result.ResponseCode.Message);
                    }
                    // The unsubscribe response code becomes the sequence result even on failure;
                    // nothing is retried.
                    context.SetSequenceResult(context.ExecutionResult.Result.ResponseCode);
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                    break;

                default:
                    throw new ExecutionFinishedException();
            }
        }

        #endregion

        private void Client_Published(int subscriptionId, SubscriptionData[] data)
        {
            // Only the id comparison needs the lock; the update itself takes the lock again on its
            // own.
            lock (_Sync)
            {
                // Notifications of other subscriptions on the same client are not ours.
                if (_SubscriptionId != NoSubscription && subscriptionId != _SubscriptionId)
                {
                    return;
                }
            }
            UpdateConnectionState(data);
        }

        /// <summary>Takes the state from the published data (an invalid value counts as Unknown) and reports a change.</summary>
        private void UpdateConnectionState(SubscriptionData[] data)
        {
            // A notification or publish answer without data leaves the state as it is.
            if (data == null)
            {
                return;
            }
            foreach (SubscriptionData item in data)
            {
                // Items for other references are skipped. Each matching item is stored in turn, so
                // the last one decides the state, but every change along the way raises the event.
                if (item == null || item.ClientReference != _ClientReference)
                {
                    continue;
                }
                EConnectionState newState = EConnectionState.Unknown;
                // An invalid item or a null value counts as Unknown. A boxed EConnectionState is
                // used directly, and another IConvertible through its integer, so a boxed int 2
                // becomes (EConnectionState)2.
                if (item.IsValid && item.Value != null)
                {
                    object boxed = item.Value.BoxedValue;
                    if (boxed is EConnectionState)
                    {
                        newState = (EConnectionState)boxed;
                    }
                    else if (boxed is IConvertible)
                    {
                        newState = (EConnectionState)Convert.ToInt32(boxed);
                    }
                }
                bool changed;
                lock (_Sync)
                {
                    // Comparing and storing in one locked step keeps two concurrent updates from
                    // both missing a change.
                    changed = _ConnectionState != newState;
                    _ConnectionState = newState;
                }
                Log.Debug(this, "Connection state: " + newState);
                // The state is still stored when not observing, but no event is raised. The
                // handler is copied to a local and called outside the lock, so handlers may read
                // ConnectionState.
                if (changed && _Observing)
                {
                    ConnectionStateChangeDelegate handler = ConnectionStateChanged;
                    if (handler != null)
                    {
                        handler();
                    }
                }
            }
        }
    }
}
