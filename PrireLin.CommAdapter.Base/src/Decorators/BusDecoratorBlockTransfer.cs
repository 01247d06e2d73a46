using System;
using CoDIA.Infrastructure.AsynchronousExecution;
using PrireLin.CommAdapter.Base.Enumerations;

namespace PrireLin.CommAdapter.Base.Decorators
{
    /// <summary>
    /// Bus of the tasks that work through the parameter-block transfer service (DEH upload and
    /// download) instead of raw protocol transactions: it carries the task's state; prepare,
    /// status and raw transactions are not part of that service.
    /// </summary>
    public class BusDecoratorBlockTransfer : BusDecorator
    {
        public BusDecoratorBlockTransfer(ICaTask task)
            : base(task)
        {
        }

        public override void Cancel()
        {
            if (Status != CaStatus.Finished)
            {
                Status = CaStatus.Cancelling;
            }
        }

        public override void Abort()
        {
            if (Status != CaStatus.Finished)
            {
                Status = CaStatus.Aborting;
            }
        }

        public override void ExecuteTransactionsRequest(SequenceContext context, byte[] communicationData, string commandName)
        {
            throw new NotSupportedException("The parameter-block transfer sends no raw transactions (" + commandName + ").");
        }

        public override void ExecuteTransactionsRequest(SequenceContext context, byte[] communicationData, byte commandValue)
        {
            throw new NotSupportedException("The parameter-block transfer sends no raw transactions (command " + commandValue + ").");
        }
    }
}
