namespace PrireLin.DataTypes.EC.Enumerations
{
	/// <summary>
	/// Quality of a parameter read from the device.
	/// </summary>
	public enum CaParameterQuality
	{
		Readable,
		Incomplete,
		Invalid,
		Nonexistent,
		NotReadable,
		NotReadableLabel
	}
}
