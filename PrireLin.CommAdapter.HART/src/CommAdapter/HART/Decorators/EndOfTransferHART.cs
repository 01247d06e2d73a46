using System;
using System.Collections;
using PrireLin.CommAdapter.Base;
using PrireLin.CommAdapter.Base.Decorators;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Environment;
using PrireLin.CommAdapter.Base.Helper;
using PrireLin.DataTypes.Enumerations;
using PrireLin.DataTypes.Implementations;

namespace PrireLin.CommAdapter.HART.Decorators
{
    /// <summary>
    /// The end-of-transfer handshake the HART end tasks share: after the last transfer of a job
    /// the device is told, by a prepare command carrying the end-of-transfer transaction id, that
    /// the transfer session is over, so it can release its transfer buffer.
    /// <para>Request (after the transaction id): block instance, item id 0, end-of-transfer
    /// version, compression type. Response: transaction id, block instance, item id, prepare
    /// status (Success or Wait4FUT: done, Busy or NotNow: send again).</para>
    /// Each end task hands its Prepare, prepare response and Execute on to this class.
    /// </summary>
    internal class EndOfTransferHART
    {
        private readonly TransactionDecorator task;
        private readonly ICaTaskBus bus;
        private readonly Action<uint, string> progress;
        private readonly Action<SMCurveStateResult> execute;
        private byte transactionId;
        private byte[] transactionData;

        internal EndOfTransferHART(TransactionDecorator task, ICaTaskBus bus, Action<uint, string> progress,
            Action<SMCurveStateResult> execute)
        {
            this.task = task;
            this.bus = bus;
            this.progress = progress;
            this.execute = execute;
        }

        /// <summary>
        /// Sends the handshake. It is sent only when the job's arguments name an end-of-transfer
        /// version; without it the job's transfers need no closing and the task finishes at once.
        /// </summary>
        internal void Prepare(IDictionary arguments)
        {
            Logger.WriteInfo(task, task.GetType().Name + " start");
            progress(92, "EndOfTransfer");

            if (!CaArguments.ExistArgument(null, arguments, CaArguments.VersionEndOfTransfer))
            {
                execute(SMCurveStateResult.SUCCESS);
                return;
            }

            try
            {
                transactionData = CreateRequest(arguments);
            }
            catch (Exception ex)
            {
                Logger.WriteError(task, null, "Argument of the description doesn't exist: " + ex.Message);
                execute(SMCurveStateResult.ERROR);
                return;
            }
            bus.Prepare(transactionId, transactionData);
        }

        /// <summary>
        /// Builds the specific data of the end-of-transfer prepare and sets its transaction id.
        /// </summary>
        private byte[] CreateRequest(IDictionary arguments)
        {
            transactionId = CaArguments.GetTransactionIDValue(task.ResponseData, arguments, CaTransactionIdTag.EndOfTransfer);

            byte[] data = new byte[4];
            data[0] = (byte)task.ParentCaJob.RequestData.RequestData.BlockInstance;
            data[1] = 0x00;
            data[2] = CaArguments.GetCommand(task.ResponseData, arguments, CaArguments.VersionEndOfTransfer);
            // the compression type is optional, uncompressed when not given
            data[3] = CaArguments.ExistArgument(null, arguments, CaArguments.CompressionTypeEndOfTransfer)
                ? CaArguments.GetCommand(task.ResponseData, arguments, CaArguments.CompressionTypeEndOfTransfer)
                : (byte)0x00;
            return data;
        }

        /// <summary>
        /// Evaluates the prepare response: done, sent again while the device is busy, or failed.
        /// </summary>
        internal void PrepareFinished(byte[] responseData, CaResult commResult)
        {
            if (commResult != CaResult.CA_RESULT_SUCCESS || responseData == null || responseData.Length < 4)
            {
                Logger.WriteError(task, null, "EndOfTransfer result: " + commResult);
                execute(SMCurveStateResult.ERROR);
                return;
            }

            byte status = responseData[3];
            if (status == (byte)CaDevicePrepareCmdStatus.Success || status == (byte)CaDevicePrepareCmdStatus.Wait4FUT)
            {
                Logger.WriteInfo(task, "EndOfTransfer done");
                execute(SMCurveStateResult.SUCCESS);
            }
            else if (status == (byte)CaDevicePrepareCmdStatus.Busy || status == (byte)CaDevicePrepareCmdStatus.NotNow)
            {
                Logger.WriteInfo(task, "EndOfTransfer busy");
                bus.Prepare(transactionId, transactionData);
            }
            else
            {
                Logger.WriteError(task, null, "EndOfTransfer response unexpected status: " + status);
                execute(SMCurveStateResult.ERROR);
            }
        }

        /// <summary>
        /// Ends the task: Success after the handshake (or when none is needed), Error otherwise;
        /// a cancel or abort on the way ends it as Canceled.
        /// </summary>
        internal void Finish(SMCurveStateResult smResult)
        {
            if (task.Status == CaStatus.Cancelling || task.Status == CaStatus.Aborting)
            {
                task.Result = CaResult.Canceled;
            }
            else
            {
                task.Result = (smResult == SMCurveStateResult.SUCCESS) ? CaResult.Success : CaResult.Error;
            }
            progress(97, "EndOfTransfer received");
            Logger.WriteInfo(task, "End result: " + task.Result);
            task.Status = CaStatus.Finished;
        }
    }
}
