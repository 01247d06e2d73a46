/*
 * Manages the envelope-curve services of one control port. Initialize walks the optional port
 * aliases, asks the required services for data-access and Bo server interfaces, and keeps each
 * non-null one in a field that the GetBo...Service getters return. Client objects are separate
 * from this and are built lazily by the GetBo...Client getters on first request. All Invoke
 * methods pass their arguments unchanged to the EnvelopeCurveServiceAdapter that
 * OnInitializeServiceAdapter places in _ServiceAdapterBase, so that adapter must exist before any
 * Invoke call. Server getters return null until Initialize has run and the matching port has
 * supplied the interface.
 */
using System;
using CoDIA.Frameworks.DeviceApplicationModules;
using PrireLin.BaseLib.GUI.PresentationModel;
using CoDIA.BasicDataTypes;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using PrireLin.Services.EC.Interfaces;
using DorsaLix.GUI.PresentationModel.Interfaces;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Services.Application.DataAccess;
using DataAccessService = CoDIA.Services.Application.DataAccess.DataAccessService;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.Services.EC.Implementations.Clients;


namespace DorsaLix.GUI.PresentationModel
{
    /// <summary>
    /// Combines the port handling inherited from ControlPortServiceManagerBase with the
    /// IEnvelopeCurveServiceManager contract. Its state is held in two parallel sets of fields: one
    /// for server interfaces obtained from ports, and one for locally created clients.
    /// </summary>
    public class EnvelopeCurveServiceManager : ControlPortServiceManagerBase, IEnvelopeCurveServiceManager
    {
        #region Fields
        /// <summary>
        /// Server-side interfaces are obtained in Initialize from the port named
        /// "OperationPortAlias". Each stays null when that port is absent or does not return the
        /// interface, so callers of the matching getter must handle null.
        /// </summary>
        private IBoCurveLoadingServer _BoCurveLoadingService;

        private IBoCurveReadingServer _BoCurveReadingService;

        private IBoCurveWritingServer _BoCurveWritingService;

        private IBoOperationStateServer _BoOperationStateService;

        /// <summary>
        /// The filtering server is the exception among the server fields: it comes from the
        /// "CurveDataAccessPortAlias" port rather than from the operation port.
        /// </summary>
        private IBoRecordFilteringServer _BoRecordFilteringService;

        private IBoRecordExportingServer _BoRecordExportingService;

        private IBoRecordExtractingServer _BoRecordExtractingService;

        private IBoPersistenceProviderServer _BoPersistenceProviderService;

        private IBoPrintConfigServer _BoPrintConfigService;


        /// <summary>
        /// Client-side objects are independent of the ports. Each is null until its getter first
        /// runs, and the same instance is returned on every later call.
        /// </summary>
        private IBoCurveLoadingClient _BoCurveLoadingClient;

        private IBoCurveReadingClient _BoCurveReadingClient;

        private IBoCurveWritingClient _BoCurveWritingClient;

        private IBoOperationStateClient _BoOperationStateClient;

        private IBoRecordFilteringClient _BoRecordFilteringClient;

        private IBoRecordExportingClient _BoRecordExportingClient;

        private IBoRecordExtractingClient _BoRecordExtractingClient;

        private IBoPersistenceProviderClient _BoPersistenceProviderClient;

        private IBoPrintConfigClient _BoPrintConfigClient;


		#endregion


        #region Constructors


        /// <summary html="">
        /// Creates and initializes a new instance.
        /// </summary>
        public EnvelopeCurveServiceManager(ControlPortBase controlPort, string defaultDataPortAlias, string messagingPortAlias, string functionExecutionPortAlias, params string[] optionalPortAliases)
            : base(controlPort, defaultDataPortAlias, messagingPortAlias, functionExecutionPortAlias, optionalPortAliases)
        {
            // Every server and client field starts as null. Initialize fills server fields only
            // for interfaces a port actually provides, and the getters fill client fields on first
            // use.
            _BoCurveReadingClient = null;
            _BoCurveReadingService = null;
            _BoCurveWritingClient = null;
            _BoCurveWritingService = null;
            _BoOperationStateClient = null;
            _BoOperationStateService = null;
            _BoRecordFilteringClient = null;
            _BoRecordFilteringService = null;
            _BoRecordExportingClient = null;
            _BoRecordExportingService = null;
            _BoRecordExtractingClient = null;
            _BoRecordExtractingService = null;
            _BoPersistenceProviderClient = null;
            _BoPersistenceProviderService = null;

        }

