namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Services
{
    using CoDIA.Infrastructure.DesignByContract;
    using CoDIA.Infrastructure.Exceptions;
    using CoDIA.Infrastructure.Logging;
    using CoDIA.Services.Application.DataAccess;
    using CoDIA.Services.Application.DataAccess.DataAccessService;
    using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;

    /// <summary>
    /// This class represents all "DataAccessService (server and client)" services that are required by the component.
    /// This class serves as aggregation. Subsets of the aggregated service references are collected in different roles. An instance
    /// of this class can be used to retieve a service reference for any used role.
    /// </summary>
    ///
    internal class FileAccessRequiredService
    {
        #region Construction and Destruction

        /// <summary>
        /// Creates an instance of the varbatim (port) class and a single instance of each service (client) aggregated.
        /// </summary>
        internal FileAccessRequiredService()
        {
            // The file side uses the same DataAccessClient type as data access; only the instance
            // and role differ.
            _FileAccessClient = new DataAccessClient();
            // Remains null until the component's wiring assigns the file server.
            _FileAccessServer = null;
        
        }

        #endregion
        #region Properties

        /// <summary>
        /// Returns the single instance of server role for the DataAccessService::IDataAccessServer service that is aggregated.
        /// </summary>
        internal IDataAccessServer FileAccessServer
        {
            get
            {
                // Access before the server is assigned breaks this DbC precondition.
                DbC.RequireMemberNotNull( this, _FileAccessServer );
                return ( _FileAccessServer );
            }
            set
            {
                // Null is rejected, so once assigned the server cannot be reset to null here.
                DbC.RequireParameterNotNull( this, value );
                _FileAccessServer = value;
            }
        }

        /// <summary>
        /// Returns the single instance of client role for the DataAccessService::IDataAccessClient service that is aggregated.
        /// </summary>
        internal DataAccessClient FileAccessClient
        {
            get
            {
                return ( _FileAccessClient );
            }
        }

        #endregion
        #region Data

        private IDataAccessServer _FileAccessServer;
        private DataAccessClient _FileAccessClient;

        #endregion
    }
}
