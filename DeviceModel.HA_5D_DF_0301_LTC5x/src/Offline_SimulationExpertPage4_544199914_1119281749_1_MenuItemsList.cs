/*
 * Builds a four-item list with two SPV_ parameter entries, a column break and an inline image;
 * these are the only SPV_ identifiers among these lists. Each call returns a new array.
 */
using CoDIA.BasicDataTypes;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using ZenbeFen.Components.CoDIA.DeviceModel;
using CoDIA.Extension.Frameworks.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    class Offline_SimulationExpertPage4_544199914_1119281749_1_MenuItemsList: IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Four slots: 0-1 parameters, 2 the break, 3 the image; with just two parameters the
            // break already sits at index 2.
            MenuListItem[] menuListItemCollection = new MenuListItem[4];
            menuListItemCollection[0] = new ParameterMenuListItem("SPV_SimulationFailsafeMode_1");
            menuListItemCollection[1] = new ParameterMenuListItem("SPV_SimulationEvent_1");
            menuListItemCollection[2] = new ColumnbreakMenuListItem(0);
            menuListItemCollection[3] = new ImageMenuListItem(
                0,
                MenuListItemAttribute.Inline,
                new DataObjectReferenceValue("SimulationExpertPage4_544199914_1119281749_1_Image")
            );
            return menuListItemCollection;
        }
    }
}
