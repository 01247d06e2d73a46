// Stand-in for the CoDIA library (CoDIA.Services.Application.DataAccess.BaseSubscriptionService), written from this project's callers.
using System;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;

namespace CoDIA.Services.Application.DataAccess.BaseSubscriptionService
{
    /// <summary>Requests of the subscription service: subscribe data objects, publish their values, unsubscribe.</summary>
    public interface IBaseSubscriptionServer : IAbstractServer
    {
        void SubscribeRequest(int requestId, DataReference[] dataObjects);

        void UnsubscribeRequest(int requestId, int subscriptionId);

        void PublishRequest(int requestId, int subscriptionId);
    }

    /// <summary>Responses and notifications of the subscription service.</summary>
    public interface IBaseSubscriptionClient : IAbstractClient
    {
        void SubscribeResponse(int requestId, CoDIAException result, int[] clientReferences, int subscriptionId);

        void UnsubscribeResponse(int requestId, CoDIAException result);

        void PublishResponse(int requestId, CoDIAException result, int subscriptionId, SubscriptionData[] data);

        /// <summary>New values of a subscription, sent whenever they change.</summary>
        void PublishNotification(int subscriptionId, SubscriptionData[] data);
    }

    /// <summary>A published value: flags, the client's reference number, the value and whether it is valid and changed.</summary>
    [Serializable]
    public class SubscriptionData
    {
        public SubscriptionData(IBasicDataObjectFlagsValue flags, int clientReference, CoDIAValue value, bool isValid, bool isChanged)
        {
            Flags = flags ?? new BasicDataObjectFlagsValue(EBasicDataObjectFlags.None);
            ClientReference = clientReference;
            Value = value;
            IsValid = isValid;
            IsChanged = isChanged;
        }

        public IBasicDataObjectFlagsValue Flags { get; private set; }

        public int ClientReference { get; private set; }

        public CoDIAValue Value { get; private set; }

        public bool IsValid { get; private set; }

        public bool IsChanged { get; private set; }

        /// <summary>Whether the value changed (as <see cref="IsChanged"/>).</summary>
        public bool ValueChanged { get { return IsChanged; } }
    }
}