        /// <summary>
        /// Overrides the base hook that creates the service adapter, and hands this manager to it.
        /// Every Invoke method below downcasts _ServiceAdapterBase to EnvelopeCurveServiceAdapter
        /// with an as-cast, so an adapter of any other type would make those casts yield null and
        /// the calls throw a NullReferenceException.
        /// </summary>
        protected override void OnInitializeServiceAdapter()
        {
            _ServiceAdapterBase = new EnvelopeCurveServiceAdapter(this);
        }


        #endregion


        #region Methods (Get/Set)

		/// <summary>
		/// Returns the stored reference without checking it. The result is null before Initialize,
		/// or when the operation port did not supply a curve loading server.
		/// </summary>
		public IBoCurveLoadingServer GetBoCurveLoadingService()
        {
            return _BoCurveLoadingService;
        }

		public IBoCurveReadingServer GetBoCurveReadingService()
        {
            return _BoCurveReadingService;
        }

		public IBoCurveWritingServer GetBoCurveWritingService()
        {
            return _BoCurveWritingService;
        }

		public IBoOperationStateServer GetBoOperationStateService()
        {
            return _BoOperationStateService;
        }

		/// <summary>
		/// Unlike the other server getters, this one is filled from the "CurveDataAccessPortAlias"
		/// port, so it can be null even when the operation port is present.
		/// </summary>
		public IBoRecordFilteringServer GetBoRecordFilteringService()
        {
            return _BoRecordFilteringService;
        }

		public IBoRecordExportingServer GetBoRecordExportingService()
        {
            return _BoRecordExportingService;
        }

		public IBoRecordExtractingServer GetBoRecordExtractingService()
        {
            return _BoRecordExtractingService;
        }

		public IBoPersistenceProviderServer GetBoPersistenceProviderService()
        {
            return _BoPersistenceProviderService;
        }

		/// <summary>
		/// Returns null unless the operation port provided a print configuration server during
		/// Initialize.
		/// </summary>
		public IBoPrintConfigServer GetBoPrintConfigService()
        {
            return _BoPrintConfigService;
        }



        /// <summary>
        /// Creates the client on the first call and caches it in the field, so repeated calls
        /// return the same object. The instance never depends on Initialize or on any port.
        /// </summary>
        public IBoCurveLoadingClient GetBoCurveLoadingClient()
        {
            if (_BoCurveLoadingClient == null)
            {
                _BoCurveLoadingClient = new BoCurveLoadingClient();
            }
            return _BoCurveLoadingClient;
        }

        public IBoCurveReadingClient GetBoCurveReadingClient()
        {
            if (_BoCurveReadingClient == null)
            {
                _BoCurveReadingClient = new BoCurveReadingClient();
            }
            return _BoCurveReadingClient;
        }

        public IBoCurveWritingClient GetBoCurveWritingClient()
        {
            if (_BoCurveWritingClient == null)
            {
                _BoCurveWritingClient = new BoCurveWritingClient();
            }
            return _BoCurveWritingClient;
        }

        public IBoOperationStateClient GetBoOperationStateClient()
        {
            if (_BoOperationStateClient == null)
            {
                _BoOperationStateClient = new BoOperationStateClient();
            }
            return _BoOperationStateClient;
        }

        /// <summary>
        /// Uses the same lazy pattern. This client is created even when no filtering server was
        /// found, so a non-null client does not show that the server side is available.
        /// </summary>
        public IBoRecordFilteringClient GetBoRecordFilteringClient()
        {
            if (_BoRecordFilteringClient == null)
            {
                _BoRecordFilteringClient = new BoRecordFilteringClient();
            }
            return _BoRecordFilteringClient;
        }

