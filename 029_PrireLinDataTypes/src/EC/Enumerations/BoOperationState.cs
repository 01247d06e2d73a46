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
		Terminating
	}
}
