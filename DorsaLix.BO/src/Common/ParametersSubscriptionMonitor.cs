using System;
using System.Collections;
using CoDIA.BasicDataTypes;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

namespace DorsaLix.BO.Common
{
	/// <summary>
	/// Watches a set of parameters through the SubscriptionResultDispatcher and raises
	/// ParameterChanged when one of them gets a new value or unit. While Active is false the
	/// announcements are dropped; the values stay readable through GetParameterValue.
	/// </summary>
	public class ParametersSubscriptionMonitor
	{
		public delegate void ParameterChangedHandler(string paramId, CoDIAValue value, string unit);

		public event ParameterChangedHandler ParameterChanged;

		public ParametersSubscriptionMonitor(SubscriptionResultDispatcher dispatcher)
		{
			DbC.RequireParameterNotNull(this, dispatcher);
			_Dispatcher = dispatcher;
			_Parameters = new ArrayList();
			_Active = true;
		}

		/// <summary>
		/// Starts watching the given parameters at once.
		/// </summary>
		public ParametersSubscriptionMonitor(SubscriptionResultDispatcher dispatcher, string[] parameterIds)
			: this(dispatcher)
		{
			if (parameterIds != null)
			{
				foreach (string paramId in parameterIds)
				{
					AddParameter(paramId);
				}
			}
		}

		public bool Active
		{
			get { return _Active; }
			set { _Active = value; }
		}

		/// <summary>
		/// The ids of the watched parameters.
		/// </summary>
		public string[] Parameters
		{
			get
			{
				lock (this)
				{
					return (string[])_Parameters.ToArray(typeof(string));
				}
			}
		}

		/// <summary>
		/// Adding a parameter twice watches it once. When the parameter is already subscribed the
		/// dispatcher announces its current value at once.
		/// </summary>
		public void AddParameter(string paramId)
		{
			DbC.RequireParameterNotNull(this, paramId);
			lock (this)
			{
				if (_Parameters.Contains(paramId))
				{
					return;
				}
				_Parameters.Add(paramId);
			}
			_Dispatcher.RegisterMonitor(paramId, this);
		}

		public void RemoveParameter(string paramId)
		{
			DbC.RequireParameterNotNull(this, paramId);
			lock (this)
			{
				if (!_Parameters.Contains(paramId))
				{
					return;
				}
				_Parameters.Remove(paramId);
			}
			_Dispatcher.UnregisterMonitor(paramId, this);
		}

		public void RemoveAllParameters()
		{
			foreach (string paramId in Parameters)
			{
				RemoveParameter(paramId);
			}
		}

		/// <summary>
		/// The last published value, or null before the first publication.
		/// </summary>
		public CoDIAValue GetParameterValue(string paramId)
		{
			return _Dispatcher.GetParameterValue(paramId);
		}

		public string GetParameterUnit(string paramId)
		{
			return _Dispatcher.GetParameterUnit(paramId);
		}

		/// <summary>
		/// Called by the dispatcher's subscriptions for each new value of a watched parameter.
		/// </summary>
		public void AnnounceNewValue(string paramId, CoDIAValue value, string unit)
		{
			if (!_Active)
			{
				return;
			}
			ParameterChangedHandler handler = ParameterChanged;
			if (handler != null)
			{
				try
				{
					handler(paramId, value, unit);
				}
				catch (Exception ex)
				{
					PrireLin.Trace.CatchedException(this, ex);
					Log.Warn(this, "ParameterChanged handler failed: " + ex.Message);
				}
			}
		}

		protected SubscriptionResultDispatcher _Dispatcher;
		protected ArrayList _Parameters;
		protected bool _Active;
	}
}
