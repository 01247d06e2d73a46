// Stand-in for the CoDIA library (CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService), written from this project's callers.
using System;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.UserInteraction.ProgressInformationService;
using CoDIA.Services.Implementation;

namespace CoDIA.Services.Implementation.Clients.Application.UserInteraction.ProgressInformationService
{
    /// <summary>Response objects the <see cref="ProgressInformationClient"/> hands to the waiting sequence.</summary>
    public static class ProgressInformationClientData
    {
        [Serializable]
        public class CreateProgressResponse : AsyncResult
        {
            public CreateProgressResponse(int requestId, CoDIAException result, ProgressInformationHandle handle)
                : base(requestId, result, new object[] { handle })
            {
                Handle = handle;
            }

            public ProgressInformationHandle Handle { get; private set; }
        }

        [Serializable]
        public class UpdateProgressResponse : AsyncResult
        {
            public UpdateProgressResponse(int requestId, CoDIAException result) : base(requestId, result) { }
        }

        [Serializable]
        public class CloseProgressResponse : AsyncResult
        {
            public CloseProgressResponse(int requestId, CoDIAException result) : base(requestId, result) { }
        }
    }

    /// <summary>Client of the progress information service: each response continues the sequence waiting under its request id.</summary>
    public class ProgressInformationClient : ServiceBase, IProgressInformationClient
    {
        public virtual void CreateProgressResponse(int requestId, CoDIAException result, ProgressInformationHandle handle)
        {
            CoRoutine.ContinueSequence(requestId, new ProgressInformationClientData.CreateProgressResponse(requestId, result, handle));
        }

        public virtual void UpdateProgressResponse(int requestId, CoDIAException result)
        {
            CoRoutine.ContinueSequence(requestId, new ProgressInformationClientData.UpdateProgressResponse(requestId, result));
        }

        public virtual void CloseProgressResponse(int requestId, CoDIAException result)
        {
            CoRoutine.ContinueSequence(requestId, new ProgressInformationClientData.CloseProgressResponse(requestId, result));
        }
    }
}
