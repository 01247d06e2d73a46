/*
 * Supplies the fixed contents of offline menus and menu pages, with one IEDDMenuItemsListProvider
 * class per menu, each exposing a GetList method that takes no input and builds a new MenuListItem
 * array on every call. Page lists name parameters by string through ParameterMenuListItem entries,
 * then add a ColumnbreakMenuListItem and end with a local ImageMenuListItem. That image's
 * DataObjectReferenceValue string is the class name with the Offline_ prefix dropped and _Image in
 * place of _MenuItemsList. Menu lists hold only MenuMenuListItem entries naming other menus, and
 * two of those names equal, minus the _MenuItemsList suffix, classes in this file. No state is
 * shared and no call order is needed, since each method only returns constants.
 */
using CoDIA.BasicDataTypes;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using DataObjects = CoDIA.Extension.Frameworks.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Page provider with five parameter entries, then the column break, then the page image, so
    /// GetList returns a seven-element array with the image at index 6.
    /// </summary>
    class Offline_LevelExpertPage3_1230055892_979730454_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Takes no arguments and reads no fields, so every caller gets an equal but separate array
        /// and can change it without affecting later calls.
        /// </summary>
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] { 
                new ParameterMenuListItem("LE_PrimLevOut_Val_1"),
                new ParameterMenuListItem("LE_PrimCstOut_Val_1"),
                new ParameterMenuListItem("LE_ScndLevOut_Val_1"),
                new ParameterMenuListItem("LE_ScndCstOut_Val_1"),
                new ParameterMenuListItem("LE_UpPhCstOut_Val_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(MenuListItemAttribute.Local, new DataObjectReferenceValue("LevelExpertPage3_1230055892_979730454_1_Image"))
             };
        }
    }

    /// <summary>
    /// Page provider with two parameter entries, the column break and the image, for four elements
    /// in all.
    /// </summary>
    class Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] { 
                new ParameterMenuListItem("DIAG_ScanCycle_1"),
                new ParameterMenuListItem("DIAG_CalculationMode_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(MenuListItemAttribute.Local, new DataObjectReferenceValue("AdvancedDiagnosticsPage2_1232234338_1451794502_1_Image"))
             };
        }
    }

    /// <summary>
    /// Same shape as the previous class; every string differs only in its trailing 2 instead of 1,
    /// the image reference included.
    /// </summary>
    class Offline_AdvancedDiagnosticsPage2_1232234338_1451794502_2_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] { 
                new ParameterMenuListItem("DIAG_ScanCycle_2"),
                new ParameterMenuListItem("DIAG_CalculationMode_2"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(MenuListItemAttribute.Local, new DataObjectReferenceValue("AdvancedDiagnosticsPage2_1232234338_1451794502_2_Image"))
             };
        }
    }

    /// <summary>
    /// Six parameter entries precede the column break, so the image sits at index 7 of the
    /// eight-element array.
    /// </summary>
    class Offline_HARTConfigPage_1286746392_1146052299_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] { 
                new ParameterMenuListItem("HO_BurstCtrl_1"),
                new ParameterMenuListItem("HO_BurstCmd_1"),
                new ParameterMenuListItem("HO_Tag_1"),
                new ParameterMenuListItem("HO_LongTag_1"),
                new ParameterMenuListItem("HO_PollingAddress_1"),
                new ParameterMenuListItem("HO_MinNrPreambleResp_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(MenuListItemAttribute.Local, new DataObjectReferenceValue("HARTConfigPage_1286746392_1146052299_1_Image"))
             };
        }
    }

    /// <summary>
    /// Menu provider rather than page provider: its list holds one MenuMenuListItem and no column
    /// break or image.
    /// </summary>
    class Offline_PulseFreqStatOutExpert_1292735780_1527585532_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // The submenu name is passed as a plain string, so a spelling change here changes
            // which name the entry carries.
            return new MenuListItem[] { 
                new MenuMenuListItem("Offline_StatusOutPageExpert_1028647134_1292735780_1")
             };
        }
    }

    /// <summary>
    /// Page provider with four parameter entries before the column break and image, six elements in
    /// total.
    /// </summary>
    class Offline_ConfigurationBackupDispExpertPage_1294030661_1843251440_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] { 
                new ParameterMenuListItem("SPV_OperationHours_1"),
                new ParameterMenuListItem("DISP_DeviceDateTimestamp_1"),
                new ParameterMenuListItem("DISP_BackupStatus_1"),
                new ParameterMenuListItem("DISP_StateOfCompDisplayAndDevice_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(MenuListItemAttribute.Local, new DataObjectReferenceValue("ConfigurationBackupDispExpertPage_1294030661_1843251440_1_Image"))
             };
        }
    }

    /// <summary>
    /// Like the other single-entry menu providers, this returns a one-element array holding only a
    /// submenu reference.
    /// </summary>
    class Offline_Level_1295850746_1645818079_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] { 
                new MenuMenuListItem("Offline_LevelPage_1899579470_1295850746_1")
             };
        }
    }

    /// <summary>
    /// One-entry menu provider; the referenced name ends in 1325987887_1, the first number and
    /// trailing digit of this class's own name.
    /// </summary>
    class Offline_DeviceCheckExpert_1325987887_2062307054_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] { 
                new MenuMenuListItem("Offline_DeviceCheckExpertPage_1763835230_1325987887_1")
             };
        }
    }

    /// <summary>
    /// One-entry menu provider whose referenced name carries 1328023561, this class's first number,
    /// as its second number.
    /// </summary>
    class Offline_Debug_1328023561_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] { 
                new MenuMenuListItem("Offline_DebugPage_683945101_1328023561_1")
             };
        }
    }

    /// <summary>
    /// One-entry menu provider built the same way as the one above it.
    /// </summary>
    class Offline_EOP_1328427122_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] { 
                new MenuMenuListItem("Offline_EOPPage_835171693_1328427122_1")
             };
        }
    }

    /// <summary>
    /// One-entry menu provider; the referenced name again reuses this class's first number,
    /// 1338349503.
    /// </summary>
    class Offline_EnvelopeCurve_1338349503_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] { 
                new MenuMenuListItem("Offline_EnvelopeCurvePage1_696613606_1338349503_1")
             };
        }
    }

    /// <summary>
    /// Seven parameter entries, ending with LE_ResetDragInd_1 just before the column break; the
    /// image is the ninth element, at index 8.
    /// </summary>
    class Offline_MinMaxValuesPage1_1342136393_882679735_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] { 
                new ParameterMenuListItem("LE_PrimMaxLev_Val_1"),
                new ParameterMenuListItem("LE_PrimMaxLev_TSString_1"),
                new ParameterMenuListItem("LE_PrimMinLev_Val_1"),
                new ParameterMenuListItem("LE_PrimMinLev_TSString_1"),
                new ParameterMenuListItem("LE_PrimMaxES_Val_1"),
                new ParameterMenuListItem("LE_PrimMaxFS_Val_1"),
                new ParameterMenuListItem("LE_ResetDragInd_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(MenuListItemAttribute.Local, new DataObjectReferenceValue("MinMaxValuesPage1_1342136393_882679735_1_Image"))
             };
        }
    }

    /// <summary>
    /// Menu provider with three submenu entries in a fixed array order; each name carries
    /// 1342548974, this class's first number, as its second number.
    /// </summary>
    class Offline_Communication_1342548974_2144664700_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            // This name shares 1146052299 with the HARTConfigPage provider class in this file but
            // is not equal to that class's name.
            return new MenuListItem[] { 
                new MenuMenuListItem("Offline_HARTConfig_1146052299_1342548974_1"),
                new MenuMenuListItem("Offline_HARTInfo_1532279793_1342548974_1"),
                new MenuMenuListItem("Offline_HARTOutputOutput_675278747_1342548974_1")
             };
        }
    }

    /// <summary>
    /// Menu provider with three submenu entries; each name carries 1354255253, this class's first
    /// number, as its second number.
    /// </summary>
    class Offline_System_1354255253_2144664700_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] { 
                new MenuMenuListItem("Offline_DisplayExpert_203433788_1354255253_1"),
                new MenuMenuListItem("Offline_ConfigurationBackupDispExpert_1843251440_1354255253_1"),
                new MenuMenuListItem("Offline_AdministrationExpert_1392430034_1354255253_1")
             };
        }
    }

    /// <summary>
    /// Page provider with two parameter entries, the column break and the image, four elements in
    /// all.
    /// </summary>
    class Offline_DistancePage3_1354776952_1379899206_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] { 
                new ParameterMenuListItem("SB_BlockDistanceMeasMode_1"),
                new ParameterMenuListItem("SB_HighBlockDistance_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(MenuListItemAttribute.Local, new DataObjectReferenceValue("DistancePage3_1354776952_1379899206_1_Image"))
             };
        }
    }

    /// <summary>
    /// Each of the three names ends in 1379899206_1, this class's own first number and trailing
    /// digit.
    /// </summary>
    class Offline_Distance_1379899206_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] { 
                new MenuMenuListItem("Offline_DistancePage1_1067527287_1379899206_1"),
                new MenuMenuListItem("Offline_DistancePage2_1211152120_1379899206_1"),
                new MenuMenuListItem("Offline_DistancePage3_1354776952_1379899206_1")
             };
        }
    }

    /// <summary>
    /// Its name appears as the third entry of the System menu list; it in turn lists a single page
    /// whose name carries 1392430034, this class's first number.
    /// </summary>
    class Offline_AdministrationExpert_1392430034_1354255253_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] { 
                new MenuMenuListItem("Offline_AdministrationExpertPage_1902811968_1392430034_1")
             };
        }
    }

    /// <summary>
    /// Page provider with six parameter entries before the column break and image, eight elements
    /// in total.
    /// </summary>
    class Offline_MediumPage_1398049823_1023976918_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] { 
                new ParameterMenuListItem("SB_MediumGroup_1"),
                new ParameterMenuListItem("SB_MediumType_1"),
                new ParameterMenuListItem("SB_UpperMediumFixDCRange_1"),
                new ParameterMenuListItem("SB_LowerMediumFixDC_1"),
                new ParameterMenuListItem("SB_UpperMediumFixDCExpert_1"),
                new ParameterMenuListItem("SB_UpperMediumDCValueDrag_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(MenuListItemAttribute.Local, new DataObjectReferenceValue("MediumPage_1398049823_1023976918_1_Image"))
             };
        }
    }

    /// <summary>
    /// The longest list in this file, with eleven parameter entries followed by the column break
    /// and image, thirteen elements in all.
    /// </summary>
    class Offline_InterfaceExpertPage1_1414585674_92840273_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] { 
                new ParameterMenuListItem("SB_TankFullnessProperty_1"),
                new ParameterMenuListItem("SB_InterfaceMeasuringMode_1"),
                new ParameterMenuListItem("SB_InterfaceAmplRatioBound_1"),
                new ParameterMenuListItem("SB_InterfaceCriteriumThreshold_1"),
                new ParameterMenuListItem("SB_InterfaceReflectionFactorNear_1"),
                new ParameterMenuListItem("SB_InterfaceReflectionFactorFar_1"),
                new ParameterMenuListItem("SB_ElectricProbeLength_1"),
                new ParameterMenuListItem("SB_FilteredCapacity_1"),
                new ParameterMenuListItem("SB_CapacityPhaseAngle_1"),
                new ParameterMenuListItem("SB_CrustDetectionRatio_1"),
                new ParameterMenuListItem("SB_CrustDetectionThreshold_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(MenuListItemAttribute.Local, new DataObjectReferenceValue("InterfaceExpertPage1_1414585674_92840273_1_Image"))
             };
        }
    }

    /// <summary>
    /// Page provider with three parameter entries, the column break and the image, five elements in
    /// total.
    /// </summary>
    class Offline_AdvancedDiagnosticsPage1_1414717251_1451794502_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] { 
                new ParameterMenuListItem("DIAG_InputSelectorAnalogInput_1"),
                new ParameterMenuListItem("DIAG_InputSelectorDigitalInput_1"),
                new ParameterMenuListItem("DIAG_LogicalBlock_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(MenuListItemAttribute.Local, new DataObjectReferenceValue("AdvancedDiagnosticsPage1_1414717251_1451794502_1_Image"))
             };
        }
    }

    /// <summary>
    /// Same shape as the previous class, with every string ending in 2 instead of 1, the image
    /// reference included.
    /// </summary>
    class Offline_AdvancedDiagnosticsPage1_1414717251_1451794502_2_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] { 
                new ParameterMenuListItem("DIAG_InputSelectorAnalogInput_2"),
                new ParameterMenuListItem("DIAG_InputSelectorDigitalInput_2"),
                new ParameterMenuListItem("DIAG_LogicalBlock_2"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(MenuListItemAttribute.Local, new DataObjectReferenceValue("AdvancedDiagnosticsPage1_1414717251_1451794502_2_Image"))
             };
        }
    }

    /// <summary>
    /// The shortest page list: one parameter, the column break and the image, three elements.
    /// </summary>
    class Offline_LinearizationPage_Linear_1440679358_1631399132_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] { 
                new ParameterMenuListItem("LE_MaximumScale_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(MenuListItemAttribute.Local, new DataObjectReferenceValue("LinearizationPage_Linear_1440679358_1631399132_1_Image"))
             };
        }
    }

    /// <summary>
    /// Page provider with three parameter entries, the column break and the image; its image string
    /// drops Offline_ and swaps the suffix like every page image here.
    /// </summary>
    class Offline_ProbeLengthCorrection_1441926631_194073554_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public MenuListItem[] GetList()
        {
            return new MenuListItem[] { 
                new ParameterMenuListItem("SB_ProbeGrounded_1"),
                new ParameterMenuListItem("SB_PresentProbeLengthDrag_1"),
                new ParameterMenuListItem("SB_ProbeLengthSelection_1"),
                new ColumnbreakMenuListItem(),
                new ImageMenuListItem(MenuListItemAttribute.Local, new DataObjectReferenceValue("ProbeLengthCorrection_1441926631_194073554_1_Image"))
             };
        }
    }
}
