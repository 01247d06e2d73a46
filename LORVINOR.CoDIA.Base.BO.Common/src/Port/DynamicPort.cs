#region Using directives

using System;

using CoDIA.Services.Infrastructure.Base.TimerService;

using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;

using CoDIA.Infrastructure;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;

using CoDIA.Services.AbstractService;

using LORVINOR.CoDIA.Interface.BusinessLogic;
using LORVINOR.CoDIA.Interface.Port;
using LORVINOR.CoDIA.Base.BO.Common;
using LORVINOR.CoDIA.Base.Common.Port;
#endregion

namespace LORVINOR.CoDIA.Base.BO.Common.Port
{
    /// <summary>
    /// Basisklasse für Schnittstelle, die dynamisch oder generisch verdrahtet werden kann
    /// </summary>
    public abstract class DynamicPort
    : DynamicPortBase,
        IAccessInfrastructure,
        ILifeTimeManagementPortFunctions,
        ILifeTimeManagementPortTrigger
    {
        #region member

        /// <summary>
        /// Instanz des ILifetimeManagement
        /// </summary>
        private IPortLifeTimeManagement lifeTimeManagement;

        #endregion // member

        #region ILifeTimeManagementPortFunctions

        /// <summary>
        /// See <see cref="ILifeTimeManagementPortFunctions.InfrastructureEstablished"/>.
        /// </summary>
        public abstract void InfrastructureEstablished();

        /// <summary>
        /// See <see cref="ILifeTimeManagementPortFunctions.InitializingServices"/>.
        /// </summary>
        /// <param name="requiredServices"></param>
        public abstract void InitializingServices(RequiredServices requiredServices);

        /// <summary>
        /// See <see cref="ILifeTimeManagementPortFunctions.Inactive"/>.
        /// </summary>
        public abstract void Inactive();

        /// <summary>
        /// See <see cref="ILifeTimeManagementPortFunctions.Activating"/>.
        /// </summary>
        /// <param name="requestId"></param>
        public abstract void Activating(int requestId);

        /// <summary>
        /// See <see cref="ILifeTimeManagementPortFunctions.Active"/>.
        /// </summary>
        public abstract void Active();

        /// <summary>
        /// See <see cref="ILifeTimeManagementPortFunctions.Deactivating"/>.
        /// </summary>
        /// <param name="requestId"></param>
        public abstract void Deactivating(int requestId);

        /// <summary>
        /// Dispose port with all created properties
        /// </summary>
        /// <param name="handle"></param>
        public abstract void Disposing(int handle);

        #endregion // ILifeTimeManagementPortFunctions

        /// <summary>
        /// Zugriff auf Statusinformation
        /// </summary>
        public bool IsActive
        {
            get
            {
                bool boResult = false;
                // Returns false rather than failing once TriggerBaseBeginDispose has released the
                // lifetime manager.
                if (null != lifeTimeManagement)
                {
                    boResult = lifeTimeManagement.IsActive;
                }
                return boResult;
            }
        }

        #region constructor, destructor
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="supportLockDataset">If set to <c>true</c> then lock dataset service is available in the port. 
        /// Set it to <c>false</c> otherwise.</param>
        protected DynamicPort(bool supportLockDataset)
            : base(supportLockDataset)
        {
            Log.Notice(this, "MethodEnter: DynamicLifetimeManagerPort.ctor");
            // Every lifecycle call and request-queue call on this port forwards to this manager.
            // It lives until TriggerBaseBeginDispose disposes it and sets it to null.
            lifeTimeManagement = new PortLifeTimeManagement(this);
        }
        #endregion // constructor, destructor

        #region Port methods
        /// <summary>
        /// See <see cref="IPortInitialize.Initialize"/>
        /// </summary>
        protected override sealed void Initialize()
        {
            Log.Notice(this, "MethodEnter: Initialize");
            // Sealed, so a subclass cannot replace this forwarding to the lifetime manager.
            DbC.RequireMemberNotNull(this, lifeTimeManagement);
            lifeTimeManagement.PortInitializeFunction();
        }

        /// <summary>
        /// See <see cref="IPortInitializeServiceSupport.InitializeServicesInternal"/>
        /// </summary>
        /// <param name="requiredServices"></param>
        protected override sealed void InitializeServicesInternal(RequiredServices requiredServices)
        {
            Log.Notice(this, "MethodEnter: InitializeServicesInternal");
            // Subscribed during service initialisation and removed again in BeginDispose. Removal
            // works with a new delegate instance because delegates compare equal by target and
            // method.
            PortConnectClient.PortActivateRequest += new StateChangeRequestDelegate(OnPortActivateRequest);
            PortConnectClient.PortDeactivateRequest += new StateChangeRequestDelegate(OnPortDeactivateRequest);
            // The request handlers are attached before the base initialisation runs, so they are
            // already in place when it completes.
            base.InitializeServicesInternal(requiredServices);
        }

        /// <summary>
        /// See <see cref="IPortInitializeServiceSupport.InitializeServicesRequest"/>
        /// </summary>
        /// <param name="requiredServices"></param>
        protected override sealed void InitializeServicesRequest(RequiredServices requiredServices)
        {
            Log.Notice(this, "MethodEnter: InitializeServicesRequest");
            DbC.RequireMemberNotNull(this, lifeTimeManagement);
            // Only forwards the request. The response is sent separately through
            // TriggerInitializeServicesResponse.
            lifeTimeManagement.PortInitializeServicesRequestFunction(requiredServices);
        }

        /// <summary>
        /// Ausführung des InitializeServicesResponse für Erbende Klasse
        /// </summary>   
        public void TriggerInitializeServicesResponse()
        {
            Log.Notice(this, "MethodEnter: InitializeServicesRequest");
            // Completes the initialise-services handshake that InitializeServicesRequest handed to
            // the lifetime manager.
            base.InitializeServicesResponse();
        }

        private void OnPortActivateRequest(int requestId)
        {
            Log.Notice(this, "MethodEnter: OnPortActivateRequest");
            DbC.RequireMemberNotNull(this, lifeTimeManagement);
            // The request id must come back unchanged in TriggerActivateResponse so the response
            // matches this request.
            lifeTimeManagement.PortActivateRequestFunction(requestId);
        }

        /// <summary>
        /// Ausführung des TriggerActivateResponse für Erbende Klasse
        /// </summary>   
        public void TriggerActivateResponse(int requestId)
        {
            Log.Notice(this, "MethodEnter: TriggerActivateResponse");
            // Always reports success. This method never reports a failed activation.
            base.PortConnectClient.PortActivateResponse(requestId, CoDIAException.Success);
        }

        private void OnPortDeactivateRequest(int requestId)
        {
            Log.Notice(this, "MethodEnter: OnPortDeactivateRequest");
            DbC.RequireMemberNotNull(this, lifeTimeManagement);
            // The request id must come back unchanged in TriggerDeactivateResponse.
            lifeTimeManagement.PortDeactivateRequestFunction(requestId);
        }

        /// <summary>
        /// Ausführung des TriggerDeactivateResponse für Erbende Klasse
        /// </summary>   
        public void TriggerDeactivateResponse(int requestId)
        {
            Log.Notice(this, "MethodEnter: TriggerDeactivateResponse");
            // Always reports success, like TriggerActivateResponse.
            base.PortConnectClient.PortDeactivateResponse(requestId, CoDIAException.Success);
        }

        /// <summary>
        /// Start the sequence <see cref="Sequence_SynchronizedPortDeactivate"/>
        /// </summary>
        public void TriggerSynchronizedPortDeactivate()
        {
            Log.Notice(this, "MethodEnter: TriggerSynchronizedPortDeactivate");
            // Passing null makes the sequence create its own context, so the caller gets no handle
            // on it. Completion is signalled only through SynchronizedPortDeactivateFinished on
            // the lifetime manager.
            Sequence_SynchronizedPortDeactivate(null);
        }

        /// <summary>
        /// Ausführung des TriggerStopResponse für Erbende Klasse
        /// </summary>   
        public void TriggerStopResponse(int requestId)
        {
            //MainPort ist kein erbende von ActvDeactvResp, deswegen bleibt diese Funk. leer!
        }

        /// <summary>
        /// See <see cref="IPortBeginDispose.BeginDispose"/>
        /// </summary>
        /// <param name="handle"></param>
        public override sealed void BeginDispose(int handle)
        {
            Log.Notice(this, "MethodEnter: BeginDispose");
            DbC.RequireMemberNotNull(this, lifeTimeManagement);

            // Unsubscribing comes before the hand-over to the manager. Activate or deactivate
            // requests that arrive during disposal are then no longer forwarded.
            PortConnectClient.PortActivateRequest -= new StateChangeRequestDelegate(OnPortActivateRequest);
            PortConnectClient.PortDeactivateRequest -= new StateChangeRequestDelegate(OnPortDeactivateRequest);
            lifeTimeManagement.PortBeginDisposeFunction(handle);
        }

        /// <summary>
        /// Ausführung des TriggerBaseBeginDispose für Erbende Klasse
        /// </summary>
        /// <param name="handle"></param>
        public void TriggerBaseBeginDispose(int handle)
        {
            Log.Notice(this, "MethodEnter: TriggerBaseBeginDispose");
            // The base dispose step runs first, then the manager is released. After this, every
            // method guarded by RequireMemberNotNull fails its contract check and IsActive returns
            // false.
            base.BeginDispose(handle);
            if (null != lifeTimeManagement)
            {
                ((IDisposable)lifeTimeManagement).Dispose();
                lifeTimeManagement = null;
            }
        }
        #endregion // Port methods

        #region Helper functions for LifeTimeManager
        /// <summary>
        /// Ausführung des FinalizeState
        /// </summary>
        protected void FinalizeState(int requestId)
        {
            Log.Notice(this, "MethodEnter: FinalizeState");
            DbC.RequireMemberNotNull(this, lifeTimeManagement);
            // Callers pass -1 for states that carry no request id, as Stopped and the FuncExePort
            // callbacks do.
            lifeTimeManagement.FinalizeState(requestId);
        }
        #endregion // Helper functions for LifeTimeManager

        #region interface member access functions

        /// <summary>
        /// Publishes the ResourceManager
        /// </summary>
        public IResourceManager ResManager
        {
            get
            {
                return ResourceManager;
            }
        }

        /// <summary>
        /// Returns the reference to the Main port.
        /// </summary>
        public IMainPort MainPortInterface
        {
            get
            {
                // Null when the main port does not implement IMainPort.
                return MainPort as IMainPort;
            }
        }
        
        #endregion interface member access functions

        #region Sequences

        /// <summary>
        /// Delays application for specified amount of time.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="milliSeconds">The amount of time to delay, in milliseconds.</param>
        [SynchronousExecutionAllowed]
        private void Sequence_DelayRequest_Impl(SequenceContext context, TimeSpan milliSeconds)
        {
            // Check to see if execution has already begun
            if (context.ExecutionPosition < 0)
            {
                // Execution has not yet begun.  We can not do anything here.
                throw new ExecutionNotStartedException();
            }

            // Set state flags to sequence job has begun and not finished
            context.ExecutionState = SequenceContext.SequenceExecutionState.Executing;

            // Start execution logic
            if(context.ExecutionPosition != 1)
            {
                // Position 0 is the first entry and 1 is the resumed entry after the timer
                // response. Anything higher means this sequence already ran to its end.
                if(context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                // The queue key is this prefix plus the request identifier. RemoveRequestFromQueue
                // below must build exactly the same string, or the entry stays registered. The
                // result of AddRequestToQueue is not used here.
                AddRequestToQueue( "DynamicPort.SequenceTimer" + context.RequestIdentifier );
                // Request delay
                ((ITimerServer)ApplicationServer).DelayRequest( context.RequestIdentifier, base.ModuleName, milliSeconds );

                // 4 - Yield the thread back to the caller
                context.Yield();

                // True means the response is still outstanding and the sequence will be re-entered
                // at position 1. False means it already arrived, and execution falls through to
                // the completion code in this same call.
                if(context.WaitForResponse(1)) 
                {
                    // Restore the sequence parameters
                    ((object[])context.SequenceParameters)[0] = milliSeconds;
                    // Slot 0 is written back because the proxy reads the delay from it again on
                    // re-entry.
                    return;
                }

                // 11 - Break the function, resume logic will happen later
                context.BreakAfterYield = true;
            }            
  
            // Mark sequence as done - Only execute when sequence is fully finished
            RemoveRequestFromQueue( "DynamicPort.SequenceTimer" + context.RequestIdentifier );
            // Done is set only after the queue entry has been removed.
            context.ExecutionState = SequenceContext.SequenceExecutionState.Done;
        }

        /// <summary>
        /// The parameter array holds the extra arguments given to CoRoutine.ExecuteSequence, in
        /// call order. Slot 0 is the TimeSpan passed by Sequence_DelayRequest.
        /// </summary>
        [SequenceImplementationFound(SequenceSynchronizationType.Synchronized), 
        SynchronousExecutionAllowed]
        private void Sequence_DelayRequest_Proxy(SequenceContext context)
        {
            // Convert object array into parameter list
            object[] parameters = (object[])context.SequenceParameters;
            // Unboxing throws InvalidCastException if slot 0 holds anything other than a TimeSpan.
            Sequence_DelayRequest_Impl(  context, (TimeSpan)parameters[0] );
        }

        /// <summary>
        /// Delays application for specified amount of time.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="milliSeconds">The amount of time to delay, in milliseconds.</param>
        public void Sequence_DelayRequest(SequenceContext context, TimeSpan milliSeconds)
        {
            // Build a SequenceFunction object for this specific function proxy
            SequenceFunction sequenceProcedure = Sequence_DelayRequest_Proxy;
            
            // Make sure we have a SequenceContext object
            if (context == null)
            {
                // With a fresh context the caller cannot observe when the delay ends.
                context = new SequenceContext();
            }

            // Check to see if the sequence is already run once and the SequenceContext object has been disposed.  We cannot reuse a context.
            if (context.IsDisposed())
            {
                // A context serves exactly one run. Once that run has disposed it, a new context
                // or null is required.
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            // Set up sequence function object
            context.ContextInformation.SequenceFunction = sequenceProcedure;

            // Call this procedures FunctionProxy function to start the execution
            CoRoutine.ExecuteSequence(context, milliSeconds);
        }

        /// <summary>
        /// Switch to CoDIA thread
        /// </summary>
        /// <param name="context"></param>
        [SynchronousExecutionAllowed]
        private void Sequence_SwitchToCoDIAThread_Impl(SequenceContext context)
        {
            // Check to see if execution has already begun
            if (context.ExecutionPosition < 0)
            {
                // Execution has not yet begun.  We can not do anything here.
                throw new ExecutionNotStartedException();
            }

            // Set state flags to sequence job has begun and not finished
            context.ExecutionState = SequenceContext.SequenceExecutionState.Executing;

            // Start execution logic
            if(context.ExecutionPosition != 1)
            {
                if(context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                // This key uses a trailing space instead of a dot-joined prefix. The removal below
                // must keep the identical text.
                AddRequestToQueue( "Sequence_SwitchToCoDIAThread " + context.RequestIdentifier );
                ((ITimerServer)ApplicationServer).SynchronizeRequest( context.RequestIdentifier, base.ModuleName );

                // 4 - Yield the thread back to the caller
                context.Yield();

                // No parameters to restore, unlike the delay sequence.
                if(context.WaitForResponse(1)) 
                {
                    return;
                }

                // 11 - Break the function, resume logic will happen later
                context.BreakAfterYield = true;
            }            
  
            // Mark sequence as done - Only execute when sequence is fully finished
            RemoveRequestFromQueue( "Sequence_SwitchToCoDIAThread " + context.RequestIdentifier );
            context.ExecutionState = SequenceContext.SequenceExecutionState.Done;
        }

        [SequenceImplementationFound(SequenceSynchronizationType.Synchronized), 
        SynchronousExecutionAllowed]
        private void Sequence_SwitchToCoDIAThread_Proxy(SequenceContext context)
        {
            // Convert object array into parameter list
            object[] parameters = (object[])context.SequenceParameters;
            Sequence_SwitchToCoDIAThread_Impl(  context );
        }

        /// <summary>
        /// Switch to CoDIA thread
        /// </summary>
        /// <param name="context"></param>
        public void Sequence_SwitchToCoDIAThread(SequenceContext context)
        {
            // Build a SequenceFunction object for this specific function proxy
            SequenceFunction sequenceProcedure = Sequence_SwitchToCoDIAThread_Proxy;
            
            // Make sure we have a SequenceContext object
            if (context == null)
            {
                // With a fresh context the caller cannot observe when the switch completes.
                context = new SequenceContext();
            }

            // Check to see if the sequence is already run once and the SequenceContext object has been disposed.  We cannot reuse a context.
            if (context.IsDisposed())
            {
                // A context serves exactly one run, as with Sequence_DelayRequest.
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            // Set up sequence function object
            context.ContextInformation.SequenceFunction = sequenceProcedure;

            // Call this procedures FunctionProxy function to start the execution
            CoRoutine.ExecuteSequence(context );
        }
        #endregion // Sequences

        #region implementation IAccessInfrastructure

        /// <summary>
        /// Liesst ein Konfigurationsattribut aus den ConfigData
        /// </summary>
        /// <param name="configAttribute">The name (path) of the config parameter</param>
        /// <returns>the value of the config parameter as <see cref="System.String"/></returns>
        public string GetConfigAttrib(string configAttribute)
        {            
            return base.GetConfigAttribute( configAttribute );
        }
    
        /// <summary>
        /// Liesst den aktuellen Instanznamen des Ports aus
        /// </summary>
        /// <returns>the name of the Instance <see cref="System.String"/> </returns>
        public string GetInstanceName()
        {
            return base.InstanceName();
        }
        #endregion // implementation IAccessInfrastructure

        #region interface IRequestQueue
        /// <summary>
        /// Trägt einen eindeutigen, über alle Requests und Responses hinweg,
        /// Identifier ein, der beim LifetimeManagement registriert wird.
        /// Zurückgegeben wird ein Wert, der anzeigt, dass sich der Request Zustand verändert hat.
        /// </summary>
        /// <param name="uniqueIdentifier">Request Identifier</param>
        /// <returns>ok if no request is in the queue, wait if another request is in the queue</returns>
        public bool AddRequestToQueue(string uniqueIdentifier)
        {
            Log.Notice(this, "MethodEnter: AddRequestToQueue");
            DbC.RequireMemberNotNull(this, lifeTimeManagement);
            // Returns the manager's result unchanged. The sequences in this class do not evaluate
            // it.
            return ((IRequestQueue)lifeTimeManagement).AddRequestToQueue(uniqueIdentifier);       
        }

        /// <summary>
        /// Entfernt einen eindeutigen, über alle Requests und Responses hinweg,
        /// Identifier aus dem Identifier-Register des LifetimeManagements.
        /// </summary>
        /// <param name="uniqueIdentifier">Request Identifier</param>
        public void RemoveRequestFromQueue(string uniqueIdentifier)
        {
            Log.Notice(this, "MethodEnter: RemoveRequestFromQueue");
            // Must receive the same identifier string that was added, or the entry remains in the
            // queue.
            DbC.RequireMemberNotNull(this, lifeTimeManagement);
            ((IRequestQueue)lifeTimeManagement).RemoveRequestFromQueue(uniqueIdentifier);
        }

        #endregion // interface IRequestQueue

        #region abgeleitet von MainPortLogicBase
        /// <summary>
        /// Die Methode Stopping wird von der Kernelebenen Aufgerufen nachdem die Methode Beenden auf der Businesslogikebene ausgeführt wurden.
        /// </summary>
        /// <param name="requestId">Identifier für den Request, wird vom Kernelebenenbeigen gehalten.</param>
        public void Stopping(int requestId)
        {
            // The kernel's request id is passed through so the manager can answer that request.
            FinalizeState(requestId);
        }

        /// <summary>
        /// Die Methode Stopped wird von der Kernelebenen Aufgerufen, die Reihenfolge nach der Methode Beenden auf der Businesslogikebene, nach dem Stopping der Kernelebene.
        /// </summary>
        public void Stopped()
        {
            // -1 marks a state change without a request id.
            FinalizeState(-1);
        }
        #endregion // abgeleitet von MainPortLogicBase

        #region Portsegmentierung
        /// <summary>
        /// Bei einer Portsegmentierung wird die Methode <see cref="PortDeactivate"/> auf einem Segmentierungsport synchronisiert.
        /// </summary>
        /// <param name="context"></param>
        [SynchronousExecutionAllowed]
        private void Sequence_SynchronizedPortDeactivate_Impl(SequenceContext context)
        {
            // Check to see if execution has already begun
            if (context.ExecutionPosition < 0)
            {
                // Execution has not yet begun.  We can not do anything here.
                throw new ExecutionNotStartedException();
            }

            // Set state flags to sequence job has begun and not finished
            context.ExecutionState = SequenceContext.SequenceExecutionState.Executing;

            // Start execution logic
            if(context.ExecutionPosition != 1)
            {
                // Same position rules as the delay sequence: 0 starts, 1 resumes, higher throws.
                if(context.ExecutionPosition > 1)
                {
                    throw new ExecutionFinishedException();
                }

                Log.Notice(this, "MethodEnter: DynamicPort.Sequence_SynchronizedPortDeactivate");

                // This key must match the RemoveRequestFromQueue call on the completion path.
                AddRequestToQueue( "DynamicPort.SynchronizedPortDeactivate" + context.RequestIdentifier );
                ((ITimerServer)ApplicationServer).SynchronizeRequest( context.RequestIdentifier, base.ModuleName );

                // 4 - Yield the thread back to the caller
                context.Yield();

                // True defers completion to the re-entry at position 1. False completes in this
                // call.
                if(context.WaitForResponse(1)) 
                {
                    return;
                }

                // 11 - Break the function, resume logic will happen later
                context.BreakAfterYield = true;
            }            
  
            // Mark sequence as done - Only execute when sequence is fully finished
            RemoveRequestFromQueue( "DynamicPort.SynchronizedPortDeactivate" + context.RequestIdentifier );
            // The manager is told only after the queue entry is gone, and only on the completion
            // path. This needs the manager to still exist, so TriggerBaseBeginDispose must not
            // have run before the response arrives.
            lifeTimeManagement.SynchronizedPortDeactivateFinished();
            context.ExecutionState = SequenceContext.SequenceExecutionState.Done;
        }

        [SequenceImplementationFound(SequenceSynchronizationType.Synchronized), 
        SynchronousExecutionAllowed]
        private void Sequence_SynchronizedPortDeactivate_Proxy(SequenceContext context)
        {
            // Convert object array into parameter list
            object[] parameters = (object[])context.SequenceParameters;
            Sequence_SynchronizedPortDeactivate_Impl(  context );
        }

        /// <summary>
        /// Bei einer Portsegmentierung wird die Methode <see cref="PortDeactivate"/> auf einem Segmentierungsport synchronisiert.
        /// </summary>
        private void Sequence_SynchronizedPortDeactivate(SequenceContext context)
        {
            // Build a SequenceFunction object for this specific function proxy
            SequenceFunction sequenceProcedure = Sequence_SynchronizedPortDeactivate_Proxy;
            
            // Make sure we have a SequenceContext object
            if (context == null)
            {
                // The context is created here because TriggerSynchronizedPortDeactivate always
                // passes null.
                context = new SequenceContext();
            }

            // Check to see if the sequence is already run once and the SequenceContext object has been disposed.  We cannot reuse a context.
            if (context.IsDisposed())
            {
                // A context serves exactly one run.
                throw new ObjectDisposedException("SequenceContext", "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.");
            }

            // Set up sequence function object
            context.ContextInformation.SequenceFunction = sequenceProcedure;

            // Call this procedures FunctionProxy function to start the execution
            CoRoutine.ExecuteSequence(context );
        }
        #endregion // Portsegmentierung
    }
}
