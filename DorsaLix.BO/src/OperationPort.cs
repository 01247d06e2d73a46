using System;

using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

using PrireLin;
using PrireLin.Services.EC.Interfaces;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintService;


using LORVINOR.CoDIA.OCPBase.Server;
using LORVINOR.CoDIA.OCPBase.Interface.Server;
using LORVINOR.CoDIA.Base.BO.Common.Port;

using INITIALIZE_SERVICES = DorsaLix.BO.OperationControl;
using PRINTING = DorsaLix.BO.Printing;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder;

namespace DorsaLix.BO
{
    /// <summary>
    /// This port type provides all services of the EC-BO.
    /// </summary>
    [ProvidedService(typeof(IBoRecordExtractingServer), typeof(IBoRecordExtractingClient))]
    [ProvidedService(typeof(IBoOperationStateServer), typeof(IBoOperationStateClient))]
    [ProvidedService(typeof(IOneClickPrintCatalogServer), typeof(IOneClickPrintCatalogClient))]
    [PortDefinition("OperationPort")]
    [ProvidedService(typeof(IBoPersistenceProviderServer), typeof(IBoPersistenceProviderClient))]
    [ProvidedService(typeof(IBoCurveReadingServer), typeof(IBoCurveReadingClient))]
    [ProvidedService(typeof(IBoPrintConfigServer), typeof(IBoPrintConfigClient))]
    [ProvidedService(typeof(IOneClickPrintServer), typeof(IOneClickPrintClient))]
    [ProvidedService(typeof(IBoRecordExportingServer), typeof(IBoRecordExportingClient))]
    [ProvidedService(typeof(IBoCurveWritingServer), typeof(IBoCurveWritingClient))]
    [ProvidedService(typeof(IBoCurveLoadingServer), typeof(IBoCurveLoadingClient))]
    public class OperationPort : DynamicPort
    {
        /// <summary>
        /// Main instance of the businessObject.
        /// </summary>
        private BusinessObject businessObject;

        /// <summary>
        /// Implementation of the <see cref="PrireLin.Services.IBoOperationStateServer"/> Service for the EC-BO.
        /// </summary>
        /// <remarks>
        /// This service allows starting and stopping the EC-Operations and informing the partners about the execution
        /// of those.
        /// </remarks>
        protected INITIALIZE_SERVICES.OperationStateServer _OperationStateServer;

        /// <summary>
        /// Implementation of the <see cref="PrireLin.Services.IBoCurveReadingServer"/> Service for the EC-BO.
        /// </summary>
        /// <remarks>
        /// This service allows reading a curve at a speceified position within its boundaries.
        /// </remarks>
        protected INITIALIZE_SERVICES.CurveReadingServer _CurveReadingServer;

        /// <summary>
        /// Implementation of the <see cref="PrireLin.Services.IBoCurveWritingServer"/> Service for the EC-BO.
        /// </summary>
        /// <remarks>
        /// This service allows writing a custom curve in a record object.
        /// </remarks>
        protected INITIALIZE_SERVICES.CurveWritingServer _CurveWritingServer;

        /// <summary>
        /// Implementation of the <see cref="PrireLin.Services.IBoCurveLoadingServer"/> Service for the EC-BO.
        /// </summary>
        /// <remarks>
        /// This service allows to get the current curve as data object.
        /// </remarks>
        protected INITIALIZE_SERVICES.CurveLoadingServer _CurveLoadingServer;

        /// <summary>
        /// Implementation of the <see cref="PrireLin.Services.IBoRecordExportingServer"/> Service for the EC-BO.
        /// </summary>
        protected INITIALIZE_SERVICES.RecordExporterServer _ExporterServer;

        /// <summary>
        /// Implementation of the <see cref="PrireLin.Services.IBoRecordExtractingServer"/> Service for the EC-BO.
        /// </summary>
        protected INITIALIZE_SERVICES.RecordExtractorServer _ExtractorServer;

        /// <summary>
        /// Implementation of the <see cref="PrireLin.Services.IBoPersistenceProviderServer"/> Service for the EC-BO.
        /// </summary>
        protected INITIALIZE_SERVICES.PersistenceProviderServer _PersistenceProviderServer;

        /// <summary>
        /// Communicator providing the one click print services for the EC-BO.
        /// </summary>
        OneClickPrintCommunicator oneClickPrintCommunicator;
        /// <summary>
        /// Created together with the communicator in CreatePrintServer and linked to it in both
        /// directions. Disposing releases it after the communicator.
        /// </summary>
        PRINTING.OneClickPrintLogic oneClickPrintLogic;

        /// <summary>
        /// Implementation of the <see cref="PrireLin.Services.IBoPrintConfigServer"/> Service for the EC-BO.
        /// </summary>
        protected INITIALIZE_SERVICES.PrintConfigServer _PrintConfigServer;

