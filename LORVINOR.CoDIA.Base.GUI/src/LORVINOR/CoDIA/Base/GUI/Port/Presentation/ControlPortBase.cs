/*
 * Abstract presentation port that builds a service manager, a state controller and a data model
 * through abstract factory methods, then drives them through the port lifecycle callbacks.
 * InfrastructureEstablished must run before InitializingServices, because the latter calls into
 * the service manager that the former creates. Active and Deactivating forward to the state
 * controller, Disposing releases all three parts, and each callback ends with FinalizeState.
 * GetServiceClient routes requests by port alias and service type to the service manager, falling
 * back to the base port. Two coroutine sequences queue a request with the timer server, yield, and
 * on resumption dequeue it and mark the sequence finished.
 */
using System;
using CoDIA.Extension.DataTypes;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Services;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using CoDIA.Services.Application.UserInteraction.FunctionExecutionService;
using CoDIA.Services.Application.UserInteraction.MessagingService;
using CoDIA.Services.Application.UserInteraction.ProgressInformationService;
using CoDIA.Services.AbstractService;
using CoDIA.Services.Infrastructure.Base.TimerService;
using LORVINOR.CoDIA.Interface.Port;
using LORVINOR.CoDIA.Interface.ComponentLayer;
using LORVINOR.CoDIA.Base.Common.Port;
using LORVINOR.CoDIA.Base.BO.Common.Port.CoDIALayer;

namespace LORVINOR.CoDIA.Base.GUI.Port.Presentation
{
    public abstract class ControlPortBase : DynamicPortNextGen, IAccessInfrastructure
    {
        #region Constants

        /// <summary>
        /// Each alias string equals its constant name; these keys are passed to
        /// OnCreateServiceManager and compared in GetServiceClient.
        /// </summary>
        public const string MessagingPortAlias = "MessagingPortAlias";
        public const string DataDefaultPortAlias = "DataDefaultPortAlias";
        public const string FunctionExecutionPortAlias = "FunctionExecutionPortAlias";

        #endregion Constants

        #region Constructor / Destructor

        /// <summary>
        /// The alias array is cloned, so later changes to the caller's array don't reach the stored
        /// aliases.
        /// </summary>
        protected ControlPortBase(params string[] optionalPortAliasnames) : base(false)
        {
            optionalPortAliases = optionalPortAliasnames.Clone() as string[];
        }

        ~ControlPortBase()
        {
            // In the standard .NET dispose pattern, false marks a call that comes from the
            // finalizer.
            this.Dispose(false);
        }

        #endregion Constructor / Destructor

        #region Abstract and Virtual methods

        protected abstract IDataModelBase OnCreateDataModel();

        protected abstract IStateController OnCreateStateController(ServiceManagerBase serviceManager);

        protected abstract ServiceManagerBase OnCreateServiceManager(String defaultDataPortAlias, String messagingPortAlias,
            String functionExecutionPortAlias, String[] optionalPortAliases);


        #endregion Abstract and Virtual methods

        #region Fields
        
        /// <summary>
        /// Null until InfrastructureEstablished runs and again after Disposing.
        /// </summary>
        private ServiceManagerBase serviceManager = null;
        private FunctionInstanceHandle functionHandle = null;
        private readonly String[] optionalPortAliases = null;

        protected IDataModelBase dataModel = null;
        protected IStateController stateController = null;

        #endregion Fields

        #region Interface  members

        public IResourceManager ResManager
        {
            get
            {
                return (base.ResourceManager);
            }
        }

        public IMainPort MainPortInterface
        {
            get
            {
                // The as-cast yields null when MainPort does not implement IMainPort.
                return MainPort as IMainPort;
            }
        }

        /// <summary>
        /// Declared with new, so it hides the base method rather than overriding it; a call made
        /// through a base-typed reference reaches the base version. A null context is replaced by a
        /// fresh one that the caller cannot see.
        /// </summary>
        public new void Sequence_DelayRequest(SequenceContext context, TimeSpan milliSeconds)
        {
            SequenceFunction sequenceFunction = new SequenceFunction(DelayRequestProxy);
            if (context == null)
            {
                context = new SequenceContext();
            }
            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            context.ContextInformation.SequenceFunction = sequenceFunction;
            object[] parameters = new object[] { milliSeconds };
            CoRoutine.ExecuteSequence(context, parameters);
        }

        [SequenceImplementationFound(SequenceSynchronizationType.Synchronized)]
        [SynchronousExecutionAllowed]
        private void DelayRequestProxy(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            // The TimeSpan is read from parameter slot 0, which Sequence_DelayRequest fills and
            // DelayRequestStep rewrites before returning.
            DelayRequestStep(context, (TimeSpan)parameters[0]);
        }

