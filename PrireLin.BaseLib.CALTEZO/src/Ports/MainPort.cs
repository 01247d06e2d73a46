using System;
using System.Collections;

using System.Text;

using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Frameworks.DeviceApplicationModules.BasicBaseModules;
using CoDIA.Services;
using CoDIA.Infrastructure.Exceptions;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;


using PrireLin.BaseLib.CALTEZO.Interfaces.Ports;
using PrireLin.BaseLib.CALTEZO.UserInteraction;

using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.AsynchronousExecution.Implementation;
using CoDIA.Services.Infrastructure.Base.TimerService;

namespace PrireLin.BaseLib.CALTEZO.Ports
{
	/// <summary>
	/// Summary description for MainPort.
	/// </summary>
	public abstract class MainPort : MainPortBase, IMainPortBase, ITimerProvider
	{
		private const string SequenceContextDisposedMessage = "Sequence execution is already finished and SequenceContext object is disposed. Re-create the SequenceContext object or set it to null to start sequence again.";

		/// <summary>
		/// Exchange manager - base implementation does not support any functions at 
		/// all, so avoid duplicated creation of default stubs - for robust 
		/// applications function executions and exchange.
		/// </summary>
		protected FunctionExecutionManager _Manager;

		/// <summary>This Request is needed to send a deactivate response, which will zero all nessesary required services.
		/// There may be some request on this port, which already uses zeroed services, due to the
		/// fact that there my occur some request after shutdown.
		/// To this request no response is needed, since it is getting stuck by the deactivation process.
		/// So this aim is to take the responsibly to handle this request and respond it.
		/// </summary>
		protected TransparentFunctionExecutionClient _InternalRequiredFunctionExecutionClient;

		/// <summary>
		/// includes the unique identifiers of the active requests
		/// id: set as _uniqueIdentifier for the client request
		/// value: in this is the client requests requestobject
		/// </summary>
		private Hashtable _ClientRequestQueue;

		/// <summary>
		/// Is called after the destroy event is send. Here you can do some code which must be executed, 
		/// before the module is unloading
		/// </summary>
		public event ShutdownHandler ShutdownStartEvent;

		private ShutdownHandler ShutdownEndEventHandler;
		/// <summary>
		/// Raised when the port shutdown is completed.
		/// </summary>
		public event ShutdownHandler ShutdownEndEvent
		{
			add	{ ShutdownEndEventHandler += value; }
			remove	{ ShutdownEndEventHandler -= value; }
		}
		
		protected int _activateRequestId = -1;

		protected bool isPortDeactivateResponseSet = false;
		private bool isShutdownAfterReleaseAllRequestsSet = false;
		protected int _DeactivateRequestId = 0;
		/// <summary>
		/// Marker entry added by the constructor and removed only in ActivateModuleFinished. It
		/// keeps the queue non-empty until activation is answered, so a deactivation that arrives
		/// earlier waits instead of reporting shutdown at once.
		/// </summary>
		protected readonly string PortNotActivatedIdentifier = "PortNotActivatedIdentifier";

		public MainPort() : base()
		{
			
			Log.Notice(this, "MethodEnter: MainPort.ctor");
			
			_ClientRequestQueue = new Hashtable(100);
			// Done before any other request can be queued, so the port starts with exactly one
			// entry and HasClientRequests is true until activation completes.
			AddRequestToQueue(PortNotActivatedIdentifier);
		}

		public MainPort(FunctionExecutionManager manager) : this()
		{
			_Manager = manager;
		}

