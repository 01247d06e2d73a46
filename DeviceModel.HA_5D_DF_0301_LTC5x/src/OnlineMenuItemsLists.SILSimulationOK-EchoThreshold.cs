namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    internal class Online_SILSimulationOK_1483851896_1522234352_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] 
            { 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SIL_SimulationOK_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_OutValue_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SILSimulationOK_1483851896_1522234352_1_Image"))
            };
        }
    }

    internal class Online_DiagnosticsPage_1506925551_862378087_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] 
            { 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_CurrentSysConditionUnion_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_CurrentTimestamp_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_PreviousSysConditionUnion_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_PreviousTimestamp_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_OperationHoursSinceReset_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_OperationHours_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("DiagnosticsPage_1506925551_862378087_1_Image"))
            };
        }
    }

    internal class Online_BasicSetupPage_1515927684_1121424190_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] 
            { 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("HO_LongTag_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_MeasurementMode_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SU_Length_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("BasicSetupPage_1515927684_1121424190_1_Image"))
            };
        }
    }

    internal class Online_AdvancedSetupPage_1519792463_1645818079_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] 
            { 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_LockingState_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_UserLevel_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_AccessCode_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("AdvancedSetupPage_1519792463_1645818079_1_Image"))
            };
        }
    }

    internal class Online_SILSequence_1522234352_1645818079_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] 
            { 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILSequencePage_606486446_1522234352_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILSequenceMode_1835675832_1522234352_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILSequencePreparation_692445111_1522234352_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILSequenceDistSim_529609700_1522234352_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILSimulationOK_1483851896_1522234352_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILSequenceCharCheck_1057172021_1522234352_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILEmptyConfirm_79799056_1522234352_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILFullConfirm_1603819333_1522234352_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILMeasurementModeConfirm_254279975_1522234352_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILCOInputSelectorConfirm_1358542088_1522234352_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILTankTypeConfirm_1785400938_1522234352_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILBinTypeConfirm_1174894726_1522234352_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILProcessPropertyConfirm_155481140_1522234352_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILSpecialProcessConditionConfirm_890049684_1522234352_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILPresentProbeLengthConfirm_185532623_1522234352_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILTankFullnessPropertyConfirm_1774379466_1522234352_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILTubeDiameterConfirm_575526788_1522234352_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILUpperMediumFixedDCConfirm_1780323022_1522234352_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILUppermediumFixedDCRangeConfirm_1942031142_1522234352_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILFunctionTest_742661451_1522234352_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILSequenceLastPage_1943372505_1522234352_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILReenterCode_1871350629_1522234352_1")
            };
        }
    }

    internal class Online_Output_1527585532_2144664700_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] 
            { 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_CurrentOutXExpert_712628691_1527585532_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_CurrentOutput2_1443181729_1527585532_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_PulseFreqStatOutExpert_1292735780_1527585532_1")
            };
        }
    }

    internal class Online_HARTInfo_1532279793_1342548974_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] 
            { 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_HARTInfoPage_1173010148_1532279793_1")
            };
        }
    }

    internal class Online_SensorDiagnosticPage1_1541173751_909520204_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] 
            { 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_BrokenProbeDetectionOn_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_BpHighBlockDistance_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_BpLowBlockDistance_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_BpReflectionFactor_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_HFCableDetectionOn_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SensorDiagnosticPage1_1541173751_909520204_1_Image"))
            };
        }
    }

    internal class Online_ConfigurationBackupDisplay_1557658667_1645818079_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] 
            { 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_ConfigurationBackupDisplayPage_1769226919_1557658667_1")
            };
        }
    }

    internal class Online_GasPhaseCompensationPage_1563372614_92363465_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] 
            { 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_CalibrationDistanceMode_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_GasPhaseCompensationFactor_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_PresentCalibrationDistance_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_CalibrationDistance_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_CalibrationWindowSize_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_CalibrationThreshold_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ConstGpcFactor_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_PresentCalibrationFactor_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("GasPhaseCompensationPage_1563372614_92363465_1_Image"))
            };
        }
    }

    internal class Online_SensorDiagnosticPage2_1564728184_909520204_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] 
            { 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_AnalogPathTestStart_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_AnalogPathTestResult_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_SignalNoise_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SensorDiagnosticPage2_1564728184_909520204_1_Image"))
            };
        }
    }

    internal class Online_SILFullConfirm_1603819333_1522234352_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] 
            { 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SIL_ReadBackLEFull_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SILFullConfirm_1603819333_1522234352_1_Image"))
            };
        }
    }

    internal class Online_Linearization_1631399132_1645818079_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] 
            { 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_LinearizationPage_Base_286543796_1631399132_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_LinearizationPage_Sphere_1006827634_1631399132_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_LinearizationPage_AngledBottom_1973988602_1631399132_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_LinearizationPage_Cylindrical_1156893190_1631399132_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_LinearizationPage_Pyramid_1645650151_1631399132_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_LinearizationPage_Table_1018162598_1631399132_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_LinearizationPage_Linear_1440679358_1631399132_1")
            };
        }
    }

    internal class Online_LinearizationPage_Pyramid_1645650151_1631399132_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] 
            { 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_MaximumScale_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_IntMedHeight_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("LinearizationPage_Pyramid_1645650151_1631399132_1_Image"))
            };
        }
    }

    internal class Online_AdvancedSetup_1645818079_1121424190_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] 
            { 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_AdvancedSetupPage_1519792463_1645818079_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_Level_1295850746_1645818079_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_Interface_1901692191_1645818079_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_Linearization_1631399132_1645818079_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SafetySettings_1799232661_1645818079_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILSequence_1522234352_1645818079_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SILDeactivationSequence_383853077_1645818079_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_ProbeLengthCorrection_194073554_1645818079_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_CurrentOutputX_510302513_1645818079_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_CurrentOutputX_510302513_1645818079_2"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_PulseFrequencyStatusOutput_694201141_1645818079_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_DisplaySetup_1202910706_1645818079_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_ConfigurationBackupDisplay_1557658667_1645818079_1"),
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_Administration_121608337_1645818079_1")
            };
        }
    }

    internal class Online_MinMaxValuesPage2_1665532169_882679735_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] 
            { 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_ScndMaxLev_Val_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_ScndMaxLev_TSString_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_ScndMinLev_Val_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_ScndMinLev_TSString_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_ScndMaxES_Val_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_ScndMaxFS_Val_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("LE_ResetDragInd_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("MinMaxValuesPage2_1665532169_882679735_1_Image"))
            };
        }
    }

    internal class Online_Display_2_1665710045_1202910706_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] 
            { 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DISP_AlternatingTime_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DISP_DampingTime_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DISP_MainMeasDesignation_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DISP_FreeText_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DISP_SeparationCharacter_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DISP_VisuFormat_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SU_DecimalPlacesLength_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DISP_BackLight_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DISP_Contrast_1"), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0), 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Inline,
                    new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("Display_2_1665710045_1202910706_1_Image"))
            };
        }
    }

    internal class Online_EchoThreshold_1672388146_1828870972_1_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] 
            { 
                new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_EchoThresholdPage_101571373_1672388146_1")
            };
        }
    }
}
