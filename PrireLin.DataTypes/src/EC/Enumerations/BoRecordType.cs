namespace PrireLin.DataTypes.EC.Enumerations
{
	/// <summary>
	/// Kind of a record: one of the sequence of read records, or a special record stored under its own id.
	/// </summary>
	public enum BoRecordType
	{
		SequentialRec,
		SpecialRec,

		// Further names the callers use.
		SEQUENTIAL = SequentialRec,
		SeqRecord = SequentialRec,
		SpecialRecord = SpecialRec
	}
}
