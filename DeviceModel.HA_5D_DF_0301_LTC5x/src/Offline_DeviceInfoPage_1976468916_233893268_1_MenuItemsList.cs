/*
 * Builds a ten-entry menu list that mixes entry kinds: parameter entries, one MenuMenuListItem at
 * index 5 that points to another menu by name, a column break and an image entry.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    
    
    internal class Offline_DeviceInfoPage_1976468916_233893268_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        
        public MenuListItem[] GetList()
        {
            MenuListItem[] list = new MenuListItem[10];
            list[0] = new ParameterMenuListItem(@"STD_ENPDeviceTag_1");
            list[1] = new ParameterMenuListItem(@"STD_ENPDeviceSerialNumber_1");
            list[2] = new ParameterMenuListItem(@"STD_ENPDeviceFirmwareRevision_1");
            list[3] = new ParameterMenuListItem(@"STD_ENPDeviceName_1");
            list[4] = new ParameterMenuListItem(@"STD_ENPDeviceOrderIdent_1");
            // This string matches the name of the
            // Offline_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1_MenuItemsList class in
            // this document without its _MenuItemsList suffix. The two stay matched only while
            // both names stay the same.
            list[5] = new MenuMenuListItem(@"Offline_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1");
            list[6] = new ParameterMenuListItem(@"STD_ENPVersion_1");
            list[7] = new ParameterMenuListItem(@"STD_GeniXMLBuildNumber_1");
            list[8] = new ColumnbreakMenuListItem(0);
            list[9] = new ImageMenuListItem(0, ((MenuListItemAttribute)(64)), new DataObjectReferenceValue(@"DeviceInfoPage_1976468916_233893268_1_Image"));
            return list;
        }
    }
}
