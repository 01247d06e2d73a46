/*
 * Returns a menu list of three parameters ending in _1, then a column break and a centered image
 * entry.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    internal class Online_SensorPropertiesPage1_581589623_212876754_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // The entries keep their initializer order: parameters, then break, then image. A new
            // array is created on each call, and the names are compile-time unchecked strings.
            return new MenuListItem[]
            {
            new ParameterMenuListItem("SB_PresentProbeLengthDrag_1"),
            new ParameterMenuListItem("SB_SensorModuleType_1"),
            new ParameterMenuListItem("SB_AntennaProbeType_1"),
            new ColumnbreakMenuListItem(columnbreakDisabledHorizontalLineBetweenColumns: 0),
            new ImageMenuListItem(imageSize: 0, attributes: MenuListItemAttribute.ALIGN_CENTER, imageDataObjectReferenceValue: new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SensorPropertiesPage1_581589623_212876754_1_Image"))
            };
        }
    }
}