        /// <summary>
        /// Initializes a new instance of the <see cref="OperationPort"/> class.
        /// </summary>
        /// <remarks>
        /// Do not call from external.
        /// </remarks>
        public OperationPort()
            : base(false)
        {
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~OperationPort()
        {
            // Passes false to mark the finalizer path rather than an explicit Dispose call.
            this.Dispose(false);
        }

        /// <summary>
        /// Propvides an instance of the operation state Service.
        /// </summary>
        /// <param name="client">Client proxy</param>
        /// <returns></returns>
        public IBoOperationStateServer GetService(IBoOperationStateClient client)
        {
            // Unlike the other GetService overloads, a failure here is traced and logged, and null
            // is returned instead of the exception reaching the caller.
            try
            {
                DbC.RequireParameterNotNull(this, client);

                // Creation is lazy and idempotent, so every client receives the same server
                // instance, which InitializingServices may already have created.
                CreateOperationStateServer();
                _OperationStateServer.SetClient(client);
                return _OperationStateServer;
            }
            catch (Exception exception)
            {
                Trace.CatchedException(this, exception);
                Log.Error(this, exception.Message);
                return null;
            }
        }

        /// <summary>
        /// Propvides an instance of the curve reading serivce.
        /// </summary>
        /// <param name="client">Client proxy</param>
        /// <returns></returns>
        public IBoCurveReadingServer GetService(IBoCurveReadingClient client)
        {
            DbC.RequireParameterNotNull(this, client);
            // Requires businessObject, which InfrastructureEstablished sets, because the server is
            // also handed to the business object below. A call before that step fails with a null
            // reference.
            CreateCurveReadingServer();
            _CurveReadingServer.SetClient(client);

            // communicate to the CurveFuncExeReadingServer, so the curve execution can recognize when the 
            // curve ended
            businessObject.CurveFuncExeReadingServer = _CurveReadingServer;

            return _CurveReadingServer;
        }

        /// <summary>
        /// Propvides an instance of the curve writing serivce.
        /// </summary>
        /// <param name="client">Client proxy</param>
        /// <returns></returns>
        public IBoCurveWritingServer GetService(IBoCurveWritingClient client)
        {
            DbC.RequireParameterNotNull(this, client);
            // Same prerequisite as the reading service: businessObject must already be set,
            // because the writing server is handed to it below.
            CreateCurveWritingServer();
            _CurveWritingServer.SetClient(client);

            // communicate to the CurveFuncExeWritingServer, so the curve execution can recognize when the 
            // curve ended
            businessObject.CurveFuncExeWritingServer = _CurveWritingServer;

            return _CurveWritingServer;
        }

        /// <summary>
        /// Propvides an instance of the CurveLoading serivce.
        /// </summary>
        /// <param name="client">Client proxy</param>
        /// <returns></returns>
        public IBoCurveLoadingServer GetService(IBoCurveLoadingClient client)
        {
            // Unlike the reading and writing servers, the loading server is not registered with
            // the business object.
            DbC.RequireParameterNotNull(this, client);
            CreateCurveLoadingServer();
            _CurveLoadingServer.SetClient(client);

            return _CurveLoadingServer;
        }

        /// <summary>
        /// Propvides an instance of the RecordExporter service.
        /// </summary>
        /// <param name="client">Client proxy</param>
        /// <returns></returns>
        public IBoRecordExportingServer GetService(IBoRecordExportingClient client)
        {
            DbC.RequireParameterNotNull(this, client);
            CreateExporterServer();
            _ExporterServer.SetClient(client);
            return _ExporterServer;
        }

        /// <summary>
        /// Propvides an instance of the RecordExtractor Service.
        /// </summary>
        /// <param name="client">Client proxy</param>
        /// <returns></returns>
        public IBoRecordExtractingServer GetService(IBoRecordExtractingClient client)
        {
            DbC.RequireParameterNotNull(this, client);
            CreateExtractorServer();
            _ExtractorServer.SetClient(client);
            return _ExtractorServer;
        }

        /// <summary>
        /// Propvides an instance of the Persistence Service.
        /// </summary>
        /// <param name="client">Client proxy</param>
        /// <returns></returns>
        public IBoPersistenceProviderServer GetService(IBoPersistenceProviderClient client)
        {
            DbC.RequireParameterNotNull(this, client);
            CreatePersistenceProviderServer();
            _PersistenceProviderServer.SetClient(client);
            return _PersistenceProviderServer;
        }

        /// <summary>
        /// Provides an instance of the OneClickPrintCatalogService.
        /// </summary>
        /// <param name="client">Client proxy</param>
        /// <returns></returns>
        public IOneClickPrintCatalogServer GetService(IOneClickPrintCatalogClient client)
        {
            // The catalog service and the print service share one communicator. Each overload
            // fills only its own client slot on it.
            DbC.RequireParameterNotNull(this, client);
            // The print services are valid only after InfrastructureEstablished, because
            // CreatePrintServer requires businessObject by contract.
            CreatePrintServer();
            oneClickPrintCommunicator.SetOneClickPrintCatalogClient(client);
            return oneClickPrintCommunicator;
        }

        /// <summary>
        /// Provides an instance of the IOneClickPrintService.
        /// </summary>
        /// <param name="client">Client proxy</param>
        /// <returns></returns>
        public IOneClickPrintServer GetService(IOneClickPrintClient client)
        {
            DbC.RequireParameterNotNull(this, client);
            CreatePrintServer();
            oneClickPrintCommunicator.SetOneClickPrintClient(client);
            return oneClickPrintCommunicator;
        }

        /// <summary>
        /// Provides an instance of the IBoPrintConfigService.
        /// </summary>
        /// <param name="client">Client proxy</param>
        /// <returns></returns>
        public IBoPrintConfigServer GetService(IBoPrintConfigClient client)
        {
            DbC.RequireParameterNotNull(this, client);
            CreatePrintConfigServer();
            _PrintConfigServer.SetClient(client);
            return _PrintConfigServer;
        }

        /// <summary>
        /// Creates an instance of the operation state service.
        /// </summary>
        protected void CreateOperationStateServer()
        {
            // The null check keeps this idempotent, so GetService and InitializingServices share
            // one instance. The same pattern is used by every Create method below.
            if (_OperationStateServer != null)
            {
                return;
            }
            _OperationStateServer = new INITIALIZE_SERVICES.OperationStateServer();
        }

        /// <summary>
        /// Creates an instance of the curve reading service.
        /// </summary>
        protected void CreateCurveReadingServer()
        {
            if (_CurveReadingServer != null)
            {
                return;
            }
            _CurveReadingServer = new INITIALIZE_SERVICES.CurveReadingServer();
        }

        /// <summary>
        /// Creates an instance of the curve writing service.
        /// </summary>
        protected void CreateCurveWritingServer()
        {
            if (_CurveWritingServer != null)
            {
                return;
            }
            _CurveWritingServer = new INITIALIZE_SERVICES.CurveWritingServer();
        }

        /// <summary>
        /// Creates an instance of the curve loading service.
        /// </summary>
        protected void CreateCurveLoadingServer()
        {
            if (_CurveLoadingServer != null)
            {
                return;
            }
            _CurveLoadingServer = new INITIALIZE_SERVICES.CurveLoadingServer();
        }

        /// <summary>
        /// Creates an instance of the record exporting service.
        /// </summary>
        protected void CreateExporterServer()
        {
            if (_ExporterServer != null)
            {
                return;
            }
            _ExporterServer = new INITIALIZE_SERVICES.RecordExporterServer();
        }

        /// <summary>
        /// Creates an instance of the record extracting service.
        /// </summary>
        protected void CreateExtractorServer()
        {
            if (_ExtractorServer != null)
            {
                return;
            }
            _ExtractorServer = new INITIALIZE_SERVICES.RecordExtractorServer();
        }

        /// <summary>
        /// Creates an instance of the persistence service.
        /// </summary>
        protected void CreatePersistenceProviderServer()
        {
            if (_PersistenceProviderServer != null)
            {
                return;
            }
            _PersistenceProviderServer = new INITIALIZE_SERVICES.PersistenceProviderServer();
        }

        /// <summary>
        /// Creates an instance of the print service.
        /// </summary>
        protected void CreatePrintServer()
        {
            Log.Notice(this, "MethodEnter: CreatePrintServer");

            // Needed because the print logic below is initialized with
            // businessObject.PrintManager.
            DbC.RequireMemberNotNull(this, businessObject, "By now the businessObject should be set in the" +
                " EC OperationPort!");
            // An existing communicator means both objects were already built and linked, so the
            // method returns early. The logic is never created on its own.
            if (oneClickPrintCommunicator == null)
            {
                oneClickPrintCommunicator = new OneClickPrintCommunicator();
            }
            else
            {
                return;
            }
            if (oneClickPrintLogic == null)
            {
                // Order matters: the logic is initialized with the communicator first, then the
                // communicator with the logic, which links the two both ways.
                oneClickPrintLogic = new PRINTING.OneClickPrintLogic();
                oneClickPrintLogic.Initialize(oneClickPrintCommunicator, businessObject.PrintManager);
                oneClickPrintCommunicator.Initialize(oneClickPrintLogic);
            }

        }

        /// <summary>
        /// Creates an instance of the PrintConfig service.
        /// </summary>
        protected void CreatePrintConfigServer()
        {
            if (_PrintConfigServer != null)
            {
                return;
            }
            _PrintConfigServer = new INITIALIZE_SERVICES.PrintConfigServer();
        }

        #region Port implementation
        /// <summary>
        /// Places the local business object in the port.
        /// </summary>
        public override void InfrastructureEstablished()
        {
            // The cast assumes the main port is this BO's MainPort; any other type throws
            // InvalidCastException.
            MainPort mainPort = (MainPort)this.MainPort;
            DbC.RequireMemberNotNull(this, mainPort);

            // CreatePrintServer and the curve reading and writing GetService overloads all depend
            // on this assignment.
            this.businessObject = mainPort.BusinessObject;
            DbC.RequireMemberNotNull(this, this.businessObject);

            // Every state override ends with FinalizeState to complete its transition.
            this.FinalizeState(-1);
        }

        /// <summary>
        /// Sets the internal state correctly to InitializingServices.
        /// </summary>
        public override void InitializingServices(RequiredServices requiredServices)
        {
            // Creation is idempotent, so servers already handed out through GetService are kept
            // and only initialized here.
            this.CreateOperationStateServer();
            this.CreateCurveReadingServer();
            this.CreateCurveWritingServer();
            this.CreateCurveLoadingServer();
            this.CreateExporterServer();
            this.CreateExtractorServer();
            this.CreatePersistenceProviderServer();
            // Must run after InfrastructureEstablished, because it requires businessObject.
            this.CreatePrintServer();
            this.CreatePrintConfigServer();
            // Initialization starts only after all servers exist. Each server receives its backing
            // manager from the business object.
            _OperationStateServer.Initialize(businessObject.OperationStateManager);
            this._CurveReadingServer.Initialize(businessObject.CurveReader, businessObject.SettingsManager, businessObject.DynamicAlgorithmsManager);
            // Registers the reading server with the curve reader, using its string form as the
            // client key.
            businessObject.CurveReader.AddClient(_CurveReadingServer.ToString());
            this._CurveWritingServer.Initialize(businessObject.CurveReader);
            businessObject.CurveReader.AddClient(_CurveWritingServer.ToString());
            this._CurveLoadingServer.Initialize(businessObject.CurveLoader);
            this._ExporterServer.Initialize(businessObject.PersistenceControl);
            this._ExtractorServer.Initialize(businessObject.PersistenceControl);
            this._PersistenceProviderServer.Initialize(businessObject.PersistenceProvider);
            this._PrintConfigServer.Initialize(businessObject.PrintManager);
            this.FinalizeState(-1);
        }

        /// <summary>
        /// Sets the internal state correctly to Inactive.
        /// </summary>
        public override void Inactive()
        {
            this.FinalizeState(-1);
        }

        /// <summary>
        /// Sets the internal state correctly to Activating.
        /// </summary>
        /// <param name="requestId">[in] the handle of the current request</param>
        public override void Activating(int requestId)
        {
            this.FinalizeState(requestId);
        }

        /// <summary>
        /// Sets the internal state correctly to Active.
        /// </summary>
        public override void Active()
        {
            this.FinalizeState(-1);
        }

        /// <summary>
        /// Sets the internal state correctly to Deactivating.
        /// </summary>
        /// <param name="requestId">[in] the handle of the current request</param>
        public override void Deactivating(int requestId)
        {
            this.FinalizeState(requestId);
        }
        #endregion Port implementation

        #region IDisposable Members

        /// <summary>
        /// Disposes this instance
        /// </summary>
        /// <param name="handle">[in] the handle of the currents request</param>
        public override void Disposing(int handle)
        {
            // The communicator is disposed before the logic it is linked to. Both fields are
            // cleared, so a repeated call skips them.
            if (oneClickPrintCommunicator != null)
            {
                oneClickPrintCommunicator.Dispose();
                oneClickPrintCommunicator = null;
            }

            if (oneClickPrintLogic != null)
            {
                oneClickPrintLogic.Dispose();
                oneClickPrintLogic = null;
            }

            // A server may not have been created yet, so each is checked for null before it is
            // disposed.
            if (_CurveLoadingServer != null) _CurveLoadingServer.Dispose();
            if (_CurveReadingServer != null) _CurveReadingServer.Dispose();
            if (_CurveWritingServer != null) _CurveWritingServer.Dispose();
            if (_ExporterServer != null) _ExporterServer.Dispose();
            if (_ExtractorServer != null) _ExtractorServer.Dispose();
            if (_OperationStateServer != null) _OperationStateServer.Dispose();
            if (_PersistenceProviderServer != null) _PersistenceProviderServer.Dispose();
            if (_PrintConfigServer != null) _PrintConfigServer.Dispose();
            // The business object came from MainPort; it is only released here, not disposed.
            this.businessObject = null;

            // The request handle is finalized last, after every server has been released.
            this.FinalizeState(handle);
        }
        #endregion
    }
}
