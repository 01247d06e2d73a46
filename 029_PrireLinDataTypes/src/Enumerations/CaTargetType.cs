namespace PrireLin.DataTypes.Enumerations
{
	/// <summary>
	/// Kind of target a tank trace belongs to.
	/// </summary>
	public enum CaTargetType
	{
		Level = 0,
		Mf1,
		NutzSignal,
		Eop,
		Bottom,
		Stoerer,
		MultiEcho,
		Detection1,
		Detection2,
		Detection3,
		Detection4,
		Detection5,
	}
}
