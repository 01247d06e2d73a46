using System;
using CoDIA.Services.Implementation.Clients;
using CoDIA.Infrastructure.Exceptions;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Implementations;

namespace PrireLin.Services.EC.Implementations.Clients
{
    /// <summary>
    /// Implementation class for CoDIAServices.
    /// </summary>
    [Serializable()]
    public class BoCurveWritingClientData
    {
        #region Constructors
        //protect default constructor
        private BoCurveWritingClientData()
        {
        }
        #endregion

        #region Declaration of inner classes
        /// <summary>
        /// Response of CancelWriteCurves
        /// </summary>
        public sealed class CancelWriteCurvesResponse : ServiceClientBaseData
        {
            #region Constructors
            /// <summary>
            /// Constructor of response
            /// </summary>
            /// <param name="requestId">identifier of request</param>
            /// <param name="result">result of operation</param>
            public CancelWriteCurvesResponse(int requestId, CoDIAException result) : base(requestId, result)
            {

            }
            #endregion
        }

        /// <summary>
        /// GetWriteCurvesXmitStateResponse
        /// </summary>
        public sealed class GetWriteCurvesXmitStateResponse : ServiceClientBaseData
        {
            #region Fields
            /// <summary>
            /// current transmit curve state
            /// </summary>
            public readonly BoCurveCycleStateInfo Info;
            #endregion

            #region Constructors
            /// <summary>
            /// Constructor of response
            /// </summary>
            /// <param name="requestId">identifier of request</param>
            /// <param name="result">result of operation</param>
            /// <param name="info">current transmit curve state</param>
            public GetWriteCurvesXmitStateResponse(int requestId, CoDIAException result,BoCurveCycleStateInfo info) : base(requestId, result)
            {
                // Stored once here and read-only afterwards. It carries the transmit state the
                // service reported with this reply. Callers should check the inherited result
                // first, because on an error the state may not be meaningful.
                Info = info;
            }
            #endregion
        }

        /// <summary>
        /// WriteSpecialCurveResponse
        /// </summary>
        public sealed class WriteSpecialCurveResponse : ServiceClientBaseData
        {
            #region Constructors
            /// <summary>
            /// Constructor of response
            /// </summary>
            /// <param name="requestId">identifier of request</param>
            /// <param name="result">result of operation</param>
            public WriteSpecialCurveResponse(int requestId, CoDIAException result) : base(requestId, result)
            {

            }
            #endregion
        }

        /// <summary>
        /// GetCurveWritingAvailableResponse
        /// </summary>
        public sealed class GetCurveWritingAvailableResponse : ServiceClientBaseData
        {
            #region Fields
            /// <summary>
            /// result of determine available
            /// </summary>
            public readonly bool Available;
            #endregion

            #region Constructors
            /// <summary>
            /// Constructor of response
            /// </summary>
            /// <param name="requestId">identifier of request</param>
            /// <param name="result">result of operation</param>
            /// <param name="available">result of determine available</param>
            public GetCurveWritingAvailableResponse(int requestId, CoDIAException result, bool available) : base(requestId, result)
            {
                // Readable only together with the result passed to the base. If the query failed,
                // this false does not mean curve writing is unavailable; it is just the value the
                // service sent.
                Available = available;
            }
            #endregion
        }

        #endregion

    }
}
