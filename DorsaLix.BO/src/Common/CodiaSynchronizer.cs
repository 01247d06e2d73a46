using System;
using System.Collections;

using CoDIA.Infrastructure.AsynchronousExecution;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

using PrireLin.BaseLib.CALTEZO.Ports;

namespace DorsaLix.BO.Common
{
	/// <summary>
	/// Provides functionality for synchronizing with codia thread. Based on the SyncWithCodiaThread method of the synchronous timer.
	/// </summary>
	public class CodiaSynchronizer : IDisposable
	{
		#region helper classes

		/// <summary>
		/// A queue item which contains the object to be invoked and the arguments with which
		/// the object is to be invoked.
		/// </summary>
		protected class CallQueueItem
		{
			/// <summary>
			/// delegate of method to be called
			/// </summary>
			protected System.Delegate _Target;

			/// <summary>
			/// arguments for the delegate call
			/// </summary>
			protected object[] _Arguments;

			/// <summary>
			/// Constructor, which initializes the call queue item with the delegate and arguments for the call.
			/// </summary>
			/// <param name="target">delegate of method to be called</param>
			/// <param name="arguments">arguments for the delegate call</param>
			public CallQueueItem(System.Delegate target, object[] arguments)
			{
				// Arguments may be null; DynamicInvoke then calls a method without parameters.
				DbC.RequireParameterNotNull(this, target);
				_Target    = target;
				_Arguments = arguments;
			}

			/// <summary>
			/// Executes the stored call.
			/// </summary>
			/// <remarks>An exception is thrown if the call results in an exception.</remarks>
			public virtual void Execute()
			{
				DbC.RequireMemberNotNull(this, _Target);
				// DynamicInvoke wraps an exception from the target in TargetInvocationException.
				_Target.DynamicInvoke(_Arguments);
			}
		}
		#endregion

		#region declarations
		#endregion

		#region protected declarations

		/// <summary>
		/// the codia timer provider object
		/// </summary>
		protected ITimerProvider _TimerProvider;

		/// <summary>
		/// whether transfer is triggered yet
		/// </summary>
		protected bool _SyncTriggered;

		/// <summary>
		/// contains all calls that are to be executed in the codia thread
		/// </summary>
		protected ArrayList _CallQueue = new ArrayList();
		#endregion

		#region construction and destruction
		/// <summary>
		/// Constructor, which stores the timer provider used for synchronizing with the codia thread.
		/// </summary>
		/// <param name="timerProvider">timer provider that performs the synchronization with the codia thread</param>
		public CodiaSynchronizer(ITimerProvider timerProvider)
		{
			Log.Notice(this, "MethodEnter: CodiaSynchronizer");
			try
			{
				// Lock on the queue so the provider reference is guarded by the same lock that
				// AddCall and Dispose use.
				lock(_CallQueue)
				{
					_TimerProvider = timerProvider;
				}
				LogTrace.Method.TerminateNormally(this, "CodiaSynchronizer");
			}
			catch (Exception e)
			{
				PrireLin.Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "CodiaSynchronizer", e.Message);
				throw;
			}
		}

		
		/// <summary>
		/// Destructor for the synchronizer. For complete description see Dispose(bool)
		/// </summary>
		/// <remarks>This destructor is called only when the class is garbage collected </remarks>
		~CodiaSynchronizer()
		{
			Log.Notice(this, "MethodEnter: ~CodiaSynchronizer") ;
			Dispose(false);
		}

		/// <summary>
		/// Disposes the object
		/// </summary>
		public void Dispose()
		{
			Log.Notice(this, "MethodEnter: Dispose");
			Dispose(true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// This method disposes the object
		/// </summary>
		/// <param name="disposing">True: dispose normally - False: dispose from destructor</param>
		protected virtual void Dispose (bool disposing)
		{
			LogTrace.Method.Disposing(this);
			if (disposing)
			{
				lock(_CallQueue)
				{
					_TimerProvider = null;
					_CallQueue.Clear();
				}
			}
		}
		#endregion

		#region public properties
		#endregion

		#region methods
		/// <summary>
		/// Adds a call to the queue that is to be made in the codia thread.
		/// </summary>
		/// <param name="target">delegate of method to be called</param>
		/// <param name="arguments">arguments for the delegate call</param>
		public virtual void AddCall(Delegate target, params object[] arguments)
		{
			Log.Notice(this, "MethodEnter: AddCall");
			try
			{
				DbC.RequireParameterNotNull(this, target);
				DbC.RequireMemberNotNull(this, _TimerProvider);

				CallQueueItem item = new CallQueueItem(target, arguments);

				bool syncTriggered;
				ITimerProvider timerProvider;
				lock(_CallQueue)
				{
					_CallQueue.Add(item);

					// Only the first call while no cycle is running starts a synchronization;
					// later calls just enqueue and are drained by the running cycle.
					syncTriggered = !_SyncTriggered;
					_SyncTriggered = true;

					// The provider is copied inside the lock so Dispose clearing the field cannot
					// null it between the lock and the call below.
					timerProvider = _TimerProvider;
				}
				if (syncTriggered)
				{
					Log.Debug(this, "Starting synchronization cycle");

					// Called outside the lock so the handler, if run at once on this thread, does
					// not run under this lock.
					timerProvider.SyncWithCodiaThread (new SyncWithCodiaThreadHandler (HandleSyncWithCodiaThread));
				}
				LogTrace.Method.TerminateNormally(this, "AddCall");
			}
			catch (Exception e)
			{
				PrireLin.Trace.CatchedException(this, e);
				LogTrace.Method.TerminateAbnormal(this, "AddCall", e.Message);
				throw;
			}
		}
		#endregion

		#region internals
		/// <summary>
		/// Method which performs the synchronized calls in the Codia thread.
		/// </summary>
		protected virtual void HandleSyncWithCodiaThread()
		{
			Log.Notice(this, "MethodEnter: HandleSyncWithCodiaThread");
			try
			{
				do
				{
					CallQueueItem item = null;

					lock(_CallQueue)
					{
						// Clearing the flag in the same lock as the empty check ensures a
						// concurrent AddCall either sees the item drained here or starts a new
						// cycle.
						if(_CallQueue.Count == 0)
						{
							Log.Debug(this, "Ending synchronization cycle");
							_SyncTriggered = false;
							break;
						}

						// Items are taken from the front, so calls run in the order they were
						// added.
						item = (CallQueueItem)_CallQueue[0];
						_CallQueue.RemoveAt(0);
					}

					try
					{
						// Executed outside the lock so a queued call may add further calls without
						// blocking.
						item.Execute();
					}
					catch (Exception e)
					{
						PrireLin.Trace.CatchedException(this, e);

						Log.Error(this, "Synchronized call failed", e);
						// A failing call is logged and the cycle continues with the remaining
						// items, so _SyncTriggered is cleared only once the queue is empty.
						continue;
					}
				}
				while (true);
				LogTrace.Method.TerminateNormally(this, "HandleSyncWithCodiaThread");
			}
			catch (Exception e)
			{
				PrireLin.Trace.CatchedException(this, e);
				
				LogTrace.Method.TerminateAbnormal(this, "HandleSyncWithCodiaThread");
				throw;
			}
		}
		#endregion
	}
}
