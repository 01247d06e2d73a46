/*
 * Signals a cancel request made while no comparison is running; handlers that catch
 * ComparisonException also catch it.
 */
using System;
using System.Runtime.Serialization;
using CoDIA.Infrastructure.Exceptions;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.Exceptions
{
    /// <summary>No comparison is running that could be canceled.</summary>
    [Serializable]
    public class CannotCancelComparisonException : ComparisonException
    {
        public CannotCancelComparisonException() : base("No comparison is running that could be canceled.") { }

        /// <summary>
        /// Rebuilds the exception from serialized data; exceptions, being ISerializable, need this
        /// constructor to deserialize.
        /// </summary>
        protected CannotCancelComparisonException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