        [SynchronousExecutionAllowed]
        private void DelayRequestStep(SequenceContext context, TimeSpan milliSeconds)
        {
            // A position below 0 or above 1 is rejected, so only position 0 (first pass) and
            // position 1 (resumption) do any work.
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            if (context.ExecutionPosition > 1)
            {
                throw new ExecutionFinishedException();
            }

            if (context.ExecutionPosition == 0)
            {
                // The queue key must match the key passed to RemoveRequestFromQueue below, or the
                // queued request is never removed.
                base.AddRequestToQueue("DynamicPortNextGen.SequenceTimer" + context.RequestIdentifier);
                ((ITimerServer)ApplicationServer).DelayRequest(context.RequestIdentifier, ModuleName, milliSeconds);
                context.Yield();
                // If WaitForResponse(1) returns true, the step returns with the request still
                // queued, and a later pass at position 1 skips this block and removes it. If it
                // returns false, BreakAfterYield is set and the same pass falls through to finish.
                if (context.WaitForResponse(1))
                {
                    // This keeps the TimeSpan in slot 0 for DelayRequestProxy's cast when the
                    // sequence re-enters.
                    context.SequenceParameters[0] = milliSeconds;
                    return;
                }
                context.BreakAfterYield = true;
            }

            base.RemoveRequestFromQueue("DynamicPortNextGen.SequenceTimer" + context.RequestIdentifier);
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        /// <summary>
        /// Runs the same two-pass sequence as Sequence_DelayRequest with no parameters, but sends a
        /// synchronize request instead of a delay.
        /// </summary>
        public new void Sequence_SwitchToCoDIAThread(SequenceContext context)
        {
            SequenceFunction sequenceFunction = new SequenceFunction(SwitchToCoDIAThreadProxy);
            if (context == null)
            {
                context = new SequenceContext();
            }
            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }
            context.ContextInformation.SequenceFunction = sequenceFunction;
            object[] parameters = new object[0];
            CoRoutine.ExecuteSequence(context, parameters);
        }

        [SynchronousExecutionAllowed]
        [SequenceImplementationFound(SequenceSynchronizationType.Synchronized)]
        private void SwitchToCoDIAThreadProxy(SequenceContext context)
        {
            SwitchToCoDIAThreadStep(context);
        }

        [SynchronousExecutionAllowed]
        private void SwitchToCoDIAThreadStep(SequenceContext context)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

            if (context.ExecutionPosition > 1)
            {
                throw new ExecutionFinishedException();
            }

            if (context.ExecutionPosition == 0)
            {
                // The key here ends in a space before the identifier and must match the
                // RemoveRequestFromQueue key below.
                base.AddRequestToQueue("Sequence_SwitchToCoDIAThread " + context.RequestIdentifier);
                ((ITimerServer)ApplicationServer).SynchronizeRequest(context.RequestIdentifier, ModuleName);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    return;
                }
                context.BreakAfterYield = true;
            }

