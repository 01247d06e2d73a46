/*
 * Routes subscription requests between a client and a device model server. Requests for the
 * HistoROM data container parameter are answered here, and all other requests are forwarded. A
 * subscribe request that names only that parameter path gets a local id from 5846464 upward. These
 * ids are kept in a list that publish and unsubscribe requests check first, and
 * PublishBoHistoromDataContainer later pushes a container value to every id in that list.
 * Forwarded requests run as coroutine sequences: a wrapper builds or reuses a SequenceContext, a
 * proxy unpacks the saved arguments, and an Impl method sends the request, pauses until the
 * response arrives and relays it to _client. When the device model server's result is not
 * successful, the Impl starts a second sequence on a child context that resends the request
 * through the base class's _server. SetDeviceModelServer must be called before any request is
 * forwarded, because the first sequences require a non-null server.
 */
using LORVINOR.CoDIA.Base.BO.Common.Port;
using LORVINOR.CoDIA.BO.Common.Data.Access;
using System;
using System.Collections;
using LORVINOR.CoDIA.HistoROM.BO.Interfaces;
using CoDIA.Infrastructure.Exceptions;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types;
using CoDIA.BasicDataTypes;
using LORVINOR.CoDIA.Interface.BusinessLogic;
using System.Collections.Generic;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.DesignByContract;

namespace LORVINOR.CoDIA.HistoROM.BO.Services
{
    /// <summary>
    /// Subscription proxy that sits between a client and the device model server. All answers go
    /// back through the inherited _client, and the local id list is the state that the request
    /// handlers share.
    /// </summary>
    public class SyncSubscriptionServer : ProxySubscriptionServer
    {
        #region attributes
        /// <summary>
        /// Set from the constructor argument. It supplies the container parameter path, the current
        /// container for local publish requests, and the GUI refresh after a local subscription.
        /// </summary>
        private IHistoROMBusinessLogic businessLogic;
        /// <summary>
        /// Target of the first-level forwarded sequences. It stays null until SetDeviceModelServer
        /// runs, and those sequences reject a null server through DbC.
        /// </summary>
        private IBaseSubscriptionServer deviceModelServer;
        /// <summary>
        /// Holds the subscription ids answered locally, as boxed ints. SubscribeRequest adds,
        /// UnsubscribeRequest removes, PublishRequest and UnsubscribeRequest test membership, and
        /// PublishBoHistoromDataContainer notifies each entry.
        /// </summary>
        private ArrayList internalParameterSubscriptionIds = new ArrayList();
        /// <summary>
        /// Lowest id handed out for local subscriptions; GetNewHistoROMInternalSubscriptionID never
        /// returns less than this.
        /// </summary>
        const int histoRomDataContainerSubscriptionIdStart = 5846464;
        #endregion

        #region contructors
        public SyncSubscriptionServer(DynamicPort parent, IBusinessLogicBase businessObject) : base(parent)
        {
            // A business object of another type makes this explicit cast throw at construction,
            // while a null one is stored as null.
            businessLogic = (IHistoROMBusinessLogic)businessObject;
        }
        #endregion

        #region interface methods
        /// <summary>
        /// Releases the references before the base class disposes. After this the id list is null,
        /// so the request and publish methods that read it must not run again.
        /// </summary>
        public override void Dispose()
        {
            businessLogic = null;
            deviceModelServer = null;
            // The null check keeps a second Dispose from failing on a list that was already
            // released.
            if (internalParameterSubscriptionIds != null)
            {
                internalParameterSubscriptionIds.Clear();
                internalParameterSubscriptionIds = null;
            }
            base.Dispose();
        }

        /// <summary>
        /// Must run before any request is forwarded. The same server is kept in deviceModelServer
        /// for the first-level sequences and is also handed to base.SetServer.
        /// </summary>
        public void SetDeviceModelServer(IBaseSubscriptionServer server)
        {
            deviceModelServer = server;
            base.SetServer(deviceModelServer);
        }
        #endregion

        #region private methods
        /// <summary>
        /// Returns true only for a request with exactly one reference whose DataObjectReference
        /// text equals the business logic's container path. Null, empty or multi-reference requests
        /// return false and are forwarded, even if one of their entries names the container.
        /// </summary>
        private bool IsParameterAnHistoromInternOne(DataReference[] dataObjects)
        {
            if (dataObjects == null || dataObjects.Length != 1) return false;
            // The C# == on strings compares ordinally on the ToString form, so any difference in
            // case or formatting sends the request to the device.
            string DataObjectReference = dataObjects[0].DataObjectReference.ToString();
            return (DataObjectReference == businessLogic.HistoRomDataContainerParameterPath);
        }

