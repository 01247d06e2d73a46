// Stand-in for the CoDIA host's function manager data, written from this project's callers: a control
// port reads "Structure.TopLevelFunctions" (references "Functions.<module>") and each module's
// "Functions.<module>.Text" / ".Help" on its function execution alias, and subscribes to the
// modules' "Functions.<module>.IsVisible" / ".IsEnabled". The modules come from the port's setting
// "TopLevelFunctions": "module=text|module=text".
using System;
using System.Collections.Generic;
using CoDIA.BasicDataTypes;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.DataAccess.DataAccessService;

namespace Host
{
    [ProvidedService(typeof(IDataAccessServer), typeof(IDataAccessClient))]
    [ProvidedService(typeof(IBaseSubscriptionServer), typeof(IBaseSubscriptionClient))]
    [PortDefinition("HostFunctionManagerPort")]
    public class HostFunctionManagerPort : DynamicPortBase
    {
        public HostFunctionManagerPort() : base(false) { }

        protected override void Initialize() { }

        protected override void InitializeServicesRequest(RequiredServices requiredServices)
        {
            InitializeServicesResponse();
        }

        public IDataAccessServer GetService(IDataAccessClient client)
        {
            return new Server(this, client, null);
        }

        public IBaseSubscriptionServer GetService(IBaseSubscriptionClient client)
        {
            return new Server(this, null, client);
        }

        /// <summary>The modules and their texts from the setting "TopLevelFunctions".</summary>
        private Dictionary<string, string> Modules()
        {
            Dictionary<string, string> modules = new Dictionary<string, string>();
            foreach (string entry in (GetConfigAttribute("TopLevelFunctions") ?? string.Empty).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = entry.Split('=');
                modules[parts[0]] = parts.Length > 1 ? parts[1] : parts[0];
            }
            return modules;
        }

        /// <summary>The value of a function manager data object, or null when there is none.</summary>
        private CoDIAValue Value(DataObjectReferenceValue reference)
        {
            Dictionary<string, string> modules = Modules();
            string[] path = reference.ToString().Split(DataObjectReferenceValue.Separator);
            if (path.Length == 2 && path[0] == "Structure" && path[1] == "TopLevelFunctions")
            {
                List<DataObjectReferenceValue> references = new List<DataObjectReferenceValue>();
                foreach (string module in modules.Keys)
                {
                    references.Add(new DataObjectReferenceValue("Functions", module));
                }
                return new DataObjectReferenceListValue(references.ToArray());
            }
            if (path.Length == 3 && path[0] == "Functions" && modules.ContainsKey(path[1]))
            {
                switch (path[2])
                {
                    case "Text":
                    case "Help":
                        // a label the host localizes: its reference as id, the setting's text as default text
                        return new LocalizedStringValue(string.Empty, reference.ToString(), string.Empty, modules[path[1]], null);
                    case "IsVisible":
                    case "IsEnabled":
                        return new BooleanValue(true);
                }
            }
            return null;
        }

        private class Server : IDataAccessServer, IBaseSubscriptionServer
        {
            private readonly HostFunctionManagerPort port;
            private readonly IDataAccessClient dataClient;
            private readonly IBaseSubscriptionClient subscriptionClient;
            private readonly Dictionary<int, SubscriptionData[]> subscriptions = new Dictionary<int, SubscriptionData[]>();
            private int lastSubscription;

            public Server(HostFunctionManagerPort port, IDataAccessClient dataClient, IBaseSubscriptionClient subscriptionClient)
            {
                this.port = port;
                this.dataClient = dataClient;
                this.subscriptionClient = subscriptionClient;
            }

            public void ReadDataObjectsRequest(int requestId, DataReference[] dataReferences)
            {
                ReadResponseData[] responses = Array.ConvertAll(dataReferences, reference =>
                {
                    CoDIAValue value = port.Value(reference.DataObjectReference);
                    return value != null
                        ? new ReadResponseData(null, reference.ClientReference, value, CoDIAException.Success)
                        : new ReadResponseData(new BasicDataObjectFlagsValue(EBasicDataObjectFlags.IsInvalid), reference.ClientReference, null, new CoDIAException("No function manager data " + reference.DataObjectReference));
                });
                dataClient.ReadDataObjectsResponse(requestId, CoDIAException.Success, responses);
            }

            public void WriteDataObjectsRequest(int requestId, WriteRequestData[] writeRequestDatas)
            {
                dataClient.WriteDataObjectsResponse(requestId, new CoDIAException("The function manager data are read only."), new int[0]);
            }

            public void SetAccessModeRequest(int requestId, DataAccessMode accessMode) { dataClient.SetAccessModeResponse(requestId, CoDIAException.Success); }

            public void CommitRequest(int requestId) { dataClient.CommitResponse(requestId, CoDIAException.Success); }

            public void RollbackRequest(int requestId) { dataClient.RollbackResponse(requestId, CoDIAException.Success); }

            public void FreezeRequest(int requestId) { dataClient.FreezeResponse(requestId, CoDIAException.Success); }

            public void SubscribeRequest(int requestId, DataReference[] dataObjects)
            {
                int subscriptionId = ++lastSubscription;
                SubscriptionData[] data = Array.ConvertAll(dataObjects, reference =>
                {
                    CoDIAValue value = port.Value(reference.DataObjectReference);
                    return new SubscriptionData(null, reference.ClientReference, value, value != null, true);
                });
                subscriptions[subscriptionId] = data;
                // the host answers after the request has returned, from its message loop (a subscriber names its
                // observer once its request is made, and reads that name in the value's callback)
                Action answer = () =>
                {
                    subscriptionClient.SubscribeResponse(requestId, CoDIAException.Success, Array.ConvertAll(dataObjects, reference => reference.ClientReference), subscriptionId);
                    // the values do not change while the host runs: they are published once
                    subscriptionClient.PublishNotification(subscriptionId, data);
                };
                if (Program.Window != null && Program.Window.IsHandleCreated) Program.Window.BeginInvoke(answer); else answer();
            }

            public void UnsubscribeRequest(int requestId, int subscriptionId)
            {
                subscriptions.Remove(subscriptionId);
                subscriptionClient.UnsubscribeResponse(requestId, CoDIAException.Success);
            }

            public void PublishRequest(int requestId, int subscriptionId)
            {
                SubscriptionData[] data;
                subscriptionClient.PublishResponse(requestId, subscriptions.TryGetValue(subscriptionId, out data) ? CoDIAException.Success : new CoDIAException("No subscription " + subscriptionId), subscriptionId, data ?? new SubscriptionData[0]);
            }
        }
    }
}
