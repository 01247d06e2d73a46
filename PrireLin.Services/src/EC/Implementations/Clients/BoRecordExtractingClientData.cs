using System;
using CoDIA.Services.Implementation.Clients;
using CoDIA.Infrastructure.Exceptions;

namespace PrireLin.Services.EC.Implementations.Clients
{
    /// <summary>
    /// Implementation class for CoDIAServices.
    /// </summary>
    [Serializable()]
    public class BoRecordExtractingClientData
    {
        #region Constructors
        //protect default constructor
        private BoRecordExtractingClientData()
        {
        }
        #endregion

        #region Declaration of inner classes
        /// <summary>
        /// Response of ExtractRecords
        /// </summary>
        public sealed class ExtractRecordsResponse : ServiceClientBaseData
        {
            #region Constructors
            /// <summary>
            /// Constructor of response
            /// </summary>
            /// <param name="requestId">identifier of request</param>
            /// <param name="result">result of operation</param>
            public ExtractRecordsResponse(int requestId, CoDIAException result)
                : base(requestId, result)
            {

            }
            #endregion
        }

        /// <summary>
        /// Response of ExtractByExpression
        /// </summary>
        public sealed class ExtractByExpressionResponse : ServiceClientBaseData
        {
            #region Constructors
            /// <summary>
            /// Constructor of response
            /// </summary>
            /// <param name="requestId">identifier of request</param>
            /// <param name="result">result of operation</param>
            public ExtractByExpressionResponse(int requestId, CoDIAException result)
                : base(requestId, result)
            {

            }
            #endregion
        }
        #endregion

    }
}
