namespace PrireLin.ResultTypes.Interfaces
{
	/// <summary>
	/// Quality of a parameter value as the GUI shows it.
	/// </summary>
	public enum ParameterQuality
	{
		Readable,
		Incomplete,
		Invalid,
		Nonexistent,
		NotReadable,
		NotreadableLabel,

		// The valid qualities as the user interface names them: valid (readable), and valid from a test or
		// from the device.
		TEST_VALID,
		DEVICE_VALID,
		VALID = Readable
	}
}
