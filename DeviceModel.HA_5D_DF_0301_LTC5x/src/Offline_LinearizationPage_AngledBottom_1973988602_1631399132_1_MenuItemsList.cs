/*
 * Builds the angled bottom linearization page layout as a new array on each call, with two
 * parameters named by string, a column break and an image looked up by data object reference.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    
    
    /// <summary>
    /// Layout of the angled bottom linearization page: two parameters, then a column break and the
    /// illustration.
    /// </summary>
    internal class Offline_LinearizationPage_AngledBottom_1973988602_1631399132_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        
        public MenuListItem[] GetList()
        {
            // Size 4 equals the number of assignments below; a smaller size would throw when index
            // 3 is assigned.
            MenuListItem[] list = new MenuListItem[4];
            list[0] = new ParameterMenuListItem(@"LE_MaximumScale_1");
            list[1] = new ParameterMenuListItem(@"LE_IntMedHeight_1");
            list[2] = new ColumnbreakMenuListItem(0);
            list[3] = new ImageMenuListItem(0, ((MenuListItemAttribute)(64)), new DataObjectReferenceValue(@"LinearizationPage_AngledBottom_1973988602_1631399132_1_Image"));
            return list;
        }
    }
}
