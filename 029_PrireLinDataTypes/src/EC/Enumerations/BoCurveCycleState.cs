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
		Canceling
	}
}
