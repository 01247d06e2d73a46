using System;
using System.Collections.Specialized;


namespace LORVINOR.CoDIA.Base.Common.Port
{
    /// <summary>
    /// Common implementation for <see cref="CodiaServiceManager"/>.
    /// </summary>
    public class ServiceManagerBase : LORVINOR.CoDIA.Base.BO.Common.Port.CoDIALayer.CodiaServiceManager
    {
        #region Member variables

        /// <summary>
        /// These four are set once in the constructor and exposed unchanged by the alias
        /// properties.
        /// </summary>
        private readonly string _DefaultDataPortAlias;
        /// <summary>
        /// This is never null after construction: a null params array becomes an empty array, so
        /// callers can iterate it without checks.
        /// </summary>
        private readonly string[] _OptionalPortAliases;
        private readonly string _MessagingPortAlias;
        private readonly string _FunctionExecutionPortAlias;


        #region Service Server

        /// <summary>
        /// Hashtable holding collection of <see cref="CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessServer"/>
        /// instances.
        /// </summary>
        protected System.Collections.Specialized.HybridDictionary dataAccessServiceDictionary;

        /// <summary>
        /// Hashtable holding collection of <see cref="CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionServer"/>
        /// instances.
        /// </summary>
        protected System.Collections.Specialized.HybridDictionary _BaseSubscriptionServiceDictionary;

        /// <summary>
        /// Stores the <see cref="CoDIA.Services.Application.UserInteraction.ProgressInformationService.IProgressInformationServer"/> instance.
        /// </summary>
        protected global::CoDIA.Services.Application.UserInteraction.ProgressInformationService.IProgressInformationServer _ProgressInformationService;

        /// <summary>
        /// Stores the <see cref="CoDIA.Services.Application.UserInteraction.MessagingService.IMessagingServer"/> instance.
        /// </summary>
        protected global::CoDIA.Services.Application.UserInteraction.MessagingService.IMessagingServer _MessagingService;

        /// <summary>
        /// Stores the <see cref="CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionServer"/> instance.
        /// </summary>
        protected global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionServer _FunctionExecutionService;

        /// <summary>
        /// Stores the <see cref="CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionServer"/> instance.
        /// </summary>
        protected global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionServer _DirectFunctionExecutionService;

        #endregion

        #region Service Client

        /// <summary>
        /// Hashtable holding collection of <see cref="CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessClient"/>
        /// instances.
        /// </summary>
        protected System.Collections.Specialized.HybridDictionary _DataAccessServiceClientDictionary;

        /// <summary>
        /// Hashtable holding collection of <see cref="CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionClient"/>
        /// instances.
        /// </summary>
        protected System.Collections.Specialized.HybridDictionary _BaseSubscriptionClientDictionary;

        /// <summary>
        /// Stores the <see cref="CoDIA.Services.Application.UserInteraction.MessagingService.IMessagingClient"/> instance.
        /// </summary>
        protected global::CoDIA.Services.Application.UserInteraction.MessagingService.IMessagingClient _MessagingServiceClient;

        /// <summary>
        /// Stores the <see cref="CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionClient"/> instance.
        /// </summary>
        protected global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionClient _FunctionExecutionServiceClient;

        /// <summary>
        /// Stores the <see cref="CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionClient"/> instance.
        /// </summary>
        protected global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionClient _DirectFunctionExecutionServiceClient;

        /// <summary>
        /// Stores the <see cref="CoDIA.Services.Application.UserInteraction.ProgressInformationService.IProgressInformationClient"/> instance.
        /// </summary>
        protected global::CoDIA.Services.Application.UserInteraction.ProgressInformationService.IProgressInformationClient progressInformationClient;

        #endregion

