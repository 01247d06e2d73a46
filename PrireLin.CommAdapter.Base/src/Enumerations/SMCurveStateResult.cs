namespace PrireLin.CommAdapter.Base.Enumerations
{
	/// <summary>
	/// Outcome of a step that drives a decorator's state machine (Execute(SMCurveStateResult)).
	/// Several spellings name one outcome.
	/// </summary>
	public enum SMCurveStateResult
	{
		/// <summary>No outcome: first entry into the machine.</summary>
		NONE = 0,
		None = NONE,

		/// <summary>The step succeeded.</summary>
		SUCCESS = 1,
		Success = SUCCESS,
		SuccessResult = SUCCESS,
		Ok = SUCCESS,
		OKAY = SUCCESS,

		/// <summary>The step failed.</summary>
		ERROR = 2,
		Error = ERROR,
		ErrorResult = ERROR,
		Fault = ERROR,
		Crashed = ERROR,

		/// <summary>The device is busy or not ready: the step is asked again.</summary>
		Busy = 3,
		BusyResult = Busy,
		NOTREADY = Busy,

		/// <summary>The step has to be repeated (more data).</summary>
		Repeat = 4,
		Repetition = Repeat,

		/// <summary>The transfer reached its end.</summary>
		End = 5,

		/// <summary>The step was stopped by an abort.</summary>
		Aborted = 6,

		/// <summary>Event list machine: first entry, send prepare, send status.</summary>
		ExecuteFirst = 7,
		SendPrepare = 8,
		SendStatus = 9,

		/// <summary>
		/// The step failed, in the HistoROM event read (028) where Error is the token that makes
		/// the state machine go on (status polled again, read restarted), so the two differ.
		/// </summary>
		Failed = 10,
	}
}
