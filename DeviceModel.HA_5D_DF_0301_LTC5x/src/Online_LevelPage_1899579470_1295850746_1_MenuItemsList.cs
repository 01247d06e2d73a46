/*
 * Supplies the entries of a level page: seven parameters named by string, then a column break and
 * a bottom-left image entry. GetList is the only member and holds no state.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	///<summary>
	///This Pagelist contains the MenuListItems for the menu "LevelPage_1899579470_1295850746" Defined in the EDD file.
	///</summary>
	internal class Online_LevelPage_1899579470_1295850746_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public MenuListItem[] GetList()
		{
			// Parameters with SB, SU and LE prefixes are mixed here, and the order below is the
			// order in which the entries are returned.
			return new MenuListItem[]
			{
					new ParameterMenuListItem("SB_MediumType_1")
				,		new ParameterMenuListItem("SB_UpperMediumFixDCRange_1")
				,		new ParameterMenuListItem("SB_ProcessProperty_1")
				,		new ParameterMenuListItem("SB_SpecialProcessCondition_1")
				,		new ParameterMenuListItem("SU_LevelWithConversion_1")
				,		new ParameterMenuListItem("SB_HighBlockDistance_1")
				,		new ParameterMenuListItem("LE_LevCorrOffs_1")
				,		new ColumnbreakMenuListItem(0)
				,		new ImageMenuListItem(0,MenuListItemAttribute.BottomLeft, new DataObjectReferenceValue("LevelPage_1899579470_1295850746_1_Image"))
			};
		}
	}
}
