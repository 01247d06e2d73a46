// Stand-in for the CoDIA library (CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService), written from this project's callers.
using System;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Implementation;

namespace CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService
{
    /// <summary>Response objects the <see cref="BaseSubscriptionClient"/> hands to the waiting sequence.</summary>
    public static class BaseSubscriptionClientData
    {
        [Serializable]
        public class SubscribeResponse : AsyncResult
        {
            public SubscribeResponse(int requestId, CoDIAException result, int[] clientReferences, int subscriptionId)
                : base(requestId, result, new object[] { clientReferences, subscriptionId })
            {
                ClientReferences = clientReferences ?? new int[0];
                SubscriptionId = subscriptionId;
            }

            public int[] ClientReferences { get; private set; }

            public int SubscriptionId { get; private set; }
        }

        [Serializable]
        public class UnsubscribeResponse : AsyncResult
        {
            public UnsubscribeResponse(int requestId, CoDIAException result) : base(requestId, result) { }
        }

        [Serializable]
        public class PublishResponse : AsyncResult
        {
            public PublishResponse(int requestId, CoDIAException result, int subscriptionId, SubscriptionData[] data)
                : base(requestId, result, new object[] { subscriptionId, data })
            {
                SubscriptionId = subscriptionId;
                Data = data ?? new SubscriptionData[0];
            }

            public int SubscriptionId { get; private set; }

            public SubscriptionData[] Data { get; private set; }
        }
    }

    /// <summary>
    /// Client of the subscription service: responses continue the sequence waiting under their
    /// request id; publish notifications are raised as
    /// <see cref="Published"/>.
    /// </summary>
    public class BaseSubscriptionClient : ServiceBase, IBaseSubscriptionClient
    {
        public delegate void PublishedEventHandler(int subscriptionId, SubscriptionData[] data);

        public event PublishedEventHandler Published;

        public virtual void SubscribeResponse(int requestId, CoDIAException result, int[] clientReferences, int subscriptionId)
        {
            CoRoutine.ContinueSequence(requestId, new BaseSubscriptionClientData.SubscribeResponse(requestId, result, clientReferences, subscriptionId));
        }

        public virtual void UnsubscribeResponse(int requestId, CoDIAException result)
        {
            CoRoutine.ContinueSequence(requestId, new BaseSubscriptionClientData.UnsubscribeResponse(requestId, result));
        }

        public virtual void PublishResponse(int requestId, CoDIAException result, int subscriptionId, SubscriptionData[] data)
        {
            CoRoutine.ContinueSequence(requestId, new BaseSubscriptionClientData.PublishResponse(requestId, result, subscriptionId, data));
        }

        public virtual void PublishNotification(int subscriptionId, SubscriptionData[] data)
        {
            OnPublished(subscriptionId, data);
        }

        protected virtual void OnPublished(int subscriptionId, SubscriptionData[] data)
        {
            PublishedEventHandler handler = Published;
            if (handler != null)
            {
                handler(subscriptionId, data);
            }
        }
    }
}
