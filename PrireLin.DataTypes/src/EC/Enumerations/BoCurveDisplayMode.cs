namespace PrireLin.DataTypes.EC.Enumerations
{
	/// <summary>
	/// When a curve of the curve set is shown (its "displayMode" in the description): never (no entry in
	/// the curve list), always (shown from the start, "byDefault") or on demand (listed, shown when checked).
	/// </summary>
	public enum BoCurveDisplayMode
	{
		NEVER,
		ALWAYS,
		ONDEMAND
	}
}
