/*
 * Presentation model for an envelope curve control port. It turns UI requests into service calls
 * and turns the answers into cached state and UI messages. Requests arrive in OnReceiveDataFromUI,
 * which routes each client reference id to a method. That method stores a UI callback, attaches a
 * reader or result handler to ServiceEvents, and calls the service manager or
 * ReadDataAccess/WriteDataAccess. Each handler checks its request id, detaches itself, updates
 * fields such as the dirty flag, current record or display config, and relays the result through
 * UserInteractionProxy. Pushed transmit-state events track curve read and write sequences.
 * Data-set commands and shutdown first cancel a running read or stop record stepping, and the
 * completion events call OnShutdownFallback again while no UI is alive, so shutdown advances one
 * step per event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using CoDIA.BasicDataTypes;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.AbstractService;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Application.UserInteraction.MessagingService;
using CoDIA.Services.Application.UserInteraction.ProgressInformationService;
using PrireLin.BaseLib.GUI;
using PrireLin.BaseLib.GUI.Core;
using PrireLin.BaseLib.GUI.DataAccess;
using PrireLin.BaseLib.GUI.Interfaces;
using PrireLin.BaseLib.GUI.PresentationModel;
using PrireLin.BaseLib.GUI.PresentationModel.Interfaces;
using PrireLin.BaseLib.CALTEZO.Interfaces.Printing;
using PrireLin.BaseLib.CALTEZO.UserInteraction.Parameters;
using PrireLin.DataTypes.EC;
using PrireLin.DataTypes.EC.Enumerations;
using PrireLin.DataTypes.EC.Implementations;
using PrireLin.DataTypes.EC.Interfaces;
using PrireLin.Services.EC.Interfaces;
using DorsaLix.GUI.Core.Interfaces;
using DorsaLix.GUI.Presentation.Interfaces;
using DorsaLix.GUI.PresentationModel.Interfaces;

namespace DorsaLix.GUI.PresentationModel
{
    // The attributes list the service types the module expects under each port alias. Several
    // aliases carry more than one service type, so GetServiceClient picks a client by the
    // requested type first and only then compares the alias. The progress information service is
    // the only one declared as optionally required; every other entry is required.
    [ControlPort]
    //Preferences
    [RequiredService ("CurveDataAccessPortAlias", typeof(IDataAccessServer))] //curve set data
    [RequiredService ("SettingsPortAlias", typeof(IDataAccessServer))] //read settings
    [RequiredService ("DescriptionAccessPortAlias", typeof(IDataAccessServer))] //curve description data

    //Read and Write
    [RequiredService ("OperationPortAlias", typeof(IBoCurveReadingServer))] //cycled read and one shot
    [RequiredService ("OperationPortAlias", typeof(IBoCurveWritingServer))] //write
    [OptionallyRequiredService ("DataAccessPortAlias", typeof(IProgressInformationServer))]
    [RequiredService ("OperationPortAlias", typeof(IBoPrintConfigServer))] //Print

    //Common
    [RequiredService ("DataAccessPortAlias", typeof(IDataAccessServer))] //device model data
    [RequiredService ("DataAccessPortAlias", typeof(IBaseSubscriptionServer))]
    [RequiredService ("OperationPortAlias", typeof(IBoOperationStateServer))]
    [RequiredService ("OperationPortAlias", typeof(IBoPersistenceProviderServer))] //new/open/save as/save
    //Dataset menu
    [RequiredService ("OperationPortAlias", typeof(IBoCurveLoadingServer))]
    [RequiredService ("CurveDataAccessPortAlias", typeof(IBoRecordFilteringServer))] //Curves->Filter
    [RequiredService ("OperationPortAlias", typeof(IBoRecordExtractingServer))] //Curves->Extract
    [RequiredService ("OperationPortAlias", typeof(IBoRecordExportingServer))] //Curves->Export
    //Operation
    [RequiredService ("FunctionExecutionPortAlias", typeof(IDataAccessServer))][RequiredService ("FunctionExecutionPortAlias", typeof(IBaseSubscriptionServer))][RequiredService ("MessagingPortAlias", typeof(IMessagingServer))][RequiredService ("FunctionExecutionPortAlias", typeof(IFunctionExecutionServer))] //Curves->Read/Write curves
    public partial class EnvelopeCurveModule : ControlPortBase, IEnvelopeCurveDataModel
    {
        // Module-specific aliases, passed to the base constructor after the default, messaging and
        // function execution aliases. GetServiceClient serves IDataAccessServer clients itself
        // only for the first three. Requests for that type on any other alias go to the base
        // class.
        public const string SettingsPortAlias = "SettingsPortAlias";
        public const string CurveDataAccessPortAlias = "CurveDataAccessPortAlias";
        public const string DescriptionAccessPortAlias = "DescriptionAccessPortAlias";
        public const string OperationPortAlias = "OperationPortAlias";

        //functions
        public const string FMReadRefCurveFunction = "EC_ReadReferenceCurve";
        // Each function name is wrapped in a FunctionIdentifier and started through InvokeFunction
        // together with InstanceId. The reference read and the special write add a string
        // parameter. The plain and cyclic reads pass only the instance.
        public const string FMReadCurveFunction = "EC_ReadCurve";
        public const string FMCyclicReadCurveFunction = "EC_CyclicReadCurve";
        public const string FMWriteSpecialCurveFunction = "EC_WriteSpecialCurve";

        // Last dialog positions kept for the UI through the position properties. This class only
        // stores and returns them, so each stays an empty rectangle until the UI sets it.
        private Rectangle _CurveZoomAndGridLocation;
        private Rectangle _SelectCurveLocation;
        private Rectangle _CyclicReadSettingsLocation;
        private Rectangle _EditParameterLocation;
        private Rectangle _RemarksLocation;
        private Rectangle _CurveReadSettingsLocation;
        private Rectangle _CurveExtractLocation;
        private Rectangle _CurveExportLocation;

        // Which curve sequence is active. The Started events and the first transmit-state change
        // out of NONE set it to Reading or Writing. ReadSequenceEnded and WriteSequenceEnded set
        // it back to None.
        internal enum AccessMode { None, Reading, Writing };

        // Argument names that GetIncidentMessage looks up in an incident. A file path is shown for
        // errors and a curve id for warnings.
        private const string FilePath = "FilePath";
        private const string CurveId = "CurveId";

        // Sent with every function invocation as the instance. IdIndexSeparator joins curve id and
        // record index into the parameter of the reference read.
        private const string InstanceId = "Envelopecurve";
        private const string IdIndexSeparator = ":";

        //service request ids
        private const int FunctionExecutionRequest = 3;
        // This is the message kind OnReadRefResultEvent hands to the proxy in place of
        // IGUI.UpdateUsingCallback. It is not a ServiceEvents key.
        private const int UpdateUsingReferenceCurveCallback = 30;
        // InvokeServiceAdapterAccess routes a record value to the special record writer only when
        // the write carries this request id. A record value with any other id is not treated as a
        // special record.
        private const int SpecialRecordWriterRequest = 111;
        // Cancel request ids. Their handlers differ: a read cancel result is logged and forwarded
        // only while the UI lives, while a write cancel result always is.
        private const int CancelReadCurveServiceRequest = 301;
        private const int CancelWriteCurveServiceRequest = 302;
        // ReadSpecialCurve goes straight to the service manager with this id instead of
        // InvokeFunction. Its answer therefore has its own handler and does not share the function
        // execution id used by the other read and write functions.
        private const int ReadSpecialCurveServiceRequest = 305;
        // Key for the polled read/write availability. The answer updates
        // _IsReadingWritingAvailable under the same online rule as the pushed availability events.
        private const int CurveReadWriteAvailableServiceRequest = 308;
        // Persistence command ids. New, open, save and save-as are also the action ids passed to
        // CancelReadCurves or StopRecordStepping when a read sequence or stepping must end before
        // the command can run.
        private const int NewDataSetServiceRequest = 400;
        private const int OpenDataSetServiceRequest = 401;
        private const int SaveDataSetServiceRequest = 402;
        // Save-as and the save fallback both register under this id. SaveAsDataSetFallback picks
        // which of its two handlers answers, and the interactive save-as uses
        // OnSaveAsDataSetResultEvent.
        private const int SaveAsDataSetServiceRequest = 403;
        // Operation state and mode ids. Getting and setting the mode share one id and one callback
        // field.
        private const int OperationStateServiceRequest = 500;
        private const int OperationModeServiceRequest = 501;
        // One id per export kind. Each has its own result handler, and all of them answer the
        // single _ExportResultCallback.
        private const int ExportAllServiceRequest = 600;
        private const int ExportRecordsServiceRequest = 602;
        private const int ExportByExpressionServiceRequest = 603;
        // Extract and filter by expression ids. Their completion and progress arrive separately
        // through the extracting and filtering client events.
        private const int ExtractByExpressionServiceRequest = 702;
        private const int FilterByExpressionServiceRequest = 801;
        // Key for display config writes. Every internal write passes a null callback, so only a
        // UI-triggered SetDisplayConfig gets an answer.
        private const int SetDisplayConfigServiceRequest = 811;

        // Helper that holds the initial read range and unit, translates device states and serves
        // menu tree reads. Reset forwards to it, and BeginDispose drops the reference.
        private DeviceModelData _DeviceModelData;
        // Owns record stepping. All stepping properties and commands forward to it, and the
        // data-set commands ask it whether stepping is running before they proceed.
        private EnvelopeCurveRecordStepper _RecordStepper;

        //device data
        private string _DeviceTag;
        // Taken from the last sequential record read. SaveAsDataSetFallback builds a file name
        // from tag and name when no current path is known.
        private string _DeviceName;
        private string _DeviceStateValue;

        // True only while a read or write sequence follows the expected transmit-state chain.
        // Starting a read or write operation clears it, and ending a sequence clears it again.
        // Together with _ReadWriteSequenceRunning it decides whether a command or shutdown must
        // cancel first.
        private bool _ReadingWritingSequenceOk;
        // Set on the first transition out of the CYCLING state and cleared when the sequence ends.
        // It keeps a cancel possible even after the ok flag has dropped.
        private bool _ReadWriteSequenceRunning;
        private AccessMode _AccessMode = AccessMode.None;

        //model data
        private BoIncidentList _IncidentList;
        // Last values from the operation state and mode reads or from pushed state changes. The
        // state read, the incident history read and every state change each replace the incident
        // list.
        private BoOperationMode _OperationMode;
        private BoDisplayConfig _DisplayConfig;
        private BoOperationState _OperationState;
        private IBoGlobalInfoValue _GlobalInfo;
        // _RecordTotal comes from the total read. _RecordCount comes from the view-count read,
        // which is issued only for a non-zero total. Reset sets both to zero.
        private UInt32 _RecordTotal = 0;
        private UInt32 _RecordCount = 0;
        private IBoRecordValue _CurrentRecord;
        // -1 selects the last record, and any other value is a record number. It is an int so that
        // -1 fits, and it is converted to unsigned when used. Until Reset or a count request sets
        // it, it is 0.
        private int _StartRecordNumber;
        // Updated by the view-count read and by each sequential record read. Every fetched display
        // config is stamped with it before being written back.
        private UInt32 _CurrentRecordNumber = 0;
        // Special records keyed by SpecialId, each value an IBoRecordValue. Special record reads
        // add entries, and RemoveSpecialRecord, the special record write result and Reset take
        // them out.
        private Hashtable _CurrentSpecialRecords = new Hashtable();
        // Each completion or save handler applies its own rule to these flags, so the same outcome
        // can leave different values depending on which path ran.
        private bool _IsDirty = false;
        private bool _HasSaved = false;
        private bool _IsEditingMode = false;
        // Stored by FilteringByExpression on every call, with or without an expression, and
        // returned by the RecorderState property.
        private RecorderState _RecorderState;
        // Forced to true whenever the module is offline or communication is disabled. Otherwise it
        // holds the device's last reported or polled availability.
        private bool _IsReadingWritingAvailable = false;
        // Changed only while a UI proxy exists, by the reference-curve events of the persistence
        // provider and by the initial push in RegisterPersistenceCallbacks.
        private bool _IsRefCurveAvailable = false;
        // Action id reported back in the sequence-ended message, so the UI knows which command or
        // save to run after a cancel. -1 means none.
        private int _CancelActionId = -1;
        // Path and append mode of the current data set. Open, save-as and the save fallback set
        // them. Reset or a failed save-as clears them.
        private string _CurrentFilePath = string.Empty;
        private bool _CurrentAppendMode = false;
        // Starts true. A successful curve load turns it false, and a failed load or Reset turns it
        // true again.
        private bool _CanLoadIdealEchoCurve = true;

        //preferences
        private IBoReadSettingsValue _BoReadSettings;
        private IBoParameterIdSetValue _BoParameterIdSet;
        private IBoCurveSetDescDataValue _BoCurveSetDescData;
        private IBoCurveSetIdListValue _BoCurveSetIdListValue;
        private IBoCyclicReadSettingsValue _BoCyclicReadSettings;

        //callbacks
        private CoDIAValueReaderCallback _SequentialRecordCallback = null;
        // Shared by the total and view-count reads. The total handler passes it on to the
        // view-count read it chains to.
        private CoDIAValueReaderCallback _SequentialRecordCounterCallback = null;
        // Each result callback lives in one field per kind until the matching answer arrives. A
        // second request of the same kind before then overwrites the field, so only the latest
        // caller is answered.
        private ResultEventHandler _SingleCurveReadResultCallback = null;
        private ResultEventHandler _SpecialCurveReadResultCallback = null;
        private ResultEventHandler _CyclicCurveReadResultCallback = null;
        private ResultEventHandler _CancelReadCurveResultCallback = null;
        private ResultEventHandler _CancelWriteCurveResultCallback = null;
        private ResultEventHandler _SpecialCurveWriteResultCallback = null;
        private ResultEventHandler _CurveReadWriteAvailableResultCallback = null;
        private ResultEventHandler _ReadSettingsWriterCallback = null;
        private ResultEventHandler _SpecialRecordWriterCallback = null;
        private ResultEventHandler _RecordRemarksWriterCallback = null;
        private ResultEventHandler _CustomParametersWriterCallback = null;
        private ResultEventHandler _CyclicReadSettingsWriterCallback = null;
        private ResultEventHandler _CurveLoadingResultCallback = null;
        private ResultEventHandler _OpenDataSetResultCallback = null;
        private ResultEventHandler _SaveDataSetResultCallback = null;
        private ResultEventHandler _NewDataSetResultCallback = null;
        private ResultEventHandler _ModifiedResultCallback = null;
        private ResultEventHandler _OperationModeResultCallback = null;
        private ResultEventHandler _OperationStateResultCallback = null;
        private ResultEventHandler _ExportResultCallback = null;
        private ResultEventHandler _ExtractResultCallback = null;
        private ResultEventHandler _FilteringResultCallback = null;
        private ResultEventHandler _DisplayConfigResultCallback = null;

        // Read from the port's configuration on activation and also writable through its property.
        private string _CurrentSysConditionUnion;
        #region Constructor/Dispose

        // The three base aliases come first, followed by the four module aliases defined above.
        // The base later passes these on to OnCreateServiceManager.
        public EnvelopeCurveModule()
            : base("DataAccessPortAlias", "MessagingPortAlias",
                   "FunctionExecutionPortAlias",
                   SettingsPortAlias,
                   CurveDataAccessPortAlias,
                   DescriptionAccessPortAlias,
                   OperationPortAlias)
        {
            // Both helpers receive this module so they can reach its services and state. The
            // stepping and device model members all forward to them.
            _DeviceModelData = new DeviceModelData(this);
            _RecordStepper = new EnvelopeCurveRecordStepper(this);
        }

        // Detaches the curve reading and writing handlers first, so the reading and writing
        // clients no longer call into this module. Only then are the helpers and cached values
        // released and the base dispose run.
        public override void BeginDispose(Int32 handle)
        {
            Log.Notice(this, "MethodEnter: BeginDispose");

            //unregister callbacks
            UnregisterRecordReadingCallbacks();
            UnregisterRecordWritingCallbacks();

            // The stepper is disposed before its reference is dropped. The device model helper is
            // only dropped.
            _DeviceModelData = null;
            if (_RecordStepper != null)
            {
                _RecordStepper.Dispose();
                _RecordStepper = null;
            }

            // Cached model values and preferences are released, including the special record
            // table.
            _IncidentList = null;
            _DisplayConfig = null;
            _GlobalInfo = null;
            _CurrentRecord = null;
            _CurrentSpecialRecords = null;

            _BoReadSettings = null;
            _BoParameterIdSet = null;
            _BoCurveSetDescData = null;
            _BoCurveSetIdListValue = null;
            _BoCyclicReadSettings = null;
            
            // The base dispose runs last, after this class has detached and released its own
            // state.
            base.BeginDispose(handle);
        }

#endregion

        #region ControlPortBase Members

        // Returns a new array on each call. It lists the function names whose enabled, visible or
        // locked state the base evaluates for this port.
        protected override String[] OnGetFMFunctions()
        {
            return new String[]{
                                   FMUDMEnabledFunc,
                                   FMUDMVisibleFunc,
                                   FMLinOnEnabledFunc,
                                   FMLinOnVisibleFunc,
                                   FMLinOffEnabledFunc,
                                   FMLinOffVisibleFunc,
                                   FMECLockedFunc,
                                   FMECEnabledFunc, FMECVisibleFunc,
                                   FMEVEnabledFunc, FMEVVisibleFunc,
                                   FMOCPEnabledFunc, FMOCPVisibleFunc,
                                   FMCMPEnabledFunc, FMCMPVisibleFunc,
                                   FMHREnabledFunc, FMHRVisibleFunc,
                                   FMCONCEnabledFunc, FMCONCVisibleFunc,
                                   FMABOUTEnabledFunc, FMABOUTVisibleFunc,
                                   FMModulesVisibilityFunc
                               };
        }

        // Turns ReadDataAccess and WriteDataAccess calls into typed service manager calls. Reads
        // are chosen by the requested data type. Writes are chosen by the runtime type of the
        // value and, for records and strings, by the request id as well. A read of an unlisted
        // type is dropped without error.
        protected override void InvokeServiceAdapterAccess(IControlPortServiceManagerBase serviceManagerBase, int requestId, Type dataType, CoDIAValue dataValue, bool reading, params string[] args)
        {
            // Only a service manager of this module's type is served. Other managers are ignored
            // without error.
            if (serviceManagerBase is IEnvelopeCurveServiceManager)
            {
                IEnvelopeCurveServiceManager serviceManager = serviceManagerBase as IEnvelopeCurveServiceManager;
                if (serviceManager != null)
                {
                    if (reading)
                    {
                        // Each type is tested in turn, and only the first match is invoked.
                        if (dataType == typeof(IBoReadSettingsValue))
                        {
                            serviceManager.InvokeReadSettingsReader(requestId);
                        }
                        else if (dataType == typeof(IBoCyclicReadSettingsValue))
                        {
                            serviceManager.InvokeCyclicReadSettingsReader(requestId);
                        }
                        else if (dataType == typeof(IBoParameterIdSetValue))
                        {
                            serviceManager.InvokeCustomParametersReader(requestId);
                        }
                        else if (dataType == typeof(IBoCurveSetIdListValue))
                        {
                            serviceManager.InvokeCurveSetIdListReader(requestId);
                        }
                        else if (dataType == typeof(IBoCurveSetDescDataValue))
                        {
                            // args[0] is the curve set id and is required for this read.
                            serviceManager.InvokeCurveSetDescDataReader(requestId, args[0]);
                        }
                        else if (dataType == typeof(IBoRecordValue))
                        {
                            // Records are read either sequentially by number or as a special
                            // record by curve id. Any other request id reads nothing.
                            switch (requestId)
                            {
                                case IGUI.SeqRecordValueRequest:
                                    // args[0] is the record number as decimal text. Non-numeric
                                    // text throws from Convert.
                                    serviceManager.InvokeSequentialRecordReader(requestId, Convert.ToUInt32(args[0]));
                                    break;
                                case IGUI.SpecialRecordValueRequest:
                                    // args[0] is the special curve id sent by
                                    // GetSpecialBoRecordValue.
                                    serviceManager.InvokeSpecialRecordReader(requestId, args[0]);
                                    break;
                                default:
                                    break;
                            }
                        }
                        else if (dataType == typeof(IBoRecordCountValue))
                        {
                            serviceManager.InvokeSequentialRecordCountReader(requestId);
                        }
                        else if (dataType == typeof(IBoRecordTotalValue))
                        {
                            serviceManager.InvokeSequentialRecordTotalReader(requestId);
                        }
                        else if (dataType == typeof(IBoGlobalInfoValue))
                        {
                            serviceManager.InvokeGlobalInfoReader(requestId);
                        }
                        else if (dataType == typeof(IDataPath))
                        {
                            // All arguments together form one device model path. For the
                            // multi-read below, each argument is a path of its own.
                            serviceManager.InvokeDeviceModelReader(requestId, new DataPath(args));
                        }
                        else if (dataType == typeof(IDataPath[]))
                        {
                            // Each argument becomes its own path, so n arguments give n paths read
                            // together.
                            IDataPath[] dataPaths = new IDataPath[args.Length];
                            for (int i = 0; i < dataPaths.Length; i++)
                            {
                                dataPaths[i] = new DataPath(args[i]);
                            }
                            serviceManager.InvokeDeviceModelMultiReader(requestId, dataPaths);
                        }
                    }
                    else
                    {
                        // Writes are tested in this order. A record value or a StringValue whose
                        // request id does not match falls through to the device model writer when
                        // arguments are present.
                        if (dataValue is IBoReadSettingsValue)
                        {
                            serviceManager.InvokeReadSettingsWriter(requestId, dataValue);
                        }
                        else if (dataValue is IBoCyclicReadSettingsValue)
                        {
                            serviceManager.InvokeCyclicReadSettingsWriter(requestId, dataValue);
                        }
                        else if (dataValue is IBoParameterIdSetValue)
                        {
                            serviceManager.InvokeCustomParametersWriter(requestId, dataValue);
                        }
                        else if (dataValue is IBoRecordValue && SpecialRecordWriterRequest == requestId)
                        {
                            // args[0] is the curve id passed by SetSpecialBoRecordValue.
                            serviceManager.InvokeSpecialRecordWriter(requestId, args[0], dataValue);
                        }
                        else if (dataValue is StringValue && IGUI.SeqRecordRemarkWriterRequest == requestId)
                        {
                            // args[0] is the record number text produced by
                            // SetSequentialBoRecordRemarksValue. Non-numeric text throws from
                            // Convert.
                            serviceManager.InvokeSequentialRecordRemarksWriter(requestId, Convert.ToUInt32(args[0]), dataValue);
                        }
                        else if(args != null && args.Length > 0)
                        {
                            // Any other write with arguments is a device model write at the path
                            // formed by all arguments. A write without arguments is dropped.
                            serviceManager.InvokeDeviceModelWriter(requestId, new DataPath(args), dataValue);
                        }
                    }
                }
            }
        }

        protected override void Initialize()
        {
            // Initialize must be called before anything else is done, because here
            // the control is created.
            base.Initialize();
            // The created control must implement the presentation interface. The precondition
            // fails otherwise.
            DbC.Require(this, _control is IEnvelopCurvePresentation, "Provided control must implement the IEnvelopeCurvePresentation interface.");
        }

        // Factory hook called by the base. Every cast of ServiceManager to
        // EnvelopeCurveServiceManager in this class depends on it returning this type.
        protected override ControlPortServiceManagerBase OnCreateServiceManager(string defaultDataPortAlias, string messagingPortAlias, string functionExecutionPortAlias, params string[] optionalPortAliases)
        {
            return new EnvelopeCurveServiceManager(this, defaultDataPortAlias, messagingPortAlias, functionExecutionPortAlias, optionalPortAliases);
        }

        // Resolves the client by requested type first and then by alias. For example,
        // IBoCurveReadingServer requested on an alias that is not among the manager's optional
        // aliases gets nothing here and is passed to the base.
        public override IAbstractClient GetServiceClient(string portAliasName, Type requestedService)
        {
            Log.Notice(this, string.Format("MethodEnter: GetServiceClient of portalias: {0}, service type: {1}", portAliasName, requestedService));
            IAbstractClient client = null;
            // If ServiceManager is not this module's manager type, every request goes to the base.
            EnvelopeCurveServiceManager manager = ServiceManager as EnvelopeCurveServiceManager;
            if(manager != null)
            {
                if(requestedService == typeof(IBoCurveLoadingServer))
                {
                    // These clients are handed out only for port aliases the manager lists as
                    // optional. Anything else falls through to the base class.
                    foreach (string portAlias in manager.OptionalPortAliases)
                    {
                        if(portAliasName == portAlias)
                        {
                            client = manager.GetBoCurveLoadingClient();
                            break;
                        }
                    }
                }
                else if(requestedService == typeof(IBoCurveReadingServer))
                {
                    foreach (string portAlias in manager.OptionalPortAliases)
                    {
                        if (portAliasName == portAlias)
                        {
                            client = manager.GetBoCurveReadingClient();
                            break;
                        }
                    }
                }
                else if (requestedService == typeof(IBoCurveWritingServer))
                {
                    foreach (string portAlias in manager.OptionalPortAliases)
                    {
                        if (portAliasName == portAlias)
                        {
                            client = manager.GetBoCurveWritingClient();
                            break;
                        }
                    }
                }
                else if (requestedService == typeof(IBoOperationStateServer))
                {
                    foreach (string portAlias in manager.OptionalPortAliases)
                    {
                        if (portAliasName == portAlias)
                        {
                            client = manager.GetBoOperationStateClient();
                            break;
                        }
                    }
                }
                else if (requestedService == typeof(IBoRecordFilteringServer))
                {
                    foreach (string portAlias in manager.OptionalPortAliases)
                    {
                        if (portAliasName == portAlias)
                        {
                            client = manager.GetBoRecordFilteringClient();
                            break;
                        }
                    }
                }
                else if (requestedService == typeof(IBoPersistenceProviderServer))
                {
                    foreach (string portAlias in manager.OptionalPortAliases)
                    {
                        if (portAliasName == portAlias)
                        {
                            client = manager.GetBoPersistenceProviderClient();
                            break;
                        }
                    }
                }
                else if (requestedService == typeof(IBoRecordExportingServer))
                {
                    foreach (string portAlias in manager.OptionalPortAliases)
                    {
                        if (portAliasName == portAlias)
                        {
                            client = manager.GetBoRecordExportingClient();
                            break;
                        }
                    }
                }
                else if (requestedService == typeof(IBoRecordExtractingServer))
                {
                    foreach (string portAlias in manager.OptionalPortAliases)
                    {
                        if (portAliasName == portAlias)
                        {
                            client = manager.GetBoRecordExtractingClient();
                            break;
                        }
                    }
                }
                else if (requestedService == typeof(IBoPrintConfigServer))
                {
                    foreach (string portAlias in manager.OptionalPortAliases)
                    {
                        if (portAliasName == portAlias)
                        {
                            client = manager.GetBoPrintConfigClient();
                            break;
                        }
                    }
                }
                else if (requestedService == typeof(IDataAccessServer))
                {
                    // Data access is served here only for the three module-specific aliases.
                    // Others go to the base.
                    switch (portAliasName)
                    {
                        case SettingsPortAlias:
                        case CurveDataAccessPortAlias:
                        case DescriptionAccessPortAlias:
                            client = manager.GetDataAccessServiceClient(portAliasName);
                            break;
                    }
                }
            }
            // Any request not matched here is served by the base class.
            if (client == null)
            {
                client = base.GetServiceClient(portAliasName, requestedService);
            }

            return client;
        }

        protected override void OnPortActivated()
        {
            // The base activation runs first. After it, the queued port-not-activated request is
            // removed, and the condition union is read from the configuration.
            base.OnPortActivated();
            //Remove disabled-Request
            RemoveRequestFromQueue(PortNotActivatedIdentifier);

            //get SysConditionUnion
            _CurrentSysConditionUnion = base.GetConfigAttribute("CurrentSysConditionUnion");
        }

        protected override void OnPortDeactivateRequestSet(int portDeactivatedRequestId)
        {
            // Export, extract and filter handlers stay attached while the UI lives, so running
            // jobs can still report. Only a dead UI detaches them here.
            if (!IsUIAlive)
            {
                UnregisterExportCallbacks();
                UnregisterExtractCallbacks();
                UnregisterFilteringCallbacks();
            }
            // Persistence and operation-state handlers are always detached on deactivation. The
            // UI's subscribe commands attach them again through OnReceiveDataFromUI.
            UnregisterPersistenceCallbacks();
            UnregisterOperationStateCallbacks();

            base.OnPortDeactivateRequestSet(portDeactivatedRequestId);
        }
 
        protected override void OnReceiveDataFromUI(object sender, int clientRefId, CoDIAException result, object[] args)
        {
            // A failed result is ignored entirely, including unknown ids that would otherwise
            // reach the base. For each client reference id the argument positions and types are
            // fixed, and a wrong type throws from the cast or from Convert.
            if (result.IsSuccess())
            {
                switch (clientRefId)
                {
                    // Subscribe commands attach handlers to the matching client. They stay
                    // attached until deactivation or dispose detaches them.
                    case IGUI.SubscribeStatusCmd:
                        RegisterOperationStateCallbacks();
                        break;
                    // Reads the global info. The handler stores it and sends it to the UI even
                    // when the read failed.
                    case IGUI.GetGlobalInfoValueRequest:
                        GetGlobalInfoValue();
                        break;
                    case IGUI.SubscribeExportingCmd:
                        RegisterExportCallbacks();
                        break;
                    case IGUI.SubscribeExtractingCmd:
                        RegisterExtractCallbacks();
                        break;
                    case IGUI.SubscribeFilteringCmd:
                        RegisterFilteringCallbacks();
                        break;
                    case IGUI.SubscribePersistenceProviderCmd:
                        RegisterPersistenceCallbacks();
                        break;
                    case IGUI.GetOperationStateRequest:
                        // A missing args array passes a null callback, and the result is then
                        // stored without notifying anyone.
                        GetOperationState(
                                    args == null
                                    ? null
                                    : (ResultEventHandler) args[0]);
                        break;
                    case IGUI.GetOperationModeRequest:
                        GetOperationMode(
                                    args == null
                                    ? null
                                    : (ResultEventHandler) args[0]);
                        break;
                    case IGUI.GetCurveReadWriteAvailableRequest:
                        // args[1] is read even when args is null, so this request needs its
                        // arguments.
                        GetCurveReadWriteAvailable(
                                    args == null
                                    ? null
                                    : (ResultEventHandler) args[0],
                                    Convert.ToBoolean(args[1]));
                        break;
                    // Starts the initialization chain: curve set list, then the first set's
                    // description, then read settings, then the initial display config.
                    case IGUI.GetCurveSetListRequest:
                        InitCurveSets();
                        break;
                    case IGUI.GetBoParameterIdSetValueRequest:
                        GetBoParameterIdSetValue();
                        break;
                    // Set requests carry the UI callback in args[0] and the new value in args[1].
                    case IGUI.SetBoParameterIdSetValueRequest:
                        SetBoParameterIdSetValue(
                            (ResultEventHandler) args[0],
                            (IBoParameterIdSetValue) args[1]);
                        break;
                    case IGUI.GetBoSpecialRecordValueRequest:
                        GetSpecialBoRecordValue(
                            Convert.ToString(args[0]));
                        break;
                    // Here args[0] may be null, and the record is then written without notifying
                    // anyone.
                    case IGUI.SetBoSpecialRecordValueRequest:
                        SetSpecialBoRecordValue(
                            args[0] == null
                                ? null
                                : (ResultEventHandler) args[0],
                            Convert.ToString(args[1]),
                            (IBoRecordValue) args[2]);
                        break;
                    // args[0] becomes the request id of the read. Unless it is one of the four ids
                    // OnReadSettingsReaderEvent accepts, the handler stays attached and the answer
                    // is not forwarded.
                    case IGUI.GetBoReadSettingsValueRequest:
                        GetBoReadSettingsValue(
                            Convert.ToInt32(args[0]));
                        break;
                    case IGUI.GetBoCyclicReadSettingsValueRequest:
                        GetBoCyclicReadSettingsValue();
                        break;
                    case IGUI.SetBoCyclicReadSettingsValueRequest:
                        SetBoCyclicReadSettingsValue(
                            (ResultEventHandler) args[0],
                            (IBoCyclicReadSettingsValue) args[1]);
                        break;
                    // The count request from the UI reads the total first. The view count follows
                    // only for a non-zero total, and both use the callback and start number passed
                    // here.
                    case IGUI.GetBoSequentialRecordCountValueRequest:
                        GetSequentialBoRecordTotalCountValue(
                            (CoDIAValueReaderCallback) args[0],
                            Convert.ToInt32(args[1]));
                        break;
                    case IGUI.GetBoSequentialRecordValueRequest:
                        GetSequentialBoRecordValue(
                            (CoDIAValueReaderCallback) args[0],
                            Convert.ToUInt32(args[1]));
                        break;
                    // The arguments are callback, record index and curve id, in that order. The
                    // reference read below uses the same layout.
                    case IGUI.ReadSpecialCurveRequest:
                        ReadSpecialCurve(
                            (ResultEventHandler) args[0],
                            Convert.ToUInt32(args[1]),
                            Convert.ToString(args[2]));
                        break;
                    case IGUI.ReadReferenceCurveRequest:
                        ReadReferenceCurve(
                            (ResultEventHandler) args[0],
                            Convert.ToUInt32(args[1]),
                            Convert.ToString(args[2]));
                        break;
                    case IGUI.WriteSpecialCurveRequest:
                        WriteSpecialCurve(
                            (ResultEventHandler) args[0],
                            Convert.ToString(args[1]));
                        break;
                    case IGUI.SingleReadCurveRequest:
                        SingleReadCurves(
                            (ResultEventHandler) args[0]);
                        break;
                    case IGUI.CyclicReadCurveRequest:
                        CyclicReadCurves(
                            (ResultEventHandler) args[0]);
                        break;
                    // args[1] is the action id that the later sequence-ended message reports back
                    // to the UI.
                    case IGUI.CancelReadCurveRequest:
                        CancelReadCurves(
                            (ResultEventHandler) args[0],
                            Convert.ToInt32(args[1]));
                        break;
                    case IGUI.CancelWriteCurveRequest:
                        CancelWriteCurve(
                            (ResultEventHandler) args[0],
                            Convert.ToInt32(args[1]));
                        break;
                    // Loads a curve from a file. args[1] is the file path and args[2] the curve
                    // id.
                    case IGUI.OpenCurveSetRequest:
                        CurveLoading(
                                    (ResultEventHandler) args[0],
                                    Convert.ToString(args[1]),
                                    Convert.ToString(args[2]));
                        break;
                    case IGUI.NewDataSetCmd:
                        NewDataSet(
                            (ResultEventHandler) args[0]);
                        break;
                    case IGUI.OpenDataSetCmd:
                        OpenDataSet(
                            (ResultEventHandler) args[0],
                            Convert.ToString(args[1]));
                        break;
                    case IGUI.SaveDataSetCmd:
                        SaveDataSet(
                            (ResultEventHandler) args[0]);
                        break;
                    // The arguments are callback, target path and append flag. Path and append
                    // mode are stored even if a running read must be canceled first.
                    case IGUI.SaveAsDataSetCmd:
                        SaveAsDataSet(
                            (ResultEventHandler) args[0],
                            Convert.ToString(args[1]),
                            Convert.ToBoolean(args[2]));
                        break;
                    // args[1] is the serviceActivated flag, which selects whether the fallback
                    // save resumes shutdown afterwards.
                    case IGUI.SaveAsDataSetFallbackCmd:
                        SaveAsDataSetFallback(
                            (ResultEventHandler) args[0],
                            Convert.ToBoolean(args[1]));
                        break;
                    // The arguments are value callback, direction (true for forward) and delay.
                    // All of them go straight to the record stepper.
                    case IGUI.StartRecordSteppingRequest:
                        StartRecordStepping(
                            (CoDIAValueReaderCallback) args[0],
                            Convert.ToBoolean(args[1]),
                            Convert.ToInt32(args[2]));
                        break;
                    case IGUI.StopRecordSteppingCmd:
                        StopRecordStepping(
                            (ResultEventHandler) args[0],
                            Convert.ToInt32(args[1]));
                        break;
                    case IGUI.SetRecordSteppingPausedCmd:
                        SetRecordSteppingPaused(
                            Convert.ToBoolean(args[0]));
                        break;
                    case IGUI.SetRecordSteppingDelayCmd:
                        SetRecordSteppingDelay(
                            Convert.ToInt32(args[0]));
                        break;
                    case IGUI.SetRecordSteppingForwardCmd:
                        SetRecordSteppingForward(
                            Convert.ToBoolean(args[0]));
                        break;
                    // args[2] is the recorder state. It is stored even when args[1], the
                    // expression, is null.
                    case IGUI.FilterByExpressionRequest:
                        FilteringByExpression(
                                (ResultEventHandler) args[0],
                                (BoExpression) args[1],
                                (RecorderState) args[2]);
                        break;
                    case IGUI.ExtractByExpressionRequest:
                        ExtractByExpression(
                                (ResultEventHandler) args[0],
                                (BoExpression) args[1]);
                        break;
                    case IGUI.SetBoReadSettingsValueRequest:
                        SetBoReadSettingsValue(
                            (ResultEventHandler) args[0],
                            (IBoReadSettingsValue) args[1]);
                        break;
                    // args[2] is the array of record numbers to export, followed by the parameter
                    // and record inclusion flags.
                    case IGUI.ExportRecordsRequest:
                        ExportRecords(
                            (ResultEventHandler) args[0],
                            Convert.ToString(args[1]),
                            (uint[]) args[2],
                            Convert.ToBoolean(args[3]),
                            Convert.ToBoolean(args[4]));
                        break;
                    case IGUI.ExportAllRequest:
                        ExportAll(
                            (ResultEventHandler) args[0],
                            Convert.ToString(args[1]),
                            Convert.ToBoolean(args[2]),
                            Convert.ToBoolean(args[3]));
                        break;
                    case IGUI.ExportByExpressionRequest:
                        ExportByExpression(
                                (ResultEventHandler) args[0],
                                Convert.ToString(args[1]),
                                (BoExpression) args[2],
                                Convert.ToBoolean(args[3]),
                                Convert.ToBoolean(args[4]));
                        break;
                    case IGUI.SetBoSequentialRecordRemarksValueRequest:
                        SetSequentialBoRecordRemarksValue(
                            (ResultEventHandler) args[0],
                            Convert.ToUInt32(args[1]), 
                            (IStringDataType) args[2]);
                        break;
                    // A null callback in args[0] is allowed here as well.
                    case IGUI.SetDisplayConfigRequest:
                        SetDisplayConfig(
                            args[0] == null
                                ? null
                                : (ResultEventHandler) args[0],
                            (BoDisplayConfig) args[1]);
                        break;
                    case IGUI.GetDeviceModelMenuTreeRequest:
                        // The two overloads differ only in an optional path array passed as the
                        // third argument.
                        switch (args.Length)
                        {
                            case 2:
                                GetDeviceModelMenuTree(Convert.ToInt32(args[0]), 
                                              (CoDIAValueReaderCallback) args[1]);
                                break;
                            case 3:
                                GetDeviceModelMenuTree(Convert.ToInt32(args[0]), 
                                              (CoDIAValueReaderCallback) args[1],
                                              (string[]) args[2]);
                                break;
                            default:
                                break;
                        }
                        break;
                    // Returns the module to a new, unsaved, clean data set.
                    case IGUI.ResetRequest:
                        Reset();
                        break;
                    case IGUI.TranslateDeviceStateRequest:
                        TranslateDeviceState(
                            Convert.ToString(args[0]));
                        break;
                    case IGUI.RemoveSpecialRecord:
                        RemoveSpecialRecord(
                            Convert.ToString(args[0]));
                        // Commands are refreshed because removing a special record also leaves
                        // editing mode.
                        TriggerCommandUpdate();
                        break;
                    // Unknown ids go to the base class, but only when their result was a success.
                    default:
                        base.OnReceiveDataFromUI(sender, clientRefId, result, args);
                        break;
                }
            }         
        }
        
        // The proxy created here is what every SendMessage and SendUpdateUIMessage in this class
        // goes through.
        protected override IGUIUserInteractionProxy OnCreateGUIInteractionProxy()
        {
            return new EcUserInteractionProxy(this);
        }

        protected override void OnShutdownFallback()
        {
            Log.Notice(this, "MethodEnter: OnShutdownFallback()");
            // Shutdown proceeds one step per call: cancel a read or write, stop stepping, save a
            // dirty set, then the base shutdown. Each step returns, and its completion handler
            // calls back in here to re-evaluate the remaining steps.
            if (IsReadingMode)
            {
                // Reading mode with both flags false, for example after an unexpected state
                // transition, is not canceled, and the remaining steps are checked instead.
                if (IsReadingWritingSequenceOk || IsReadWriteSequenceRunning)
                {
                    // The action id tells the UI whether a fallback save must follow the cancel. A
                    // value of -1 means no follow-up action.
                    CancelReadCurves(null, IsDirty ? IGUI.SaveAsDataSetFallbackCmd : -1);
                    return;
                }
            }
            else if (IsWritingMode)
            {
                if (IsReadingWritingSequenceOk || IsReadWriteSequenceRunning)
                {
                    CancelWriteCurve(null, IsDirty ? IGUI.SaveAsDataSetFallbackCmd : -1);
                    return;
                }
            }
            if (IsRecordSteppingStarted)
            {
                // -1 means no follow-up action after stepping stops.
                StopRecordStepping(null, -1);
                return;
            }
            // The dirty set is saved with serviceActivated false. The save's result handler then
            // calls back here, and with the set clean the base shutdown runs next.
            if (IsDirty)
            {
                SaveAsDataSetFallback(null, false);
                return;
            }
            // Reached only when no sequence needs canceling, stepping is stopped and the set is
            // clean.
            base.OnShutdownFallback();
        }

        // Routes the read only when the manager has this module's type. Otherwise the request is
        // dropped.
        protected override void OnReadDataAccess(int requestId, Type dataType, params string[] args)
        {
            if (ServiceManager is IEnvelopeCurveServiceManager)
            {
                InvokeServiceAdapterAccess(
                            ServiceManager as IEnvelopeCurveServiceManager,
                            requestId,
                            dataType,
                            null,
                            true,
                            args);
            }
        }

        // Same routing for writes, with no data type and the value passed instead.
        protected override void OnWriteDataAccess(int requestId, CoDIAValue dataValue, params string[] args)
        {
            if (ServiceManager is IEnvelopeCurveServiceManager)
            {
                InvokeServiceAdapterAccess(
                            ServiceManager as IEnvelopeCurveServiceManager,
                            requestId,
                            null,
                            dataValue,
                            false,
                            args);
            }
        }

        protected override bool OnMustDelegateToUserInterface(object[] args)
        {
            // args[1] carries the message code and must be present when the base class does not
            // claim the message.
            bool clientMessageType = base.OnMustDelegateToUserInterface(args);
            if (!clientMessageType)
            {
                // Message codes 2000 to 2007 are always handed to the user interface, in addition
                // to what the base class delegates.
                switch (Convert.ToInt32(args[1]))
                {
                    case 2000:
                    case 2001:
                    case 2002:
                    case 2003:
                    case 2004:
                    case 2005:
                    case 2006:
                    case 2007:
                        clientMessageType = true;
                        break;
                }
            }
            return clientMessageType;
        }

        // A false argument changes nothing here, and BeginDispose detaches these handlers.
        protected override void OnSubscribeCustomParameter(bool serviceActivated)
        {
            if (serviceActivated)
            {
                // Read and write events are attached only once the service is active.
                RegisterRecordReadingCallbacks();
                RegisterRecordWritingCallbacks();
            }

        }

        #endregion

        #region Service Callback Methods 

        #region GlobalInfo

        // As in every reader method here, the handler is attached before the read is issued, so
        // even an immediate answer finds it. The handler detaches itself when its request id
        // arrives.
        private void GetGlobalInfoValue()
        {
            ((IEnvelopeCurveServiceEvents) ServiceEvents).GlobalInfoReaderEvent +=
                    OnGlobalInfoReaderEvent;
            ReadDataAccess(IGUI.GlobalInfoValueRequest, typeof(IBoGlobalInfoValue));
        }

        #endregion
        
        #region Curve Position Getter/Setter

        // The position properties only store rectangles for the UI. Nothing in this class reads
        // them.
        public Rectangle CurveZoomAndGridPosition
        {
            get { return _CurveZoomAndGridLocation; }
            set { _CurveZoomAndGridLocation = value; }
        }

        public Rectangle CurveExtractPosition
        {
            get { return _CurveExtractLocation; }
            set { _CurveExtractLocation = value; }
        }

        public Rectangle SelectCurvePosition
        {
            get { return _SelectCurveLocation; }
            set { _SelectCurveLocation = value; }
        }

        public Rectangle CurveExportPosition
        {
            get { return _CurveExportLocation; }
            set { _CurveExportLocation = value; }
        }

        public Rectangle CyclicReadSettingsPosition
        {
            get { return _CyclicReadSettingsLocation; }
            set { _CyclicReadSettingsLocation = value; }
        }

        public Rectangle CurveReadSettingsPosition
        {
            get { return _CurveReadSettingsLocation; }
            set { _CurveReadSettingsLocation = value; }
        }

        public Rectangle EditParameterPosition
        {
            get { return _EditParameterLocation; }
            set { _EditParameterLocation = value; }
        }

        public Rectangle RemarksPosition
        {
            get { return _RemarksLocation; }
            set { _RemarksLocation = value; }
        }

        #endregion

        #region Getter

        // Null until the curve set list read succeeds.
        public IBoCurveSetIdListValue BoCurveSetIdListValue
        {
            get { return _BoCurveSetIdListValue; }
        }

        // Null until a description read succeeds and its args name a set from the current id list.
        public IBoCurveSetDescDataValue BoCurveSetDescDataValue
        {
            get { return _BoCurveSetDescData; }
        }

        // Holds the last successful read settings value. A failed read keeps the previous value.
        public IBoReadSettingsValue BoReadSettingsValue
        {
            get { return _BoReadSettings; }
        }

        // Holds the last successful cyclic read settings value.
        public IBoCyclicReadSettingsValue BoCyclicReadSettingsVal
        {
            get { return _BoCyclicReadSettings; }
        }

        // Replaced by any non-null answer of the custom parameter read, even one whose result
        // reports failure.
        public IBoParameterIdSetValue BoParameterIdSetValue
        {
            get { return _BoParameterIdSet; }
        }

        // The last sequential record read. Reset clears it to null.
        public IBoRecordValue BoRecordValue
        {
            get { return _CurrentRecord; }
        }

        // Set by every global info answer, so after a failed read it may be null.
        public IBoGlobalInfoValue BoGlobalInfoValue
        {
            get { return _GlobalInfo; }
        }

        // Same field as DisplayConfig, exposed through the base interface type.
        public IDisplayConfigurationBase DisplayConfiguration
        {
            get { return _DisplayConfig; }
        }

        // Set on the first transition out of CYCLING and cleared when the sequence ends.
        public bool IsReadWriteSequenceRunning
        {
            get { return _ReadWriteSequenceRunning; }
        }

        // Checked together with IsReadWriteSequenceRunning by the data-set commands and by
        // shutdown.
        public bool IsReadingWritingSequenceOk
        {
            get { return _ReadingWritingSequenceOk; }
        }

        // True whenever the module is offline or communication is disabled.
        public bool IsReadingWritingAvailable
        {
            get { return _IsReadingWritingAvailable; }
        }

        // The stepping state lives entirely in the record stepper.
        public bool IsRecordSteppingStarted
        {
            get { return _RecordStepper.IsRecordSteppingStarted; }
        }

        public bool IsRecordSteppingPaused
        {
            get { return _RecordStepper.IsRecordSteppingPaused; }
        }

        public bool IsRecordSteppingForward
        {
            get { return _RecordStepper.IsRecordSteppingForward; }
        }

        // Reading and writing mode are exclusive, since both come from the one _AccessMode field.
        public bool IsReadingMode
        {
            get { return AccessMode.Reading == _AccessMode; }
        }

        public bool IsWritingMode
        {
            get { return AccessMode.Writing == _AccessMode; }
        }

        public RecorderState RecorderState
        {
            get { return _RecorderState; }
        }

        // Stepping speed settings are owned by the stepper and only read here.
        public bool IsFastPlayback
        {
            get { return _RecordStepper.IsFastPlayback; }
        }

        public int NormalRecordSteppingDelay
        {
            get { return _RecordStepper.NormalRecordSteppingDelay; }
        }

        public int FastRecordSteppingDelay
        {
            get { return _RecordStepper.FastRecordSteppingDelay; }
        }

        public string CurrentFilePath
        {
            get { return _CurrentFilePath; }
        }

        public bool IsAppendToFile
        {
            get { return _CurrentAppendMode; }
        }

        public bool MustSaveAs
        {
            // Save As is needed only if nothing was saved since Reset and no file path is known.
            get { return !_HasSaved && GuiHelper.IsNullOrEmptyString(CurrentFilePath); }
        }

        public bool IsDirty
        {
            get { return _IsDirty; }
        }

        public bool IsEditingMode
        {
            get { return _IsEditingMode; }
        }

        public bool CanLoadIdealEchoCurve
        {
            get { return _CanLoadIdealEchoCurve;}
        }

        public string DeviceTag
        {
            get { return _DeviceTag; }
        }

        public string DeviceName
        {
            get { return _DeviceName; }
        }

        // The only device property with a setter. The other device values come from the last
        // record read.
        public string DeviceStateValue
        {
            get { return _DeviceStateValue; }
            set { _DeviceStateValue = value; }
        }

        // The initial unit and range come either from the initialization read of the read settings
        // or from the first valid range change while the proxy can transmit.
        public string InitiallyXUnit
        {
            get { return _DeviceModelData.InitiallyXUnit; }
        }

        public double InitiallyReadRangeLower
        {
            get { return _DeviceModelData.InitiallyReadRangeLower; }
        }

        public double InitiallyReadRangeUpper
        {
            get { return _DeviceModelData.InitiallyReadRangeUpper; }
        }

        // Mode and state hold the last values received. Before any answer they keep their default.
        public BoOperationMode OperationMode
        {
            get { return _OperationMode; }
        }

        public BoOperationState OperationState
        {
            get { return _OperationState; }
        }

        public BoDisplayConfig DisplayConfig
        {
            get { return _DisplayConfig; }
        }

        public BoIncidentList IncidentList
        {
            get { return _IncidentList; }
        }

        // Returns null for an unknown id or for an entry that is not an IBoRecordValue. A null id
        // throws from Hashtable.
        public IBoRecordValue BoSpecialRecordValue(String uniqueId)
        {
            IBoRecordValue value = null;
            if(_CurrentSpecialRecords.ContainsKey(uniqueId))
            {
                value = _CurrentSpecialRecords[uniqueId] as IBoRecordValue;
            }
            return value;
        }

        public void RemoveSpecialRecord(string uniqueId)
        {
            // Removing a special record always leaves editing mode, even if the id was not
            // present.
            _IsEditingMode = false;
            if (_CurrentSpecialRecords.ContainsKey(uniqueId))
            {
                _CurrentSpecialRecords.Remove(uniqueId);
            }
        }

        public string GetIncidentMessage(BoIncident incident)
        {
            string message = string.Empty;
            // Cleared incidents give an empty message. Errors show the file path argument,
            // warnings the curve id argument, and other severities nothing.
            if (!incident.Cleared)
            {
                switch (incident.Severity)
                {
                    case BoIncidentSeverity.BO_ICD_SEVE_ERROR:
                        if (null != incident.FindArgument(FilePath))
                        {
                            message = incident.FindArgument(FilePath).ToString();
                        }
                        break;

                    case BoIncidentSeverity.BO_ICD_SEVE_WARNING:
                        if (null != incident.FindArgument(CurveId))
                        {
                            message = incident.FindArgument(CurveId).ToString();
                        }
                        break;
                }
            }
            return message;
        }

        #endregion

        #region Curve Set Data

        // Returns null when no description is loaded or no curve matches. A null MovingEditor
        // counts as a match here, because the test compares only against string.Empty.
        public BoCurveDescData GetIdealEchoCurveId()
        {
            BoCurveDescData retValue = null;
            if(null != BoCurveSetDescDataValue
                && null != BoCurveSetDescDataValue.Value)
            {
                foreach (BoCurveDescData curveDescData in BoCurveSetDescDataValue.Value.Curves)
                {
                    // All matching curves are visited, so the last global curve with a moving
                    // editor wins.
                    if ((curveDescData.MovingEditor != string.Empty) && curveDescData.Global)
                    {
                        retValue = curveDescData;
                    }
                }
            }
            return retValue;
        }

        // Same rules with EditingEditor. A null editor passes the string.Empty comparison.
        public BoCurveDescData GetMapVectorCurveId()
        {
            BoCurveDescData retValue = null;
            if (null != BoCurveSetDescDataValue
                && null != BoCurveSetDescDataValue.Value)
            {
                foreach (BoCurveDescData curveDescData in BoCurveSetDescDataValue.Value.Curves)
                {
                    // Last match wins, as for the ideal echo curve.
                    if ((curveDescData.EditingEditor != string.Empty) && curveDescData.Global)
                    {
                        retValue = curveDescData;
                    }
                }
            }
            return retValue;
        }

        // The same id literal decides in OnSpecialReadResultEvent whether a special read enters
        // editing mode.
        public BoCurveDescData GetRefCurveId()
        {
            const string refCurveId = "crvRef";
            BoCurveDescData retValue = null;
            if (null != BoCurveSetDescDataValue
                && null != BoCurveSetDescDataValue.Value)
            {
                foreach (BoCurveDescData data in BoCurveSetDescDataValue.Value.Curves)
                {
                    // The first curve with this id wins, and the loop stops there.
                    if (data.UniqueId == refCurveId)
                    {
                        retValue = data;
                        break;
                    }
                }
            }
            return retValue;
        }

        public BoCurveDescData GetCurveDescDataById(string uniqueId)
        {
            BoCurveDescData retValue = null;
            // This requires curve set description data to have been loaded.
            BoCurveSetDescData tmp = BoCurveSetDescDataValue.Value;
            if (null != tmp)
            {
                foreach (BoCurveDescData dataIn in tmp.Curves)
                {
                    // The loop does not stop at a match, so duplicate ids resolve to the last one.
                    if (dataIn.UniqueId.Equals(uniqueId))
                    {
                        retValue = dataIn;
                    }
                }
            }
            return retValue;
        }

        #endregion

        #region Record Stepping

        // These methods only forward to the stepper. NewDataSet, OpenDataSet, SaveDataSet and
        // SaveAsDataSet check IsRecordSteppingStarted and stop stepping first.
        public void StartRecordStepping(CoDIAValueReaderCallback callback,
                                        bool forward,
                                        int delay)
        {
            _RecordStepper.StartRecordStepping(callback,forward,delay);
        }

        // The caller's command id is passed through, like the action id of CancelReadCurves.
        // Shutdown passes -1 when nothing should follow.
        public void StopRecordStepping(ResultEventHandler callback, int requestId)
        {
            _RecordStepper.StopRecordStepping(callback, requestId);
        }

        public void SetRecordSteppingForward(bool forward)
        {
            _RecordStepper.SetRecordSteppingForward(forward);
        }

        public void SetRecordSteppingPaused(bool paused)
        {
            _RecordStepper.SetRecordSteppingPaused(paused);
        }

        public void SetRecordSteppingDelay(int delay)
        {
            _RecordStepper.SetRecordSteppingDelay(delay);
        }

        #endregion

        #region Reset tree data & counter

        public void Reset()
        {
            // Reset returns to a new, unsaved, clean set. The start record of -1 makes the next
            // count read jump to the last record.
            _IsDirty = false;
            _HasSaved = false;
            _CurrentFilePath = string.Empty;
            _CurrentAppendMode = false;
            _RecordCount = 0;
            _RecordTotal = 0;
            _StartRecordNumber = -1;
            _CurrentRecordNumber = 0;
            _CurrentRecord = null;
            _CanLoadIdealEchoCurve = true;
            // Edited special records are discarded, so unsaved edits do not carry over.
            _CurrentSpecialRecords.Clear();
            // The device model helper is reset, and then the commands re-evaluate with the cleared
            // flags. Editing mode, access mode and the cached preferences are left as they are.
            _DeviceModelData.Reset();
            TriggerCommandUpdate();
        }

        #endregion

        #region Get record number/count/state

        // These return the values from the last count reads and the last record read, not a live
        // count.
        public uint GetRecordCount()
        {
            return _RecordCount;
        }

        public uint GetRecordTotal()
        {
            return _RecordTotal;
        }

        // May be a start number the UI asked for or the SeqNumber of the last record read,
        // whichever came last.
        public uint GetCurrentRecordNumber()
        {
            return _CurrentRecordNumber;
        }

        public bool IsReferenceCurveAvailable
        {
            get { return _IsRefCurveAvailable; }
        }

        public string GetCurrentFilename()
        {
            string name = string.Empty;

            // An empty path yields an empty name, which makes the save fallback build a name from
            // device tag and name.
            if (string.Empty != CurrentFilePath)
            {
                string[] tmp = CurrentFilePath.Split('.');
                // Splitting on dots covers the whole path. More than one dot (for example
                // "rec.v2.crv") keeps the path unchanged. A single dot strips the extension, so
                // "C:\data\rec.crv" gives "C:\data\rec". No dot returns the path as is.
                if (tmp.Length > 2)
                {
                    name = CurrentFilePath;
                }
                else
                {
                    int pos = CurrentFilePath.LastIndexOf('.');
                    if (-1 == pos)
                    {
                        name = CurrentFilePath;
                    }
                    else
                    {
                        name = CurrentFilePath.Substring(0, pos);
                    }
                }
            }
            return name;
        }

        #endregion

        #region ForwardToDeviceModelData

        // Translation and menu tree reads are handled entirely by the device model helper.
        public void TranslateDeviceState(string state)
        {
            _DeviceModelData.TranslateDeviceState(state);
        }

        public void GetDeviceModelMenuTree(int requestId, CoDIAValueReaderCallback callback, params string[] args)
        {
            _DeviceModelData.GetDeviceModelMenuTree(requestId, callback, args);
        }

        #endregion

        #region Callback Registration

        #region Preferences

        #region CustomParameter
        // The handler caches the parameter set and always sends it to the UI with the result.
        public void GetBoParameterIdSetValue()
        {
            ((IEnvelopeCurveServiceEvents) ServiceEvents).CustomParametersReaderEvent +=
                OnCustomParametersReaderEvent;
            ReadDataAccess(IGUI.CustomParametersReaderRequest,typeof(IBoParameterIdSetValue));
        }

        public void SetBoParameterIdSetValue(ResultEventHandler callback,IBoParameterIdSetValue dataValue)
        {
            _CustomParametersWriterCallback = callback;
            // Write results are one-shot. The handler removes the result event when its id
            // arrives.
            ServiceEvents.AddResultEvent(IGUI.CustomParametersWriterRequest, OnCustomParametersWriterEvent);
            // The value is cast to the concrete class, so any other implementation of the
            // interface is written as null.
            WriteDataAccess(IGUI.CustomParametersWriterRequest, dataValue as BoParameterIdSetValue);
        }

        #endregion

        #region CurveSetDescriptionData
        // The set id travels as args[0]. The answer is accepted only if its args[1] is in the
        // current id list.
        public void GetBoCurveSetDescDataValue(string curveSetId)
        {
            ((IEnvelopeCurveServiceEvents) ServiceEvents).CurveSetReaderEvent +=
                OnCurveSetDescDataEvent;
            ReadDataAccess(IGUI.CurveSetDescDataReaderRequest, typeof(IBoCurveSetDescDataValue), curveSetId);
        }
        #endregion

        #region SequentialRecordRemarks

        public void SetSequentialBoRecordRemarksValue(ResultEventHandler callback,UInt32 recordNumber, IStringDataType dataValue)
        {
            _RecordRemarksWriterCallback = callback;
            ServiceEvents.AddResultEvent(
                   IGUI.SeqRecordRemarkWriterRequest,
                   OnSequentialRecordRemarksWriterEvent);
            // The record number is sent as text and parsed back by InvokeServiceAdapterAccess.
            WriteDataAccess(
                    IGUI.SeqRecordRemarkWriterRequest,
                    dataValue as StringValue,
                    recordNumber.ToString());
        }

        #endregion

        #region SpecialRecord

        // The curve id travels as args[0]. A successful answer is stored under the record's
        // SpecialId, not under the id asked for.
        public void GetSpecialBoRecordValue(string curveId)
        {
            ((IEnvelopeCurveServiceEvents) ServiceEvents).SpecialRecordsReaderEvent +=
                OnSpecialRecordsReaderEvent;
            ReadDataAccess(IGUI.SpecialRecordValueRequest, typeof(IBoRecordValue), curveId);
        }

        /// <summary>
        /// Writes the edited special record of a curve (e.g. the map vector); OnSpecialRecordWriterEvent
        /// drops the edited copy and hands the result to the callback.
        /// </summary>
        public void SetSpecialBoRecordValue(ResultEventHandler callback, string curveId, IBoRecordValue dataValue)
        {
            // The handler removes the special record named by args[0] of the result, whether or
            // not the write succeeded.
            _SpecialRecordWriterCallback = callback;
            ServiceEvents.AddResultEvent(SpecialRecordWriterRequest, OnSpecialRecordWriterEvent);
            WriteDataAccess(SpecialRecordWriterRequest, dataValue as BoRecordValue, curveId);
        }

        #endregion

        #region ReadSettings

        // The handler has a different naming pattern, OReadSettingsWriterEvent, and relays args
        // only on success.
        public void SetBoReadSettingsValue(ResultEventHandler callback, IBoReadSettingsValue dataValue)
        {
            _ReadSettingsWriterCallback = callback;
            ServiceEvents.AddResultEvent(
                   IGUI.ReadSettingsWriterRequest,
                   OReadSettingsWriterEvent);
            WriteDataAccess(IGUI.ReadSettingsWriterRequest, (dataValue as BoReadSettingsValue));
        }
        #endregion

        #region CyclicReadSettings
        // A successful answer replaces the cached cyclic settings, and every answer goes to the
        // UI.
        public void GetBoCyclicReadSettingsValue()
        {
            ((IEnvelopeCurveServiceEvents) ServiceEvents).CyclicReadSettingsReaderEvent +=
                OnCyclicReadSettingsReaderEvent;
            ReadDataAccess(IGUI.CyclicReadSettingsReaderRequest, typeof(IBoCyclicReadSettingsValue));
        }

        // The value is cast to the concrete settings class before the write.
        public void SetBoCyclicReadSettingsValue(ResultEventHandler callback, IBoCyclicReadSettingsValue dataValue)
        {
            _CyclicReadSettingsWriterCallback = callback;
            ServiceEvents.AddResultEvent(
                   IGUI.CyclicReadSettingsWriterRequest,
                   OnCyclicReadSettingsWriterEvent);
            WriteDataAccess(IGUI.CyclicReadSettingsWriterRequest, (dataValue as BoCyclicReadSettingsValue));
        }

        #endregion

        #endregion Preferences

        #region sequential

        // The record number is sent as text. The handler updates the current record, device tag,
        // name and number.
        public void GetSequentialBoRecordValue(CoDIAValueReaderCallback callback, UInt32 recordNumber)
        {
            _SequentialRecordCallback = callback;
            ((IEnvelopeCurveServiceEvents) ServiceEvents).SequentialRecordsReaderEvent +=
                OnSequentialRecordsReaderEvent;
            ReadDataAccess(IGUI.SeqRecordValueRequest, typeof(IBoRecordValue), recordNumber.ToString());
        }

        // In this class it is called only by the total handler, with the stored callback and start
        // number.
        public void GetSequentialBoRecordViewCountValue(CoDIAValueReaderCallback callback, int recordNumber)
        {
            _StartRecordNumber = recordNumber;
            _SequentialRecordCounterCallback = callback;
            ((IEnvelopeCurveServiceEvents) ServiceEvents).SequentialRecordsViewCountReaderEvent +=
                OnSequentialRecordsViewCountReaderEvent;
            ReadDataAccess(IGUI.SeqRecordCountRequest, typeof(IBoRecordCountValue));
        }

        public void GetSequentialBoRecordTotalCountValue(CoDIAValueReaderCallback callback,int recordNumber)
        {
            // These two fields are consumed later by the chained view-count read, so they must be
            // set before the request goes out.
            _StartRecordNumber = recordNumber;
            _SequentialRecordCounterCallback = callback;
            ((IEnvelopeCurveServiceEvents) ServiceEvents).SequentialRecordsTotalCountReaderEvent +=
                OnSequentialRecordsTotalCountReaderEvent;
            ReadDataAccess(IGUI.SeqRecordTotalRequest, typeof(IBoRecordTotalValue));
        }

        #endregion
        
        #endregion

        #region Callback Invoke Methods

        #region globalInfo

        // The handler detaches itself only for its own request id, so answers to other ids leave
        // it attached.
        private void OnGlobalInfoReaderEvent(int requestId, CoDIAException result, IBoGlobalInfoValue data, params string[] args)
        {
            if (IGUI.GlobalInfoValueRequest == requestId)
            {
                UpdateErrorLog(result);
                ((IEnvelopeCurveServiceEvents) ServiceEvents).GlobalInfoReaderEvent -= OnGlobalInfoReaderEvent;
            
                _GlobalInfo = data;

                // The global info is stored and sent to the UI even when the read failed, in which
                // case data may be null.
                UserInteractionProxy.SendUpdateUIMessage(this, new GlobalInfoEventArgs(result, _GlobalInfo));
            }
        }

        #endregion

        #region sequential

        private void OnSequentialRecordsViewCountReaderEvent(int requestId, CoDIAException result, CoDIAValue data, params string[] args)
        {
            if (IGUI.SeqRecordCountRequest == requestId)
            {
                UpdateErrorLog(result);
                ((IEnvelopeCurveServiceEvents)ServiceEvents).SequentialRecordsViewCountReaderEvent -= OnSequentialRecordsViewCountReaderEvent;

                // The cast to ServiceParameterBase goes through that type's comparison with null,
                // not a plain reference check.
                if (result.IsSuccess() && (ServiceParameterBase)data != null)
                {
                    // A successful answer of any other type sends nothing to the callback.
                    if (data is U32Value)
                    {
                        _RecordCount = (data as U32Value).Value;
                        // With zero records the callback still fires, but with null data, so the
                        // UI can show an empty view.
                        if (_RecordCount > 0)
                        {
                            // A start number of -1 (set by Reset) means "show the last record".
                            // For example, a count of 12 gives current record 12, and a start of 4
                            // gives record 4.
                            _CurrentRecordNumber = -1 == _StartRecordNumber
                                                       ? _RecordCount
                                                       : Convert.ToUInt32(_StartRecordNumber);
                            // A display config read follows. Its handler stamps
                            // _CurrentRecordNumber into the fetched config and writes it back.
                            GetDisplayConfig(null);
                            if (_SequentialRecordCounterCallback != null)
                            {
                                // The callback receives the count value and the original args
                                // through the proxy.
                                UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingReaderCallback, CoDIAException.Success, _SequentialRecordCounterCallback, requestId, result, data, args);
                            }
                        }
                        else if (_SequentialRecordCounterCallback != null)
                        {
                            UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingReaderCallback, CoDIAException.Success, _SequentialRecordCounterCallback, requestId, result, null);
                        }
                    }
                }
                else if (_SequentialRecordCounterCallback != null)
                {
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingReaderCallback, CoDIAException.Success, _SequentialRecordCounterCallback, requestId, result, null);
                }
            }
        }

        private void OnSequentialRecordsTotalCountReaderEvent(int requestId, CoDIAException result, CoDIAValue data, params string[] args)
        {
            if (IGUI.SeqRecordTotalRequest == requestId)
            {
                ((IEnvelopeCurveServiceEvents)ServiceEvents).SequentialRecordsTotalCountReaderEvent -= OnSequentialRecordsTotalCountReaderEvent;
                //callback for record total
                UpdateErrorLog(result);

                if (result.IsSuccess() && (ServiceParameterBase)data != null)
                {
                    if (data is U32Value)
                    {
                        _RecordTotal = (data as U32Value).Value;
                        if (_RecordTotal > 0)
                        {
                            // The total is read first, and only a non-zero total chains on to the
                            // view-count read. Both reads share the stored start number and
                            // callback.
                            GetSequentialBoRecordViewCountValue(_SequentialRecordCounterCallback, _StartRecordNumber);
                        }
                        else if (_SequentialRecordCounterCallback != null)
                        {
                            // A zero total ends here, and the callback gets null data without a
                            // view-count read.
                            UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingReaderCallback, CoDIAException.Success, _SequentialRecordCounterCallback, requestId, result, null);
                        }
                    }
                }
                else if (_SequentialRecordCounterCallback != null)
                {
                    // A failed total read also answers the callback with null data, so the UI
                    // always gets a reply.
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingReaderCallback, CoDIAException.Success, _SequentialRecordCounterCallback, requestId, result, null);
                }
            }
        }

        private void OnSpecialRecordsReaderEvent(int requestId, CoDIAException result, IBoRecordValue data, params string[] args)
        {
            if (IGUI.SpecialRecordValueRequest == requestId)
            {
                ((IEnvelopeCurveServiceEvents) ServiceEvents).SpecialRecordsReaderEvent -= OnSpecialRecordsReaderEvent;
                // The UI is notified even on failure, so the requester always gets an answer.
                if (result.IsSuccess() && (null != data))
                {
                    // Special records are keyed by their SpecialId. A second read of the same
                    // curve replaces the earlier entry.
                    _CurrentSpecialRecords[data.Value.SpecialId] = data;
                }
                UserInteractionProxy.SendUpdateUIMessage(this, new SpecialRecordEventArgs(result, data));
            }
        }

        // Only a successful non-null record changes the current record. A failure answers the
        // callback with null data and keeps the previous record.
        private void OnSequentialRecordsReaderEvent(int requestId, CoDIAException result, IBoRecordValue data, params string[] args)
        {
            if (IGUI.SeqRecordValueRequest == requestId)
            {
                ((IEnvelopeCurveServiceEvents) ServiceEvents).SequentialRecordsReaderEvent -= OnSequentialRecordsReaderEvent;
                if (result.IsSuccess() && null != data)
                {
                        _CurrentRecord = null;

                        _CurrentRecord = data;

                        //Device information
                        _DeviceTag = _CurrentRecord.Value.Info.TagName;
                        _DeviceName = _CurrentRecord.Value.Info.DeviceName;

                        // The record's own SeqNumber becomes the current number, overriding any
                        // start number set by the count read.
                        _CurrentRecordNumber = Convert.ToUInt32(_CurrentRecord.Value.SeqNumber);
                        // Each record change triggers a display-config read, which stamps the new
                        // record number.
                        GetDisplayConfig(null);

                        if (_SequentialRecordCallback != null)
                        {
                            UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingReaderCallback, CoDIAException.Success, _SequentialRecordCallback, requestId, result, data, args);
                        }
                }
                else if(_SequentialRecordCallback != null)
                {
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingReaderCallback, CoDIAException.Success, _SequentialRecordCallback, requestId, result, null);
                }
            }
        }

        #endregion
        
        #region AccessMode

        // Called when the custom parameter service is activated. If the manager has no reading
        // client, nothing is attached.
        private void RegisterRecordReadingCallbacks()
        {
            IBoCurveReadingClient readingClient =((EnvelopeCurveServiceManager) ServiceManager).GetBoCurveReadingClient();
            if (null != readingClient)
            {
                readingClient.ReadCurvesCompletedEvent += OnReadCurvesCompletedEvent;
                readingClient.ReadCurvesStartedEvent += ReadCurvesStarted;
                readingClient.ReadCurvesTriggeredEvent += ReadCurvesTriggered;
                readingClient.ReadSequenceEndedEvent += ReadSequenceEnded;
                readingClient.ReadSequenceStartedEvent += OnReadSequenceStartedEvent;
                readingClient.ReadCurvesXmitStateChangedEvent += ReadCurvesXmitStateChanged;
                readingClient.CurveReadingAvailableChangedEvent += OnCurveReadingAvailableChangedEvent;
                readingClient.ReadRangeChangedEvent += OnReadRangeChangedEvent;
            }
        }

        // Uses the same client getter as the registration, so the same handlers are removed.
        private void UnregisterRecordReadingCallbacks()
        {
            IBoCurveReadingClient readingClient = ((EnvelopeCurveServiceManager)ServiceManager).GetBoCurveReadingClient();
            if (null != readingClient)
            {
                readingClient.ReadCurvesCompletedEvent -= OnReadCurvesCompletedEvent;
                readingClient.ReadCurvesStartedEvent -= ReadCurvesStarted;
                readingClient.ReadCurvesTriggeredEvent -= ReadCurvesTriggered;
                readingClient.ReadSequenceEndedEvent -= ReadSequenceEnded;
                readingClient.ReadSequenceStartedEvent -= OnReadSequenceStartedEvent;
                readingClient.ReadCurvesXmitStateChangedEvent -= ReadCurvesXmitStateChanged;
                readingClient.CurveReadingAvailableChangedEvent -= OnCurveReadingAvailableChangedEvent;
                readingClient.ReadRangeChangedEvent -= OnReadRangeChangedEvent;
            }
        }

        // Called together with the reading registration when the service is activated.
        private void RegisterRecordWritingCallbacks()
        {
            IBoCurveWritingClient writingClient = ((EnvelopeCurveServiceManager) ServiceManager).GetBoCurveWritingClient();
            if (null != writingClient)
            {
                writingClient.WriteCurvesCompletedEvent += OnWriteCurvesCompletedEvent;
                writingClient.WriteCurvesStartedEvent += WriteCurvesStarted;
                writingClient.WriteCurvesTriggeredEvent += WriteCurvesTriggered;
                writingClient.WriteSequenceEndedEvent += WriteSequenceEnded;
                writingClient.WriteSequenceStartedEvent += OnWriteSequenceStartedEvent;
                writingClient.WriteCurvesXmitStateChangedEvent += WriteCurvesXmitStateChanged;
                writingClient.CurveWritingAvailableChangedEvent += OnCurveWritingAvailableChangedEvent;
            }
        }

        // Called from BeginDispose only.
        private void UnregisterRecordWritingCallbacks()
        {
            IBoCurveWritingClient writingClient = ((EnvelopeCurveServiceManager) ServiceManager).GetBoCurveWritingClient();
            if (null != writingClient)
            {
                writingClient.WriteCurvesCompletedEvent -= OnWriteCurvesCompletedEvent;
                writingClient.WriteCurvesStartedEvent -= WriteCurvesStarted;
                writingClient.WriteCurvesTriggeredEvent -= WriteCurvesTriggered;
                writingClient.WriteSequenceEndedEvent -= WriteSequenceEnded;
                writingClient.WriteSequenceStartedEvent -= OnWriteSequenceStartedEvent;
                writingClient.WriteCurvesXmitStateChangedEvent -= WriteCurvesXmitStateChanged;
                writingClient.CurveWritingAvailableChangedEvent -= OnCurveWritingAvailableChangedEvent;
            }
        }

        #endregion

        #region BoPersistenceProvider CallbackRegistration

        // Called when the UI sends its persistence subscribe command. Deactivation detaches these
        // handlers again.
        private void RegisterPersistenceCallbacks()
        {
            IBoPersistenceProviderClient provider = ((EnvelopeCurveServiceManager)ServiceManager).GetBoPersistenceProviderClient();
            if(null != provider)
            {
                provider.FunctionRefCurveChangedEvent += OnReferenceCurveChanged;
                // The current reference-curve availability is pushed right away, so the UI starts
                // with it before any change event.
                OnReferenceCurveChanged(provider.IsFunctionRefCurveAvailable, provider.IsFunctionRefCurveAvailableReason);
                provider.ModifiedStateChangedEvent += OnModifiedStateChanged;
                provider.PersistenceFailedEvent += OnPersistenceFailed;
                provider.OpenProceededEvent += OnOpenProceededChanged;
                provider.SaveProceededEvent += OnSaveProceededChanged;
            }
        }

        // Called on every deactivation request, whether the UI is alive or not.
        private void UnregisterPersistenceCallbacks()
        {
            IBoPersistenceProviderClient provider = ((EnvelopeCurveServiceManager)ServiceManager).GetBoPersistenceProviderClient();
            if(null != provider)
            {
                provider.FunctionRefCurveChangedEvent -= OnReferenceCurveChanged;
                provider.ModifiedStateChangedEvent -= OnModifiedStateChanged;
                provider.PersistenceFailedEvent -= OnPersistenceFailed;
                provider.OpenProceededEvent -= OnOpenProceededChanged;
                provider.SaveProceededEvent -= OnSaveProceededChanged;
            }
        }

        #endregion BoPersistenceProvider CallbackRegistration

        #region ReadCurves Callbacks

        private void OnReadCurvesCompletedEvent(BoReadCurvesCompletionInfo completionInfo)
        {
            // While a special curve is being edited, completed reads leave the dirty flag alone.
            if (!IsEditingMode)
            {
                // Operator precedence makes this (!_IsDirty && readFailed) ? false : true. The
                // flag drops to false only when it was already clear and the read failed, was
                // canceled or returned an error. Every other case marks the data set dirty. For
                // example, clean plus a successful read gives dirty, and dirty plus a canceled
                // read stays dirty.
                _IsDirty = !_IsDirty && (completionInfo.Failed || completionInfo.Canceled || !completionInfo.Error.IsSuccess()) ? false : true;
            }
            // The commands are refreshed and the completion info is forwarded on every completion,
            // in editing mode or not.
            TriggerCommandUpdate();
            UserInteractionProxy.SendUpdateUIMessage(this, new CurveReadingCompletionInfoEventArgs(completionInfo));
        }

        private void OnReadSequenceStartedEvent()
        {
            if (UserInteractionProxy != null)
            {
                UserInteractionProxy.SendUpdateUIMessage(this, new CurveReadingEventArgs());
            }
        }

        private void OnCurveReadingAvailableChangedEvent(bool available)
        {
            // The device's answer counts only when online with communication enabled. Otherwise
            // reading and writing are reported as available (true).
            _IsReadingWritingAvailable = IsOnline && IsCommunicationEnabled ? available : true;
            if (IsUIAlive)
            {

                TriggerCommandUpdate();
                // The UI receives the device's raw value, not the forced value stored above.
                UserInteractionProxy.SendUpdateUIMessage(this, new CurveReadingAvailableChangedEventArgs(available));
            }
            else
            {
                // With no UI alive, an availability change counts as a shutdown step.
                OnShutdownFallback();
            }
        }

        private void OnReadRangeChangedEvent(bool valid, float rangeLower, float rangeUpper, string rangeUnit)
        {
            if (UserInteractionProxy != null)
            {                
                // The initial range is captured once, from the first valid range seen while the
                // proxy can transmit. Later changes only reach the UI.
                if((!_DeviceModelData.IsReadRangeInitialized) && UserInteractionProxy.IsTransmittable)
                {
                    if (valid)
                    {
                        _DeviceModelData.IsReadRangeInitialized = valid;
                        _DeviceModelData.InitiallyXUnit = rangeUnit;
                        _DeviceModelData.InitiallyReadRangeLower = rangeLower;
                        _DeviceModelData.InitiallyReadRangeUpper = rangeUpper;
                    }
                }
                // Every range change is forwarded, converted from float to double, whether or not
                // it initialized the range.
                UserInteractionProxy.SendUpdateUIMessage(this,
                        new ReadRangeChangedEventArgs(
                            valid,
                            Convert.ToDouble(rangeLower),
                            Convert.ToDouble(rangeUpper),
                            rangeUnit));
            }
        }

        #endregion

        #region WriteCurves Callbacks

        // A finished write always leaves editing mode, whatever its outcome.
        private void OnWriteCurvesCompletedEvent(BoWriteCurvesCompletionInfo completionInfo)
        {
            _IsEditingMode = false;
            TriggerCommandUpdate();
            UserInteractionProxy.SendUpdateUIMessage(this, new CurveWritingCompletionInfoEventArgs(completionInfo));
        }

        // Only a start notice is sent. Writing mode itself is set by WriteCurvesStarted or by the
        // first state change.
        private void OnWriteSequenceStartedEvent()
        {
            if (UserInteractionProxy != null)
            {
                UserInteractionProxy.SendUpdateUIMessage(this, new CurveWritingEventArgs());
            }
        }

        private void OnCurveWritingAvailableChangedEvent(bool available)
        {
            // Same rule as for reading. The value from the device applies only when online with
            // communication enabled, and is forced to true otherwise.
            _IsReadingWritingAvailable = IsOnline && IsCommunicationEnabled ? available : true;
            if (IsUIAlive)
            {
                TriggerCommandUpdate();
                // As for reading, the UI receives the raw value from the device.
                UserInteractionProxy.SendUpdateUIMessage(this, new CurveWritingAvailableChangedEventArgs(available));
            }
            else
            {
                OnShutdownFallback();
            }
        }

        #endregion

        //callback registration
        #region Curveset
        private void InitCurveSets()
        {
            ((IEnvelopeCurveServiceEvents) ServiceEvents).CurveSetListReaderEvent +=
                    OnCurveSetListReaderEvent;
            // First link of the initialization chain. The list handler requests the first set's
            // description.
            ReadDataAccess(IGUI.CurveSetListReaderRequest, typeof(IBoCurveSetIdListValue));
        }

        private void OnCurveSetListReaderEvent(int requestId, CoDIAException result, IBoCurveSetIdListValue data, params string[] args)
        {
            if (IGUI.CurveSetListReaderRequest == requestId)
            {
                UpdateErrorLog(result);
                ((IEnvelopeCurveServiceEvents) ServiceEvents).CurveSetListReaderEvent -= OnCurveSetListReaderEvent;

                // A failed or empty list read ends the chain, and nothing is sent to the UI. A
                // list with no ids likewise requests no description.
                if (result.IsSuccess() && (null != data))
                {
                    _BoCurveSetIdListValue = data;
                    // Only the first curve set's description is requested.
                    if ((null != BoCurveSetIdListValue) && BoCurveSetIdListValue.Value.CurveSetIds.Length > 0)
                    {
                        GetBoCurveSetDescDataValue(BoCurveSetIdListValue.Value.CurveSetIds[0]);
                    }
                }
            }
        }

        private void OnCurveSetDescDataEvent(int requestId, CoDIAException result, IBoCurveSetDescDataValue data, params string[] args)
        {
            if (IGUI.CurveSetDescDataReaderRequest == requestId)
            {
                UpdateErrorLog(result);
                ((IEnvelopeCurveServiceEvents) ServiceEvents).CurveSetReaderEvent -= OnCurveSetDescDataEvent;
                
                if (result.IsSuccess() && (null != data))
                {
                    // The description is accepted only if args[1] names a curve set from the last
                    // id list. Other answers are dropped without a UI message.
                    if ((null != _BoCurveSetIdListValue)
                            &&
                            (args != null)
                            &&
                            (args.Length > 1)
                            &&
                            (Array.IndexOf(_BoCurveSetIdListValue.Value.CurveSetIds, args[1]) != -1))
                    {
                        _BoCurveSetDescData = data;
                        // Initialization continues by reading the read settings, which then builds
                        // the initial display configuration.
                        GetBoReadSettingsValue(IGUI.BoReadSettingsRequestForInitialization);
                    }
                }
                else
                {
                    // The UI learns of a failed description read, together with whatever data came
                    // back.
                    UserInteractionProxy.SendUpdateUIMessage(this, new CurveDescDataEventArgs(result, data));
                }
            }

        }
        #endregion 

        #region customParameters

        private void OnCustomParametersReaderEvent(int requestId, CoDIAException result, IBoParameterIdSetValue data, params string[] args)
        {
            if (IGUI.CustomParametersReaderRequest == requestId)
            {
                UpdateErrorLog(result);
                ((IEnvelopeCurveServiceEvents)ServiceEvents).CustomParametersReaderEvent -= OnCustomParametersReaderEvent;
                // Unlike the other readers, the cached set is replaced whenever data is non-null,
                // even if the result reports failure.
                if ((null != data))
                {
                    _BoParameterIdSet = data;
                }
                UserInteractionProxy.SendUpdateUIMessage(this, new CustomParametersEventArgs(result, data));
            }
        }

        private void OnCustomParametersWriterEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (IGUI.CustomParametersWriterRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                if (_CustomParametersWriterCallback != null)
                {
                    // The callback gets args only on success, and null otherwise.
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _CustomParametersWriterCallback, requestId, result, result.IsSuccess() ? args : null);
                }
            }
        }

        #endregion
        
        #region preferences

        // actionId doubles as the read's request id. The handler accepts four ids and branches on
        // the initialization one.
        private void GetBoReadSettingsValue(int actionId)
        {
            ((IEnvelopeCurveServiceEvents) ServiceEvents).ReadSettingsReaderEvent +=
                OnReadSettingsReaderEvent;
            ReadDataAccess(actionId, typeof(IBoReadSettingsValue));
        }

        // Builds the initial display config from the read settings and the curve set description,
        // and writes it with no callback. The curve ids follow description order, and the x range
        // is the read range. The description message goes to the UI whether or not the settings
        // were usable.
        private void UpdateInitiallyReadRanges(CoDIAException result, IBoReadSettingsValue data)
        {
            if (result.IsSuccess() && (null != data))
            {
                _DeviceModelData.InitiallyXUnit = data.Value.XUnit;
                _DeviceModelData.InitiallyReadRangeLower = data.Value.ReadRangeLower;
                _DeviceModelData.InitiallyReadRangeUpper = data.Value.ReadRangeUpper;

                //DC Read Curves
                _DisplayConfig = new BoDisplayConfig();

                // The initial display config starts at record 0, with the x range taken from the
                // read settings.
                _DisplayConfig.CurrentSeqRecord = 0; // record number
                
                // A null current description here throws. The initialization order guarantees it
                // is set before this read is issued.
                string[] curveArray = new string[_BoCurveSetDescData.Value.Curves.Length];
                curveArray.Initialize();

                //curve preselection
                for (int i = 0; i < curveArray.Length; i++)
                {
                    curveArray[i] = _BoCurveSetDescData.Value.Curves[i].UniqueId;

                    // For example, with description curves A and B and settings curves B and C, A
                    // finds no match and keeps only its id. B is found, and its selection is OR-ed
                    // with B's ReadByDefault.
                    for (int j = 0; j < data.Value.Curves.Length; j++)
                    {
                        BoReadSettingsCurve curve = data.Value.Curves[j];
                        if (curve._CurveId.Equals(curveArray[i]))
                        {
                            // A curve stays selected if it was selected before or if its
                            // description marks it as read by default.
                            curve._Selected = curve._Selected || _BoCurveSetDescData.Value.Curves[i].ReadByDefault;
                            break;
                        }
                    }
                }
                // The display config gets its own copy of the id array.
                _DisplayConfig.Curves = curveArray.Clone() as string[];

                _DisplayConfig.DisplayRange.XMin = data.Value.ReadRangeLower;
                _DisplayConfig.DisplayRange.XMax = data.Value.ReadRangeUpper;

                // The new config is written at once. The set handler notifies nobody, because the
                // callback is null.
                SetDisplayConfig(null, _DisplayConfig);
            }
            // Sent even when result failed or data was null, with the description as currently
            // stored.
            UserInteractionProxy.SendUpdateUIMessage(this, new CurveDescDataEventArgs(result, _BoCurveSetDescData));
        }

        private void OnReadSettingsReaderEvent(int requestId, CoDIAException result, IBoReadSettingsValue data, params string[] args)
        {
            if (IGUI.BoReadSettingsRequest == requestId ||
                    IGUI.BoReadSettingsRequestForDataSetModification == requestId ||
                    IGUI.BoReadSettingsRequestForReadCurve == requestId ||
                    IGUI.BoReadSettingsRequestForInitialization == requestId)
            {
                UpdateErrorLog(result);
                ((IEnvelopeCurveServiceEvents) ServiceEvents).ReadSettingsReaderEvent -= OnReadSettingsReaderEvent;
            
                if (result.IsSuccess() && (null != data))
                {
                    _BoReadSettings = data;
                }

                // Only the initialization request rebuilds ranges and display config. The others
                // just forward the settings to the UI.
                if (IGUI.BoReadSettingsRequestForInitialization == requestId)
                {
                    // The stored settings are passed, so a failed read still uses the previous
                    // values.
                    UpdateInitiallyReadRanges(result, _BoReadSettings);
                }
                else
                {
                    UserInteractionProxy.SendUpdateUIMessage(this, new ReadSettingsEventArgs(result, requestId,_BoReadSettings));
                }
            }
        }

        // Logs the result and detaches. The callback receives args only on success.
        private void OReadSettingsWriterEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (IGUI.ReadSettingsWriterRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                if (_ReadSettingsWriterCallback != null)
                {
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _ReadSettingsWriterCallback, requestId, result, result.IsSuccess() ? args : null);
                }
            }
        }

        // A successful non-null answer replaces the cached cyclic settings. The UI gets the answer
        // either way.
        private void OnCyclicReadSettingsReaderEvent(int requestId, CoDIAException result, IBoCyclicReadSettingsValue data, params string[] args)
        {
            if (IGUI.CyclicReadSettingsReaderRequest == requestId)
            {
                UpdateErrorLog(result);
                ((IEnvelopeCurveServiceEvents) ServiceEvents).CyclicReadSettingsReaderEvent -= OnCyclicReadSettingsReaderEvent;
            
                if (result.IsSuccess() && (null != data))
                {
                    _BoCyclicReadSettings = data;
                }
                UserInteractionProxy.SendUpdateUIMessage(this, new CyclicReadSettingsEventArgs(result, data));
            }
        }

        private void OnCyclicReadSettingsWriterEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (IGUI.CyclicReadSettingsWriterRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                if (_CyclicReadSettingsWriterCallback != null)
                {
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _CyclicReadSettingsWriterCallback, requestId, result, result.IsSuccess() ? args : null);
                }
            }
        }
        
        #endregion

        #region special

        private void OnSpecialRecordWriterEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (SpecialRecordWriterRequest == requestId)
            {
                UpdateErrorLog(result);
                // The edited copy is dropped after every write result, success or not.
                RemoveSpecialRecord(args[0]);
                ServiceEvents.RemoveResultEvent(requestId);
                if (_SpecialRecordWriterCallback != null)
                {
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _SpecialRecordWriterCallback, requestId, result, args);
                }
            }
        }

        private void OnSequentialRecordRemarksWriterEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (IGUI.SeqRecordRemarkWriterRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                // A successful remark write makes the set dirty. A failed one never clears an
                // existing dirty flag.
                _IsDirty = _IsDirty ? true : result.IsSuccess();

                if (_RecordRemarksWriterCallback != null)
                {
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _RecordRemarksWriterCallback, requestId, result, result.IsSuccess() ? args : null);
                }
            }
        }

        #endregion

        #region device data
        // Only forwarded to the UI. The module's own dirty flag is not changed here.
        private void OnModifiedStateChanged(bool modified)
        {
            if (UserInteractionProxy != null)
            {
                UserInteractionProxy.SendUpdateUIMessage(this, new ModifiedStateChangedEventArgs(modified));
            }
        }

        #endregion

        #region Reference curve
        private void OnReferenceCurveChanged(bool isAvailable, string reason)
        {
            if (UserInteractionProxy != null)
            {
                // Availability is recorded only while a UI proxy exists.
                _IsRefCurveAvailable = isAvailable;
                UserInteractionProxy.SendUpdateUIMessage(this, new ReferenceCurveChangedEventArgs(isAvailable, reason));
            }
        }

        #endregion
        
        #region Error/ErrorLog
        // The error text is logged as an unlocalized string before being forwarded.
        private void OnPersistenceFailed(BoPersistenceError error)
        {
            UpdateErrorLog(new UnlocalizedString(error.ErrorText));
            if (UserInteractionProxy != null)
            {
                UserInteractionProxy.SendUpdateUIMessage(this, new PersistenceFailedEventArgs(error));
            }
        }

        #endregion Error/ErrorLog

        #region Open/Save Proceeded
        // Open and save progress share the progress message with export, extract and filtering.
        private void OnOpenProceededChanged(uint currentProgress, uint finalProgress)
        {
            // Progress is forwarded only while the UI lives.
            if (IsUIAlive)
            {
                OnProceededChanged(currentProgress, finalProgress);
            }
        }

        private void OnSaveProceededChanged(uint currentProgress, uint finalProgress)
        {
            if (IsUIAlive)
            {
                OnProceededChanged(currentProgress, finalProgress);
            }
        }

        // Common progress sink. Every kind of progress reaches the UI as the same progress
        // message.
        private void OnProceededChanged(uint current, uint total)
        {
            if (UserInteractionProxy != null)
            {
                UserInteractionProxy.SendUpdateUIMessage(this, new ProgressChangedEventArgs(current, total));
            }
        }

        #endregion

        #region BoOperationState/BoOperationMode CallbackRegistration
        // Attached when the UI sends its status subscribe command. The handler overwrites state
        // and incident list with each change.
        private void RegisterOperationStateCallbacks()
        {
            IBoOperationStateClient operationState = ((EnvelopeCurveServiceManager) ServiceManager).GetBoOperationStateClient();
            if (null != operationState)
            {
                operationState.OperationStateChangedEvent += OnOperationStateChanged;
            }
        }

        private void UnregisterOperationStateCallbacks()
        {
            IBoOperationStateClient operationState = ((EnvelopeCurveServiceManager)ServiceManager).GetBoOperationStateClient();
            if (null != operationState)
            {
                operationState.OperationStateChangedEvent -= OnOperationStateChanged;
            }
        }

        private void OnGetOperationModeResultReturnEvent(int requestId, CoDIAException result, params object[] args)
        {
            if (OperationModeServiceRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                if (result.IsSuccess() && (args != null) && (args.Length > 0))
                {
                    if (args[0] is BoOperationMode)
                    {
                        // An answer that is not a BoOperationMode leaves the stored mode as it
                        // was, but the callback is still sent.
                        _OperationMode = (BoOperationMode) args[0];
                    }

                    // Only a successful read with a result reaches the callback. On failure the
                    // caller is not called back.
                    if (_OperationModeResultCallback != null)
                    {
                        UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _OperationModeResultCallback, requestId, result, null);
                    }
                }
            }
        }

        // The set result reaches the callback whether or not it succeeded, always with null args.
        private void OnSetOperationModeResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (OperationModeServiceRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                if (_OperationModeResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _OperationModeResultCallback, requestId, result, null);
                }
            }
        }

        private void OnGetOperationStateResultReturnEvent(int requestId, CoDIAException result, params object[] args)
        {
            if (OperationStateServiceRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                if (result.IsSuccess() && (args != null) && (args.Length > 0))
                {
                    BoOperationStateInfo operationStateInfo = args[0] as BoOperationStateInfo;
                    if (operationStateInfo != null)
                    {
                        _OperationState = operationStateInfo.State;
                        _IncidentList = operationStateInfo.Incidents;
                        // The callback fires only when a state info object came back.
                        if (_OperationStateResultCallback != null)
                        {
                            UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _OperationStateResultCallback, requestId, result, null);
                        }
                    }
                }
            }
        }

        // Only the incident list changes. The shared state callback is notified when a list came
        // back.
        private void OnGetIncidentHistoryResultReturnEvent(int requestId, CoDIAException result, params object[] args)
        {
            if (IGUI.GetIncidentHistoryRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                if (result.IsSuccess() && (args != null) && (args.Length > 0))
                {
                    BoIncidentList incidentList = args[0] as BoIncidentList;
                    if(incidentList != null)
                    {
                        _IncidentList = incidentList;
                        if (_OperationStateResultCallback != null)
                        {
                            UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _OperationStateResultCallback, requestId, result, null);
                        }
                    }
                }
            }
        }

        // Pushed state changes overwrite both state and incident list, including with what the
        // change carries.
        private void OnOperationStateChanged(BoOperationStateChange stateChange)
        {
            _OperationState = stateChange.NewState;
            _IncidentList = stateChange.RaisedIncidents;
            if (UserInteractionProxy != null)
            {
                UserInteractionProxy.SendUpdateUIMessage(this, new OperationStateChangedEventArgs(stateChange));
            }
        }

        #endregion

        #region RecordExporting Callbacks
        // Attached when the UI sends its exporting subscribe command, and kept while the UI lives.
        private void RegisterExportCallbacks()
        {
            IBoRecordExportingClient export = ((EnvelopeCurveServiceManager)ServiceManager).GetBoRecordExportingClient();
            if(null != export)
            {
                export.ExportCompletedEvent += OnExportCompleted;
                export.ExportProgressChangedEvent += OnExportProgressChanged;
            }
        }

        private void UnregisterExportCallbacks()
        {
            IBoRecordExportingClient export = ((EnvelopeCurveServiceManager)ServiceManager).GetBoRecordExportingClient();
            if(null != export)
            {
                export.ExportCompletedEvent -= OnExportCompleted;
                export.ExportProgressChangedEvent -= OnExportProgressChanged;
            }
        }

        // The three export result handlers and the cancel handler all answer the one export
        // callback with the service's args.
        private void OnExportAllResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (ExportAllServiceRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                if (_ExportResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _ExportResultCallback, requestId, result, args);
                }
            }
        }

        private void OnExportRecordsResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (ExportRecordsServiceRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                if (_ExportResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _ExportResultCallback, requestId, result, args);
                }
            }
        }

        private void OnExportByExpressionResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (ExportByExpressionServiceRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                if (_ExportResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _ExportResultCallback, requestId, result, args);
                }
            }
        }

        private void OnCancelExportResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (IGUI.CancelExportRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                if (_ExportResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _ExportResultCallback, requestId, result, args);
                }
            }
        }

        // Logged and forwarded even when the UI is gone, as long as a proxy exists.
        private void OnExportCompleted(Guid invokeId, CoDIAException error)
        {
            UpdateErrorLog(error);
            if (UserInteractionProxy != null)
            {
                UserInteractionProxy.SendUpdateUIMessage(this, new ExportCompletedEventArgs(error));
            }
        }

        // Export progress reaches the UI only while it lives.
        private void OnExportProgressChanged(Guid invokeId, uint currentProgress, uint finalProgress)
        {
            if (IsUIAlive)
            {
                OnProceededChanged(currentProgress, finalProgress);
            }
        }
        #endregion

        #region RecordExtracting Callback

        // Attached on the UI's extracting subscribe command.
        private void RegisterExtractCallbacks()
        {
            IBoRecordExtractingClient extract = ((EnvelopeCurveServiceManager)ServiceManager).GetBoRecordExtractingClient();
            if(null != extract)
            {
                extract.ExtractCompletedEvent += OnExtractCompleted;
                extract.ExtractProgressChangedEvent += OnExtractProgressChanged;
            }
        }

        private void UnregisterExtractCallbacks()
        {
            IBoRecordExtractingClient extract = ((EnvelopeCurveServiceManager)ServiceManager).GetBoRecordExtractingClient();
            if (null != extract)
            {
                extract.ExtractCompletedEvent -= OnExtractCompleted;
                extract.ExtractProgressChangedEvent -= OnExtractProgressChanged;
            }
        }

        // Extract results, by index or by expression, and the cancel result all answer the one
        // extract callback.
        private void OnExtractRecordsResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (IGUI.ExtractRecordsRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                if (_ExtractResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _ExtractResultCallback, requestId, result, args);
                }
            }
        }

        private void OnExtractByExpressionResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (ExtractByExpressionServiceRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                if (_ExtractResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _ExtractResultCallback, requestId, result, args);
                }
            }
        }

        private void OnCancelExtractResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (IGUI.CancelExtractRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                if (_ExtractResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _ExtractResultCallback, requestId, result, args);
                }
            }
        }

        // Like export completion, this is logged and forwarded without a UI check.
        private void OnExtractCompleted(Guid invokeId, CoDIAException error)
        {
            UpdateErrorLog(error);
            if (UserInteractionProxy != null)
            {
                UserInteractionProxy.SendUpdateUIMessage(this, new ExtractCompletedEventArgs(error));
            }
        }

        private void OnExtractProgressChanged(Guid invokeId, uint currentProgress, uint finalProgress)
        {
            if (IsUIAlive)
            {
                OnProceededChanged(currentProgress, finalProgress);
            }
        }

        #endregion

        #region RecordFiltering Callback
        // Attached on the UI's filtering subscribe command.
        private void RegisterFilteringCallbacks()
        {
            IBoRecordFilteringClient filter = ((EnvelopeCurveServiceManager)ServiceManager).GetBoRecordFilteringClient();
            if(null != filter)
            {
                filter.FilteringCompletedEvent += OnFilteringCompleted;
                filter.FilteringProgressChangedEvent += OnFilteringProgressChanged;
            }
        }

        private void UnregisterFilteringCallbacks()
        {
            IBoRecordFilteringClient filter = ((EnvelopeCurveServiceManager)ServiceManager).GetBoRecordFilteringClient();
            if(null != filter)
            {
                filter.FilteringCompletedEvent -= OnFilteringCompleted;
                filter.FilteringProgressChangedEvent -= OnFilteringProgressChanged;
            }
        }

        private void OnFilteringByExpressionResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            // The result event is removed before the UI check, so it fires once either way.
            if (FilterByExpressionServiceRequest == requestId)
            {
                ServiceEvents.RemoveResultEvent(requestId);
                if (IsUIAlive)
                {
                    UpdateErrorLog(result);
                    if (_FilteringResultCallback != null)
                    {
                        UserInteractionProxy.SendMessage(
                                    this,
                                    IGUI.UpdateUsingCallback,
                                    CoDIAException.Success,
                                    _FilteringResultCallback,
                                    requestId,
                                    result,
                                    args);
                    }
                }
                else if(_FilteringResultCallback != null)
                {
                    // Without a UI the callback is invoked directly instead of being marshalled
                    // through the proxy.
                    _FilteringResultCallback(requestId, result, args);
                }
            }
        }

        // With no UI alive, the cancel result is dropped, unlike the filter result, which calls
        // the callback directly.
        private void OnCancelFilteringResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (IGUI.CancelFilteringRequest == requestId)
            {
                ServiceEvents.RemoveResultEvent(requestId);
                if (IsUIAlive)
                {
                    UpdateErrorLog(result);
                    if (_FilteringResultCallback != null)
                    {
                        UserInteractionProxy.SendMessage(
                                    this,
                                    IGUI.UpdateUsingCallback,
                                    CoDIAException.Success,
                                    _FilteringResultCallback,
                                    requestId,
                                    result,
                                    args);
                    }
                }
            }
        }

        // Filtering completion is logged and forwarded only while the UI lives.
        private void OnFilteringCompleted(CoDIAException error)
        {
            if (IsUIAlive)
            {
                UpdateErrorLog(error);
				if (UserInteractionProxy != null)
                {
					UserInteractionProxy.SendUpdateUIMessage(
								this,
								new FilteringCompletedEventArgs(error));
				}
            }
        }

        private void OnFilteringProgressChanged(uint currentProgress, uint finalProgress)
        {
            if (IsUIAlive)
            {
                OnProceededChanged(currentProgress, finalProgress);
            }
        }

        #endregion

        #region Curve loading Callbacks

        // The curve's ideal-echo load flag depends on this result, and the callback gets the
        // result and args either way.
        private void OnCurveLoadingResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (IGUI.LoadCurveSetFromFileRequest == requestId)
            {
                if (result.IsSuccess() == false)
                {
                    string message = result.Message;
                    // The message falls back to the inner exception's message, then to a fixed
                    // text, so the error log never gets an empty entry.
                    if (GuiHelper.IsNullOrEmptyString(message))
                    {
                        if (null != result.InnerException)
                        {
                            message = result.InnerException.Message;
                        }
                        else
                        {
                            message = "Somethings gone wrong.";
                        }
                    }
                    UpdateErrorLog(new UnlocalizedString(message));
                }
                
                ServiceEvents.RemoveResultEvent(requestId);

                // A successful load blocks loading the ideal echo curve again until Reset or a
                // failed load re-enables it.
                _CanLoadIdealEchoCurve = result.IsSuccess() == false ? true : false;

                if(_CurveLoadingResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(
                                this,
                                IGUI.UpdateUsingCallback,
                                CoDIAException.Success,
                                _CurveLoadingResultCallback,
                                requestId,
                                result,
                                args);
                }
            }
        }

        #endregion

        #region Persistence methods/callbacks

        // The new-set result is logged and forwarded, with no change to the dirty or saved flags
        // here.
        private void OnNewDataSetResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (NewDataSetServiceRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                if (_NewDataSetResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _NewDataSetResultCallback, requestId, result, args);
                }
            }
        }

        private void OnOpenDataSetResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (OpenDataSetServiceRequest == requestId)
            {
                if(result.IsSuccess() == false)
                {
                    // Only failures are logged, with their message as unlocalized text.
                    UpdateErrorLog(new UnlocalizedString(result.Message));
                }
                ServiceEvents.RemoveResultEvent(requestId);
                // Opening always leaves the set clean, even when the open failed.
                _IsDirty = false;
                if (_OpenDataSetResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _OpenDataSetResultCallback, requestId, result, args);
                }
            }
        }

        // Neither logged nor forwarded. Only the dirty and saved flags change.
        private void OnSaveAsDataSetFallbackResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (SaveAsDataSetServiceRequest == requestId)
            {
                ServiceEvents.RemoveResultEvent(requestId);
                // Dirty stays set only if it was set and the save failed. A successful save, or an
                // already clean set, ends up clean.
                _IsDirty = _IsDirty ? !result.IsSuccess() : false;
                _HasSaved = result.IsSuccess();
            }
        }

        // Used when the fallback runs without an active service. It updates the flags, then
        // resumes the shutdown steps.
        private void OnSaveAsDataSetWithShutdownFallbackResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            OnSaveAsDataSetFallbackResultEvent(requestId, result, args);
            OnShutdownFallback();
        }

        private void OnSaveAsDataSetResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (SaveAsDataSetServiceRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                // As in the fallback: dirty survives only a failed save of a dirty set.
                _IsDirty = _IsDirty ? !result.IsSuccess() : false;
                _HasSaved = result.IsSuccess();
                // After a failed Save As, path and append mode are cleared, so MustSaveAs asks for
                // a new target.
                if(!_HasSaved)
                {
                    _CurrentFilePath = string.Empty;
                    _CurrentAppendMode = false;
                }
                if (_SaveDataSetResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _SaveDataSetResultCallback, requestId, result, args);
                }
            }
        }

        private void OnSaveDataSetResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (SaveDataSetServiceRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                // Plain save makes dirty the exact opposite of success, whatever it was before.
                _IsDirty = !result.IsSuccess();
                _HasSaved = result.IsSuccess();
                if (_SaveDataSetResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _SaveDataSetResultCallback, requestId, result, args);
                }
            }
        }

        // Only relays the service's answer. No flag in this class changes.
        private void OnGetModifiedStateResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (IGUI.GetModifiedStateRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                if (_ModifiedResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _ModifiedResultCallback, requestId, result, args);
                }
            }
        }


        #endregion


        #region DisplayConfigResult methods/callbacks

        private void OnGetDisplayConfigResultReturnEvent(int requestId, CoDIAException result, params object[] args)
        {
            if (IGUI.GetDisplayConfigRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                if (result.IsSuccess() && (args != null) && (args.Length > 0))
                {
                    if (args[0] is BoDisplayConfig)
                    {
                        _DisplayConfig = (BoDisplayConfig) args[0];
                        // The fetched config is stamped with the current record number and written
                        // back at once.
                        _DisplayConfig.CurrentSeqRecord = _CurrentRecordNumber;
                        SetDisplayConfig(null, _DisplayConfig);
                    }

                    if (_DisplayConfigResultCallback != null)
                    {
                        UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _DisplayConfigResultCallback, requestId, result, null);
                    }
                }
            }
        }

        // Logs and detaches on every answer for its id.
        private void OnSetDisplayConfigResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (SetDisplayConfigServiceRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                // The callback is notified only on success.
                if (result.IsSuccess() && _DisplayConfigResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _DisplayConfigResultCallback, requestId, result, null);
                }
            }
        }

        #endregion DisplayConfigResult methods/callbacks
		
        #region Envelope Curve RequestSendingMethods/RegisterCallbacks

        // Filled on port activation from the configuration attribute. The setter allows callers to
        // replace it.
        public string CurrentSysConditionUnion
        {
            get
            {
                return _CurrentSysConditionUnion;
            }
            set
            {
                this._CurrentSysConditionUnion = value;
            }
        }
        #region GetCurveReadWriteAvailable

        // The reading flag goes to the manager unchanged. The answer updates the stored
        // availability.
        public void GetCurveReadWriteAvailable(ResultEventHandler callback, bool reading)
        {
            _CurveReadWriteAvailableResultCallback = callback;
            ServiceEvents.AddResultEvent(CurveReadWriteAvailableServiceRequest, OnGetCurveReadWriteAvailableResultReturnEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeCurveReadWriteAvailable(CurveReadWriteAvailableServiceRequest, reading);
        }

        private void OnGetCurveReadWriteAvailableResultReturnEvent(int requestId, CoDIAException result, params object[] args)
        {
            if (CurveReadWriteAvailableServiceRequest == requestId)
            {
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                if ((args != null) && (args.Length > 0))
                {
                    // The same online/communication rule applies to the polled availability. An
                    // empty args array leaves the previous value unchanged.
                    _IsReadingWritingAvailable = IsOnline && IsCommunicationEnabled ? Convert.ToBoolean(args[0]) : true;
                }

                if (_CurveReadWriteAvailableResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(this, IGUI.UpdateUsingCallback, CoDIAException.Success, _CurveReadWriteAvailableResultCallback, requestId, result, null);
                }
            }
        }

        #endregion

        #region FilteringByExpression
        public void FilteringByExpression(
                    ResultEventHandler callback,
                    BoExpression expression,
                    Interfaces.RecorderState state)
        {
            // The recorder state is stored even when no expression is given.
            _RecorderState = state;
            if (expression != null)
            {
                _FilteringResultCallback = callback;
                ServiceEvents.AddResultEvent(FilterByExpressionServiceRequest, OnFilteringByExpressionResultEvent);
                ((EnvelopeCurveServiceManager) ServiceManager).InvokeFilteringByExpression(FilterByExpressionServiceRequest, expression);
            }
            else
            {
                // A null expression during shutdown just continues the shutdown steps.
                if (!IsUIAlive)
                {
                    OnShutdownFallback();
                }
            }
        }

        // The callback field is shared with FilteringByExpression, so a cancel replaces a pending
        // filter callback.
        public void CancelFiltering(ResultEventHandler callback)
        {
            _FilteringResultCallback = callback;
            ServiceEvents.AddResultEvent(IGUI.CancelFilteringRequest, OnCancelFilteringResultEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeCancelFiltering(IGUI.CancelFilteringRequest);
        }

        #endregion
		
        #region CurveLoading

        // The result handler logs failures with a non-empty message and updates
        // _CanLoadIdealEchoCurve.
        public void CurveLoading(ResultEventHandler callback, string filepath, string curveId)
        {
            _CurveLoadingResultCallback = callback;
            ServiceEvents.AddResultEvent(IGUI.LoadCurveSetFromFileRequest, OnCurveLoadingResultEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeCurveLoading(IGUI.LoadCurveSetFromFileRequest, filepath, curveId);
        }

        #endregion

        #region NewDataSet
        public void NewDataSet(ResultEventHandler callback)
        {
            // Data-set commands never run while a read sequence or record stepping is active. The
            // cancel or stop is issued with this command's request id, and the command itself is
            // not sent in that call.
            if (IsReadingMode)
            {
                if (IsReadingWritingSequenceOk || IsReadWriteSequenceRunning)
                {
                    CancelReadCurves(callback, NewDataSetServiceRequest);
                    return;
                }
            }
            if (IsRecordSteppingStarted)
            {
                StopRecordStepping(callback, NewDataSetServiceRequest);
                return;
            }
            // Reached only when no read sequence or stepping is running. Only a read sequence is
            // canceled here, so a write sequence does not hold the command back.
            _NewDataSetResultCallback = callback;
            ServiceEvents.AddResultEvent(NewDataSetServiceRequest, OnNewDataSetResultEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeNewDataSet(NewDataSetServiceRequest);
        }
        #endregion

        #region OpenDataSet
        public void OpenDataSet(ResultEventHandler callback, string filepath)
        {
            // The path is stored before the early returns, so it survives a deferred open.
            _CurrentFilePath = filepath;
            if (IsReadingMode)
            {
                if (IsReadingWritingSequenceOk || IsReadWriteSequenceRunning)
                {
                    CancelReadCurves(callback, OpenDataSetServiceRequest);
                    return;
                }
            }
            if (IsRecordSteppingStarted)
            {
                StopRecordStepping(callback, OpenDataSetServiceRequest);
                return;
            }
            // The path stored above is also the one sent to the manager.
            _OpenDataSetResultCallback = callback;
            ServiceEvents.AddResultEvent(OpenDataSetServiceRequest, OnOpenDataSetResultEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeOpenDataSet(OpenDataSetServiceRequest, filepath);
        }

        #endregion
        
        #region SaveAs
        public void SaveAsDataSet(ResultEventHandler callback, string filepath, bool append)
        {
            // Path and append mode are kept even when the call returns early to cancel or stop
            // first.
            _CurrentFilePath = filepath;
            _CurrentAppendMode = append;

            if (IsReadingMode)
            {
                if (IsReadingWritingSequenceOk || IsReadWriteSequenceRunning)
                {
                    CancelReadCurves(callback, SaveAsDataSetServiceRequest);
                    return;
                }
            }
            if (IsRecordSteppingStarted)
            {
                StopRecordStepping(callback, SaveAsDataSetServiceRequest);
                return;
            }
            // The save-as handler clears path and append mode again if the save fails.
            _SaveDataSetResultCallback = callback;
            ServiceEvents.AddResultEvent(SaveAsDataSetServiceRequest, OnSaveAsDataSetResultEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeSaveAsDataSet(SaveAsDataSetServiceRequest, filepath, append);
        }

        private void SaveAsDataSetFallback(ResultEventHandler callback, bool serviceActivated)
        {
            // A running read or write must be canceled first. The fallback command id is passed as
            // the cancel action, so the sequence-ended notification reports which step to resume.
            if (IsReadingMode)
            {
                if (IsReadingWritingSequenceOk || IsReadWriteSequenceRunning)
                {
                    CancelReadCurves(callback, IGUI.SaveAsDataSetFallbackCmd);
                    return;
                }
            }
            if (IsWritingMode)
            {
                if (IsReadingWritingSequenceOk || IsReadWriteSequenceRunning)
                {
                    CancelWriteCurve(callback, IGUI.SaveAsDataSetFallbackCmd);
                    return;
                }
            }
            // Nothing is saved when the set is clean. In that case no result event is registered
            // and no callback fires.
            if (IsDirty)
            {
                // For a current path such as C:\data\rec.crv, the name is C:\data\rec and the
                // configured extension is appended again. A path with two or more dots is kept
                // whole and gets the extension appended after it.
                string fileName = GetCurrentFilename();
                StringBuilder asPath = new StringBuilder();
                if(GuiHelper.IsNullOrEmptyString(fileName))
                {
                    // The generated path is configured folder, then "\", then a name from device
                    // tag and name, then "." and the curves extension. Null tag or name is passed
                    // as empty.
                    asPath.AppendFormat("{0}\\{1}.{2}",
                                UserInteractionProxy.Configuration.EnvelopeCurveFilePath,
                                UserInteractionProxy.Configuration.CreateFileName(
                                        DeviceTag == null ? string.Empty : DeviceTag,
                                        DeviceName == null ? string.Empty : DeviceName),
                                UserInteractionProxy.Configuration.CurvesFileExtension);
                }
                else
                {
                    // The extension is appended again because GetCurrentFilename stripped it when
                    // there was exactly one dot.
                    asPath.Append(fileName);
                    asPath.AppendFormat(".{0}",
                                UserInteractionProxy.Configuration.CurvesFileExtension);
                }
                // The computed path is logged before it becomes the current path.
                Log.Notice(this, string.Format("FILE: {0}", asPath.ToString()));
                // The fallback always overwrites (append false) at the computed path and remembers
                // that path as the current one.
                _CurrentFilePath = asPath.ToString();
                _CurrentAppendMode = false;
                // When the service is still active, only the flags are updated. Otherwise the
                // handler re-enters OnShutdownFallback after saving, so shutdown continues with
                // the now-clean set.
                ServiceEvents.AddResultEvent(SaveAsDataSetServiceRequest,
                        serviceActivated
                        ? (ResultEventHandler) OnSaveAsDataSetFallbackResultEvent
                        : (ResultEventHandler) OnSaveAsDataSetWithShutdownFallbackResultEvent);
                ((EnvelopeCurveServiceManager) ServiceManager).InvokeSaveAsDataSet(SaveAsDataSetServiceRequest, _CurrentFilePath, _CurrentAppendMode);
            }
        }

        #endregion
        
        #region Save
        // Uses the stored path on the service side. Unlike save-as, it sets dirty to the plain
        // opposite of success.
        public void SaveDataSet(ResultEventHandler callback)
        {
            if (IsReadingMode)
            {
                if (IsReadingWritingSequenceOk || IsReadWriteSequenceRunning)
                {
                    CancelReadCurves(callback, SaveDataSetServiceRequest);
                    return;
                }
            }
            if (IsRecordSteppingStarted)
            {
                StopRecordStepping(callback, SaveDataSetServiceRequest);
                return;
            }
            _SaveDataSetResultCallback = callback;
            ServiceEvents.AddResultEvent(SaveDataSetServiceRequest, OnSaveDataSetResultEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeSaveDataSet(SaveDataSetServiceRequest);
        }

        #endregion
        
        #region GetModifiedState
        // Relays the modified state from the persistence service to the callback.
        public void GetModifiedState(ResultEventHandler callback)
        {
            _ModifiedResultCallback = callback;
            ServiceEvents.AddResultEvent(IGUI.GetModifiedStateRequest, OnGetModifiedStateResultEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeGetModifiedState(IGUI.GetModifiedStateRequest);
        }

        #endregion
        
        #region GetSetOperationMode
        public void GetOperationMode(ResultEventHandler callback)
        {
            _OperationModeResultCallback = callback;
            ServiceEvents.AddResultEvent(OperationModeServiceRequest, OnGetOperationModeResultReturnEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeGetOperationMode(OperationModeServiceRequest);
        }

        // Shares the request id and callback with GetOperationMode, so a set issued before a
        // pending get answers replaces the get's callback.
        public void SetOperationMode(ResultEventHandler callback, BoOperationMode opMode)
        {
            _OperationModeResultCallback = callback;
            ServiceEvents.AddResultEvent(OperationModeServiceRequest, OnSetOperationModeResultEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeSetOperationMode(OperationModeServiceRequest, opMode);
        }
        #endregion

        #region GetSetOperationState
        // The handler stores state and incidents and notifies the callback only when a state info
        // object came back.
        public void GetOperationState(ResultEventHandler callback)
        {
            _OperationStateResultCallback = callback;
            ServiceEvents.AddResultEvent(OperationStateServiceRequest, OnGetOperationStateResultReturnEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeGetOperationState(OperationStateServiceRequest);
        }

        public void GetIncidentHistory(ResultEventHandler callback)
        {
            // Incident history shares the operation-state callback field, so it replaces any
            // pending state callback.
            _OperationStateResultCallback = callback;
            ServiceEvents.AddResultEvent(IGUI.GetIncidentHistoryRequest, OnGetIncidentHistoryResultReturnEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeGetIncidentHistory(IGUI.GetIncidentHistoryRequest);
        }
        #endregion

        #region Exporting

        // Each export call creates a new Guid and passes it to the manager along with the path and
        // flags.
        public void ExportAll(ResultEventHandler callback, string exportPath, bool includeParameters, bool includeRecords)
        {
            _ExportResultCallback = callback;
            ServiceEvents.AddResultEvent(ExportAllServiceRequest, OnExportAllResultEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeExportAll(ExportAllServiceRequest, Guid.NewGuid(), exportPath, includeParameters, includeRecords);
        }

        public void ExportRecords(ResultEventHandler callback, string exportPath, UInt32[] recordNumbers, bool includeParameters, bool includeRecords)
        {
            _ExportResultCallback = callback;
            ServiceEvents.AddResultEvent(ExportRecordsServiceRequest, OnExportRecordsResultEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeExportRecords(ExportRecordsServiceRequest, Guid.NewGuid(), exportPath, recordNumbers, includeParameters, includeRecords);
        }

        public void ExportByExpression(ResultEventHandler callback, string exportPath, BoExpression expression, bool includeParameters, bool includeRecords)
        {
            _ExportResultCallback = callback;
            ServiceEvents.AddResultEvent(ExportByExpressionServiceRequest, OnExportByExpressionResultEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeExportByExpression(ExportByExpressionServiceRequest, Guid.NewGuid(), exportPath, expression, includeParameters, includeRecords);
        }

        // The cancel also carries a fresh Guid.
        public void CancelExport(ResultEventHandler callback)
        {
            _ExportResultCallback = callback;
            ServiceEvents.AddResultEvent(IGUI.CancelExportRequest, OnCancelExportResultEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeCancelExport(IGUI.CancelExportRequest, Guid.NewGuid());
        }

        #endregion

        #region Extracting
        // Record indexes and expression extraction share the extract callback. Progress and
        // completion arrive through the extract events.
        public void ExtractRecords(ResultEventHandler callback, uint[] recordIndexes)
        {
            _ExtractResultCallback = callback;
            ServiceEvents.AddResultEvent(IGUI.ExtractRecordsRequest, OnExtractRecordsResultEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeExtractRecords(IGUI.ExtractRecordsRequest, Guid.NewGuid(), recordIndexes);
        }

        public void ExtractByExpression(ResultEventHandler callback, BoExpression expression)
        {
            _ExtractResultCallback = callback;
            ServiceEvents.AddResultEvent(ExtractByExpressionServiceRequest, OnExtractByExpressionResultEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeExtractByExpression(ExtractByExpressionServiceRequest, Guid.NewGuid(), expression);
        }

        public void CancelExtract(ResultEventHandler callback)
        {
            _ExtractResultCallback = callback;
            ServiceEvents.AddResultEvent(IGUI.CancelExtractRequest, OnCancelExtractResultEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeCancelExtract(IGUI.CancelExtractRequest, Guid.NewGuid());
        }

        #endregion

        #region  DisplayConfig methods/callbacks

        public void GetDisplayConfig(ResultEventHandler callback)
        {
            _DisplayConfigResultCallback = callback;
            // The callback field is shared by get and set, so a later call replaces a pending
            // callback.
            ServiceEvents.AddResultEvent(IGUI.GetDisplayConfigRequest, OnGetDisplayConfigResultReturnEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeGetDisplayConfig(IGUI.GetDisplayConfigRequest);
        }

        public void SetDisplayConfig(ResultEventHandler callback, BoDisplayConfig config)
        {
            _DisplayConfigResultCallback = callback;
            ServiceEvents.AddResultEvent(
                    SetDisplayConfigServiceRequest,
                    OnSetDisplayConfigResultEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeSetDisplayConfig(
                    SetDisplayConfigServiceRequest,
                    config);
        }
        #endregion DisplayConfig methods/callbacks

        #region READWRITE encapsulation

        public void SingleReadCurves(ResultEventHandler callback)
        {
            // Each new operation clears the ok flag. The transition chain sets it again.
            _ReadingWritingSequenceOk = false;
            _SingleCurveReadResultCallback = callback;
            // The answer comes back under FunctionExecutionRequest. That id is shared by the
            // single, reference and cyclic reads and by the special write.
            InvokeFunction(
                        OnSingleReadResultEvent,
                        new FunctionIdentifier(FMReadCurveFunction),
                        new InstanceParameters(InstanceId));
        }

        public void ReadReferenceCurve(ResultEventHandler callback, uint recordIndex, string curveId)
        {
            _ReadingWritingSequenceOk = false;
            _SingleCurveReadResultCallback = callback;
            // The parameter is curve id, ":" and record index. For example, id "crvRef" and index
            // 5 give "crvRef:5".
            string parameterValue = string.Concat(curveId, IdIndexSeparator, recordIndex);
            // The record index is formatted as decimal text by string.Concat.
            InvokeFunction(
                    OnReadRefResultEvent,
                    new FunctionIdentifier(FMReadRefCurveFunction),
                    new StringParameters(InstanceId, parameterValue));
        }

        public void CyclicReadCurves(ResultEventHandler callback)
        {
            _ReadingWritingSequenceOk = false;
            _CyclicCurveReadResultCallback = callback;
            InvokeFunction(
                OnCyclicReadResultEvent,
                new FunctionIdentifier(FMCyclicReadCurveFunction),
                new InstanceParameters(InstanceId));
        }

        // The answer decides editing mode: any curve other than crvRef enters it.
        public void ReadSpecialCurve(ResultEventHandler callback, uint recordIndex, String curveId)
        {
            _ReadingWritingSequenceOk = false;
            _SpecialCurveReadResultCallback = callback;
            ServiceEvents.AddResultEvent(ReadSpecialCurveServiceRequest, OnSpecialReadResultEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeReadSpecialCurve(ReadSpecialCurveServiceRequest, recordIndex, curveId);
        }

        public void CancelReadCurves(ResultEventHandler callback, int actionId)
        {
            Log.Notice(this, "MethodEnter: CancelReadCurves()");
            // The cancel action id is stored before the request, so the later sequence-ended
            // message can report it.
            _CancelActionId = actionId;
            _CancelReadCurveResultCallback = callback;
            ServiceEvents.AddResultEvent(CancelReadCurveServiceRequest, OnCancelReadResultEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeCancelReadCurves(CancelReadCurveServiceRequest);
        }

        // The UI callback is sent with the reference-curve message kind instead of the standard
        // callback kind.
        private void OnReadRefResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (FunctionExecutionRequest == requestId)
            {
                ServiceEvents.RemoveResultEvent(requestId);
                if (_SingleCurveReadResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(
                                this,
                                UpdateUsingReferenceCurveCallback,
                                CoDIAException.Success,
                                _SingleCurveReadResultCallback,
                                requestId,
                                result,
                                args);
                }
            }
        }

        // Relays the single read result and args. Dirty state is set by the read completion event,
        // not here.
        private void OnSingleReadResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (FunctionExecutionRequest == requestId)
            {
                ServiceEvents.RemoveResultEvent(requestId);
                if (_SingleCurveReadResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(
                                this,
                                IGUI.UpdateUsingCallback,
                                CoDIAException.Success,
                                _SingleCurveReadResultCallback,
                                requestId,
                                result,
                                args);
                }
            }
        }

        // Relays the start result of the cyclic read. The cycle itself is then reported through
        // the transmit-state events.
        private void OnCyclicReadResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (FunctionExecutionRequest == requestId)
            {
                ServiceEvents.RemoveResultEvent(requestId);
                if (_CyclicCurveReadResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(
                                this,
                                IGUI.UpdateUsingCallback,
                                CoDIAException.Success,
                                _CyclicCurveReadResultCallback,
                                requestId,
                                result,
                                args);
                }
            }
        }

        private void OnSpecialReadResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (ReadSpecialCurveServiceRequest == requestId)
            {
                ServiceEvents.RemoveResultEvent(requestId);
                // Reading the reference curve does not enter editing mode. Any other special curve
                // does.
                if (args != null && args.Length > 0 && args[0] == "crvRef")
                {
                    _IsEditingMode = false;
                }
                else
                {
                    _IsEditingMode = true;
                }
                if (_SpecialCurveReadResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(
                                this,
                                IGUI.UpdateUsingCallback,
                                CoDIAException.Success,
                                _SpecialCurveReadResultCallback,
                                requestId,
                                result,
                                args);
                }
            }
        }

        private void OnCancelReadResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            Log.Notice(this, "MethodEnter: OnCancelReadResultEvent()");
            if (CancelReadCurveServiceRequest == requestId)
            {
                ServiceEvents.RemoveResultEvent(requestId);
                // Without a UI, cancel results are neither logged nor forwarded. The following
                // sequence end drives shutdown.
                if (IsUIAlive)
                {
                    UpdateErrorLog(result);
                    if (_CancelReadCurveResultCallback != null)
                    {
                        UserInteractionProxy.SendMessage(
                                    this,
                                    IGUI.UpdateUsingCallback,
                                    CoDIAException.Success,
                                    _CancelReadCurveResultCallback,
                                    requestId,
                                    result,
                                    args);
                    }
                }
            }
        }

        // The curve id is the function's string parameter. Completion leaves editing mode through
        // OnWriteCurvesCompletedEvent.
        public void WriteSpecialCurve(ResultEventHandler callback, String curveId)
        {
            _ReadingWritingSequenceOk = false;
            _SpecialCurveWriteResultCallback = callback;
            InvokeFunction(
                        OnWriteSpecialResultEvent,
                        new FunctionIdentifier(FMWriteSpecialCurveFunction),
                        new StringParameters(InstanceId, curveId));
        }

        // Same contract as CancelReadCurves: WriteSequenceEnded reports the action id back to the
        // UI.
        public void CancelWriteCurve(ResultEventHandler callback, int actionId)
        {
            _CancelActionId = actionId;
            _CancelWriteCurveResultCallback = callback;
            ServiceEvents.AddResultEvent(CancelWriteCurveServiceRequest, OnCancelWriteResultEvent);
            ((EnvelopeCurveServiceManager) ServiceManager).InvokeCancelWriteCurve(CancelWriteCurveServiceRequest);
        }

        // Relays the start result of the special write with its args.
        private void OnWriteSpecialResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (FunctionExecutionRequest == requestId)
            {
                ServiceEvents.RemoveResultEvent(requestId);
                if (_SpecialCurveWriteResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(
                                this,
                                IGUI.UpdateUsingCallback,
                                CoDIAException.Success,
                                _SpecialCurveWriteResultCallback,
                                requestId,
                                result,
                                args);
                }
            }
        }

        private void OnCancelWriteResultEvent(int requestId, CoDIAException result, params string[] args)
        {
            if (CancelWriteCurveServiceRequest == requestId)
            {
                // Write-cancel results are always logged and forwarded, with no UI check.
                UpdateErrorLog(result);
                ServiceEvents.RemoveResultEvent(requestId);
                if (_CancelWriteCurveResultCallback != null)
                {
                    UserInteractionProxy.SendMessage(
                                this,
                                IGUI.UpdateUsingCallback,
                                CoDIAException.Success,
                                _CancelWriteCurveResultCallback,
                                requestId,
                                result,
                                args);
                }
            }
        }

        #endregion

        #endregion

        #endregion

        #endregion

        #region CycleCallbackMapping

        private void ReadCurvesStarted()
        {
            if (IsUIAlive)
            {
                // Reading mode is set only while the UI lives. Otherwise the start is taken as a
                // shutdown step.
                _AccessMode = AccessMode.Reading;
                TriggerCommandUpdate();
            }
            else
            {
                OnShutdownFallback();
            }
        }

        private void ReadCurvesTriggered()
        {
        }

        private void ReadSequenceEnded()
        {
            // Mode and flags are reset before the UI check, so they are cleared even during
            // shutdown.
            _AccessMode = AccessMode.None;
            _ReadingWritingSequenceOk = false;
            _ReadWriteSequenceRunning = false;
            if (IsUIAlive)
            {
                TriggerCommandUpdate();
                if (UserInteractionProxy != null)
                {
                    UserInteractionProxy.SendUpdateUIMessage(this, new CurveCancelReadingEventArgs(_CancelActionId, false));
                }
                // The cancel action id is consumed only when the UI received it. During shutdown
                // it is kept for the shutdown steps.
                _CancelActionId = -1;
            }
            else
            {
                OnShutdownFallback();
            }
        }

        private void ReadCurvesXmitStateChanged(BoCurveCycleStateChangeInfo info)
        {  
            Log.Notice(this, string.Format("MethodEnter: ReadCurvesXmitStateChanged -> old state: {0}", info.OldState.State));
            Log.Notice(this, string.Format("MethodEnter: ReadCurvesXmitStateChanged -> new state: {0}", info.NewState.State));

            // Read progress must follow NONE→STARTING→STARTED→CYCLING→STOPPING. The ok flag stays
            // true only while each step names the expected successor, so one unexpected state
            // clears it until the next start.
            _ReadingWritingSequenceOk = (null != info.NewState);

            // For example, NONE to STARTING sets reading mode and ok true. STARTING to STARTED
            // keeps it. STARTED to CYCLING keeps it and sends the CYCLING state. CYCLING to
            // STOPPING sets running and keeps ok. STOPPING to IDLE falls through this switch and
            // ends the sequence below.
            switch (info.OldState.State)
            {
                case BoCurveCycleState.BO_CURVE_CYCLE_STATE_NONE:
                    // Leaving NONE is what puts the module in reading mode, even if
                    // ReadCurvesStarted was not seen.
                    _AccessMode = AccessMode.Reading;
                    _ReadingWritingSequenceOk =  info.NewState.State ==  BoCurveCycleState.BO_CURVE_CYCLE_STATE_STARTING;
                    break;
                case BoCurveCycleState.BO_CURVE_CYCLE_STATE_STARTING:
                    _ReadingWritingSequenceOk = _ReadingWritingSequenceOk && info.NewState.State == BoCurveCycleState.BO_CURVE_CYCLE_STATE_STARTED;
                    break;
                case BoCurveCycleState.BO_CURVE_CYCLE_STATE_STARTED:
                    _ReadingWritingSequenceOk = _ReadingWritingSequenceOk && info.NewState.State == BoCurveCycleState.BO_CURVE_CYCLE_STATE_CYCLING;
                    if (_ReadingWritingSequenceOk)
                    {
                        UserInteractionProxy.SendUpdateUIMessage(this, new CurveReadingStateInfoEventArgs(info.NewState));  
                    }
                    break;
                case BoCurveCycleState.BO_CURVE_CYCLE_STATE_CYCLING:
                    // The running flag and the command refresh are set once, on the first
                    // transition out of CYCLING.
                    if (!_ReadWriteSequenceRunning)
                    {
                        _ReadWriteSequenceRunning = true;
                        TriggerCommandUpdate();
                    }
                    _ReadingWritingSequenceOk = _ReadingWritingSequenceOk && info.NewState.State == BoCurveCycleState.BO_CURVE_CYCLE_STATE_STOPPING;
                    // The UI gets the old (cycling) state here, and the new state on entering
                    // cycling.
                    UserInteractionProxy.SendUpdateUIMessage(this, new CurveReadingStateInfoEventArgs(info.OldState));  
                    break;
            }
            switch (info.NewState.State)
            {
                // IDLE ends the sequence whatever the old state was, resetting mode and flags
                // through ReadSequenceEnded.
                case BoCurveCycleState.BO_CURVE_CYCLE_STATE_IDLE:
                    ReadSequenceEnded();  
                    break;
            }
        }

        // Mirrors ReadCurvesStarted: writing mode is set while the UI lives, and otherwise the
        // start is a shutdown step.
        private void WriteCurvesStarted()
        {
            if (IsUIAlive)
            {
                _AccessMode = AccessMode.Writing;
                TriggerCommandUpdate();
            }
            else
            {
                OnShutdownFallback();
            }
        }

        private void WriteCurvesTriggered()
        {
        }

        // Mirrors ReadSequenceEnded: mode and flags are cleared first, and the action id is
        // reported to the UI or shutdown continues.
        private void WriteSequenceEnded()
        {
            _AccessMode = AccessMode.None;
            _ReadingWritingSequenceOk = false;
            _ReadWriteSequenceRunning = false;
            if (IsUIAlive)
            {
                TriggerCommandUpdate();
                if (UserInteractionProxy != null)
                {
                    UserInteractionProxy.SendUpdateUIMessage(this, new CurveCancelWritingEventArgs(_CancelActionId, false));
                }
                // As for reading, the action id is reset only once the UI has been told.
                _CancelActionId = -1;
            }
            else
            {
                OnShutdownFallback();
            }
        }

        private void WriteCurvesXmitStateChanged(BoCurveCycleStateChangeInfo info)
        {
            
            Log.Notice(this, string.Format("MethodEnter: WriteCurvesXmitStateChanged -> old state: {0}", info.OldState.State));
            Log.Notice(this, string.Format("MethodEnter: WriteCurvesXmitStateChanged -> new state: {0}", info.NewState.State));

            // Same transition chain as for reading, but it drives writing mode.
            _ReadingWritingSequenceOk = (null != info.NewState);

            // An old state not listed here, such as STOPPING, leaves ok as the null test above set
            // it.
            switch (info.OldState.State)
            {
                case BoCurveCycleState.BO_CURVE_CYCLE_STATE_NONE:
                    // Leaving NONE switches to writing mode.
                    _AccessMode = AccessMode.Writing;
                    _ReadingWritingSequenceOk = info.NewState.State == BoCurveCycleState.BO_CURVE_CYCLE_STATE_STARTING;
                    break;
                case BoCurveCycleState.BO_CURVE_CYCLE_STATE_STARTING:
                    _ReadingWritingSequenceOk = _ReadingWritingSequenceOk && info.NewState.State == BoCurveCycleState.BO_CURVE_CYCLE_STATE_STARTED;
                    break;
                case BoCurveCycleState.BO_CURVE_CYCLE_STATE_STARTED:
                    _ReadingWritingSequenceOk = _ReadingWritingSequenceOk && info.NewState.State == BoCurveCycleState.BO_CURVE_CYCLE_STATE_CYCLING;
                    if (_ReadingWritingSequenceOk)
                    {
                        UserInteractionProxy.SendUpdateUIMessage(this, new CurveWritingStateInfoEventArgs(info.NewState));
                    }
                    break;
                case BoCurveCycleState.BO_CURVE_CYCLE_STATE_CYCLING:
                    if (!_ReadWriteSequenceRunning)
                    {
                        _ReadWriteSequenceRunning = true;
                        TriggerCommandUpdate();
                    }
                    _ReadingWritingSequenceOk = _ReadingWritingSequenceOk && info.NewState.State == BoCurveCycleState.BO_CURVE_CYCLE_STATE_STOPPING;
                    UserInteractionProxy.SendUpdateUIMessage(this, new CurveWritingStateInfoEventArgs(info.OldState));
                    break;
            }
            switch (info.NewState.State)
            {
                // IDLE always ends the write sequence.
                case BoCurveCycleState.BO_CURVE_CYCLE_STATE_IDLE:
                    WriteSequenceEnded();
                    break;
            }
        }
        #endregion
    }
}
