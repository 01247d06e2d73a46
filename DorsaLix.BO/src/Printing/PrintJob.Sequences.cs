using System;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using PrireLin;

namespace DorsaLix.BO.Printing
{
   /// <summary>
   /// The body of the one-shot read sequence that the generated proxy in PrintJob.cs calls.
   /// </summary>
   public partial class PrintJob
   {
      /// <summary>
      /// True once this job has started the one-shot read itself. StopReadRecord cancels the read
      /// only then, so a read started by another client is left running.
      /// </summary>
      private bool _ReadSequenceStarted;

      /// <summary>
      /// Starts a one-shot read of one record through the business object's curve reader, in one
      /// step. The job is the client of the read: it registers under this.ToString(), the same
      /// name StopReadRecord cancels with. The read's progress and end come back through the
      /// reader's events that StartReadRecord subscribed to; a start that fails ends the read
      /// phase at once with that error.
      /// </summary>
      [SynchronousExecutionAllowed]
      private void Sequence_StartOneShotReadSequence_Impl_8c0e68a4(SequenceContext context, BusinessObject businessObject)
      {
         // A negative position means the coroutine never started this sequence.
         if (context.ExecutionPosition < 0)
         {
            throw new ExecutionNotStartedException();
         }
         context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

         // The sequence has one step only and no resume points.
         if (context.ExecutionPosition > 0)
         {
            throw new ExecutionFinishedException();
         }

         Log.Notice(this, "MethodEnter: Sequence_StartOneShotReadSequence()");
         try
         {
            DbC.RequireParameterNotNull(this, businessObject);
            DbC.RequireParameterNotNull(this, businessObject.CurveReader);

            businessObject.CurveReader.StartOneShotReadSequence(this.ToString());
         }
         catch (Exception error)
         {
            Trace.CatchedException(this, error);
            // No read of this job runs, so there is nothing to cancel; the job goes on as after a
            // failed read.
            _ReadSequenceStarted = false;
            StopReadRecord();
            ProceedAfterReadRecord(error);
         }

         context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
      }
   }
}