        /// <summary>
        /// ArrayList.Contains boxes id and compares it with Equals, so any int of the same value
        /// matches.
        /// </summary>
        private bool IsParameterSubscriptionAnHistoromInternOne(int id)
        {
            return internalParameterSubscriptionIds.Contains(id);
        }
        /// <summary>
        /// Returns one more than the largest id in the list, or the start value when the list is
        /// empty or holds nothing at or above it. For example, an empty list gives 5846464 and
        /// {5846464, 5846465} gives 5846466. After 5846465 is removed, {5846464} gives 5846465
        /// again, so a freed highest id can be handed out once more.
        /// </summary>
        private int GetNewHistoROMInternalSubscriptionID()
        {
            int curMaxID = histoRomDataContainerSubscriptionIdStart;
            foreach (int subscriptionId in internalParameterSubscriptionIds)
            {
                // Using <= means an entry equal to the running maximum still raises it, which is
                // what steps past an id already in use.
                if (curMaxID <= subscriptionId)
                {
                    curMaxID = subscriptionId + 1;
                }
            }
            return curMaxID;
        }
        #endregion

        #region proxy methods
        /// <summary>
        /// Pushes a container to every locally subscribed id as a notification. With no local
        /// subscribers, nothing is sent.
        /// </summary>
        public void PublishBoHistoromDataContainer(BoHistoROMDataContainer data)
        {
            // One SubscriptionData wraps the container, and the same array instance goes to every
            // subscriber in the loop below.
            SubscriptionData[] notificationData = new SubscriptionData[1];
            notificationData[0] = new SubscriptionData(new BasicDataObjectFlagsValue(EBasicDataObjectFlags.NONE),
                                                       0,
                                                       (CoDIAValue)new BoHistoROMDataContainerValue(data, false),
                                                       true,
                                                       false);

            // Sends one PublishNotification per id, in the order the ids were added.
            foreach (int subscriptionId in internalParameterSubscriptionIds)
            {
                Log.Notice(this, "PublishBoHistoromDataContainer notify:" + subscriptionId);
                _client.PublishNotification(subscriptionId, notificationData);
            }
        }
        #endregion


        
        #region implementation of asynchrounous communication calls from interface (CoRoutine) [PublishRequest]
        /// <summary>
        /// Answers a publish request locally when SubscriptionId is a local id. Otherwise it starts
        /// the first-level publish sequence with a new context against deviceModelServer.
        /// </summary>
        public override void PublishRequest(int RequestId, int SubscriptionId)
        {
            // Publish requests for internal ids are answered here with the current data container,
            // as PublishBoHistoromDataContainer sends it; all others are forwarded.
            if (IsParameterSubscriptionAnHistoromInternOne(SubscriptionId))
            {
                Log.Notice(this, "PublishRequest on internal historom data: " + SubscriptionId);
                // The container is read at request time, so the answer carries whatever
                // DataManager holds at that moment.
                SubscriptionData[] publishData = new SubscriptionData[1];
                publishData[0] = new SubscriptionData(new BasicDataObjectFlagsValue(EBasicDataObjectFlags.NONE),
                                                      0,
                                                      (CoDIAValue)new BoHistoROMDataContainerValue(businessLogic.DataManager.HistoROMBoContainer, false),
                                                      true,
                                                      false);
                // Local publish requests always report success, and the response is sent before
                // this method returns.
                _client.PublishResponse(RequestId, CoDIAException.Success, SubscriptionId, publishData);
                return;
            }
            // Passing null makes the wrapper create a fresh SequenceContext for this request.
            Sequence_PublishRequest(null, RequestId, SubscriptionId, deviceModelServer);
        }

        /// <summary>
        /// Hands out a local id for a subscription to the container parameter alone, and forwards
        /// every other subscription to the device model server.
        /// </summary>
        public override void SubscribeRequest(int RequestId, DataReference[] DataObjects)
        {
            Log.Notice(this, "MethodEnter: SubscribeRequest");
            if (IsParameterAnHistoromInternOne(DataObjects))
            {
                // Computed before Add, so the new id is above every id currently held.
                int newSubscriptionId = GetNewHistoROMInternalSubscriptionID();
                // Registered before the business logic call below, so a notification that call
                // triggers through PublishBoHistoromDataContainer already includes the new
                // subscriber.
                internalParameterSubscriptionIds.Add(newSubscriptionId);
                Log.Notice(this, "SubscribeRequest on internal historom data: " + newSubscriptionId);
                int[] clientReferences = new int[1];
                // The single reference's ClientReference is echoed back so the client can pair the
                // new id with its own reference.
                clientReferences[0] = DataObjects[0].ClientReference;
                _client.SubscribeResponse(RequestId, CoDIAException.Success, clientReferences, newSubscriptionId);
                // Called only after SubscribeResponse has gone out, so the subscribe answer comes
                // before whatever this call produces.
                businessLogic.SendNewlySubscribedDataContainerToGUI();
                return;
            }
            // Null and multi-reference requests also take this path, and the sequence's DbC check
            // rejects a null DataObjects.
            Sequence_SubscribeRequest(null, RequestId, DataObjects, deviceModelServer);
        }

