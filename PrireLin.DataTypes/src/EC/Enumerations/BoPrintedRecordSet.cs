namespace PrireLin.DataTypes.EC.Enumerations
{
	/// <summary>
	/// The records that are printed.
	/// </summary>
	public enum BoPrintedRecordSet
	{
		DisplayedRecords
	}
}
