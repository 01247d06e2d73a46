using System;
using ZenbeFen.Components.CoDIABased.EH.OneClickPrint.Services.OneClickPrintCatalogService;

namespace ZenbeFen.Components.CoDIABased.PF.DatasetComparison.BO.Managers
{
	/// <summary>
	/// Handle of one open print catalog session of the comparison module; compared by reference.
	/// </summary>
	[Serializable]
	public class DeviceModelPrintCatalogHandle : OneClickPrintCatalogHandle
	{
		public DeviceModelPrintCatalogHandle()
		{
		}
	}
}
