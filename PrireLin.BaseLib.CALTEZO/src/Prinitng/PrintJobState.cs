/*
 * Print-job states numbered implicitly from 0 in declared order, so inserting or reordering
 * members changes their values.
 */
namespace PrireLin.BaseLib.CALTEZO.Prinitng
{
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
		GettingSingleSeqRecord
	}
}
