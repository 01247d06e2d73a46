namespace PrireLin.BaseLib.CALTEZO.Diagram.Curve
{
	/// <summary>
	/// Event argument when curve moving ended. 
	/// </summary> 
	public class CurveMovingEndedEventArgs
	{
		#region Fields
		/// <summary>
		/// Set once in the constructor and exposed read-only.
		/// </summary>
		protected string _CurveId;
		/// <summary>
		/// True when the move was aborted instead of completed, so handlers can tell whether the
		/// result should be kept.
		/// </summary>
		protected bool _Canceled;	
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor of the base class
		/// </summary>
		public CurveMovingEndedEventArgs(string curveId, bool canceled)
		{
			_CurveId = curveId;
			_Canceled = canceled;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Returns the ID of the curve being moved.
		/// </summary>
		public string CurveId
		{
			get {return _CurveId;}
		}
		/// <summary>
		/// Returns true/false that moving operation is canceled. 
		/// </summary>
		public bool IsCanceled
		{
			get {return _Canceled;}
		}
		#endregion

	}
	/// <summary>
	/// Event argument when curve moving started. 
	/// </summary> 
	public class CurveMovingStartedEventArgs
	{
		#region Fields
		/// <summary>
		/// Set once in the constructor and exposed read-only, like the ended-event argument.
		/// </summary>
		protected string _CurveId;
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor of the base class
		/// </summary>
		public CurveMovingStartedEventArgs(string curveId)
		{
			_CurveId = curveId;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Returns the ID of the curve being moved.
		/// </summary>
		public string CurveId
		{
			get {return _CurveId;}
		}

		#endregion
	}
}
