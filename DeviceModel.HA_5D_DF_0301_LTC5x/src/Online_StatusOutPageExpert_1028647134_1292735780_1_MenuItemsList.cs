/*
 * Builds a page of eleven PFS_ parameters, then a column break and a read-only image.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.EDDDataTypes.ListItem;
	using global::CoDIA.BasicDataTypes;

    #region GENERATED CODE
    internal class Online_StatusOutPageExpert_1028647134_1292735780_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
			// The parameters run from mode and selectors, through switch-on and switch-off values
			// and delays, to fail-safe mode, output value and signal inversion. Each switch-on
			// entry sits directly before its switch-off entry. A new array is returned per call,
			// and all names end in "_1" like the class.
			return new MenuListItem[]{
			
			new ParameterMenuListItem("PFS_StateMode_1")
			,
			new ParameterMenuListItem("PFS_MessageSelector_1")
			,
			new ParameterMenuListItem("PFS_LimitCheckSelector_1")
			,
			new ParameterMenuListItem("PFS_StateSwitchOnValue_1")
			,
			new ParameterMenuListItem("PFS_StateSwitchOffValue_1")
			,
			new ParameterMenuListItem("PFS_StateValueSelector_1")
			,
			new ParameterMenuListItem("PFS_StateSwitchOnDelay_1")
			,
			new ParameterMenuListItem("PFS_StateSwitchOffDelay_1")
			,
			new ParameterMenuListItem("PFS_StateFailsafeMode_1")
			,
			new ParameterMenuListItem("PFS_StateOutValue_1")
			,
			new ParameterMenuListItem("PFS_OutSignalInvert_1")
			,
			new ColumnbreakMenuListItem(0)
			,
			new ImageMenuListItem(0, MenuListItemAttribute.READONLY, new DataObjectReferenceValue("StatusOutPageExpert_1028647134_1292735780_1_Image"))

			};
        }
    }
    #endregion
}
