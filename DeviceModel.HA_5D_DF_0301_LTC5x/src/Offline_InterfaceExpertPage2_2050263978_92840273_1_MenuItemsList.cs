/*
 * Builds a ten-entry page list of eight SB_ parameter entries, followed by a column break and an
 * image entry that refers to its data object by name.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    
    
    internal class Offline_InterfaceExpertPage2_2050263978_92840273_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        
        public MenuListItem[] GetList()
        {
            // A new array is allocated on every call. Entries keep the indexes assigned below, so
            // swapping two lines swaps their order in the returned list.
            MenuListItem[] list = new MenuListItem[10];
            list[0] = new ParameterMenuListItem(@"SB_IsolatedProbeDiameter_1");
            list[1] = new ParameterMenuListItem(@"SB_IsolatedProbeDiameterDrag_1");
            list[2] = new ParameterMenuListItem(@"SB_ProbeDiameter_1");
            list[3] = new ParameterMenuListItem(@"SB_UpperMediumConductivity_1");
            list[4] = new ParameterMenuListItem(@"SB_LowerMediumConductivity_1");
            list[5] = new ParameterMenuListItem(@"SB_EmptyCapacity_1");
            list[6] = new ParameterMenuListItem(@"SB_CapacityMeasuringRange_1");
            list[7] = new ParameterMenuListItem(@"SB_DielectricConstantIsolation_1");
            // Indexes 8 and 9 repeat the closing pair of the CurrentOutput pages: a
            // ColumnbreakMenuListItem built with 0, then an ImageMenuListItem built with 0, the
            // attribute cast from 64 and a DataObjectReferenceValue.
            list[8] = new ColumnbreakMenuListItem(0);
            list[9] = new ImageMenuListItem(0, ((MenuListItemAttribute)(64)), new DataObjectReferenceValue(@"InterfaceExpertPage2_2050263978_92840273_1_Image"));
            return list;
        }
    }
}
