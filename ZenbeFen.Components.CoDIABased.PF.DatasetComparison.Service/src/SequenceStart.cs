using System;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service
{
    /// <summary>
    /// The start of a sequence of this assembly: its function runs with its parameters in the
    /// given context, or in a new one when none is given.
    /// </summary>
    internal static class SequenceStart
    {
        /// <summary>
        /// Runs <paramref name="sequenceFunction"/> with <paramref name="parameters"/>; a context
        /// whose sequence has finished (disposed) is refused with an ObjectDisposedException.
        /// </summary>
        public static void Execute(SequenceContext context, SequenceFunction sequenceFunction, object[] parameters)
        {
            if (context == null)
            {
                context = new SequenceContext();
            }
            else if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            context.ContextInformation.SequenceFunction = sequenceFunction;
            CoRoutine.ExecuteSequence(context, parameters);
        }
    }
}
