// Stand-in for the CoDIA library (CoDIA.Extension.Services.Implementation.Application.Communication.ParameterBlockDataTransferService), written from this project's callers.
using System;
using CoDIA.Extension.Services.Application.Communication.ParameterBlockDataTransferService;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Implementation;

namespace CoDIA.Extension.Services.Implementation.Application.Communication.ParameterBlockDataTransferService
{
    /// <summary>
    /// Client of the parameter block data transfer service: each response continues the sequence
    /// waiting under its request id (response code and response data as parameters);
    /// notifications are passed on through the events.
    /// </summary>
    public class ParameterBlockDataTransferClient : ServiceBase, IParameterBlockDataTransferClient
    {
        public event Action<CoDIAException, UInt32> ProgressNotified;

        public event Action<CoDIAException, BlockDataTransferHandle> AbortNotified;

        public virtual void OpenBlockDataPortResponse(int requestId, CoDIAException result, BlockDataTransferHandle handle)
        {
            CoRoutine.ContinueSequence(requestId, new AsyncResult(requestId, result, handle));
        }

        public virtual void CloseBlockDataPortResponse(int requestId, CoDIAException result)
        {
            CoRoutine.ContinueSequence(requestId, new AsyncResult(requestId, result));
        }

        public virtual void ReadBlockDataResponse(int requestId, CoDIAException result, ReadResponseData[] data)
        {
            CoRoutine.ContinueSequence(requestId, new AsyncResult(requestId, result, new object[] { data }));
        }

        public virtual void WriteBlockDataResponse(int requestId, CoDIAException result)
        {
            CoRoutine.ContinueSequence(requestId, new AsyncResult(requestId, result));
        }

        public virtual void CancelBlockDataResponse(int requestId, CoDIAException result)
        {
            CoRoutine.ContinueSequence(requestId, new AsyncResult(requestId, result));
        }

        public virtual void BlockDataProgressNotification(CoDIAException result, UInt32 progress)
        {
            Action<CoDIAException, UInt32> handler = ProgressNotified;
            if (handler != null)
            {
                handler(result, progress);
            }
        }

        public virtual void BlockDataAbortNotification(CoDIAException result, BlockDataTransferHandle handle)
        {
            Action<CoDIAException, BlockDataTransferHandle> handler = AbortNotified;
            if (handler != null)
            {
                handler(result, handle);
            }
        }
    }
}