        #region Service Dispose
        /// <summary>
        /// Makes the dictionary clearing in Dispose happen once, while base.Dispose is still called
        /// on every Dispose call. Only the four dictionaries are cleared; the single-instance
        /// service and client fields keep their references.
        /// </summary>
        private bool disposed = false;            // Track whether Dispose has been called.
        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceManagerBase"/> class.
        /// </summary>
        /// <param name="defaultDataPortAlias">Name/alias of the default data port.</param>
        /// <param name="messagingPortAlias">Name/alias of the messaging port.</param>
        /// <param name="functionExecutionPortAlias">Name/alias of the function execution port.</param>
        /// <param name="optionalPortAliases">Optional names/aliases of optional data ports.</param>
        public ServiceManagerBase(string defaultDataPortAlias, string messagingPortAlias, string functionExecutionPortAlias, params string[] optionalPortAliases)
        {
            // The aliases are stored as given, without checks. A null DefaultDataPortAlias makes
            // the parameterless data access and subscription getters throw ArgumentNullException
            // from the dictionary indexer.
            _MessagingPortAlias = messagingPortAlias;
            _DefaultDataPortAlias = defaultDataPortAlias;
            _FunctionExecutionPortAlias = functionExecutionPortAlias;

            // to assure iterators does not hit into nulls
            _OptionalPortAliases = optionalPortAliases == null ? new string[0] : optionalPortAliases;

            // initialize server hashtable objects
            dataAccessServiceDictionary = new System.Collections.Specialized.HybridDictionary();
            // The server dictionaries must exist before OnInitialize, whose Store calls Add into
            // them.
            _BaseSubscriptionServiceDictionary = new System.Collections.Specialized.HybridDictionary();
            _MessagingService = null;
            _FunctionExecutionService = null;
            _DirectFunctionExecutionService = null;
            _ProgressInformationService = null;


            // initialize client hashtable objects
            _DataAccessServiceClientDictionary = new System.Collections.Specialized.HybridDictionary();
            // The client dictionaries start empty. An entry is added only on the first request for
            // each alias.
            _BaseSubscriptionClientDictionary = new System.Collections.Specialized.HybridDictionary();
            _MessagingServiceClient = null;
            _FunctionExecutionServiceClient = null;
            _DirectFunctionExecutionServiceClient = null;
            progressInformationClient = null;
        }

        #endregion
        #region Service Dispose
        /// <summary>
        /// Use C# destructor syntax for finalization code.
        /// This destructor will run only if the Dispose method
        /// does not get called.
        /// It gives your base class the opportunity to finalize.
        /// Do not provide destructors in types derived from this class.
        /// </summary>
        ~ServiceManagerBase()
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // readability and maintainability.
            Dispose(false);
        }

        /// <summary>
        /// This method signs that service manager is closing down or ending the session by releasing
        /// all the services that the servicemanager has compiled up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!this.disposed)
            {
                // If disposing equals true, dispose all managed 
                // and unmanaged resources.
                if (disposing)
                {
                    // Dispose only if the objects aren't null
                    if (dataAccessServiceDictionary != null)
                        dataAccessServiceDictionary.Clear();

                    // Dispose only if the objects aren't null
                    if (_BaseSubscriptionServiceDictionary != null)
                        _BaseSubscriptionServiceDictionary.Clear();

                    // Dispose only if the objects aren't null
                    if (_DataAccessServiceClientDictionary != null)
                        _DataAccessServiceClientDictionary.Clear();

                    // Dispose only if the objects aren't null
                    if (_BaseSubscriptionClientDictionary != null)
                        _BaseSubscriptionClientDictionary.Clear();
                }

                // Note disposing has been done.
                disposed = true;
            }

