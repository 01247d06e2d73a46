namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20
{
    using global::CoDIA.Extension.EDDDataTypes.List;
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Infrastructure.Localization;

    /// <summary>
    ///     Current adjustment mode || Einstellmode für die Stromanpassung || Modo de ajuste de corrente || µçÁ÷µ÷ŐűÄŁĘ˝
    /// </summary>
    public class CurrentAdjustMode_ENUM16 : IEDDEnumerationListProvider
    {
        public enum CurrentAdjustMode_ENUM16_List : uint
        {
            CurrentAdjustMode_Off = 33004,
            CurrentAdjustMode_4_mA = 32782,
            CurrentAdjustMode_20_mA = 32774,
            CurrentAdjustMode_CalculateAdjust = 32821,
            CurrentAdjustMode_ResetDefault = 33046,
        }

        public EnumItemsList GetList()
        {
            // Positions run 0 to 4, while the device codes lie between 32774 and 33046 and are not
            // in ascending order. When reading a value from the device, find the item by its code,
            // not by its position.
            var returnList = new EnumItemsList(new IEnumListItem[] 
            {
                new EnumListItem(0, (uint)CurrentAdjustMode_ENUM16_List.CurrentAdjustMode_Off, new LocalizedString("DeviceModelResources", "Off", "c1bc6c7e-cea6-387e-654d-4c8d867a8586", "Off", "no description available")),
                new EnumListItem(1, (uint)CurrentAdjustMode_ENUM16_List.CurrentAdjustMode_4_mA, new LocalizedString("DeviceModelResources", "4_mA", "8fb5d9bf-cea6-387e-654d-4c727f816796", "4 mA", "-")),
                new EnumListItem(2, (uint)CurrentAdjustMode_ENUM16_List.CurrentAdjustMode_20_mA, new LocalizedString("DeviceModelResources", "20_mA", "ba889cdd-3ce7-387e-654d-4c7050739378", "20 mA", "-")),
                new EnumListItem(3, (uint)CurrentAdjustMode_ENUM16_List.CurrentAdjustMode_CalculateAdjust, new LocalizedString("DeviceModelResources", "Calculate", "34195549-100b-a2f3-d8c1-abc4e2ecec22", "Calculate", "no description available")),
                new EnumListItem(4, (uint)CurrentAdjustMode_ENUM16_List.CurrentAdjustMode_ResetDefault, new LocalizedString("DeviceModelResources", "Reset", "9fbbd2df-4413-acdd-b7b2-bff5f9878bab", "Reset", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    ///     Volume linearization type/tank shape || Typ der Volumen-Linearisierung/Tankform || Tipo de linearização do volume/This shape típico de tanques || ścĆúĎßĐÔŔŕĐÍ/ĎäĚĺĐÎ×´
    /// </summary>
    public class CustomLinerizationType_ENUM16 : IEDDEnumerationListProvider
    {
        public enum CustomLinerizationType_ENUM16_List : uint
        {
            CustomLinerizationType_None = 32989,
            CustomLinerizationType_Linear = 33183,
            CustomLinerizationType_CustomTable = 33171,
            CustomLinerizationType_PyramidBottom = 33188,
            CustomLinerizationType_ConicalBottom = 33170,
            CustomLinerizationType_AngledBottom = 33169,
            CustomLinerizationType_HorizontalCylinder = 32929,
            CustomLinerizationType_Sphere = 33084,
        }

        public EnumItemsList GetList()
        {
            // Positions 0 to 7 follow the tank shapes as presented in the selection. Codes 33169,
            // 33170 and 33171 are close together but in a different order from the list positions.
            var returnList = new EnumItemsList(new IEnumListItem[] 
            {
                new EnumListItem(0, (uint)CustomLinerizationType_ENUM16_List.CustomLinerizationType_None, new LocalizedString("DeviceModelResources", "None", "d1cfd5e0-24fa-bbf1-cf57-5b939b8e8a6e", "None", "-")),
                new EnumListItem(1, (uint)CustomLinerizationType_ENUM16_List.CustomLinerizationType_Linear, new LocalizedString("DeviceModelResources", "Linear", "cfc9d5e0-261f-abcf-d3c5-c0f40e8e8a6e", "Linear", "no description available")),
                new EnumListItem(2, (uint)CustomLinerizationType_ENUM16_List.CustomLinerizationType_CustomTable, new LocalizedString("DeviceModelResources", "Table", "2cd5daef-341a-a0e4-ccc3-c0f2efefecda", "Table", "no description available")),
                new EnumListItem(3, (uint)CustomLinerizationType_ENUM16_List.CustomLinerizationType_PyramidBottom, new LocalizedString("DeviceModelResources", "PyramidBottom", "463b4746-9658-203a-4e3b-3d0309eddae7", "Pyramid bottom", "no description available")),
                new EnumListItem(4, (uint)CustomLinerizationType_ENUM16_List.CustomLinerizationType_ConicalBottom, new LocalizedString("DeviceModelResources", "ConicalBottom", "35393946-9450-283a-4e3b-3d0309edcddd", "Conical bottom", "no description available")),
                new EnumListItem(5, (uint)CustomLinerizationType_ENUM16_List.CustomLinerizationType_AngledBottom, new LocalizedString("DeviceModelResources", "AngledBottom", "3134332a-9985-0362-4ccb-ca01facff8d5", "Angled bottom", "no description available")),
                new EnumListItem(6, (uint)CustomLinerizationType_ENUM16_List.CustomLinerizationType_HorizontalCylinder, new LocalizedString("DeviceModelResources", "HorizontalCylinder", "9ab09d92-218e-2472-3b32-136e743b723f", "Horizontal cylinder", "no description available")),
                new EnumListItem(7, (uint)CustomLinerizationType_ENUM16_List.CustomLinerizationType_Sphere, new LocalizedString("DeviceModelResources", "Sphere", "d6d0cfe0-3712-abd6-dabf-c006018e8a6e", "Sphere", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of PFS_StateSimulationMode_1, SB_ThinInterfaceMode_1, SB_EcStatisticOn_1, SB_SensorDefectDetectionOn_1, SB_DistanceCorrectionOn_1, SB_BrokenProbeDetectionOn_1, SB_MovingTrackOn_1, SB_HFCableDetectionOn_1, SB_DebugMode_1, SB_InitMappingOn_1, SB_EchoHoldOn_1, SB_SimulationDistanceOn_1, CO_SimulationMode_1, SB_SaveHistoryValueOn_1, CO_ZoomMode_2, SPV_SimulationFailsafeMode_1, CO_SimulationMode_2, CO_ZoomMode_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class OffOn_ENUM16 : IEDDEnumerationListProvider
    {
        public enum OffOn_ENUM16_List : uint
        {
            OffOn_Off = 33004,
            OffOn_On = 33006,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)OffOn_ENUM16_List.OffOn_Off, new LocalizedString("DeviceModelResources", "Off", "8851516f-c191-3a75-67f8-d93ef21e2812", "Off", "no description available")),
                new EnumListItem(1, (uint)OffOn_ENUM16_List.OffOn_On, new LocalizedString("DeviceModelResources", "OffOn_On", "", "On", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of STD_ResetLevel_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class ResetLevel_ENUM16 : IEDDEnumerationListProvider
    {
        public enum ResetLevel_ENUM16_List : uint
        {
            ResetLevel_32823 = 32823,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)ResetLevel_ENUM16_List.ResetLevel_32823, new LocalizedString("DeviceModelResources", "ResetLevel_32823", "", "32823", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of DISP_UserLevel_1, STD_UserLevel_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class UserLevel_ENUM16 : IEDDEnumerationListProvider
    {
        public enum UserLevel_ENUM16_List : uint
        {
            UserLevel_32959 = 32959,
            UserLevel_33014 = 33014,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)UserLevel_ENUM16_List.UserLevel_32959, new LocalizedString("DeviceModelResources", "UserLevel_32959", "", "32959", "no description available")),
                new EnumListItem(1, (uint)UserLevel_ENUM16_List.UserLevel_33014, new LocalizedString("DeviceModelResources", "UserLevel_33014", "", "33014", "no description available")),
            });

            return returnList;
        }
    }
}
