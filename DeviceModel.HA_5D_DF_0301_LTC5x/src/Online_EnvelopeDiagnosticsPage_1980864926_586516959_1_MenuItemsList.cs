using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	///<summary>
	///This Pagelist contains the MenuListItems for the menu "EnvelopeDiagnosticsPage_1980864926_586516959" Defined in the EDD file.
	///</summary>
	internal class Online_EnvelopeDiagnosticsPage_1980864926_586516959_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		/// <summary>
		/// Returns the two reference envelope parameters, then a column break and the page image at
		/// the bottom left.
		/// </summary>
		public MenuListItem[] GetList()
		{
			// The save parameter comes before the string parameter, and the page shows them in
			// that order.
			return new MenuListItem[]
			{
					new ParameterMenuListItem("SB_ReferenceEnvelopeSave_1")
				,		new ParameterMenuListItem("SB_ReferenceCurveTSString_1")
				,		new ColumnbreakMenuListItem(0)
				,		new ImageMenuListItem(0,MenuListItemAttribute.BottomLeft, new DataObjectReferenceValue("EnvelopeDiagnosticsPage_1980864926_586516959_1_Image"))
			};
		}
	}
}
