/*
 * Returns a single-entry menu list holding one MenuMenuListItem named
 * Online_TrendExpertPage_1680853374_598200628_1, with a new array on each call.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    internal class Online_TrendExpert_598200628_2062307054_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[]
            {
            new MenuMenuListItem("Online_TrendExpertPage_1680853374_598200628_1")
            };
        }
    }
}
