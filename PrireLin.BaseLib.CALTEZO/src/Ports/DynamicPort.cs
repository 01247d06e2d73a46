namespace PrireLin.BaseLib.CALTEZO.Ports
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Text;
    using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
    using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
    using CoDIA.Infrastructure.AsynchronousExecution;
    using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
    using CoDIA.Infrastructure.DesignByContract;
    using CoDIA.Infrastructure.Exceptions;
    using CoDIA.Infrastructure.Logging;
    using CoDIA.Services.Infrastructure.Base.TimerService;
    using PrireLin.BaseLib.CALTEZO.UserInteraction;
    using ShutdownHandler = PrireLin.BaseLib.CALTEZO.Interfaces.Ports.ShutdownHandler;
    using PrireLin.BaseLib.CALTEZO.Interfaces.Ports;

    public abstract class DynamicPort :
        DynamicPortBase,
        IDynamicPortBase,
        IPortBase
    {
        protected int _PortDeactivateRequestId = 0;
        protected readonly string PortNotActivatedIdentifier =
            "PortNotActivatedIdentifier";

        private Hashtable _ClientRequestQueue;

        private bool isShutdownAfterReleaseAllRequestsSet = 
            false; // used in RemoveRequestFromQueue

        protected bool isPortDeactivateResponseSet = 
            false; // used in RemoveRequestFromQueue

        private ShutdownHandler eventShutdownStart;
        private ShutdownHandler eventShutdownEnd;

        protected DynamicPort(bool supportLockDataset)
            : base(supportLockDataset)
        {
            CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: DynamicPort.ctor");
            _ClientRequestQueue = new Hashtable(100);
            AddRequestToQueue(PortNotActivatedIdentifier);
        }

        protected override void Dispose(bool disposing)
		{
            CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: DynamicPort.Dispose");
			if (!_disposed)
			{
				if (disposing)
				{
					PortConnectClient.PortActivateRequest -= new StateChangeRequestDelegate(this.OnPortActivateRequest);
					PortConnectClient.PortDeactivateRequest -= new StateChangeRequestDelegate(OnPortDeactivateRequest);
					_ClientRequestQueue.Clear();
				}
			}
			base.Dispose (disposing);
		}

        protected override void InitializeServicesInternal(RequiredServices requiredServices)
        {
            CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: InitializeServicesInternal");

            // Attaching our event handlers of the Port.Connect service:
            this.PortConnectClient.PortActivateRequest    += new StateChangeRequestDelegate(OnPortActivateRequest);   
            this.PortConnectClient.PortDeactivateRequest += new StateChangeRequestDelegate(OnPortDeactivateRequest);

            // Calling the base neccessary for CoDIA component part handling.
            base.InitializeServicesInternal(requiredServices);
        }

        #region PortActivate part:

        /// <summary>
		/// Handles the PortActivate request by starting the PortActivate sequence.
		/// </summary>
		/// <param name="requestId"></param>
        protected virtual void OnPortActivateRequest(int requestId)
        {
            CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: DynamicPort.OnPortActivateRequest");
            Sequence_PortActivate(/*context*/ null, requestId);
        }

        protected virtual void OnSequencePortActivate(
            SequenceContext context,
            int portActivateRequestId)
        {
            CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: DynamicPort.OnSequencePortActivate");
			PortConnectClient.PortActivateResponse( portActivateRequestId, CoDIAException.Success );
            OnPortActivated();
        }
        
        /// <summary>
        /// This virtual method should be implemented to perform initialization 
        /// as response to PortActivate.
        /// </summary>
        protected virtual void OnPortActivated()
        {
            CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: DynamicPort.OnPortActivated");
            DbC.RequireNotDisposed(this, this.IsDisposed); 
        }

        /// <summary>
        /// Starts the PortActivate sequence.
        /// </summary>
        /// <param name="context">
        /// SequenceContext to hold the sequence information. At first 
        /// start, when no coroutine sequence is active, this should be set
        /// to null! 
        /// </param>
        /// <param name="portActivateRequestId"></param>
        protected virtual void Sequence_PortActivate(
            SequenceContext context,
            int portActivateRequestId
            )
        {
            SequenceFunction sf = new SequenceFunction(
                this.Sequence_PortActivate_Proxy);

            // First call:
            if (context == null)
            { // Create new SequenceContext. This will be passed to this method on subsequent call:
                context = new SequenceContext();
            }
            if (context.IsDisposed())
            {
                string exceptionString = "Sequence execution is already finished and " +
                    "SequenceContext object is disposed. Re-create the SequenceContext " +
                    "object or set it to null to start sequence again.";
                throw new ObjectDisposedException("SequenceContext", exceptionString);
            }
            context.ContextInformation.SequenceFunction = sf;

            object[] sequenceParameters = new object[] { portActivateRequestId };
            CoRoutine.ExecuteSequence(context, sequenceParameters);
        }

        [SequenceImplementationFound(SequenceSynchronizationType.Synchronous)]
        [SynchronousExecutionAllowed]
        private void Sequence_PortActivate_Proxy(SequenceContext context)
        {
            // Retrieving input/output parameters from context:
            object[] oParameters = context.SequenceParameters;

            // Calling the sequence implementation:
            Sequence_PortActivate_Impl(context,
                (int)oParameters[0]  );
        }

        [SynchronousExecutionAllowed]
        private void Sequence_PortActivate_Impl(SequenceContext context,
             int portActivateRequestId  )
        {
            // Checking execution order and state:
            if (context.ExecutionPosition < 0)
            { // Execution has not started...
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.
				Running;

            switch (context.ExecutionPosition)
            {
                case 0:
                {
                    CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: Sequence_PortActivate");
                    OnSequencePortActivate(context, portActivateRequestId);
				    context.ExecutionState = SequenceContext.
					    SequenceExecutionState.Finished;
                    return;
                }
                default:
                {
                    throw new ExecutionFinishedException();
                }
            }
        }
        #endregion

        #region PortDeactivate part:
		/// <summary>
		/// Handles the PortDeactivate request by calling PortDeactivate.
		/// </summary>
		/// <param name="requestId"></param>
        protected virtual void OnPortDeactivateRequest(int requestId)
		{
            CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: DynamicPort.OnPortDeactivateRequest");
            this.PortDeactivate(requestId);
		}

        protected virtual void PortDeactivate(int portDeactivateRequestId)
        {
            CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: DynamicPort.PortDeactivate");
            this.OnPortDeactivate(portDeactivateRequestId);
        }

        protected virtual void OnPortDeactivate(int portDeactivateRequestId)
        {
            CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: DynamicPort.OnPortDeactivate");

            // Store the PortDeactivateRequestId for use in synchronized PortDeactivate sequence:
            this.OnPortDeactivateRequestSet(portDeactivateRequestId);

            // Synchronize (using request ClientRequestQueue) and fire event that we are ready:
            eventShutdownEnd += new ShutdownHandler( this.OnShutdownEnd );
            this.TriggerShutdownStartEvent();
            this.ShutdownAfterReleaseAllRequests();
        }

        protected virtual void OnShutdownStart(IPortBase port)
        {
            CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: DynamicPort.OnShutdownStart");
        }

		protected virtual void OnShutdownEnd(IPortBase port)
		{
            CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: DynamicPort.OnShutdownEnd");

            if( this.isPortDeactivateResponseSet == false )
            {
                this.isPortDeactivateResponseSet = true;
                CoDIA.Infrastructure.Logging.Log.Notice(this, "portdeactivate is set now.");
                eventShutdownEnd -= new ShutdownHandler( 
                    this.OnShutdownEnd );
                this.Sequence_SynchronizedPortDeactivate( /*context*/ null );
            }
		}

        /// <summary>
        /// This method is used in OnPortDeactivate to set the <see cref="_PortDeactivateRequestId"/>. 
        /// This is used for remote port communication, to be able send a PortDeactivateResponse
        /// request message.
        /// </summary>
        /// <param name="portDeactivatedRequestId"></param>
        protected virtual void OnPortDeactivateRequestSet(int portDeactivatedRequestId)
        {
            DbC.RequireNotDisposed(this, this.IsDisposed);

            string sMethodCall = string.Format(
                "MethodEnter: ControlPortBase.OnPortDeactivateRequestSet( portDeactivatedRequestId = {0}",
                portDeactivatedRequestId);
            CoDIA.Infrastructure.Logging.Log.Notice(
                this, sMethodCall);

            _PortDeactivateRequestId = portDeactivatedRequestId;
        }

        protected void TriggerShutdownEndEvent()
        {
            CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: DynamicPort.TriggerShutdownEndEvent");
            if (eventShutdownEnd != null) 
            {
                eventShutdownEnd(this);
            }
        }

        protected void TriggerShutdownStartEvent()
        {
            CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: DynamicPort.TriggerShutdownStartEvent");
            if (eventShutdownStart != null) 
            {
                eventShutdownStart(this);
            }
        }

        /// <summary>
        /// Starts the synchronized PortDeactivate sequence which sends the
        /// PortDeactivateResponse after synchronization.
        /// </summary>
        /// <param name="context">
        /// SequenceContext to hold the sequence information. At first 
        /// start, when no coroutine sequence is active, this should be set
        /// to null! 
        /// </param>
        protected void Sequence_SynchronizedPortDeactivate(
            SequenceContext context
            )
        {
            SequenceFunction sf = new SequenceFunction(
                this.Sequence_SynchronizedPortDeactivate_Proxy);

            // First call:
            if (context == null)
            { // Create new SequenceContext. This will be passed to this method on subsequent call:
                context = new SequenceContext();
            }
            if (context.IsDisposed())
            {
                string exceptionString = "Sequence execution is already finished and " +
                    "SequenceContext object is disposed. Re-create the SequenceContext " +
                    "object or set it to null to start sequence again.";
                throw new ObjectDisposedException("SequenceContext", exceptionString);
            }
            context.ContextInformation.SequenceFunction = sf;

            object[] sequenceParameters = new object[0];
            CoRoutine.ExecuteSequence(context, sequenceParameters);
        }

        [SequenceImplementationFound(SequenceSynchronizationType.Asynchronous)]
        [SynchronousExecutionAllowed]
        private void Sequence_SynchronizedPortDeactivate_Proxy(SequenceContext context)
        {
            // Calling the sequence implementation:
            Sequence_SynchronizedPortDeactivate_Impl(context);
        }

        [SynchronousExecutionAllowed]
        private void Sequence_SynchronizedPortDeactivate_Impl(SequenceContext context)
        {
            // Checking execution order and state:
            if (context.ExecutionPosition < 0)
            { // Execution has not started...
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.
				Running;

            switch (context.ExecutionPosition)
            {
                case 0:
                {
                    CoDIA.Infrastructure.Logging.Log.Notice(this, "MethodEnter: DynamicPort.Sequence_SynchronizedPortDeactivate");
                    this.AddRequestToQueue(
                        "DynamicPort.SynchronizedPortDeactivate" + context.RequestIdentifier );

                    ITimerServer timerService = (ITimerServer)this.ApplicationServer;
                    timerService.SynchronizeRequest(context.RequestIdentifier,
                        this.ModuleName );

                    // Yield to caller:
                    context.Yield();

                    // Caller restarted from here:
                    if (context.WaitForResponse(1) == false)
                    { // Do break additional coroutine execution call...
                        context.BreakAfterYield = true;
                        goto case 1;
                    }
                    break;
                }
                case 1:
                {
                    RemoveRequestFromQueue("DynamicPort.SynchronizedPortDeactivate" + context.RequestIdentifier);
                    this.PortConnectClient.PortDeactivateResponse(
                        _PortDeactivateRequestId, CoDIAException.Success );
				    context.ExecutionState = SequenceContext.
					    SequenceExecutionState.Finished;
                    return;
                }
                default:
                {
                    throw new ExecutionFinishedException();
                }
            }
        }
        #endregion PortDeactivate part

        #region Event adding:
        public event ShutdownHandler ShutdownStartEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                eventShutdownStart += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                eventShutdownStart -= value;
            }	
        }

        public event ShutdownHandler ShutdownEndEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add 
            {
                eventShutdownEnd += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                eventShutdownEnd -= value;
            }	
        }
        #endregion

        #region Client Request Management:
        /// <summary>
        /// This method will check ClientRequestQueue for existing entries
        /// which are added by AddRequestToQueue.
        /// </summary>
        /// <returns>
        /// Returns <c>true</c> when there are client requests left. While there
        /// are client request left the port should not be deactivated.
        /// </returns>
        public bool HasClientRequests()
        {
            Log.Notice(this, "ClientRequestQueue.Count = " + _ClientRequestQueue.Count);

            return( _ClientRequestQueue.Count > 0 );
        }

        public bool HasClientRequestIdentifier(string uniqueIdentifier)
        {
            return( _ClientRequestQueue.ContainsKey( uniqueIdentifier ) );
        }

        public bool AddRequestToQueue(string uniqueIdentifier)
        {
            bool boSuccess = false;

            try
            {
                if( this.HasClientRequestIdentifier( uniqueIdentifier )== 
                    false )
                { // Add request entry only if it is not set already...
                    Log.Notice(this, string.Format("AddRequestToQueue( {0} )",
                        uniqueIdentifier));
                    boSuccess = true;
                    lock( _ClientRequestQueue )
                    {
                        _ClientRequestQueue.Add( uniqueIdentifier,
                            uniqueIdentifier.GetHashCode()  	);
                    }
                }
            }
            catch
            {
                boSuccess = false;
            }

            return boSuccess;
        }

        /// <summary>
        /// This method is using the ClientRequestQueue to remove the
        /// unique client request identifier which was set before.
        /// </summary>
        /// <param name="uniqueIdentifier"></param>
        public void RemoveRequestFromQueue(string uniqueIdentifier)
        {

            if( this.HasClientRequestIdentifier( uniqueIdentifier ) )
            {
                string sQueueEntries = this.GetCurrentQueueEntriesAsStringStream(this._ClientRequestQueue);
                CoDIA.Infrastructure.Logging.Log.Notice(
                    this, String.Format(
                    "RemoveRequestFromQueue( {0} ), ClientRequestQueue.Count = {1}, one leads to shutdown. isShutdownAfterReleaseAllRequestsSet: {3}, isPortDeactivateResponseSet: {4}, entries: {2}", uniqueIdentifier, this._ClientRequestQueue.Count, sQueueEntries, this.isShutdownAfterReleaseAllRequestsSet, this.isPortDeactivateResponseSet));
                lock( _ClientRequestQueue )
                {
                    _ClientRequestQueue.Remove( uniqueIdentifier );
                }

                if( (this.isShutdownAfterReleaseAllRequestsSet == true) &&
                    (_ClientRequestQueue.Count == 0 ) &&
                    (this.isPortDeactivateResponseSet == false))
                {
                    this.ShutdownAfterReleaseAllRequests();
                }
            }
        }

        private string GetCurrentQueueEntriesAsStringStream(
            Hashtable queue
            )
        {
            if( queue == null )
            {
                return "null";
            }
            else
                if (queue.Count == 0)
            {
                return "0";
            }
            StringBuilder buf = new StringBuilder();
            lock( queue )
            {
                foreach( object key in queue.Keys )
                {
                    buf.Append(key.ToString() + ", ");
                }
            }

            return buf.ToString();
        }

        /// <summary>
        /// This property can be queried to decide if the port is currently
        /// in the ShutdownAfterReleaseAllRequests() method.
        /// </summary>
        public bool IsShutdownAfterReleaseAllRequestsSet
        {
            get
            {
                return this.isShutdownAfterReleaseAllRequestsSet;
            }
        }

        public void ShutdownAfterReleaseAllRequests()
        {
            CoDIA.Infrastructure.Logging.Log.Notice(this, "DynamicPort.ShutdownAfterReleaseAllRequests");
            isShutdownAfterReleaseAllRequestsSet = true;
            if( this.HasClientRequests() == false )
            {

                this.TriggerShutdownEndEvent();
            }
        }
        #endregion
        #region Asynch Functions

        /// <summary>
        /// This method is stopping functional execution for a defined amount of time.
        /// </summary>
        /// <param name="milliSeconds">
        /// Amount of milliseconds to delay
        /// </param>
        /// <param name="context">
        /// SequenceContext to hold the sequence information. At first 
        /// start, when no coroutine sequence is active, this should be set
        /// to null! 
        /// </param>
        /// <remarks>
        /// This method is depending on the TimerService basic service!
        /// </remarks>
        public void Sequence_DelayRequest(
            SequenceContext context,
            TimeSpan milliSeconds
            )
        {
            SequenceFunction sf = new SequenceFunction(
                this.Sequence_DelayRequest_Proxy);

            // First call:
            if (context == null)
            { // Create new SequenceContext. This will be passed to this method on subsequent call:
                context = new SequenceContext();
            }
            if (context.IsDisposed())
            {
                string exceptionString = "Sequence execution is already finished and " +
                    "SequenceContext object is disposed. Re-create the SequenceContext " +
                    "object or set it to null to start sequence again.";
                throw new ObjectDisposedException("SequenceContext", exceptionString);
            }
            // Adding the method information. This is neccessary to implement 
            // different methods as sequence and to execute a lighweighted 
            // series of functions without a thread switch:
            context.ContextInformation.SequenceFunction = sf;

            // This causes first call to sequence function:
            // The execution of the sequence if possible is done in calling thread.
            object[] sequenceParameters = new object[] { milliSeconds };
            CoRoutine.ExecuteSequence(context, sequenceParameters);
        } 

        /// <summary>
        /// This function is realizing the proxy signature that is neccessary 
        /// to wrap the sequence implementation!!!
        ///
        /// </summary>
        /// <param name="context">Do not edit or make
        /// any assumption about the content of the ContextInformation. This is
        /// neccessary for sucessfull execution of the sequence!
        /// </param>
        [SequenceImplementationFound(SequenceSynchronizationType.Asynchronous)]
        [SynchronousExecutionAllowed]
        private void Sequence_DelayRequest_Proxy(SequenceContext context)
        {
            // Retrieving input/output parameters from context:
            object[] oParameters = context.SequenceParameters;

            // Calling the sequence implementation:
            Sequence_DelayRequest_Impl(context, 
                (TimeSpan)oParameters[0]  );

            // Do not process anything after function execution as 
            // cleanup will be done by execution sytem here!!!
        }

        /// <summary>
        /// This function is implementing a sequence that is able to execute
        /// commands sequentially in the current thread.
        /// If no execution blocking is neccessary, the command is executed
        /// in the current thread without thread switch.
        /// If some sequence needs to take the necessaty responses from
        /// other services at another time(asynchronus execution), a new 
        /// thread is assigned to this task.
        /// To handle this the coroutine technique is used, which lets us 
        /// use different approaches depending on underlying context(single 
        /// threaded, multithreaded, asynchron)
        /// </summary>
        /// <param name="context">Do not edit or make
        /// any assumption about the content of the ContextInformation. This is
        /// neccessary for sucessfull execution of the sequence!
        /// </param>
        [SynchronousExecutionAllowed]
        private void Sequence_DelayRequest_Impl(SequenceContext context,
             TimeSpan milliSeconds  )
        {
            // Checking execution order and state:
            if (context.ExecutionPosition < 0)
            { // Execution has not started...
                throw new ExecutionNotStartedException();
            }
            context.ExecutionState = SequenceContext.SequenceExecutionState.
				Running;

            switch (context.ExecutionPosition)
            {
                case 0: 
                {
                    // Setup first step and call the service to perform request:
                    this.AddRequestToQueue(
                        "DynamicPort.SequenceTimer" + context.RequestIdentifier );

                    ITimerServer timerService = (ITimerServer)this.ApplicationServer;
                    timerService.DelayRequest(context.RequestIdentifier,
                        this.ModuleName,
                        milliSeconds        );

                    // Yield to caller:
                    context.Yield();  

                    // Caller restarted from here:
                    if (context.WaitForResponse(1) == true)
                    {
                        context.SequenceParameters[0]   = 
                            milliSeconds;

                    }
                    else
                    { // Do break additional coroutine execution call...
                        context.BreakAfterYield = true; 
                        goto case 1;
                    }
                    break;
                }
                case 1: 
                {
                    RemoveRequestFromQueue("DynamicPort.SequenceTimer" + context.RequestIdentifier);
				    context.ExecutionState = SequenceContext.
					    SequenceExecutionState.Finished;
                    return;
                }
                default:
                {
                    throw new ExecutionFinishedException();
                }

            }
        }
        #endregion
    }
}
