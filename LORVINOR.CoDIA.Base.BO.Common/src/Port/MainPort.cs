/*
 * Base class for a module's main port. It routes the framework state machine's activate,
 * deactivate and stop requests to a PortLifeTimeManagement object and sends the matching responses
 * back through public Trigger methods. Derived classes supply the lifecycle hooks and the
 * device-model access and subscription references. Each Sequence_ method is a resumable coroutine:
 * a public entry stores its arguments in a SequenceContext, a proxy unpacks them, and an
 * implementation sends one request, may suspend, and reports through a handler. In-flight requests
 * and open sessions are entries in the lifetime manager's request queue, and disposal checks that
 * dynamic ports and sessions are gone.
 */
using CoDIA.BasicDataTypes;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using CoDIA.Services.Application.DataAccess;
using CoDIA.Services.Application.DataAccess.BaseSubscriptionService;
using CoDIA.Services.Application.DataAccess.DataAccessService;
using static CoDIA.Services.Implementation.Clients.Application.DataAccess.DataAccessService.DataAccessClientData;
using CoDIA.Services.Infrastructure.Base.TimerService;
using LORVINOR.CoDIA.Base.Common.Port;
using LORVINOR.CoDIA.Interface.Port;
using System;
using System.Collections;

namespace LORVINOR.CoDIA.Base.BO.Common.Port
{
    /// <summary>
    /// Common main port implementation.
    /// </summary>
    public abstract class MainPort : MainPortBase, IMainPort, IAccessInfrastructure, ILifeTimeManagementPortFunctions, ILifeTimeManagementPortTrigger
    {		
		#region constants
        /// <summary>
        /// Name of the DeviceModel port.
        /// </summary>
		public const string PortAliasDeviceModel = "DeviceModelAlias";
        /// <summary>
        /// Name of the OflineDeviceModel port.
        /// </summary>
        public const string PortAliasOfflineDeviceModel = "OfflineDeviceModelAlias";
		#endregion

        #region members
        /// <summary>
        /// The access server interface used to access the device model service
        /// </summary>
        protected IDataAccessServer deviceModelAccessServer = null;
		/// <summary>
		/// Access server for the offline device model, used by the OfflineDM sequences. Within this
		/// class it is only ever assigned null, in TriggerBaseBeginDispose. A derived port must set
		/// it before any offline sequence starts. Of those sequences, only the single offline read
		/// passes it to a contract check first.
		/// </summary>
		protected IDataAccessServer offlineDeviceModelAccessServer = null;
		/// <summary>
        /// The subscription server interface used to access remote subscription services
        /// </summary>
        protected IBaseSubscriptionServer deviceModelSubscriptionServer = null;
		/// <summary>
		/// Subscription client paired with the subscription server above. This class only exposes
		/// it through DeviceModelSubscriptionClient and clears it to null in
		/// TriggerBaseBeginDispose. It is not used by any sequence here.
		/// </summary>
		protected IBaseSubscriptionClient deviceModelSubscriptionClient= null;
		/// <summary>
		/// String ids added by RegisterDynamicPort, kept in an untyped ArrayList. BeginDispose
		/// expects the list to be empty, fails a contract otherwise, then clears it and sets it to
		/// null. RegisterDynamicPort and UnregisterDynamicPort must therefore not run once disposal
		/// has begun. A duplicate id is stored twice, and Remove takes out only its first copy.
		/// </summary>
		private ArrayList allDynamicPorts = new ArrayList();
        /// <summary>
        /// Created in the constructor with this port passed in. It holds the lifecycle handling and
        /// the request queue, and nearly every lifecycle method here forwards to it. It stays
        /// non-null until TriggerBaseBeginDispose disposes it and sets it to null. After that, the
        /// contract checks in the forwarding methods fail and IsActive returns false.
        /// </summary>
        private IPortLifeTimeManagement lifeTimeManagement = null;
        /// <summary>
        /// Created in the constructor with its SessionCreated and SessionDestroyed events hooked,
        /// so each open session holds an entry in the request queue. BeginDispose unhooks both
        /// events, requires the session count to be zero and sets the field to null.
        /// ServiceSessionManager returns null from then on.
        /// </summary>
        private IServiceSessionManager serviceSessionManager = null;
        #endregion


        #region public methods

        /// <summary>
        /// Called by base class after the port have been established.
        /// </summary>
        public abstract void InfrastructureEstablished();
        /// <summary>
        /// Called in port initialize phase to initialize services.
        /// </summary>
        /// <param name="requiredServices">Contribution handle that needs to be saved.</param>
        public abstract void InitializingServices(RequiredServices requiredServices);
        /// <summary>
        /// Called when the port is inactive and requires services.
        /// </summary>
        public abstract void Inactive();
        /// <summary>
        /// Called when the implementation is active
        /// </summary>
		public abstract void Activating(int requestId);
        /// <summary>
        /// Called when activate sequence is about to start.
        /// </summary>
		public abstract void Active();
        /// <summary>
        /// Called when deactivate sequence is about to start.
        /// </summary>
		public abstract void Deactivating(int requestId);
        /// <summary>
        /// Called when shutdown is about to start.
        /// </summary>
        public abstract void Stopping(int requestId);
        /// <summary>
        /// Called when shutdown is about to finish.
        /// </summary>
        public abstract void Stopped();
        /// <summary>
        /// Called by base implementation when it is okay to clean up the implementation.
        /// </summary>
        /// <param name="handle">Identifier to be passed to CoDIA environment, if the clean up is complete.</param>
        public abstract void Disposing(int handle);

        #endregion

        #region interface IMainPort
        /// <summary>
        /// Initialized if port is finished with initialization.
        /// </summary>
        public bool IsActive
        {
            get
            {
                // Starts as false. After TriggerBaseBeginDispose has set the lifetime manager to
                // null, reading the property returns false instead of throwing.
                bool result = false;
                if (lifeTimeManagement != null)
                {
                    // While the manager exists, the answer comes from it alone; this class keeps
                    // no active flag of its own.
                    result = lifeTimeManagement.IsActive;
                }
                return result;
            }
        }
        /// <summary>
        /// Direct access to IMainPort interface.
        /// </summary>
        public IMainPort MainPortInterface
        {
            // The cast always succeeds because the class implements IMainPort. It returns this
            // same object seen through the interface, not a separate instance.
            get { return (IMainPort)this; }
        }

        /// <summary>
        /// Delivers the current instance name.
        /// </summary>
        /// <returns>Instance name.</returns>
        public string GetInstanceName()
        {
            // Forwards to the base class InstanceName so that callers holding only the IMainPort
            // interface can read the name.
            return InstanceName();
        }
        #endregion

        #region implemented methods of base class

        /// <summary>
        /// Constructor. Do not overwrite.
        /// </summary>
        protected MainPort()
            : base()
        {
            // Order matters here. The lifetime manager must exist before Initialize and every
            // forwarding method, because each of them checks for it by contract.
            Log.Notice(this, "MethodEnter: MainPort");
            // The manager gets this port, which implements both ILifeTimeManagementPortFunctions
            // and ILifeTimeManagementPortTrigger.
            lifeTimeManagement = new PortLifeTimeManagement(this);
            serviceSessionManager = new ServiceSessionManager();
            // Both session events are hooked before any lifecycle call. Every session created
            // later adds a "SessionRun:" key to the request queue, and its destruction removes the
            // same key. BeginDispose detaches these handlers again, using the same method groups.
            serviceSessionManager.SessionCreated += OnSessionCreated;
            serviceSessionManager.SessionDestroyed += OnSessionDestroyed;
        }
        /// <summary>
        /// Called when the application environment is up and running.
        /// </summary>
        protected sealed override void Initialize()
        {
            // Sealed, so a derived port cannot bypass this wiring; its own startup work belongs in
            // the abstract hooks.
            Log.Notice(this, "MethodEnter: Initialize");
            //Make sure that port is created!
            DbC.RequireMemberNotNull(this, lifeTimeManagement);
            // Without a state machine contribution, activate, deactivate and stop requests never
            // reach the lifetime manager, but initialization still continues. The three handlers
            // are subscribed before PortInitializeFunction runs, so they are in place when the
            // lifetime manager starts its initialize phase.
            if (StatemachineContribution != null)
            {
                StatemachineContribution.ModuleActivateRequest += ActivateModule;
                StatemachineContribution.ModuleDeactivateRequest += DeactivateModule;
                StatemachineContribution.ModuleStopRequest += OnStopRequest;
            }
            // Hands the initialize phase to the lifetime manager. No state of this class is
            // changed here.
            lifeTimeManagement.PortInitializeFunction();
        }

