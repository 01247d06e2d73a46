using System;
using System.Runtime.Serialization;
using CoDIA.Infrastructure.Exceptions;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.Exceptions
{
    /// <summary>Base of the results with which the comparison service refuses or ends a comparison.</summary>
    [Serializable]
    public class ComparisonException : CoDIAException
    {
        public ComparisonException(string message) : base(message) { }

        public ComparisonException(string message, Exception innerException) : base(message, innerException) { }

        protected ComparisonException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
