/*
 * Acts as the module's main port: it declares the data access, messaging and optional parameter
 * block transfer services the module needs, hands their clients to the framework, and drives
 * module activation and deactivation. Initialize builds the main state machine, the comparison
 * manager and empty required-service wrappers, and InitializeServicesRequest then fills those
 * wrappers with the granted servers and hooks the activate and deactivate requests. Activation
 * starts the state machine and listens to two dataset values so that print data follows them.
 * Deactivation stops listening and answers the framework only after the state machine reports it
 * is ready to shut down. Print-related services share one lazily built state machine connector.
 */
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Dataset;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Managers;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Services;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine;
using StateMachineSignals = ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.StateMachineSignals;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.MainStateMachine;
using CoDIA.Extension.Services.Application.Communication.ParameterBlockDataTransferService;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service.ComparisonTree;
using System;
using CoDIA.Services.AbstractService;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Application.UserInteraction.MessagingService;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintService;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Ports
{
  /// <summary>
  /// The online and offline ports each require both a data access server and a subscription server
  /// under the same alias, and GetServiceClient answers for exactly these alias and type pairs,
  /// plus the optional parameter block transfer port.
  /// </summary>
  [RequiredService("DM_OnlineDataAccessPort", typeof(IBaseSubscriptionServer))]
  [RequiredService("DM_OnlineDataAccessPort", typeof(IDataAccessServer))]
  [RequiredService("DM_OfflineDataAccessPort", typeof(IBaseSubscriptionServer))]
  [RequiredService("DM_OfflineDataAccessPort", typeof(IDataAccessServer))]
  [RequiredService("MessagingPort", typeof(IMessagingServer))]
  [OptionallyRequiredService("ParameterBlockDataTransferPort", typeof(IParameterBlockDataTransferServer))]
  [StaticMainPort]
  public class ModuleMainPort : MainPortBase
  {
    /// <summary>
    /// The subscribers and their handlers are created once and kept in readonly fields, so the same
    /// handler instances can be attached on activation and detached on deactivation.
    /// </summary>
    public ModuleMainPort()
    {
      _DisplayDataChangedSubscriber = new DatasetSyncSubscriber();
      _ShowOnlyDifferencesSubscriber = new DatasetSyncSubscriber();
      _DisplayDataChangedChangedHandler = new OnDatasetChangedHandler(_DisplayDataChangedSubscriber_OnChanged);
      _ShowOnlyDifferencesChangedHandler = new OnDatasetChangedHandler(_ShowOnlyDifferencesSubscriber_OnChanged);
    }

    protected override void Initialize()
    {
      LogTrace.Method.Enter(this);

      // No deactivation is pending until DeactivateModule stores a real request id.
      _DeactivateRequestId = CoRoutine.UndefinedRequestIdentifier;

      _MainStateMachine = new MainStateMachine(this);
      _ComparisonManager = new ComparisonManager(this);

      // create required services
      _OnlineDataAccessRequiredService = new DataAccessRequiredService();
      _OfflineDataAccessRequiredService = new DataAccessRequiredService();
      _MessagingRequiredService = new MessagingRequiredService();
      // The transfer wrapper is created even though its port is optional, so
      // ParameterBlockDataTransferRequiredService is non-null after Initialize; it may simply stay
      // without a server.
      _ParameterBlockDataTransferRequiredService = new ParameterBlockDataTransferRequiredService();

      // Each finished comparison clears the function execution service so that
      // CreateFunctionExecutionProvidedService may build a new one.
      _ComparisonManager.OnComparisonCompleted += new EventHandler(_ComparisonManager_OnComparisonCompleted);
    }

    protected override void InitializeServicesRequest(RequiredServices requiredServices)
    {
      LogTrace.Method.Enter(this);

      _MessagingRequiredService.MessagingServer = (requiredServices.GetService("MessagingPort", typeof(IMessagingServer)) as IMessagingServer);
      _OnlineDataAccessRequiredService.DataAccessServer = (requiredServices.GetService("DM_OnlineDataAccessPort", typeof(IDataAccessServer)) as IDataAccessServer);
      _OnlineDataAccessRequiredService.BaseSubscriptionServer = (requiredServices.GetService("DM_OnlineDataAccessPort", typeof(IBaseSubscriptionServer)) as IBaseSubscriptionServer);
      _OfflineDataAccessRequiredService.DataAccessServer = (requiredServices.GetService("DM_OfflineDataAccessPort", typeof(IDataAccessServer)) as IDataAccessServer);
      _OfflineDataAccessRequiredService.BaseSubscriptionServer = (requiredServices.GetService("DM_OfflineDataAccessPort", typeof(IBaseSubscriptionServer)) as IBaseSubscriptionServer);

      // Unlike the lookups above, this one passes true and its result is checked for null, since
      // the port is only optionally required; when it is absent the wrapper keeps no server.
      IAbstractServer parameterBlockDataTransferServer = requiredServices.GetService("ParameterBlockDataTransferPort", typeof(IParameterBlockDataTransferServer), true);
      if (parameterBlockDataTransferServer != null)
      {
        DbC.Assert(this, parameterBlockDataTransferServer is IParameterBlockDataTransferServer, "Invalid server for PBDT.");
        _ParameterBlockDataTransferRequiredService.ParameterBlockDataTransferServer = (parameterBlockDataTransferServer as IParameterBlockDataTransferServer);
      }

      // These are hooked after the wrappers are filled; Dispose removes the same pair.
      StatemachineContribution.ModuleActivateRequest += new StateChangeRequestDelegate(ActivateModule);
      StatemachineContribution.ModuleDeactivateRequest += new StateChangeRequestDelegate(DeactivateModule);

      InitializeServicesResponse();
    }

    private void ActivateModule(int requestId)
    {
      LogTrace.Method.Enter(this);
      Log.Debug(this, "Activate the Module: " + requestId);

      // activate the online data access service
      DbC.RequireMemberNotNull(this, _OnlineDataAccessRequiredService);
      // These contract checks guard the next call, which is given the online wrapper; activation
      // stops on a contract failure if either member is missing.
      DbC.RequireMemberNotNull(this, _OnlineDataAccessRequiredService.BaseSubscriptionServer);
      DbC.RequireMemberNotNull(this, _OnlineDataAccessRequiredService.BaseSubscriptionClient);
      _ComparisonManager.InitializeConnectionStateObserver(_OnlineDataAccessRequiredService);

      // Clearing the field lets a fresh function execution service be created after an earlier
      // activation.
      _FunctionExecutionProvidedService = null;
      // The state machine learns that initialization is complete before the dataset listeners are
      // attached and before the framework gets its success response.
      _MainStateMachine.SendAndExecuteSignal(new SignalContainer(CoRoutine.UndefinedRequestIdentifier, null, StateMachineSignals.Signals.Module.InitializationCompleted));

      // add listen changes
      _DisplayDataChangedSubscriber.OnChanged += _DisplayDataChangedChangedHandler;
      _ShowOnlyDifferencesSubscriber.OnChanged += _ShowOnlyDifferencesChangedHandler;
      // ModuleDataset must be of type ModuleDataset here; the as-cast gives null otherwise.
      var moduleDataset = ModuleDataset as ModuleDataset;
      moduleDataset.Root.DisplayDataChanged.AddListeningSubscriber(_DisplayDataChangedSubscriber);
      moduleDataset.Root.ShowOnlyDifferences.AddListeningSubscriber(_ShowOnlyDifferencesSubscriber);

      // Activation is answered at once, unlike deactivation, whose response is deferred.
      StatemachineContribution.ModuleActivateResponse(requestId, CoDIA.Infrastructure.Exceptions.CoDIAException.Success);
    }

    private void DeactivateModule(int requestId)
    {
      // The id is kept because the deactivate response is sent later, from
      // MainStateMachine_ReadyToShutdown.
      _DeactivateRequestId = requestId;

      // removing change subscription in Dataset
      _DisplayDataChangedSubscriber.OnChanged -= _DisplayDataChangedChangedHandler;
      _ShowOnlyDifferencesSubscriber.OnChanged -= _ShowOnlyDifferencesChangedHandler;
      var moduleDataset = ModuleDataset as ModuleDataset;
      moduleDataset.Root.DisplayDataChanged.RemoveListeningSubscriber(_DisplayDataChangedSubscriber);
      moduleDataset.Root.ShowOnlyDifferences.RemoveListeningSubscriber(_ShowOnlyDifferencesSubscriber);

      // The ReadyToShutdown handler must be attached before the signal is sent, in case the state
      // machine raises the event while it handles PrepareToShutdown.
      _MainStateMachine.ReadyToShutdown += new EventHandler(MainStateMachine_ReadyToShutdown);      
      _MainStateMachine.SendAndExecuteSignal(new SignalContainer(CoRoutine.UndefinedRequestIdentifier, null, StateMachineSignals.Signals.Module.PrepareToShutdown));
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // Removing a newly created delegate works because delegates compare equal when they wrap
        // the same method on the same target.
        StatemachineContribution.ModuleActivateRequest -= new StateChangeRequestDelegate(ActivateModule);
        StatemachineContribution.ModuleDeactivateRequest -= new StateChangeRequestDelegate(DeactivateModule);
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Maps an alias and service type to the matching client from the wrappers. A known alias with
    /// any other type returns null instead of falling through to the base, and only unknown aliases
    /// reach base.GetServiceClient; for example, MessagingPort with IDataAccessServer yields null.
    /// </summary>
    public override IAbstractClient GetServiceClient(string portAliasName, Type requestedService)
    {
      DbC.RequireNotDisposed(this, _disposed);

      IAbstractClient serviceClient = null;
      if (portAliasName == "MessagingPort")
      {
        if (requestedService == typeof(IMessagingServer))
        {
          serviceClient = _MessagingRequiredService.MessagingClient;
        }
      }
      else if (portAliasName == "DM_OnlineDataAccessPort")
      {
        if (requestedService == typeof(IDataAccessServer))
        {
          serviceClient = _OnlineDataAccessRequiredService.DataAccessClient;
        }
        // The two type checks are separate ifs; since the types differ, at most one of them
        // matches.
        if (requestedService == typeof(IBaseSubscriptionServer))
        {
          serviceClient = _OnlineDataAccessRequiredService.BaseSubscriptionClient;
        }
      }
      else if (portAliasName == "DM_OfflineDataAccessPort")
      {
        if (requestedService == typeof(IDataAccessServer))
        {
          serviceClient = _OfflineDataAccessRequiredService.DataAccessClient;
        }
        if (requestedService == typeof(IBaseSubscriptionServer))
        {
          serviceClient = _OfflineDataAccessRequiredService.BaseSubscriptionClient;
        }
      }
      else if (portAliasName == "ParameterBlockDataTransferPort")
      {
        if (requestedService == typeof(IParameterBlockDataTransferServer))
        {
          serviceClient = _ParameterBlockDataTransferRequiredService.ParameterBlockDataTransferClient;
        }
      }

      else
      {
        serviceClient = base.GetServiceClient(portAliasName, requestedService);
      }

      return serviceClient;
    }

    private void MainStateMachine_ReadyToShutdown(object sender, EventArgs e)
    {
      // The handler detaches itself so a later deactivation again leaves exactly one handler
      // attached, and the response below is sent once per deactivation.
      _MainStateMachine.ReadyToShutdown -= new EventHandler(MainStateMachine_ReadyToShutdown);
      Log.Debug(this, "Deactivate the Module: " + _DeactivateRequestId);

      _ComparisonManager.ShutDown();
      // From here on the ComparisonManager property returns null.
      _ComparisonManager = null;

      // Uses the id stored by DeactivateModule, completing the deferred deactivation.
      StatemachineContribution.ModuleDeactivateResponse(_DeactivateRequestId, CoDIA.Infrastructure.Exceptions.CoDIAException.Success);
    }

    /// <summary>
    /// Only one function execution service may be held at a time: the contract fails while one
    /// exists, and the field is cleared on activation and each time a comparison completes.
    /// </summary>
    internal IFunctionExecutionServer CreateFunctionExecutionProvidedService(IFunctionExecutionClient client)
    {
      DbC.Require(this, _FunctionExecutionProvidedService == null, "_FunctionExecutionProvidedService was already created");

      _FunctionExecutionProvidedService = new FunctionExecutionProvidedService(_MainStateMachine, client);
      return _FunctionExecutionProvidedService;
    }

    internal MainStateMachine MainStateMachine
    {
      get { return _MainStateMachine; }
    }

    internal ComparisonManager ComparisonManager
    {
      get { return _ComparisonManager; }
    }

    internal DataAccessRequiredService OfflineDataAccessRequiredService
    {
      get { return _OfflineDataAccessRequiredService; }
    }

    internal DataAccessRequiredService OnlineDataAccessRequiredService
    {
      get { return _OnlineDataAccessRequiredService; }
    }

    internal ParameterBlockDataTransferRequiredService ParameterBlockDataTransferRequiredService
    {
      get { return _ParameterBlockDataTransferRequiredService; }
    }

    internal MessagingRequiredService MessagingRequiredService
    {
      get { return _MessagingRequiredService; }
    }

    /// <summary>
    /// Only real value changes refresh print data. Both handlers push the last comparison tree
    /// together with the current ShowOnlyDifferences value, so a change to either dataset value
    /// leads to the same refresh.
    /// </summary>
    private void _DisplayDataChangedSubscriber_OnChanged(object sender, CoDIA.Frameworks.BasicDataObjects.Framework.IBasicPublishingReasons reason, object argument)
    {
      if (reason.ValueChanged == true)
      {
        var moduleDataset = ModuleDataset as ModuleDataset;
        // Reading StateMachineConnector here builds it on first use if no print service has done
        // so yet.
        StateMachineConnector.SetPrintData(_LastComparisonTree, moduleDataset.Root.ShowOnlyDifferences.Value);
      }
    }

    /// <summary>
    /// Same refresh as the display-data handler; the flag is read from the dataset, not from the
    /// argument.
    /// </summary>
    private void _ShowOnlyDifferencesSubscriber_OnChanged(object sender, CoDIA.Frameworks.BasicDataObjects.Framework.IBasicPublishingReasons reason, object argument)
    {
      if (reason.ValueChanged == true)
      {
        var moduleDataset = ModuleDataset as ModuleDataset;
        StateMachineConnector.SetPrintData(_LastComparisonTree, moduleDataset.Root.ShowOnlyDifferences.Value);
      }
    }

    /// <summary>
    /// Stores the tree that later dataset changes pass to SetPrintData; this call does not push it
    /// to the connector.
    /// </summary>
    internal void SetLastComparisonTree(ComparisonTreeContainer comparisonTree)
    {
      _LastComparisonTree = comparisonTree;
    }

    /// <summary>
    /// Built on first access: a PrintCatalogManager and a connector are created, seeded with
    /// _DisplayDataForPrinting and _PrintOnlyDifferences (null and false as initialized), and the
    /// initialization state machine is sent its Initialize signal once. Later accesses return the
    /// same connector, so all print services and the change handlers share it.
    /// </summary>
    internal StateMachineConnector StateMachineConnector
    {
      get
      {
        if (_StateMachineConnector == null)
        {
          _PrintCatalogManager = new PrintCatalogManager();
          _StateMachineConnector = new StateMachineConnector(_PrintCatalogManager, ResourceManager);
          _StateMachineConnector.SetPrintData(_DisplayDataForPrinting, _PrintOnlyDifferences);
          _StateMachineConnector.SendSignalToStateMachine(StateMachineType.InitializationStateMachine, 0, this, StateMachineSignals.Signals.Module.PrintingStateMachines.Initialize);                    
        }
        return _StateMachineConnector;
      }
    }

    /// <summary>
    /// Each call makes a new service around the shared connector, and this method keeps no
    /// reference to it.
    /// </summary>
    public OneClickPrintProvidedService CreateOneClickPrintProvidedService(IOneClickPrintClient client)
    {
      return new OneClickPrintProvidedService(StateMachineConnector, client);
    }

    public OneClickPrintCatalogProvidedService CreateOneClickPrintCatalogProvidedService(IOneClickPrintCatalogClient client)
    {
      return new OneClickPrintCatalogProvidedService(StateMachineConnector, client);
    }

    /// <summary>
    /// Frees the slot checked by CreateFunctionExecutionProvidedService.
    /// </summary>
    private void _ComparisonManager_OnComparisonCompleted(object sender, EventArgs e)
    {
      _FunctionExecutionProvidedService = null;
    }

    #region private attributes

    private readonly DatasetSyncSubscriber _DisplayDataChangedSubscriber;
    private readonly DatasetSyncSubscriber _ShowOnlyDifferencesSubscriber;

    private readonly OnDatasetChangedHandler _DisplayDataChangedChangedHandler;
    private readonly OnDatasetChangedHandler _ShowOnlyDifferencesChangedHandler;

    private StateMachineConnector _StateMachineConnector;
    private PrintCatalogManager _PrintCatalogManager;
    private ComparisonManager _ComparisonManager;
    private MainStateMachine _MainStateMachine;
    private DataAccessRequiredService _OnlineDataAccessRequiredService;
    private DataAccessRequiredService _OfflineDataAccessRequiredService;
    private ParameterBlockDataTransferRequiredService _ParameterBlockDataTransferRequiredService;
    private MessagingRequiredService _MessagingRequiredService;

    private FunctionExecutionProvidedService _FunctionExecutionProvidedService;

    /// <summary>
    /// Meaningful only between DeactivateModule and the ReadyToShutdown response.
    /// </summary>
    private int _DeactivateRequestId;
    /// <summary>
    /// Null until SetLastComparisonTree is called; until then the change handlers pass null to
    /// SetPrintData.
    /// </summary>
    private ComparisonTreeContainer _LastComparisonTree;
    /// <summary>
    /// Read only when the connector is first built.
    /// </summary>
    private ComparisonTreeContainer _DisplayDataForPrinting = null;
    private bool _PrintOnlyDifferences = false;
    #endregion
  }
}