        /// <summary>
        /// Called when infrastructure should be prepared ( creating dynamic ports, ...).	
        /// </summary>
        protected sealed override void InitializeServicesInternal(RequiredServices requiredServices)
        {
            // Sealed pass-through that logs and calls the base implementation unchanged. The
            // RequiredServices object reaches the base class as given.
            Log.Notice(this, "MethodEnter: InitializeServicesInternal");
            base.InitializeServicesInternal(requiredServices);
        }

        /// <summary>
        /// Called when services needs to be startet after infrastructure has been prepared.
        /// </summary>
        protected sealed override void InitializeServicesRequest(RequiredServices requiredServices)
        {
            Log.Notice(this, "MethodEnter: InitializeServicesRequest");
            //Make sure that port is created
            DbC.RequireMemberNotNull(this, lifeTimeManagement);
            // The RequiredServices handle goes to the lifetime manager. The base class is told the
            // services are ready only when TriggerInitializeServicesResponse calls
            // InitializeServicesResponse.
            lifeTimeManagement.PortInitializeServicesRequestFunction(requiredServices);
        }

        /// <summary>
        /// Called when initialization is finished.
        /// </summary>
        public void TriggerInitializeServicesResponse()
        {
            Log.Notice(this, "MethodEnter: InitializeServicesRequest");
            // Sends the base class response for the services request. No check is made here that a
            // request is pending, so the call is passed on every time it is made.
            InitializeServicesResponse();
        }

        /// <summary>
        /// Called when activation is requested.
        /// </summary>
        /// <param name="requestId"></param>
        private void ActivateModule(int requestId)
        {
            Log.Notice(this, "MethodEnter: OnPortActivateRequest");
            //Make sure that port is created!
            DbC.RequireMemberNotNull(this, lifeTimeManagement);
            // Subscribed to ModuleActivateRequest in Initialize. The requestId is passed to the
            // lifetime manager unchanged and must come back through TriggerActivateResponse, so
            // the state machine can match the response to its request.
            lifeTimeManagement.PortActivateRequestFunction(requestId);
        }
        /// <summary>
        /// Should called after activation was done.
        /// </summary>
        /// <param name="requestId"></param>
        public void TriggerActivateResponse(int requestId)
        {
            Log.Notice(this, "MethodEnter: TriggerActivateResponse");
            // Only -1 is rejected, as the marker that no activation has begun. Every other value,
            // including one the state machine never issued, goes on to the response.
            DbC.Require(this, requestId != -1, "ActivateModule not yet called!");
            // The result is always CoDIAException.Success; nothing in this class reports a failed
            // activation. StatemachineContribution is used without a null test, so it must have
            // been present during Initialize.
            StatemachineContribution.ModuleActivateResponse(requestId, CoDIAException.Success);
        }
        /// <summary>
        /// Called when deactivation is required.
        /// </summary>
        /// <param name="requestId"></param>
        private void DeactivateModule(int requestId)
        {
            Log.Notice(this, "MethodEnter: DeactivateModule");
            //Make sure that port is created!
            DbC.RequireMemberNotNull(this, lifeTimeManagement);
            // Same shape as ActivateModule. The id goes to the lifetime manager and must return
            // through TriggerDeactivateResponse.
            lifeTimeManagement.PortDeactivateRequestFunction(requestId);
        }
        /// <summary>
        /// Should be called after deactivation was done.
        /// </summary>
        /// <param name="requestId"></param>
        public void TriggerDeactivateResponse(int requestId)
        {
            Log.Notice(this, "MethodEnter: TriggerDeactivateResponse");
            // Unlike TriggerActivateResponse, the requestId is not checked here, and the result is
            // always Success.
            StatemachineContribution.ModuleDeactivateResponse(requestId, CoDIAException.Success);
        }

        /// <summary>
        /// Call this when the port was deactivated by your own. e.g. after this.Deactivating, without Sequence_DeactivateRequest
        /// </summary>
        public void TriggerSynchronizedPortDeactivate()
        {
            Log.Notice(this, "MethodEnter: TriggerSynchronizedPortDeactivate");
            // Reports a deactivation the port carried out on its own, without a state machine
            // request, so no request id or response is involved. There is no contract check before
            // this call. It must not run after TriggerBaseBeginDispose has set the manager to
            // null.
            lifeTimeManagement.SynchronizedPortDeactivateFinished();
        }

        /// <summary>
        /// Called when framework requests to stop.
        /// </summary>
        /// <param name="requestId"></param>
        private void OnStopRequest(int requestId)
        {
            Log.Notice(this, "MethodEnter: DeactivateModule");
            //Make sure that port is created!
            DbC.RequireMemberNotNull(this, lifeTimeManagement);
            // Subscribed to ModuleStopRequest in Initialize. The stop id goes to the lifetime
            // manager, and the state machine gets its answer only when TriggerStopResponse is
            // called with that id.
            lifeTimeManagement.PortStopRequest(requestId);
        }
        /// <summary>
        /// Should be called when os specific shutdown is finished.
        /// </summary>
        /// <param name="requestId"></param>
        public void TriggerStopResponse(int requestId)
        {
            Log.Notice(this, "MethodEnter: TriggerStopResponse");
            // Always reports Success for the stop request. As with deactivation, the id is
            // forwarded without a check.
            StatemachineContribution.ModuleStopResponse(requestId, CoDIAException.Success);
        }

        /// <summary>
        /// This is called by the CoDIA environment to request the deletion of the MainPort.
        /// Do not overwrite!
        /// </summary>
        public sealed override void BeginDispose(int handle)
        {
            // Disposal runs in two stages. This sealed method checks leftovers, detaches handlers
            // and hands the handle to the lifetime manager. TriggerBaseBeginDispose later calls
            // the base disposal and releases every reference. The checks come before anything is
            // detached, so leftovers are reported while the port is still wired.
            Log.Notice(this, "MethodEnter: BeginDispose");
            //Make sure that environment is not broken.
            DbC.RequireMemberNotNull(this, lifeTimeManagement);
            if (allDynamicPorts != null)
            {
                // A non-empty list means at least one dynamic port never called
                // UnregisterDynamicPort.
                if (allDynamicPorts.Count > 0)
                {
                    DbC.Fail(this, "Not all DynamicPorts have shut down correctly.");
                }
                // Clearing and nulling the list ends registration for good; a later
                // RegisterDynamicPort call would dereference null.
                allDynamicPorts.Clear();
                allDynamicPorts = null;
            }
            if (StatemachineContribution != null)
            {
                // The same handler delegates added in Initialize are removed, so no further
                // activate, deactivate or stop request is routed to the lifetime manager once
                // disposal has started.
                StatemachineContribution.ModuleActivateRequest -= ActivateModule;
                StatemachineContribution.ModuleDeactivateRequest -= DeactivateModule;
                StatemachineContribution.ModuleStopRequest -= OnStopRequest;
            }
            if (serviceSessionManager != null)
            {
                // The events are detached first, so no session change from here on alters the
                // request queue. Any session still counted at that point is reported by the
                // contract below, and its "SessionRun:" key would still be in the queue.
                serviceSessionManager.SessionCreated -= OnSessionCreated;
                serviceSessionManager.SessionDestroyed -= OnSessionDestroyed;
                if (serviceSessionManager.SessionCount > 0)
                    DbC.Fail(this, "Not all session are gone.");
                // After this, ServiceSessionManager returns null, and a second call to
                // BeginDispose skips this whole block.
                serviceSessionManager = null;
            }

            // The rest of disposal goes to the lifetime manager with the framework's handle. The
            // base class disposal runs only when TriggerBaseBeginDispose is called with a handle.
            lifeTimeManagement.PortBeginDisposeFunction(handle);
        }

