/*
 * Raises a parameter error for the compare function, with either a fixed message or one that ends
 * with the inner exception's message.
 */
using System;
using System.Runtime.Serialization;
using CoDIA.Infrastructure.Exceptions;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.Exceptions
{
    /// <summary>The parameters of the compare function are missing or wrong (e.g. fewer than two datasets).</summary>
    [Serializable]
    public class InvalidComparisonParametersException : ComparisonException
    {
        public InvalidComparisonParametersException() : base("Invalid comparison parameters.") { }

        /// <summary>
        /// With inner message "two needed" the text becomes "Invalid comparison parameters: two
        /// needed"; a null inner exception gives the plain text ending in a period.
        /// </summary>
        public InvalidComparisonParametersException(Exception innerException)
            : base("Invalid comparison parameters" + (innerException == null ? "." : ": " + innerException.Message), innerException) { }

        protected InvalidComparisonParametersException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
