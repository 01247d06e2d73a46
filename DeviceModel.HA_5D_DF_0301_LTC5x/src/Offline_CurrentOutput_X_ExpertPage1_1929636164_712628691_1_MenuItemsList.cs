/*
 * Builds the ten-entry menu list for one expert page: eight parameter entries in display order,
 * then a column break and an image entry. Each call allocates a new array, so a caller that
 * changes the returned list does not affect later calls.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    
    
    internal class Offline_CurrentOutput_X_ExpertPage1_1929636164_712628691_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        
        public MenuListItem[] GetList()
        {
            MenuListItem[] list = new MenuListItem[10];
            list[0] = new ParameterMenuListItem(@"CO_InputSelector_1");
            list[1] = new ParameterMenuListItem(@"CO_OperatingMode_1");
            list[2] = new ParameterMenuListItem(@"CO_FixedValue_1");
            list[3] = new ParameterMenuListItem(@"CO_TauDamping_1");
            // Unlike its neighbours, this entry names a parameter with the SB_ prefix; nothing in
            // the list requires entries to share a prefix.
            list[4] = new ParameterMenuListItem(@"SB_GlobalDampingTime_1");
            list[5] = new ParameterMenuListItem(@"CO_OutValue_1");
            list[6] = new ParameterMenuListItem(@"CO_FailsafeMode_1");
            list[7] = new ParameterMenuListItem(@"CO_FailsafeValue_1");
            // Slots 8 and 9 hold the break and the image. Adding a parameter means growing the
            // array to 11 and moving these two up by one, so the parameters stay ahead of the
            // break.
            list[8] = new ColumnbreakMenuListItem(0);
            list[9] = new ImageMenuListItem(0, ((MenuListItemAttribute)(64)), new DataObjectReferenceValue(@"CurrentOutput_X_ExpertPage1_1929636164_712628691_1_Image"));
            return list;
        }
    }
}
