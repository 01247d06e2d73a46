/*
 * Builds a three-item list of parameter entries only, SB_DebugIndexCtrl_1, SB_DebugSubIndexCtrl_1
 * and SB_DebugValue_1, with no column break or image. Its class name without the _MenuItemsList
 * suffix is the string the DebugPage list passes to its MenuMenuListItem.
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
    class Offline_Record_DebugBatch_427441438_683945101_1_MenuItemsList: IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Three slots, all parameters, filled in index order 0 to 2.
            MenuListItem[] menuListItemCollection = new MenuListItem[3];
            menuListItemCollection[0] = new ParameterMenuListItem("SB_DebugIndexCtrl_1");
            menuListItemCollection[1] = new ParameterMenuListItem("SB_DebugSubIndexCtrl_1");
            menuListItemCollection[2] = new ParameterMenuListItem("SB_DebugValue_1");
            return menuListItemCollection;
        }
    }
}
