/*
 * Defines the catalog service states as fixed integer values, with Initial as 0, Error as 1 and
 * ClosingCatalog as 10.
 */
namespace  LORVINOR.CoDIA.OCPBase.Enumerations
{
	public enum OneClickPrintCatalogServiceStates
	{
		Initial = 0,

		Error = 1,	
		
		Idle = 2,
		
		OpeningCatalog = 3,
			
		Running = 4,
		
		WaitForRequest = 5,
			
		ProcessEnqueuedSignals = 6,
		
		ApplyingConfiguration = 7,
		
		ResetStatus = 8,
		
		Enqueue = 9,
		
		ClosingCatalog = 10
	};
}
