using System;
using System.Runtime.Serialization;
using CoDIA.Infrastructure.Exceptions;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.Exceptions
{
    /// <summary>The handle given to cancel does not name the running comparison.</summary>
    [Serializable]
    public class InvalidComparisonHandleException : ComparisonException
    {
        public InvalidComparisonHandleException() : base("The handle does not name the running comparison.") { }

        protected InvalidComparisonHandleException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
