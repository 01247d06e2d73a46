/*
 * Closes a direct transaction without any bus exchange. The base Execute() marks the task Running
 * and calls Prepare, which reports progress and calls the Execute(SMCurveStateResult) override
 * here. That override immediately records success and sets the task Finished. No bus callbacks are
 * attached.
 */
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using PrireLin.DataTypes.Implementations;
using PrireLin.DataTypes.Enumerations;
using PrireLin.DataTypes.Helper;
using PrireLin.CommAdapter.Base.Enumerations;
using PrireLin.CommAdapter.Base.Helper;

using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;

namespace PrireLin.CommAdapter.Base.Decorators
{
    public class DecoratorDirectTransactionSendEndOfTransfer : TransactionDecorator
    {

		public DecoratorDirectTransactionSendEndOfTransfer(ICaTaskBus task)
			: base(task)
		{
			Status = CaStatus.Initialized;
		}

        /// <summary>
        /// The result argument is ignored. Result is set before Status because the Status setter
        /// notifies status listeners, who should already see Success.
        /// </summary>
        protected override void Execute(SMCurveStateResult result)
        {
            Result = CaResult.Success;
            Status = CaStatus.Finished;
        }

        protected override void Prepare()
        {
            ProgressChange(1, "Prepare");
            Execute(SMCurveStateResult.NONE);
        }

        protected override void GetStatus()
		{
			ProgressChange(10, "GetStatus");
            // Still queries the bus task, although Prepare has already finished this task.
            BusTask.GetStatus();
        }

        protected override void Actions()
        {
            // what to do if task is canceled or aborted
        }
    }
}
