/*
 * Provides one menu page's entries as a fixed list: three parameters named by string, then a
 * column break, then an image anchored bottom-left. The class holds no state.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	///<summary>
	///This Pagelist contains the MenuListItems for the menu "AdministrationExpertPage_1902811968_1392430034" Defined in the EDD file.
	///</summary>
	internal class Online_AdministrationExpertPage_1902811968_1392430034_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		/// <summary>
		/// Each call allocates and returns a fresh array, so a caller that changes it does not
		/// affect later calls.
		/// </summary>
		public MenuListItem[] GetList()
		{
			return new MenuListItem[]
			{
					new ParameterMenuListItem("DISP_PrivateCode_1")
				,		new ParameterMenuListItem("STD_LicenseCode_1")
				,		new ParameterMenuListItem("STD_ResetLevel_1")
				,		new ColumnbreakMenuListItem(0)
				,		new ImageMenuListItem(0,MenuListItemAttribute.BottomLeft, new DataObjectReferenceValue("AdministrationExpertPage_1902811968_1392430034_1_Image"))
			};
		}
	}
}
