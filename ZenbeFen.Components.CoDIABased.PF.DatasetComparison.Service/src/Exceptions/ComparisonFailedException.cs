using System;
using System.Runtime.Serialization;
using CoDIA.Infrastructure.Exceptions;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.Exceptions
{
    /// <summary>The comparison could not be done (a dataset could not be read or does not fit).</summary>
    [Serializable]
    public class ComparisonFailedException : ComparisonException
    {
        public ComparisonFailedException() : base("Comparison failed.") { }

        public ComparisonFailedException(string message) : base(message) { }

        protected ComparisonFailedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
