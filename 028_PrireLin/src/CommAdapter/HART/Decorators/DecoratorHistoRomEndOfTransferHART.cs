using System;
using PrireLin.CommAdapter.Base;
using PrireLin.CommAdapter.Base.Decorators;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Helper;

namespace PrireLin.CommAdapter.HART.Decorators
{
    /// <summary>
    /// HART end task of a HistoROM trend read: sends the end-of-transfer handshake (see
    /// <see cref="EndOfTransferHART"/>) and finishes with its outcome.
    /// </summary>
    public class DecoratorHistoRomEndOfTransferHART : DecoratorHistoRomEndOfTransfer
    {
        private byte transactionId;
        private byte[] transactionData;

        public DecoratorHistoRomEndOfTransferHART(ICaTaskBus task)
            : base(task)
        {
            AttachOnPrepareAndGetStatusFinishedEvent();
        }

        public override void Dispose()
        {
            DetachOnPrepareAndGetStatusFinishedEvent();
            base.Dispose();
        }

        protected override void Prepare()
        {
            Logger.WriteInfo(this, "DecoratorHistoRomEndOfTransferHART start");
            ProgressChange(92, "EndOfTransfer");

            // nothing to close when the job's arguments name no end-of-transfer version
            if (!EndOfTransferHART.IsConfigured(Arguments))
            {
                Execute(SMCurveStateResult.SUCCESS);
                return;
            }

            try
            {
                transactionData = EndOfTransferHART.CreateRequest(this, Arguments, out transactionId);
            }
            catch (Exception ex)
            {
                Logger.WriteError(this, null, "Argument of the description doesn't exist: " + ex.Message);
                Execute(SMCurveStateResult.ERROR);
                return;
            }
            BusTask.Prepare(transactionId, transactionData);
        }

        protected override void PrepareCallFinished_BusTask(byte[] responseData, CaResult commResult)
        {
            switch (EndOfTransferHART.Evaluate(this, responseData, commResult))
            {
                case EndOfTransferHART.Outcome.Done:
                    Execute(SMCurveStateResult.SUCCESS);
                    break;
                case EndOfTransferHART.Outcome.Repeat:
                    BusTask.Prepare(transactionId, transactionData);
                    break;
                default:
                    Execute(SMCurveStateResult.ERROR);
                    break;
            }
        }

        /// <summary>
        /// Ends the task: Success after the handshake (or when none is needed), Error otherwise;
        /// a cancel or abort on the way ends it as Canceled.
        /// </summary>
        protected override void Execute(SMCurveStateResult smResult)
        {
            if (Status == CaStatus.Cancelling || Status == CaStatus.Aborting)
            {
                Result = CaResult.Canceled;
            }
            else
            {
                Result = (smResult == SMCurveStateResult.SUCCESS) ? CaResult.Success : CaResult.Error;
            }
            ProgressChange(97, "EndOfTransfer received");
            Logger.WriteInfo(this, "End result: " + Result);
            Status = CaStatus.Finished;
        }
    }
}
