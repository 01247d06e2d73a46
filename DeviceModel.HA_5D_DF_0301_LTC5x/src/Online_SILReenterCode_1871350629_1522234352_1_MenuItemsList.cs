using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	///<summary>
	///This Pagelist contains the MenuListItems for the menu "SILReenterCode_1871350629_1522234352" Defined in the EDD file.
	///</summary>
	internal class Online_SILReenterCode_1871350629_1522234352_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		/// <summary>
		/// Returns the single safety-code parameter, then a column break and the page image at the
		/// bottom left.
		/// </summary>
		public MenuListItem[] GetList()
		{
			// The image reference name is built from this menu's own name, so renaming the menu
			// means renaming the image reference as well.
			return new MenuListItem[]
			{
					new ParameterMenuListItem("SIL_WrongSafetyCode_1")
				,		new ColumnbreakMenuListItem(0)
				,		new ImageMenuListItem(0,MenuListItemAttribute.BottomLeft, new DataObjectReferenceValue("SILReenterCode_1871350629_1522234352_1_Image"))
			};
		}
	}
}
