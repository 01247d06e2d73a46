/*
 * Returns a menu list of fourteen parameters, all ending in _1, then a column break and a centered
 * image entry. The parameters mix two prefixes in three runs: seven SB_ names, then four LE_
 * names, then three more SB_ names.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    internal class Online_InterfaceSetupPage_556967903_1121424190_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Order within the array is fixed by this initializer, so moving an entry changes the
            // sequence every caller sees. Any new parameter must go before the
            // ColumnbreakMenuListItem to stay among the other parameters rather than after the
            // break. The string names are checked only when something looks them up, not by the
            // compiler.
            return new MenuListItem[]
            {
            new ParameterMenuListItem("SB_TankType_1"),
            new ParameterMenuListItem("SB_TubeDiameter_1"),
            new ParameterMenuListItem("SB_BinType_1"),
            new ParameterMenuListItem("SB_TankFullnessProperty_1"),
            new ParameterMenuListItem("SB_UpperRestrictedArea_1"),
            new ParameterMenuListItem("SB_UpperMediumFixDC_1"),
            new ParameterMenuListItem("SB_MediumGroup_1"),
            new ParameterMenuListItem("LE_Empty_1"),
            new ParameterMenuListItem("LE_Full_1"),
            new ParameterMenuListItem("LE_PrimLevOut_Val_1"),
            new ParameterMenuListItem("LE_ScndLevOut_Val_1"),
            new ParameterMenuListItem("SB_FilteredDistance_1"),
            new ParameterMenuListItem("SB_FilteredInterfaceDistance_1"),
            new ParameterMenuListItem("SB_MeasurementQuality_1"),
            new ColumnbreakMenuListItem(columnbreakDisabledHorizontalLineBetweenColumns: 0),
            new ImageMenuListItem(imageSize: 0, attributes: MenuListItemAttribute.ALIGN_CENTER, imageDataObjectReferenceValue: new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("InterfaceSetupPage_556967903_1121424190_1_Image"))
            };
        }
    }
}
