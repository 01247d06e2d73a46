namespace PrireLin.DataTypes.EC.Enumerations
{
	/// <summary>
	/// Kind (source) of an incident of the envelope curve business object.
	/// </summary>
	public enum BoIncidentKind
	{
		StartupError,
		ModuleWarning,
		DescriptionFileNotFound,
		ReadDescriptionFileFailed,
		XmlParsingFailed,
		ResourceFileNotFound,
		FailureOpeningResourceFile,
		FailureReadingResourceFile,
		PersistenceServerExecutableNotPresent,
		PersistenceServerExecutableStartFailed,
		PersistenceServerNotAvailable,
		CurveReadSequence,
		CurveReadGlobalJob,
		CurveWriteGlobal,
		CurveWriteSpecial,
		CurveCalculator,
		// Saving or opening the data set through the persistence server failed.
		PersistenceFailed
	}
}
