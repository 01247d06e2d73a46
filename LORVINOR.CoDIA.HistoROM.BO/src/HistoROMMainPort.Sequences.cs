using System;
using System.Reflection;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.Logging;

using LORVINOR.CoDIA.HistoROM.BO.Interfaces;

namespace LORVINOR.CoDIA.HistoROM.BO
{
    public partial class HistoROMMainPort
    {
        /// <summary>
        /// Sequence implementation of the activation. Position 0 hands the resource manager to the
        /// function execution manager (as <see cref="MainPortBO.Activating"/> does), activates the
        /// business logic and starts its read of the possible events and event filter names, with
        /// this sequence's request identifier as the family context it wakes up at its end.
        /// Position 1 resumes when that read has finished and completes the activation with
        /// FinalizeState(requestId). A failing activation is logged and the state is still
        /// finalized, as InitializingServices does.
        /// </summary>
        /// <param name="context">State object of the current sequence.</param>
        /// <param name="requestId">The request identifier of the activation, passed to FinalizeState.</param>
        [SynchronousExecutionAllowed]
        private void Sequence_ActivateHistoROMBusinessLogic_Impl_c7483941(SequenceContext context, int requestId)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                Log.Notice(this, "MethodEnter: Sequence_ActivateHistoROMBusinessLogic");

                try
                {
                    base.Activating(requestId);

                    IHistoROMBusinessLogic bl = this.businessLogic as IHistoROMBusinessLogic;
                    bl.Activate(null);
                    bl.Sequence_ReadPossibleEventsAndFilterNames(null, context.RequestIdentifier);
                }
                catch (Exception ex)
                {
                    Log.Error(this, MethodInfo.GetCurrentMethod().Name, ex);
                    this.FinalizeState(requestId);
                    context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
                    return;
                }

                context.Yield();
                if (context.WaitForResponse(1))
                {
                    // suspend until the business logic has read the events and filter names
                    context.SequenceParameters[0] = requestId;
                    return;
                }
                context.BreakAfterYield = true;
            }

            this.FinalizeState(requestId);
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }
    }
}