        public IBoRecordExportingClient GetBoRecordExportingClient()
        {
            if (_BoRecordExportingClient == null)
            {
                _BoRecordExportingClient = new BoRecordExportingClient();
            }
            return _BoRecordExportingClient;
        }

        public IBoRecordExtractingClient GetBoRecordExtractingClient()
        {
            if (_BoRecordExtractingClient == null)
            {
                _BoRecordExtractingClient = new BoRecordExtractingClient();
            }
            return _BoRecordExtractingClient;
        }

        public IBoPersistenceProviderClient GetBoPersistenceProviderClient()
        {
            if (_BoPersistenceProviderClient == null)
            {
                _BoPersistenceProviderClient = new BoPersistenceProviderClient();
            }
            return _BoPersistenceProviderClient;
        }

        public IBoPrintConfigClient GetBoPrintConfigClient()
        {
            if (_BoPrintConfigClient == null)
            {
                _BoPrintConfigClient = new BoPrintConfigClient();
            }
            return _BoPrintConfigClient;
        }



        #endregion





        #region Initializing

        /// <summary html="">
        /// Initializes this instance using the <paramref name="requiredServices" />.
        /// </summary>
        /// <param name="requiredServices">The required services, which are necessary to use this instance.</param>
        public override void Initialize(RequiredServices requiredServices)
        {
            // The base class is initialized with the same requiredServices before any optional
            // port is examined.
            base.Initialize(requiredServices);
            // These locals are reused across loop iterations. Each is reassigned right before it
            // is tested, so no value from an earlier alias affects a later check.
            DataAccessService.IDataAccessServer dataAccessService;
            IBoPrintConfigServer printConfigService;
            IBoCurveLoadingServer curveLoadingService;
            IBoCurveReadingServer curveReadingService;
            IBoCurveWritingServer curveWritingService;
            IBoOperationStateServer operationStateService;
            IBoRecordExportingServer recordExportingService;
            IBoRecordFilteringServer recordFilteringService;
            IBoRecordExtractingServer recordExtractingService;
            IBoPersistenceProviderServer persistenceProviderService;
            // Each optional alias is handled on its own, and aliases other than the four listed
            // cases match no branch and are ignored. If the same alias appears twice, its services
            // are looked up again, and any non-null result replaces the one stored earlier.
            foreach (string optionalPortAlias in OptionalPortAliases)
            {
                
                switch (optionalPortAlias)
                {
                    // Three data-access aliases share one branch. Each looks up a data-access
                    // server under its own alias and stores it keyed by that alias, so up to three
                    // separate data-access services can be held at once.
                    case ("SettingsPortAlias"):
                    case ("CurveDataAccessPortAlias"):
                    case ("DescriptionAccessPortAlias"):
                        dataAccessService = (requiredServices.GetService(optionalPortAlias, typeof(DataAccessService.IDataAccessServer)) as DataAccessService.IDataAccessServer);
                        if (dataAccessService != null)
                        {
                            StoreDataAccessService(optionalPortAlias, dataAccessService);
                        }
                        // Only the curve data access port is also asked for a record filtering
                        // server. The comparison is exact and case-sensitive, so this block is
                        // skipped for "SettingsPortAlias" and "DescriptionAccessPortAlias".
                        if (optionalPortAlias.Equals("CurveDataAccessPortAlias", StringComparison.InvariantCulture))
                        {
                            recordFilteringService = (requiredServices.GetService(optionalPortAlias, typeof(IBoRecordFilteringServer)) as IBoRecordFilteringServer);
                            if (recordFilteringService != null)
                            {
                                StoreRecordFilteringService(recordFilteringService);
                            }

                        }
                        break;

                    // The operation port is queried once for each of eight server interface types.
                    // The as-cast turns a null or mismatched service into null, and that interface
                    // is then not stored. For example, if the port yields only reading and writing
                    // servers, GetBoCurveReadingService and GetBoCurveWritingService return them,
                    // while the other six operation getters return null unless set earlier.
                    case ("OperationPortAlias"):
                        curveLoadingService = (requiredServices.GetService(optionalPortAlias, typeof(IBoCurveLoadingServer)) as IBoCurveLoadingServer);
                        if (curveLoadingService != null)
                        {
                            StoreCurveLoadingService(curveLoadingService);
                        }
                        curveReadingService = (requiredServices.GetService(optionalPortAlias, typeof(IBoCurveReadingServer)) as IBoCurveReadingServer);
                        if (curveReadingService != null)
                        {
                            StoreCurveReadingService(curveReadingService);
                        }
                        curveWritingService = (requiredServices.GetService(optionalPortAlias, typeof(IBoCurveWritingServer)) as IBoCurveWritingServer);
                        if (curveWritingService != null)
                        {
                            StoreCurveWritingService(curveWritingService);
                        }
                        operationStateService = (requiredServices.GetService(optionalPortAlias, typeof(IBoOperationStateServer)) as IBoOperationStateServer);
                        if (operationStateService != null)
                        {
                            StoreOperationStateService(operationStateService);
                        }
                        recordExportingService = (requiredServices.GetService(optionalPortAlias, typeof(IBoRecordExportingServer)) as IBoRecordExportingServer);
                        if (recordExportingService != null)
                        {
                            StoreRecordExportingService(recordExportingService);
                        }
                        recordExtractingService = (requiredServices.GetService(optionalPortAlias, typeof(IBoRecordExtractingServer)) as IBoRecordExtractingServer);
                        if (recordExtractingService != null)
                        {
                            StoreRecordExtractingService(recordExtractingService);
                        }
                        persistenceProviderService = (requiredServices.GetService(optionalPortAlias, typeof(IBoPersistenceProviderServer)) as IBoPersistenceProviderServer);
                        if (persistenceProviderService != null)
                        {
                            StorePersistenceProviderService(persistenceProviderService);
                        }
                        // Print configuration is looked up last. The order of these lookups does
                        // not matter, because every result goes to its own field.
                        printConfigService = (requiredServices.GetService(optionalPortAlias, typeof(IBoPrintConfigServer)) as IBoPrintConfigServer);
                        if (printConfigService != null)
                        {
                            StorePrintConfigService(printConfigService);
                        }
                        break;
                }
            }
        }

