using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Item list of the MakeItRun download dataset menu (Download_Dataset_MakeItRun): the parameters whose
    /// DatasetAffinityAttribute mask has bit 16, the bit of this dataset. The masks give Restore bit 1, Clone 2,
    /// Setup 4 (as the Restore, Clone and Setup lists show), and by the order of the six datasets in Download_Root
    /// and its dependency Linearisation 8, MakeItRun 16 and Mapping 32 (the linearisation table points carry 15, the
    /// line mapping arrays 35).
    /// </summary>
    internal class Download_Dataset_MakeItRun_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[]
            {
                new ParameterMenuListItem("DISP_BackLight_1"),
                new ParameterMenuListItem("DISP_Contrast_1"),
                new ParameterMenuListItem("DISP_PrivateCode_1"),
                new ParameterMenuListItem("DISP_AlternatingTime_1"),
                new ParameterMenuListItem("DISP_MainMeasFormat_1"),
                new ParameterMenuListItem("LE_EmptyScale_1"),
                new ParameterMenuListItem("LE_FullFactor_1"),
                new ParameterMenuListItem("LE_CstLinType_1"),
                new ParameterMenuListItem("LE_Empty_1"),
                new ParameterMenuListItem("LE_Full_1"),
                new ParameterMenuListItem("SB_UpperMediumFixDC_1"),
                new ParameterMenuListItem("SB_TankType_1"),
                new ParameterMenuListItem("SB_MediumGroup_1"),
                new ParameterMenuListItem("SB_InterfaceMeasuringMode_1"),
                new ParameterMenuListItem("SB_MeasurementMode_1"),
                new ParameterMenuListItem("SB_TubeDiameter_1"),
                new ParameterMenuListItem("SU_DecimalPlacesLength_1"),
                new ParameterMenuListItem("SU_Level_1"),
                new ParameterMenuListItem("SU_Length_1"),
                new ParameterMenuListItem("SB_BinType_1"),
            };
        }
    }
}
