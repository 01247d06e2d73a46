using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Item list of the Mapping download dataset menu (Download_Dataset_Mapping): the parameters whose
    /// DatasetAffinityAttribute mask has bit 32, the bit of this dataset. The masks give Restore bit 1, Clone 2,
    /// Setup 4 (as the Restore, Clone and Setup lists show), and by the order of the six datasets in Download_Root
    /// and its dependency Linearisation 8, MakeItRun 16 and Mapping 32 (the linearisation table points carry 15, the
    /// line mapping arrays 35).
    /// </summary>
    internal class Download_Dataset_Mapping_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[]
            {
                new ParameterMenuListItem("SB_MappingCurveLeftMargin_1"),
                new ParameterMenuListItem("SB_LineMappingCount_1"),
                new ParameterMenuListItem("SB_LineMappingAccuracy_1"),
                new ParameterMenuListItem("SU_DecimalPlacesLength_1"),
                new ParameterMenuListItem("SU_Length_1"),
                new MenuMenuListItem("SB_LineMappingX_ArrayElement_1_1_Menu"),
                new MenuMenuListItem("SB_LineMappingY_ArrayElement_1_1_Menu"),
            };
        }
    }
}
