using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	///<summary>
	///This Pagelist contains the MenuListItems for the menu "SILUppermediumFixedDCRangeConfirm_1942031142_1522234352" Defined in the EDD file.
	///</summary>
	internal class Online_SILUppermediumFixedDCRangeConfirm_1942031142_1522234352_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		/// <summary>
		/// Returns one read-back parameter for confirmation, then a column break and the page image
		/// at the bottom left.
		/// </summary>
		public MenuListItem[] GetList()
		{
			// Entry order is the display order; the image always comes after the column break.
			return new MenuListItem[]
			{
					new ParameterMenuListItem("SIL_ReadBackSBUpperMedFixDCRngEnum_1")
				,		new ColumnbreakMenuListItem(0)
				,		new ImageMenuListItem(0,MenuListItemAttribute.BottomLeft, new DataObjectReferenceValue("SILUppermediumFixedDCRangeConfirm_1942031142_1522234352_1_Image"))
			};
		}
	}
}
