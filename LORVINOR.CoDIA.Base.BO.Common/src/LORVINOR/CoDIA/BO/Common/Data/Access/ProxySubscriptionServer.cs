/*
 * Relays base-subscription requests (subscribe, publish, unsubscribe) from a client to a server
 * and hands each server response back to that client, while publish notifications raised by parent
 * clients are forwarded to the same client. Each public request method starts a fresh
 * SequenceContext and runs a coroutine through CoRoutine.ExecuteSequence: a proxy method unpacks
 * the saved parameters and calls an implementation that sends the request, yields, and on
 * resumption reads the result. While a request is outstanding it is recorded in the owning
 * DynamicPort's queue under a string key, and it is removed when the response arrives. SetServer
 * and SetClient are expected before requests are issued, and Dispose detaches the notification
 * handlers.
 */
using System;

using CoDIA.Infrastructure.DesignByContract;

using CoDIA.Infrastructure.Logging;

using CoDIA.Infrastructure.AsynchronousExecution;

using CoDIA.Infrastructure.AsynchronousExecution.Implementation;

using CoDIA.Services.Implementation;

using CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;

using CoDIA.Services.Application.DataAccess;

using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;



namespace LORVINOR.CoDIA.BO.Common.Data.Access
{
    public class ProxySubscriptionServer : ServiceBase, IBaseSubscriptionServer
    {
        /// <summary>
        /// Receives every response and relayed publish notification; set only through SetClient.
        /// </summary>
        protected IBaseSubscriptionClient   _client;
        /// <summary>
        /// Target of forwarded requests; when null, each request sequence finishes at once without
        /// contacting anyone or answering the client.
        /// </summary>
        protected IBaseSubscriptionServer   _server;

        /// <summary>
        /// Parent clients whose Published events are relayed to _client; kept so that Dispose can
        /// unhook the same handlers.
        /// </summary>
        private IBaseSubscriptionClient[] parentBaseSubscriptionClient;

        /// <summary>
        /// Owning port whose queue tracks pending requests through the overridable helper methods
        /// below.
        /// </summary>
        protected LORVINOR.CoDIA.Base.BO.Common.Port.DynamicPort _owner;

        /// <summary>
        /// Only the owner is set here; server and client are attached later through SetServer and
        /// SetClient.
        /// </summary>
        public ProxySubscriptionServer(LORVINOR.CoDIA.Base.BO.Common.Port.DynamicPort parent)
        {
            _owner = parent;
            parentBaseSubscriptionClient = null;
        }

        public void SetServer(IBaseSubscriptionServer server)
        {
            _server = server;
        }
        
        public void SetClient(IBaseSubscriptionClient client, params IBaseSubscriptionClient[] parentClients)
        {
            DbC.RequireMemberNotNull( this, client);

            // Accepts either no parent client or exactly one, so at most one extra notification
            // source is attached.
            DbC.Ensure( this, ( parentClients.Length == 0 ) || ( parentClients != null && parentClients.Length == 1 ),
                "The client must be set, before the DataAccessServer is used! " +
                "parentClients associate with only one!! device model client if it exists");

            _client = client;
            parentBaseSubscriptionClient = parentClients;
            
            if ( parentClients != null && parentClients.Length > 0)
            {
                // The loop variable casts each parent to the concrete BaseSubscriptionClient,
                // because the Published event is taken from that type; a parent of another type
                // makes the cast throw.
                foreach (BaseSubscriptionClient parent in parentClients)
                {
                    parent.Published += new BaseSubscriptionClient.PublishedEventHandler(OnPublishNotification);
                }
            }
        }

        #region IBaseSubscriptionServer Members

        public virtual void PublishRequest(int RequestId, int SubscriptionId)
        {
            Sequence_PublishRequest(null, RequestId, SubscriptionId);
        }

