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
		NotreadableLabel
	}
}
