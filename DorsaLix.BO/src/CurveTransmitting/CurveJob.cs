/*
 * Tracks the state of one curve transfer job: its lifecycle state, queue position, progress and
 * error. Each Set method except SetCanceling changes that state and then raises StateChanged
 * synchronously on the calling thread, so subscribers always see the new values. SetCanceling only
 * sets a flag that a running job can poll through IsCanceling; it neither changes State nor
 * notifies anyone.
 */
namespace DorsaLix.BO.CurveTransmitting
{
	public class CurveJob
	{
		public delegate void StateChangedHandler(CurveJob job);

		protected uint _CurrentProgress;
		protected uint _CurrentQueuePosition;
		protected CoDIA.Infrastructure.Exceptions.CoDIAException _Error;
		protected uint _FinalProgress;
		protected uint _InitialQueuePosition;
		protected CurveJobState _State;
		protected bool _Canceling = false;
		
		public uint CurrentQueuePosition
		{
			get { return _CurrentQueuePosition; }
		}

		public CoDIA.Infrastructure.Exceptions.CoDIAException Error
		{
			get { return _Error; }
		}

		public CurveJobState State
		{
			get { return _State; }
		}

		public uint InitialQueuePosition
		{
			get { return _InitialQueuePosition; }
		}

		/// <summary>
		/// Backing delegate for StateChanged. The add and remove accessors lock the instance, so
		/// subscriptions from several threads do not get lost.
		/// </summary>
		private StateChangedHandler StateChangedMulticaster;
		public event StateChangedHandler StateChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { StateChangedMulticaster += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { StateChangedMulticaster -= value; }
		}

		public void GetProgress(out uint current, out uint final)
		{
			current = _CurrentProgress;
			final = _FinalProgress;
		}

		public void SetCanceled()
		{
			_State = CurveJobState.Canceled;

			TriggerStateChanged();
		}

		public void SetEnqueued(uint initialPosition)
		{
			_State = CurveJobState.Enqueued;
			_InitialQueuePosition = initialPosition;
			_CurrentQueuePosition = initialPosition;

			TriggerStateChanged();
		}

		/// <summary>
		/// Progress is reset to 0 of 0 so that figures from an earlier run are not reported.
		/// </summary>
		public void SetExecuting()
		{
			_State = CurveJobState.Executing;
			_CurrentProgress = 0;
			_FinalProgress = 0;

			TriggerStateChanged();
		}

		public void SetFailed(CoDIA.Infrastructure.Exceptions.CoDIAException error)
		{
			_State = CurveJobState.Error;
			_Error = error;

			TriggerStateChanged();
		}

		public void SetProgress(uint current, uint final)
		{
			_CurrentProgress = current;
			_FinalProgress = final;

			TriggerStateChanged();
		}

		public void SetQueuePosition(uint newPosition)
		{
			_CurrentQueuePosition = newPosition;

			TriggerStateChanged();
		}

		public virtual void SetStarted()
		{
			_State = CurveJobState.Started;
			// Error is reset to the Success value, so a restarted job no longer reports an earlier
			// failure.
			_Error = CoDIA.Infrastructure.Exceptions.CoDIAException.Success;

			TriggerStateChanged();
		}

		/// <summary>
		/// Handlers run synchronously. An exception thrown by a handler reaches the caller of the
		/// Set method after the state has already changed.
		/// </summary>
		protected void TriggerStateChanged()
		{
			if (StateChangedMulticaster != null)
			{
				StateChangedMulticaster(this);
			}
		}

		public bool IsCanceling
		{
			get { return _Canceling; }
		}
		public void SetCanceling()
		{
			_Canceling = true;
		}
	}
}
