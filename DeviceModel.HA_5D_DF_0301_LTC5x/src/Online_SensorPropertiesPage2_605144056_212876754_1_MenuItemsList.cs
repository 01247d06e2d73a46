/*
 * Returns a menu list of seven parameters ending in _1, then a column break and a centered image
 * entry.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    internal class Online_SensorPropertiesPage2_605144056_212876754_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // The three ZeroDistance entries are grouped at the end of the parameter run, before
            // the break. A new array is built per call, and since the names are plain strings, a
            // rename elsewhere needs a matching edit here that no compiler error will prompt.
            return new MenuListItem[]
            {
            new ParameterMenuListItem("SB_MicroFactor_1"),
            new ParameterMenuListItem("SB_SignalNear_1"),
            new ParameterMenuListItem("SB_SignalAttenuationConst_1"),
            new ParameterMenuListItem("SB_SignalFar_1"),
            new ParameterMenuListItem("SB_ZeroDistanceAntenna_1"),
            new ParameterMenuListItem("SB_ZeroDistanceCable_1"),
            new ParameterMenuListItem("SB_ZeroDistanceElectronicModule_1"),
            new ColumnbreakMenuListItem(columnbreakDisabledHorizontalLineBetweenColumns: 0),
            new ImageMenuListItem(imageSize: 0, attributes: MenuListItemAttribute.ALIGN_CENTER, imageDataObjectReferenceValue: new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SensorPropertiesPage2_605144056_212876754_1_Image"))
            };
        }
    }
}
