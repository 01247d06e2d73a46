/*
 * Supplies a fixed four-entry menu list: two entries that name parameters by string, then a column
 * break and an image entry that refers to a data object by name.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    
    
    internal class Offline_AdministrationExpertPage_1902811968_1392430034_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        
        public MenuListItem[] GetList()
        {
            // The array length must equal the number of slots filled below. A larger size leaves
            // trailing null entries, and a smaller one throws IndexOutOfRangeException at the
            // first out-of-range assignment.
            MenuListItem[] list = new MenuListItem[4];
            list[0] = new ParameterMenuListItem(@"DISP_PrivateCode_1");
            list[1] = new ParameterMenuListItem(@"STD_LicenseCode_1");
            list[2] = new ColumnbreakMenuListItem(0);
            // The attribute is produced by casting the integer 64 to MenuListItemAttribute; every
            // image entry in these lists uses this same cast.
            list[3] = new ImageMenuListItem(0, ((MenuListItemAttribute)(64)), new DataObjectReferenceValue(@"AdministrationExpertPage_1902811968_1392430034_1_Image"));
            return list;
        }
    }
}
