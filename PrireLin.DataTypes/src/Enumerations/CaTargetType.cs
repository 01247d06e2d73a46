namespace PrireLin.DataTypes.Enumerations
{
	/// <summary>
	/// Kind of target a tank trace belongs to.
	/// </summary>
	public enum CaTargetType
	{
		// the tank trace takes the useful signal as the level, the first multiple echo as the multiple echo,
		// the tank bottom / end of probe as the bottom, and its interference echoes i as 3 + i
		Level = 0,
		NutzSignal = Level,
		MultiEcho = 1,
		Mf1 = MultiEcho,
		Bottom = 2,
		Eop = Bottom,
		Detection1 = 3,
		Stoerer = Detection1,
		Detection2,
		Detection3,
		Detection4,
		Detection5,
	}
}
