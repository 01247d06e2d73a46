namespace PrireLin.BaseLib.GUI.Interfaces.Enumerations
{
	/// <summary>
	/// Role of the user (host value UserInformation.UserLevel.Id: 0 operator, 1 user, 2 maintenance, 3 expert).
	/// </summary>
	public enum DtmUserRole
	{
		Unknown = -1,
		Operator = 0,
		Observer = 1,
		Maintenance = 2,
		Expert = 3,
		PlanningEngineer = 4,
		Service = 5,

		DtmUserRole_OPERATOR = Operator,
		DtmUserRole_USER = Observer,
		DtmUserRole_MAINTENANCE = Maintenance,
		DtmUserRole_EXPERT = Expert
	}

	/// <summary>
	/// State of the dataset shown by the second data source item of the status bar.
	/// </summary>
	public enum DtmDatasetState
	{
		DtmDatasetUnknown = 0,
		UnmodifiedValid = 1,
		ModifiedValid = 2,
		ModifiedInvalid = 3,

		DtmDatasetUnmodified = UnmodifiedValid,
		DtmDatasetModified = ModifiedValid,
		ValidModified = ModifiedValid,
		InvalidModified = ModifiedInvalid
	}

	/// <summary>
	/// Diagnosis status of the device (NAMUR NE 107 categories).
	/// </summary>
	public enum DeviceDiagnosisStatus
	{
		OutputSignalsValid = 0,
		Failure = 1,
		FunctionalCheck = 2,
		OffSpecification = 3,
		MaintenanceRequired = 4,
		DiagnosisDectivated = 5,

		OutputSignalValid = OutputSignalsValid,
		DiagnosisDeactivated = DiagnosisDectivated,
		DiagStatus_Bad = Failure
	}
}