        /// <summary>
        /// Resumable body of the publish sequence: position 0 sends the request and may suspend,
        /// position 1 resumes with the server's result, and any other position throws.
        /// </summary>
        private void Sequence_PublishRequest_Impl_4e53296b(SequenceContext context, int requestId, int SubscriptionId)
        {
            BaseSubscriptionClientData.PublishResponse response = null;
            if (context.ExecutionPosition < 0) {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.RUNNING;
            // On resumption the local saved before suspending is restored from the context stack.
            if (context.ExecutionPosition > 0) {
                response = (BaseSubscriptionClientData.PublishResponse) context.PopObject();
            }
            // The sequence has only one suspension point, so a position beyond 1 means it already
            // ran to the end.
            if (context.ExecutionPosition > 1) {
                throw new ExecutionFinishedException();
            }
            if (context.ExecutionPosition == 0)
            {
                if (_server == null)
                {
                    context.ExecutionState = SequenceContext.SequenceExecutionState.FINISHED;
                    return;
                }
                // The queue key is built from the caller's requestId, and the identical string is
                // removed after the response, so both must be built the same way.
                AddRequestToQueue("ProxySubscriptionServerPublish" + requestId);
                // The server receives the context's RequestIdentifier rather than the caller's
                // requestId; the caller's id is the one handed back to _client later.
                _server.PublishRequest(context.RequestIdentifier, SubscriptionId);
                context.Yield();
                // When WaitForResponse returns true the method saves its local and parameters and
                // returns, so the proxy can call it again with the same arguments once the
                // response is there.
                if (context.WaitForResponse(1)) {
                    context.PushObject(response);
                    context.SequenceParameters[0] = requestId;
                    context.SequenceParameters[1] = SubscriptionId;
                    return;
                }
                // When WaitForResponse returns false the method does not return, but sets
                // BreakAfterYield and falls through to read the result in this same call.
                context.BreakAfterYield = true;
            }
            RemoveRequestFromQueue("ProxySubscriptionServerPublish" + requestId);
            response = context.ExecutionResult.Result as BaseSubscriptionClientData.PublishResponse;
            if ( ! response.IsSuccessful() )
            {
                Log.Warn(this, "PublishRequest failed!" );
            }
            // The response code and data are forwarded even when the request failed; failure is
            // only logged above.
            _client.PublishResponse(requestId, response.ResponseCode, SubscriptionId, response.Data );
            context.ExecutionState = SequenceContext.SequenceExecutionState.FINISHED;
        }
        #endregion

        [SequenceImplementationFoundAttribute(SequenceSynchronizationType.DEFAULT)]
        private void Sequence_PublishRequest_Proxy_4e53296b(SequenceContext context)
        {
            // SequenceParameters holds the values given to CoRoutine.ExecuteSequence, and the
            // implementation overwrites them before suspending, so the same casts apply on the
            // first run and on resumption.
            object[] parameters = context.SequenceParameters;
            Sequence_PublishRequest_Impl_4e53296b(context, (int)parameters[0], (int)parameters[1]);
        }

        private void Sequence_PublishRequest(SequenceContext context, int requestId, int SubscriptionId)
        {
            SequenceFunction sequence = new SequenceFunction(Sequence_PublishRequest_Proxy_4e53296b);
            // Public entry points pass null, so each call gets a new context; a disposed context
            // cannot be reused.
            if (context == null) {
                context = new SequenceContext();
            }
            if (context.IsDisposed()) {
                throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            context.ContextInformation.SequenceFunction = sequence;
            // The argument order must match the casts in the proxy: index 0 is the request id,
            // index 1 the subscription id.
            CoRoutine.ExecuteSequence(context, requestId, SubscriptionId);
        }

        #region IBaseSubscriptionServer Members

        public virtual void SubscribeRequest(int RequestId, DataReference[] DataObjects)
        {
            Sequence_SubscribeRequest(null, RequestId, DataObjects);
        }

        /// <summary>
        /// Same resumable pattern as the publish sequence, but with more locals that must survive
        /// the suspension.
        /// </summary>
        private void Sequence_SubscribeRequest_Impl_e2e08f73(SequenceContext context, int requestId, DataReference[] DataObjects)
        {
            DataReference dr = null;
            BaseSubscriptionClientData.SubscribeResponse response = null;
            string errmsg = null;
            object[] parameters = null;
            if (context.ExecutionPosition < 0) {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.RUNNING;
            DataReference[] doArray;
            int i;
            // Locals come back in reverse of the push order below (dr, response, errmsg, doArray,
            // i, parameters), since the context works as a stack; changing one list without the
            // other mismatches the casts.
            if (context.ExecutionPosition > 0) {
                parameters = (object[]) context.PopObject();
                i = (int) context.PopObject();
                doArray = (DataReference[]) context.PopObject();
                errmsg = (string) context.PopObject();
                response = (BaseSubscriptionClientData.SubscribeResponse) context.PopObject();
                dr = (DataReference) context.PopObject();
            }
            if (context.ExecutionPosition > 1) {
                throw new ExecutionFinishedException();
            }
            if (context.ExecutionPosition == 0)
            {
                Log.Notice( this, "MethodEnter: Sequence_SubscribeRequest");
                if (_server == null)
                {
                    context.ExecutionState = SequenceContext.SequenceExecutionState.FINISHED;
                    return;
                }
                doArray = DataObjects;
                // Only logs each requested data reference; DataObjects itself is passed unchanged
                // to the server.
                for (i = 0; i < doArray.Length; i++) {
                    dr = doArray[i];
                    Log.Notice( this, "ProxySubscriptionSubscribeRequest" + context.RequestIdentifier + ", " + dr.ToString());
                }
                // This key uses the context's RequestIdentifier, unlike publish, which keys on the
                // caller's requestId.
                AddRequestToQueue("ProxySubscriptionSubscribeRequest" + context.RequestIdentifier);
                _server.SubscribeRequest(context.RequestIdentifier, DataObjects);
                context.Yield();
                if (context.WaitForResponse(1)) {
                    context.PushObject(dr);
                    context.PushObject(response);
                    context.PushObject(errmsg);
                    context.PushObject(doArray);
                    context.PushObject(i);
                    context.PushObject(parameters);
                    context.SequenceParameters[0] = requestId;
                    context.SequenceParameters[1] = DataObjects;
                    return;
                }
                context.BreakAfterYield = true;
            }
            RemoveRequestFromQueue("ProxySubscriptionSubscribeRequest" + context.RequestIdentifier);
            response = context.ExecutionResult.Result as BaseSubscriptionClientData.SubscribeResponse;
            DbC.RequireParameterNotNull( this, response  );

            if ( ! response.IsSuccessful() )
            {
                errmsg = "SubscribeRequest failed! " + response.ResponseCode.Message;
                // A failure whose message starts with "Data Object not found" is reported through
                // DbC.Fail; every other failure is only logged.
                if ( response.ResponseCode.Message.StartsWith( "Data Object not found" ) )
                {
                    DbC.Fail( this, errmsg);
                }
                else
                {
                    Log.Error( this, errmsg );
                }
            }

            // The client receives the caller's requestId together with the server's client
            // references and the assigned subscription id.
            _client.SubscribeResponse(requestId, response.ResponseCode, response.ClientReferences, response.SubscriptionId );
            context.ExecutionState = SequenceContext.SequenceExecutionState.FINISHED;
        }
        #endregion

        [SequenceImplementationFoundAttribute(SequenceSynchronizationType.DEFAULT)]
        private void Sequence_SubscribeRequest_Proxy_e2e08f73(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_SubscribeRequest_Impl_e2e08f73(context, (int)parameters[0], (DataReference[])parameters[1]);
        }

        private void Sequence_SubscribeRequest(SequenceContext context, int requestId, DataReference[] DataObjects)
        {
            SequenceFunction sequence = new SequenceFunction(Sequence_SubscribeRequest_Proxy_e2e08f73);
            if (context == null) {
                context = new SequenceContext();
            }
            if (context.IsDisposed()) {
                throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            context.ContextInformation.SequenceFunction = sequence;
            CoRoutine.ExecuteSequence(context, requestId, DataObjects);
        }

        #region IBaseSubscriptionServer Members

        public virtual void UnsubscribeRequest(int RequestId, int SubscriptionId)
        {
            Sequence_UnsubscribeRequest(null, RequestId, SubscriptionId);
        }

        /// <summary>
        /// Resumable unsubscribe sequence following the same two-position pattern as publish.
        /// </summary>
        private void Sequence_UnsubscribeRequest_Impl_9c99d9f6(SequenceContext context, int requestId, int SubscriptionId)
        {
            BaseSubscriptionClientData.UnsubscribeResponse response = null;
            if (context.ExecutionPosition < 0) {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.RUNNING;
            if (context.ExecutionPosition > 0) {
                response = (BaseSubscriptionClientData.UnsubscribeResponse) context.PopObject();
            }
            if (context.ExecutionPosition > 1) {
                throw new ExecutionFinishedException();
            }
            if (context.ExecutionPosition == 0)
            {
                if (_server == null)
                {
                    context.ExecutionState = SequenceContext.SequenceExecutionState.FINISHED;
                    return;
                }
                // The queue key here is built from SubscriptionId, not from a request id, and the
                // same string is removed once the response arrives.
                AddRequestToQueue("ProxySubscriptionUnsubscribeRequest" + SubscriptionId);
                _server.UnsubscribeRequest(context.RequestIdentifier, SubscriptionId);
                context.Yield();
                if (context.WaitForResponse(1)) {
                    context.PushObject(response);
                    context.SequenceParameters[0] = requestId;
                    context.SequenceParameters[1] = SubscriptionId;
                    return;
                }
                context.BreakAfterYield = true;
            }
            RemoveRequestFromQueue("ProxySubscriptionUnsubscribeRequest" + SubscriptionId);
            response = context.ExecutionResult.Result as BaseSubscriptionClientData.UnsubscribeResponse;
            if ( ! response.IsSuccessful() )
            {
                Log.Warn(this, "UnsubscribeRequest failed!" );
            }
            // Only the response code is passed back; failure is logged but still forwarded.
            _client.UnsubscribeResponse(requestId, response.ResponseCode );
            context.ExecutionState = SequenceContext.SequenceExecutionState.FINISHED;
        }
        #endregion

        [SequenceImplementationFoundAttribute(SequenceSynchronizationType.DEFAULT)]
        private void Sequence_UnsubscribeRequest_Proxy_9c99d9f6(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_UnsubscribeRequest_Impl_9c99d9f6(context, (int)parameters[0], (int)parameters[1]);
        }

        private void Sequence_UnsubscribeRequest(SequenceContext context, int requestId, int SubscriptionId)
        {
            SequenceFunction sequence = new SequenceFunction(Sequence_UnsubscribeRequest_Proxy_9c99d9f6);
            if (context == null) {
                context = new SequenceContext();
            }
            if (context.IsDisposed()) {
                throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            context.ContextInformation.SequenceFunction = sequence;
            CoRoutine.ExecuteSequence(context, requestId, SubscriptionId);
        }

        #region local Helper methods

        /// <summary>
        /// Tracks a pending request on the owning port's queue; a subclass owned by another port
        /// type overrides this and RemoveRequestFromQueue.
        /// </summary>
        protected virtual void AddRequestToQueue(string uniqueIdentifier)
        {
            _owner.AddRequestToQueue(uniqueIdentifier);
        }

        /// <summary>
        /// Must receive exactly the key passed to AddRequestToQueue for the entry to be removed.
        /// </summary>
        protected virtual void RemoveRequestFromQueue(string uniqueIdentifier)
        {
            _owner.RemoveRequestFromQueue(uniqueIdentifier);
        }

        /// <summary>
        /// Handler for parent clients' Published events; it rejects subscription id 0 and forwards
        /// the data to _client unchanged.
        /// </summary>
        private void OnPublishNotification( int Subscription, SubscriptionData[] Data )
        {
            DbC.Require( this, Subscription != 0, "Unknown subscription id");
            _client.PublishNotification(Subscription, Data);
        }

        #endregion



        #region IDisposable Members

        /// <summary>
        /// Clears owner and server first, so that any sequence started afterwards finishes at once
        /// on the null server check.
        /// </summary>
        public virtual void Dispose()
        {
            _owner = null;
            _server = null;

            // We have to unregister our OnPublishNotification  from event thor this service Broker holding only
            // a reference inclusive register event handler...
            if (parentBaseSubscriptionClient != null && parentBaseSubscriptionClient.Length > 0)
            {
                foreach  ( BaseSubscriptionClient client in parentBaseSubscriptionClient)
                {
                    // Removing a newly created delegate works because delegates compare equal when
                    // they share target and method, so this detaches the handler added in
                    // SetClient.
                    client.Published -= new BaseSubscriptionClient.PublishedEventHandler(OnPublishNotification);
                }
                parentBaseSubscriptionClient = null;
            }

            // The client is cleared last, after the parent handlers that forward to it are
            // detached.
            _client = null;
        }

        #endregion
    }
}
