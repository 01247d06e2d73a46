namespace PrireLin.DataTypes.Implementations
{
	/// <summary>
	/// Filter option of a HistoROM recording: the filter option byte as the device reports it.
	/// </summary>
	public enum CaHistoRomFilterOption : byte
	{
	}
}