        /// <summary>
        /// Called by framework to do cleanup ( remove files?).
        /// </summary>
        public void TriggerBaseBeginDispose(int handle)
        {
            Log.Notice(this, "MethodEnter: TriggerBaseBeginDispose");
            // base.BeginDispose runs first, while the lifetime manager and the access references
            // still exist. Only after it returns is the manager disposed through IDisposable and
            // set to null.
            base.BeginDispose(handle);
            // The null check means a repeated call does not dispose the manager twice, though
            // base.BeginDispose above is still called each time.
            if (lifeTimeManagement != null)
            {
                ((IDisposable)lifeTimeManagement).Dispose();
                lifeTimeManagement = null;
            }
            // All four device-model references are dropped. A Sequence_ method started afterwards
            // fails no later than its AddRequestToQueue call, whose contract requires the lifetime
            // manager that was just released.
            deviceModelAccessServer = null;
            deviceModelSubscriptionServer = null;
            deviceModelSubscriptionClient = null;
            offlineDeviceModelAccessServer = null;
            // Drops the dynamic-port list if BeginDispose has not already set it to null.
            if (allDynamicPorts != null)
            {
                allDynamicPorts = null;
            }
        }

        /// <summary>
        /// This have to be called by the user when the dispose of the module is finally finished.
        /// It will be automatically called after no event processing is running anymore.
        /// </summary>
        protected void FinalizeState(int requestId)
        {
            Log.Notice(this, "MethodEnter: FinalizeState");
            DbC.RequireMemberNotNull(this, lifeTimeManagement);
            // Protected, so only a derived port can finish the state this way. The requestId
            // reaches the lifetime manager unchanged, and the contract check above means this must
            // happen before TriggerBaseBeginDispose.
            lifeTimeManagement.FinalizeState(requestId);
        }
        #endregion


        #region implemented methods of interface ILifeTimeManagementPortFunctions


        /// <summary>
        /// Delivers the current resource manager
        /// </summary>
        public IResourceManager ResManager
        {
            // Exposes the base class ResourceManager under the name this port's interface uses;
            // the object is returned as is.
            get { return ResourceManager; }
        }
        /// <summary>
        /// Delivers the current value for the given config attribute.
        /// </summary>
        /// <param name="configAttribute">Config attribute name.</param>
        /// <returns>Config attribute value.</returns>
        public string GetConfigAttrib(string configAttribute)
        {
            // Pass-through to the base GetConfigAttribute. What a missing attribute yields is
            // decided there.
            return GetConfigAttribute(configAttribute);
        }

        /// <summary>
        /// When implementing a sequence, this instruction switches the execution context from any to the context handled by the CoDIAThread.
        /// </summary>
        /// <param name="context">State object of the current sequence</param>
        [Sequence(SequenceSynchronizationType.Port)]
        public void Sequence_SwitchToCoDIAThread(SequenceContext context)
        {
            // Every public Sequence_ entry has this shape. A null context starts a fresh sequence,
            // a disposed context is refused, the proxy is registered as the function to run, and
            // CoRoutine.ExecuteSequence drives it. Because the parameter is reassigned only
            // locally, a caller that passes null never sees the context that was created.
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                // A context whose sequence has finished is disposed and cannot be run again. The
                // message tells the caller to create a new one or pass null.
                throw new ObjectDisposedException("SequenceContext",
                                                  "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            // The proxy is registered rather than the implementation because the coroutine calls
            // it with only the context. Any arguments travel in context.SequenceParameters.
            context.ContextInformation.SequenceFunction = new SequenceFunction(Sequence_SwitchToCoDIAThread_Proxy_21802c03);
            CoRoutine.ExecuteSequence(context);
        }

        /// <summary>
        /// The implementation is entered with context.ExecutionPosition saying where to continue.
        /// Position 0 is the first run, which sends the request, and 1 is the later call that
        /// finishes the work. A negative position throws ExecutionNotStartedException, and a
        /// position above 1 throws ExecutionFinishedException.
        /// </summary>
        [SynchronousExecutionAllowed]
        private void Sequence_SwitchToCoDIAThread_Impl_21802c03(SequenceContext context)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.SectionExecutionRunning;
            // Position 0 sends the synchronize request. Position 1 skips straight to removing the
            // queue entry below.
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                // The queue key is the fixed prefix plus a space and the RequestIdentifier, for
                // example "Sequence_SwitchToCoDIAThread 17" for identifier 17. The removal below
                // must build the identical string or the entry stays queued. The request goes to
                // ApplicationServer cast to ITimerServer, so the cast throws if the application
                // server does not implement that interface.
                this.AddRequestToQueue("Sequence_SwitchToCoDIAThread " + context.RequestIdentifier);
                ((ITimerServer)this.ApplicationServer).SynchronizeRequest(context.RequestIdentifier, this.ModuleName);
                // The request is sent before Yield. If WaitForResponse(1) is true, the method
                // returns at once and the rest runs in a later call at position 1. If it is false,
                // BreakAfterYield is set and execution falls through to the completion part within
                // this same call.
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    return;
                }
                context.BreakAfterYield = true;
            }

            // Removing the queue entry is the only completion work here; this sequence produces no
            // result and calls no handler.
            this.RemoveRequestFromQueue("Sequence_SwitchToCoDIAThread " + context.RequestIdentifier);

