// Stand-in for the CoDIA library (CoDIA.Services.Implementation.Clients.Application.UserInteraction.FunctionExecutionService), written from this project's callers.
using System;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Implementation;

namespace CoDIA.Services.Implementation.Clients.Application.UserInteraction.FunctionExecutionService
{
    /// <summary>Response objects the <see cref="FunctionExecutionClient"/> hands to the waiting sequence.</summary>
    public static class FunctionExecutionClientData
    {
        [Serializable]
        public class InvokeFunctionResponse : AsyncResult
        {
            public InvokeFunctionResponse(int requestId, CoDIAException result, FunctionInstanceHandle functionHandle)
                : base(requestId, result, new object[] { functionHandle })
            {
                FunctionHandle = functionHandle;
            }

            public FunctionInstanceHandle FunctionHandle { get; private set; }
        }

        [Serializable]
        public class CancelResponse : AsyncResult
        {
            public CancelResponse(int requestId, CoDIAException result, FunctionInstanceHandle functionHandle)
                : base(requestId, result, new object[] { functionHandle })
            {
                FunctionHandle = functionHandle;
            }

            public FunctionInstanceHandle FunctionHandle { get; private set; }
        }
    }

    /// <summary>
    /// Client of the function execution service: responses continue the sequence waiting under
    /// their request id; the finished and progress notifications are raised as events.
    /// </summary>
    public class FunctionExecutionClient : ServiceBase, IFunctionExecutionClient
    {
        public delegate void FunctionFinishedEventHandler(CoDIAException result, FunctionInstanceHandle functionHandle, FunctionResult functionResult);

        public delegate void ProgressEventHandler(FunctionInstanceHandle functionHandle, LocalizedStringValue text, uint percent);

        public event FunctionFinishedEventHandler FunctionFinished;

        public event ProgressEventHandler Progressed;

        /// <summary>The same notification as <see cref="Progressed"/>, under the name other callers use.</summary>
        public event ProgressEventHandler Progress;

        public virtual void InvokeFunctionResponse(int requestId, CoDIAException result, FunctionInstanceHandle functionHandle)
        {
            CoRoutine.ContinueSequence(requestId, new FunctionExecutionClientData.InvokeFunctionResponse(requestId, result, functionHandle));
        }

        public virtual void CancelResponse(int requestId, CoDIAException result, FunctionInstanceHandle functionHandle)
        {
            CoRoutine.ContinueSequence(requestId, new FunctionExecutionClientData.CancelResponse(requestId, result, functionHandle));
        }

        public virtual void FunctionFinishedNotification(CoDIAException result, FunctionInstanceHandle functionHandle, FunctionResult functionResult)
        {
            FunctionFinishedEventHandler handler = FunctionFinished;
            if (handler != null)
            {
                handler(result, functionHandle, functionResult);
            }
        }

        public virtual void ProgressNotification(FunctionInstanceHandle functionHandle, uint percent)
        {
            ProgressNotification(functionHandle, new LocalizedStringValue(), percent);
        }

        public virtual void ProgressNotification(FunctionInstanceHandle functionHandle, LocalizedStringValue text, uint percent)
        {
            ProgressEventHandler handler = Progressed;
            if (handler != null)
            {
                handler(functionHandle, text, percent);
            }
            handler = Progress;
            if (handler != null)
            {
                handler(functionHandle, text, percent);
            }
        }
    }
}