            base.RemoveRequestFromQueue("Sequence_SwitchToCoDIAThread " + context.RequestIdentifier);
            context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
        }

        public String GetConfigAttrib(String configAttribute)
        {
            return GetConfigAttribute(configAttribute);
        }

        public String GetInstanceName()
        {
            return InstanceName();
        }

        /// <summary>
        /// Returns null without consulting the base while serviceManager is null. For the default
        /// data alias, the function execution alias and the messaging alias, the service manager
        /// supplies the client. For example, ("FunctionExecutionPortAlias", IDataAccessServer) gets
        /// GetDataAccessServiceClient with that alias. Any other pair, including the optional
        /// aliases, goes to the base port.
        /// </summary>
        public override IAbstractClient GetServiceClient(String portAliasName, Type requestedService)
        {
            IAbstractClient client = null;

            if(serviceManager != null)
            {
                if (portAliasName == DataDefaultPortAlias)
                {
                    if (requestedService == typeof(IDataAccessServer))
                    {
                        client = serviceManager.GetDataAccessServiceClient();
                    }
                    else if (requestedService == typeof(IBaseSubscriptionServer))
                    {
                        client = serviceManager.GetBaseSubscriptionClient();
                    }
                    else if (requestedService == typeof(IProgressInformationServer))
                    {
                        client = serviceManager.GetProgressInformationClient(true);
                    }

                    // This is a separate if rather than else-if, but since the service types
                    // differ, at most one branch in this alias sets the client.
                    if (requestedService == typeof(IFunctionExecutionServer))
                    {
                        client = serviceManager.GetDirectFunctionExecutionServiceClient();                        
                    }
                }
                else if (portAliasName == FunctionExecutionPortAlias)
                {
                    if (requestedService == typeof(IFunctionExecutionServer))
                    {                        
                        client = serviceManager.GetFunctionExecutionServiceClient();
                    }
                    else if (requestedService == typeof(IDataAccessServer))
                    {
                        client = serviceManager.GetDataAccessServiceClient(portAliasName);
                    }
                    else if (requestedService == typeof(IBaseSubscriptionServer))
                    {
                        client = serviceManager.GetBaseSubscriptionClient(portAliasName);
                    }
                }
                else if (requestedService == typeof(IMessagingServer) && portAliasName == MessagingPortAlias)
                {
                    client = serviceManager.GetMessagingServiceClient();
                }

                if (client == null)
                {
                    client = base.GetServiceClient(portAliasName, requestedService);
                }
            }

            return client;
        }

        #endregion Interface members

        #region DynamicPort members

        /// <summary>
        /// The order matters: the state controller factory takes the service manager, so the
        /// manager is created first. The data model and state controller then register with each
        /// other as notifiers. The wrapped control must be an IForm.
        /// </summary>
        public override void InfrastructureEstablished()
        {
            DbC.Require(this, this._control is LORVINOR.PCSW.Interface.WinFormBase.Controls.IForm, "Provided control must implement the IForm interface.");
              
            //Create service manager
            serviceManager = OnCreateServiceManager(DataDefaultPortAlias, MessagingPortAlias, FunctionExecutionPortAlias, optionalPortAliases);
            
            //Create stateController
            stateController = OnCreateStateController(serviceManager);

            //Create dataModel
            dataModel = OnCreateDataModel();

            //Attach interfaces
            dataModel.AttachCoDIANotifier(stateController);
            stateController.AttachCoDIANotifier(dataModel);
                        
            this.FinalizeState(-1);
        }

        /// <summary>
        /// Needs GUIFunctionInitializationData carrying a FunctionInstanceHandle as the port
        /// initialization data, and needs the service manager created in InfrastructureEstablished.
        /// </summary>
        public override void InitializingServices(RequiredServices requiredServices)
        {
            GUIFunctionInitializationData fInitData = requiredServices.GetPortInitializationData() as GUIFunctionInitializationData;
            DbC.Assert(this, fInitData != null, "Didn't get GUIFunctionInitializationData.");
            
            functionHandle = fInitData.FunctionInstanceHandle as FunctionInstanceHandle;
            DbC.Assert(this, functionHandle != null, "Didn't get function handle.");

            serviceManager.Initialize(requiredServices);

            this.FinalizeState(-1);
        }

        public override void Inactive()
        {
            this.FinalizeState(-1);
        }
        /// <summary>
        /// Lifecycle callbacks that receive a request id or handle pass it to FinalizeState; the
        /// others pass -1.
        /// </summary>
        public override void Activating(Int32 requestId)
        {
            this.FinalizeState(requestId);
        }
        public override void Active()
        {
            // The wrapped control is handed to the state controller on activation.
            stateController.Activate(this._control);
            this.FinalizeState(-1);
        }

        public override void Deactivating(Int32 requestId)
        {
            stateController.Deactivate();
            this.FinalizeState(requestId);
        }
        /// <summary>
        /// Releases the service manager, then the data model, then the state controller. Each part
        /// is null-checked and nulled after release, so a repeated call skips parts already
        /// released.
        /// </summary>
        public override void Disposing(Int32 handle)
        {
            if (serviceManager != null)
            {
                serviceManager.Dispose();
                serviceManager = null;
            }

            if (dataModel != null)
            {
                dataModel.DetachCoDIANotifier();
                dataModel.Dispose();
                dataModel = null;
            }

            if (stateController != null)
            {
                stateController.DetachCoDIANotifier();
                stateController.Dispose();
                stateController = null;
            }

            if (functionHandle != null)
            {
                functionHandle = null;
            }

            this.FinalizeState(handle);
        }


        #endregion DynamicPort members     

        #region IAccessInfrastructure Members

        /// <summary>
        /// The explicit IAccessInfrastructure members only forward to the base port's queue and
        /// activity members.
        /// </summary>
        Boolean IAccessInfrastructure.AddRequestToQueue(String id)
        {
            return AddRequestToQueue(id);
        }

        void IAccessInfrastructure.RemoveRequestFromQueue(String id)
        {
            RemoveRequestFromQueue(id);
        }

        Boolean IAccessInfrastructure.IsActive
        {
            get
            {
                return IsActive;
            }
        }

        #endregion
    }
}
