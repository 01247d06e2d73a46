namespace PrireLin.DataTypes.EC.Enumerations
{
	/// <summary>
	/// Sample data type of a curve as the device sends it.
	/// </summary>
	public enum CaCurveDataType
	{
		Float,
		Unsigned8,
		Unsigned16,
		Unsigned32,
		Signed8,
		Signed16,
		Signed32
	}
}
