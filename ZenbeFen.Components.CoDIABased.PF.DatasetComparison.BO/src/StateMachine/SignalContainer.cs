using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine.StateMachineSignals;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.StateMachine
{
	/// <summary>
	/// Immutable bundle of one signal and its sender data, passed to a single state machine. A new
	/// container is built for each signal sent.
	/// </summary>
	class SignalContainer
	{
		#region member declaration

		SignalBase _StateMachineSignal = null;
		object[] _Arguments = null;
		/// <summary>
		/// Stays -1 only if nothing is assigned, but the constructor always overwrites it with the
		/// caller's identifier.
		/// </summary>
		int _SignalIdentifier = -1;
		object _Sender;
		#endregion

		#region constructors

		/// <summary>
		/// constructs a new instance of the SignalContainer class
		/// </summary>
		/// <param name="signalIdentifier">sender defined identifier</param>
		/// <param name="signal">state machine signal</param>
		/// <param name="args">optional arguments</param>
		internal SignalContainer(int signalIdentifier, object sender, SignalBase signal, params object[] args)
		{
			// A null signal is rejected. Sender and args may be null here, and the connector
			// checks sender itself.
			DbC.RequireParameterNotNull(this, signal);

			_StateMachineSignal = signal;
			_Sender = sender;
			// The params array is stored as is, not copied. If args is empty it holds zero
			// elements, and if a caller passes null it stays null.
			_Arguments = args;
			_SignalIdentifier = signalIdentifier;
		}
		#endregion

		#region properties


		/// <summary>
		/// gets the sender defined signal identifer
		/// </summary>
		internal int SignalIdentifier
		{
			get
			{
				return _SignalIdentifier;
			}
		}

		/// <summary>
		/// gets the signal
		/// </summary>
		internal SignalBase StateMachineSignal
		{
			get
			{
				return _StateMachineSignal;
			}
		}


		/// <summary>
		/// gets the optional signal arguments
		/// </summary>
		internal object[] Arguments
		{
			get
			{
				// This is the stored array, so callers that change its elements change what the
				// container holds.
				return _Arguments;
			}
		}


		/// <summary>
		/// gets the sender of the signal
		/// </summary>
		internal object Sender
		{
			get
			{
				return _Sender;
			}
		}
		#endregion
	}
}
