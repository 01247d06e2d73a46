/*
 * Returns a one-entry menu list. Its single MenuMenuListItem names
 * Online_CurrentOutput_X_Page1_551403851_510302513_1, which is the shown provider class name
 * without its _MenuItemsList ending.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    internal class Online_CurrentOutputX_510302513_1645818079_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[]
            {
            new MenuMenuListItem("Online_CurrentOutput_X_Page1_551403851_510302513_1")
            };
        }
    }
}
