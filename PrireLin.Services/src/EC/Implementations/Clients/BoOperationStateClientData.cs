using System;
using CoDIA.Services.Implementation.Clients;
using CoDIA.Infrastructure.Exceptions;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Enumerations;

namespace PrireLin.Services.EC.Implementations.Clients
{
    /// <summary>
    /// This outer type only groups the reply types and cannot be created, because its constructor
    /// is private. The Serializable attribute here applies to this type itself and not to the
    /// nested classes.
    /// </summary>
    [Serializable()]
    public class BoOperationStateClientData
    {
        #region Constructors
        //protect default constructor
        private BoOperationStateClientData()
        {
        }
        #endregion

        #region Declaration of inner classes

        /// <summary>
        /// Response of GetOperationState
        /// </summary>
        public sealed class GetOperationStateResponse : ServiceClientBaseData
        {
            #region Fields
            /// <summary>
            /// Status.
            /// </summary>
            public readonly BoOperationStateInfo StateInfo;
            #endregion

            #region Constructors
            /// <summary>
            /// Constructor of response
            /// </summary>
            /// <param name="requestId">callback identifier</param>
            /// <param name="result">result of operation</param>
            /// <param name="stateInfo">Status</param>
            public GetOperationStateResponse(int requestId, CoDIAException result, BoOperationStateInfo stateInfo)
                : base(requestId, result)
            {
                // Assigned once and read-only afterwards. On a failed request it holds whatever
                // the service passed, which may be null.
                StateInfo = stateInfo;
            }
            #endregion
        }

        /// <summary>
        /// GetIncidentHistoryResponse
        /// </summary>
        public sealed class GetIncidentHistoryResponse : ServiceClientBaseData
        {
            #region Fields
            /// <summary>
            /// recorded incident history list.
            /// </summary>
            public readonly BoIncidentList History;
            #endregion

            #region Constructors
            /// <summary>
            /// Constructor of response
            /// </summary>
            /// <param name="requestId">callback identifier</param>
            /// <param name="result">result of operation</param>
            /// <param name="history">recorded incident history list</param>
            public GetIncidentHistoryResponse(int requestId, CoDIAException result, BoIncidentList history)
                : base(requestId, result)
            {
                // The list reference is kept as passed and not copied. Whoever reads it sees the
                // same instance the service delivered.
                History = history;
            }
            #endregion
        }

        /// <summary>
        /// Response of GetOperationMode
        /// </summary>
        public sealed class GetOperationModeResponse : ServiceClientBaseData
        {
            #region Fields
            /// <summary>
            /// Current Operattion Mode.
            /// </summary>
            public readonly BoOperationMode OperationMode;
            #endregion

            #region Constructors
            /// <summary>
            /// Constructor of response
            /// </summary>
            /// <param name="requestId">callback identifier</param>
            /// <param name="result">result of operation</param>
            /// <param name="opMode">Current Operattion Mode</param>
            public GetOperationModeResponse(int requestId, CoDIAException result, BoOperationMode opMode)
                : base(requestId, result)
            {
                // Readonly, so the mode seen by the resumed request cannot change after this reply
                // is built.
                OperationMode = opMode;
            }
            #endregion
        }

        /// <summary>
        /// SetOperationModeResponse
        /// </summary>
        public sealed class SetOperationModeResponse : ServiceClientBaseData
        {

            #region Constructors
            /// <summary>
            /// Constructor of response
            /// </summary>
            /// <param name="requestId">callback identifier</param>
            /// <param name="result">result of operation</param>
            public SetOperationModeResponse(int requestId, CoDIAException result)
                : base(requestId, result)
            {
            }
            #endregion
        }

        #endregion

    }
}
