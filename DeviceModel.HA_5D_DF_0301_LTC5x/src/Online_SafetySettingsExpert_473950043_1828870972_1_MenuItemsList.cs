/*
 * Returns a two-entry menu list of MenuMenuListItem references, ordered Page1 and then Page2.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    internal class Online_SafetySettingsExpert_473950043_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // Both names end in _473950043_1, so swapping these lines reverses the order callers
            // receive.
            return new MenuListItem[]
            {
            new MenuMenuListItem("Online_SafetySettingsExpertPage1_1121262263_473950043_1"),
            new MenuMenuListItem("Online_SafetySettingsExpertPage2_140063672_473950043_1")
            };
        }
    }
}
