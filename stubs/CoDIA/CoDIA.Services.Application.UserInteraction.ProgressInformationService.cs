// Stand-in for the CoDIA library (CoDIA.Services.Application.UserInteraction.ProgressInformationService), written from this project's callers.
using System;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;

namespace CoDIA.Services.Application.UserInteraction.ProgressInformationService
{
    /// <summary>Names one progress display.</summary>
    [Serializable]
    public class ProgressInformationHandle
    {
        private readonly Guid _Id = Guid.NewGuid();

        public ProgressInformationHandle(LocalizedStringValue name)
        {
            Name = name ?? new LocalizedStringValue();
        }

        public LocalizedStringValue Name { get; private set; }

        public Guid Id { get { return _Id; } }

        public override bool Equals(object obj)
        {
            ProgressInformationHandle other = obj as ProgressInformationHandle;
            return other != null && other._Id == _Id;
        }

        public override int GetHashCode()
        {
            return _Id.GetHashCode();
        }

        public override string ToString()
        {
            return Name.Text;
        }
    }

    /// <summary>Requests of the progress information service: open, update and close a progress display.</summary>
    public interface IProgressInformationServer : IAbstractServer
    {
        void CreateProgressRequest(int requestId, LocalizedStringValue name);

        void UpdateProgressRequest(int requestId, ProgressInformationHandle handle, LocalizedStringValue text, uint percent);

        void CloseProgressRequest(int requestId, ProgressInformationHandle handle);
    }

    /// <summary>Responses of the progress information service.</summary>
    public interface IProgressInformationClient : IAbstractClient
    {
        void CreateProgressResponse(int requestId, CoDIAException result, ProgressInformationHandle handle);

        void UpdateProgressResponse(int requestId, CoDIAException result);

        void CloseProgressResponse(int requestId, CoDIAException result);
    }
    /// <summary>Errors of the progress information service (callers name them Exceptions.X).</summary>
    public static class Exceptions
    {
        /// <summary>A progress display could not be created.</summary>
        [Serializable]
        public class CreateProgressInformationException : CoDIAException
        {
            public CreateProgressInformationException(string message) : base(message) { }
        }

        /// <summary>The handle of an update or close request names no open progress display.</summary>
        [Serializable]
        public class UpdateProgressHandleException : CoDIAException
        {
            public UpdateProgressHandleException(string message) : base(message) { }
        }

        /// <summary>The value of an update request is out of range.</summary>
        [Serializable]
        public class UpdateProgressValueException : CoDIAException
        {
            public UpdateProgressValueException(string message) : base(message) { }
        }
    }
}
