/*
 * Ends a HistoROM trend read over HART by delegating every stage to a single EndOfTransferHART
 * built in the constructor. The task's arguments go into Prepare, the bus response into
 * PrepareFinished and the final state result into Finish.
 */
using PrireLin.CommAdapter.Base;
using PrireLin.CommAdapter.Base.Decorators;
using PrireLin.CommAdapter.Base.Enumerations;

namespace PrireLin.CommAdapter.HART.Decorators
{
    /// <summary>
    /// HART end task of a HistoROM trend read: the end-of-transfer handshake of
    /// <see cref="EndOfTransferHART"/>, which also ends the task with its outcome.
    /// </summary>
    public class DecoratorHistoRomEndOfTransferHART : DecoratorHistoRomEndOfTransfer
    {
        /// <summary>
        /// The helper holds the bus task, the progress callback and Execute, so every override
        /// below goes through it.
        /// </summary>
        private readonly EndOfTransferHART endOfTransfer;

        public DecoratorHistoRomEndOfTransferHART(ICaTaskBus task)
            : base(task)
        {
            endOfTransfer = new EndOfTransferHART(this, BusTask, ProgressChange, Execute);
            AttachOnPrepareAndGetStatusFinishedEvent();
        }

        public override void Dispose()
        {
            // This undoes the attach made in the constructor and must run before the base class is
            // disposed.
            DetachOnPrepareAndGetStatusFinishedEvent();
            base.Dispose();
        }

        protected override void Prepare()
        {
            endOfTransfer.Prepare(Arguments);
        }

        protected override void PrepareCallFinished_BusTask(byte[] responseData, CaResult commResult)
        {
            endOfTransfer.PrepareFinished(responseData, commResult);
        }

        protected override void Execute(SMCurveStateResult smResult)
        {
            endOfTransfer.Finish(smResult);
        }
    }
}
