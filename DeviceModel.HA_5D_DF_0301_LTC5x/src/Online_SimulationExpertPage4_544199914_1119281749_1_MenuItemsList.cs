/*
 * Returns a four-entry menu list: two SPV_ parameters ending in _1, then a column break and a
 * centered image entry.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    internal class Online_SimulationExpertPage4_544199914_1119281749_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // The order is fixed by the initializer. A new array is returned per call, and the
            // names are unchecked strings.
            return new MenuListItem[]
            {
            new ParameterMenuListItem("SPV_SimulationFailsafeMode_1"),
            new ParameterMenuListItem("SPV_SimulationEvent_1"),
            new ColumnbreakMenuListItem(columnbreakDisabledHorizontalLineBetweenColumns: 0),
            new ImageMenuListItem(imageSize: 0, attributes: MenuListItemAttribute.ALIGN_CENTER, imageDataObjectReferenceValue: new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SimulationExpertPage4_544199914_1119281749_1_Image"))
            };
        }
    }
}
