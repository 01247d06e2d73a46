/*
 * Returns the entries of one current-output page: eight parameter entries referenced by name, then
 * a column break and an image anchored bottom-left. There is no state, and the order of the array
 * is the order of the entries.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	///<summary>
	///This Pagelist contains the MenuListItems for the menu "CurrentOutput_X_ExpertPage1_1929636164_712628691" Defined in the EDD file.
	///</summary>
	internal class Online_CurrentOutput_X_ExpertPage1_1929636164_712628691_1_MenuItemsList : IEDDMenuItemsListProvider
	{
		public MenuListItem[] GetList()
		{
			// The parameter and image names are plain strings, so the compiler does not check them
			// against any definition.
			return new MenuListItem[]
			{
					new ParameterMenuListItem("CO_InputSelector_1")
				,		new ParameterMenuListItem("CO_OperatingMode_1")
				,		new ParameterMenuListItem("CO_FixedValue_1")
				,		new ParameterMenuListItem("CO_TauDamping_1")
				,		new ParameterMenuListItem("SB_GlobalDampingTime_1")
				,		new ParameterMenuListItem("CO_OutValue_1")
				,		new ParameterMenuListItem("CO_FailsafeMode_1")
				,		new ParameterMenuListItem("CO_FailsafeValue_1")
				,		new ColumnbreakMenuListItem(0)
				,		new ImageMenuListItem(0,MenuListItemAttribute.BottomLeft, new DataObjectReferenceValue("CurrentOutput_X_ExpertPage1_1929636164_712628691_1_Image"))
			};
		}
	}
}
