namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20
{
	/// <summary>
	/// User levels on FDT side
	/// </summary>
	public enum EnumFDTUserLevel
	{
		/// <summary>
		/// Values run from 0 to 3 in order of increasing access, so keep them in this order and
		/// don't renumber.
		/// </summary>
		FDTUserLevel_enObserver = 0,
		FDTUserLevel_enOperator = 1,
		FDTUserLevel_enMaintenance = 2,
		FDTUserLevel_enPlanningEngineer = 3,
	};
}
