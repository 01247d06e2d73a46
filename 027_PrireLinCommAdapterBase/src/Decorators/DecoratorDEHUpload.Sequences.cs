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
    /// The transfer of a DEH upload: the request's mapped parameters are read from the device
    /// through the parameter-block transfer (open block data port, read block, close port) and
    /// make up the DEH file of the result.
    /// </summary>
    public partial class DecoratorDEHUpload
    {
        private CaBlockTransfer blockTransfer;
        private BlockDataTransferHandle blockHandle;
        private string[] mappedIds = new string[0];
        private string[] mappedPaths = new string[0];
        private CoDIAException transferError;

        protected override void Execute(SMCurveStateResult smResult)
        {
            switch (State)
            {
                case SMCurveState.NONE:
                    blockTransfer = new CaBlockTransfer(ParentCaJob.RequestData.ServiceEnvironment);
                    CaBlockTransfer.GetMappedParameters(BinaryTransferRequestDataRead.SnappedParameters, out mappedIds, out mappedPaths);
                    Logger.WriteInfo(this, "DEH upload of {0} parameter(s)", mappedIds.Length);
                    State = SMCurveState.OPENPORT;
                    ProgressChange(5, "OpenPort");
                    blockTransfer.OpenBlockDataPort(OnBlockDataPortOpened);
                    break;
                case SMCurveState.READDATA:
                    ProgressChange(20, "ReadData");
                    DataReference[] references = new DataReference[mappedPaths.Length];
                    for (int i = 0; i < references.Length; i++)
                    {
                        references[i] = new DataReference(new DataObjectReferenceValue(mappedPaths[i]), i);
                    }
                    blockTransfer.ReadBlockData(blockHandle, references, OnBlockDataRead);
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
                    else if (!IsDataReadComplete())
                    {
                        ResponseData.Error = new CoDIAException("DEH upload incomplete.");
                        Result = CaResult.Error;
                    }
                    else
                    {
                        ResponseData.DEHFile = dehFile;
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
                State = IsStopped ? SMCurveState.CLOSEPORT : SMCurveState.READDATA;
            }
            Execute(SMCurveStateResult.NONE);
        }

        private void OnBlockDataRead(CoDIAException result, object[] data)
        {
            if (result != null && !result.IsSuccessful())
            {
                transferError = result;
            }
            else
            {
                CoDIAValue[] values = new CoDIAValue[mappedPaths.Length];
                for (int i = 0; data != null && i < data.Length && i < values.Length; i++)
                {
                    ReadResponseData item = data[i] as ReadResponseData;
                    if (item == null || (item.RequestResult != null && !item.RequestResult.IsSuccessful()))
                    {
                        transferError = new CoDIAException(string.Format("{0}: {1}", mappedPaths[i], item == null ? "not read" : item.RequestResult.Message));
                        break;
                    }
                    values[i] = item.Value;
                }
                if (transferError == null)
                {
                    byte[] file = CaBlockTransfer.CreateDehFile(mappedIds, mappedPaths, values);
                    dehFile = new byte[file.Length];
                    readDataDeviceOffset = 0;
                    if (SetRawData(readDataDeviceOffset, file))
                    {
                        readDataDeviceOffset += file.Length;
                    }
                    ProgressChange(80, "ReadData");
                }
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
