using System;
using System.Runtime.Serialization;
using CoDIA.Infrastructure.Exceptions;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.Exceptions
{
    /// <summary>A comparison cannot start now (another one is running or the module is shutting down).</summary>
    [Serializable]
    public class CannotStartComparisonException : ComparisonException
    {
        public CannotStartComparisonException() : base("The comparison cannot be started now.") { }

        protected CannotStartComparisonException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
