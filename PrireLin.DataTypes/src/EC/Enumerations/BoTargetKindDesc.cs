namespace PrireLin.DataTypes.EC.Enumerations
{
	/// <summary>
	/// Kind of a target (echo) of the description file.
	/// </summary>
	public enum BoTargetKindDesc
	{
		Level,
		MultiEcho,
		Bottom,
		Detection
	}
}
