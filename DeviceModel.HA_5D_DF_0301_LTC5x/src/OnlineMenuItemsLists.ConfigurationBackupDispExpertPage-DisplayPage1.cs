/*
 * Builds the fixed item lists for a set of online menus, with one class per menu, each returning
 * its list through IEDDMenuItemsListProvider.GetList. Two shapes recur. A navigation list holds
 * only MenuMenuListItem entries, which name other menus by string. A parameter page holds
 * ParameterMenuListItem entries, then one ColumnbreakMenuListItem(0), then one read-only
 * ImageMenuListItem. The classes have no fields and share no state; each GetList call allocates
 * and fills a new array, so separate calls return independent arrays and no call order is needed.
 * Some menu strings equal the name of a class here with its _MenuItemsList suffix dropped.
 */
using CoDIA.Services;
using CoDIA.Extension.Frameworks.DeviceApplicationModules.BaseModules;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.BasicDataTypes;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
     /// <summary>
     /// A parameter page with five parameter entries, a column break and an image. The image
     /// reference string reuses this class's page name and numeric ids, ending in _Image instead of
     /// _MenuItemsList.
     /// </summary>
     internal class Online_ConfigurationBackupDispExpertPage_1294030661_1843251440_1_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			// The length 7 must equal the number of assignments that follow (5 parameters + 1
			// break + 1 image). A larger length leaves null entries at the end of the returned
			// array; a smaller one makes the later index assignments throw
			// IndexOutOfRangeException.
			MenuListItem[] itemList = new MenuListItem[7];
  			// Parameters are named by string only; nothing here checks that a name exists, so a
  			// misspelt name is only caught wherever the string is later used.
  			itemList[0] = new ParameterMenuListItem("SPV_OperationHours_1");
 			itemList[1] = new ParameterMenuListItem("DISP_DeviceDateTimestamp_1");
 			itemList[2] = new ParameterMenuListItem("DISP_BackupAction_1");
 			itemList[3] = new ParameterMenuListItem("DISP_BackupStatus_1");
 			itemList[4] = new ParameterMenuListItem("DISP_StateOfCompDisplayAndDevice_1");
  			itemList[5] = new ColumnbreakMenuListItem(0); // size of column 1 in %
 			// The image is not a parameter but a DataObjectReferenceValue built from a name
 			// string, marked IsReadOnlyDeviceImage. In every page list here it takes the last
 			// index, after the break.
 			itemList[6] = new ImageMenuListItem(0,MenuListItemAttribute.IsReadOnlyDeviceImage,new DataObjectReferenceValue("ConfigurationBackupDispExpertPage_1294030661_1843251440_1_Image"));
			return itemList;       
        }
        #endregion	
	}
     /// <summary>
     /// A navigation list with a single MenuMenuListItem, so the array length is 1 and index 0 is
     /// its only slot.
     /// </summary>
     internal class Online_Level_1295850746_1645818079_1_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			// Adding a second submenu means raising this length to 2 as well as adding the
			// assignment at index 1.
			MenuListItem[] itemList = new MenuListItem[1];
			itemList[0] = new MenuMenuListItem("Online_LevelPage_1899579470_1295850746_1");
			return itemList;       
        }
        #endregion	
	}
     /// <summary>
     /// Another single-entry navigation list with the same layout as the Level list; only the
     /// referenced menu string differs.
     /// </summary>
     internal class Online_DeviceCheckExpert_1325987887_2062307054_1_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			MenuListItem[] itemList = new MenuListItem[1];
			itemList[0] = new MenuMenuListItem("Online_DeviceCheckExpertPage_1763835230_1325987887_1");
			return itemList;       
        }
        #endregion	
	}
     /// <summary>
     /// A single-entry navigation list; its one string names the Debug page menu.
     /// </summary>
     internal class Online_Debug_1328023561_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			MenuListItem[] itemList = new MenuListItem[1];
			itemList[0] = new MenuMenuListItem("Online_DebugPage_683945101_1328023561_1");
			return itemList;       
        }
        #endregion	
	}
     /// <summary>
     /// A single-entry navigation list whose only entry names the EOP page menu.
     /// </summary>
     internal class Online_EOP_1328427122_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			MenuListItem[] itemList = new MenuListItem[1];
			itemList[0] = new MenuMenuListItem("Online_EOPPage_835171693_1328427122_1");
			return itemList;       
        }
        #endregion	
	}
     /// <summary>
     /// A single-entry navigation list pointing at the first envelope-curve page menu.
     /// </summary>
     internal class Online_EnvelopeCurve_1338349503_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			MenuListItem[] itemList = new MenuListItem[1];
			itemList[0] = new MenuMenuListItem("Online_EnvelopeCurvePage1_696613606_1338349503_1");
			return itemList;       
        }
        #endregion	
	}
     /// <summary>
     /// A parameter page that pairs each primary minimum and maximum level value with a matching
     /// TSString parameter, then lists two more maximum values and a reset parameter.
     /// </summary>
     internal class Online_MinMaxValuesPage1_1342136393_882679735_1_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			// Nine slots: seven parameters at indexes 0–6, the break at 7 and the image at 8.
			// Inserting a parameter shifts the break and image indexes and raises this length.
			MenuListItem[] itemList = new MenuListItem[9];
  			itemList[0] = new ParameterMenuListItem("LE_PrimMaxLev_Val_1");
 			itemList[1] = new ParameterMenuListItem("LE_PrimMaxLev_TSString_1");
 			itemList[2] = new ParameterMenuListItem("LE_PrimMinLev_Val_1");
 			itemList[3] = new ParameterMenuListItem("LE_PrimMinLev_TSString_1");
 			itemList[4] = new ParameterMenuListItem("LE_PrimMaxES_Val_1");
 			itemList[5] = new ParameterMenuListItem("LE_PrimMaxFS_Val_1");
 			itemList[6] = new ParameterMenuListItem("LE_ResetDragInd_1");
  			itemList[7] = new ColumnbreakMenuListItem(0); // size of column 1 in %
 			itemList[8] = new ImageMenuListItem(0,MenuListItemAttribute.IsReadOnlyDeviceImage,new DataObjectReferenceValue("MinMaxValuesPage1_1342136393_882679735_1_Image"));
			return itemList;       
        }
        #endregion	
	}
     /// <summary>
     /// A navigation list with three submenu entries, all named with the prefix Online_HART.
     /// </summary>
     internal class Online_Communication_1342548974_2144664700_1_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			// The array position of each MenuMenuListItem is the only ordering this code gives the
			// three submenus.
			MenuListItem[] itemList = new MenuListItem[3];
			itemList[0] = new MenuMenuListItem("Online_HARTConfig_1146052299_1342548974_1");
			itemList[1] = new MenuMenuListItem("Online_HARTInfo_1532279793_1342548974_1");
			itemList[2] = new MenuMenuListItem("Online_HARTOutputOutput_675278747_1342548974_1");
			return itemList;       
        }
        #endregion	
	}
     internal class Online_System_1354255253_2144664700_1_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			// Index 2 names "Online_AdministrationExpert_1392430034_1354255253_1", which equals
			// the AdministrationExpert class below without its _MenuItemsList suffix.
			MenuListItem[] itemList = new MenuListItem[3];
			itemList[0] = new MenuMenuListItem("Online_DisplayExpert_203433788_1354255253_1");
			itemList[1] = new MenuMenuListItem("Online_ConfigurationBackupDispExpert_1843251440_1354255253_1");
			itemList[2] = new MenuMenuListItem("Online_AdministrationExpert_1392430034_1354255253_1");
			return itemList;       
        }
        #endregion	
	}
     /// <summary>
     /// A short parameter page with two parameters before the break and image, giving a length of
     /// 4.
     /// </summary>
     internal class Online_DistancePage3_1354776952_1379899206_1_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			MenuListItem[] itemList = new MenuListItem[4];
  			itemList[0] = new ParameterMenuListItem("SB_BlockDistanceMeasMode_1");
 			itemList[1] = new ParameterMenuListItem("SB_HighBlockDistance_1");
  			itemList[2] = new ColumnbreakMenuListItem(0); // size of column 1 in %
 			itemList[3] = new ImageMenuListItem(0,MenuListItemAttribute.IsReadOnlyDeviceImage,new DataObjectReferenceValue("DistancePage3_1354776952_1379899206_1_Image"));
			return itemList;       
        }
        #endregion	
	}
     /// <summary>
     /// The smallest page layout in this file: one parameter, the break and the image, for a length
     /// of 3.
     /// </summary>
     internal class Online_SILCOInputSelectorConfirm_1358542088_1522234352_1_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			MenuListItem[] itemList = new MenuListItem[3];
  			itemList[0] = new ParameterMenuListItem("SIL_ReadBackCOInputSelectorEnum_1");
  			itemList[1] = new ColumnbreakMenuListItem(0); // size of column 1 in %
 			itemList[2] = new ImageMenuListItem(0,MenuListItemAttribute.IsReadOnlyDeviceImage,new DataObjectReferenceValue("SILCOInputSelectorConfirm_1358542088_1522234352_1_Image"));
			return itemList;       
        }
        #endregion	
	}
     /// <summary>
     /// A navigation list over three distance pages in order 1, 2, 3.
     /// </summary>
     internal class Online_Distance_1379899206_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			MenuListItem[] itemList = new MenuListItem[3];
			itemList[0] = new MenuMenuListItem("Online_DistancePage1_1067527287_1379899206_1");
			itemList[1] = new MenuMenuListItem("Online_DistancePage2_1211152120_1379899206_1");
			// This string equals the DistancePage3 class above without _MenuItemsList. Renaming
			// either side breaks that match.
			itemList[2] = new MenuMenuListItem("Online_DistancePage3_1354776952_1379899206_1");
			return itemList;       
        }
        #endregion	
	}
     /// <summary>
     /// The class whose name the System list's third entry matches. It has one entry leading on to
     /// the administration page menu.
     /// </summary>
     internal class Online_AdministrationExpert_1392430034_1354255253_1_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			MenuListItem[] itemList = new MenuListItem[1];
			itemList[0] = new MenuMenuListItem("Online_AdministrationExpertPage_1902811968_1392430034_1");
			return itemList;       
        }
        #endregion	
	}
     /// <summary>
     /// A medium settings page with six parameters.
     /// </summary>
     internal class Online_MediumPage_1398049823_1023976918_1_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			// Length 8 = 6 parameters + 1 break + 1 image.
			MenuListItem[] itemList = new MenuListItem[8];
  			itemList[0] = new ParameterMenuListItem("SB_MediumGroup_1");
 			itemList[1] = new ParameterMenuListItem("SB_MediumType_1");
 			itemList[2] = new ParameterMenuListItem("SB_UpperMediumFixDCRange_1");
 			itemList[3] = new ParameterMenuListItem("SB_LowerMediumFixDC_1");
 			itemList[4] = new ParameterMenuListItem("SB_UpperMediumFixDCExpert_1");
 			itemList[5] = new ParameterMenuListItem("SB_UpperMediumDCValueDrag_1");
  			itemList[6] = new ColumnbreakMenuListItem(0); // size of column 1 in %
 			itemList[7] = new ImageMenuListItem(0,MenuListItemAttribute.IsReadOnlyDeviceImage,new DataObjectReferenceValue("MediumPage_1398049823_1023976918_1_Image"));
			return itemList;       
        }
        #endregion	
	}
     /// <summary>
     /// The largest list in this file, with eleven parameters covering interface detection, probe
     /// length, capacity and crust detection settings.
     /// </summary>
     internal class Online_InterfaceExpertPage1_1414585674_92840273_1_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			// Length 13 = 11 parameters at indexes 0–10, the break at 11 and the image at 12.
			MenuListItem[] itemList = new MenuListItem[13];
  			itemList[0] = new ParameterMenuListItem("SB_TankFullnessProperty_1");
 			itemList[1] = new ParameterMenuListItem("SB_InterfaceMeasuringMode_1");
 			itemList[2] = new ParameterMenuListItem("SB_InterfaceAmplRatioBound_1");
 			itemList[3] = new ParameterMenuListItem("SB_InterfaceCriteriumThreshold_1");
 			itemList[4] = new ParameterMenuListItem("SB_InterfaceReflectionFactorNear_1");
 			itemList[5] = new ParameterMenuListItem("SB_InterfaceReflectionFactorFar_1");
 			itemList[6] = new ParameterMenuListItem("SB_ElectricProbeLength_1");
 			itemList[7] = new ParameterMenuListItem("SB_FilteredCapacity_1");
 			itemList[8] = new ParameterMenuListItem("SB_CapacityPhaseAngle_1");
 			itemList[9] = new ParameterMenuListItem("SB_CrustDetectionRatio_1");
 			itemList[10] = new ParameterMenuListItem("SB_CrustDetectionThreshold_1");
  			itemList[11] = new ColumnbreakMenuListItem(0); // size of column 1 in %
 			itemList[12] = new ImageMenuListItem(0,MenuListItemAttribute.IsReadOnlyDeviceImage,new DataObjectReferenceValue("InterfaceExpertPage1_1414585674_92840273_1_Image"));
			return itemList;       
        }
        #endregion	
	}
     /// <summary>
     /// The first of two parallel lists; every parameter and image name ends in _1, matching the _1
     /// at the end of the class name.
     /// </summary>
     internal class Online_AdvancedDiagnosticsPage1_1414717251_1451794502_1_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			MenuListItem[] itemList = new MenuListItem[5];
  			itemList[0] = new ParameterMenuListItem("DIAG_InputSelectorAnalogInput_1");
 			itemList[1] = new ParameterMenuListItem("DIAG_InputSelectorDigitalInput_1");
 			itemList[2] = new ParameterMenuListItem("DIAG_LogicalBlock_1");
  			itemList[3] = new ColumnbreakMenuListItem(0); // size of column 1 in %
 			itemList[4] = new ImageMenuListItem(0,MenuListItemAttribute.IsReadOnlyDeviceImage,new DataObjectReferenceValue("AdvancedDiagnosticsPage1_1414717251_1451794502_1_Image"));
			return itemList;       
        }
        #endregion	
	}
     /// <summary>
     /// Same layout and length as the _1 list above, but every parameter and image name ends in _2.
     /// Editing one list leaves the other unchanged, so the two can drift apart.
     /// </summary>
     internal class Online_AdvancedDiagnosticsPage1_1414717251_1451794502_2_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			MenuListItem[] itemList = new MenuListItem[5];
  			itemList[0] = new ParameterMenuListItem("DIAG_InputSelectorAnalogInput_2");
 			itemList[1] = new ParameterMenuListItem("DIAG_InputSelectorDigitalInput_2");
 			itemList[2] = new ParameterMenuListItem("DIAG_LogicalBlock_2");
  			itemList[3] = new ColumnbreakMenuListItem(0); // size of column 1 in %
 			itemList[4] = new ImageMenuListItem(0,MenuListItemAttribute.IsReadOnlyDeviceImage,new DataObjectReferenceValue("AdvancedDiagnosticsPage1_1414717251_1451794502_2_Image"));
			return itemList;       
        }
        #endregion	
	}
     /// <summary>
     /// One parameter, then the break and the image, for a length of 3.
     /// </summary>
     internal class Online_LinearizationPage_Linear_1440679358_1631399132_1_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			MenuListItem[] itemList = new MenuListItem[3];
  			itemList[0] = new ParameterMenuListItem("LE_MaximumScale_1");
  			itemList[1] = new ColumnbreakMenuListItem(0); // size of column 1 in %
 			itemList[2] = new ImageMenuListItem(0,MenuListItemAttribute.IsReadOnlyDeviceImage,new DataObjectReferenceValue("LinearizationPage_Linear_1440679358_1631399132_1_Image"));
			return itemList;       
        }
        #endregion	
	}
     /// <summary>
     /// Three probe-related parameters before the break and image, for a length of 5.
     /// </summary>
     internal class Online_ProbeLengthCorrection_1441926631_194073554_1_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			MenuListItem[] itemList = new MenuListItem[5];
  			itemList[0] = new ParameterMenuListItem("SB_ProbeGrounded_1");
 			itemList[1] = new ParameterMenuListItem("SB_PresentProbeLengthDrag_1");
 			itemList[2] = new ParameterMenuListItem("SB_ProbeLengthSelection_1");
  			itemList[3] = new ColumnbreakMenuListItem(0); // size of column 1 in %
 			itemList[4] = new ImageMenuListItem(0,MenuListItemAttribute.IsReadOnlyDeviceImage,new DataObjectReferenceValue("ProbeLengthCorrection_1441926631_194073554_1_Image"));
			return itemList;       
        }
        #endregion	
	}
     /// <summary>
     /// A navigation list with two entries, one for each CurrentOutput2 page.
     /// </summary>
     internal class Online_CurrentOutput2_1443181729_1527585532_1_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			MenuListItem[] itemList = new MenuListItem[2];
			itemList[0] = new MenuMenuListItem("Online_CurrentOutput2_Page1_1192023389_1443181729_1");
			itemList[1] = new MenuMenuListItem("Online_CurrentOutput2_Page2_519084924_1443181729_1");
			return itemList;       
        }
        #endregion	
	}
     /// <summary>
     /// Four page entries in order Page1 to Page4, each ending in _1 to match this class's trailing
     /// digit.
     /// </summary>
     internal class Online_AdvancedDiagnostics_1451794502_2062307054_1_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			MenuListItem[] itemList = new MenuListItem[4];
			// This string equals the AdvancedDiagnosticsPage1 _1 class above without
			// _MenuItemsList.
			itemList[0] = new MenuMenuListItem("Online_AdvancedDiagnosticsPage1_1414717251_1451794502_1");
			itemList[1] = new MenuMenuListItem("Online_AdvancedDiagnosticsPage2_1232234338_1451794502_1");
			itemList[2] = new MenuMenuListItem("Online_AdvancedDiagnosticsPage3_1049751426_1451794502_1");
			itemList[3] = new MenuMenuListItem("Online_AdvancedDiagnosticsPage4_867268513_1451794502_1");
			return itemList;       
        }
        #endregion	
	}
     /// <summary>
     /// Parallel to the _1 navigation list: the same four pages, with every string ending in _2.
     /// </summary>
     internal class Online_AdvancedDiagnostics_1451794502_2062307054_2_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			MenuListItem[] itemList = new MenuListItem[4];
			// Matches the AdvancedDiagnosticsPage1 _2 class above, not the _1 one. Each of the two
			// navigation lists therefore reaches the page list with its own trailing digit.
			itemList[0] = new MenuMenuListItem("Online_AdvancedDiagnosticsPage1_1414717251_1451794502_2");
			itemList[1] = new MenuMenuListItem("Online_AdvancedDiagnosticsPage2_1232234338_1451794502_2");
			itemList[2] = new MenuMenuListItem("Online_AdvancedDiagnosticsPage3_1049751426_1451794502_2");
			itemList[3] = new MenuMenuListItem("Online_AdvancedDiagnosticsPage4_867268513_1451794502_2");
			return itemList;       
        }
        #endregion	
	}
     /// <summary>
     /// A display settings page: a language and a main format parameter, then four numbered slots
     /// 01–04.
     /// </summary>
     internal class Online_DisplayPage1_1461476723_203433788_1_MenuItemsList : IEDDMenuItemsListProvider
     {
                #region IEDDMenuItemsListProvider Members


        public MenuListItem[] GetList()
        {
			// Length 12 = 2 + 4 × 2 parameters + 1 break + 1 image.
			MenuListItem[] itemList = new MenuListItem[12];
  			itemList[0] = new ParameterMenuListItem("DISP_Language_1");
 			itemList[1] = new ParameterMenuListItem("DISP_MainMeasFormat_1");
 			// The input selector and decimal places parameters alternate, so slot n sits at
 			// indexes 2n and 2n+1, for example slot 03 at indexes 6 and 7.
 			itemList[2] = new ParameterMenuListItem("DISP_InputSelector01_1");
 			itemList[3] = new ParameterMenuListItem("DISP_DecimalPlaces01_1");
 			itemList[4] = new ParameterMenuListItem("DISP_InputSelector02_1");
 			itemList[5] = new ParameterMenuListItem("DISP_DecimalPlaces02_1");
 			itemList[6] = new ParameterMenuListItem("DISP_InputSelector03_1");
 			itemList[7] = new ParameterMenuListItem("DISP_DecimalPlaces03_1");
 			itemList[8] = new ParameterMenuListItem("DISP_InputSelector04_1");
 			itemList[9] = new ParameterMenuListItem("DISP_DecimalPlaces04_1");
  			itemList[10] = new ColumnbreakMenuListItem(0); // size of column 1 in %
 			itemList[11] = new ImageMenuListItem(0,MenuListItemAttribute.IsReadOnlyDeviceImage,new DataObjectReferenceValue("DisplayPage1_1461476723_203433788_1_Image"));
			return itemList;       
        }
        #endregion	
	}

}