        /// <summary>
        /// Removes a local id and confirms at once. Ids not in the list, including unknown ones,
        /// are forwarded to the device model server.
        /// </summary>
        public override void UnsubscribeRequest(int RequestId, int SubscriptionId)
        {
            Log.Notice(this, "MethodEnter: UnsubscribeRequest");
            if (IsParameterSubscriptionAnHistoromInternOne(SubscriptionId))
            {
                Log.Notice(this, "UnsubscribeRequest on internal historom data" + SubscriptionId);
                // ArrayList.Remove drops the first equal boxed int. The list never holds
                // duplicates, because each new id is above the current maximum.
                internalParameterSubscriptionIds.Remove(SubscriptionId);
                // Local unsubscribes always report success.
                _client.UnsubscribeResponse(RequestId, CoDIAException.Success);
                return;
            }
            Sequence_UnsubscribeRequest(null, RequestId, SubscriptionId, deviceModelServer);
        }

        /// <summary>
        /// Executes the BaseSubscription.PublishRequest sequence method.
        /// </summary>
        /// <param name="context">Sequence context.</param>
        /// <param name="requestId">Request identifier.</param>
        /// <param name="SubscriptionId">Subscription identifier.</param>
        /// <param name="server">Server part of BaseSubscriptions.</param>
        [SynchronousExecutionAllowed]
        private void Sequence_PublishRequest_Impl_140f8829(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, int requestId, int SubscriptionId, IBaseSubscriptionServer server)
        {
            // Locals that must survive a pause are pushed onto the context before returning and
            // popped on resume. This is needed because the method is entered again from the top
            // each time the sequence continues.
            global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.PublishResponse PublishResponse_4 = default(global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.PublishResponse);

            // ExecutionPosition acts as the resume point: below 0 means not started, 0 means first
            // entry, 1 means resumed after the wait, and above 1 means already finished.
            if (context.ExecutionPosition < 0) throw new ExecutionNotStartedException();
            // Marked paused up front. Only the path that reaches the end sets Finished, so a
            // return while waiting leaves the sequence paused.
            context.ExecutionState = SequenceContext.SequenceExecutionState.SequenceExecutionPaused;

            if (context.ExecutionPosition > 0)
            {
                // On resume, this restores the value pushed in the waiting branch below, so that
                // push and this pop must stay paired.
                PublishResponse_4 = (global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.PublishResponse)context.PopObject();
            }

            // First entry: send the request, then either pause for the answer or fall through to
            // the result handling.
            if (context.ExecutionPosition <= 0)
            {
                global::CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, server);
                // The server sees the context's RequestIdentifier, while the caller's requestId is
                // kept only for the reply to _client.
                server.PublishRequest(context.RequestIdentifier, SubscriptionId);
                context.Yield();
                // When a response is still pending, the local and the three arguments are saved
                // and control returns until the sequence is resumed.
                if (context.WaitForResponse(1))
                {
                    context.PushObject(PublishResponse_4);
                    // Indexes 0 to 2 must match the casts in the proxy: requestId, SubscriptionId,
                    // server.
                    context.SequenceParameters[0] = requestId;
                    context.SequenceParameters[1] = SubscriptionId;
                    context.SequenceParameters[2] = server;
                    return;
                }
                // Reached when the answer is already available, so the code goes on to handle it
                // in this same call.
                context.BreakAfterYield = true;
            }
            else if (context.ExecutionPosition > 1)
            {
                // Resuming a sequence that has already completed is rejected.
                throw new ExecutionFinishedException();
            }

