/*
 * Ends a comparison that was canceled before it finished; being a ComparisonException, it is
 * caught along with the other comparison results.
 */
using System;
using System.Runtime.Serialization;
using CoDIA.Infrastructure.Exceptions;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.Exceptions
{
    /// <summary>The comparison was canceled before it finished.</summary>
    [Serializable]
    public class ComparisonCanceledException : ComparisonException
    {
        public ComparisonCanceledException() : base("Comparison canceled.") { }

        /// <summary>
        /// Takes a caller-supplied text in place of the default message.
        /// </summary>
        public ComparisonCanceledException(string message) : base(message) { }

        protected ComparisonCanceledException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
