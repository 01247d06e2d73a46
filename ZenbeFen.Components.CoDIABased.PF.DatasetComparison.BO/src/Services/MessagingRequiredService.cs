namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Services
{
    using CoDIA.Infrastructure.DesignByContract;
    using CoDIA.Infrastructure.Exceptions;
    using CoDIA.Infrastructure.Logging;
    using CoDIA.Services.Application.UserInteraction.MessagingService;
    using CoDIA.Services.Implementation.Clients.Application.UserInteraction.MessagingService;

    /// <summary>
    /// This class represents all "MessagingService (server and client)" services that are required by the component.
    /// This class serves as aggregation. Subsets of the aggregated service references are collected in different roles. An instance
    /// of this class can be used to retieve a service reference for any used role.
    /// </summary>
    ///
    internal class MessagingRequiredService
    {
        #region Construction and Destruction

        /// <summary>
        /// Creates an instance of the varbatim (port) class and a single instance of each service (client) aggregated.
        /// </summary>
        internal MessagingRequiredService()
        {
            // The client is created eagerly, so its getter never returns null. The server stays
            // unset until it is assigned.
            _MessagingClient = new MessagingClient();
            _MessagingServer = null;
        
        }

        #endregion
        #region Properties

        /// <summary>
        /// Returns the single instance of server role for the MessagingService::IMessagingServer service that is aggregated.
        /// </summary>
        internal IMessagingServer MessagingServer
        {
            get
            {
                // Reading before assignment breaks this DbC precondition.
                DbC.RequireMemberNotNull( this, _MessagingServer );
                return ( _MessagingServer );
            }
            set
            {
                // Null is rejected, so an assigned server stays set.
                DbC.RequireParameterNotNull( this, value );
                _MessagingServer = value;
            }
        }

        /// <summary>
        /// Returns the single instance of client role for the MessagingService::IMessagingClient service that is aggregated.
        /// </summary>
        internal MessagingClient MessagingClient
        {
            get
            {
                return ( _MessagingClient );
            }
        }

        #endregion
        #region Data

        private IMessagingServer _MessagingServer;
        private MessagingClient _MessagingClient;

        #endregion
    }
}
