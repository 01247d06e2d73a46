using System;
using CoDIA.Services.Implementation.Clients;
using CoDIA.Infrastructure.Exceptions;

namespace PrireLin.Services.EC.Implementations.Clients
{
    /// <summary>
    /// Implementation class for CoDIAServices.
    /// </summary>
    [Serializable()]
    public class BoRecordExportingClientData
    {
        #region Constructors
        //protect default constructor
        private BoRecordExportingClientData()
        {
        }
        #endregion

        #region Declaration of inner classes
        /// <summary>
        /// Response of ExportAll
        /// </summary>
        public sealed class ExportAllResponse : ServiceClientBaseData
        {
            #region Constructors
            /// <summary>
            /// Constructor of response
            /// </summary>
            /// <param name="requestId">identifier of request</param>
            /// <param name="result">result of operation</param>
            public ExportAllResponse(int requestId, CoDIAException result)
                : base(requestId, result)
            {

            }
            #endregion
        }

        /// <summary>
        /// Response of ExportRecords
        /// </summary>
        public sealed class ExportRecordsResponse : ServiceClientBaseData
        {
            #region Constructors
            /// <summary>
            /// Constructor of response
            /// </summary>
            /// <param name="requestId">identifier of request</param>
            /// <param name="result">result of operation</param>
            public ExportRecordsResponse(int requestId, CoDIAException result) : base(requestId, result)
            {

            }
            #endregion
        }

        /// <summary>
        /// Response of ExportByExpression
        /// </summary>
        public sealed class ExportByExpressionResponse : ServiceClientBaseData
        {
            #region Constructors
            /// <summary>
            /// Constructor of response
            /// </summary>
            /// <param name="requestId">identifier of request</param>
            /// <param name="result">result of operation</param>
            public ExportByExpressionResponse(int requestId, CoDIAException result)
                : base(requestId, result)
            {

            }
            #endregion
        }
        #endregion

    }
}
