using System;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Services.Application.Communication.ParameterBlockDataTransferService;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Helper;

namespace PrireLin.CommAdapter.Base.Decorators
{
    /// <summary>
    /// The transfer of a DEH download: the values of the DEH file are written to the device
    /// through the parameter-block transfer (open block data port, write block, close port). A
    /// parameter the request maps (unique id to data object path) is written to the request's
    /// path, any other to the path the file names.
    /// </summary>
    public partial class DecoratorDEHDownload
    {
        private CaBlockTransfer blockTransfer;
        private BlockDataTransferHandle blockHandle;
        private WriteRequestData[] writes = new WriteRequestData[0];
        private CoDIAException transferError;

        protected override void Execute(SMCurveStateResult smResult)
        {
            switch (State)
            {
                case SMCurveState.NONE:
                    string[] fileIds;
                    string[] filePaths;
                    CoDIAValue[] values;
                    if (RequestData == null || !CaBlockTransfer.ReadDehFile(RequestData.DEHFile, out fileIds, out filePaths, out values))
                    {
                        transferError = new CoDIAException("The DEH file is not valid.");
                        State = SMCurveState.END;
                        Execute(SMCurveStateResult.ERROR);
                        return;
                    }
                    string[] mappedIds;
                    string[] mappedPaths;
                    CaBlockTransfer.GetMappedParameters(BinaryTransferRequestData.SnappedParameters, out mappedIds, out mappedPaths);
                    writes = new WriteRequestData[fileIds.Length];
                    for (int i = 0; i < fileIds.Length; i++)
                    {
                        int mapped = Array.IndexOf(mappedIds, fileIds[i]);
                        string path = mapped >= 0 ? mappedPaths[mapped] : filePaths[i];
                        writes[i] = new WriteRequestData(new DataObjectReferenceValue(path), i, values[i]);
                    }
                    Logger.WriteInfo(this, "DEH download of {0} parameter(s)", writes.Length);
                    blockTransfer = new CaBlockTransfer(ParentCaJob.RequestData.ServiceEnvironment);
                    State = SMCurveState.OPENPORT;
                    ProgressChange(5, "OpenPort");
                    blockTransfer.OpenBlockDataPort(OnBlockDataPortOpened);
                    break;
                case SMCurveState.WRITEDATA:
                    ProgressChange(20, "WriteData");
                    blockTransfer.WriteBlockData(blockHandle, writes, OnBlockDataWritten);
                    break;
                case SMCurveState.CLOSEPORT:
                    ProgressChange(90, "ClosePort");
                    blockTransfer.CloseBlockDataPort(blockHandle, OnBlockDataPortClosed);
                    break;
                case SMCurveState.END:
                    if (IsStopped)
                    {
                        Result = CaResult.Canceled;
                    }
                    else if (transferError != null)
                    {
                        ResponseData.Error = transferError;
                        Result = CaResult.Error;
                    }
                    else if (!IsDataWriteComplete())
                    {
                        ResponseData.Error = new CoDIAException("DEH download incomplete.");
                        Result = CaResult.Error;
                    }
                    ProgressChange(100, "End");
                    Status = CaStatus.Finished;
                    break;
            }
        }

        private bool IsStopped
        {
            get { return Status == CaStatus.Cancelling || Status == CaStatus.Aborting; }
        }

        private void OnBlockDataPortOpened(CoDIAException result, object[] data)
        {
            blockHandle = data != null && data.Length > 0 ? data[0] as BlockDataTransferHandle : null;
            if (result != null && !result.IsSuccessful() || blockHandle == null)
            {
                transferError = result != null && !result.IsSuccessful() ? result : new CoDIAException("No block data port.");
                State = SMCurveState.END;
            }
            else
            {
                State = IsStopped ? SMCurveState.CLOSEPORT : SMCurveState.WRITEDATA;
            }
            Execute(SMCurveStateResult.NONE);
        }

        private void OnBlockDataWritten(CoDIAException result, object[] data)
        {
            if (result != null && !result.IsSuccessful())
            {
                transferError = result;
            }
            else
            {
                writeDataDeviceOffset = RequestData.DEHFile.Length;
                ProgressChange(80, "WriteData");
            }
            State = SMCurveState.CLOSEPORT;
            Execute(SMCurveStateResult.NONE);
        }

        private void OnBlockDataPortClosed(CoDIAException result, object[] data)
        {
            if (result != null && !result.IsSuccessful() && transferError == null)
            {
                transferError = result;
            }
            State = SMCurveState.END;
            Execute(SMCurveStateResult.NONE);
        }
    }
}
