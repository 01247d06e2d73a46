/*
 * Connects the comparison GUI to its CoDIA services and controls when the port may shut down.
 * During service initialization it keeps the data access server for BoDatasetPort. On activation
 * it reads the Configuration member through a BoDatasetReader and copies its boolean into
 * ComparisonConfiguration as the show-only-differences setting. Deactivation is held back while
 * IsCompareActive is true: the context is parked, PrepareToShutdown is sent to the main state
 * machine, and ContinuePortDeactivate later runs the deactivation again. InitializeServicesRequest
 * must therefore run before OnPortActivate, and MainStateMachine must be set before a deactivation
 * arrives during a comparison.
 */
using System;
using System.Resources;
using System.Diagnostics;
using System.Xml.Serialization;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.BasicDataTypes;
using ZenbeFen.Frameworks.GenericUI.DtmBridge;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.Frameworks.GenericUI.DtmBridge.CoDIA;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.Service;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine.MainStateMachine;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.StateMachine.StateMachineSignals;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.AbstractService;
using CoDIA.Infrastructure.AsynchronousExecution;
using System.Reflection;
using CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService;
using ZenbeFen.Frameworks.GenericUI.EddDataTypes;
using System.Runtime.CompilerServices;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.GUI.UserInterface
{
     /// <summary>
     /// DtmUserInterfacePort class, typically CoDIA GUI modules must extend CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.ControlPort
     /// </summary>
     [ControlPort()]
     [RequiredService("GuiDataPort", typeof(IDataAccessServer))]
     [RequiredService("BoDatasetPort", typeof(IDataAccessServer))]
     [RequiredService("FunctionExecutionPort", typeof(IFunctionExecutionServer))]
     [RequiredService("MessagingPort", typeof(CoDIA.Services.Application.UserInteraction.MessagingService.IMessagingServer))]
     [RequiredService("DM_OnlineDataPort", typeof(IDataAccessServer))]
     [RequiredService("GuiDataPort", typeof(IBaseSubscriptionServer))]
     [RequiredService("FunctionExecutionPort", typeof(IBaseSubscriptionServer))]
     public sealed class DtmUserInterfacePort : CodiaControlPort
     {
          /// <summary>
          /// Raised with the deactivation request identifier; when nothing is subscribed, the port
          /// continues that sequence itself.
          /// </summary>
          public delegate void DeactivatePortDelegate(int requestId);
          public event DeactivatePortDelegate DeactivatePort;

          /// <summary>
          /// Set from outside through IsCompareActive; while it is true, OnPortDeactivate parks the
          /// request instead of completing it.
          /// </summary>
          private bool _IsCompareActive = false;
          private bool _IsWaitingForDeactivation = false;
          /// <summary>
          /// Holds the one parked deactivation context and is null whenever no deactivation is
          /// waiting.
          /// </summary>
          private SequenceContext _deactivationSequenceContext = null;
          private MainStateMachine _MainStateMachine = null;
          private BoDatasetReader _BoDatasetReader = null;
          private ComparisonConfiguration _ComparisonConfiguration = null;

          private BaseSubscriptionClient _BaseSubscriptionClient = null;
          private IBaseSubscriptionServer _BaseSubscriptionServer = null;
          /// <summary>
          /// Filled by InitializeServicesRequest and passed to the BoDatasetReader on activation.
          /// </summary>
          private IDataAccessServer _BoDataAccessServer = null;
          /// <summary>
          /// Init the UserInterfaceService
          /// </summary>
          public DtmUserInterfacePort()
               : base(new CodiaDefaultServicesMapping("GuiDataPort", "MessagingPort",
                    "FunctionExecutionPort", "FunctionExecutionPort"))
          {
               // Created here, so the activation read and any caller of ComparisonConfiguration
               // always find an instance.
               _ComparisonConfiguration = new ComparisonConfiguration();
          }

          protected override EddAccessType DtmDataAccessType
          {
               get { return EddAccessType.Write; }
          }

          protected override void OnPortActivate(SequenceContext activationSequenceContext)
          {
               Log.Debug(this, "Port will be activated");
               PostponePortActivateResponse = true;
               _BaseSubscriptionServer = DtmBridge.ServiceManager.GetBaseSubscriptionService("GuiDataPort").Server;
               _BaseSubscriptionClient = DtmBridge.ServiceManager.GetBaseSubscriptionService("GuiDataPort").Client;
               _BoDatasetReader = new BoDatasetReader(_BoDataAccessServer);
               _BoDatasetReader.OnReadCompleted += new BoDatasetReader.BoDatasetReadCompletedHandler(_BoDatasetReader_OnReadCompleted);
               // Runs in a child of the activation context and asks for the single Configuration
               // member.
               _BoDatasetReader.Sequence_Read(activationSequenceContext.NewChild(), BoDatasetMemberId.Configuration);            
          }
          private void _BoDatasetReader_OnReadCompleted(object sender, ExecutionResult result, BoDatasetMemberId[] members, CoDIAValue[] values)
          {
               // Removing a new delegate for the same target and method unsubscribes the original
               // one, so this handler runs once for this reader.
               _BoDatasetReader.OnReadCompleted -= new BoDatasetReader.BoDatasetReadCompletedHandler(_BoDatasetReader_OnReadCompleted);
               // On failure nothing is applied, and the configuration is left unchanged.
               if (result.IsSuccessful())
               {
                    for (int i = 0; i < members.Length; i++)
                    {
                         BoDatasetMemberId _BoDatasetMemberId = members[i];

                         if (_BoDatasetMemberId == BoDatasetMemberId.Configuration)
                         {
                              // The Configuration value must be a BooleanValue; for any other type
                              // the as-cast gives null.
                              BooleanValue _Value = values[i] as BooleanValue;
                              _ComparisonConfiguration.SetShowOnlyDifferences(_Value.Value);

                         }                       
                    }
               }
          }

          protected override void OnPortDeactivate(SequenceContext deactivationSequenceContext)
          {
               Log.Debug(this, "Port shall be deactivated");
               DbC.RequireParameterNotNull(this, deactivationSequenceContext);


               if (_IsCompareActive)
               {
                    Log.Debug(this, "Don't deactivate control port now! Wait until function is finished.");
                    _IsWaitingForDeactivation = true;
                    // Only one deactivation may be parked at a time.
                    DbC.Require(this, _deactivationSequenceContext == null, "_deactivationSequenceContext already set");
                    _deactivationSequenceContext = deactivationSequenceContext;
                    // Uses identifier 0 with this port as the sender and no extra arguments.
                    SignalContainer _CompareFunctionFinishedSignal = new SignalContainer(0, this, Signals.Module.MainStateMachine.PrepareToShutdown);
                    _MainStateMachine.SendAndExecuteSignal(_CompareFunctionFinishedSignal);
               }
               else
               {

                    // With no comparison active, the deactivation completes now, either through a
                    // DeactivatePort subscriber or by continuing the sequence directly.
                    if (DeactivatePort != null)
                    {
                         Log.Debug(this, "DeactivatePort != null");
                         DeactivatePort(deactivationSequenceContext.RequestIdentifier); 
                    }
                    else
                    { CoRoutine.ContinueSequence(deactivationSequenceContext.RequestIdentifier); }
               }
               
          }


          public bool IsWaitingForDeactivation
          {
               get { return _IsWaitingForDeactivation; }
          }


          public bool IsCompareActive
          {
            set { _IsCompareActive = value; }
            get { return _IsCompareActive; }
          }


          /// <summary>
          /// Replays a parked deactivation and does nothing when none is waiting. The flag and the
          /// field are cleared before the replay, so if IsCompareActive is still true,
          /// OnPortDeactivate can park the context again and resend PrepareToShutdown instead of
          /// failing its check.
          /// </summary>
          public void ContinuePortDeactivate()
          {
               if (_IsWaitingForDeactivation == true)
               {
                    _IsWaitingForDeactivation = false;
                    SequenceContext _ParkedContext = _deactivationSequenceContext;
                    _deactivationSequenceContext = null;
                    this.OnPortDeactivate(_ParkedContext);
               }
          }
          #region DataAccess Client
          /// <see cref="ZenbeFen.Frameworks.GenericUI.Presentation.IDomainMappingManager.GetServiceClient"/>
          public override IAbstractClient GetServiceClient(string portAliasName, Type requestedService)
          {
               IAbstractClient _ServiceClient = null;

               // BoDatasetPort gets a DataAccessClient for IDataAccessServer, and any other
               // service type on that port fails the contract; every other port is left to the
               // base class.
               if (portAliasName == "BoDatasetPort")
               {
                    if (requestedService  == typeof(IDataAccessServer))
                    { _ServiceClient = new CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService.DataAccessClient(); }
                    else { DbC.Fail(this, String.Format("Port {0} expects IDataAccessClient", "BoDatasetPort")); }
               }
               else
               { _ServiceClient = base.GetServiceClient(portAliasName, requestedService); }

               return _ServiceClient;
          }

          protected override void InitializeServicesRequest(RequiredServices requiredServices)
          {
               // Takes the BoDatasetPort server before the base class initializes its own
               // services; the as-cast yields null if the returned service is not an
               // IDataAccessServer.
               _BoDataAccessServer = requiredServices.GetService("BoDatasetPort", typeof(IDataAccessServer)) as IDataAccessServer;
               base.InitializeServicesRequest(requiredServices);
          }
          #endregion


          #region Internal properties
          /// <summary>
          /// Main state machine that is signalled when the port shall shut down
          /// </summary>
          internal MainStateMachine MainStateMachine
          {
               // Write-only; a null state machine is rejected.
               set
               {
                    DbC.RequireParameterNotNull(this, value);
                    _MainStateMachine = value;
               }
          }

          /// <summary>
          /// SubscriptionClient (Abstraction of DataAccess)
          /// </summary>
          internal BaseSubscriptionClient BaseSubscriptionClient
          {
               // Both subscription members are null until OnPortActivate fetches them from
               // GuiDataPort.
               get { return _BaseSubscriptionClient; }
          }

          internal IBaseSubscriptionServer BaseSubscriptionServer
          {
               get { return _BaseSubscriptionServer; }
          }

          internal IDataAccessServer BoDataAccessServer
          {
               get { return _BoDataAccessServer; }
          }
      
          public ComparisonConfiguration ComparisonConfiguration
          {
               get { return _ComparisonConfiguration; }
          }
          #endregion
     }
}