        /// <param name="service">Die zu speichernde (Teil-) Schnittstelle des Dienstes.</param>
        /// <pre>
        /// service != null
        /// </pre>
        protected void StoreCurveLoadingService(IBoCurveLoadingServer service)
        {
            // The design-by-contract check fails when service is null. Initialize only calls this
            // after its own null check, but a subclass calling it directly must pass a non-null
            // reference. Storing replaces any server held before.
            DbC.RequireParameterNotNull(this, service);
            _BoCurveLoadingService = service;
        }

        /// <param name="service">Die zu speichernde (Teil-) Schnittstelle des Dienstes.</param>
        /// <pre>
        /// service != null
        /// </pre>
        protected void StoreCurveReadingService(IBoCurveReadingServer service)
        {
            // Same non-null precondition and overwrite rule as StoreCurveLoadingService.
            DbC.RequireParameterNotNull(this, service);
            _BoCurveReadingService = service;
        }

        /// <param name="service">Die zu speichernde (Teil-) Schnittstelle des Dienstes.</param>
        /// <pre>
        /// service != null
        /// </pre>
        protected void StoreCurveWritingService(IBoCurveWritingServer service)
        {
            DbC.RequireParameterNotNull(this, service);
            _BoCurveWritingService = service;
        }

        /// <param name="service">Die zu speichernde (Teil-) Schnittstelle des Dienstes.</param>
        /// <pre>
        /// service != null
        /// </pre>
        protected void StoreOperationStateService(IBoOperationStateServer service)
        {
            DbC.RequireParameterNotNull(this, service);
            _BoOperationStateService = service;
        }

        /// <param name="service">Die zu speichernde (Teil-) Schnittstelle des Dienstes.</param>
        /// <pre>
        /// service != null
        /// </pre>
        protected void StoreRecordFilteringService(IBoRecordFilteringServer service)
        {
            // Initialize calls this only for the curve data access port, and a second call
            // replaces the stored filtering server.
            DbC.RequireParameterNotNull(this, service);
            _BoRecordFilteringService = service;
        }