            // Every implementation ends by marking the section finished, on success and failure
            // alike.
            context.ExecutionState = SequenceContext.SequenceExecutionState.SectionFinished;
        }

        /// <summary>
        /// Adapter with the SequenceFunction signature. It unpacks context.SequenceParameters into
        /// typed arguments, in the order ExecuteSequence received them, and calls the
        /// implementation.
        /// </summary>
        [SequenceImplementationFound(SequenceSynchronizationType.Port)]
        [SynchronousExecutionAllowed]
        private void Sequence_SwitchToCoDIAThread_Proxy_21802c03(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_SwitchToCoDIAThread_Impl_21802c03(context);
        }


        /// <summary>
        /// Delays the sequence execution.
        /// </summary>
        /// <param name="milliSeconds">The sequence execution is delayed for that time span.</param>
        /// <param name="context">State object of the current sequence.</param>
        [Sequence(SequenceSynchronizationType.Port)]
        public virtual void Sequence_DelayRequest(SequenceContext context, TimeSpan milliSeconds)
        {
            // Virtual, unlike the other sequences here, so a derived port may replace how delays
            // are issued.
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext",
                                                  "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = new SequenceFunction(Sequence_DelayRequest_Proxy_1bbf63a5);
            // The TimeSpan is passed to ExecuteSequence after the context; the proxy reads it back
            // from SequenceParameters[0].
            CoRoutine.ExecuteSequence(context, milliSeconds);
        }

        [SequenceImplementationFound(SequenceSynchronizationType.Port)]
        [SynchronousExecutionAllowed]
        private void Sequence_DelayRequest_Proxy_1bbf63a5(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            // SequenceParameters[0] is cast back to TimeSpan; any other type in that slot throws
            // InvalidCastException.
            Sequence_DelayRequest_Impl_1bbf63a5(context, (System.TimeSpan)parameters[0]);
        }

        [SynchronousExecutionAllowed]
        private void Sequence_DelayRequest_Impl_1bbf63a5(SequenceContext context, TimeSpan milliSeconds)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.SectionExecutionRunning;
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                // The queue key has no separator, for example "MainSequenceTimer17" for identifier
                // 17. The delay itself is handled by the timer server, keyed by RequestIdentifier
                // and the module name.
                this.AddRequestToQueue("MainSequenceTimer" + context.RequestIdentifier);
                ((ITimerServer)this.ApplicationServer).DelayRequest(context.RequestIdentifier, this.ModuleName, milliSeconds);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    // Before suspending, the delay is written back to SequenceParameters[0], so
                    // the proxy has it again when the position-1 call unpacks the arguments. The
                    // other sequences store all their arguments the same way before returning.
                    context.SequenceParameters[0] = milliSeconds;
                    return;
                }
                context.BreakAfterYield = true;
            }

            this.RemoveRequestFromQueue("MainSequenceTimer" + context.RequestIdentifier);

            context.ExecutionState = SequenceContext.SequenceExecutionState.SectionFinished;
        }

        /// <summary>
        /// Return current session manager.
        /// </summary>
        public IServiceSessionManager ServiceSessionManager { get { return serviceSessionManager; } }

        /// <summary>
        /// Return current device model access server reference.
        /// </summary>
        public IDataAccessServer DeviceModelAccessServer
        {
            get
            {
                return deviceModelAccessServer;
            }
        }

		/// <summary>
        /// Return current offline device model access server reference.
        /// </summary>
        public IDataAccessServer OfflineDeviceModelAccessServer
		{
            get
            {
                return offlineDeviceModelAccessServer;
            }
        }

        /// <summary>
        /// Return current device model subscription server reference.
        /// </summary>
        public IBaseSubscriptionServer DeviceModelSubscriptionServer
        {
            get
            {
                return deviceModelSubscriptionServer;
            }
        }
        /// <summary>
        /// Return current device model subscription client reference.
        /// </summary>
        public IBaseSubscriptionClient DeviceModelSubscriptionClient
        {
            get
            {
                return deviceModelSubscriptionClient;
            }
        }

        /// <summary>
        /// Read data from device model.
        /// </summary>
        /// <param name="refPath">The path of the object to be read.</param>
        /// <param name="handler">The output will be streamed to this place.</param>
        /// <param name="context">State object of the current sequence.</param>
        [Sequence(SequenceSynchronizationType.None)]
        public void Sequence_ReadDataFromDM(SequenceContext context, int requestId, string refPath, CoDIAReadResultDataHandler handler)
        {
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext",
                                                  "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = new SequenceFunction(Sequence_ReadDataFromDM_Proxy_4465e4f0);
            CoRoutine.ExecuteSequence(context, requestId, refPath, handler);
        }

        [SynchronousExecutionAllowed]
        [SequenceImplementationFound(SequenceSynchronizationType.None)]
        private void Sequence_ReadDataFromDM_Proxy_4465e4f0(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_ReadDataFromDM_Impl_4465e4f0(context, (int)parameters[0], (string)parameters[1], (CoDIAReadResultDataHandler)parameters[2]);
        }

        [SynchronousExecutionAllowed]
        private void Sequence_ReadDataFromDM_Impl_4465e4f0(SequenceContext context, int requestId, string refPath, CoDIAReadResultDataHandler handler)
        {
            // Declared before the position check so it can be pushed and popped across the
            // suspension like the other locals.
            CoDIAValue value = null;
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.SectionExecutionRunning;
            DataObjectReferenceValue reference;
            DataReference[] datarefs;
            DataReference[] datarefstemp;
            // On any call after the first, the locals saved at the suspension point are restored.
            // The pops run in exact reverse of the pushes: pushed as reference, datarefs, value,
            // datarefstemp and popped as datarefstemp, value, datarefs, reference. Changing one
            // list without the other makes the casts fail or swap values.
            if (context.ExecutionPosition != 0)
            {
                datarefstemp = (DataReference[])context.PopObject();
                value = (CoDIAValue)context.PopObject();
                datarefs = (DataReference[])context.PopObject();
                reference = (DataObjectReferenceValue)context.PopObject();
            }

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                Log.Notice(this, "MethodEnter: Sequence_ReadDataFromDM");

                // The path string becomes a data-object reference, and the caller's requestId
                // becomes the client reference of the single DataReference. The success test below
                // relies on this pairing. For example, requestId 42 is sent as client reference
                // 42, and only a response whose first object carries 42 counts as success.
                reference = new DataObjectReferenceValue(refPath);

                datarefstemp = new DataReference[1];
                datarefstemp[0] = new DataReference(reference, requestId);
                datarefs = datarefstemp;

                // The queue entry is added before the read is sent, so the request is pending in
                // the lifetime manager while the port waits. deviceModelAccessServer must be set
                // by this point, since it is called without a check.
                this.AddRequestToQueue("MainPort.Sequence_ReadDataFromDM" + context.RequestIdentifier);
                this.deviceModelAccessServer.ReadDataObjectsRequest(context.RequestIdentifier, datarefs);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    // All four locals and the three arguments are saved in the context before
                    // returning, so the position-1 call can rebuild its state through the pops and
                    // the proxy.
                    context.PushObject(reference);
                    context.PushObject(datarefs);
                    context.PushObject(value);
                    context.PushObject(datarefstemp);
                    context.SequenceParameters[0] = requestId;
                    context.SequenceParameters[1] = refPath;
                    context.SequenceParameters[2] = handler;
                    return;
                }
                context.BreakAfterYield = true;
            }

            // Both the fall-through path and the resumed path arrive here. The queue entry is
            // removed first, whatever the result turns out to be.
            this.RemoveRequestFromQueue("MainPort.Sequence_ReadDataFromDM" + context.RequestIdentifier);

            // Success needs four things: a successful execution result, a ReadDataObjectsResponse,
            // at least one data object, and a first object whose ClientReference equals requestId.
            // Only the first object is read; any further objects are ignored.
            if (context.ExecutionResult.IsSuccessful() &&
                context.ExecutionResult.Result is ReadDataObjectsResponse &&
                (context.ExecutionResult.Result as ReadDataObjectsResponse).DataObjects.Length > 0 &&
                (context.ExecutionResult.Result as ReadDataObjectsResponse).DataObjects[0].ClientReference == requestId)
            {
                value = (context.ExecutionResult.Result as ReadDataObjectsResponse).DataObjects[0].Value;
                if (handler != null)
                {
                    // The handler gets requestId, the response code and the value. A null handler
                    // means the result is dropped after the queue cleanup.
                    handler(requestId, context.ExecutionResult.Result.ResponseCode, value);
                }
            }
            else
            {
                // The error log shows the response code when one exists and otherwise falls back
                // to the requestId.
                if (context.ExecutionResult.Result != null && context.ExecutionResult.Result.ResponseCode != null)
                {
                    Log.Error(this, "MethodEnter: Sequence_ReadDataFromDM failed, " + context.ExecutionResult.Result.ResponseCode.ToString());
                }
                else
                {
                    Log.Error(this, "MethodEnter: Sequence_ReadDataFromDM failed, requestId: " + requestId.ToString());
                }

                if (handler != null)
                {
                    // On failure the handler gets a new CoDIAException in place of the response
                    // code and a null value, so a handler must check the code before using the
                    // value.
                    handler(requestId, new CoDIAException("Sequence_ReadDataFromDM failed"), null);
                }
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.SectionFinished;
        }

        /// <summary>
        /// Read multi data from device model.
        /// </summary>
        /// <param name="refs">The path of the objects to be read.</param>
        /// <param name="handler">The output will be streamed to this place.</param>
        /// <param name="context">State object of the current sequence.</param>
        [Sequence(SequenceSynchronizationType.None)]
        public void Sequence_ReadMultiDataFromDM(SequenceContext context, int requestId, DataReference[] refs, CoDIAReadMultiResultDataHandler handler)
        {
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext",
                                                  "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = new SequenceFunction(Sequence_ReadMultiDataFromDM_Proxy_1f3cd9ac);
            CoRoutine.ExecuteSequence(context, requestId, refs, handler);
        }

        [SequenceImplementationFound(SequenceSynchronizationType.None)]
        [SynchronousExecutionAllowed]
        private void Sequence_ReadMultiDataFromDM_Proxy_1f3cd9ac(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_ReadMultiDataFromDM_Impl_1f3cd9ac(context, (int)parameters[0], (DataReference[])parameters[1], (CoDIAReadMultiResultDataHandler)parameters[2]);
        }

        [SynchronousExecutionAllowed]
        private void Sequence_ReadMultiDataFromDM_Impl_1f3cd9ac(SequenceContext context, int requestId, DataReference[] refs, CoDIAReadMultiResultDataHandler handler)
        {
            // Locals saved across the suspension, though they are filled only after the response.
            // num indexes the returned objects, num2 holds the client reference being looked up,
            // and num3 indexes refs.
            string[] requestIds = null;
            int num = 0;
            int num2 = 0;
            int num3 = 0;
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.SectionExecutionRunning;
            // Restores in reverse of the push order: requestIds, num, num2 and num3 are pushed, so
            // num3 comes off first.
            if (context.ExecutionPosition != 0)
            {
                num3 = (int)context.PopObject();
                num2 = (int)context.PopObject();
                num = (int)context.PopObject();
                requestIds = (string[])context.PopObject();
            }

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                Log.Notice(this, "MethodEnter: Sequence_ReadMultiDataFromDM");

                this.AddRequestToQueue("MainPort.Sequence_ReadMultiDataFromDM" + context.RequestIdentifier);
                // The caller's refs array is sent unchanged. Each entry's ClientReference is what
                // the mapping below uses to find the path of a returned object.
                this.deviceModelAccessServer.ReadDataObjectsRequest(context.RequestIdentifier, refs);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(requestIds);
                    context.PushObject(num);
                    context.PushObject(num2);
                    context.PushObject(num3);
                    context.SequenceParameters[0] = requestId;
                    context.SequenceParameters[1] = refs;
                    context.SequenceParameters[2] = handler;
                    return;
                }
                context.BreakAfterYield = true;
            }

            this.RemoveRequestFromQueue("MainPort.Sequence_ReadMultiDataFromDM" + context.RequestIdentifier);

            // An empty DataObjects array counts as failure. Unlike the single read, no
            // ClientReference has to equal requestId.
            if (context.ExecutionResult.IsSuccessful() &&
                context.ExecutionResult.Result is ReadDataObjectsResponse &&
                (context.ExecutionResult.Result as ReadDataObjectsResponse).DataObjects.Length > 0)
            {
                if (handler != null)
                {
                    // Builds one path string per returned object, in response order, by searching
                    // refs for the entry with the same ClientReference. For example, if refs holds
                    // A with client reference 5 and B with 7, and the response lists 7 then 5,
                    // requestIds becomes B then A as strings. A returned object with no match in
                    // refs leaves a null slot.
                    requestIds = new string[(context.ExecutionResult.Result as ReadDataObjectsResponse).DataObjects.Length];
                    requestIds.Initialize();
                    num = 0;
                    while (num < requestIds.Length)
                    {
                        num2 = (context.ExecutionResult.Result as ReadDataObjectsResponse).DataObjects[num].ClientReference;
                        num3 = 0;
                        while (num3 < refs.Length)
                        {
                            if (num2 == refs[num3].ClientReference)
                            {
                                requestIds[num] = refs[num3].DataObjectReference.ToString();
                                break;
                            }
                            num3++;
                        }
                        num++;
                    }
                    // The handler receives the response's DataObjects and the requestIds array
                    // built alongside it; index i of one describes index i of the other. The
                    // mapping runs only when a handler exists.
                    handler(requestId, context.ExecutionResult.Result.ResponseCode, (context.ExecutionResult.Result as ReadDataObjectsResponse).DataObjects, requestIds);
                }
            }
            else
            {
                Log.Warn(this, "Sequence_ReadMultiDataFromDM failed, requestId: " + requestId.ToString());
                if (handler != null)
                {
                    // On failure the object array is null and the path array is empty rather than
                    // null.
                    handler(requestId, new CoDIAException("Sequence_ReadDataAccessServiceData failed"), null, new string[0]);
                }
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.SectionFinished;
        }

        /// <summary>
        /// Write data to DeviceModel.
        /// </summary>
        /// <param name="refPath">The path of the object to be written.</param>
        /// <param name="dataValue">Comtains the data to be written to the device model</param>
        /// <param name="handler">The output will be streamed to this place.</param>
        /// <param name="args">Additional output will be streamed to this paramter.</param>
        /// <param name="context">State object of the current sequence</param>
        [Sequence(SequenceSynchronizationType.None)]
        public void Sequence_WriteDataToDM(SequenceContext context, int requestId, string refPath, CoDIAValue dataValue, CoDIAWriteResultDataHandler handler, params Object[] args)
        {
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext",
                                                  "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = new SequenceFunction(Sequence_WriteDataToDM_Proxy_1a0f8f01);
            CoRoutine.ExecuteSequence(context, requestId, refPath, dataValue, handler, args);
        }

        [SynchronousExecutionAllowed]
        [SequenceImplementationFound(SequenceSynchronizationType.None)]
        private void Sequence_WriteDataToDM_Proxy_1a0f8f01(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_WriteDataToDM_Impl_1a0f8f01(context, (int)parameters[0], (string)parameters[1], (CoDIAValue)parameters[2], (CoDIAWriteResultDataHandler)parameters[3], (Object[])parameters[4]);
        }

        [SynchronousExecutionAllowed]
        private void Sequence_WriteDataToDM_Impl_1a0f8f01(SequenceContext context, int requestId, string refPath, CoDIAValue dataValue, CoDIAWriteResultDataHandler handler, params Object[] args)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.SectionExecutionRunning;
            DataObjectReferenceValue reference;
            WriteRequestData datarefs;
            WriteRequestData[] datarefstemp;
            // Restores in reverse of the push order: reference, datarefs and datarefstemp are
            // pushed, so datarefstemp is popped first.
            if (context.ExecutionPosition != 0)
            {
                datarefstemp = (WriteRequestData[])context.PopObject();
                datarefs = (WriteRequestData)context.PopObject();
                reference = (DataObjectReferenceValue)context.PopObject();
            }

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                Log.Notice(this, "MethodEnter: Sequence_WriteDataToDM");

                // A null dataValue fails this contract before any queue entry or request exists,
                // so nothing is left to remove.
                DbC.RequireParameterNotNull(this, dataValue);

                reference = new DataObjectReferenceValue(refPath);

                // requestId becomes the client reference of the single write entry, which is
                // wrapped in a one-element array for the server.
                datarefs = new WriteRequestData(reference, requestId, dataValue);

                this.AddRequestToQueue("MainPort.Sequence_WriteDataToDM" + context.RequestIdentifier);
                datarefstemp = new WriteRequestData[] { datarefs };
                this.deviceModelAccessServer.WriteDataObjectsRequest(context.RequestIdentifier, datarefstemp);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(reference);
                    context.PushObject(datarefs);
                    context.PushObject(datarefstemp);
                    context.SequenceParameters[0] = requestId;
                    context.SequenceParameters[1] = refPath;
                    context.SequenceParameters[2] = dataValue;
                    context.SequenceParameters[3] = handler;
                    context.SequenceParameters[4] = args;
                    return;
                }
                context.BreakAfterYield = true;
            }

            this.RemoveRequestFromQueue("MainPort.Sequence_WriteDataToDM" + context.RequestIdentifier);

            // Success needs a successful result and a WriteDataObjectsResponse with at least one
            // client reference id. The ids themselves are not compared with requestId.
            if (context.ExecutionResult.IsSuccessful() &&
                context.ExecutionResult.Result is WriteDataObjectsResponse &&
                (context.ExecutionResult.Result as WriteDataObjectsResponse).ClientRefIds.Length > 0)
            {
                if (handler != null)
                {
                    // The handler gets the context's SequenceParameters array, which holds
                    // requestId, refPath, dataValue, handler and args at indices 0 to 4, and then
                    // args again as its last argument.
                    handler(requestId, context.ExecutionResult.Result.ResponseCode, (Object[])context.SequenceParameters, args);
                }
            }
            else
            {
                Log.Notice(this, "Sequence_WriteDataToDM failed, requestId: " + requestId.ToString());
                if (handler != null)
                {
                    // On failure the parameters slot is null, and args is replaced by an empty
                    // array.
                    handler(requestId, new CoDIAException("Sequence_WriteDataToDM failed"), null, new object[0]);
                }
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.SectionFinished;
        }

        /// <summary>
        /// Write multi data to DeviceModel.
        /// </summary>
        /// <param name="requestData">The path of the object and the reference to be written.</param>
        /// <param name="handler">The output will be streamed to this place.</param>
        /// <param name="args">Additional output will be streamed to this paramter.</param>
        /// <param name="context">State object of the current sequence.</param>
        [Sequence(SequenceSynchronizationType.None)]
        public void Sequence_WriteMultiDataToDM(SequenceContext context, int requestId, WriteRequestData[] requestData, CoDIAWriteResultDataHandler handler, params Object[] args)
        {
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext",
                                                  "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = new SequenceFunction(Sequence_WriteMultiDataToDM_Proxy_ef97aaca);
            CoRoutine.ExecuteSequence(context, requestId, requestData, handler, args);
        }

        [SynchronousExecutionAllowed]
        [SequenceImplementationFound(SequenceSynchronizationType.None)]
        private void Sequence_WriteMultiDataToDM_Proxy_ef97aaca(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_WriteMultiDataToDM_Impl_ef97aaca(context, (int)parameters[0], (WriteRequestData[])parameters[1], (CoDIAWriteResultDataHandler)parameters[2], (Object[])parameters[3]);
        }

        [SynchronousExecutionAllowed]
        private void Sequence_WriteMultiDataToDM_Impl_ef97aaca(SequenceContext context, int requestId, WriteRequestData[] requestData, CoDIAWriteResultDataHandler handler, params Object[] args)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.SectionExecutionRunning;
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                Log.Notice(this, "MethodEnter: Sequence_WriteMultiDataToDM");

                // Each WriteRequestData already carries its own reference, client reference and
                // value, so no locals need saving across the suspension; only the four arguments
                // are stored before returning.
                DbC.RequireParameterNotNull(this, requestData);

                this.AddRequestToQueue("MainPort.Sequence_WriteMultiDataToDM" + context.RequestIdentifier);
                this.deviceModelAccessServer.WriteDataObjectsRequest(context.RequestIdentifier, requestData);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.SequenceParameters[0] = requestId;
                    context.SequenceParameters[1] = requestData;
                    context.SequenceParameters[2] = handler;
                    context.SequenceParameters[3] = args;
                    return;
                }
                context.BreakAfterYield = true;
            }

            this.RemoveRequestFromQueue("MainPort.Sequence_WriteMultiDataToDM" + context.RequestIdentifier);

            if (context.ExecutionResult.IsSuccessful() &&
                context.ExecutionResult.Result is WriteDataObjectsResponse &&
                (context.ExecutionResult.Result as WriteDataObjectsResponse).ClientRefIds.Length > 0)
            {
                if (handler != null)
                {
                    // Same handler shape as the single write. The parameters array holds
                    // requestId, requestData, handler and args at indices 0 to 3, followed by
                    // args.
                    handler(requestId, context.ExecutionResult.Result.ResponseCode, (Object[])context.SequenceParameters, args);
                }
            }
            else
            {
                Log.Notice(this, "Sequence_WriteMultiDataToDM failed, requestId: " + requestId.ToString());
                if (handler != null)
                {
                    handler(requestId, new CoDIAException("Sequence_WriteMultiDataToDM failed"), null, new object[0]);
                }
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.SectionFinished;
        }

        /// <summary>
        /// Read data from offline device model.
        /// </summary>
        /// <param name="refPath">The path of the object to be read.</param>
        /// <param name="handler">The output will be streamed to this place.</param>
        /// <param name="context">State object of the current sequence.</param>
        [Sequence(SequenceSynchronizationType.None)]
        public void Sequence_ReadDataFromOfflineDM(SequenceContext context, int requestId, string refPath, CoDIAReadResultDataHandler handler)
        {
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext",
                                                  "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = new SequenceFunction(Sequence_ReadDataFromOfflineDM_Proxy_64fa7d40);
            CoRoutine.ExecuteSequence(context, requestId, refPath, handler);
        }

        [SequenceImplementationFound(SequenceSynchronizationType.None)]
        [SynchronousExecutionAllowed]
        private void Sequence_ReadDataFromOfflineDM_Proxy_64fa7d40(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_ReadDataFromOfflineDM_Impl_64fa7d40(context, (int)parameters[0], (string)parameters[1], (CoDIAReadResultDataHandler)parameters[2]);
        }

        [SynchronousExecutionAllowed]
        private void Sequence_ReadDataFromOfflineDM_Impl_64fa7d40(SequenceContext context, int requestId, string refPath, CoDIAReadResultDataHandler handler)
        {
            CoDIAValue value = null;
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.SectionExecutionRunning;
            DataObjectReferenceValue reference;
            DataReference[] datarefs;
            object[] members;
            DataReference[] datarefstemp;
            // Restores five locals in reverse of the push order: reference, datarefs, value,
            // members and datarefstemp are pushed, so datarefstemp is popped first and reference
            // last.
            if (context.ExecutionPosition != 0)
            {
                datarefstemp = (DataReference[])context.PopObject();
                members = (object[])context.PopObject();
                value = (CoDIAValue)context.PopObject();
                datarefs = (DataReference[])context.PopObject();
                reference = (DataObjectReferenceValue)context.PopObject();
            }

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                Log.Notice(this, "MethodEnter: Sequence_ReadDataFromOfflineDM");

                // The offline server is wrapped in a one-element array and passed to the member
                // contract check. The array is also saved and restored across the suspension with
                // the other locals.
                members = new object[] { offlineDeviceModelAccessServer };
                DbC.RequireMemberNotNull(this, members);

                reference = new DataObjectReferenceValue(refPath);

                datarefstemp = new DataReference[1];
                datarefstemp[0] = new DataReference(reference, requestId);
                datarefs = datarefstemp;

                this.AddRequestToQueue("MainPort.Sequence_ReadDataFromOfflineDM" + context.RequestIdentifier);
                // The same read as the online version, but sent to offlineDeviceModelAccessServer.
                // The queue key has its own prefix, so online and offline reads with the same
                // RequestIdentifier keep separate entries.
                this.offlineDeviceModelAccessServer.ReadDataObjectsRequest(context.RequestIdentifier, datarefs);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(reference);
                    context.PushObject(datarefs);
                    context.PushObject(value);
                    context.PushObject(members);
                    context.PushObject(datarefstemp);
                    context.SequenceParameters[0] = requestId;
                    context.SequenceParameters[1] = refPath;
                    context.SequenceParameters[2] = handler;
                    return;
                }
                context.BreakAfterYield = true;
            }

            this.RemoveRequestFromQueue("MainPort.Sequence_ReadDataFromOfflineDM" + context.RequestIdentifier);

            if (context.ExecutionResult.IsSuccessful() &&
                context.ExecutionResult.Result is ReadDataObjectsResponse &&
                (context.ExecutionResult.Result as ReadDataObjectsResponse).DataObjects.Length > 0 &&
                (context.ExecutionResult.Result as ReadDataObjectsResponse).DataObjects[0].ClientReference == requestId)
            {
                value = (context.ExecutionResult.Result as ReadDataObjectsResponse).DataObjects[0].Value;
                if (handler != null)
                {
                    handler(requestId, context.ExecutionResult.Result.ResponseCode, value);
                }
            }
            else
            {
                // Unlike the online read, failure is logged as a warning and always shows the
                // requestId rather than the response code. The handler still gets a new
                // CoDIAException and a null value.
                Log.Warn(this, "MethodEnter: Sequence_ReadDataFromOfflineDM failed, requestId: " + requestId.ToString());
                if (handler != null)
                {
                    handler(requestId, new CoDIAException("Sequence_ReadDataFromOfflineDM failed"), null);
                }
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.SectionFinished;
        }

        /// <summary>
        /// Read multi data from offline device model.
        /// </summary>
        /// <param name="refs">The path of the objects to be read.</param>
        /// <param name="handler">The output will be streamed to this place.</param>
        /// <param name="context">State object of the current sequence.</param>
        [Sequence(SequenceSynchronizationType.None)]
        public void Sequence_ReadMultiDataFromOfflineDM(SequenceContext context, int requestId, DataReference[] refs, CoDIAReadMultiResultDataHandler handler)
        {
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext",
                                                  "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = new SequenceFunction(Sequence_ReadMultiDataFromOfflineDM_Proxy_b12b2816);
            CoRoutine.ExecuteSequence(context, requestId, refs, handler);
        }

        [SequenceImplementationFound(SequenceSynchronizationType.None)]
        [SynchronousExecutionAllowed]
        private void Sequence_ReadMultiDataFromOfflineDM_Proxy_b12b2816(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_ReadMultiDataFromOfflineDM_Impl_b12b2816(context, (int)parameters[0], (DataReference[])parameters[1], (CoDIAReadMultiResultDataHandler)parameters[2]);
        }

        [SynchronousExecutionAllowed]
        private void Sequence_ReadMultiDataFromOfflineDM_Impl_b12b2816(SequenceContext context, int requestId, DataReference[] refs, CoDIAReadMultiResultDataHandler handler)
        {
            string[] requestIds = null;
            int num = 0;
            int num2 = 0;
            int num3 = 0;
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.SectionExecutionRunning;
            if (context.ExecutionPosition != 0)
            {
                num3 = (int)context.PopObject();
                num2 = (int)context.PopObject();
                num = (int)context.PopObject();
                requestIds = (string[])context.PopObject();
            }

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                Log.Notice(this, "MethodEnter: Sequence_ReadMultiDataFromOfflineDM");

                this.AddRequestToQueue("MainPort.Sequence_ReadMultiDataFromOfflineDM" + context.RequestIdentifier);
                // No contract check on the offline server comes before this call, so a derived
                // port must have set it before starting this sequence.
                this.offlineDeviceModelAccessServer.ReadDataObjectsRequest(context.RequestIdentifier, refs);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(requestIds);
                    context.PushObject(num);
                    context.PushObject(num2);
                    context.PushObject(num3);
                    context.SequenceParameters[0] = requestId;
                    context.SequenceParameters[1] = refs;
                    context.SequenceParameters[2] = handler;
                    return;
                }
                context.BreakAfterYield = true;
            }

            this.RemoveRequestFromQueue("MainPort.Sequence_ReadMultiDataFromOfflineDM" + context.RequestIdentifier);

            if (context.ExecutionResult.IsSuccessful() &&
                context.ExecutionResult.Result is ReadDataObjectsResponse &&
                (context.ExecutionResult.Result as ReadDataObjectsResponse).DataObjects.Length > 0)
            {
                if (handler != null)
                {
                    // Same mapping as the online multi read: each returned object's
                    // ClientReference is looked up in refs, and an unmatched object leaves a null
                    // path in its slot.
                    requestIds = new string[(context.ExecutionResult.Result as ReadDataObjectsResponse).DataObjects.Length];
                    requestIds.Initialize();
                    num = 0;
                    while (num < requestIds.Length)
                    {
                        num2 = (context.ExecutionResult.Result as ReadDataObjectsResponse).DataObjects[num].ClientReference;
                        num3 = 0;
                        while (num3 < refs.Length)
                        {
                            if (num2 == refs[num3].ClientReference)
                            {
                                requestIds[num] = refs[num3].DataObjectReference.ToString();
                                break;
                            }
                            num3++;
                        }
                        num++;
                    }
                    handler(requestId, context.ExecutionResult.Result.ResponseCode, (context.ExecutionResult.Result as ReadDataObjectsResponse).DataObjects, requestIds);
                }
            }
            else
            {
                Log.Warn(this, "Sequence_ReadMultiDataFromOfflineDM failed, requestId: " + requestId.ToString());
                if (handler != null)
                {
                    handler(requestId, new CoDIAException("Sequence_ReadMultiDataFromOfflineDM failed"), null, new string[0]);
                }
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.SectionFinished;
        }

        /// <summary>
        /// Write data to offline DeviceModel.
        /// </summary>
        /// <param name="refPath">The path of the object to be written.</param>
        /// <param name="dataValue">Comtains the data to be written to the device model</param>
        /// <param name="handler">The output will be streamed to this place.</param>
        /// <param name="args">Additional output will be streamed to this paramter.</param>
        /// <param name="context">State object of the current sequence</param>
        [Sequence(SequenceSynchronizationType.None)]
        public void Sequence_WriteDataToOfflineDM(SequenceContext context, int requestId, string refPath, CoDIAValue dataValue, CoDIAWriteResultDataHandler handler, params Object[] args)
        {
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext",
                                                  "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = new SequenceFunction(Sequence_WriteDataToOfflineDM_Proxy_22cfc2ed);
            CoRoutine.ExecuteSequence(context, requestId, refPath, dataValue, handler, args);
        }

        [SequenceImplementationFound(SequenceSynchronizationType.None)]
        [SynchronousExecutionAllowed]
        private void Sequence_WriteDataToOfflineDM_Proxy_22cfc2ed(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_WriteDataToOfflineDM_Impl_22cfc2ed(context, (int)parameters[0], (string)parameters[1], (CoDIAValue)parameters[2], (CoDIAWriteResultDataHandler)parameters[3], (Object[])parameters[4]);
        }

        [SynchronousExecutionAllowed]
        private void Sequence_WriteDataToOfflineDM_Impl_22cfc2ed(SequenceContext context, int requestId, string refPath, CoDIAValue dataValue, CoDIAWriteResultDataHandler handler, params Object[] args)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.SectionExecutionRunning;
            DataObjectReferenceValue reference;
            WriteRequestData datarefs;
            WriteRequestData[] datarefstemp;
            if (context.ExecutionPosition != 0)
            {
                datarefstemp = (WriteRequestData[])context.PopObject();
                datarefs = (WriteRequestData)context.PopObject();
                reference = (DataObjectReferenceValue)context.PopObject();
            }

            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                Log.Notice(this, "MethodEnter: Sequence_WriteDataToOfflineDM");

                // A null dataValue is rejected before the queue entry is added.
                DbC.RequireParameterNotNull(this, dataValue);

                reference = new DataObjectReferenceValue(refPath);

                datarefs = new WriteRequestData(reference, requestId, dataValue);

                this.AddRequestToQueue("MainPort.Sequence_WriteDataToOfflineDM" + context.RequestIdentifier);
                datarefstemp = new WriteRequestData[] { datarefs };
                // Written to the offline server as a one-element array whose client reference is
                // requestId. The key prefix keeps it apart from online writes.
                this.offlineDeviceModelAccessServer.WriteDataObjectsRequest(context.RequestIdentifier, datarefstemp);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.PushObject(reference);
                    context.PushObject(datarefs);
                    context.PushObject(datarefstemp);
                    context.SequenceParameters[0] = requestId;
                    context.SequenceParameters[1] = refPath;
                    context.SequenceParameters[2] = dataValue;
                    context.SequenceParameters[3] = handler;
                    context.SequenceParameters[4] = args;
                    return;
                }
                context.BreakAfterYield = true;
            }

            this.RemoveRequestFromQueue("MainPort.Sequence_WriteDataToOfflineDM" + context.RequestIdentifier);

            if (context.ExecutionResult.IsSuccessful() &&
                context.ExecutionResult.Result is WriteDataObjectsResponse &&
                (context.ExecutionResult.Result as WriteDataObjectsResponse).ClientRefIds.Length > 0)
            {
                if (handler != null)
                {
                    // The handler receives the context's SequenceParameters, with requestId,
                    // refPath, dataValue, handler and args at indices 0 to 4, followed by args.
                    handler(requestId, context.ExecutionResult.Result.ResponseCode, (Object[])context.SequenceParameters, args);
                }
            }
            else
            {
                Log.Notice(this, "Sequence_WriteDataToOfflineDM failed, requestId: " + requestId.ToString());
                if (handler != null)
                {
                    handler(requestId, new CoDIAException("Sequence_WriteDataToOfflineDM failed"), null, new object[0]);
                }
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.SectionFinished;
        }

        /// <summary>
        /// Write multi data to offline DeviceModel.
        /// </summary>
        /// <param name="requestData">The path of the object and the reference to be written.</param>
        /// <param name="handler">The output will be streamed to this place.</param>
        /// <param name="args">Additional output will be streamed to this paramter.</param>
        /// <param name="context">State object of the current sequence.</param>
        [Sequence(SequenceSynchronizationType.None)]
        public void Sequence_WriteMultiDataToOfflineDM(SequenceContext context, int requestId, WriteRequestData[] requestData, CoDIAWriteResultDataHandler handler, params Object[] args)
        {
            if (context == null)
            {
                context = new SequenceContext();
            }

            if (context.IsDisposed())
            {
                throw new ObjectDisposedException("SequenceContext",
                                                  "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            context.ContextInformation.SequenceFunction = new SequenceFunction(Sequence_WriteMultiDataToOfflineDM_Proxy_24141706);
            CoRoutine.ExecuteSequence(context, requestId, requestData, handler, args);
        }

        [SequenceImplementationFound(SequenceSynchronizationType.None)]
        [SynchronousExecutionAllowed]
        private void Sequence_WriteMultiDataToOfflineDM_Proxy_24141706(SequenceContext context)
        {
            object[] parameters = context.SequenceParameters;
            Sequence_WriteMultiDataToOfflineDM_Impl_24141706(context, (int)parameters[0], (WriteRequestData[])parameters[1], (CoDIAWriteResultDataHandler)parameters[2], (Object[])parameters[3]);
        }

        [SynchronousExecutionAllowed]
        private void Sequence_WriteMultiDataToOfflineDM_Impl_24141706(SequenceContext context, int requestId, WriteRequestData[] requestData, CoDIAWriteResultDataHandler handler, params Object[] args)
        {
            if (context.ExecutionPosition < 0)
            {
                throw new ExecutionNotStartedException();
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.SectionExecutionRunning;
            if (context.ExecutionPosition != 1)
            {
                if (context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                Log.Notice(this, "MethodEnter: Sequence_WriteMultiDataToOfflineDM");

                DbC.RequireParameterNotNull(this, requestData);

                this.AddRequestToQueue("MainPort.Sequence_WriteMultiDataToOfflineDM" + context.RequestIdentifier);
                // The caller's array goes to the offline server unchanged. Only the four arguments
                // are saved before suspending, because no local state exists here.
                this.offlineDeviceModelAccessServer.WriteDataObjectsRequest(context.RequestIdentifier, requestData);
                context.Yield();
                if (context.WaitForResponse(1))
                {
                    context.SequenceParameters[0] = requestId;
                    context.SequenceParameters[1] = requestData;
                    context.SequenceParameters[2] = handler;
                    context.SequenceParameters[3] = args;
                    return;
                }
                context.BreakAfterYield = true;
            }

            this.RemoveRequestFromQueue("MainPort.Sequence_WriteMultiDataToOfflineDM" + context.RequestIdentifier);

            if (context.ExecutionResult.IsSuccessful() &&
                context.ExecutionResult.Result is WriteDataObjectsResponse &&
                (context.ExecutionResult.Result as WriteDataObjectsResponse).ClientRefIds.Length > 0)
            {
                if (handler != null)
                {
                    // Same result test and handler shape as the online multi write, with indices 0
                    // to 3 in the parameters array.
                    handler(requestId, context.ExecutionResult.Result.ResponseCode, (Object[])context.SequenceParameters, args);
                }
            }
            else
            {
                Log.Notice(this, "Sequence_WriteMultiDataToOfflineDM failed, requestId: " + requestId.ToString());
                if (handler != null)
                {
                    handler(requestId, new CoDIAException("Sequence_WriteMultiDataToOfflineDM failed"), null, new object[0]);
                }
            }

            context.ExecutionState = SequenceContext.SequenceExecutionState.SectionFinished;
        }

        /// <summary>
        /// Adds new request to request queue.
        /// </summary>
        /// <param name="uniqueIdentifier">Unique id of request.</param>
        /// <returns>Result of the request queue.</returns>
        public bool AddRequestToQueue(string uniqueIdentifier)
        {
            //Make sure that port is created
            DbC.RequireMemberNotNull(this, lifeTimeManagement);
            // The queue lives in the lifetime manager and is reached through its IRequestQueue
            // interface; its boolean result is returned to the caller. Every Add made in this
            // class is paired with a Remove built from the same string.
            return ((IRequestQueue)lifeTimeManagement).AddRequestToQueue(uniqueIdentifier);
        }
        /// <summary>
        /// Remove request to request queue.
        /// </summary>
        /// <param name="uniqueIdentifier">Unique id of request.</param>
        public void RemoveRequestFromQueue(string uniqueIdentifier)
        {
            //Make sure that port is created
            DbC.RequireMemberNotNull(this, lifeTimeManagement);
            ((IRequestQueue)lifeTimeManagement).RemoveRequestFromQueue(uniqueIdentifier);
        }
        /// <summary>
        /// Register port in local port list for destruction when MainPort is going down.
        /// </summary>
        /// <param name="uniqueStringID">Unique id of port.</param>
        public void RegisterDynamicPort(string uniqueStringID)
        {
            // Throws NullReferenceException once BeginDispose has set the list to null, so
            // registration works only before disposal begins.
            allDynamicPorts.Add(uniqueStringID);
        }
        /// <summary>
        /// Unregister port from local port list.
        /// </summary>
        /// <param name="uniqueStringID">Unique id of port.</param>
        public void UnregisterDynamicPort(string uniqueStringID)
        {
            // Removing an id that was never registered leaves the list unchanged; with duplicates,
            // only the first copy is removed.
            allDynamicPorts.Remove(uniqueStringID);
        }
        #endregion
        private void OnSessionDestroyed(Guid sessionId)
        {
            // The key is "SessionRun:" followed by the Guid's default string form. It must match
            // the key built in OnSessionCreated exactly, or the entry stays in the queue.
            RemoveRequestFromQueue("SessionRun:" + sessionId);
        }
        private void OnSessionCreated(Guid sessionId)
        {
            // An open session counts as a pending request in the same queue as the in-flight
            // Sequence_ requests, until its SessionDestroyed event removes it.
            AddRequestToQueue("SessionRun:" + sessionId);
        }
    }
}
