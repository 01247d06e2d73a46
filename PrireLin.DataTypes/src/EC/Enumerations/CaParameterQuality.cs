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
		NotReadableLabel,
		/// <summary>Attributes not read yet: the state of a parameter just created from its name.</summary>
		EMPTY,
		/// <summary>Attribute could not be read, so its validity is not known.</summary>
		Unknown,
		// A parameter without a usable label or value, shown as TEST_INVALID.
		TEST_INVALID,

		// Spellings the comm adapter decorators use for the members above.
		NotRead = EMPTY,
		STANDARD = Readable,
		Normal = Readable,
		NOTREADABLE = NotReadable,
		NONE = Unknown,
		// A read value (printed as a result) and a failed decoding.
		Good = Readable,
		resultValue = Readable,
		Bad = Invalid
	}
}
