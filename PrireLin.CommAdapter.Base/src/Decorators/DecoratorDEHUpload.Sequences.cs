/*
 * Runs a DEH upload as a callback-driven state machine like the download: Execute acts on State,
 * and each block-transfer callback sets the next State and calls Execute again. The NONE step gets
 * the request's mapped ids and paths and opens the port. After opening, the mapped paths are read
 * in one block request, and the read callback turns the values into a DEH file held in dehFile.
 * The port is closed whenever it was opened, and END hands dehFile on only when there was no stop,
 * no error and the read is complete.
 */
using System;
using CoDIA.BasicDataTypes;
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
        /// <summary>
        /// Created in the NONE step; an error stored in it, for example by the read callback,
        /// decides the END result.
        /// </summary>
        private CaBlockTransfer blockTransfer;
        /// <summary>
        /// Parallel arrays from GetMappedParameters: id i belongs to path i, and path i is read
        /// with client reference i.
        /// </summary>
        private string[] mappedIds = new string[0];
        private string[] mappedPaths = new string[0];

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
                    // One reference per mapped path; with no mapped parameters the block request
                    // is still sent, with an empty array.
                    DataReference[] references = new DataReference[mappedPaths.Length];
                    for (int i = 0; i < references.Length; i++)
                    {
                        references[i] = new DataReference(new DataObjectReferenceValue(mappedPaths[i]), i);
                    }
                    blockTransfer.ReadBlockData(blockTransfer.Handle, references, OnBlockDataRead);
                    break;
                case SMCurveState.CLOSEPORT:
                    ProgressChange(90, "ClosePort");
                    blockTransfer.CloseBlockDataPort(OnBlockDataPortClosed);
                    break;
                case SMCurveState.END:
                    // A stop outranks errors: the result is Canceled and no DEH file is handed on.
                    if (IsStopped)
                    {
                        Result = CaResult.Canceled;
                    }
                    else if (blockTransfer.Error != null || !IsDataReadComplete())
                    {
                        ResponseData.Error = blockTransfer.Error ?? new CoDIAException("DEH upload incomplete.");
                        Result = CaResult.Error;
                    }
                    else
                    {
                        // Only this success path hands the built file to the response.
                        ResponseData.DEHFile = dehFile;
                    }
                    ProgressChange(100, "End");
                    Status = CaStatus.Finished;
                    break;
            }
        }

        private void OnBlockDataPortOpened(bool opened)
        {
            // A failed open goes to END without closing; an open port with a stop request is
            // closed without reading; otherwise the data is read.
            State = !opened ? SMCurveState.END : IsStopped ? SMCurveState.CLOSEPORT : SMCurveState.READDATA;
            Execute(SMCurveStateResult.NONE);
        }

        private void OnBlockDataRead(CoDIAException result, object[] data)
        {
            if (!blockTransfer.Failed(result))
            {
                CoDIAValue[] values = new CoDIAValue[mappedPaths.Length];
                // The loop stops at the end of the response or of the mapped paths, whichever is
                // shorter, or at the first failed item; an item whose RequestResult is null counts
                // as read.
                for (int i = 0; data != null && i < data.Length && i < values.Length; i++)
                {
                    ReadResponseData item = data[i] as ReadResponseData;
                    if (item == null || (item.RequestResult != null && !item.RequestResult.IsSuccessful()))
                    {
                        // The first failed item names its path and stops the loop, and no file is
                        // built then.
                        blockTransfer.Error = new CoDIAException(string.Format("{0}: {1}", mappedPaths[i], item == null ? "not read" : item.RequestResult.Message));
                        break;
                    }
                    values[i] = item.Value;
                }
                if (blockTransfer.Error == null)
                {
                    // Ids, paths and values stay aligned by index, so entry i of the file belongs
                    // to mapped parameter i.
                    byte[] file = CaBlockTransfer.CreateDehFile(mappedIds, mappedPaths, values);
                    dehFile = new byte[file.Length];
                    readDataDeviceOffset = 0;
                    // dehFile is sized to the file before SetRawData writes it at offset 0; the
                    // read offset moves past the file only when SetRawData reports true.
                    if (SetRawData(readDataDeviceOffset, file))
                    {
                        readDataDeviceOffset += file.Length;
                    }
                    ProgressChange(80, "ReadData");
                }
            }
            // Whether the read worked or not, the opened port is closed next.
            State = SMCurveState.CLOSEPORT;
            Execute(SMCurveStateResult.NONE);
        }

        private void OnBlockDataPortClosed()
        {
            State = SMCurveState.END;
            Execute(SMCurveStateResult.NONE);
        }
    }
}
