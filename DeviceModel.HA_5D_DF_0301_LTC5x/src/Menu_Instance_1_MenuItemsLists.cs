using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Item list of the first display block instance: its parameters that belong to the dataset
    /// (those with a DatasetAffinityAttribute), as the sibling instance lists (Sensor, current output,
    /// pulse/frequency/state output) hold them.
    /// </summary>
    internal class Display_Menu_Instance_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[]
            {
                new ParameterMenuListItem("DISP_DecimalPlaces03_1"),
                new ParameterMenuListItem("DISP_InputSelector04_1"),
                new ParameterMenuListItem("DISP_DecimalPlaces04_1"),
                new ParameterMenuListItem("DISP_FreeText_1"),
                new ParameterMenuListItem("DISP_SeparationCharacter_1"),
                new ParameterMenuListItem("DISP_VisuFormat_1"),
                new ParameterMenuListItem("DISP_BackLight_1"),
                new ParameterMenuListItem("DISP_Contrast_1"),
                new ParameterMenuListItem("DISP_FixDisplayedInput_1"),
                new ParameterMenuListItem("DISP_Keylock_1"),
                new ParameterMenuListItem("DISP_PrivateCode_1"),
                new ParameterMenuListItem("DISP_MainMeasDesignation_1"),
                new ParameterMenuListItem("DISP_InputSelector01_1"),
                new ParameterMenuListItem("DISP_DampingTime_1"),
                new ParameterMenuListItem("DISP_DecimalPlaces01_1"),
                new ParameterMenuListItem("DISP_AlternatingTime_1"),
                new ParameterMenuListItem("DISP_InputSelector02_1"),
                new ParameterMenuListItem("DISP_MainMeasFormat_1"),
                new ParameterMenuListItem("DISP_DecimalPlaces02_1"),
                new ParameterMenuListItem("DISP_InputSelector03_1"),
            };
        }
    }

    /// <summary>
    /// Item list of the first HART output block instance: its parameters that belong to the dataset
    /// (those with a DatasetAffinityAttribute), as the sibling instance lists (Sensor, current output,
    /// pulse/frequency/state output) hold them.
    /// </summary>
    internal class HARTOutput_Menu_Instance_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[]
            {
                new ParameterMenuListItem("HO_Tag_1"),
                new ParameterMenuListItem("HO_Message_1"),
                new ParameterMenuListItem("HO_BurstDevVarCode4_1"),
                new ParameterMenuListItem("HO_MinNrPreambleResp_1"),
                new ParameterMenuListItem("HO_BurstDevVarCode3_1"),
                new ParameterMenuListItem("HO_BurstCtrl_1"),
                new ParameterMenuListItem("HO_BurstDevVarCode2_1"),
                new ParameterMenuListItem("HO_BurstDevVarCode1_1"),
                new ParameterMenuListItem("HO_QVSelector_1"),
                new ParameterMenuListItem("HO_Descriptor_1"),
                new ParameterMenuListItem("HO_FinalAssemblyNumber_1"),
                new ParameterMenuListItem("HO_SVSelector_1"),
                new ParameterMenuListItem("HO_PollingAddress_1"),
                new ParameterMenuListItem("HO_TVSelector_1"),
                new ParameterMenuListItem("HO_LongTag_1"),
            };
        }
    }

    /// <summary>
    /// Item list of the first standard block instance: its parameters that belong to the dataset
    /// (those with a DatasetAffinityAttribute), as the sibling instance lists (Sensor, current output,
    /// pulse/frequency/state output) hold them.
    /// </summary>
    internal class Standard_Menu_Instance_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[]
            {
                new ParameterMenuListItem("STD_LicenseCode_1"),
            };
        }
    }

    /// <summary>
    /// Item list of the first supervision block instance: its parameters that belong to the dataset
    /// (those with a DatasetAffinityAttribute), as the sibling instance lists (Sensor, current output,
    /// pulse/frequency/state output) hold them.
    /// </summary>
    internal class Supervision_Menu_Instance_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[]
            {
                new ParameterMenuListItem("SPV_AlarmDelay_1"),
                new ParameterMenuListItem("SPV_DispFilterOption_1"),
            };
        }
    }

    /// <summary>
    /// Item list of the first system unit block instance: its parameters that belong to the dataset
    /// (those with a DatasetAffinityAttribute), as the sibling instance lists (Sensor, current output,
    /// pulse/frequency/state output) hold them.
    /// </summary>
    internal class SystemUnit_Menu_Instance_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[]
            {
                new ParameterMenuListItem("SU_Time_1"),
                new ParameterMenuListItem("SU_Temperature_1"),
                new ParameterMenuListItem("SU_DecimalPlacesLength_1"),
                new ParameterMenuListItem("SU_Level_1"),
                new ParameterMenuListItem("SU_Length_1"),
                new ParameterMenuListItem("SU_LevelWithConversion_1"),
            };
        }
    }

}