		protected override void Dispose(bool disposing)
		{
			Log.Notice(this, "MethodEnter: MainPort.Dispose");
			
			if(disposing)
			{
				if(StatemachineContribution != null)
				{
					StatemachineContribution.ModuleActivateRequest -= new StateChangeRequestDelegate(this.ActivateModule);
					StatemachineContribution.ModuleDeactivateRequest -= new StateChangeRequestDelegate(this.DeactivateModule);
				}

				if(_Manager != null)
				{
					_Manager.Dispose();
					_Manager = null;
				}

				if(_InternalRequiredFunctionExecutionClient != null)
				{
					_InternalRequiredFunctionExecutionClient = null;
				}

				_ClientRequestQueue.Clear();

				// Removal matches on target and method, so a new delegate instance removes the
				// handler added in Initialize. If it was already removed, this does nothing.
				ShutdownEndEvent -= new ShutdownHandler(OnShutdownEndEvent);


			}
			base.Dispose(disposing);
		}

	
		/// <summary>
		/// Exchange manager for transmitting function calls across the module border
		/// </summary>
		public FunctionExecutionManager Manager
		{
			get
			{
				return _Manager;
			}
		}

		#region Overwrite implementation of MainPortBase

		protected override void Initialize()
		{
			StatemachineContribution.ModuleActivateRequest += new StateChangeRequestDelegate(this.ActivateModule);
			StatemachineContribution.ModuleDeactivateRequest += new StateChangeRequestDelegate(this.DeactivateModule);

			ShutdownEndEvent += new ShutdownHandler(OnShutdownEndEvent);
		}

		/// <summary>
		/// In this method of a service server it's checked, whether or not a requirement of a service client can 
		/// be satisfied. 
		/// </summary>
		/// <param name="services"></param>
		protected override void InitializeServicesRequest(CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.RequiredServices services)
		{
			// Use the default implementation, since the aggregated firmware module
			// does not use a not-standard service list, but the standard one.
			base.InitializeServicesResponse();
		}


		#endregion Overwrite implementation of MainPortBase

		/// <summary>
		/// Starts the activation of the module; the activation is completed by ActivateModuleFinished.
		/// WARNING ! - You MUST implement this method synchronously, regarding to
		/// following pattern for an asynchronously called method
		/// </summary>
		/// <param name="requestId"></param>
		protected virtual void ActivateModule(int requestId)
		{
			Log.Debug(this,"Activate the Module: "+ requestId.ToString());
			_activateRequestId = requestId;
			// Requires _Manager, which only the FunctionExecutionManager constructor sets.
			Manager.ResourceManager = ResourceManager;
		}

		/// <summary>
		/// Shutdown request -> VERY IMPORTANT: You have to release all services, which you get and include into the firmware module!
		/// When all services are released -> CLose all active GUi surfaces and return your Chancle with the reason.
		/// </summary>
		/// <param name="requestId"></param>
		protected virtual void DeactivateModule(int requestId)
		{
			// Stored before the shutdown starts, because OnShutdownEndEvent reads it and may run
			// synchronously inside ShutdownAfterReleaseAllRequests.
			_DeactivateRequestId = requestId;
			ShutdownAfterReleaseAllRequests();
		}


		/// <summary>
		/// set after activation is finished. 
		/// </summary>
		public virtual void ActivateModuleFinished()
		{
			// -1 is the "not yet activated" sentinel set at construction.
			DbC.Require(this, _activateRequestId != -1, "ActivateModule not yet called!");
			
			StatemachineContribution.ModuleActivateResponse(_activateRequestId, CoDIAException.Success);
			// Runs after the activate response is sent. If a deactivation is already pending and
			// this was the last entry, removing it completes the shutdown here.
			RemoveRequestFromQueue(PortNotActivatedIdentifier);

		}

