// Stand-in for the CoDIA library (CoDIA.Services.Application.UserInteraction.FunctionExecutionService), written from this project's callers.
using System;
using System.Collections;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;

namespace CoDIA.Services.Application.UserInteraction.FunctionExecutionService
{
    /// <summary>Requests of the function execution service: start a named function, cancel a running one.</summary>
    public interface IFunctionExecutionServer : IAbstractServer
    {
        void InvokeFunctionRequest(int requestId, FunctionIdentifier functionIdentifier);

        void InvokeFunctionRequest(int requestId, FunctionIdentifier functionIdentifier, FunctionParameters parameters);

        void CancelRequest(int requestId, FunctionInstanceHandle functionHandle);
    }

    /// <summary>Responses and notifications of the function execution service.</summary>
    public interface IFunctionExecutionClient : IAbstractClient
    {
        /// <summary>The function was accepted (or refused); the handle names the running instance.</summary>
        void InvokeFunctionResponse(int requestId, CoDIAException result, FunctionInstanceHandle functionHandle);

        void CancelResponse(int requestId, CoDIAException result, FunctionInstanceHandle functionHandle);

        /// <summary>The function instance has ended with the given result.</summary>
        void FunctionFinishedNotification(CoDIAException result, FunctionInstanceHandle functionHandle, FunctionResult functionResult);

        void ProgressNotification(FunctionInstanceHandle functionHandle, uint percent);

        void ProgressNotification(FunctionInstanceHandle functionHandle, LocalizedStringValue text, uint percent);
    }

    /// <summary>Name of a function a port offers.</summary>
    [Serializable]
    public class FunctionIdentifier
    {
        public FunctionIdentifier(string functionName)
        {
            FunctionName = functionName ?? string.Empty;
        }

        public string FunctionName { get; private set; }

        public override bool Equals(object obj)
        {
            FunctionIdentifier other = obj as FunctionIdentifier;
            return other != null && other.FunctionName == FunctionName;
        }

        public override int GetHashCode()
        {
            return FunctionName.GetHashCode();
        }

        public override string ToString()
        {
            return FunctionName;
        }
    }

    /// <summary>
    /// Base of the data objects of the service. With custom hashing on, equality and hash code
    /// come from the fields a subclass lists in <see cref="OnGetHashData"/>; otherwise they are
    /// those of the object itself.
    /// </summary>
    [Serializable]
    public abstract class FunctionServiceData
    {
        private readonly bool _UseCustomHash;

        protected FunctionServiceData() : this(true) { }

        protected FunctionServiceData(bool useCustomHash)
        {
            _UseCustomHash = useCustomHash;
        }

        /// <summary>Adds the fields that identify this object.</summary>
        protected virtual void OnGetHashData(ArrayList customHashFields)
        {
        }

        private ArrayList GetHashData()
        {
            ArrayList fields = new ArrayList();
            OnGetHashData(fields);
            return fields;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (!_UseCustomHash || obj == null || obj.GetType() != GetType())
            {
                return false;
            }
            ArrayList mine = GetHashData();
            ArrayList theirs = ((FunctionServiceData)obj).GetHashData();
            if (mine.Count == 0 || mine.Count != theirs.Count)
            {
                return false;
            }
            for (int i = 0; i < mine.Count; i++)
            {
                if (!Equals(mine[i], theirs[i]))
                {
                    return false;
                }
            }
            return true;
        }

        public override int GetHashCode()
        {
            if (!_UseCustomHash)
            {
                return base.GetHashCode();
            }
            ArrayList fields = GetHashData();
            if (fields.Count == 0)
            {
                return base.GetHashCode();
            }
            int hash = GetType().GetHashCode();
            foreach (object field in fields)
            {
                hash = unchecked(hash * 31 + (field == null ? 0 : field.GetHashCode()));
            }
            return hash;
        }
    }

    /// <summary>Names one running function instance.</summary>
    [Serializable]
    public class FunctionInstanceHandle : FunctionServiceData
    {
        public FunctionInstanceHandle() : base(true) { }

        public FunctionInstanceHandle(bool useCustomHash) : base(useCustomHash) { }
    }

    /// <summary>Parameters of a function invocation.</summary>
    [Serializable]
    public class FunctionParameters : FunctionServiceData
    {
        public FunctionParameters() : base(true) { }

        public FunctionParameters(bool useCustomHash) : base(useCustomHash) { }
    }

    /// <summary>Result data of a finished function.</summary>
    [Serializable]
    public class FunctionResult : FunctionServiceData
    {
        public FunctionResult() : base(true) { }

        public FunctionResult(bool useCustomHash) : base(useCustomHash) { }
    }
}

namespace CoDIA.Services.Application.UserInteraction.FunctionExecutionService
{
    /// <summary>Documentation class of this namespace; code uses an instance of it as log sender.</summary>
    public class NamespaceDoc
    {
    }
}

namespace CoDIA.Services.Application.UserInteraction.FunctionExecutionService
{
    /// <summary>The function asked for is not known to the function execution server.</summary>
    [System.Serializable]
    public class FunctionNotFoundException : CoDIA.Infrastructure.Exceptions.CoDIAException
    {
        public FunctionNotFoundException() : base("Function not found.") { }

        public FunctionNotFoundException(string message) : base(message) { }
    }

    /// <summary>The parameters given to a function are not of the kind the function takes.</summary>
    [Serializable]
    public class InvalidFunctionParametersException : CoDIA.Infrastructure.Exceptions.CoDIAException
    {
        public InvalidFunctionParametersException() : base("Invalid function parameters.") { }

        public InvalidFunctionParametersException(string message) : base(message) { }
    }
}

namespace CoDIA.Services.Application.UserInteraction.FunctionExecutionService
{
    /// <summary>
    /// Port initialization data of a GUI port started by a function execution: the handle of the
    /// function instance the GUI belongs to.
    /// </summary>
    [System.Serializable]
    public class GUIFunctionInitializationData
    {
        public GUIFunctionInitializationData(FunctionInstanceHandle functionInstanceHandle)
        {
            FunctionInstanceHandle = functionInstanceHandle;
        }

        public FunctionInstanceHandle FunctionInstanceHandle { get; private set; }
    }
}
