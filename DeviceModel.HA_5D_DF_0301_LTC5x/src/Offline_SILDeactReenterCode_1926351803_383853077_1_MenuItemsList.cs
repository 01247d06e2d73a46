/*
 * Returns the shortest list here that ends in a column break and an image: one parameter entry
 * plus those two layout entries, three slots in all.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    
    
    internal class Offline_SILDeactReenterCode_1926351803_383853077_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        
        public MenuListItem[] GetList()
        {
            // With only one parameter, the break lands at index 1 and the image at index 2.
            MenuListItem[] list = new MenuListItem[3];
            list[0] = new ParameterMenuListItem(@"SIL_WrongSafetyCode_1");
            list[1] = new ColumnbreakMenuListItem(0);
            list[2] = new ImageMenuListItem(0, ((MenuListItemAttribute)(64)), new DataObjectReferenceValue(@"SILDeactReenterCode_1926351803_383853077_1_Image"));
            return list;
        }
    }
}
