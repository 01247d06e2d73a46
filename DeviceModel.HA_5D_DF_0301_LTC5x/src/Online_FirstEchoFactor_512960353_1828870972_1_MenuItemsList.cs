/*
 * Returns a single-entry menu list holding one MenuMenuListItem named
 * Online_FirstEchoFactorPage_72952749_512960353_1, with a new array on each call.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    internal class Online_FirstEchoFactor_512960353_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[]
            {
            new MenuMenuListItem("Online_FirstEchoFactorPage_72952749_512960353_1")
            };
        }
    }
}
