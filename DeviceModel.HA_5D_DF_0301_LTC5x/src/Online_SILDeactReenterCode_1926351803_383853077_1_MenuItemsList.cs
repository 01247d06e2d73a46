using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	///<summary>
	///This Pagelist contains the MenuListItems for the menu "SILDeactReenterCode_1926351803_383853077" Defined in the EDD file.
	///</summary>
	internal class Online_SILDeactReenterCode_1926351803_383853077_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		/// <summary>
		/// Returns the same safety-code parameter as the re-enter code page, with this menu's own
		/// image after the column break.
		/// </summary>
		public MenuListItem[] GetList()
		{
			// Only the image reference differs from the re-enter code page; the parameter entry is
			// shared.
			return new MenuListItem[]
			{
					new ParameterMenuListItem("SIL_WrongSafetyCode_1")
				,		new ColumnbreakMenuListItem(0)
				,		new ImageMenuListItem(0,MenuListItemAttribute.BottomLeft, new DataObjectReferenceValue("SILDeactReenterCode_1926351803_383853077_1_Image"))
			};
		}
	}
}
