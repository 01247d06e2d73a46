using System;
using CoDIA.Services.Implementation.Clients;
using CoDIA.Infrastructure.Exceptions;
using PrireLin.DataTypes.EC;
 
namespace PrireLin.Services.EC.Implementations.Clients
{
    /// <summary>
    /// Implementation class for CoDIAServices.
    /// </summary>
    [Serializable()]
    public class BoPrintConfigClientData
    {
        #region Constructors
        //protect default constructor
        private BoPrintConfigClientData()
        {
        }
        #endregion

        #region Declaration of inner classes
        /// <summary>
        /// GetDisplayConfigResponse
        /// </summary>
        public sealed class GetDisplayConfigResponse : ServiceClientBaseData
        {
            #region Fields
            /// <summary>
            /// config.
            /// </summary>
            public readonly BoDisplayConfigValue Config;
            #endregion

            #region Constructors
            /// <summary>
            /// Constructor of response
            /// </summary>
            /// <param name="requestId">identifier of request</param>
            /// <param name="result">result of operation</param>
            /// <param name="config">config</param>
            public GetDisplayConfigResponse(int requestId, CoDIAException result, BoDisplayConfigValue config)
                : base(requestId, result)
            {
                // Kept as passed, not copied. The resumed request receives this same instance.
                Config = config;
            }
            #endregion
        }

        /// <summary>
        /// SetDisplayConfigResponse
        /// </summary>
        public sealed class SetDisplayConfigResponse : ServiceClientBaseData
        {
            #region Constructors
            /// <summary>
            /// Constructor of response
            /// </summary>
            /// <param name="requestId">identifier of request</param>
            /// <param name="result">result of operation</param>
            public SetDisplayConfigResponse(int requestId, CoDIAException result)
                : base(requestId, result)
            { }
            #endregion
        }

        #endregion
    }
}
