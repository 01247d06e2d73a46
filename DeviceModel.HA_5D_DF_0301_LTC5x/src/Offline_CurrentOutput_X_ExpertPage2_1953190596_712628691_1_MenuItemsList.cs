/*
 * Returns a six-entry menu list: four parameter entries, a column break at index 4, and an image
 * entry at index 5 that names its data object by string.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    
    
    internal class Offline_CurrentOutput_X_ExpertPage2_1953190596_712628691_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        
        public MenuListItem[] GetList()
        {
            // The size of 6 counts the four parameters plus the break and the image. The names are
            // plain string literals, so the compiler does not check them and a misspelt name still
            // compiles.
            MenuListItem[] list = new MenuListItem[6];
            list[0] = new ParameterMenuListItem(@"CO_ZoomMode_1");
            list[1] = new ParameterMenuListItem(@"CO_Input04mA_1");
            list[2] = new ParameterMenuListItem(@"CO_Input20mA_1");
            list[3] = new ParameterMenuListItem(@"CO_MeasuringMode_1");
            list[4] = new ColumnbreakMenuListItem(0);
            list[5] = new ImageMenuListItem(0, ((MenuListItemAttribute)(64)), new DataObjectReferenceValue(@"CurrentOutput_X_ExpertPage2_1953190596_712628691_1_Image"));
            return list;
        }
    }
}
