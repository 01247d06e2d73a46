namespace PrireLin.DataTypes.EC.Enumerations
{
	/// <summary>
	/// State of a curve read or write cycle.
	/// </summary>
	public enum BoCurveCycleState
	{
		None,
		Started,
		Executing,
		Completing,
		Canceling,
		// The job waits in the queue of the communication adapter.
		Enqueued,

		// The states of a read or write sequence as the user interface names them:
		// none, starting (job started), started (job queued), cycling (transfer running), stopping
		// (job completing) and idle (back to no job).
		BO_CURVE_CYCLE_STATE_NONE = None,
		BO_CURVE_CYCLE_STATE_STARTING = Started,
		BO_CURVE_CYCLE_STATE_STARTED = Enqueued,
		BO_CURVE_CYCLE_STATE_CYCLING = Executing,
		BO_CURVE_CYCLE_STATE_STOPPING = Completing,
		BO_CURVE_CYCLE_STATE_IDLE = None
	}
}
