namespace PrireLin.ResultTypes.Interfaces
{
	/// <summary>
	/// Kind of a record as the GUI sees it: one of the sequence of read records, or a special
	/// record (for example a reference curve) stored under its own id.
	/// </summary>
	public enum RecordType
	{
		SequentialRec,
		SpecialRec
	}
}
