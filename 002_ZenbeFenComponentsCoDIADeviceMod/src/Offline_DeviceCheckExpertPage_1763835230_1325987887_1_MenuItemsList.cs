using CoDIA.Extension.Frameworks.EDDDataObjects.EDDEngine;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.Constraint;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.EDDDataTypes.ComponentInterChange;
using CoDIA.Extension.EDDDataTypes.Const.Model;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	/// Supplies the offline device check page. It shows the installation check, its result and
	/// timestamp string, and three finding flags.
	/// </summary>
	class Offline_DeviceCheckExpertPage_1763835230_1325987887_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		#region IEDDMenuItemsListProvider Member
		public CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
			// Names must match the parameter identifiers exactly, including their existing
			// spelling, or the lookup fails. The check entry comes before its result entries.
			CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuList = new CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]
			{
				new CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ICInstallationCheck_1"),
				new CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ICInstallationCheckResult_1"),
				new CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ICInstallationCheckTSString_1"),
				new CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ICTargetEchoInMeasZoneTooWeak_1"),
				new CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ICFiducialAmplitudeTooBig_1"),
				new CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ICInterfaceEchoAmplitueTooSmall_1"),
				new CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0),
				new CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline, new CoDIA.BasicDataTypes.DataObjectReferenceValue("DeviceCheckExpertPage_1763835230_1325987887_1_Image"))
			};
			return menuList; 
		}
		#endregion
	}
}
