namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Services
{
    using CoDIA.Infrastructure.DesignByContract;
    using CoDIA.Infrastructure.Exceptions;
    using CoDIA.Infrastructure.Logging;
    using CoDIA.Services.Application.DataAccess;
    using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
    using CoDIA.Services.Application.DataAccess.DataAccessService;
    using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;
    using CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;

    /// <summary>
    /// This class represents all "DataAccessService and BaseSubscriptionService (server and client)" services that are required by the component.
    /// This class serves as aggregation. Subsets of the aggregated service references are collected in different roles. An instance
    /// of this class can be used to retieve a service reference for any used role.
    /// </summary>
    ///
    internal class DataAccessRequiredService
    {
        #region Construction and Destruction

        /// <summary>
        /// Creates an instance of the varbatim (port) class and a single instance of each service (client) aggregated.
        /// </summary>
        internal DataAccessRequiredService()
        {
            // The client objects are created once here and live as long as this aggregate. Their
            // getters therefore never return null.
            _BaseSubscriptionClient = new BaseSubscriptionClient();
            // Servers stay null until the component's wiring assigns them. Reading a server
            // property before that breaks its DbC precondition.
            _BaseSubscriptionServer = null;
        
            _DataAccessClient = new DataAccessClient();
            _DataAccessServer = null;
        
        }

        #endregion
        #region Properties

        /// <summary>
        /// Returns the single instance of server role for the DataAccessService::IDataAccessServer service that is aggregated.
        /// </summary>
        internal IDataAccessServer DataAccessServer
        {
            // Throws through DbC when no server has been assigned yet. Callers must wire the
            // server before first use.
            get
            {
                DbC.RequireMemberNotNull( this, _DataAccessServer );
                return ( _DataAccessServer );
            }
            // Null is rejected, so once set a server cannot be cleared through this property.
            set
            {
                DbC.RequireParameterNotNull( this, value );
                _DataAccessServer = value;
            }
        }

        /// <summary>
        /// Returns the single instance of client role for the DataAccessService::IDataAccessClient service that is aggregated.
        /// </summary>
        internal DataAccessClient DataAccessClient
        {
            get
            {
                return ( _DataAccessClient );
            }
        }

        /// <summary>
        /// Returns the single instance of server role for the SubscriptionService::IBaseSubscriptionServer service that is aggregated.
        /// </summary>
        internal IBaseSubscriptionServer BaseSubscriptionServer
        {
            // Same rule as DataAccessServer: access before assignment breaks the precondition.
            get
            {
                DbC.RequireMemberNotNull( this, _BaseSubscriptionServer );
                return ( _BaseSubscriptionServer );
            }
            // Rejects null, so an assigned subscription server stays non-null.
            set
            {
                DbC.RequireParameterNotNull( this, value );
                _BaseSubscriptionServer = value;
            }
        }

        /// <summary>
        /// Returns the single instance of client role for the SubscriptionService::IBaseSubscriptionClient service that is aggregated.
        /// </summary>
        internal BaseSubscriptionClient BaseSubscriptionClient
        {
            get
            {
                return ( _BaseSubscriptionClient );
            }
        }

        #endregion
        #region Data

        private IDataAccessServer _DataAccessServer;
        private DataAccessClient _DataAccessClient;
        private IBaseSubscriptionServer _BaseSubscriptionServer;
        private BaseSubscriptionClient _BaseSubscriptionClient;

        #endregion
    }
}
