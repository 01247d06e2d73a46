namespace PrireLin.DataTypes.EC.Enumerations
{
	/// <summary>
	/// Operation state of the envelope curve business object.
	/// </summary>
	public enum BoOperationState
	{
		Initializing,
		Normal,
		Malfunction,
		Failed,
		Terminating,

		// Further states the user interface knows (of products that report them); the envelope curve
		// business logic does not enter them.
		Busy,
		Stopped,
		Started,
		Error,
		GoodTrip,
		BadTrip,
		MANUAL_CONFIG,
		GUIDED_CONFIG
	}
}
