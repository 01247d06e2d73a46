using System;

using PrireLin.DataTypes.EC.Enumerations;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// State of a curve cycle whose job waits in the queue of the communication adapter, with its position
	/// there when queued and now.
	/// </summary>
	[Serializable]
	public class BoCurveCycleEnqueuedInfo : BoCurveCycleStateInfo
	{
		protected uint _InitialPosition;
		protected uint _CurrentPosition;

		public BoCurveCycleEnqueuedInfo(uint initialPosition, uint currentPosition)
			: base(BoCurveCycleState.Enqueued)
		{
			_InitialPosition = initialPosition;
			_CurrentPosition = currentPosition;
		}

		public uint InitialPosition
		{
			get { return _InitialPosition; }
		}

		public uint CurrentPosition
		{
			get { return _CurrentPosition; }
		}

		public override bool Equals(object obj)
		{
			BoCurveCycleEnqueuedInfo rhs = obj as BoCurveCycleEnqueuedInfo;
			return base.Equals(obj) && rhs._InitialPosition == _InitialPosition && rhs._CurrentPosition == _CurrentPosition;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}

	/// <summary>
	/// State of a curve cycle whose transfer runs, with its progress (current of final).
	/// </summary>
	[Serializable]
	public class BoCurveCycleExecutingInfo : BoCurveCycleStateInfo
	{
		protected uint _CurrentProgress;
		protected uint _FinalProgress;

		public BoCurveCycleExecutingInfo(uint currentProgress, uint finalProgress)
			: base(BoCurveCycleState.Executing)
		{
			_CurrentProgress = currentProgress;
			_FinalProgress = finalProgress;
		}

		public uint CurrentProgress
		{
			get { return _CurrentProgress; }
		}

		public uint FinalProgress
		{
			get { return _FinalProgress; }
		}

		public override bool Equals(object obj)
		{
			BoCurveCycleExecutingInfo rhs = obj as BoCurveCycleExecutingInfo;
			return base.Equals(obj) && rhs._CurrentProgress == _CurrentProgress && rhs._FinalProgress == _FinalProgress;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}
}
