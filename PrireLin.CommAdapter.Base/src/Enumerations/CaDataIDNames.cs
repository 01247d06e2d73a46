namespace PrireLin.CommAdapter.Base.Enumerations
{
	/// <summary>
	/// Data item ids of the device's binary blocks (the ItemId of a read request and the data id of
	/// a status request).
	/// </summary>
	public enum CaDataIDNames : byte
	{
		Undefined = 0,
		/// <summary>The parameter set read with a curve (a read of parameters only).</summary>
		CampbellParameters = 1,
	}
}
