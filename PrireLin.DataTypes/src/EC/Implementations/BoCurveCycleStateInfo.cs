using System;

using PrireLin.DataTypes.EC.Enumerations;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// State of a curve read or write cycle.
	/// </summary>
	[Serializable]
	public class BoCurveCycleStateInfo
	{
		protected BoCurveCycleState _State;

		public BoCurveCycleStateInfo()
		{
			_State = BoCurveCycleState.None;
		}

		public BoCurveCycleStateInfo(BoCurveCycleState state)
		{
			_State = state;
		}

		public BoCurveCycleStateInfo(BoCurveCycleStateInfo source)
		{
			_State = source._State;
		}

		public BoCurveCycleState State
		{
			get { return _State; }
		}

		public override bool Equals(object obj)
		{
			BoCurveCycleStateInfo rhs = obj as BoCurveCycleStateInfo;
			return rhs != null && rhs.GetType() == GetType() && rhs._State == _State;
		}

		public override int GetHashCode()
		{
			return _State.GetHashCode();
		}

		public override string ToString()
		{
			return _State.ToString();
		}
	}

	/// <summary>
	/// Change of the state of a curve read or write cycle: the new state and the previous one
	/// (null for the first change of a cycle).
	/// </summary>
	[Serializable]
	public class BoCurveCycleStateChangeInfo
	{
		protected BoCurveCycleStateInfo _NewState;
		protected BoCurveCycleStateInfo _OldState;

		public BoCurveCycleStateChangeInfo(BoCurveCycleStateInfo newState, BoCurveCycleStateInfo oldState)
		{
			_NewState = newState;
			_OldState = oldState;
		}

		public BoCurveCycleStateInfo NewState
		{
			get { return _NewState; }
		}

		public BoCurveCycleStateInfo OldState
		{
			get { return _OldState; }
		}

		public override string ToString()
		{
			return string.Format("{0} -> {1}", _OldState, _NewState);
		}
	}
}
