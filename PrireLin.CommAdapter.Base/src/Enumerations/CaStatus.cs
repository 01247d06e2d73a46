namespace PrireLin.CommAdapter.Base.Enumerations
{
	/// <summary>
	/// Execution state of a job or of one of its tasks. The decorators name the same states in
	/// several spellings; each spelling is a member with the value of the state it names.
	/// </summary>
	public enum CaStatus
	{
		/// <summary>Created, not yet started.</summary>
		Initialized = 0,
		Idle = Initialized,

		/// <summary>Executing.</summary>
		Running = 1,

		/// <summary>A cancel was requested; the task ends with the result Canceled.</summary>
		Cancelling = 2,
		Canceled = Cancelling,
		IsCanceling = Cancelling,
		csCancel = Cancelling,

		/// <summary>An abort was requested (connection lost, port deactivated).</summary>
		Aborting = 3,
		Abort = Aborting,
		StopBusMechanism = Aborting,

		/// <summary>Done; the result tells how.</summary>
		Finished = 4,
		Done = Finished,
		Completed = Finished,
		ExecutionFinished = Finished,
		Terminated = Finished,
		csFailed = Finished,

		/// <summary>Stopped by an error, the task still has to finish.</summary>
		Error = 5,
		Exception = Error,
		csError = Error,
		TimeoutError = Error,
	}
}
