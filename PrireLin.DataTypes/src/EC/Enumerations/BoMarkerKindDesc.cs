namespace PrireLin.DataTypes.EC.Enumerations
{
	/// <summary>
	/// Axis a marker applies to: X position, Y value, or both.
	/// </summary>
	public enum BoMarkerKindDesc
	{
		X,
		Y,
		XY
	}
}
