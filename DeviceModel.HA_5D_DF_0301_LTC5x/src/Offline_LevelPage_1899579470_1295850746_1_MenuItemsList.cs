/*
 * Supplies the offline level page list: seven parameter entries, then a column break and an inline
 * image.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	class Offline_LevelPage_1899579470_1295850746_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		#region IEDDMenuItemsListProvider Member
		public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
			// SB_ProcessProperty_1 and SB_SpecialProcessCondition_1 also appear in the
			// Offline_SensorsPage list in this document. Each provider builds its own item
			// objects, so the two lists share parameter names but no item instances.
			global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]
			{
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_MediumType_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_UpperMediumFixDCRange_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ProcessProperty_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_SpecialProcessCondition_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SU_LevelWithConversion_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_HighBlockDistance_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_LevCorrOffs_1"),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0),
				new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("LevelPage_1899579470_1295850746_1_Image"))
			};
			return menuList; 
		}
		#endregion
	}
}
