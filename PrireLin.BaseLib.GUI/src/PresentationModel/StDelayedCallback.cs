using System;
using System.Threading;
using CoDIA.Infrastructure.Logging;
using PrireLin.BaseLib.GUI.Interfaces;

namespace PrireLin.BaseLib.GUI.PresentationModel
{
	/// <summary>
	/// Raises Elapsed once, Delay after the last Trigger, on a worker thread. A derived class that
	/// implements IDelayedCallbackHandler gets Start before and Finish after the handlers, on that
	/// thread. Triggering again before the delay ran out starts the delay anew.
	/// </summary>
	public class StDelayedCallback : IDisposable
	{
		private readonly object _Sync = new object();
		private Timer _Timer;
		private TimeSpan _Delay;
		private bool _Enabled;

		/// <summary>Raised when the delay ran out.</summary>
		public event EventHandler Elapsed;

		protected StDelayedCallback()
		{
		}

		public StDelayedCallback(TimeSpan delay, bool enabled)
		{
			Init(this, delay, enabled);
		}

		/// <summary>Sets delay and enabling of a callback (used by derived constructors).</summary>
		protected static void Init(StDelayedCallback callback, TimeSpan delay, bool enabled)
		{
			callback._Delay = delay;
			callback._Enabled = enabled;
		}

		public TimeSpan Delay
		{
			get { return _Delay; }
			set { _Delay = value; }
		}

		/// <summary>A disabled callback ignores Trigger; disabling cancels a pending one.</summary>
		public bool Enabled
		{
			get { return _Enabled; }
			set
			{
				_Enabled = value;
				if (!value)
				{
					Cancel();
				}
			}
		}

		/// <summary>Starts (or restarts) the delay.</summary>
		public void Trigger()
		{
			lock (_Sync)
			{
				if (!_Enabled)
				{
					return;
				}
				if (_Timer == null)
				{
					_Timer = new Timer(OnTimer, null, _Delay, TimeSpan.FromMilliseconds(-1));
				}
				else
				{
					_Timer.Change(_Delay, TimeSpan.FromMilliseconds(-1));
				}
			}
		}

		/// <summary>Drops a pending callback.</summary>
		public void Cancel()
		{
			lock (_Sync)
			{
				if (_Timer != null)
				{
					_Timer.Change(Timeout.Infinite, Timeout.Infinite);
				}
			}
		}

		public void Dispose()
		{
			lock (_Sync)
			{
				if (_Timer != null)
				{
					_Timer.Dispose();
					_Timer = null;
				}
			}
		}

		private void OnTimer(object state)
		{
			IDelayedCallbackHandler handler = this as IDelayedCallbackHandler;
			try
			{
				if (handler != null)
				{
					handler.Start();
				}
				EventHandler elapsed = Elapsed;
				if (elapsed != null)
				{
					elapsed(this, EventArgs.Empty);
				}
			}
			catch (Exception ex)
			{
				Log.Error(this, "Delayed callback failed: " + ex.Message, ex);
			}
			finally
			{
				if (handler != null)
				{
					handler.Finish();
				}
			}
		}
	}
}
