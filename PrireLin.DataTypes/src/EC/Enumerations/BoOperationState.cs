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
		// The window's menus work in a "good trip" (no incident: Normal) or a "bad trip" (incidents the
		// business logic still works with: Malfunction), not while initializing, failed or terminating.
		GoodTrip = Normal,
		BadTrip = Malfunction,
		MANUAL_CONFIG = Error + 1,
		GUIDED_CONFIG
	}
}
