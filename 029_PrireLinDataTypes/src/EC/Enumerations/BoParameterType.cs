namespace PrireLin.DataTypes.EC.Enumerations
{
	/// <summary>
	/// Data type of a parameter value.
	/// </summary>
	public enum BoParameterType
	{
		UInt8,
		UInt16,
		UInt32,
		Int8,
		Int16,
		Int32,
		Float4,
		Float8,
		String
	}
}
