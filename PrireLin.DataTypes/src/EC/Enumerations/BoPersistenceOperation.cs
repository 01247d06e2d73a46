namespace PrireLin.DataTypes.EC.Enumerations
{
	/// <summary>
	/// Operation of the persistence server that failed.
	/// </summary>
	public enum BoPersistenceOperation
	{
		OpenSession,
		CloseSession,
		OpenNew,
		OpenExisting,
		SaveDataSet,
		CloseDataSet,
		GetContent,
		UpdateGlobalContent,
		AppendSeqRecord,
		UpdateSeqRecord,
		UpdateSpecialRecord,
		InitiateGetSpecialRecords,
		CurveGlobal,
		CurveSpecial,
		CreateDataView,
		PopulateDataView,
		View,
		Extract,
		ExportRecords
	}
}
