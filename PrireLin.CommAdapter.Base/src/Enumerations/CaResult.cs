namespace PrireLin.CommAdapter.Base.Enumerations
{
	/// <summary>
	/// Result of a job, of a task or of one bus transaction. The decorators name the same results
	/// in several spellings; each spelling is a member with the value of the result it names.
	/// </summary>
	public enum CaResult
	{
		/// <summary>No result yet.</summary>
		None = 0,

		/// <summary>Done, data complete.</summary>
		Success = 1,
		Ok = Success,
		CA_RESULT_SUCCESS = Success,
		erOKNoNewData = Success,

		/// <summary>Done, data delivered with remarks (e.g. the device did not confirm at once).</summary>
		Warning = 2,
		CA_RESULT_DEVICE_NOT_CONFIRMED = Warning,

		/// <summary>Failed.</summary>
		Error = 3,
		Failed = Error,
		erError = Error,
		CA_RESULT_UNRECOVERABLE_ERROR = Error,
		ErrCommTransferCmd = Error,

		/// <summary>Stopped by a cancel or an abort.</summary>
		Canceled = 4,
		crCancel = Canceled,
		Abort = Canceled,
	}
}
