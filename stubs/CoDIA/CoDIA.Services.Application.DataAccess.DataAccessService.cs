// Stand-in for the CoDIA library (CoDIA.Services.Application.DataAccess.DataAccessService), written from this project's callers.
using System;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.AbstractService;

namespace CoDIA.Services.Application.DataAccess.DataAccessService
{
    /// <summary>How a data access client uses the data set (direct writes or a transaction to commit).</summary>
    public enum DataAccessMode
    {
        Direct = 0,
        Transaction = 1,
        ReadOnly = 2
    }

    /// <summary>Requests of the data access service (read and write data objects, transactions).</summary>
    public interface IDataAccessServer : IAbstractServer
    {
        void ReadDataObjectsRequest(int requestId, DataReference[] dataReferences);

        void WriteDataObjectsRequest(int requestId, WriteRequestData[] writeRequestDatas);

        void SetAccessModeRequest(int requestId, DataAccessMode accessMode);

        void CommitRequest(int requestId);

        void RollbackRequest(int requestId);

        void FreezeRequest(int requestId);
    }

    /// <summary>Responses of the data access service.</summary>
    public interface IDataAccessClient : IAbstractClient
    {
        void ReadDataObjectsResponse(int requestId, CoDIAException result, ReadResponseData[] dataObjects);

        void WriteDataObjectsResponse(int requestId, CoDIAException result, int[] clientReferences);

        void SetAccessModeResponse(int requestId, CoDIAException result);

        void CommitResponse(int requestId, CoDIAException result);

        void RollbackResponse(int requestId, CoDIAException result);

        void FreezeResponse(int requestId, CoDIAException result);
    }

    /// <summary>One value to write: the data object, the client's reference number and the new value.</summary>
    [Serializable]
    public class WriteRequestData : global::CoDIA.Services.Application.DataAccess.DataContainer
    {
        public WriteRequestData(DataObjectReferenceValue dataObjectReference, int clientReference, CoDIAValue value)
        {
            DataObjectReference = dataObjectReference;
            base.ClientReference = clientReference;
            base.Value = value;
        }

        public DataObjectReferenceValue DataObjectReference { get; private set; }

        /// <summary>The client's reference number (kept on this type for callers built against it).</summary>
        public new int ClientReference { get { return base.ClientReference; } }

        /// <summary>The new value (kept on this type for callers built against it).</summary>
        public new CoDIAValue Value { get { return base.Value; } }
    }

    /// <summary>One value read: its flags, the client's reference number, the value and the per-item result.</summary>
    [Serializable]
    public class ReadResponseData : global::CoDIA.Services.Application.DataAccess.DataContainer
    {
        public ReadResponseData(IBasicDataObjectFlagsValue flags, int clientReference, CoDIAValue value)
            : this(flags, clientReference, value, CoDIAException.Success)
        {
        }

        public ReadResponseData(IBasicDataObjectFlagsValue flags, int clientReference, CoDIAValue value, CoDIAException requestResult)
        {
            Flags = flags ?? new BasicDataObjectFlagsValue(EBasicDataObjectFlags.None);
            base.ClientReference = clientReference;
            Value = value;
            RequestResult = requestResult ?? CoDIAException.Success;
        }

        public IBasicDataObjectFlagsValue Flags { get; private set; }

        /// <summary>The client's reference number (kept on this type for callers built against it).</summary>
        public new int ClientReference { get { return base.ClientReference; } }

        public CoDIAException RequestResult { get; private set; }
    }
}
