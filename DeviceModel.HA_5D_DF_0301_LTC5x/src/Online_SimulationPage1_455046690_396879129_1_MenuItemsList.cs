/*
 * Returns a four-entry menu list: two LE_ parameters ending in _1, then a column break and a
 * centered image entry.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    internal class Online_SimulationPage1_455046690_396879129_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // The array is created fresh on each call. Its order is parameters, break, image, and
            // the names are strings the compiler does not check.
            return new MenuListItem[]
            {
            new ParameterMenuListItem("LE_SimulatMode_1"),
            new ParameterMenuListItem("LE_SimulatValue_1"),
            new ColumnbreakMenuListItem(columnbreakDisabledHorizontalLineBetweenColumns: 0),
            new ImageMenuListItem(imageSize: 0, attributes: MenuListItemAttribute.ALIGN_CENTER, imageDataObjectReferenceValue: new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SimulationPage1_455046690_396879129_1_Image"))
            };
        }
    }
}
