/*
 * Produces an eleven-entry list: nine parameter entries, all with the DISP_ prefix except one SU_
 * entry, then a column break and an image entry.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    
    
    internal class Offline_DisplayPage2_1946654580_203433788_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        
        public MenuListItem[] GetList()
        {
            // The size of 11 is nine parameters plus the two layout entries, so a caller walking
            // the returned array sees indexes 0 to 10 with none left null.
            MenuListItem[] list = new MenuListItem[11];
            list[0] = new ParameterMenuListItem(@"DISP_AlternatingTime_1");
            list[1] = new ParameterMenuListItem(@"DISP_DampingTime_1");
            list[2] = new ParameterMenuListItem(@"DISP_MainMeasDesignation_1");
            list[3] = new ParameterMenuListItem(@"DISP_FreeText_1");
            list[4] = new ParameterMenuListItem(@"DISP_SeparationCharacter_1");
            list[5] = new ParameterMenuListItem(@"DISP_VisuFormat_1");
            list[6] = new ParameterMenuListItem(@"SU_DecimalPlacesLength_1");
            list[7] = new ParameterMenuListItem(@"DISP_Contrast_1");
            list[8] = new ParameterMenuListItem(@"DISP_BackLight_1");
            // Both layout entries go last, after every parameter, in the same order the other page
            // lists here use.
            list[9] = new ColumnbreakMenuListItem(0);
            list[10] = new ImageMenuListItem(0, ((MenuListItemAttribute)(64)), new DataObjectReferenceValue(@"DisplayPage2_1946654580_203433788_1_Image"));
            return list;
        }
    }
}
