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
		Fatal,
		// An informing incident.
		Info,

		// Names the user interface uses.
		INFO = Info,
		WARNING = Alarm,
		ERROR = Error,
		FATAL = Fatal,
		BO_ICD_SEVE_WARNING = Alarm,
		BO_ICD_SEVE_ERROR = Error
	}
}
