namespace PrireLin.DataTypes.EC.Enumerations
{
	/// <summary>
	/// Severity of an incident of the envelope curve business object, lowest first.
	/// </summary>
	public enum BoIncidentSeverity
	{
		Malfunction,
		Alarm,
		Error,
		Failure,
		HazardousError,
		Fatal
	}
}
