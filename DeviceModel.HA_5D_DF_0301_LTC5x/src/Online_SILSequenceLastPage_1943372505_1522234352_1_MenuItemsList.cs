using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	///<summary>
	///This Pagelist contains the MenuListItems for the menu "SILSequenceLastPage_1943372505_1522234352" Defined in the EDD file.
	///</summary>
	internal class Online_SILSequenceLastPage_1943372505_1522234352_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		/// <summary>
		/// Returns the write-protection parameter that ends the sequence, then a column break and
		/// the page image at the bottom left.
		/// </summary>
		public MenuListItem[] GetList()
		{
			// The image reference is named after this menu, so keep the two names in step when
			// either one changes.
			return new MenuListItem[]
			{
					new ParameterMenuListItem("STD_SetWriteProtection_1")
				,		new ColumnbreakMenuListItem(0)
				,		new ImageMenuListItem(0,MenuListItemAttribute.BottomLeft, new DataObjectReferenceValue("SILSequenceLastPage_1943372505_1522234352_1_Image"))
			};
		}
	}
}
