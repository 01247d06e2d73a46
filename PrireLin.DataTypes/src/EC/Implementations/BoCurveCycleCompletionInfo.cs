using System;

using CoDIA.Infrastructure.Exceptions;

namespace PrireLin.DataTypes.EC.Implementations
{
	/// <summary>
	/// How a curve read or write cycle ended: completed, canceled, or failed with an error.
	/// </summary>
	[Serializable]
	public class BoCurveCycleCompletionInfo
	{
		protected CoDIAException _Error;
		protected bool _Canceled;

		/// <summary>
		/// A cycle that completed (no error, not canceled).
		/// </summary>
		public BoCurveCycleCompletionInfo()
		{
			// the window reads Error.IsSuccess() of every completion: a completed cycle carries Success
			_Error = CoDIAException.Success;
			_Canceled = false;
		}

		/// <summary>
		/// A cycle that failed with the given error.
		/// </summary>
		public BoCurveCycleCompletionInfo(CoDIAException error)
		{
			_Error = error;
			_Canceled = false;
		}

		public BoCurveCycleCompletionInfo(BoCurveCycleCompletionInfo source)
		{
			_Error = source._Error;
			_Canceled = source._Canceled;
		}

		/// <summary>
		/// The error the cycle failed with, or null.
		/// </summary>
		public CoDIAException Error
		{
			get { return _Error; }
			set { _Error = value; }
		}

		/// <summary>
		/// True if the cycle was canceled.
		/// </summary>
		public bool Canceled
		{
			get { return _Canceled; }
			set { _Canceled = value; }
		}

		/// <summary>
		/// True if the cycle ended with an error.
		/// </summary>
		public bool Failed
		{
			get { return _Error != null && !_Error.IsSuccessful(); }
		}

		/// <summary>
		/// Equal only for objects of the same type with equal error and cancel state; derived
		/// classes rely on the type check before they cast.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || obj.GetType() != GetType())
			{
				return false;
			}
			BoCurveCycleCompletionInfo rhs = (BoCurveCycleCompletionInfo)obj;
			if (_Canceled != rhs._Canceled)
			{
				return false;
			}
			return object.Equals(_Error, rhs._Error);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}
}
