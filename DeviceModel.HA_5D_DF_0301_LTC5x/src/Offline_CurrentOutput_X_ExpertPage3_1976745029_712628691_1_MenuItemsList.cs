/*
 * Yields the same six-slot layout as the other CurrentOutput pages here: four parameter entries
 * followed by a column break and an image entry, with a fresh array built on each GetList call.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    
    
    internal class Offline_CurrentOutput_X_ExpertPage3_1976745029_712628691_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        
        public MenuListItem[] GetList()
        {
            MenuListItem[] list = new MenuListItem[6];
            list[0] = new ParameterMenuListItem(@"CO_PowerOnMode_1");
            list[1] = new ParameterMenuListItem(@"CO_PowerOnValue_1");
            list[2] = new ParameterMenuListItem(@"CO_MeasuredValue_1");
            // The fourth parameter uses an SPV_ prefix while the first three use CO_; its position
            // in the array alone fixes its place in the list.
            list[3] = new ParameterMenuListItem(@"SPV_ClampingVoltage_1");
            list[4] = new ColumnbreakMenuListItem(0);
            list[5] = new ImageMenuListItem(0, ((MenuListItemAttribute)(64)), new DataObjectReferenceValue(@"CurrentOutput_X_ExpertPage3_1976745029_712628691_1_Image"));
            return list;
        }
    }
}
