/*
 * Returns a four-entry menu list: two parameters ending in _1, mixing an SB_ and an LE_ prefix,
 * then a column break and a centered image entry.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    internal class Online_SILSequenceDistSim_529609700_1522234352_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // A new array is created on each call, and the names are unchecked strings, so a typo
            // surfaces only when something looks the name up.
            return new MenuListItem[]
            {
            new ParameterMenuListItem("SB_SimulationDistance_1"),
            new ParameterMenuListItem("LE_PrimCstOut_Val_1"),
            new ColumnbreakMenuListItem(columnbreakDisabledHorizontalLineBetweenColumns: 0),
            new ImageMenuListItem(imageSize: 0, attributes: MenuListItemAttribute.ALIGN_CENTER, imageDataObjectReferenceValue: new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SILSequenceDistSim_529609700_1522234352_1_Image"))
            };
        }
    }
}