		/// <summary>
		/// Add the given client request to the 'ClientRequestQueue' in order to indentify losses.
		/// 
		/// returns true on success and it returns false, if the uniqueIdentifier was missing, 
		/// because it is useless to
		/// insert requests without a responsible identifier, because you could not delete it.
		/// </summary>
		/// <param name="uniqueIdentifier">unique identifier of the request</param>
		/// <returns></returns>
		public bool AddRequestToQueue(string uniqueIdentifier)
		{
			// Returns false for an id that is already queued. It also returns false when the
			// Hashtable throws, for example ContainsKey or Add on a null id, or a concurrent Add
			// of the same id.
			bool retVal = false;
			try
			{
				if(!HasClientRequestIdentifier(uniqueIdentifier))
				{
					Log.Notice(this, string.Format("AddRequestToQueue( {0} )", uniqueIdentifier ));
					
					retVal = true;
					lock(_ClientRequestQueue)
					{
						// Only the key is ever looked up; the stored hash code is not read
						// anywhere here.
						_ClientRequestQueue.Add(uniqueIdentifier, uniqueIdentifier.GetHashCode());
					}
				}
			}
			catch
			{
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// Remove the given request from the 'ClientRequestQueue' and if it is empty, we can
		/// go on with the module shutdown.
		/// Only removes those requests which are in the queue. if the id does not exist, we
		/// don't to nothing.
		/// </summary>
		/// <param name="uniqueIdentifier">unique identifier of the request</param>
		public void RemoveRequestFromQueue(string uniqueIdentifier)
		{
			// A null id makes ContainsKey throw ArgumentNullException, which is not caught in this
			// method.
			if(HasClientRequestIdentifier(uniqueIdentifier))
			{
				string entries = GetCurrentQueueEntriesAsStringStream(_ClientRequestQueue);
				
				Log.Notice(this, 
					String.Format("RemoveRequestFromQueue( {0} ), ClientRequestQueue.Count = {1}, one leads to shutdown. " +
					"isShutdownAfterReleaseAllRequestsSet: {3}, isPortDeactivateResponseSet: {4}, entries: {2}", 
					uniqueIdentifier, _ClientRequestQueue.Count, entries, isShutdownAfterReleaseAllRequestsSet, isPortDeactivateResponseSet) );

				lock(_ClientRequestQueue)
				{
					_ClientRequestQueue.Remove(uniqueIdentifier);
				}
				// Shutdown completes only when a shutdown was requested, this removal emptied the
				// queue, and no deactivate response is flagged yet. Removing an unknown id never
				// reaches this check.
				if(isShutdownAfterReleaseAllRequestsSet && _ClientRequestQueue.Count == 0 && !isPortDeactivateResponseSet)
				{
					ShutdownAfterReleaseAllRequests();
				}

			}
		
		}


		private string GetCurrentQueueEntriesAsStringStream(Hashtable queue )
		{
			if(null == queue)
			{
				return "null";
			}
			if(queue.Count == 0)
			{
				return "0";
			}
			
			StringBuilder retVal = new StringBuilder();
			lock(queue)
			{
				foreach(object key in queue.Keys)
				{
					retVal.Append(key.ToString() + ", ");
				}
			}
			return retVal.ToString();

		}

		public bool IsShutdownAfterReleaseAllRequestsSet
		{
			get
			{
				return isShutdownAfterReleaseAllRequestsSet;
			}
		}


		/// <summary>
		/// Sets the complete port in an shutdown mode, which leads to the final port shutdown 
		/// when the irresponsible queue is empty. After This method call 
		/// no incomming or outgoing request should be transfered, since they will get lossed.
		/// </summary>
		public void ShutdownAfterReleaseAllRequests()
		{
			Log.Notice(this, "MainPort.ShutdownAfterReleaseAllRequests");
			// The flag is set before the queue is checked. If requests are still open, the
			// RemoveRequestFromQueue call that empties the queue finishes the shutdown. If the
			// queue is already empty, the end event fires immediately.
			isShutdownAfterReleaseAllRequestsSet = true;
			if(!HasClientRequests())
			{
				TriggerShutdownEndEvent();
			}
		}

		/// <summary>
		/// Triggers ShutdownEndEvent
		/// </summary>
		protected void TriggerShutdownEndEvent()
		{
			Log.Notice(this, "MethodEnter: MainPort.TriggerShutdownEndEvent");
			
			if(null != ShutdownEndEventHandler)
			{
				ShutdownEndEventHandler(this);
			}
		}

		public bool HasClientRequests()
		{
			Log.Notice(this, "ClientRequestQueue.Count = " + _ClientRequestQueue.Count);
			return (_ClientRequestQueue.Count > 0); 
		}
		
		public bool HasClientRequestIdentifier(string uniqueIdentifier)
		{
			return _ClientRequestQueue.ContainsKey(uniqueIdentifier);
		}


		/// <summary>
		/// Sends the deactivate response of the module
		/// </summary>
		/// <param name="port"></param>
		private void OnShutdownEndEvent(IPortBase port)
		{
			Log.Notice(this, "MethodEnter: MainPort.OnShutdownEndEvent");
			// Unsubscribes itself so a repeated TriggerShutdownEndEvent sends no second deactivate
			// response. The invocation already in progress still reaches any other handlers.
			ShutdownEndEvent -= new ShutdownHandler(OnShutdownEndEvent);

			//signal that the module has completed its operation
			Log.Debug(this,"Deactivate the Module: "+ _DeactivateRequestId.ToString());

			StatemachineContribution.ModuleDeactivateResponse(_DeactivateRequestId, CoDIAException.Success);
		}

		#region Sequences

		[SynchronousExecutionAllowed]
		private void Sequence_DelayRequest_Impl(SequenceContext context, TimeSpan milliSeconds)
		{
			// A negative position means CoRoutine has not started the sequence. Position 0 issues
			// the timer request; position 1 is the resume after the response; anything higher is a
			// finished sequence.
			if(context.ExecutionPosition < 0)
			{
				throw new ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

			if(context.ExecutionPosition != 1)
			{
				if(context.ExecutionPosition > 1)
				{
					throw new ExecutionFinishedException();
				}
				// Queued under a per-context key so a pending shutdown waits until the timer
				// answers and the entry is removed.
				AddRequestToQueue("MainSequenceTimer" + context.RequestIdentifier);
				((ITimerServer)ApplicationServer).DelayRequest(context.RequestIdentifier, ModuleName, milliSeconds);
				context.Yield();
				// True means the sequence is suspended. The argument is stored back so the proxy
				// can pass it again when the sequence resumes at position 1.
				if(context.WaitForResponse(1))
				{
					// keep the parameters for resuming the sequence
					((object[])context.SequenceParameters)[0] = milliSeconds;
					return;
				}
				// When WaitForResponse returns false, execution continues in this same call to the
				// removal and the finish below.
				context.BreakAfterYield = true;
			}

			RemoveRequestFromQueue("MainSequenceTimer" + context.RequestIdentifier);
			context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
		}

		[SequenceImplementationFound(SequenceSynchronizationType.Synchronous)]
		[SynchronousExecutionAllowed]
		private void Sequence_DelayRequest_Proxy(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_DelayRequest_Impl(context, (TimeSpan)parameters[0]);
		}

		/// <summary>
		/// Delays the sequence by the given time span
		/// </summary>
		public virtual void Sequence_DelayRequest(SequenceContext context, TimeSpan milliSeconds)
		{
			SequenceFunction sequenceFunction = new SequenceFunction(Sequence_DelayRequest_Proxy);
			// A null context gets a fresh one, so the caller cannot observe or resume it.
			if(context == null)
			{
				context = new SequenceContext();
			}
			// A context whose sequence finished is disposed and cannot be reused.
			if(context.IsDisposed())
			{
				throw new ObjectDisposedException("SequenceContext", SequenceContextDisposedMessage);
			}
			context.ContextInformation.SequenceFunction = sequenceFunction;
			CoRoutine.ExecuteSequence(context, new object[] { milliSeconds });
		}

		[SynchronousExecutionAllowed]
		private void Sequence_SynchronizeWithCodiaThread_Impl(SequenceContext context)
		{
			if(context.ExecutionPosition < 0)
			{
				throw new ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

			if(context.ExecutionPosition != 1)
			{
				if(context.ExecutionPosition > 1)
				{
					throw new ExecutionFinishedException();
				}
				AddRequestToQueue("SynchronizeWithCodiaThread" + context.RequestIdentifier);
				((ITimerServer)ApplicationServer).SynchronizeRequest(context.RequestIdentifier, ModuleName);
				context.Yield();
				if(context.WaitForResponse(1))
				{
					return;
				}
				context.BreakAfterYield = true;
			}

			RemoveRequestFromQueue("SynchronizeWithCodiaThread" + context.RequestIdentifier);
			context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
		}

		[SequenceImplementationFound(SequenceSynchronizationType.Synchronous)]
		[SynchronousExecutionAllowed]
		private void Sequence_SynchronizeWithCodiaThread_Proxy(SequenceContext context)
		{
			Sequence_SynchronizeWithCodiaThread_Impl(context);
		}

		/// <summary>
		/// Continues the sequence within the thread of the framework
		/// </summary>
		public void Sequence_SynchronizeWithCodiaThread(SequenceContext context)
		{
			SequenceFunction sequenceFunction = new SequenceFunction(Sequence_SynchronizeWithCodiaThread_Proxy);
			if(context == null)
			{
				context = new SequenceContext();
			}
			if(context.IsDisposed())
			{
				throw new ObjectDisposedException("SequenceContext", SequenceContextDisposedMessage);
			}
			context.ContextInformation.SequenceFunction = sequenceFunction;
			CoRoutine.ExecuteSequence(context, new object[0]);
		}

		/// <summary>
		/// Calls the given handler within the thread of the framework
		/// </summary>
		public void SyncWithCodiaThread(SyncWithCodiaThreadHandler handler)
		{
			// Always a new context; the caller gets no handle to wait on.
			SequenceContext context = new SequenceContext();
			Sequence_SyncWithCodiaThread(context, handler);
		}

		[SynchronousExecutionAllowed]
		private void Sequence_SyncWithCodiaThread_Impl(SequenceContext context, SyncWithCodiaThreadHandler handler)
		{
			if(context.ExecutionPosition < 0)
			{
				throw new ExecutionNotStartedException();
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.Running;

			if(context.ExecutionPosition != 1)
			{
				if(context.ExecutionPosition > 1)
				{
					throw new ExecutionFinishedException();
				}
				// The key ends with a space and differs from the child's
				// "SynchronizeWithCodiaThread" key, so both entries stay in the queue while the
				// child runs.
				AddRequestToQueue("SyncWithCodiaThread " + context.RequestIdentifier);
				Sequence_SynchronizeWithCodiaThread(context.NewChild());
				context.Yield();
				if(context.WaitForResponse(1))
				{
					// keep the parameters for resuming the sequence
					((object[])context.SequenceParameters)[0] = handler;
					return;
				}
				context.BreakAfterYield = true;
			}

			// The entry is released after handler() runs, so a pending shutdown waits until the
			// handler has executed.
			try
			{
				handler();
			}
			finally
			{
				RemoveRequestFromQueue("SyncWithCodiaThread " + context.RequestIdentifier);
			}
			context.ExecutionState = SequenceContext.SequenceExecutionState.Finished;
		}

		[SynchronousExecutionAllowed]
		[SequenceImplementationFound(SequenceSynchronizationType.Synchronous)]
		private void Sequence_SyncWithCodiaThread_Proxy(SequenceContext context)
		{
			object[] parameters = context.SequenceParameters;
			Sequence_SyncWithCodiaThread_Impl(context, (SyncWithCodiaThreadHandler)parameters[0]);
		}

		/// <summary>
		/// Synchronizes with the thread of the framework and calls the given handler there
		/// </summary>
		public void Sequence_SyncWithCodiaThread(SequenceContext context, SyncWithCodiaThreadHandler handler)
		{
			SequenceFunction sequenceFunction = new SequenceFunction(Sequence_SyncWithCodiaThread_Proxy);
			if(context == null)
			{
				context = new SequenceContext();
			}
			if(context.IsDisposed())
			{
				throw new ObjectDisposedException("SequenceContext", SequenceContextDisposedMessage);
			}
			context.ContextInformation.SequenceFunction = sequenceFunction;
			CoRoutine.ExecuteSequence(context, new object[] { handler });
		}

		#endregion Sequences
	}
}
