namespace LORVINOR.CoDIA.OCPBase.Enumerations
{
	/// <summary>
	/// Requests handled by the communicator.
	/// </summary>
	public enum RequestsInCommunicator
	{
		/// <summary>
		/// Values are fixed; each request kind has its own number starting at 0.
		/// </summary>
		OpenCatalogRequest = 0,
		
		ApplyConfigurationRequest = 1,
		
		ResetStatusRequest = 2,
		
		CloseCatalogRequest = 3,
		
		PreparePrintRequest = 4,
		
		CancelRequest = 5,
		
		PrintNextPageRequest = 6
	};
}
