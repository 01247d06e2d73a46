using System.Collections;
using PrireLin.CommAdapter.Base;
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
    /// </summary>
    internal static class EndOfTransferHART
    {
        /// <summary>
        /// Outcome of one end-of-transfer prepare.
        /// </summary>
        internal enum Outcome
        {
            Done,
            Repeat,
            Failed
        }

        /// <summary>
        /// The handshake is sent only when the job's arguments name an end-of-transfer version;
        /// without it the job's transfers need no closing and the end task finishes at once.
        /// </summary>
        internal static bool IsConfigured(IDictionary arguments)
        {
            return CaArguments.ExistArgument(null, arguments, CaArguments.VersionEndOfTransfer);
        }

        /// <summary>
        /// Builds the specific data of the end-of-transfer prepare and returns its transaction id.
        /// </summary>
        internal static byte[] CreateRequest(ICaTask task, IDictionary arguments, out byte transactionId)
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
        /// Evaluates the prepare response of the end-of-transfer handshake.
        /// </summary>
        internal static Outcome Evaluate(object sender, byte[] responseData, CaResult commResult)
        {
            if (commResult != CaResult.CA_RESULT_SUCCESS || responseData == null || responseData.Length < 4)
            {
                Logger.WriteError(sender, null, "EndOfTransfer result: " + commResult);
                return Outcome.Failed;
            }

            byte status = responseData[3];
            if (status == (byte)CaDevicePrepareCmdStatus.Success || status == (byte)CaDevicePrepareCmdStatus.Wait4FUT)
            {
                Logger.WriteInfo(sender, "EndOfTransfer done");
                return Outcome.Done;
            }
            if (status == (byte)CaDevicePrepareCmdStatus.Busy || status == (byte)CaDevicePrepareCmdStatus.NotNow)
            {
                Logger.WriteInfo(sender, "EndOfTransfer busy");
                return Outcome.Repeat;
            }

            Logger.WriteError(sender, null, "EndOfTransfer response unexpected status: " + status);
            return Outcome.Failed;
        }
    }
}
