namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20
{
	/// <summary>
	/// Local user level on Device side
	/// </summary>
	public enum EnumLocalUserLevel
	{
		/// <summary>
		/// Numbering starts at 1, so default zero matches no defined local level.
		/// </summary>
		LocalUserLevel_Operator = 1,
		LocalUserLevel_Maintenance = 2,
		LocalUserLevel_Service = 3,
		LocalUserLevel_Production = 4,
		LocalUserLevel_Development = 5
	};
}
