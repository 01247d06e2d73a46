/*
 * Lists three parameter entries whose names differ only in the digit before _1, with no layout
 * entries. The DeviceInfoPage list in this document refers to this list by name at its index 5.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    
    
    internal class Offline_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        
        public MenuListItem[] GetList()
        {
            // The size of 3 matches the three assignments exactly, so the returned array holds no
            // null slots.
            MenuListItem[] list = new MenuListItem[3];
            list[0] = new ParameterMenuListItem(@"STD_ENPDeviceOrderCodeAPS1_1");
            list[1] = new ParameterMenuListItem(@"STD_ENPDeviceOrderCodeAPS2_1");
            list[2] = new ParameterMenuListItem(@"STD_ENPDeviceOrderCodeAPS3_1");
            return list;
        }
    }
}
