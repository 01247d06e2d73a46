namespace PrireLin.DataTypes.EC.Enumerations
{
	/// <summary>
	/// Quality of a curve read from the device.
	/// </summary>
	public enum CaCurveQuality
	{
		Unknown,
		Error,
		Failure,
		GOOD,
		COMPLETE
	}
}
