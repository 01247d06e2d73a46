// Stand-in for the CoDIA library (CoDIA.Services.Implementation.Clients.Application.UserInteraction.MessagingService), written from this project's callers.
using System;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.UserInteraction.MessagingService;
using CoDIA.Services.Implementation;

namespace CoDIA.Services.Implementation.Clients.Application.UserInteraction.MessagingService
{
    public static class MessagingClientData
    {
        [Serializable]
        public class ShowInputDialogResponse : AsyncResult
        {
            public ShowInputDialogResponse(int requestId, CoDIAException result, InputDialogButton button)
                : base(requestId, result, new object[] { button })
            {
                Button = button;
            }

            public InputDialogButton Button { get; private set; }
        }
    }

    /// <summary>Client of the messaging service: each response continues the sequence waiting under its request id.</summary>
    public class MessagingClient : ServiceBase, IMessagingClient
    {
        public virtual void ShowErrorMessageResponse(int requestId, CoDIAException result)
        {
            CoRoutine.ContinueSequence(requestId, new AsyncResult(requestId, result));
        }

        public virtual void ShowInputDialogResponse(int requestId, CoDIAException result, InputDialogButton messageBoxButton)
        {
            CoRoutine.ContinueSequence(requestId, new MessagingClientData.ShowInputDialogResponse(requestId, result, messageBoxButton));
        }
    }
}
