/*
 * Runs a DEH download as a callback-driven state machine: Execute acts on State, and each
 * block-transfer callback sets the next State and calls Execute again. The NONE step parses the
 * DEH file, builds one write per file entry and opens the port. After a successful open the writes
 * are sent, a stop request skips straight to closing, and a failed open goes to END without
 * closing. The END step derives Result from the stop flag, the transfer error and
 * IsDataWriteComplete.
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
    /// The transfer of a DEH download: the values of the DEH file are written to the device
    /// through the parameter-block transfer (open block data port, write block, close port). A
    /// parameter the request maps (unique id to data object path) is written to the request's
    /// path, any other to the path the file names.
    /// </summary>
    public partial class DecoratorDEHDownload
    {
        /// <summary>
        /// Created anew in the NONE step; its Error is checked in END, so an error stored there by
        /// any step decides the result.
        /// </summary>
        private CaBlockTransfer blockTransfer;
        /// <summary>
        /// One entry per DEH file parameter, in file order; the client reference of entry i is i.
        /// </summary>
        private WriteRequestData[] writes = new WriteRequestData[0];

        protected override void Execute(SMCurveStateResult smResult)
        {
            switch (State)
            {
                case SMCurveState.NONE:
                    blockTransfer = new CaBlockTransfer(ParentCaJob.RequestData.ServiceEnvironment);
                    string[] fileIds;
                    string[] filePaths;
                    CoDIAValue[] values;
                    // A null request or an unreadable DEH file ends the task before any port is
                    // opened: State becomes END and the recursive Execute runs the END step, which
                    // reports the error unless the task is being stopped.
                    if (RequestData == null || !CaBlockTransfer.ReadDehFile(RequestData.DEHFile, out fileIds, out filePaths, out values))
                    {
                        blockTransfer.Error = new CoDIAException("The DEH file is not valid.");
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
                        // The request's mapping wins over the file's path, and IndexOf takes the
                        // first match. Example: file ids a and b with paths P1 and P2, and mapped
                        // id b to Q, so a is written to P1 and b to Q.
                        int mapped = Array.IndexOf(mappedIds, fileIds[i]);
                        string path = mapped >= 0 ? mappedPaths[mapped] : filePaths[i];
                        writes[i] = new WriteRequestData(new DataObjectReferenceValue(path), i, values[i]);
                    }
                    Logger.WriteInfo(this, "DEH download of {0} parameter(s)", writes.Length);
                    State = SMCurveState.OPENPORT;
                    ProgressChange(5, "OpenPort");
                    blockTransfer.OpenBlockDataPort(OnBlockDataPortOpened);
                    break;
                case SMCurveState.WRITEDATA:
                    ProgressChange(20, "WriteData");
                    // All writes go in one block request on the handle of the opened port.
                    blockTransfer.WriteBlockData(blockTransfer.Handle, writes, OnBlockDataWritten);
                    break;
                case SMCurveState.CLOSEPORT:
                    ProgressChange(90, "ClosePort");
                    blockTransfer.CloseBlockDataPort(OnBlockDataPortClosed);
                    break;
                case SMCurveState.END:
                    // A stop takes precedence, so the result is Canceled even when the transfer
                    // also failed.
                    if (IsStopped)
                    {
                        Result = CaResult.Canceled;
                    }
                    else if (blockTransfer.Error != null || !IsDataWriteComplete())
                    {
                        // Without a transfer error, an incomplete write is still reported, with a
                        // generic error.
                        ResponseData.Error = blockTransfer.Error ?? new CoDIAException("DEH download incomplete.");
                        Result = CaResult.Error;
                    }
                    ProgressChange(100, "End");
                    Status = CaStatus.Finished;
                    break;
            }
        }

        private void OnBlockDataPortOpened(bool opened)
        {
            // A failed open goes to END without closing; an open port with a stop request is
            // closed without writing; otherwise the data is written.
            State = !opened ? SMCurveState.END : IsStopped ? SMCurveState.CLOSEPORT : SMCurveState.WRITEDATA;
            Execute(SMCurveStateResult.NONE);
        }

        private void OnBlockDataWritten(CoDIAException result, object[] data)
        {
            // Only a successful write sets the offset to the full DEH file length and reports 80
            // %; either way the port is closed next.
            if (!blockTransfer.Failed(result))
            {
                writeDataDeviceOffset = RequestData.DEHFile.Length;
                ProgressChange(80, "WriteData");
            }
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