            // Call base class implementation.
            base.Dispose(disposing);
        }
        #endregion
        #region Protected methods
        /// <summary>
        /// Implementation to handle specific initializations in derived classes.
        /// </summary>
        protected override void OnInitialize(LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.CodiaRequiredServicesProvider requiredServices)
        {
            // The base initialization runs before any GetService call below. Every server store
            // here uses Add on the dictionaries, so this method must run only once per instance: a
            // second run throws on the first alias already present.
            base.OnInitialize(requiredServices);

            // set server objects
            global::CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessServer datasrv = ((GetService(this.DefaultDataPortAlias, typeof(global::CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessServer)) as LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.CodiaDataAccessService).Server);
            if (datasrv != null)
                this.StoreDataAccessService(DefaultDataPortAlias, datasrv);

            global::CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionServer subscripsrv = ((GetService(this.DefaultDataPortAlias, typeof(global::CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionServer)) as LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.CodiaBaseSubscriptionService).Server);
            if (subscripsrv != null)
                this.StoreBaseSubscriptionService(DefaultDataPortAlias, subscripsrv);



            LORVINOR.CoDIA.Base.BO.Common.Port.CoDIALayer.CodiaMessagingService tmsrv = (GetService(this.MessagingPortAlias, typeof(global::CoDIA.Services.Application.UserInteraction.MessagingService.IMessagingServer)) as LORVINOR.CoDIA.Base.BO.Common.Port.CoDIALayer.CodiaMessagingService);
            // Messaging is the only lookup here that checks the wrapper as well as its Server. A
            // port without a messaging service therefore leaves _MessagingService null instead of
            // stopping initialization.
            if (tmsrv != null && tmsrv.Server != null)
                this.StoreMessagingService(tmsrv.Server);

            global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionServer fesrv = ((GetService(this.FunctionExecutionPortAlias, typeof(global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionServer))  as LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.CodiaFunctionExecutionService).Server);
            if (fesrv != null)
                this.StoreFunctionExecutionService(fesrv);

            // The data access and subscription lookups are repeated for the function execution
            // port, and the results are stored under its alias. Both dictionaries use Add. So if
            // FunctionExecutionPortAlias equals DefaultDataPortAlias and both ports yield a
            // server, this second Add throws ArgumentException for the duplicate key.
            datasrv = ((GetService(this.FunctionExecutionPortAlias, typeof(global::CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessServer)) as LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.CodiaDataAccessService).Server);
            if (datasrv != null)
                this.StoreDataAccessService(FunctionExecutionPortAlias, datasrv);

            subscripsrv = ((GetService(this.FunctionExecutionPortAlias, typeof(global::CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionServer)) as LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.CodiaBaseSubscriptionService).Server);
            if (subscripsrv != null)
                this.StoreBaseSubscriptionService(FunctionExecutionPortAlias, subscripsrv);
        }
        #endregion

        #region Public Properties (Access to Port Aliases)
        #region Service Server

        /// <summary>
        /// Gets the default data port.
        /// </summary>
        /// <value>The default data port.</value>
        public string DefaultDataPortAlias { get { return this._DefaultDataPortAlias; } }

        /// <summary>
        /// Gets the optional (non mandatory) data ports
        /// </summary>
        /// <value>The optional data ports.</value>
        public string[] OptionalPortAliases { get { return this._OptionalPortAliases; } }

        /// <summary>
        /// Gets the messaging port.
        /// </summary>
        /// <value>The alias of the messaging port.</value>
        public string MessagingPortAlias { get { return this._MessagingPortAlias; } }

        /// <summary>
        /// Gets the function execution port.
        /// </summary>
        /// <value>The alias of the function execution port.</value>
        public string FunctionExecutionPortAlias { get { return this._FunctionExecutionPortAlias; } }

        #endregion
        #endregion

        #region Public methods
        #region Service Server

        /// <summary>
        /// Gets a <see cref="CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionServer"/> instance from the port with the alias stored in <see cref="DefaultDataPortAlias"/>.
        /// </summary>
        /// <see cref="CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionServer"/>
        /// <returns></returns>
        public global::CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionServer GetBaseSubscriptionService()
        {
            // Uses the default data port alias; the overload gives null when nothing was stored
            // for it.
            return this.GetBaseSubscriptionService(this.DefaultDataPortAlias);
        }

        /// <summary>
        /// Gets a <see cref="CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionServer"/> instance from the port with the alias stored in <paramref name="portAlias"/>.
        /// </summary>
        /// <param name="portAlias">The port alias.</param>
        /// <see cref="CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionServer"/>
        /// <returns></returns>
        public global::CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionServer GetBaseSubscriptionService(string portAlias)
        {
            // Same lookup rules as GetDataAccessService(string): null for unknown aliases and
            // ArgumentNullException for a null alias. Server instances are never created on demand
            // here.
            return (this._BaseSubscriptionServiceDictionary[portAlias] as global::CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionServer);
        }

        /// <summary>
        /// Gets a <see cref="CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessServer"/> instance from the port with the alias stored in <see cref="DefaultDataPortAlias"/>.
        /// </summary>
        /// <see cref="CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessServer"/>
        /// <returns></returns>
        public global::CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessServer GetDataAccessService()
        {
            // Uses the default data port alias. The result is null if the default port had no data
            // access server during OnInitialize.
            return this.GetDataAccessService(this.DefaultDataPortAlias);
        }

        /// <summary>
        /// Gets a <see cref="CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessServer"/> instance from the port with the alias stored in <paramref name="portAlias"/>.
        /// </summary>
        /// <param name="portAlias">The port alias.</param>
        /// <see cref="CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessServer"/>
        /// <returns></returns>
        public global::CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessServer GetDataAccessService(string portAlias)
        {
            // Returns null for any alias with nothing stored. OnInitialize registers only the
            // default data port and the function execution port, so the optional port aliases
            // return null unless a derived class stores them. A null portAlias makes the
            // HybridDictionary indexer throw ArgumentNullException.
            return (this.dataAccessServiceDictionary[portAlias] as global::CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessServer);
        }

        /// <summary>
        /// Gets a <see cref="CoDIA.Services.Application.UserInteraction.MessagingService.IMessagingServer"/> instance from the port with the alias stored in <see cref="MessagingPortAlias"/>.
        /// </summary>
        /// <see cref="CoDIA.Services.Application.UserInteraction.MessagingService.IMessagingServer"/>
        /// <returns></returns>
        public global::CoDIA.Services.Application.UserInteraction.MessagingService.IMessagingServer GetMessagingService()
        {
            // Set only when both the messaging wrapper and its Server were present during
            // OnInitialize.
            return _MessagingService;
        }

        /// <summary>
        /// Gets a <see cref="CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionServer"/> instance from the port with the alias stored in <see cref="FunctionExecutionPortAlias"/>.
        /// </summary>
        /// <see cref="CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionServer"/>
        /// <returns></returns>
        public global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionServer GetFunctionExecutionService()
        {
            // Null when the function execution port gave no Server during OnInitialize.
            return this._FunctionExecutionService;
        }

        /// <summary>
        /// Returns only what was passed to StoreDirectFunctionExecutionService. OnInitialize never
        /// fills this field, so it stays null otherwise.
        /// </summary>
        public global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionServer GetDirectFunctionExecutionService()
        {
            return this._DirectFunctionExecutionService;
        }

        /// <summary>
        /// Only StoreProgressInformationService sets this field. It is null unless a derived class
        /// has stored a server.
        /// </summary>
        public global::CoDIA.Services.Application.UserInteraction.ProgressInformationService.IProgressInformationServer GetProgressInformationService()
        {
            return this._ProgressInformationService;
        }
        #endregion

        #region Service Client

        /// <summary>
        /// Gets a <see cref="CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionClient"/> instance from the port with the alias stored in <see cref="DefaultDataPortAlias"/>.
        /// </summary>
        /// <see cref="CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionClient"/>
        /// <returns></returns>
        public global::CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionClient GetBaseSubscriptionClient()
        {
            // Shorthand for the default data port; the client is created and cached on the first
            // call.
            return this.GetBaseSubscriptionClient(this.DefaultDataPortAlias);
        }

        /// <summary>
        /// Gets a <see cref="CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionClient"/> instance from the port with the alias stored in <paramref name="portAlias"/>.
        /// </summary>
        /// <param name="portAlias">The port alias.</param>
        /// <see cref="CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionClient"/>
        /// <returns></returns>
        public global::CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionClient GetBaseSubscriptionClient(string portAlias)
        {
            // Clients are created on the first request for an alias and cached under it. A missing
            // key reads as null here, which sends the call into the creation branch.
            global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClient client =  (this._BaseSubscriptionClientDictionary[portAlias] as global::CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService.BaseSubscriptionClient);
            if (client == null)
            {
                // The last argument is true only when the requested alias is the default data
                // port. A null portAlias never reaches this Equals call, because the dictionary
                // lookup above already throws.
                LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.CodiaService tempService = this.InitializeService(portAlias, typeof(global::CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionServer), (portAlias.Equals(DefaultDataPortAlias) == true));
                client = (tempService as LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.CodiaBaseSubscriptionService).Client;
                // store in the dicrionairy
                this._BaseSubscriptionClientDictionary.Add(portAlias, client);
            }
            return client;
        }

        /// <summary>
        /// Gets a <see cref="CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessClient"/> instance from the port with the alias stored in <see cref="DefaultDataPortAlias"/>.
        /// </summary>
        /// <see cref="CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessClient"/>
        /// <returns></returns>
        public global::CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessClient GetDataAccessServiceClient()
        {
            // Shorthand for the default data port; the client is created and cached on the first
            // call.
            return this.GetDataAccessServiceClient(this.DefaultDataPortAlias);
        }

        /// <summary>
        /// Gets a <see cref="CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessClient"/> instance from the port with the alias stored in <paramref name="portAlias"/>.
        /// </summary>
        /// <param name="portAlias">The port alias.</param>
        /// <see cref="CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessClient"/>
        /// <returns></returns>
        public global::CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessClient GetDataAccessServiceClient(string portAlias)
        {
            global::CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService.DataAccessClient client =  (this._DataAccessServiceClientDictionary[portAlias] as global::CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService.DataAccessClient);
            if (client == null)
            {
                // As in GetBaseSubscriptionClient, the flag is true only for the default data port
                // alias.
                LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.CodiaService tempService = this.InitializeService(portAlias, typeof(global::CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessServer), (portAlias.Equals(DefaultDataPortAlias) == true));
                client = (tempService as LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.CodiaDataAccessService).Client;
                // store in the dicrionairy
                this._DataAccessServiceClientDictionary.Add(portAlias, client);
            }
            return client;
        }

        /// <summary>
        /// Gets a <see cref="CoDIA.Services.Application.UserInteraction.MessagingService.IMessagingClient"/> instance from the port with the alias stored in <see cref="MessagingPortAlias"/>.
        /// </summary>
        /// <see cref="CoDIA.Services.Application.UserInteraction.MessagingService.IMessagingClient"/>
        /// <returns></returns>
        public global::CoDIA.Services.Application.UserInteraction.MessagingService.IMessagingClient GetMessagingServiceClient()
        {
            // The client is created once and cached. If the service's Client is null, the field
            // stays null and the next call runs InitializeService again.
            if (_MessagingServiceClient == null)
            {
                LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.CodiaService tempService = this.InitializeService(this.MessagingPortAlias, typeof(global::CoDIA.Services.Application.UserInteraction.MessagingService.IMessagingServer), true);
                _MessagingServiceClient = ((tempService as LORVINOR.CoDIA.Base.BO.Common.Port.CoDIALayer.CodiaMessagingService).Client);
            }
            return _MessagingServiceClient;
        }

        /// <summary>
        /// Gets a <see cref="CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionClient"/> instance from the port with the alias stored in <see cref="FunctionExecutionPortAlias"/>.
        /// </summary>
        /// <see cref="CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionClient"/>
        /// <returns></returns>
        public global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionClient GetFunctionExecutionServiceClient()
        {
            if (this._FunctionExecutionServiceClient == null)
            {
                // The client comes from the function execution port with the flag true. It does
                // not depend on whatever server OnInitialize stored.
                LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.CodiaService tempService = this.InitializeService(this.FunctionExecutionPortAlias, typeof(global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionServer), true);
                this._FunctionExecutionServiceClient = ((tempService as LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.CodiaFunctionExecutionService).Client);
            }
            return this._FunctionExecutionServiceClient;
        }

        /// <summary>
        /// Gets a <see cref="CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionClient"/> instance from the port with the alias stored in <see cref="DefaultDataPortAlias"/>.
        /// </summary>
        /// <see cref="CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionClient"/>
        /// <returns></returns>
        public global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionClient GetDirectFunctionExecutionServiceClient()
        {
            if (this._DirectFunctionExecutionServiceClient == null)
            {
                // Unlike GetFunctionExecutionServiceClient, the direct client is built on the
                // default data port rather than the function execution port, and it passes false
                // as the last flag.
                LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.CodiaService tempService = this.InitializeService(this.DefaultDataPortAlias, typeof(global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionServer), false);
                this._DirectFunctionExecutionServiceClient = ((tempService as LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.CodiaFunctionExecutionService).Client);
            }
            return this._DirectFunctionExecutionServiceClient;
        }

        /// <summary>
        /// Gets a <see cref="CoDIA.Services.Application.UserInteraction.ProgressInformationService.IProgressInformationClient"/> instance from the port with the alias stored in <see cref="DefaultDataPortAlias"/>.
        /// </summary>
        /// <see cref="CoDIA.Services.Application.UserInteraction.ProgressInformationService.IProgressInformationClient"/>
        /// <returns></returns>
        public global::CoDIA.Services.Application.UserInteraction.ProgressInformationService.IProgressInformationClient GetProgressInformationClient(bool createIfNotExist)
        {
            // With createIfNotExist false, this never creates a client. It returns null until a
            // call with true has stored one.
            if (this.progressInformationClient == null)
            {
                if (createIfNotExist)
                {
                    // This passes the flag true on the default data port, while the direct
                    // function execution client on the same port passes false.
                    LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.CodiaService tempService = this.InitializeService(this.DefaultDataPortAlias, typeof(global::CoDIA.Services.Application.UserInteraction.ProgressInformationService.IProgressInformationServer), true);
                    this.progressInformationClient = ((tempService as LORVINOR.CoDIA.Base.Common.Port.CoDIALayer.CodiaProgressInformationService).Client);
                }
            }
            return this.progressInformationClient;
        }

        #endregion
        #endregion

        #region Protected methods
        #region Service Server handling

        /// <summary>
        /// Stores the <see cref="CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessServer"/> under given port alias
        /// </summary>
        /// <param name="portAlias">The port alias.</param>
        /// <param name="service">The service to store.</param>
        protected void StoreDataAccessService(string portAlias, global::CoDIA.Services.Application.DataAccess.DataAccessService.IDataAccessServer service)
        {
            global::CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, service);
            // HybridDictionary.Add throws ArgumentException if the alias is already stored and
            // ArgumentNullException for a null alias. Each alias therefore holds exactly one data
            // access server for the life of the instance.
            this.dataAccessServiceDictionary.Add(portAlias, service);
        }

        /// <summary>
        /// Stores the <see cref="CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionServer"/> under given port alias
        /// </summary>
        /// <param name="portAlias">The port alias.</param>
        /// <param name="service">The service to store.</param>
        protected void StoreBaseSubscriptionService(string portAlias, global::CoDIA.Services.Application.DataAccess.BaseSubscriptionService.IBaseSubscriptionServer service)
        {
            global::CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, service);
            // The same Add rules apply as in StoreDataAccessService: one subscription server per
            // alias, and no null alias.
            this._BaseSubscriptionServiceDictionary.Add(portAlias, service);
        }

        /// <summary>
        /// Stores the <see cref="CoDIA.Services.Application.UserInteraction.MessagingService.IMessagingServer"/>.
        /// </summary>
        /// <param name="service">The service to store.</param>
        protected void StoreMessagingService(global::CoDIA.Services.Application.UserInteraction.MessagingService.IMessagingServer service)
        {
            global::CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, service);
            // Unlike the dictionary stores, this replaces any instance stored before without
            // complaint.
            this._MessagingService = service;
        }

        /// <summary>
        /// Stores the <see cref="CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionServer"/>.
        /// </summary>
        /// <param name="service">The service to store.</param>
        protected void StoreFunctionExecutionService(global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionServer service)
        {
            global::CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, service);
            // A null Server from the function execution port never reaches this call, so the field
            // keeps its earlier value in that case.
            this._FunctionExecutionService = service;
        }

        protected void StoreDirectFunctionExecutionService(global::CoDIA.Services.Application.UserInteraction.FunctionExecutionService.IFunctionExecutionServer service)
        {
            global::CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, service);
            // This is the only place that sets _DirectFunctionExecutionService, and it replaces
            // any earlier instance.
            this._DirectFunctionExecutionService = service;
        }

        protected void StoreProgressInformationService(global::CoDIA.Services.Application.UserInteraction.ProgressInformationService.IProgressInformationServer service)
        {
            global::CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, service);
            // This is the only place that sets _ProgressInformationService, and it replaces any
            // earlier instance.
            this._ProgressInformationService = service;
        }

        #endregion
        #endregion
    }
}