        /// <param name="service">Die zu speichernde (Teil-) Schnittstelle des Dienstes.</param>
        /// <pre>
        /// service != null
        /// </pre>
        protected void StoreRecordExportingService(IBoRecordExportingServer service)
        {
            DbC.RequireParameterNotNull(this, service);
            _BoRecordExportingService = service;
        }

        /// <param name="service">Die zu speichernde (Teil-) Schnittstelle des Dienstes.</param>
        /// <pre>
        /// service != null
        /// </pre>
        protected void StoreRecordExtractingService(IBoRecordExtractingServer service)
        {
            DbC.RequireParameterNotNull(this, service);
            _BoRecordExtractingService = service;
        }

        /// <param name="service">Die zu speichernde (Teil-) Schnittstelle des Dienstes.</param>
        /// <pre>
        /// service != null
        /// </pre>
        protected void StorePersistenceProviderService(IBoPersistenceProviderServer service)
        {
            DbC.RequireParameterNotNull(this, service);
            _BoPersistenceProviderService = service;
        }

        /// <param name="service">Die zu speichernde (Teil-) Schnittstelle des Dienstes.</param>
        /// <pre>
        /// service != null
        /// </pre>
        protected void StorePrintConfigService(IBoPrintConfigServer service)
        {
            // Same non-null precondition. The stored reference becomes the result of
            // GetBoPrintConfigService.
            DbC.RequireParameterNotNull(this, service);
            _BoPrintConfigService = service;
        }



        #endregion Initializing


        #region Settings

