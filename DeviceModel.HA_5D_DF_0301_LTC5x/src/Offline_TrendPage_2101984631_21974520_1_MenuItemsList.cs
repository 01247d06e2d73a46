/*
 * Returns the trend page layout as a freshly built array of menu entries, where parameters are
 * referenced by name and the image by a data object reference.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    
    
    /// <summary>
    /// Layout of the trend page: four input selectors and the trend interval, then a column break
    /// and the illustration.
    /// </summary>
    internal class Offline_TrendPage_2101984631_21974520_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        
        public MenuListItem[] GetList()
        {
            MenuListItem[] list = new MenuListItem[7];
            // The four selectors go in numeric order 1 to 4 at indices 0 to 3, so the trend
            // interval lands at index 4.
            list[0] = new ParameterMenuListItem(@"HB_InputSelector1_1");
            list[1] = new ParameterMenuListItem(@"HB_InputSelector2_1");
            list[2] = new ParameterMenuListItem(@"HB_InputSelector3_1");
            list[3] = new ParameterMenuListItem(@"HB_InputSelector4_1");
            list[4] = new ParameterMenuListItem(@"HB_TrendInterval_1");
            list[5] = new ColumnbreakMenuListItem(0);
            // The image takes the last index, 6, which is the array length 7 minus one.
            list[6] = new ImageMenuListItem(0, ((MenuListItemAttribute)(64)), new DataObjectReferenceValue(@"TrendPage_2101984631_21974520_1_Image"));
            return list;
        }
    }
}
