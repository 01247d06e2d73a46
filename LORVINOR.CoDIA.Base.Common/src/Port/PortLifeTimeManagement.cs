namespace LORVINOR.CoDIA.Base.Common.Port
{
    using System;
    using System.Collections;
    using System.Text;
    using global::CoDIA.Infrastructure.DesignByContract;
    using global::CoDIA.Infrastructure.Logging;
    using global::CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
    using LORVINOR.CoDIA.Interface.Port;

    /// <summary>
    /// <para>
    /// Chapter 6.18.7.1 Base class of Port Function Types
    /// Generic part of a state machine considered the so-called Lifetime Management functionality.
    /// Monitors state of device application module (DAM) corresponding to this port and enters
    /// state to states as defined.
    /// </para>
    /// <para>
    /// LTM - StateMachine
    /// 
    /// state						Action					newSate				    remark
    /// ------------------------------------------------------------------------------------------------
    /// Neither initialized 		Initialize 				Infrastructure 		    event received
    /// 							  Established[-Event]	  Established		        from PortFunctions
    /// 
    /// Infrastructure              Initializing-Services   WaitingForInitialization Services received from
    /// Established					  Request[-Event]						        PortFunctions
    /// 
    /// Waiting for                 Initializing Services/ Needs initialization   Dependents initialized
    /// Initialization            
    /// 
    /// Needs initialization        Initialize            Initialized             Transition with side effect
    /// 
    /// Initialized                 Activate              Activating              Event received
    /// 
    /// Activating                 Active                 Active                  Event received
    /// 
    /// Active                     Deactivate             Deactivating            Event received
    /// 
    /// Deactivating               Deactivate/            Initialized             Dependents deactivated
    /// 
    /// Initialized                Stop                   Stopping                Event received
    /// 
    /// Stopping                  Stop/                   Stopped                 Transition with side effect
    /// 
    /// Stopped                   Dispose                 Disposing               Event received
    /// Stopped                     *                     terminated              
    /// </para>
    /// </summary>
    public class PortLifeTimeManagement : IPortLifeTimeManagement, IRequestQueue, IDisposable
    {
        #region private constant variables

        /// <summary>
        /// Constant value of inityialize service request.
        /// </summary>
		private const string initializeServiceRequest = "initializeServiceRequest";

        /// <summary>
        /// Constant value of port activate request.
        /// </summary>
		private const string portActivateRequest = "portActivateRequest";

        /// <summary>
        /// Constant value of port deactivate request.
        /// </summary>
		private const string portDeactivateRequest = "portDeactivateRequest";

        /// <summary>
        /// Constant string of stop request.
        /// </summary>
        private const string stopRequest = "StopRequest";

        /// <summary>
        /// Constant value of begin dispose request.
        /// </summary>
        private const string beginDisposeRequest = "beginDisposeRequest";

        #endregion

        #region private variables

        /// <summary>
        /// Delegate to be invoked on shutdown.
        /// </summary>
        private ShutdownHandler shutdownEndEvent;

        /// <summary>
        /// Current port state within state machine.
        /// </summary>
		private States currentState;

        /// <summary>
        /// Corresponding port object.
        /// </summary>
		private ILifeTimeManagementPortFunctions correspondingPort;

        /// <summary>
        /// Hashtable of client request queue.
        /// </summary>
		private Hashtable clientRequestQueue;

        /// <summary>
        /// Indicates whether or not all requests are released.
        /// </summary>
		private bool isShutdownAfterReleaseAllRequestsSet;

        /// <summary>
        /// Request identifier of deactivate request.
        /// </summary>
		private int portDeactivateRequestId;

        /// <summary>
        /// ArrayList of LTM request queue.
        /// </summary>
		private ArrayList portRequestqueue;

        /// <summary>
        /// Indicates whether or not port is active.
        /// </summary>
		private bool isActive;

        /// <summary>
        /// Indicates whether or not sending requests is allowed.
        /// </summary>
		private bool sendRequestAllowed;

        #endregion

        #region properties

        /// <summary>
        /// Determines the shutdown end event status.
        /// The event is executed by the port life time management
        /// after all client requests are released to finish the shutdown.
        /// </summary>
        public event ShutdownHandler ShutdownEndEvent
        {
            // Synchronized locks on this instance, serializing subscription changes made through
            // the event accessors; internal += and -= on the field bypass that lock.
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { this.shutdownEndEvent += value; }
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { this.shutdownEndEvent -= value; }
        }

        /// <summary>
        /// Gets the current LTM state (current state of the device application module).
        /// </summary>
        public States CurrentState
        {
            get { return this.currentState; }
        }

        /// <summary>
        /// Determines whether or not port is active.        
        /// </summary>
        public bool IsActive
        {
            get { return this.isActive; }
        }

        #endregion
        #region ctor / dtor

        /// <summary>
        /// Initializes a new instance of the <see cref="PortLifeTimeManagement"/> class
        /// in the state <code>States.NeitherInitialized</code>.
        /// </summary>
        /// <param name="port">Port object for which Life Time Management (LTM) is built.</param>
        public PortLifeTimeManagement(ILifeTimeManagementPortFunctions port)
        {
            Log.Notice(this, "MethodEnter: PortLifeTimeManagement");
            DbC.RequireParameterNotNull(this, port, "LTM must be connected to a port!");

            // Initialize variables, events
            this.currentState = States.NeitherInitialized; 
            this.correspondingPort = port;
            // Initial capacity only; the Hashtable grows when more client requests are open.
            clientRequestQueue = new Hashtable(100);

            this.isShutdownAfterReleaseAllRequestsSet = false;
            this.portDeactivateRequestId = 0;
            this.portRequestqueue = new ArrayList();
            this.isActive = false;
            this.sendRequestAllowed = false;

            // Log the current port status.
            Log.Info(
                this.correspondingPort,
                string.Format(
                    "LifetimeManager StateMachine: state changed to \"{0}\"",
                    States.NeitherInitialized));
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="PortLifeTimeManagement"/> class.
        /// </summary>
        ~PortLifeTimeManagement()
        {
            Log.Notice(this, "MethodEnter: ~DataManager");
            this.Dispose(false);
        }

        /// <summary>
        /// This implementation of Dispose cannot fail and needn't re-try to dispose
        /// all objects, because it does not touch objects being disposed by other objects.
        /// </summary>
        public void Dispose()
        {
            Log.Notice(this, "MethodEnter: Dispose");
            this.Dispose(true);
            // Dispose(false) from the finalizer touches nothing, because the managed queues may
            // already have been finalized.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This virtual method implements the Basic Dispose Pattern to dispose all objects.
        /// It is called by Dispose() and was designed to be called by the finalizer, when 
        /// Dispose() has not been called explicitly. This possibility has to be paid attention
        /// when implementing this method at any derived class in order to clean up owned data.
        /// </summary>
        /// <param name="disposing">Determines whether disposing was started by the garbage 
        /// collector, when false or by Dispose(), when true.
        /// </param>
        /// <remarks>
        /// This implementation performs no re-try.
        /// </remarks>
        protected virtual void Dispose(bool disposing)
        {
            Log.Notice(this, "MethodEnter: Dispose(" + disposing + ")");
            // In regular case Dispose is called by Dispose()
            if (disposing)
            {
                // Decouple all instances of this object, in case the instance was decoupled
                // before, no problem, this method is re-entern save, because it just resets
                // references to null.
                this.correspondingPort = null;

                // Null checks make a repeated Dispose(true) call harmless after the first call has
                // released the queues.
                if (this.clientRequestQueue != null)
                {
                    this.clientRequestQueue.Clear();
                    this.clientRequestQueue = null;
                }

                if (this.portRequestqueue != null)
                {
                    // A non-empty queue at dispose means a lifecycle request never completed; the
                    // failure is reported before the queue is cleared anyway.
                    if (this.portRequestqueue.Count > 0)
                    {
                        DbC.Fail(this, "Not all requests were processed in the LTM.");
                    }

                    this.portRequestqueue.Clear();
                    this.portRequestqueue = null;
                }
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Port initialize function: changes port state within state machine.
        /// </summary>
        public void PortInitializeFunction()
        {
            Log.Notice(this, "MethodEnter: PortInitializeFunction");

            // Validate state change and in case change state and infrastructure established. 
            if (this.CheckIfStateChangeIsCorrect(States.InfrastructureEstablished))
            {
                this.LogStateChangeAndSetCurrentState(States.InfrastructureEstablished);
                this.isActive = false;
                this.sendRequestAllowed = false;
                this.correspondingPort.InfrastructureEstablished();
            }
        }

        /// <summary>
        /// Port initialize services request function.
        /// </summary>
        /// <param name="requiredServices">Following values of <see cref="RequiredServices"/> type
        /// would be valid for this application module:
        /// None
        /// Io
        /// Pcs
        /// Pcs, Io
        /// Pcs, Device_Connection_Manager
        /// Pcs, Device_Connection_Manager, Io (standard combination)
        /// Device_Connection_Manager, Io
        /// Io, Diagnosis
        /// Pcs, Device_Connection_Manager, Io, Diagnosis
        /// Io, Diagnosis, Assignment
        /// Pcs, Device_Connection_Manager, Io, Diagnosis, Assignment (standard combination)
        /// Process_Manager
        /// </param>
        public void PortInitializeServicesRequestFunction(RequiredServices requiredServices)
        {
            Log.Notice(this, "MethodEnter: PortInitializeServicesRequestFunction");

            // Validate state change and in case change state and start initialize services.
            if (this.CheckIfStateChangeIsCorrect(States.InitializingServices))
            {
                this.LogStateChangeAndSetCurrentState(States.InitializingServices);
                this.isActive = false;
                this.sendRequestAllowed = false;
                this.AddPortRequestToQueue(initializeServiceRequest, -1);
                this.correspondingPort.InitializingServices(requiredServices);
            }
        }

        /// <summary>
        /// Port activate request function.
        /// </summary>
        /// <param name="requestId">Request identifier.</param>
        public void PortActivateRequestFunction(int requestId)
        {
            Log.Notice(this, "MethodEnter: PortActivateRequestFunction");
            this.AddPortRequestToQueue(portActivateRequest, requestId);
            this.CheckPortRequestQueue();
        }

        /// <summary>
        /// Port deactivate request function.
        /// </summary>
        /// <param name="requestId">Request identifier.</param>
        public void PortDeactivateRequestFunction(int requestId)
        {
            Log.Notice(this, "MethodEnter: " + this.correspondingPort + ".PortDeactivateRequestFunction");

            this.AddPortRequestToQueue(portDeactivateRequest, requestId);
            this.CheckPortRequestQueue();
        }

        /// <summary>
        /// Port call stop request function.
        /// </summary>
        /// <param name="requestId">Request identifier.</param>
        public void PortStopRequest(int requestId)
        {
            Log.Notice(this, "MethodEnter: " + this.correspondingPort + ".PortStopRequest");
            this.AddPortRequestToQueue(stopRequest, requestId);
            this.CheckPortRequestQueue();
        }

        /// <summary>
        /// Port begin dispose function.
        /// </summary>
        /// <param name="handle">Function handle.</param>
        public void PortBeginDisposeFunction(int handle)
        {   
            Log.Notice(this, "MethodEnter: PortBeginDisposeFunction");
            this.AddPortRequestToQueue(beginDisposeRequest, handle);
            this.CheckPortRequestQueue();
        }

        /// <summary>
        /// State change function.
        /// </summary>
        /// <param name="requestId">Request identifier.</param>
        public void FinalizeState(int requestId)
        {
            Log.Notice(this, "MethodEnter: FinalizeState");

            switch (this.currentState)
            {
                case States.InitializingServices: // Complete "Initializing Servies":

                    // Validate state change and in case change state and left "Initializing Services".
                    if (this.CheckIfStateChangeIsCorrect(States.ServicesInitialized))
                    {
                        this.LogStateChangeAndSetCurrentState(States.ServicesInitialized);
                        ((ILifeTimeManagementPortTrigger)this.correspondingPort).TriggerInitializeServicesResponse();

                        this.correspondingPort.Inactive();

                        // Removes the initialize-services entry from the head and starts the next
                        // queued request, such as an activate that arrived in the meantime.
                        this.RemovePortRequestFromQueue();
                        this.ProcessPortRequestQueue();
                    }

                    break;

                case States.Activating: // Complete "Activating":

                    // Validate state change and in case change state and left "Activating".
                    if (this.CheckIfStateChangeIsCorrect(States.Active))
                    {
                        this.LogStateChangeAndSetCurrentState(States.Active);
                        ((ILifeTimeManagementPortTrigger)this.correspondingPort).TriggerActivateResponse(requestId);

                        this.correspondingPort.Active();

                        this.RemovePortRequestFromQueue();
                        this.ProcessPortRequestQueue();
                    }

                    break;

                case States.Deactivating: // Complete "Deactivating":

                    // Set shutdown event for the deactivating.
                    this.shutdownEndEvent += new ShutdownHandler(this.OnFinishDeactivating);
                    // Sets the shutdown flag again, so any client request released later can
                    // trigger the shutdown event again if the queue empties.
                    this.ShutdownAfterReleaseAllRequests();

                    break;

                case States.Stopping: // Complete "Stopping":

                    // Validate state change and in case change state and left "Stopping".
                    if (this.CheckIfStateChangeIsCorrect(States.Stopped))
                    {
                        this.LogStateChangeAndSetCurrentState(States.Stopped);
                        ((ILifeTimeManagementPortTrigger)this.correspondingPort).TriggerStopResponse(requestId);

                        this.correspondingPort.Stopped();

                        this.RemovePortRequestFromQueue();
                        this.ProcessPortRequestQueue();
                    }
                    
                    break;

                case States.Stopped:
                    DbC.Fail(this, "No definition for this state change during first implementation.");
                    break;

                case States.Disposing:
                    // The dispose entry is removed without a state change, so the state stays
                    // Disposing.
                    this.RemovePortRequestFromQueue();
                    ((ILifeTimeManagementPortTrigger)this.correspondingPort).TriggerBaseBeginDispose(requestId);
                    
                    break;
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Checks if state change is correct.
        /// </summary>
        /// <param name="newState">New state.</param>
        /// <returns>Returns true when change state is correct, otherwise false.</returns>
        private bool CheckIfStateChangeIsCorrect(States newState)
        {
            Log.Notice(this, "MethodEnter: CheckIfStateChangeIsCorrect");

            bool isValidStateChange = false;

            switch (newState)
            {
                case States.InfrastructureEstablished:
                    isValidStateChange = (this.currentState == States.NeitherInitialized);
                    break;

                case States.InitializingServices:
                    isValidStateChange = (this.currentState == States.InfrastructureEstablished);
                    break;

                case States.ServicesInitialized:
                    isValidStateChange = (this.currentState == States.InitializingServices);
                    // ServicesInitialized can be entered from InitializingServices, from
                    // Deactivating through FinishDeactivating, or from Stopped.
                    isValidStateChange |= (this.currentState == States.Stopped);
                    isValidStateChange |= (this.currentState == States.Deactivating);
                    break;

                case States.Stopping:
                    isValidStateChange = (this.currentState == States.ServicesInitialized);
                    break;

                case States.Stopped:
                    isValidStateChange = (this.currentState == States.Stopping);
                    break;

                case States.Activating:
                    isValidStateChange = (this.currentState == States.ServicesInitialized);
                    break;

                case States.Active:
                    isValidStateChange = (this.currentState == States.Activating);
                    break;

                case States.Deactivating:
                    isValidStateChange = (this.currentState == States.Active);
                    break;

                case States.Disposing:
                    isValidStateChange = (this.currentState == States.ServicesInitialized);
                    break;
            }

            // Log the state change.
            if (!isValidStateChange)
            {          
                string logMessage = "LifetimeManager StateMachine: Forbidden state change from \""
                    + this.currentState + "\" to \"" + newState + "\"";
                Log.Error(this.correspondingPort, logMessage);
                // Reached only with an invalid change, so this assertion always fails in that
                // case. Callers still get false and skip the transition if the assertion does not
                // throw.
                DbC.Assert(this.correspondingPort, isValidStateChange, logMessage);
            }

            return isValidStateChange;
        }

        /// <summary>
        /// Logs current state and sets new state within state machine.
        /// </summary>
        /// <param name="newState">New state to be changed to.</param>
        private void LogStateChangeAndSetCurrentState(States newState)
        {
            States oldState = this.currentState;
            this.currentState = newState;

            // Log the state change.
            Log.Info(
                this.correspondingPort,
                string.Format(
                    "LifetimeManager StateMachine: state changed from \"{0}\" to \"{1}\"",
                    oldState,
                    this.currentState));         
        }

        /// <summary>
        /// Finishes deactivating process of port function.
        /// </summary>
        /// <param name="requestId">Identifier for informing the client that this
        /// request was executed finally.</param>
        private void FinishDeactivating(int requestId)
        {
            // Validate state change.
            if (this.CheckIfStateChangeIsCorrect(States.ServicesInitialized))
            {
                // Set state to "ServicesInitialized".
                this.LogStateChangeAndSetCurrentState(States.ServicesInitialized);

                // Currently processing new request is not allowed any more.
                this.sendRequestAllowed = false;

                // Trigger deactivate response.
                ((ILifeTimeManagementPortTrigger)this.correspondingPort).TriggerDeactivateResponse(requestId);
                this.correspondingPort.Inactive();
                
                // Remove processed port request and process port request queue.
                this.RemovePortRequestFromQueue();
                this.ProcessPortRequestQueue();
            }
        }

        /// <summary>
        /// Determines if client request with specified identifier is in queue.
        /// </summary>
        /// <param name="uniqueIdentifier">Request identifier.</param>
        /// <returns>Returns true when client request is in queue, otherwise false.</returns>
        private bool HasClientRequestIdentifier(string uniqueIdentifier)
        {
            return this.clientRequestQueue.ContainsKey(uniqueIdentifier);
        }

        /// <summary>
        /// Gets content of request queue (request identifier) as string.
        /// </summary>
        /// <param name="queue">Request queue.</param>
        /// <returns>Returns string content of specified request queue.</returns>
        private string GetCurrentQueueEntriesAsStringStream(Hashtable queue)
        {
            // Evaluate null reference.
            if (queue == null)
            {
                return "null";
            }

            // Evaluate 0 elements.
            if (queue.Count == 0)
            {
                return "0";
            }

            // Construct string out of all client requests.
            StringBuilder toReturn = new StringBuilder();
            // Locking around the enumeration stops a concurrent Add or Remove made under the same
            // lock from invalidating the enumerator.
            lock (queue)
            {
                foreach (object key in queue.Keys)
                {
                    toReturn.Append(key.ToString() + ", ");
                }
            }

            return toReturn.ToString();
        }

        /// <summary>
        /// Returns whether there are currently still requests to be finished.        
        /// </summary>
        /// <returns>Returns whether there are currently still requests to be finished.
        /// </returns>
        public bool HasClientRequests()
        {
            Log.Notice(this, string.Format("{0}.ClientRequestQueue.Count = {1}", this.correspondingPort, this.clientRequestQueue.Count));
            return (this.clientRequestQueue.Count > 0);
        }

        /// <summary>
        /// Triggers shutdown event.
        /// </summary>
        protected void TriggerShutdownEndEvent()
        {
            Log.Notice(this, "MethodEnter: " + this.correspondingPort + ".TriggerShutdownEndEvent");

            // Evaluate delegate.
            if (this.shutdownEndEvent != null)
            {
                this.shutdownEndEvent(this);
            }
        }

        /// <summary>
        /// Shutdown after release all requests.
        /// </summary>
        public void ShutdownAfterReleaseAllRequests()
        {
            Log.Notice(this, "MethodEnter: " + this.correspondingPort + ".ShutdownAfterReleaseAllRequests");

            // Shutdown request processed.
            this.isShutdownAfterReleaseAllRequestsSet = true;

            // When no requests are currently in the queue, then shutdown
            // has to be triggered. Other requests (in a different thread)
            // stop the shutdown when still waiting for other requests.
            if (!this.HasClientRequests())
            {
                this.TriggerShutdownEndEvent();
            }
        }

        /// <summary>
        /// Removes request from queue.
        /// </summary>
        /// <param name="uniqueIdentifier">Queue identifier.</param>
        public void RemoveRequestFromQueue(string uniqueIdentifier)
        {
            Log.Info(this, "MethodEnter: RemoveRequestFromQueue id: " + uniqueIdentifier);

            // Evaluate whether request queue contains specified request identifier.
            if (this.HasClientRequestIdentifier(uniqueIdentifier))
            {
                string clientRequestQueueContent = this.GetCurrentQueueEntriesAsStringStream(this.clientRequestQueue);
                Log.Notice(this, string.Format("{1}.RemoveRequestFromQueue( {0} ),ClientRequestQueue.Count = {2}, one leads to shutdown. isShutdownAfterReleaseAllRequestsSet: {3}, entries: {4}", uniqueIdentifier, this.correspondingPort, this.clientRequestQueue.Count, this.isShutdownAfterReleaseAllRequestsSet, clientRequestQueueContent));
                
                // Remove client request from request queue.
                lock (this.clientRequestQueue)
                {
                    this.clientRequestQueue.Remove(uniqueIdentifier);
                }

                // Check shutdown after release all requests.
                if (this.isShutdownAfterReleaseAllRequestsSet && this.clientRequestQueue.Count == 0)
                {
                    this.ShutdownAfterReleaseAllRequests();
                }
            }
            else
            {
                Log.Warn(
                    this,
                    string.Format(
                        " {0}.RemoveRequestFromQueue( {1} ) not possible. Identifier doesn't exist!", 
                        this.correspondingPort, 
                        uniqueIdentifier));
            }
        }

        /// <summary>
        /// Triggered on deactivating end.
        /// </summary>
        /// <param name="lifeTimeManager">Port Lifetime manager.</param>
        private void OnDeactivatingEnd(IPortLifeTimeManagement lifeTimeManager)
        {
            Log.Notice(this, "MethodEnter: " + this.correspondingPort + ".OnDeactivatingEnd");

            // Clean up shutdown end event.
            this.shutdownEndEvent -= new ShutdownHandler(this.OnDeactivatingEnd);

            // Trigger synchronized port deactivate.
            ((ILifeTimeManagementPortTrigger)this.correspondingPort).TriggerSynchronizedPortDeactivate();
        }

        /// <summary>
        /// Triggered on finish deactivating.
        /// </summary>
        /// <param name="lifeTimeManager">Port Lifetime manager.</param>
        private void OnFinishDeactivating(IPortLifeTimeManagement lifeTimeManager)
        {
            Log.Notice(this, "MethodEnter: " + this.correspondingPort + ".OnFinishDeactivating");

            // Clean up shutdown end event.
            this.shutdownEndEvent -= new ShutdownHandler(this.OnFinishDeactivating);

            // Trigger finish deactivating.
            this.FinishDeactivating(this.portDeactivateRequestId);
        }

        /// <summary>
        /// Adds request to request queue.
        /// </summary>
        /// <param name="uniqueIdentifier">Queue identifier.</param>
        /// <returns>Returns success of operation.</returns>
        public bool AddRequestToQueue(string uniqueIdentifier)
        {
            bool toReturn = false;

            Log.Notice(this, string.Format("{0}.AddRequestToQueue( {1} )", this.correspondingPort, uniqueIdentifier));

            // When currently a port deactivate request is in progress
            // the new request must not be executed.
            if (this.sendRequestAllowed)
            {
                try
                {
                    // Add client request identifier to hashtable.
                    if (!this.HasClientRequestIdentifier(uniqueIdentifier))
                    {
                        // Set before the Add call; an exception from Add is caught below and
                        // resets the result to false.
                        toReturn = true;
                        lock (this.clientRequestQueue)
                        {
                            // The string's hash code is stored only as the value; lookups use the
                            // key alone.
                            this.clientRequestQueue.Add(uniqueIdentifier, uniqueIdentifier.GetHashCode());
                        }
                    }
                    else
                    {
                        Log.Warn(this, string.Format("{0}.AddRequestToQueue( {1} ) identifier does already exist", this.correspondingPort, uniqueIdentifier));
                    }
                }
                catch (Exception e)
                {
                    Log.Warn(this, string.Format("{0}.AddRequestToQueue( {1} ). Has exception {2}", this.correspondingPort, uniqueIdentifier, e.Message));
                    toReturn = false;
                }
            }
            else
            {
                DbC.Fail(this.correspondingPort, "PCPS paradigm hurt: Request added to non active port!");
            }

            return toReturn;
        }

        /// <summary>
        /// Synchronized port deactivate finished indication.
        /// </summary>
        public void SynchronizedPortDeactivateFinished()
        {
            Log.Notice(this, "MethodEnter: " + this.correspondingPort + ".SynchronizedPortDeactivateFinished");
            DbC.RequireMemberNotNull(this, this.correspondingPort);

            this.correspondingPort.Deactivating(this.portDeactivateRequestId);
        }

        /// <summary>
        /// Adds port request to port request queue.
        /// </summary>
        /// <param name="function">Should be added function.</param>
        /// <param name="requestId">Request identifier for port request.</param>
        private void AddPortRequestToQueue(string function, int requestId)
        {
            Log.Notice(this, "MethodEnter: AddPortRequestToQueue");
            this.portRequestqueue.Add(string.Format("{0};{1}", function, requestId));
        }

        /// <summary>
        /// Removes port request from port request queue.
        /// </summary>
        private void RemovePortRequestFromQueue()
        {
            Log.Notice(this, "MethodEnter: RemovePortRequestFromQueue");
            // Precondition: a request must be at the head; every completion path removes exactly
            // the entry that was processed.
            DbC.Require(this, this.portRequestqueue.Count > 0, "portRequestqueue has a insufficient number of entries.");
            this.portRequestqueue.RemoveAt(0);
        }

        /// <summary>
        /// Current request port queue will be proceeded.
        /// </summary>
        private void ProcessPortRequestQueue()
        {
            Log.Notice(this, "MethodEnter: ProcessPortRequestQueue");

            // Proceed first element of port request queue.
            if (this.portRequestqueue.Count > 0)
            {
                // Entries have the form "function;requestId", for example "portActivateRequest;7"
                // splits into "portActivateRequest" and "7". An accepted head entry is only
                // inspected here, not removed; it stays at index 0 until the matching completion in
                // FinalizeState or FinishDeactivating removes it. A rejected entry is removed here.
                string[] portRequest = ((string)this.portRequestqueue[0]).Split(';');
                switch (portRequest[0])
                {
                    // Initializing services service request:
                    case initializeServiceRequest:
                        // Nothing to do.
                        break;
                    
                    // Port activate request: 
                    case portActivateRequest:

                        // Check state change, also not allowed to activate when destructing port.
                        if (this.CheckIfStateChangeIsCorrect(States.Activating) && 
                            this.currentState != States.Deactivating)
                        {
                            this.LogStateChangeAndSetCurrentState(States.Activating);
                            this.isActive = true;
                            this.sendRequestAllowed = true;

                            // int.Parse reads back the identifier written by
                            // AddPortRequestToQueue, so it holds whatever integer the caller
                            // passed, including negative values.
                            this.correspondingPort.Activating(int.Parse(portRequest[1]));
                        }
                        else
                        {
                            this.RemovePortRequestFromQueue();
                            this.ProcessPortRequestQueue();
                        }

                        break;

                    // Port deactivate request:
                    case portDeactivateRequest:
                    
                        // Check state change.
                        if (this.CheckIfStateChangeIsCorrect(States.Deactivating))
                        {
                            this.LogStateChangeAndSetCurrentState(States.Deactivating);
                            // Kept separately because the deactivation finishes asynchronously
                            // through the shutdown event handlers, which take no request identifier.
                            this.portDeactivateRequestId = int.Parse(portRequest[1]);
                            this.isActive = false;
                            // Requests stay allowed while deactivating so clients can still finish
                            // their open work; FinishDeactivating clears the flag once all client
                            // requests are released.
                            this.sendRequestAllowed = true;

                            Log.Notice(this, this.correspondingPort + " deactivates");

                            // Set shutdown event for the deactivating.
                            this.shutdownEndEvent += new ShutdownHandler(this.OnDeactivatingEnd);
                            // Sets the shutdown flag and fires the event at once if no client
                            // requests are open; otherwise the event fires later when the client
                            // request queue becomes empty.
                            this.ShutdownAfterReleaseAllRequests();
                        }
                        else
                        {
                            this.RemovePortRequestFromQueue();
                            this.ProcessPortRequestQueue();
                        }

                        break;

                    // Stop request:
                    case stopRequest:

                        // Check state change.
                        if (this.CheckIfStateChangeIsCorrect(States.Stopping))
                        {
                            this.LogStateChangeAndSetCurrentState(States.Stopping);
                            this.isActive = false;
                            this.sendRequestAllowed = false;
                            this.correspondingPort.Stopping(int.Parse(portRequest[1]));
                        }
                        else
                        {
                            this.RemovePortRequestFromQueue();
                            this.ProcessPortRequestQueue();
                        }

                        break;

                    // Begin dispose request.
                    case beginDisposeRequest:

                        // Check state change.
                        if (this.CheckIfStateChangeIsCorrect(States.Disposing))
                        {
                            this.LogStateChangeAndSetCurrentState(States.Disposing);
                            this.isActive = false;
                            this.sendRequestAllowed = false;
                            this.correspondingPort.Disposing(int.Parse(portRequest[1]));
                        }
                        else
                        {
                            this.RemovePortRequestFromQueue();
                            this.ProcessPortRequestQueue();
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Check port request queue to proceed following port request.
        /// </summary>
        private void CheckPortRequestQueue()
        {
            Log.Notice(this, "MethodEnter: CheckPortRequestQueue");

            // Only when one element it is not supposed to be in proceeding.
            if (this.portRequestqueue.Count == 1)
            {
                // The queue head is the request in progress, so a count of exactly one means the
                // request just added is the only one and nothing is running yet. With more entries
                // the new request waits until the running one completes and its completion calls
                // ProcessPortRequestQueue. Removing this check would start a second transition
                // while the first is still pending.
                this.ProcessPortRequestQueue();
            }
        }
        #endregion
    }
}