        /// <summary>
        /// Like every Invoke method in this class, this one only forwards to the adapter and passes
        /// requestId through untouched. It returns void, so no result is delivered by this call
        /// itself.
        /// </summary>
        public void InvokeReadSettingsReader(int requestId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeReadSettingsReader(requestId);
        }
        /// <summary>
        /// Writer variants take an extra CoDIAValue, which is handed to the adapter together with
        /// the requestId, just as the reader passes its requestId.
        /// </summary>
        public void InvokeReadSettingsWriter(int requestId, CoDIAValue dataValue)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeReadSettingsWriter(requestId, dataValue);
        }
        /// <summary>
        /// The cyclic variants differ from the plain read-settings calls only in the adapter method
        /// they reach. The manager adds no timing or repetition of its own.
        /// </summary>
        public void InvokeCyclicReadSettingsReader(int requestId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeCyclicReadSettingsReader(requestId);
        }
        public void InvokeCyclicReadSettingsWriter(int requestId, CoDIAValue dataValue)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeCyclicReadSettingsWriter(requestId, dataValue);
        }
        public void InvokeCustomParametersReader(int requestId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeCustomParametersReader(requestId);
        }
        public void InvokeCustomParametersWriter(int requestId, CoDIAValue dataValue)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeCustomParametersWriter(requestId, dataValue);
        }
        /// <summary>
        /// Curve set ID list calls follow the same reader/writer pairing, and the writer's
        /// dataValue goes to the adapter unchanged.
        /// </summary>
        public void InvokeCurveSetIdListReader(int requestId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeCurveSetIdListReader(requestId);
        }
        public void InvokeCurveSetIdListWriter(int requestId, CoDIAValue dataValue)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeCurveSetIdListWriter(requestId, dataValue);
        }
        /// <summary>
        /// curveSetId is forwarded as given, with no check here for null or empty strings.
        /// </summary>
        public void InvokeCurveSetDescDataReader(int requestId, string curveSetId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeCurveSetDescDataReader(requestId, curveSetId);
        }
        public void InvokeCurveSetDescDataWriter(int requestId, string curveSetId, CoDIAValue dataValue)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeCurveSetDescDataWriter(requestId, curveSetId, dataValue);
        }
        /// <summary>
        /// Special records are addressed by a string curveId, and sequential records by a uint
        /// recordNumber. Both are forwarded without range or null checks.
        /// </summary>
        public void InvokeSpecialRecordWriter(int requestId, string curveId, CoDIAValue dataValue)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeSpecialRecordWriter(requestId, curveId, dataValue);
        }
        public void InvokeSequentialRecordRemarksWriter(int requestId, uint recordNumber, CoDIAValue dataValue)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeSequentialRecordRemarksWriter(requestId, recordNumber, dataValue);
        }
        public void InvokeSpecialRecordReader(int requestId, string curveId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeSpecialRecordReader(requestId, curveId);
        }
        public void InvokeSequentialRecordReader(int requestId, uint recordNumber)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeSequentialRecordReader(requestId, recordNumber);
        }
        /// <summary>
        /// The count and total readers take only a requestId and carry no record selection.
        /// </summary>
        public void InvokeSequentialRecordCountReader(int requestId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeSequentialRecordCountReader(requestId);
        }
        public void InvokeSequentialRecordTotalReader(int requestId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeSequentialRecordTotalReader(requestId);
        }
        public void InvokeGlobalInfoReader(int requestId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeGlobalInfoReader(requestId);
        }

        #endregion


        #region BoCurveReading

        /// <summary>
        /// Single and cyclic curve reads are separate adapter calls. InvokeCancelReadCurves
        /// likewise needs only a requestId.
        /// </summary>
        public void InvokeSingleReadCurves(int requestId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeSingleReadCurves(requestId);
        }
        public void InvokeCyclicReadCurves(int requestId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeCyclicReadCurves(requestId);
        }
        /// <summary>
        /// recordIndex and curveId are forwarded together. The uint type rules out negative indexes
        /// at compile time, but an out-of-range index is not checked here.
        /// </summary>
        public void InvokeReadSpecialCurve(int requestId, uint recordIndex, string curveId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeReadSpecialCurve(requestId, recordIndex, curveId);
        }
        public void InvokeCancelReadCurves(int requestId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeCancelReadCurves(requestId);
        }

        #endregion


        #region BoCurveWriting


        /// <summary>
        /// Writes the curve named by curveId. InvokeCancelWriteCurve below takes only a requestId.
        /// </summary>
        public void InvokeWriteSpecialCurve(int requestId, string curveId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeWriteSpecialCurve(requestId, curveId);
        }

        public void InvokeCancelWriteCurve(int requestId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeCancelWriteCurve(requestId);
        }

        #endregion


        #region BoOperationState

        /// <summary>
        /// The reading flag is forwarded unchanged and is the only direction information the
        /// adapter receives from this call.
        /// </summary>
        public void InvokeCurveReadWriteAvailable(int requestId, bool reading)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeCurveReadWriteAvailable(requestId, reading);
        }


        #endregion


        #region BoRecordFiltering


        /// <summary>
        /// The BoExpression is forwarded as given, and this layer does no validation of it.
        /// </summary>
        public void InvokeFilteringByExpression(int requestId, BoExpression expression)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeFilteringByExpression(requestId, expression);
        }
        public void InvokeCancelFiltering(int requestId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeCancelFiltering(requestId);
        }

        #endregion


        #region BoPersistenceProvider

        /// <summary>
        /// Loading takes both a filepath and a curveId, and neither is checked for existence or
        /// format before reaching the adapter.
        /// </summary>
        public void InvokeCurveLoading(int requestId, string filepath, string curveId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeCurveLoading(requestId, filepath, curveId);
        }

        public void InvokeNewDataSet(int requestId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeNewDataSet(requestId);
        }

        public void InvokeOpenDataSet(int requestId, string filepath)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeOpenDataSet(requestId, filepath);
        }

        /// <summary>
        /// The append flag goes to the adapter together with the filepath. InvokeSaveDataSet below
        /// takes no path and carries only a requestId.
        /// </summary>
        public void InvokeSaveAsDataSet(int requestId, string filepath, bool append)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeSaveAsDataSet(requestId, filepath, append);
        }

        public void InvokeSaveDataSet(int requestId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeSaveDataSet(requestId);
        }

        /// <summary>
        /// Modified-state queries carry no data set reference, only the requestId.
        /// </summary>
        public void InvokeGetModifiedState(int requestId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeGetModifiedState(requestId);
        }

        #endregion


        #region BoOperationState
        /// <param name="requestId">Die eindeutige Kennung des Auftrags.</param>
        public void InvokeGetOperationMode(int requestId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeGetOperationMode(requestId);
        }

        /// <summary>
        /// The BoOperationMode value is forwarded as given, and no check against the current mode
        /// or state happens here.
        /// </summary>
        public void InvokeSetOperationMode(int requestId, BoOperationMode opMode)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeSetOperationMode(requestId, opMode);
        }

        /// <param name="requestId">Die eindeutige Kennung des Auftrags.</param>
        public void InvokeGetOperationState(int requestId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeGetOperationState(requestId);
        }

        /// <summary>
        /// Reading the incident history needs only a requestId, like the get-mode and get-state
        /// calls above.
        /// </summary>
        public void InvokeGetIncidentHistory(int requestId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeGetIncidentHistory(requestId);
        }


        #endregion


        #region BoRecordExport


        /// <summary>
        /// Export calls carry a Guid invokeId besides the requestId, and InvokeCancelExport takes
        /// the same pair of identifiers. includeParameters and includeRecords are forwarded
        /// independently of each other.
        /// </summary>
        public void InvokeExportAll(int requestId, Guid invokeId, string exportPath, bool includeParameters, bool includeRecords)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeExportAll(requestId, invokeId, exportPath, includeParameters, includeRecords);
        }

        /// <summary>
        /// recordNumbers is passed on as the same array reference, and an empty or null array
        /// reaches the adapter unchecked.
        /// </summary>
        public void InvokeExportRecords(int requestId, Guid invokeId, string exportPath, uint[] recordNumbers, bool includeParameters, bool includeRecords)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeExportRecords(requestId, invokeId, exportPath, recordNumbers, includeParameters, includeRecords);
        }

        /// <summary>
        /// Selects records by expression instead of by number, and the remaining arguments match
        /// InvokeExportRecords.
        /// </summary>
        public void InvokeExportByExpression(int requestId, Guid invokeId, string exportPath, BoExpression expression, bool includeParameters, bool includeRecords)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeExportByExpression(requestId, invokeId, exportPath, expression, includeParameters, includeRecords);
        }

        public void InvokeCancelExport(int requestId, Guid invokeId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeCancelExport(requestId, invokeId);
        }


        #endregion


        #region BoRecordExtract

        /// <summary>
        /// Extraction follows the export pattern with a requestId and a Guid invokeId, but takes
        /// recordIndexes and has no path or include flags.
        /// </summary>
        public void InvokeExtractRecords(int requestId, Guid invokeId, uint[] recordIndexes)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeExtractRecords(requestId, invokeId, recordIndexes);
        }

        public void InvokeExtractByExpression(int requestId, Guid invokeId, BoExpression expression)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeExtractByExpression(requestId, invokeId, expression);
        }

        /// <summary>
        /// Takes the same requestId and invokeId pair as the extract calls above.
        /// </summary>
        public void InvokeCancelExtract(int requestId, Guid invokeId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeCancelExtract(requestId, invokeId);
        }
        #endregion


        #region BoPrintConfig

        /// <summary>
        /// Reads the display configuration through the adapter. InvokeSetDisplayConfig below passes
        /// a BoDisplayConfig through the same adapter.
        /// </summary>
        public void InvokeGetDisplayConfig(int requestId)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeGetDisplayConfig(requestId);
        }

        /// <summary html="">
        /// Invokes the SetDisplayConfig function and sends asynchronously responses to the specified request back to the client via the update method.
        /// </summary>
        /// <param name="requestId">The id of the request to invoke.</param>
        /// <param name="config">Die Darstellungscharakteristika.</param>
        public void InvokeSetDisplayConfig(int requestId, BoDisplayConfig config)
        {
            (this._ServiceAdapterBase as EnvelopeCurveServiceAdapter).InvokeSetDisplayConfig(requestId, config);
        }


        #endregion
    }
}
