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
		String,

		// Further names the callers use for the types above.
		U8 = UInt8,
		U16 = UInt16,
		U32 = UInt32,
		I8 = Int8,
		I16 = Int16,
		I32 = Int32,
		Float = Float4,
		Double = Float8,
		longUnsignedInteger = UInt32,
		floating = Float4,
		string_t = String
	}
}
