namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Services
{
    using CoDIA.Extension.Services.Application.Communication.ParameterBlockDataTransferService;
    using CoDIA.Extension.Services.Implementation.Application.Communication.ParameterBlockDataTransferService;
    using CoDIA.Infrastructure.DesignByContract;

    /// <summary>
    /// This class represents all "ParameterBlockDataTransferService (server and client)" services that are required by the component.
    /// This class serves as aggregation. Subsets of the aggregated service references are collected in different roles. An instance
    /// of this class can be used to retieve a service reference for any used role.
    /// </summary>
    ///
    internal class ParameterBlockDataTransferRequiredService
    {
        #region Construction and Destruction

        /// <summary>
        /// Creates an instance of the varbatim (port) class and a single instance of each service (client) aggregated.
        /// </summary>
        internal ParameterBlockDataTransferRequiredService()
        {
            // The client exists from construction on; the server must be assigned before its
            // getter is used.
            _ParameterBlockDataTransferClient = new ParameterBlockDataTransferClient();
            _ParameterBlockDataTransferServer = null;
        
        }

        #endregion
        #region Properties

        /// <summary>
        /// Returns the single instance of server role for the ParameterBlockDataTransferService::IParameterBlockDataTransferServer service that is aggregated.
        /// </summary>
        internal IParameterBlockDataTransferServer ParameterBlockDataTransferServer
        {
            get
            {
                // Reading before assignment breaks the DbC precondition.
                DbC.RequireMemberNotNull( _ParameterBlockDataTransferServer );
                return ( _ParameterBlockDataTransferServer );
            }
            set
            {
                // Rejects null, so the server cannot be cleared once set.
                DbC.RequireParameterNotNull( this, value );
                _ParameterBlockDataTransferServer = value;
            }
        }


        /// <summary>
        /// Returns the single instance of client role for the ParameterBlockDataTransferService::IParameterBlockDataTransferClient service that is aggregated.
        /// </summary>
        internal ParameterBlockDataTransferClient ParameterBlockDataTransferClient
        {
            get
            {
                return ( _ParameterBlockDataTransferClient );
            }
        }

        #endregion

        #region Data


        private IParameterBlockDataTransferServer _ParameterBlockDataTransferServer;
        private ParameterBlockDataTransferClient _ParameterBlockDataTransferClient;

        #endregion
    }
}
