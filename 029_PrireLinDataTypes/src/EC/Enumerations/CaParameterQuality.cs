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

		// Spellings the comm adapter decorators use for the members above.
		NotRead = EMPTY,
		STANDARD = Readable,
		Normal = Readable,
		NOTREADABLE = NotReadable,
		NONE = Unknown
	}
}
