namespace PrireLin.ResultTypes.Interfaces
{
	/// <summary>
	/// Kind of a record as the GUI sees it: one of the sequence of read records, or a special
	/// record (for example a reference curve) stored under its own id.
	/// </summary>
	public enum RecordType
	{
		SequentialRec,
		SpecialRec,

		// Names the user interface uses: a full (sequential) record and a special record.
		FULL = SequentialRec,
		SPECIAL = SpecialRec
	}
}
