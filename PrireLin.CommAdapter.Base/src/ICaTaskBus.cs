using CoDIA.Infrastructure.AsynchronousExecution;
using PrireLin.CommAdapter.Base.Enumerations;

namespace PrireLin.CommAdapter.Base
{
    /// <summary>
    /// The bus side of a task: the protocol decorator (e.g. HART) that a transfer decorator wraps.
    /// It sends the prepare and status commands of the block-transfer handshake and reports their
    /// outcome through PrepareFinished and GetStatusFinished, and executes raw transactions on the
    /// job's connection.
    /// </summary>
    public interface ICaTaskBus : ICaTask
    {
        event FinishedDelegate PrepareFinished;
        event FinishedDelegate GetStatusFinished;

        void Prepare();
        void Prepare(byte transactionId, byte[] specificTransitionData);

        void GetStatus();
        void GetStatus(byte transactionId, byte channel, byte dataId);
        void GetStatus(byte transactionId, byte[] specificTransitionData);

        /// <summary>
        /// Sends one transaction; the command byte is looked up by name in the job's arguments.
        /// The answer continues the sequence of <paramref name="context"/>.
        /// </summary>
        void ExecuteTransactionsRequest(SequenceContext context, byte[] communicationData, string commandName);
        void ExecuteTransactionsRequest(SequenceContext context, byte[] communicationData, byte commandValue);

        /// <summary>
        /// Checks the answer of a transaction and returns the device's response code; the answer's
        /// data bytes come back in <paramref name="responseData"/>.
        /// </summary>
        byte GetValidateResponse(ExecutionResult ex, string commandName, out byte[] responseData);
    }

    /// <summary>
    /// Callback signature when a prepare or status command of the bus has been answered: the
    /// answer's data bytes (null on failure) and the result.
    /// </summary>
    public delegate void FinishedDelegate(byte[] data, CaResult result);
}
