namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.EDDDataTypes.List;
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Infrastructure.Localization;

    /// <summary>
    /// Value list of LE_CT_ActTable_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class ActivateTable_ENUM16 : IEDDEnumerationListProvider
    {
        public enum ActivateTable_ENUM16_List : uint
        {
            ActivateTable_Disable = 32852,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)ActivateTable_ENUM16_List.ActivateTable_Disable, new LocalizedString("DeviceModelResources", "Disable", "ecd8c4cd-34fc-4a53-6a5d-478f7c807c4b", "Disable", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of DIAG_InputSelectorAnalogInput_1, DIAG_InputSelectorAnalogInput_2. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class AnalogInSelection_ENUM16 : IEDDEnumerationListProvider
    {
        public enum AnalogInSelection_ENUM16_List : uint
        {
            AnalogInSelection_None = 32989,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)AnalogInSelection_ENUM16_List.AnalogInSelection_None, new LocalizedString("DeviceModelResources", "None", "8d576668-a9a1-5974-6047-48ac7a142c18", "None", "-")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_AntennaProbeType_1, SB_AntennaProbeType_1_Local. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class AntennaProbeType_ENUM16 : IEDDEnumerationListProvider
    {
        public enum AntennaProbeType_ENUM16_List : uint
        {
            AntennaProbeType_33304 = 33304,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)AntennaProbeType_ENUM16_List.AntennaProbeType_33304, new LocalizedString("DeviceModelResources", "AntennaProbeType_33304", "", "33304", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_ApplicationParameterChanged_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class ApplicationParameterChanged_ENUM16 : IEDDEnumerationListProvider
    {
        public enum ApplicationParameterChanged_ENUM16_List : uint
        {
            ApplicationParameterChanged_247 = 247,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)ApplicationParameterChanged_ENUM16_List.ApplicationParameterChanged_247, new LocalizedString("DeviceModelResources", "ApplicationParameterChanged_247", "", "247", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of DISP_BackupStatus_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class BackupStatus_ENUM16 : IEDDEnumerationListProvider
    {
        public enum BackupStatus_ENUM16_List : uint
        {
            BackupStatus_None = 32989,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)BackupStatus_ENUM16_List.BackupStatus_None, new LocalizedString("DeviceModelResources", "None", "8d576668-a9a1-5974-6047-48ac7a142c18", "None", "-")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of LE_ScndBinInToDo2_1, LE_ScndBinInToDo1_1, LE_PrimBinInToDo2_1, LE_PrimBinInToDo1_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class BinInToDoProp_ENUM16 : IEDDEnumerationListProvider
    {
        public enum BinInToDoProp_ENUM16_List : uint
        {
            BinInToDoProp_Off = 33004,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)BinInToDoProp_ENUM16_List.BinInToDoProp_Off, new LocalizedString("DeviceModelResources", "Off", "8851516f-c191-3a75-67f8-d93ef21e2812", "Off", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_BinType_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class BinType_ENUM16 : IEDDEnumerationListProvider
    {
        public enum BinType_ENUM16_List : uint
        {
            BinType_Metallic = 33288,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)BinType_ENUM16_List.BinType_Metallic, new LocalizedString("DeviceModelResources", "Metallic", "ebbab26e-cf93-577b-6a5c-38877e77929f", "Metallic", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_BlockDistanceMeasMode_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class BlockDistanceMeasMode_ENUM16 : IEDDEnumerationListProvider
    {
        public enum BlockDistanceMeasMode_ENUM16_List : uint
        {
            BlockDistanceMeasMode_310 = 310,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)BlockDistanceMeasMode_ENUM16_List.BlockDistanceMeasMode_310, new LocalizedString("DeviceModelResources", "BlockDistanceMeasMode_310", "", "310", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of HO_BurstCtrl_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class BurstCtrlCodes_ENUM8 : IEDDEnumerationListProvider
    {
        public enum BurstCtrlCodes_ENUM8_List : uint
        {
            BurstCtrlCodes_0 = 0,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)BurstCtrlCodes_ENUM8_List.BurstCtrlCodes_0, new LocalizedString("DeviceModelResources", "BurstCtrlCodes_0", "", "0", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of DIAG_CalculationMode_1, DIAG_CalculationMode_2. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class CalculationModeSelection_ENUM16_WithLegend : IEDDEnumerationListProvider
    {
        public enum CalculationModeSelection_ENUM16_WithLegend_List : uint
        {
            CalculationModeSelection_32990 = 32990,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)CalculationModeSelection_ENUM16_WithLegend_List.CalculationModeSelection_32990, new LocalizedString("DeviceModelResources", "CalculationModeSelection_32990", "", "32990", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_CalibrationDistanceMode_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class CalibrationDistanceMode_ENUM16 : IEDDEnumerationListProvider
    {
        public enum CalibrationDistanceMode_ENUM16_List : uint
        {
            CalibrationDistanceMode_Off = 33004,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)CalibrationDistanceMode_ENUM16_List.CalibrationDistanceMode_Off, new LocalizedString("DeviceModelResources", "Off", "8851516f-c191-3a75-67f8-d93ef21e2812", "Off", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_CapacityMeasuringRange_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class CapacityMeasuringRange_ENUM16 : IEDDEnumerationListProvider
    {
        public enum CapacityMeasuringRange_ENUM16_List : uint
        {
            CapacityMeasuringRange_32775 = 32775,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)CapacityMeasuringRange_ENUM16_List.CapacityMeasuringRange_32775, new LocalizedString("DeviceModelResources", "CapacityMeasuringRange_32775", "", "32775", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of DIAG_EventCategory_1, DIAG_EventCategory_2. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class CategorySelector_ENUM16 : IEDDEnumerationListProvider
    {
        public enum CategorySelector_ENUM16_List : uint
        {
            CategorySelector_191 = 191,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)CategorySelector_ENUM16_List.CategorySelector_191, new LocalizedString("DeviceModelResources", "CategorySelector_191", "", "191", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of DIAG_CheckMode_2, DIAG_CheckMode_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class CheckModeSelection_ENUM16_WithLegend : IEDDEnumerationListProvider
    {
        public enum CheckModeSelection_ENUM16_WithLegend_List : uint
        {
            CheckModeSelection_32984 = 32984,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)CheckModeSelection_ENUM16_WithLegend_List.CheckModeSelection_32984, new LocalizedString("DeviceModelResources", "CheckModeSelection_32984", "", "32984", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SIL_Commissioning_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class CommissioningMode_ENUM16 : IEDDEnumerationListProvider
    {
        public enum CommissioningMode_ENUM16_List : uint
        {
            CommissioningMode_None = 32989,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)CommissioningMode_ENUM16_List.CommissioningMode_None, new LocalizedString("DeviceModelResources", "None", "8d576668-a9a1-5974-6047-48ac7a142c18", "None", "-")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of no parameter in this assembly. Its items are the codes the code shows for it (none shown); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class DecimalPlacesLength_ENUM16 : IEDDEnumerationListProvider
    {
        public enum DecimalPlacesLength_ENUM16_List : uint
        {
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of DIAG_InputSelectorDigitalInput_2, DIAG_InputSelectorDigitalInput_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class DigitalInSelection_ENUM16 : IEDDEnumerationListProvider
    {
        public enum DigitalInSelection_ENUM16_List : uint
        {
            DigitalInSelection_None = 32989,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)DigitalInSelection_ENUM16_List.DigitalInSelection_None, new LocalizedString("DeviceModelResources", "None", "8d576668-a9a1-5974-6047-48ac7a142c18", "None", "-")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_SaveHistoryValueOnSelector_1, SB_MeasurementOnSelector_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class DigitalOutputLink_ENUM16 : IEDDEnumerationListProvider
    {
        public enum DigitalOutputLink_ENUM16_List : uint
        {
            DigitalOutputLink_32890 = 32890,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)DigitalOutputLink_ENUM16_List.DigitalOutputLink_32890, new LocalizedString("DeviceModelResources", "DigitalOutputLink_32890", "", "32890", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of DISP_InputSelector01_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class DisplayInputSelectorWithoutNone_ENUM16 : IEDDEnumerationListProvider
    {
        public enum DisplayInputSelectorWithoutNone_ENUM16_List : uint
        {
            DisplayInputSelectorWithoutNone_Level = 32949,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)DisplayInputSelectorWithoutNone_ENUM16_List.DisplayInputSelectorWithoutNone_Level, new LocalizedString("DeviceModelResources", "LevelX", "8d576668-a797-6174-6d58-25a38b799870", "Level ", "-")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of DISP_InputSelector04_1, DISP_InputSelector02_1, DISP_InputSelector03_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class DisplayInputSelector_ENUM16 : IEDDEnumerationListProvider
    {
        public enum DisplayInputSelector_ENUM16_List : uint
        {
            DisplayInputSelector_None = 32989,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)DisplayInputSelector_ENUM16_List.DisplayInputSelector_None, new LocalizedString("DeviceModelResources", "None", "8d576668-a9a1-5974-6047-48ac7a142c18", "None", "-")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of DISP_FixDisplayedInput_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class DisplayedFixInputSelector_ENUM16 : IEDDEnumerationListProvider
    {
        public enum DisplayedFixInputSelector_ENUM16_List : uint
        {
            DisplayedFixInputSelector_None = 32989,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)DisplayedFixInputSelector_ENUM16_List.DisplayedFixInputSelector_None, new LocalizedString("DeviceModelResources", "None", "8d576668-a9a1-5974-6047-48ac7a142c18", "None", "-")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_DistanceSelectionCtrl_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class DistanceSelectionCtrl_ENUM16_WithLegend : IEDDEnumerationListProvider
    {
        public enum DistanceSelectionCtrl_ENUM16_WithLegend_List : uint
        {
            DistanceSelectionCtrl_32862 = 32862,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)DistanceSelectionCtrl_ENUM16_WithLegend_List.DistanceSelectionCtrl_32862, new LocalizedString("DeviceModelResources", "DistanceSelectionCtrl_32862", "", "32862", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of DownloadMode. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class DownloadMode_ENUM8 : IEDDEnumerationListProvider
    {
        public enum DownloadMode_ENUM8_List : uint
        {
            DownloadMode_0 = 0,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)DownloadMode_ENUM8_List.DownloadMode_0, new LocalizedString("DeviceModelResources", "DownloadMode_0", "", "0", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_ICInterfaceEchoAmplitueTooSmall_1, SB_ICTargetEchoInMeasZoneTooWeak_1, SB_ICFiducialAmplitudeTooBig_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class EchoState_ENUM16 : IEDDEnumerationListProvider
    {
        public enum EchoState_ENUM16_List : uint
        {
            EchoState_Level_EOP = 33117,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)EchoState_ENUM16_List.EchoState_Level_EOP, new LocalizedString("DeviceModelResources", "LevelAndEOP", "04bcd2a9-16fb-a6c3-bd58-1e8d6573787d", "Level and EOP", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of STD_FieldbusType_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class FieldbusType_ENUM8 : IEDDEnumerationListProvider
    {
        public enum FieldbusType_ENUM8_List : uint
        {
            FieldbusType_1 = 1,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)FieldbusType_ENUM8_List.FieldbusType_1, new LocalizedString("DeviceModelResources", "FieldbusType_1", "", "1", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SPV_FilterOptions_1, SPV_DispFilterOption_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class FilterOptions_ENUM8 : IEDDEnumerationListProvider
    {
        public enum FilterOptions_ENUM8_List : uint
        {
            FilterOptions_255 = 255,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)FilterOptions_ENUM8_List.FilterOptions_255, new LocalizedString("DeviceModelResources", "FilterOptions_255", "", "255", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_FirstEchoMode_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class FirstEchoMode_ENUM16 : IEDDEnumerationListProvider
    {
        public enum FirstEchoMode_ENUM16_List : uint
        {
            FirstEchoMode_32905 = 32905,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)FirstEchoMode_ENUM16_List.FirstEchoMode_32905, new LocalizedString("DeviceModelResources", "FirstEchoMode_32905", "", "32905", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_FoundTargets_1, SBS_FoundTargets_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class FoundTargets_ENUM16 : IEDDEnumerationListProvider
    {
        public enum FoundTargets_ENUM16_List : uint
        {
            FoundTargets_None = 32989,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)FoundTargets_ENUM16_List.FoundTargets_None, new LocalizedString("DeviceModelResources", "None", "8d576668-a9a1-5974-6047-48ac7a142c18", "None", "-")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of DISP_BackupAction_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class HistoRomBackupAction_ENUM16_WithLegend : IEDDEnumerationListProvider
    {
        public enum HistoRomBackupAction_ENUM16_WithLegend_List : uint
        {
            HistoRomBackupAction_32982 = 32982,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)HistoRomBackupAction_ENUM16_WithLegend_List.HistoRomBackupAction_32982, new LocalizedString("DeviceModelResources", "HistoRomBackupAction_32982", "", "32982", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of HB_InputSelector4_1, HB_InputSelector3_1, HB_InputSelector2_1, HB_InputSelector1_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class HistoRomInputSelector_ENUM16 : IEDDEnumerationListProvider
    {
        public enum HistoRomInputSelector_ENUM16_List : uint
        {
            HistoRomInputSelector_Off = 33004,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)HistoRomInputSelector_ENUM16_List.HistoRomInputSelector_Off, new LocalizedString("DeviceModelResources", "Off", "8851516f-c191-3a75-67f8-d93ef21e2812", "Off", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_ICInstallationCheckResult_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class ICInstallationCheckResult_ENUM16 : IEDDEnumerationListProvider
    {
        public enum ICInstallationCheckResult_ENUM16_List : uint
        {
            ICInstallationCheckResult_33161 = 33161,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)ICInstallationCheckResult_ENUM16_List.ICInstallationCheckResult_33161, new LocalizedString("DeviceModelResources", "ICInstallationCheckResult_33161", "", "33161", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_InSafetyDistance_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class InSafetyDistance_ENUM16 : IEDDEnumerationListProvider
    {
        public enum InSafetyDistance_ENUM16_List : uint
        {
            InSafetyDistance_33126 = 33126,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)InSafetyDistance_ENUM16_List.InSafetyDistance_33126, new LocalizedString("DeviceModelResources", "InSafetyDistance_33126", "", "33126", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_InterfaceMeasuringMode_1. Its items are the codes the code shows for it (none shown); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class InterfaceProperty_ENUM16 : IEDDEnumerationListProvider
    {
        public enum InterfaceProperty_ENUM16_List : uint
        {
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of DISP_Language_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class LanguageSelector_ENUM16 : IEDDEnumerationListProvider
    {
        public enum LanguageSelector_ENUM16_List : uint
        {
            LanguageSelector_32888 = 32888,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)LanguageSelector_ENUM16_List.LanguageSelector_32888, new LocalizedString("DeviceModelResources", "LanguageSelector_32888", "", "32888", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of no parameter in this assembly. Its items are the codes the code shows for it (none shown); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class LockingState_ENUM16 : IEDDEnumerationListProvider
    {
        public enum LockingState_ENUM16_List : uint
        {
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of DISP_MainMeasDesignation_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class MainMeasDesignationSelector_ENUM16 : IEDDEnumerationListProvider
    {
        public enum MainMeasDesignationSelector_ENUM16_List : uint
        {
            MainMeasDesignationSelector_32851 = 32851,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)MainMeasDesignationSelector_ENUM16_List.MainMeasDesignationSelector_32851, new LocalizedString("DeviceModelResources", "MainMeasDesignationSelector_32851", "", "32851", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of DISP_MainMeasFormat_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class MainMeasFormatSelection_ENUM16_WithLegend : IEDDEnumerationListProvider
    {
        public enum MainMeasFormatSelection_ENUM16_WithLegend_List : uint
        {
            MainMeasFormatSelection_32771 = 32771,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)MainMeasFormatSelection_ENUM16_WithLegend_List.MainMeasFormatSelection_32771, new LocalizedString("DeviceModelResources", "MainMeasFormatSelection_32771", "", "32771", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_MappingRecordingCtrl_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class MappingRecordingCtrl_ENUM16 : IEDDEnumerationListProvider
    {
        public enum MappingRecordingCtrl_ENUM16_List : uint
        {
            MappingRecordingCtrl_32979 = 32979,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)MappingRecordingCtrl_ENUM16_List.MappingRecordingCtrl_32979, new LocalizedString("DeviceModelResources", "MappingRecordingCtrl_32979", "", "32979", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_MeasurementMode_1, SB_MeasurementMode_1_Local. Its items are the codes the code shows for it (none shown); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class MeasurementMode_ENUM16 : IEDDEnumerationListProvider
    {
        public enum MeasurementMode_ENUM16_List : uint
        {
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_MediumGroup_1. Its items are the codes the code shows for it (none shown); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class MediumGroup_ENUM16 : IEDDEnumerationListProvider
    {
        public enum MediumGroup_ENUM16_List : uint
        {
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_MediumType_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class MediumType_ENUM16 : IEDDEnumerationListProvider
    {
        public enum MediumType_ENUM16_List : uint
        {
            MediumType_32957 = 32957,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)MediumType_ENUM16_List.MediumType_32957, new LocalizedString("DeviceModelResources", "MediumType_32957", "", "32957", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of PFS_MessageSelector_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class MessageSelector_ENUM16_WithLegend : IEDDEnumerationListProvider
    {
        public enum MessageSelector_ENUM16_WithLegend_List : uint
        {
            MessageSelector_32901 = 32901,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)MessageSelector_ENUM16_WithLegend_List.MessageSelector_32901, new LocalizedString("DeviceModelResources", "MessageSelector_32901", "", "32901", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of PFS_OutSignalInvert_1, SB_DeviceCalibrationChanged_1, SB_AcknowledgeAlarm_1, OfflineConfiguration_SelectionOk_Local, SB_ICInstallationCheck_1, SB_SensorSilParameterChanged_1, SB_ResetApplicationParaChangedFlags_1, SB_ResetDynamicPersistent_1, SB_ProbeGrounded_1, SB_AnalogPathTestStart_1, SB_EchoThresholdRecalcCtrl_1, SB_ReferenceEnvelopeSave_1, SIL_SilParameterChanged_1, SIL_ConfirmLEFull_1, SIL_ConfirmCharacterTest_1, SIL_ConfirmFunctionTest_1, SIL_ConfirmSBUpperMediumFixDC_1, SIL_ConfirmSBTubeDiameter_1, SIL_ConfirmSBUpperMediumFixDCRange_1, SIL_ConfirmCOInputSelector_1, SIL_ConfirmSBProcessProperty_1, SIL_ConfirmSBSpecialProcessCondition_1, SIL_ConfirmLEEmpty_1, STD_DeleteCustomizedData_1, SIL_ConfirmSBMeasurementMode_1, SIL_SimulationOK_1, SIL_ConfirmSBTankType_1, SIL_ConfirmSBPresentProbeLengthDrag_1, SIL_ConfirmSBBinType_1, SIL_ConfirmSBTankFullnessProperty_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class NoYes_ENUM16 : IEDDEnumerationListProvider
    {
        public enum NoYes_ENUM16_List : uint
        {
            NoYes_32979 = 32979,
            NoYes_33138 = 33138,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)NoYes_ENUM16_List.NoYes_32979, new LocalizedString("DeviceModelResources", "NoYes_32979", "", "32979", "no description available")),
                new EnumListItem(1, (uint)NoYes_ENUM16_List.NoYes_33138, new LocalizedString("DeviceModelResources", "NoYes_33138", "", "33138", "no description available")),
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
    /// Value list of DISP_Keylock_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class OffOn_ENUM8 : IEDDEnumerationListProvider
    {
        public enum OffOn_ENUM8_List : uint
        {
            OffOn_0 = 0,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)OffOn_ENUM8_List.OffOn_0, new LocalizedString("DeviceModelResources", "OffOn_0", "", "0", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of OfflineConfiguration_DeviceOutput_Local. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class OfflineCurrentOutputConfiguration_ENUM16 : IEDDEnumerationListProvider
    {
        public enum OfflineCurrentOutputConfiguration_ENUM16_List : uint
        {
            OfflineCurrentOutputConfiguration_451 = 451,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)OfflineCurrentOutputConfiguration_ENUM16_List.OfflineCurrentOutputConfiguration_451, new LocalizedString("DeviceModelResources", "OfflineCurrentOutputConfiguration_451", "", "451", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of LE_OutputMode_1. Its items are the codes the code shows for it (none shown); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class OutputMode_ENUM16 : IEDDEnumerationListProvider
    {
        public enum OutputMode_ENUM16_List : uint
        {
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of PFS_OperatingMode_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class PFSOperatingMode_ENUM16 : IEDDEnumerationListProvider
    {
        public enum PFSOperatingMode_ENUM16_List : uint
        {
            PFSOperatingMode_33091 = 33091,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)PFSOperatingMode_ENUM16_List.PFSOperatingMode_33091, new LocalizedString("DeviceModelResources", "PFSOperatingMode_33091", "", "33091", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of PFS_StateSimulationValue_1, PFS_StateOutValue_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class PFSStateOutput_ENUM16 : IEDDEnumerationListProvider
    {
        public enum PFSStateOutput_ENUM16_List : uint
        {
            PFSStateOutput_32988 = 32988,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)PFSStateOutput_ENUM16_List.PFSStateOutput_32988, new LocalizedString("DeviceModelResources", "PFSStateOutput_32988", "", "32988", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of PFS_OutSignalMode_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class PassiveActive_ENUM16 : IEDDEnumerationListProvider
    {
        public enum PassiveActive_ENUM16_List : uint
        {
            PassiveActive_33022 = 33022,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)PassiveActive_ENUM16_List.PassiveActive_33022, new LocalizedString("DeviceModelResources", "PassiveActive_33022", "", "33022", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of CO_PowerOnMode_2, CO_PowerOnMode_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class PowerOnMode_ENUM16 : IEDDEnumerationListProvider
    {
        public enum PowerOnMode_ENUM16_List : uint
        {
            PowerOnMode_Min = 32972,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)PowerOnMode_ENUM16_List.PowerOnMode_Min, new LocalizedString("DeviceModelResources", "Legend_a_Min", "c5c1cfd4-fbfc-bfd3-9bc0-bfa37f608b9e", "(a)\u00A0Min.", "-")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SIL_Prepare_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class PrepareSIL_ENUM16 : IEDDEnumerationListProvider
    {
        public enum PrepareSIL_ENUM16_List : uint
        {
            PrepareSIL_273 = 273,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)PrepareSIL_ENUM16_List.PrepareSIL_273, new LocalizedString("DeviceModelResources", "PrepareSIL_273", "", "273", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_ProbeLengthSelection_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class ProbeLengthSelection_ENUM16 : IEDDEnumerationListProvider
    {
        public enum ProbeLengthSelection_ENUM16_List : uint
        {
            ProbeLengthSelection_33032 = 33032,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)ProbeLengthSelection_ENUM16_List.ProbeLengthSelection_33032, new LocalizedString("DeviceModelResources", "ProbeLengthSelection_33032", "", "33032", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_ProcessProperty_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class ProcessProperty_ENUM16 : IEDDEnumerationListProvider
    {
        public enum ProcessProperty_ENUM16_List : uint
        {
            ProcessProperty_33446 = 33446,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)ProcessProperty_ENUM16_List.ProcessProperty_33446, new LocalizedString("DeviceModelResources", "ProcessProperty_33446", "", "33446", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SIL_WrongSafetyCode_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class ReEnterSafteyCode_ENUM8 : IEDDEnumerationListProvider
    {
        public enum ReEnterSafteyCode_ENUM8_List : uint
        {
            ReEnterSafteyCode_0 = 0,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)ReEnterSafteyCode_ENUM8_List.ReEnterSafteyCode_0, new LocalizedString("DeviceModelResources", "ReEnterSafteyCode_0", "", "0", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_RefineMaximaMode_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class RefineMaximaMode_ENUM16 : IEDDEnumerationListProvider
    {
        public enum RefineMaximaMode_ENUM16_List : uint
        {
            RefineMaximaMode_33020 = 33020,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)RefineMaximaMode_ENUM16_List.RefineMaximaMode_33020, new LocalizedString("DeviceModelResources", "RefineMaximaMode_33020", "", "33020", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_ResetDistFilterCtrl_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class ResetDistFilterCtrl_ENUM16 : IEDDEnumerationListProvider
    {
        public enum ResetDistFilterCtrl_ENUM16_List : uint
        {
            ResetDistFilterCtrl_33305 = 33305,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)ResetDistFilterCtrl_ENUM16_List.ResetDistFilterCtrl_33305, new LocalizedString("DeviceModelResources", "ResetDistFilterCtrl_33305", "", "33305", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of LE_ResetDragInd_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class ResetDragIndProp_ENUM16 : IEDDEnumerationListProvider
    {
        public enum ResetDragIndProp_ENUM16_List : uint
        {
            ResetDragIndProp_None = 32989,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)ResetDragIndProp_ENUM16_List.ResetDragIndProp_None, new LocalizedString("DeviceModelResources", "None", "8d576668-a9a1-5974-6047-48ac7a142c18", "None", "-")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_ResetDragIndicators_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class ResetDragIndicators_ENUM16 : IEDDEnumerationListProvider
    {
        public enum ResetDragIndicators_ENUM16_List : uint
        {
            ResetDragIndicators_33305 = 33305,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)ResetDragIndicators_ENUM16_List.ResetDragIndicators_33305, new LocalizedString("DeviceModelResources", "ResetDragIndicators_33305", "", "33305", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_ResetHistoryCtrl_1. Its items are the codes the code shows for it (none shown); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class ResetHistoryCtrl_ENUM16 : IEDDEnumerationListProvider
    {
        public enum ResetHistoryCtrl_ENUM16_List : uint
        {
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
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
    /// Value list of DIAG_ResetDragValue_1, DIAG_ResetDragValue_2. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class ResetMinMaxSelection_ENUM16 : IEDDEnumerationListProvider
    {
        public enum ResetMinMaxSelection_ENUM16_List : uint
        {
            ResetMinMaxSelection_32990 = 32990,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)ResetMinMaxSelection_ENUM16_List.ResetMinMaxSelection_32990, new LocalizedString("DeviceModelResources", "ResetMinMaxSelection_32990", "", "32990", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_ResetTrackTableCtrl_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class ResetTrackTableCtrl_ENUM16 : IEDDEnumerationListProvider
    {
        public enum ResetTrackTableCtrl_ENUM16_List : uint
        {
            ResetTrackTableCtrl_33305 = 33305,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)ResetTrackTableCtrl_ENUM16_List.ResetTrackTableCtrl_33305, new LocalizedString("DeviceModelResources", "ResetTrackTableCtrl_33305", "", "33305", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of DISP_StateOfCompDisplayAndDevice_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class ResultOfComparison_ENUM16 : IEDDEnumerationListProvider
    {
        public enum ResultOfComparison_ENUM16_List : uint
        {
            ResultOfComparison_33161 = 33161,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)ResultOfComparison_ENUM16_List.ResultOfComparison_33161, new LocalizedString("DeviceModelResources", "ResultOfComparison_33161", "", "33161", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_AnalogPathTestResult_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class Result_ENUM16 : IEDDEnumerationListProvider
    {
        public enum Result_ENUM16_List : uint
        {
            Result_Level_EOP = 33117,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)Result_ENUM16_List.Result_Level_EOP, new LocalizedString("DeviceModelResources", "LevelAndEOP", "04bcd2a9-16fb-a6c3-bd58-1e8d6573787d", "Level and EOP", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of DISP_LockingState_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class SDILockingStates_ENUM16 : IEDDEnumerationListProvider
    {
        public enum SDILockingStates_ENUM16_List : uint
        {
            SDILockingStates_None = 32989,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)SDILockingStates_ENUM16_List.SDILockingStates_None, new LocalizedString("DeviceModelResources", "None", "8d576668-a9a1-5974-6047-48ac7a142c18", "None", "-")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of PFS_StateFailsafeMode_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class SFailsafeMode_ENUM16_WithLegend : IEDDEnumerationListProvider
    {
        public enum SFailsafeMode_ENUM16_WithLegend_List : uint
        {
            SFailsafeMode_32988 = 32988,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)SFailsafeMode_ENUM16_WithLegend_List.SFailsafeMode_32988, new LocalizedString("DeviceModelResources", "SFailsafeMode_32988", "", "32988", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SIL_ReadBackSBBinTypeEnum_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class SILBinType_ENUM16 : IEDDEnumerationListProvider
    {
        public enum SILBinType_ENUM16_List : uint
        {
            SILBinType_1512 = 1512,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)SILBinType_ENUM16_List.SILBinType_1512, new LocalizedString("DeviceModelResources", "SILBinType_1512", "", "1512", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SIL_ReadBackCOInputSelectorEnum_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class SILCurrentInputSelector_ENUM16 : IEDDEnumerationListProvider
    {
        public enum SILCurrentInputSelector_ENUM16_List : uint
        {
            SILCurrentInputSelector_72 = 72,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)SILCurrentInputSelector_ENUM16_List.SILCurrentInputSelector_72, new LocalizedString("DeviceModelResources", "SILCurrentInputSelector_72", "", "72", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SIL_ReadBackSBMeasurementModeEnum_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class SILMeasurementMode_ENUM16 : IEDDEnumerationListProvider
    {
        public enum SILMeasurementMode_ENUM16_List : uint
        {
            SILMeasurementMode_72 = 72,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)SILMeasurementMode_ENUM16_List.SILMeasurementMode_72, new LocalizedString("DeviceModelResources", "SILMeasurementMode_72", "", "72", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SIL_ReadBackSBMediumTypeEnum_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class SILMediumType_ENUM16 : IEDDEnumerationListProvider
    {
        public enum SILMediumType_ENUM16_List : uint
        {
            SILMediumType_75 = 75,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)SILMediumType_ENUM16_List.SILMediumType_75, new LocalizedString("DeviceModelResources", "SILMediumType_75", "", "75", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SIL_ReadBackSBProcessPropertyEnum_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class SILProcessProperty_ENUM16 : IEDDEnumerationListProvider
    {
        public enum SILProcessProperty_ENUM16_List : uint
        {
            SILProcessProperty_704 = 704,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)SILProcessProperty_ENUM16_List.SILProcessProperty_704, new LocalizedString("DeviceModelResources", "SILProcessProperty_704", "", "704", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SIL_ReadBackSBSpecProcConditionEnum_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class SILSpecialProcessCondition_ENUM16 : IEDDEnumerationListProvider
    {
        public enum SILSpecialProcessCondition_ENUM16_List : uint
        {
            SILSpecialProcessCondition_684 = 684,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)SILSpecialProcessCondition_ENUM16_List.SILSpecialProcessCondition_684, new LocalizedString("DeviceModelResources", "SILSpecialProcessCondition_684", "", "684", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SIL_SILState_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class SILState_ENUM8 : IEDDEnumerationListProvider
    {
        public enum SILState_ENUM8_List : uint
        {
            SILState_0 = 0,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)SILState_ENUM8_List.SILState_0, new LocalizedString("DeviceModelResources", "SILState_0", "", "0", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SIL_ReadBackSBTankFullnessPropEnum_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class SILTankFullnessProperty_ENUM16 : IEDDEnumerationListProvider
    {
        public enum SILTankFullnessProperty_ENUM16_List : uint
        {
            SILTankFullnessProperty_77 = 77,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)SILTankFullnessProperty_ENUM16_List.SILTankFullnessProperty_77, new LocalizedString("DeviceModelResources", "SILTankFullnessProperty_77", "", "77", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SIL_ReadBackSBTankTypeEnum_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class SILTankType_ENUM16 : IEDDEnumerationListProvider
    {
        public enum SILTankType_ENUM16_List : uint
        {
            SILTankType_1512 = 1512,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)SILTankType_ENUM16_List.SILTankType_1512, new LocalizedString("DeviceModelResources", "SILTankType_1512", "", "1512", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SIL_ReadBackSBUpperMedFixDCRngEnum_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class SILUpperMediumFixDCRange_ENUM16 : IEDDEnumerationListProvider
    {
        public enum SILUpperMediumFixDCRange_ENUM16_List : uint
        {
            SILUpperMediumFixDCRange_79 = 79,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)SILUpperMediumFixDCRange_ENUM16_List.SILUpperMediumFixDCRange_79, new LocalizedString("DeviceModelResources", "SILUpperMediumFixDCRange_79", "", "79", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of ECT_DataId_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class SMData_ID_ENUM8 : IEDDEnumerationListProvider
    {
        public enum SMData_ID_ENUM8_List : uint
        {
            SMData_ID_1 = 1,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)SMData_ID_ENUM8_List.SMData_ID_1, new LocalizedString("DeviceModelResources", "SMData_ID_1", "", "1", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of no parameter in this assembly. Its items are the codes the code shows for it (none shown); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class SWOptionActiveOverview_32_ENUM32 : IEDDEnumerationListProvider
    {
        public enum SWOptionActiveOverview_32_ENUM32_List : uint
        {
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_SensorModuleType_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class SensorModuleType_ENUM16 : IEDDEnumerationListProvider
    {
        public enum SensorModuleType_ENUM16_List : uint
        {
            SensorModuleType_33073 = 33073,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)SensorModuleType_ENUM16_List.SensorModuleType_33073, new LocalizedString("DeviceModelResources", "SensorModuleType_33073", "", "33073", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of DISP_SeparationCharacter_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class SeparationCharacterSelector_ENUM16 : IEDDEnumerationListProvider
    {
        public enum SeparationCharacterSelector_ENUM16_List : uint
        {
            SeparationCharacterSelector_33025 = 33025,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)SeparationCharacterSelector_ENUM16_List.SeparationCharacterSelector_33025, new LocalizedString("DeviceModelResources", "SeparationCharacterSelector_33025", "", "33025", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_MeasurementQuality_1, SBS_MeasurementQuality_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class SignalQuality_ENUM16 : IEDDEnumerationListProvider
    {
        public enum SignalQuality_ENUM16_List : uint
        {
            SignalQuality_194 = 194,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)SignalQuality_ENUM16_List.SignalQuality_194, new LocalizedString("DeviceModelResources", "SignalQuality_194", "", "194", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_SpecialProcessCondition_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class SpecialProcessCondition_ENUM16 : IEDDEnumerationListProvider
    {
        public enum SpecialProcessCondition_ENUM16_List : uint
        {
            SpecialProcessCondition_None = 32989,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)SpecialProcessCondition_ENUM16_List.SpecialProcessCondition_None, new LocalizedString("DeviceModelResources", "None", "8d576668-a9a1-5974-6047-48ac7a142c18", "None", "-")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of PFS_StateMode_1. Its items are the codes the code shows for it (none shown); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class StateMode_ENUM16_WithLegend : IEDDEnumerationListProvider
    {
        public enum StateMode_ENUM16_WithLegend_List : uint
        {
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_TT_State_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class TT_State_ENUM16 : IEDDEnumerationListProvider
    {
        public enum TT_State_ENUM16_List : uint
        {
            TT_State_288 = 288,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)TT_State_ENUM16_List.TT_State_288, new LocalizedString("DeviceModelResources", "TT_State_288", "", "288", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of ECT_TransactionId_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class TransactionId_ENUM8 : IEDDEnumerationListProvider
    {
        public enum TransactionId_ENUM8_List : uint
        {
            TransactionId_255 = 255,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)TransactionId_ENUM8_List.TransactionId_255, new LocalizedString("DeviceModelResources", "TransactionId_255", "", "255", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of STD_UDLFeature_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class UDLFeature_BIT_ENUM16 : IEDDBitEnumerationListProvider
    {
        public enum UDLFeature_BIT_ENUM16_List : uint
        {
            UDLFeature_1 = 1,
        }

        public BitEnumItemsList GetList()
        {
            var returnList = new BitEnumItemsList(new IBitEnumListItem[]
            {
                new BitEnumListItem(0, (uint)UDLFeature_BIT_ENUM16_List.UDLFeature_1, new LocalizedString("DeviceModelResources", "UDLFeature_1", "", "1", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of STD_UDLOperationCode_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class UDLOperationCode_ENUM16 : IEDDEnumerationListProvider
    {
        public enum UDLOperationCode_ENUM16_List : uint
        {
            UDLOperationCode_33114 = 33114,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)UDLOperationCode_ENUM16_List.UDLOperationCode_33114, new LocalizedString("DeviceModelResources", "UDLOperationCode_33114", "", "33114", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of STD_UDLStatus_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class UDLStatus_ENUM16 : IEDDEnumerationListProvider
    {
        public enum UDLStatus_ENUM16_List : uint
        {
            UDLStatus_33111 = 33111,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)UDLStatus_ENUM16_List.UDLStatus_33111, new LocalizedString("DeviceModelResources", "UDLStatus_33111", "", "33111", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_UpperMediumFixDCRange_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class UpperMediumFixDCRange_ENUM16 : IEDDEnumerationListProvider
    {
        public enum UpperMediumFixDCRange_ENUM16_List : uint
        {
            UpperMediumFixDCRange_33282 = 33282,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)UpperMediumFixDCRange_ENUM16_List.UpperMediumFixDCRange_33282, new LocalizedString("DeviceModelResources", "UpperMediumFixDCRange_33282", "", "33282", "no description available")),
            });

            return returnList;
        }
    }

    /// <summary>
    /// Value list of SB_UseCalculatedDcValue_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class UseCalculatedDcValue_ENUM16 : IEDDEnumerationListProvider
    {
        public enum UseCalculatedDcValue_ENUM16_List : uint
        {
            UseCalculatedDcValue_202 = 202,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)UseCalculatedDcValue_ENUM16_List.UseCalculatedDcValue_202, new LocalizedString("DeviceModelResources", "UseCalculatedDcValue_202", "", "202", "no description available")),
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

    /// <summary>
    /// Value list of DISP_VisuFormat_1. Its items are the codes the code shows for it (defaults of the parameters using it); texts are the labels
    /// these codes carry in the other lists of this model where one exists.
    /// </summary>
    public class VisuFormatSelector_ENUM16 : IEDDEnumerationListProvider
    {
        public enum VisuFormatSelector_ENUM16_List : uint
        {
            VisuFormatSelector_32844 = 32844,
        }

        public EnumItemsList GetList()
        {
            var returnList = new EnumItemsList(new IEnumListItem[]
            {
                new EnumListItem(0, (uint)VisuFormatSelector_ENUM16_List.VisuFormatSelector_32844, new LocalizedString("DeviceModelResources", "VisuFormatSelector_32844", "", "32844", "no description available")),
            });

            return returnList;
        }
    }

}
