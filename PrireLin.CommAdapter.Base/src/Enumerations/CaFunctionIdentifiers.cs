namespace PrireLin.CommAdapter.Base.Enumerations
{
	/// <summary>
	/// Functions the adapter's function execution service runs; the function name a client sends
	/// is parsed into this enumeration by name.
	/// </summary>
	public enum CaFunctionIdentifiers
	{
		ILLEGAL = 0,
		DIRECTTRANSACTION,
		DEHUpload,
		DEHDownload,
	}
}
