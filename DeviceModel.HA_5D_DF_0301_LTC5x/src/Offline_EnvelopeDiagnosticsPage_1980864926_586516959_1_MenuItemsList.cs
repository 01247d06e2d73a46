/*
 * Supplies the envelope diagnostics page layout as a fixed array of menu entries, built anew on
 * every GetList call: parameters referenced by name, then a column break, then an image found
 * through a data object reference.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    
    
    /// <summary>
    /// Layout of the envelope diagnostics page: two reference curve parameters, then a column break
    /// and the illustration.
    /// </summary>
    internal class Offline_EnvelopeDiagnosticsPage_1980864926_586516959_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        
        public MenuListItem[] GetList()
        {
            // Four slots, and every index from 0 to 3 is filled below, so no null entry is
            // returned.
            MenuListItem[] list = new MenuListItem[4];
            list[0] = new ParameterMenuListItem(@"SB_ReferenceEnvelopeSave_1");
            list[1] = new ParameterMenuListItem(@"SB_ReferenceCurveTSString_1");
            list[2] = new ColumnbreakMenuListItem(0);
            list[3] = new ImageMenuListItem(0, ((MenuListItemAttribute)(64)), new DataObjectReferenceValue(@"EnvelopeDiagnosticsPage_1980864926_586516959_1_Image"));
            return list;
        }
    }
}
