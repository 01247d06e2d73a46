/*
 * Defines the print service states as fixed integer values, with Initial as 0, Error as 1 and
 * PrintingFinished as 9.
 */
namespace LORVINOR.CoDIA.OCPBase.Enumerations
{
	public enum OneClickPrintServiceStates
	{
		Initial = 0,

		Error = 1,
		
		Canceling = 2,
		
		Initialized = 3,
		
		PreparePrinting = 4,
		
		PrintingPrepared = 5,
		
		Printing = 6,
		
		PrintingNextPage = 7,
		
		WaitForNextPage = 8,
		
		PrintingFinished = 9
	};
}
