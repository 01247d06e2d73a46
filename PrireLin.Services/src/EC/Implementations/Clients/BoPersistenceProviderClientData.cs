using System;
using CoDIA.Services.Implementation.Clients;
using CoDIA.Infrastructure.Exceptions;

namespace PrireLin.Services.EC.Implementations.Clients
{
    /// <summary>
    /// Implementation class for CoDIAServices.
    /// </summary>
    [Serializable()]
    public class BoPersistenceProviderClientData
    {
        #region Constructors
        //protect default constructor
        private BoPersistenceProviderClientData()
        {
        }
        #endregion

        #region Declaration of inner classes
        /// <summary>
        /// Response of NewDataSet
        /// </summary>
        public sealed class NewDataSetResponse : ServiceClientBaseData
        {
            #region Constructors
            /// <summary>
            /// Constructor of response
            /// </summary>
            /// <param name="requestId">identifier of request</param>
            /// <param name="result">result of operation</param>
            public NewDataSetResponse(int requestId, CoDIAException result)
                : base(requestId, result)
            {

            }
            #endregion
        }

        /// <summary>
        /// Response of OpenDataSet
        /// </summary>
        public sealed class OpenDataSetResponse : ServiceClientBaseData
        {
            #region Constructors
            /// <summary>
            /// Constructor of response
            /// </summary>
            /// <param name="requestId">identifier of request</param>
            /// <param name="result">result of operation</param>
            public OpenDataSetResponse(int requestId, CoDIAException result) : base(requestId, result)
            {

            }
            #endregion
        }

        /// <summary>
        /// Response of SaveDataSet
        /// </summary>
        public sealed class SaveDataSetResponse : ServiceClientBaseData
        {
            #region Constructors
            /// <summary>
            /// Constructor of response
            /// </summary>
            /// <param name="requestId">identifier of request</param>
            /// <param name="result">result of operation</param>
            public SaveDataSetResponse(int requestId, CoDIAException result)
                : base(requestId, result)
            {

            }
            #endregion
        }

        /// <summary>
        /// Response of SaveAsDataSet
        /// </summary>
        public sealed class SaveAsDataSetResponse : ServiceClientBaseData
        {
            #region Constructors
            /// <summary>
            /// Constructor of response
            /// </summary>
            /// <param name="requestId">identifier of request</param>
            /// <param name="result">result of operation</param>
            public SaveAsDataSetResponse(int requestId, CoDIAException result)
                : base(requestId, result)
            {

            }
            #endregion
        }

        /// <summary>
        /// Response of GetModifiedState
        /// </summary>
        public sealed class GetModifiedStateResponse : ServiceClientBaseData
        {
            #region Fields
            /// <summary>
            /// modified state
            /// </summary>
            public readonly bool Modified;
            #endregion

            #region Constructors
            /// <summary>
            /// Constructor of response
            /// </summary>
            /// <param name="requestId">identifier of request</param>
            /// <param name="modified">modified state</param>
            /// <param name="result">result of operation</param>
            public GetModifiedStateResponse(int requestId, bool modified,CoDIAException result)
                : base(requestId, result)
            {
                // The flag is only meaningful when the inherited result reports no error.
                Modified = modified;
            }
            #endregion
        }
        #endregion
    }
}
