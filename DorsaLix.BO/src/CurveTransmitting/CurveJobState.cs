namespace DorsaLix.BO.CurveTransmitting
{
  /// <summary>
  /// Enumerates the states of a a curve job.
  /// </summary>
  public enum CurveJobState
  {
    /// <summary>
    /// Members follow the job lifecycle. The last three are the outcomes a job ends with.
    /// </summary>
    Created,		// newly created, not yet enqueued
    Started,		// job start msg will be delivered
    Enqueued,		// enqueued, not yet executing
    Executing,		// executing, i.e. exec msg is being delivered
    Complete,   // completed due to join cycles reaching
    Error,      // operation terminated due to some error reason
    Canceled		// canceled externally
  }
}
