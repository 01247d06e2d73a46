namespace LORVINOR.CoDIA.OCPBase.Printing
{
	/// <summary>
	/// States of a print job. PrintJobBase moves through Created, ProvidingNewPage, PrintingPage
	/// and Complete; the reading states are set by the deriving jobs while they fetch their data.
	/// Jobs name some reading states differently; those names stand for the same value.
	/// </summary>
	public enum PrintJobState
	{
		Created,
		Reading,
		WaitingForReading,
		ProvidingNewPage,
		PrintingPage,
		Complete,
		Filtering,
		GettingSpecialRecords,
		GettingAllSeqRecords,
		GettingSingleSeqRecord,
		ReadRecord,
		WaitReadAvail,
		WaitingReadData,
		Filter = Filtering,
		GetSpecial = GettingSpecialRecords,
		GetAllSeqRecords = GettingAllSeqRecords,
		GetSingleSeqRecord = GettingSingleSeqRecord
	}
}
