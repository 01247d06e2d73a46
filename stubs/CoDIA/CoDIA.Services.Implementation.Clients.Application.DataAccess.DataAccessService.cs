// Stand-in for the CoDIA library (CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService), written from this project's callers.
using System;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Implementation;

namespace CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService
{
    /// <summary>Response objects the <see cref="DataAccessClient"/> hands to the waiting sequence.</summary>
    public static class DataAccessClientData
    {
        [Serializable]
        public class ReadDataObjectsResponse : AsyncResult
        {
            public ReadDataObjectsResponse(int requestId, CoDIAException result, ReadResponseData[] dataObjects)
                : base(requestId, result, new object[] { dataObjects })
            {
                DataObjects = dataObjects ?? new ReadResponseData[0];
            }

            public ReadResponseData[] DataObjects { get; private set; }

            /// <summary>The value of data object <paramref name="index"/> of the response.</summary>
            public CoDIA.BasicDataTypes.CoDIAValue GetValue(int index)
            {
                return DataObjects[index].Value;
            }

            /// <summary>The read response of a sequence result (null when it is of another kind).</summary>
            public static ReadDataObjectsResponse FromResult(ExecutionResult result)
            {
                return result == null ? null : result.Result as ReadDataObjectsResponse;
            }
        }

        [Serializable]
        public class WriteDataObjectsResponse : AsyncResult
        {
            public WriteDataObjectsResponse(int requestId, CoDIAException result, int[] clientRefIds)
                : base(requestId, result, new object[] { clientRefIds })
            {
                ClientRefIds = clientRefIds ?? new int[0];
            }

            public int[] ClientRefIds { get; private set; }

            public static WriteDataObjectsResponse FromResult(ExecutionResult result)
            {
                return result == null ? null : result.Result as WriteDataObjectsResponse;
            }
        }
    }

    /// <summary>Client of the data access service: each response continues the sequence waiting under its request id.</summary>
    public class DataAccessClient : ServiceBase, IDataAccessClient
    {
        public virtual void ReadDataObjectsResponse(int requestId, CoDIAException result, ReadResponseData[] dataObjects)
        {
            CoRoutine.ContinueSequence(requestId, new DataAccessClientData.ReadDataObjectsResponse(requestId, result, dataObjects));
        }

        public virtual void WriteDataObjectsResponse(int requestId, CoDIAException result, int[] clientReferences)
        {
            CoRoutine.ContinueSequence(requestId, new DataAccessClientData.WriteDataObjectsResponse(requestId, result, clientReferences));
        }

        public virtual void SetAccessModeResponse(int requestId, CoDIAException result)
        {
            CoRoutine.ContinueSequence(requestId, new AsyncResult(requestId, result));
        }

        public virtual void CommitResponse(int requestId, CoDIAException result)
        {
            CoRoutine.ContinueSequence(requestId, new AsyncResult(requestId, result));
        }

        public virtual void RollbackResponse(int requestId, CoDIAException result)
        {
            CoRoutine.ContinueSequence(requestId, new AsyncResult(requestId, result));
        }

        public virtual void FreezeResponse(int requestId, CoDIAException result)
        {
            CoRoutine.ContinueSequence(requestId, new AsyncResult(requestId, result));
        }
    }
}