            // Both a fresh run and a resumed run end here, with the answer in ExecutionResult.
            if (context.ExecutionResult.IsSuccessful())
            {
                // The as cast yields null for any other result type, and the DbC check below then
                // rejects it.
                PublishResponse_4 = context.ExecutionResult.Result as global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.PublishResponse;
                global::CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, PublishResponse_4);
                // Relays the device's response code and data unchanged, addressed with the
                // caller's original requestId.
                _client.PublishResponse(requestId, PublishResponse_4.ResponseCode, SubscriptionId, PublishResponse_4.Data);
            }
            else
            {
                // On failure, the request is sent again by a second-level sequence on a child
                // context. That sequence uses the base class's _server and passes the caller's
                // requestId rather than the context's.
                Sequence_PublishRequest(context.NewChild(), requestId, SubscriptionId);
            }
            // Marks the sequence finished, whichever branch ran.
            context.ExecutionState = SequenceContext.SequenceExecutionState.SequenceExecutionFinished;
        }

        /// <summary>
        /// Executes the BaseSubscription.PublishRequest sequence method.
        /// </summary>
        /// <param name="context">Sequence context.</param>
        [SequenceImplementationFound(SequenceSynchronizationType.Asynchronously)]
        [SynchronousExecutionAllowed]
        private void Sequence_PublishRequest_Proxy_140f8829(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            // Unpacks the arguments saved in SequenceParameters. The casts must match the order in
            // which the wrapper and the waiting branch store them.
            Sequence_PublishRequest_Impl_140f8829(context, (int)parameters[0], (int)parameters[1], (IBaseSubscriptionServer)parameters[2]);
        }

        /// <summary>
        /// Executes the BaseSubscription.PublishRequest sequence method.
        /// </summary>
        /// <param name="context">Sequence context.</param>
        /// <param name="requestId">Request identifier.</param>
        /// <param name="SubscriptionId">Subscription identifier.</param>
        /// <param name="server">Server part of BaseSubscriptions.</param>
        private void Sequence_PublishRequest(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, int requestId, int SubscriptionId, IBaseSubscriptionServer server)
        {
            // The proxy is registered on the context below so that CoRoutine reaches the Impl
            // through the argument-unpacking step.
            global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction proxy = Sequence_PublishRequest_Proxy_140f8829;

            // A null context starts a new sequence, while a child context passed in by a failure
            // branch is used as given.
            if (context == null)
            {
                context = new SequenceContext();
            }
            // A disposed context cannot be reused; the caller must pass null or a new context.
            if (context.IsDisposed())
                throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");

            context.ContextInformation.SequenceFunction = proxy;

            // The argument order here is the order the proxy casts back: requestId,
            // SubscriptionId, server.
            object[] parameters = { requestId, SubscriptionId, server };

            // May return before the response arrives, in which case the reply to _client is sent
            // when the sequence is resumed.
            global::CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, parameters);
        }
        #endregion



        #region implementation of asynchrounous communication calls from interface (CoRoutine) [PublishRequest]
        /// <summary>
        /// Executes the BaseSubscription.PublishRequest sequence method.
        /// </summary>
        /// <param name="context">Sequence context.</param>
        /// <param name="requestId">Request identifier.</param>
        /// <param name="SubscriptionId">Subscription identifier.</param>
        [SynchronousExecutionAllowed]
        private void Sequence_PublishRequest_Impl_8cf56424(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, int requestId, int SubscriptionId)
        {
            // Second-level publish sequence, started from the first one's failure branch. It has
            // the same pause-and-resume shape, but it uses the base class's _server and has no
            // server argument to save.
            global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.PublishResponse PublishResponse_5 = default(global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.PublishResponse);

            if (context.ExecutionPosition < 0) throw new ExecutionNotStartedException();
            context.ExecutionState = SequenceContext.SequenceExecutionState.SequenceExecutionPaused;

            if (context.ExecutionPosition > 0)
            {
                PublishResponse_5 = (global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.PublishResponse)context.PopObject();
            }

            if (context.ExecutionPosition <= 0)
            {
                global::CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, _server);
                // Sends the caller's requestId itself, where the first-level sequence sends the
                // context's RequestIdentifier.
                _server.PublishRequest(requestId, SubscriptionId);
                context.Yield();
                // Only two arguments are saved on a pause, matching the proxy's two casts.
                if (context.WaitForResponse(1))
                {
                    context.PushObject(PublishResponse_5);
                    context.SequenceParameters[0] = requestId;
                    context.SequenceParameters[1] = SubscriptionId;
                    return;
                }
                context.BreakAfterYield = true;
            }
            else if (context.ExecutionPosition > 1)
            {
                throw new ExecutionFinishedException();
            }
			{
                // This sequence has no failure branch: the result is cast and must pass the DbC
                // null check before it is relayed.
                PublishResponse_5 = context.ExecutionResult.Result as global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.PublishResponse;
                global::CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, PublishResponse_5);
                _client.PublishResponse(requestId, PublishResponse_5.ResponseCode, SubscriptionId, PublishResponse_5.Data);
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.SequenceExecutionFinished;
        }

        /// <summary>
        /// Executes the BaseSubscription.PublishRequest sequence method.
        /// </summary>
        /// <param name="context">Sequence context.</param>
        [SequenceImplementationFound(SequenceSynchronizationType.Asynchronously)]
        [SynchronousExecutionAllowed]
        private void Sequence_PublishRequest_Proxy_8cf56424(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            // Two casts, in the order the wrapper stores the arguments: requestId, then
            // SubscriptionId.
            Sequence_PublishRequest_Impl_8cf56424(context, (int)parameters[0], (int)parameters[1]);
        }

        /// <summary>
        /// Executes the BaseSubscription.PublishRequest sequence method.
        /// </summary>
        /// <param name="context">Sequence context.</param>
        /// <param name="requestId">Request identifier.</param>
        /// <param name="SubscriptionId">Subscription identifier.</param>
        private void Sequence_PublishRequest(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, int requestId, int SubscriptionId)
        {
            global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction proxy = Sequence_PublishRequest_Proxy_8cf56424;

            if (context == null)
            {
                context = new SequenceContext();
            }
            if (context.IsDisposed())
                throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");

            context.ContextInformation.SequenceFunction = proxy;

            // Two-element array: index 0 is read back as requestId and index 1 as SubscriptionId.
            object[] parameters = { requestId, SubscriptionId };

            global::CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, parameters);
        }
        #endregion


        #region implementation of asynchrounous communication calls from interface (CoRoutine) [SubscribeRequest]
        /// <summary>
        /// Executes the BaseSubscription.SubscribeRequest sequence method.
        /// </summary>
        /// <param name="context">Sequence context.</param>
        /// <param name="requestId">Request identifier.</param>
        /// <param name="dataObjects">Data objects to subscribe.</param>
        /// <param name="server">Server part of BaseSubscriptions.</param>
        [SynchronousExecutionAllowed]
        private void Sequence_SubscribeRequest_Impl_68885057(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, int requestId, global::CoDIA.Services.Application.DataAccess.DataReference[] dataObjects, IBaseSubscriptionServer server)
        {
            // Two locals survive a pause, the response code and the response object. The code is
            // pushed first, so the pops on resume come back in reverse.
            global::CoDIA.Infrastructure.Exceptions.CoDIAException ResponseCode_4 = default(global::CoDIA.Infrastructure.Exceptions.CoDIAException);
            global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.SubscribeResponse Response_4 = default(global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.SubscribeResponse);

            if (context.ExecutionPosition < 0) throw new ExecutionNotStartedException();
            context.ExecutionState = SequenceContext.SequenceExecutionState.SequenceExecutionPaused;

            if (context.ExecutionPosition > 0)
            {
                // Popped in reverse of the push order: Response first, then ResponseCode.
                Response_4 = (global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.SubscribeResponse)context.PopObject();
                ResponseCode_4 = (global::CoDIA.Infrastructure.Exceptions.CoDIAException)context.PopObject();
            }

            if (context.ExecutionPosition <= 0)
            {
                global::CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, server);
                // dataObjects must be non-null here, so a null from SubscribeRequest is stopped by
                // this check.
                global::CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, dataObjects);
                // Forwards the references unchanged, under the context's RequestIdentifier.
                server.SubscribeRequest(context.RequestIdentifier, dataObjects);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    // The push order must mirror the pops at the top of the method.
                    context.PushObject(ResponseCode_4);
                    context.PushObject(Response_4);
                    context.SequenceParameters[0] = requestId;
                    context.SequenceParameters[1] = dataObjects;
                    context.SequenceParameters[2] = server;
                    return;
                }
                context.BreakAfterYield = true;
            }
            else if (context.ExecutionPosition > 1)
            {
                throw new ExecutionFinishedException();
            }
            if (context.ExecutionResult.IsSuccessful())
            {
                // The code is read from Result before the cast, so a result of another type still
                // yields a code, and the DbC check below then stops the relay.
                ResponseCode_4 = context.ExecutionResult.Result.ResponseCode;
                Response_4 = context.ExecutionResult.Result as global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.SubscribeResponse;
                global::CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, Response_4);
                // The client receives the device's client references and subscription id. These
                // ids are not added to the local list, so later requests on them are forwarded
                // too.
                _client.SubscribeResponse(requestId, ResponseCode_4, Response_4.ClientReferences, Response_4.SubscriptionId);
            }
            else
            {
                // On failure, the same requestId and references go to the second-level subscribe
                // sequence on a child context.
                Sequence_SubscribeRequest(context.NewChild(), requestId, dataObjects);
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.SequenceExecutionFinished;
        }

        /// <summary>
        /// Executes the BaseSubscription.SubscribeRequest sequence method.
        /// </summary>
        /// <param name="context">Sequence context.</param>
        [SequenceImplementationFound(SequenceSynchronizationType.Asynchronously)]
        [SynchronousExecutionAllowed]
        private void Sequence_SubscribeRequest_Proxy_68885057(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            // Three casts in storage order: requestId, the reference array, server.
            Sequence_SubscribeRequest_Impl_68885057(context, (int)parameters[0], (global::CoDIA.Services.Application.DataAccess.DataReference[])parameters[1], (IBaseSubscriptionServer)parameters[2]);
        }

        /// <summary>
        /// Executes the BaseSubscription.SubscribeRequest sequence method.
        /// </summary>
        /// <param name="context">Sequence context.</param>
        /// <param name="requestId">Request identifier.</param>
        /// <param name="dataObjects">Data objects to subscribe.</param>
        /// <param name="server">Server part of BaseSubscriptions.</param>
        private void Sequence_SubscribeRequest(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, int requestId, global::CoDIA.Services.Application.DataAccess.DataReference[] dataObjects, IBaseSubscriptionServer server)
        {
            global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction proxy = Sequence_SubscribeRequest_Proxy_68885057;

            if (context == null)
            {
                context = new SequenceContext();
            }
            if (context.IsDisposed())
                throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");

            context.ContextInformation.SequenceFunction = proxy;

            // The order must match the proxy's casts: requestId, dataObjects, server.
            object[] parameters = { requestId, dataObjects, server };

            global::CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, parameters);
        }
        #endregion



        #region implementation of asynchrounous communication calls from interface (CoRoutine) [SubscribeRequest]
        /// <summary>
        /// Executes the BaseSubscription.SubscribeRequest sequence method.
        /// </summary>
        /// <param name="context">Sequence context.</param>
        /// <param name="requestId">Request identifier.</param>
        /// <param name="DataObjects">Data objects to subscribe.</param>
        [SynchronousExecutionAllowed]
        private void Sequence_SubscribeRequest_Impl_80292ef2(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, int requestId, global::CoDIA.Services.Application.DataAccess.DataReference[] DataObjects)
        {
            // Second-level subscribe sequence, with the same shape as the first but using _server
            // and two saved arguments.
            global::CoDIA.Infrastructure.Exceptions.CoDIAException ResponseCode_5 = default(global::CoDIA.Infrastructure.Exceptions.CoDIAException);
            global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.SubscribeResponse Response_5 = default(global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.SubscribeResponse);

            if (context.ExecutionPosition < 0) throw new ExecutionNotStartedException();
            context.ExecutionState = SequenceContext.SequenceExecutionState.SequenceExecutionPaused;

            if (context.ExecutionPosition > 0)
            {
                Response_5 = (global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.SubscribeResponse)context.PopObject();
                ResponseCode_5 = (global::CoDIA.Infrastructure.Exceptions.CoDIAException)context.PopObject();
            }

            if (context.ExecutionPosition <= 0)
            {
                global::CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, _server);
                // Sends the caller's requestId directly rather than the context's
                // RequestIdentifier.
                _server.SubscribeRequest(requestId, DataObjects);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(ResponseCode_5);
                    context.PushObject(Response_5);
                    context.SequenceParameters[0] = requestId;
                    context.SequenceParameters[1] = DataObjects;
                    return;
                }
                context.BreakAfterYield = true;
            }
            else if (context.ExecutionPosition > 1)
            {
                throw new ExecutionFinishedException();
            }
			{
                // No failure branch here: the code and the cast response are taken from the
                // result, and the DbC check guards the cast.
                ResponseCode_5 = context.ExecutionResult.Result.ResponseCode;
                Response_5 = context.ExecutionResult.Result as global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.SubscribeResponse;
                global::CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, Response_5);
                _client.SubscribeResponse(requestId, ResponseCode_5, Response_5.ClientReferences, Response_5.SubscriptionId);
            }
            // Writes a normal-termination trace before the sequence is marked finished.
            global::CoDIA.Infrastructure.Logging.LogTrace.Method.TerminateNormally(this, "Sequence_SubscribeRequest");
            context.ExecutionState = SequenceContext.SequenceExecutionState.SequenceExecutionFinished;
        }

        /// <summary>
        /// Executes the BaseSubscription.SubscribeRequest sequence method.
        /// </summary>
        /// <param name="context">Sequence context.</param>
        [SequenceImplementationFound(SequenceSynchronizationType.Asynchronously)]
        [SynchronousExecutionAllowed]
        private void Sequence_SubscribeRequest_Proxy_80292ef2(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            // Two casts: requestId, then the reference array.
            Sequence_SubscribeRequest_Impl_80292ef2(context, (int)parameters[0], (global::CoDIA.Services.Application.DataAccess.DataReference[])parameters[1]);
        }

        /// <summary>
        /// Executes the BaseSubscription.SubscribeRequest sequence method.
        /// </summary>
        /// <param name="context">Sequence context.</param>
        /// <param name="requestId">Request identifier.</param>
        /// <param name="DataObjects">Data objects to subscribe.</param>
        private void Sequence_SubscribeRequest(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, int requestId, global::CoDIA.Services.Application.DataAccess.DataReference[] DataObjects)
        {
            global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction proxy = Sequence_SubscribeRequest_Proxy_80292ef2;

            if (context == null)
            {
                context = new SequenceContext();
            }
            if (context.IsDisposed())
                throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");

            context.ContextInformation.SequenceFunction = proxy;

            // Index 0 is requestId and index 1 is the reference array, as the proxy reads them.
            object[] parameters = { requestId, DataObjects };

            global::CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, parameters);
        }
        #endregion



        #region implementation of asynchrounous communication calls from interface (CoRoutine) [UnsubscribeRequest]
        /// <summary>
        /// Executes the BaseSubscription.UnsubscribeRequest sequence method.
        /// </summary>
        /// <param name="context">Sequence context.</param>
        /// <param name="requestId">Request identifier.</param>
        /// <param name="SubscriptionId">Unsubscribe identifier.</param>
        /// <param name="server">Server part of BaseSubscriptions.</param>
        [SynchronousExecutionAllowed]
        private void Sequence_UnsubscribeRequest_Impl_864baeff(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, int requestId, int SubscriptionId, IBaseSubscriptionServer server)
        {
            // Response is an object[] that is only pushed and popped; the reply to the client uses
            // Response_3.
            global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.UnsubscribeResponse Response_3 = default(global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.UnsubscribeResponse);
			object[] Response = default(object[]);

            if (context.ExecutionPosition < 0) throw new ExecutionNotStartedException();
            context.ExecutionState = SequenceContext.SequenceExecutionState.SequenceExecutionPaused;

            if (context.ExecutionPosition > 0)
            {
                // Popped in reverse of the push order: Response first, then Response_3.
                Response = (object[])context.PopObject();
                Response_3 = (global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.UnsubscribeResponse)context.PopObject();
            }

            if (context.ExecutionPosition <= 0)
            {
                // Calls NextStep before sending the request, which the publish and subscribe
                // sequences do not do.
                context.NextStep();

                global::CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, server);
                // Forwarded under the context's RequestIdentifier, while requestId is kept for the
                // reply.
                server.UnsubscribeRequest(context.RequestIdentifier, SubscriptionId);
                context.Yield();
                // Only the waiting case saves state and returns, while an immediate answer falls
                // through to the result handling.
                if (context.WaitForResponse(1))
				{
                    // Here BreakAfterYield is set only when pausing, while the publish and
                    // subscribe sequences set it only when the answer is already there.
                    context.BreakAfterYield = true;
                    context.PushObject(Response_3);
                    context.PushObject(Response);
                    context.SequenceParameters[0] = requestId;
                    context.SequenceParameters[1] = SubscriptionId;
                    context.SequenceParameters[2] = server;
                    return;
                }
            }
            else if (context.ExecutionPosition > 1)
            {
                throw new ExecutionFinishedException();
            }
            // Reached on a resume or on an immediate answer, with the outcome in ExecutionResult.
            if (context.ExecutionResult.IsSuccessful())
            {
                Response_3 = context.ExecutionResult.Result as global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.UnsubscribeResponse;
                // Requires a non-null UnsubscribeResponse before its code is relayed.
                global::CoDIA.Infrastructure.DesignByContract.DbC.RequireMemberNotNull(this, Response_3);
                _client.UnsubscribeResponse(requestId, Response_3.ResponseCode);
            }
            else
            {
                // On failure, the request is sent again through the second-level unsubscribe
                // sequence on a child context. The local list is not touched, because this path
                // only handles non-local ids.
                Sequence_UnsubscribeRequest(context.NewChild(), requestId, SubscriptionId);
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.SequenceExecutionFinished;
        }

        /// <summary>
        /// Executes the BaseSubscription.UnsubscribeRequest sequence method.
        /// </summary>
        /// <param name="context">Sequence context.</param>
        [SequenceImplementationFound(SequenceSynchronizationType.Asynchronously)]
        [SynchronousExecutionAllowed]
        private void Sequence_UnsubscribeRequest_Proxy_864baeff(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            // Three casts in storage order: requestId, SubscriptionId, server.
            Sequence_UnsubscribeRequest_Impl_864baeff(context, (int)parameters[0], (int)parameters[1], (IBaseSubscriptionServer)parameters[2]);
        }

        /// <summary>
        /// Executes the BaseSubscription.UnsubscribeRequest sequence method.
        /// </summary>
        /// <param name="context">Sequence context.</param>
        /// <param name="requestId">Request identifier.</param>
        /// <param name="SubscriptionId">Unsubscribe identifier.</param>
        /// <param name="server">Server part of BaseSubscriptions.</param>
        private void Sequence_UnsubscribeRequest(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, int requestId, int SubscriptionId, IBaseSubscriptionServer server)
        {
            global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction proxy = Sequence_UnsubscribeRequest_Proxy_864baeff;

            if (context == null)
            {
                context = new SequenceContext();
            }
            if (context.IsDisposed())
                throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");

            context.ContextInformation.SequenceFunction = proxy;

            // The order must match the proxy: requestId, SubscriptionId, server.
            object[] parameters = { requestId, SubscriptionId, server };

            global::CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, parameters);
        }
        #endregion



        #region implementation of asynchrounous communication calls from interface (CoRoutine) [UnsubscribeRequest]
        /// <summary>
        /// Executes the BaseSubscription.UnsubscribeRequest sequence method.
        /// </summary>
        /// <param name="context">Sequence context.</param>
        /// <param name="requestId">Request identifier.</param>
        /// <param name="SubscriptionId">Unsubscribe identifier.</param>
        [SynchronousExecutionAllowed]
        private void Sequence_UnsubscribeRequest_Impl_2d758562(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, int requestId, int SubscriptionId)
        {
            // Second-level unsubscribe sequence, with the same shape as the first but using
            // _server, the caller's requestId and two saved arguments.
            global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.UnsubscribeResponse Response_4 = default(global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.UnsubscribeResponse);
			object[] Response = default(object[]);

            if (context.ExecutionPosition < 0) throw new ExecutionNotStartedException();
            context.ExecutionState = SequenceContext.SequenceExecutionState.SequenceExecutionPaused;

            if (context.ExecutionPosition > 0)
            {
                Response = (object[])context.PopObject();
                Response_4 = (global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.UnsubscribeResponse)context.PopObject();
            }

            if (context.ExecutionPosition <= 0)
            {
                // As in the first-level unsubscribe sequence, NextStep runs before the request is
                // sent.
                context.NextStep();

                global::CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, _server);
                // Sends the caller's requestId itself to _server.
                _server.UnsubscribeRequest(requestId, SubscriptionId);
                context.Yield();
                if (context.WaitForResponse(1))
				{
                    // Saves the two locals and two arguments only when the answer is still
                    // pending.
                    context.BreakAfterYield = true;
                    context.PushObject(Response_4);
                    context.PushObject(Response);
                    context.SequenceParameters[0] = requestId;
                    context.SequenceParameters[1] = SubscriptionId;
                    return;
                }
            }
            else if (context.ExecutionPosition > 1)
            {
                throw new ExecutionFinishedException();
            }
			{
                // No failure branch: the cast response must pass the DbC check before its code is
                // relayed.
                Response_4 = context.ExecutionResult.Result as global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClientData.UnsubscribeResponse;
                global::CoDIA.Infrastructure.DesignByContract.DbC.RequireMemberNotNull(this, Response_4);
                _client.UnsubscribeResponse(requestId, Response_4.ResponseCode);
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.SequenceExecutionFinished;
        }

        /// <summary>
        /// Executes the BaseSubscription.UnsubscribeRequest sequence method.
        /// </summary>
        /// <param name="context">Sequence context.</param>
        [SequenceImplementationFound(SequenceSynchronizationType.Asynchronously)]
        [SynchronousExecutionAllowed]
        private void Sequence_UnsubscribeRequest_Proxy_2d758562(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            // Two casts: requestId, then SubscriptionId.
            Sequence_UnsubscribeRequest_Impl_2d758562(context, (int)parameters[0], (int)parameters[1]);
        }

        /// <summary>
        /// Executes the BaseSubscription.UnsubscribeRequest sequence method.
        /// </summary>
        /// <param name="context">Sequence context.</param>
        /// <param name="requestId">Request identifier.</param>
        /// <param name="SubscriptionId">Unsubscribe identifier.</param>
        private void Sequence_UnsubscribeRequest(global::CoDIA.Infrastructure.AsynchronousExecution.SequenceContext context, int requestId, int SubscriptionId)
        {
            global::CoDIA.Infrastructure.AsynchronousExecution.Implementation.SequenceFunction proxy = Sequence_UnsubscribeRequest_Proxy_2d758562;

            if (context == null)
            {
                context = new SequenceContext();
            }
            if (context.IsDisposed())
                throw new System.ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");

            context.ContextInformation.SequenceFunction = proxy;

            // Index 0 is requestId and index 1 is SubscriptionId, as the proxy reads them.
            object[] parameters = { requestId, SubscriptionId };

            global::CoDIA.Infrastructure.AsynchronousExecution.CoRoutine.ExecuteSequence(context, parameters);
        }
        #endregion
    }
}
