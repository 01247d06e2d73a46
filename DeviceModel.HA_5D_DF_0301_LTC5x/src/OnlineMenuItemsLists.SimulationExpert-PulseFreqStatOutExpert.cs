using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.BasicDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	class Online_SimulationExpert_1119281749_2062307054_1_MenuItemsList : IEDDMenuItemsListProvider
	{/// <summary>
	/// Fill the list of menu items.
	/// </summary>
		public MenuListItem[] GetList()
		{
			// The array length must equal the number of slots filled below. A slot left unset is
			// returned as null, and an index past the end throws IndexOutOfRangeException when
			// GetList runs, not at build time.
			MenuListItem[] list = new MenuListItem[4];
			/// <summary>
			/// place an "open menu" button
			/// </summary>
			list[0] = new MenuMenuListItem("Online_SimulationExpertPage1_214148137_1119281749_1");/// <summary>
			/// place an "open menu" button
			/// </summary>
			list[1] = new MenuMenuListItem("Online_SimulationExpertPage2_1755821161_1119281749_1");/// <summary>
			/// place an "open menu" button
			/// </summary>
			list[2] = new MenuMenuListItem("Online_SimulationExpertPage3_1150010538_1119281749_1");/// <summary>
			/// place an "open menu" button
			/// </summary>
			list[3] = new MenuMenuListItem("Online_SimulationExpertPage4_544199914_1119281749_1");
			// A new array is built on every call, so a caller that changes the returned array does
			// not affect later calls.
			return list;
		}
	}

	/// <summary>
	/// This is a parameter page: nine parameters, then a column break, then a picture. Entries
	/// follow the array index order.
	/// </summary>
	class Online_SafetySettingsExpertPage1_1121262263_473950043_1_MenuItemsList : IEDDMenuItemsListProvider
	{/// <summary>
	/// Fill the list of menu items.
	/// </summary>
		public MenuListItem[] GetList()
		{
			// The count of 11 is 9 parameters, 1 column break and 1 picture. Add or remove an
			// entry and this number has to change with it.
			MenuListItem[] list = new MenuListItem[11];
			/// <summary>
			/// place a read write parameter
			/// </summary>
			list[0] = new ParameterMenuListItem("LE_ErrorMode_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[1] = new ParameterMenuListItem("LE_OnErrVal_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[2] = new ParameterMenuListItem("LE_RampSpeed_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[3] = new ParameterMenuListItem("SB_EchoHoldOn_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[4] = new ParameterMenuListItem("SB_EchoHoldDelay_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[5] = new ParameterMenuListItem("SB_EchoDelayOffsetDown_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[6] = new ParameterMenuListItem("SB_EchoDelayOffsetUp_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[7] = new ParameterMenuListItem("SB_DrainingVelocity_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[8] = new ParameterMenuListItem("SB_FillingVelocity_1");/// <summary>
			/// place a column break button
			/// </summary>
			list[9] = new ColumnbreakMenuListItem(0);/// <summary>
			/// place a picture
			/// </summary>
			list[10] = new ImageMenuListItem(0, MenuListItemAttribute.ShowImageCentered, new DataObjectReferenceValue("SafetySettingsExpertPage1_1121262263_473950043_1_Image"));
			// The picture reference is this class name without the "Online_" prefix and the
			// "_MenuItemsList" suffix, with "_Image" added. Renaming the class does not rename the
			// picture, so both must be changed together.
			return list;
		}
	}

	/// <summary>
	/// This page holds only buttons. Its number, 1121424190, is the second number in each child
	/// name. The last child, AdvancedSetup_1645818079, is itself the parent number used by
	/// DisplaySetup_1202910706_1645818079.
	/// </summary>
	class Online_Setup_1121424190_0_1_MenuItemsList : IEDDMenuItemsListProvider
	{/// <summary>
	/// Fill the list of menu items.
	/// </summary>
		public MenuListItem[] GetList()
		{
			// The count of 5 matches the five child pages, basic through advanced setup.
			MenuListItem[] list = new MenuListItem[5];
			/// <summary>
			/// place an "open menu" button
			/// </summary>
			list[0] = new MenuMenuListItem("Online_BasicSetupPage_1515927684_1121424190_1");/// <summary>
			/// place an "open menu" button
			/// </summary>
			list[1] = new MenuMenuListItem("Online_LevelSetupPage_435288569_1121424190_1");/// <summary>
			/// place an "open menu" button
			/// </summary>
			list[2] = new MenuMenuListItem("Online_InterfaceSetupPage_556967903_1121424190_1");/// <summary>
			/// place an "open menu" button
			/// </summary>
			list[3] = new MenuMenuListItem("Online_MappingSetupPage_54674660_1121424190_1");/// <summary>
			/// place an "open menu" button
			/// </summary>
			list[4] = new MenuMenuListItem("Online_AdvancedSetup_1645818079_1121424190_1");
			return list;
		}
	}

	/// <summary>
	/// Two event-list parameters, then a column break and a picture. The picture name is derived
	/// from the class name the same way as on the other pages.
	/// </summary>
	class Online_EventLogBookExpertPage_1131976728_178815115_1_MenuItemsList : IEDDMenuItemsListProvider
	{/// <summary>
	/// Fill the list of menu items.
	/// </summary>
		public MenuListItem[] GetList()
		{
			// The count of 4 is 2 parameters, 1 break and 1 picture.
			MenuListItem[] list = new MenuListItem[4];
			/// <summary>
			/// place a read write parameter
			/// </summary>
			list[0] = new ParameterMenuListItem("SPV_FilterOptions_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[1] = new ParameterMenuListItem("SPV_ClearEventList_1");/// <summary>
			/// place a column break button
			/// </summary>
			list[2] = new ColumnbreakMenuListItem(0);/// <summary>
			/// place a picture
			/// </summary>
			list[3] = new ImageMenuListItem(0, MenuListItemAttribute.ShowImageCentered, new DataObjectReferenceValue("EventLogBookExpertPage_1131976728_178815115_1_Image"));
			return list;
		}
	}

	/// <summary>
	/// This holds the same LE_MaximumScale_1 parameter as the cylindrical linearization page. Both
	/// pages point to the same parameter name.
	/// </summary>
	class Online_LinPage_LinearExpert_1135495254_910944468_1_MenuItemsList : IEDDMenuItemsListProvider
	{/// <summary>
	/// Fill the list of menu items.
	/// </summary>
		public MenuListItem[] GetList()
		{
			// The count of 3 is 1 parameter, 1 break and 1 picture.
			MenuListItem[] list = new MenuListItem[3];
			/// <summary>
			/// place a read write parameter
			/// </summary>
			list[0] = new ParameterMenuListItem("LE_MaximumScale_1");/// <summary>
			/// place a column break button
			/// </summary>
			list[1] = new ColumnbreakMenuListItem(0);/// <summary>
			/// place a picture
			/// </summary>
			list[2] = new ImageMenuListItem(0, MenuListItemAttribute.ShowImageCentered, new DataObjectReferenceValue("LinPage_LinearExpert_1135495254_910944468_1_Image"));
			return list;
		}
	}

	/// <summary>
	/// This holds a single button. Its target, HARTConfigPage_1286746392_1146052299_1, is the class
	/// defined further down whose second number equals this page's own number.
	/// </summary>
	class Online_HARTConfig_1146052299_1342548974_1_MenuItemsList : IEDDMenuItemsListProvider
	{/// <summary>
	/// Fill the list of menu items.
	/// </summary>
		public MenuListItem[] GetList()
		{
			// A one-element array, so the button must stay at index 0.
			MenuListItem[] list = new MenuListItem[1];
			/// <summary>
			/// place an "open menu" button
			/// </summary>
			list[0] = new MenuMenuListItem("Online_HARTConfigPage_1286746392_1146052299_1");
			return list;
		}
	}

	/// <summary>
	/// This is one of the four pages that SimulationExpert_1119281749 opens. Its second number
	/// links it to that parent.
	/// </summary>
	class Online_SimulationExpertPage3_1150010538_1119281749_1_MenuItemsList : IEDDMenuItemsListProvider
	{/// <summary>
	/// Fill the list of menu items.
	/// </summary>
		public MenuListItem[] GetList()
		{
			// The count of 4 is 2 parameters, 1 break and 1 picture.
			MenuListItem[] list = new MenuListItem[4];
			/// <summary>
			/// place a read write parameter
			/// </summary>
			list[0] = new ParameterMenuListItem("PFS_StateSimulationMode_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[1] = new ParameterMenuListItem("PFS_StateSimulationValue_1");/// <summary>
			/// place a column break button
			/// </summary>
			list[2] = new ColumnbreakMenuListItem(0);/// <summary>
			/// place a picture
			/// </summary>
			list[3] = new ImageMenuListItem(0, MenuListItemAttribute.ShowImageCentered, new DataObjectReferenceValue("SimulationExpertPage3_1150010538_1119281749_1_Image"));
			return list;
		}
	}

	/// <summary>
	/// This extends the linear page with LE_Diameter_1. It keeps the shared maximum-scale parameter
	/// first.
	/// </summary>
	class Online_LinearizationPage_Cylindrical_1156893190_1631399132_1_MenuItemsList : IEDDMenuItemsListProvider
	{/// <summary>
	/// Fill the list of menu items.
	/// </summary>
		public MenuListItem[] GetList()
		{
			// The count of 4 is 2 parameters, 1 break and 1 picture.
			MenuListItem[] list = new MenuListItem[4];
			/// <summary>
			/// place a read write parameter
			/// </summary>
			list[0] = new ParameterMenuListItem("LE_MaximumScale_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[1] = new ParameterMenuListItem("LE_Diameter_1");/// <summary>
			/// place a column break button
			/// </summary>
			list[2] = new ColumnbreakMenuListItem(0);/// <summary>
			/// place a picture
			/// </summary>
			list[3] = new ImageMenuListItem(0, MenuListItemAttribute.ShowImageCentered, new DataObjectReferenceValue("LinearizationPage_Cylindrical_1156893190_1631399132_1_Image"));
			return list;
		}
	}

	/// <summary>
	/// The ten HO_ parameters appear in this index order, followed by the usual break and picture.
	/// </summary>
	class Online_HARTInfoPage_1173010148_1532279793_1_MenuItemsList : IEDDMenuItemsListProvider
	{/// <summary>
	/// Fill the list of menu items.
	/// </summary>
		public MenuListItem[] GetList()
		{
			// The count of 12 is 10 parameters, 1 break and 1 picture.
			MenuListItem[] list = new MenuListItem[12];
			/// <summary>
			/// place a read write parameter
			/// </summary>
			list[0] = new ParameterMenuListItem("HO_RevDevice_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[1] = new ParameterMenuListItem("HO_DeviceID_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[2] = new ParameterMenuListItem("HO_DeviceType_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[3] = new ParameterMenuListItem("HO_VendorID_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[4] = new ParameterMenuListItem("HO_RevHART_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[5] = new ParameterMenuListItem("HO_Descriptor_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[6] = new ParameterMenuListItem("HO_Message_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[7] = new ParameterMenuListItem("HO_RevisionHW_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[8] = new ParameterMenuListItem("HO_RevSW_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[9] = new ParameterMenuListItem("HO_DateCode_1");/// <summary>
			/// place a column break button
			/// </summary>
			list[10] = new ColumnbreakMenuListItem(0);/// <summary>
			/// place a picture
			/// </summary>
			list[11] = new ImageMenuListItem(0, MenuListItemAttribute.ShowImageCentered, new DataObjectReferenceValue("HARTInfoPage_1173010148_1532279793_1_Image"));
			return list;
		}
	}

	/// <summary>
	/// Seven SB_ status values, then a break and a picture.
	/// </summary>
	class Online_InfoPage2_1174852568_914140226_1_MenuItemsList : IEDDMenuItemsListProvider
	{/// <summary>
	/// Fill the list of menu items.
	/// </summary>
		public MenuListItem[] GetList()
		{
			// The count of 9 is 7 parameters, 1 break and 1 picture.
			MenuListItem[] list = new MenuListItem[9];
			/// <summary>
			/// place a read write parameter
			/// </summary>
			list[0] = new ParameterMenuListItem("SB_FoundTargets_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[1] = new ParameterMenuListItem("SB_TargetUsedForDistanceCalculation_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[2] = new ParameterMenuListItem("SB_LastLevelChangedDrag_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[3] = new ParameterMenuListItem("SB_TT_State_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[4] = new ParameterMenuListItem("SB_MeasuringRate_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[5] = new ParameterMenuListItem("SB_PresentMicrofactor_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[6] = new ParameterMenuListItem("SB_ElectronicTemperature_1");/// <summary>
			/// place a column break button
			/// </summary>
			list[7] = new ColumnbreakMenuListItem(0);/// <summary>
			/// place a picture
			/// </summary>
			list[8] = new ImageMenuListItem(0, MenuListItemAttribute.ShowImageCentered, new DataObjectReferenceValue("InfoPage2_1174852568_914140226_1_Image"));
			return list;
		}
	}

	/// <summary>
	/// A single read-back parameter, then a break and a picture.
	/// </summary>
	class Online_SILBinTypeConfirm_1174894726_1522234352_1_MenuItemsList : IEDDMenuItemsListProvider
	{/// <summary>
	/// Fill the list of menu items.
	/// </summary>
		public MenuListItem[] GetList()
		{
			// The count of 3 is 1 parameter, 1 break and 1 picture.
			MenuListItem[] list = new MenuListItem[3];
			/// <summary>
			/// place a read write parameter
			/// </summary>
			list[0] = new ParameterMenuListItem("SIL_ReadBackSBBinTypeEnum_1");/// <summary>
			/// place a column break button
			/// </summary>
			list[1] = new ColumnbreakMenuListItem(0);/// <summary>
			/// place a picture
			/// </summary>
			list[2] = new ImageMenuListItem(0, MenuListItemAttribute.ShowImageCentered, new DataObjectReferenceValue("SILBinTypeConfirm_1174894726_1522234352_1_Image"));
			return list;
		}
	}

	/// <summary>
	/// Parameters ending in "_2" belong to the second output instance. The page number set ends in
	/// "_1", but that is the page's own suffix, not the instance.
	/// </summary>
	class Online_CurrentOutput2_Page1_1192023389_1443181729_1_MenuItemsList : IEDDMenuItemsListProvider
	{/// <summary>
	/// Fill the list of menu items.
	/// </summary>
		public MenuListItem[] GetList()
		{
			// The count of 9 is 7 parameters, 1 break and 1 picture. The read-only and write-only
			// notes below do not change the call: every parameter uses the same
			// ParameterMenuListItem constructor.
			MenuListItem[] list = new MenuListItem[9];
			/// <summary>
			/// place a write only parameter
			/// </summary>
			list[0] = new ParameterMenuListItem("CO_InputSelector_2");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[1] = new ParameterMenuListItem("CO_OperatingMode_2");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[2] = new ParameterMenuListItem("CO_FixedValue_2");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[3] = new ParameterMenuListItem("CO_TauDamping_2");/// <summary>
			/// place a read only parameter
			/// </summary>
			list[4] = new ParameterMenuListItem("CO_OutValue_2");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[5] = new ParameterMenuListItem("CO_FailsafeMode_2");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[6] = new ParameterMenuListItem("CO_FailsafeValue_2");/// <summary>
			/// place a column break button
			/// </summary>
			list[7] = new ColumnbreakMenuListItem(0);/// <summary>
			/// place a picture
			/// </summary>
			list[8] = new ImageMenuListItem(0, MenuListItemAttribute.ShowImageCentered, new DataObjectReferenceValue("CurrentOutput2_Page1_1192023389_1443181729_1_Image"));
			return list;
		}
	}

	/// <summary>
	/// Its second number, 1645818079, is the AdvancedSetup page that the Setup page opens. Its two
	/// children carry 1202910706 back as their parent number.
	/// </summary>
	class Online_DisplaySetup_1202910706_1645818079_1_MenuItemsList : IEDDMenuItemsListProvider
	{/// <summary>
	/// Fill the list of menu items.
	/// </summary>
		public MenuListItem[] GetList()
		{
			// The count of 2 matches the two display pages.
			MenuListItem[] list = new MenuListItem[2];
			/// <summary>
			/// place an "open menu" button
			/// </summary>
			list[0] = new MenuMenuListItem("Online_Display_1_559235389_1202910706_1");/// <summary>
			/// place an "open menu" button
			/// </summary>
			list[1] = new MenuMenuListItem("Online_Display_2_1665710045_1202910706_1");
			return list;
		}
	}

	/// <summary>
	/// Four filter parameters, then a break and a picture.
	/// </summary>
	class Online_DistancePage2_1211152120_1379899206_1_MenuItemsList : IEDDMenuItemsListProvider
	{/// <summary>
	/// Fill the list of menu items.
	/// </summary>
		public MenuListItem[] GetList()
		{
			// The count of 6 is 4 parameters, 1 break and 1 picture.
			MenuListItem[] list = new MenuListItem[6];
			/// <summary>
			/// place a read write parameter
			/// </summary>
			list[0] = new ParameterMenuListItem("SB_MedianFilterDelayTime_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[1] = new ParameterMenuListItem("SB_AdaptFilterConstantMin_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[2] = new ParameterMenuListItem("SB_AdaptFilterConstantMax_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[3] = new ParameterMenuListItem("SB_InnovationAtFilterConstantMin_1");/// <summary>
			/// place a column break button
			/// </summary>
			list[4] = new ColumnbreakMenuListItem(0);/// <summary>
			/// place a picture
			/// </summary>
			list[5] = new ImageMenuListItem(0, MenuListItemAttribute.ShowImageCentered, new DataObjectReferenceValue("DistancePage2_1211152120_1379899206_1_Image"));
			return list;
		}
	}

	/// <summary>
	/// Five LE_ output values, then a break and a picture.
	/// </summary>
	class Online_LevelExpertPage3_1230055892_979730454_1_MenuItemsList : IEDDMenuItemsListProvider
	{/// <summary>
	/// Fill the list of menu items.
	/// </summary>
		public MenuListItem[] GetList()
		{
			// The count of 7 is 5 parameters, 1 break and 1 picture.
			MenuListItem[] list = new MenuListItem[7];
			/// <summary>
			/// place a read write parameter
			/// </summary>
			list[0] = new ParameterMenuListItem("LE_PrimLevOut_Val_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[1] = new ParameterMenuListItem("LE_PrimCstOut_Val_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[2] = new ParameterMenuListItem("LE_ScndLevOut_Val_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[3] = new ParameterMenuListItem("LE_ScndCstOut_Val_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[4] = new ParameterMenuListItem("LE_UpPhCstOut_Val_1");/// <summary>
			/// place a column break button
			/// </summary>
			list[5] = new ColumnbreakMenuListItem(0);/// <summary>
			/// place a picture
			/// </summary>
			list[6] = new ImageMenuListItem(0, MenuListItemAttribute.ShowImageCentered, new DataObjectReferenceValue("LevelExpertPage3_1230055892_979730454_1_Image"));
			return list;
		}
	}

	/// <summary>
	/// This is the "_1" copy of the page below. It differs only in the instance suffix of its
	/// parameters and its picture name, so edits to one usually belong in both.
	/// </summary>
	class Online_AdvancedDiagnosticsPage2_1232234338_1451794502_1_MenuItemsList : IEDDMenuItemsListProvider
	{/// <summary>
	/// Fill the list of menu items.
	/// </summary>
		public MenuListItem[] GetList()
		{
			// The count of 4 is 2 parameters, 1 break and 1 picture.
			MenuListItem[] list = new MenuListItem[4];
			/// <summary>
			/// place a write only parameter
			/// </summary>
			list[0] = new ParameterMenuListItem("DIAG_ScanCycle_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[1] = new ParameterMenuListItem("DIAG_CalculationMode_1");/// <summary>
			/// place a column break button
			/// </summary>
			list[2] = new ColumnbreakMenuListItem(0);/// <summary>
			/// place a picture
			/// </summary>
			list[3] = new ImageMenuListItem(0, MenuListItemAttribute.ShowImageCentered, new DataObjectReferenceValue("AdvancedDiagnosticsPage2_1232234338_1451794502_1_Image"));
			return list;
		}
	}

	/// <summary>
	/// This is the "_2" copy. It uses DIAG_ScanCycle_2 and DIAG_CalculationMode_2 and its own
	/// "_2_Image" picture.
	/// </summary>
	class Online_AdvancedDiagnosticsPage2_1232234338_1451794502_2_MenuItemsList : IEDDMenuItemsListProvider
	{/// <summary>
	/// Fill the list of menu items.
	/// </summary>
		public MenuListItem[] GetList()
		{
			// The count of 4 must stay equal to the count in the "_1" copy while the two pages
			// mirror each other.
			MenuListItem[] list = new MenuListItem[4];
			/// <summary>
			/// place a write only parameter
			/// </summary>
			list[0] = new ParameterMenuListItem("DIAG_ScanCycle_2");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[1] = new ParameterMenuListItem("DIAG_CalculationMode_2");/// <summary>
			/// place a column break button
			/// </summary>
			list[2] = new ColumnbreakMenuListItem(0);/// <summary>
			/// place a picture
			/// </summary>
			list[3] = new ImageMenuListItem(0, MenuListItemAttribute.ShowImageCentered, new DataObjectReferenceValue("AdvancedDiagnosticsPage2_1232234338_1451794502_2_Image"));
			return list;
		}
	}

	/// <summary>
	/// A single write-protection reset parameter, then a break and a picture.
	/// </summary>
	class Online_ResetSIL_1235785567_383853077_1_MenuItemsList : IEDDMenuItemsListProvider
	{/// <summary>
	/// Fill the list of menu items.
	/// </summary>
		public MenuListItem[] GetList()
		{
			// The count of 3 is 1 parameter, 1 break and 1 picture.
			MenuListItem[] list = new MenuListItem[3];
			/// <summary>
			/// place a read write parameter
			/// </summary>
			list[0] = new ParameterMenuListItem("STD_ResetWriteProtection_1");/// <summary>
			/// place a column break button
			/// </summary>
			list[1] = new ColumnbreakMenuListItem(0);/// <summary>
			/// place a picture
			/// </summary>
			list[2] = new ImageMenuListItem(0, MenuListItemAttribute.ShowImageCentered, new DataObjectReferenceValue("ResetSIL_1235785567_383853077_1_Image"));
			return list;
		}
	}

	/// <summary>
	/// This is the target of the HARTConfig button. The second number in the class name,
	/// 1146052299, is that parent's number.
	/// </summary>
	class Online_HARTConfigPage_1286746392_1146052299_1_MenuItemsList : IEDDMenuItemsListProvider
	{/// <summary>
	/// Fill the list of menu items.
	/// </summary>
		public MenuListItem[] GetList()
		{
			// The count of 8 is 6 parameters, 1 break and 1 picture.
			MenuListItem[] list = new MenuListItem[8];
			/// <summary>
			/// place a read write parameter
			/// </summary>
			list[0] = new ParameterMenuListItem("HO_BurstCtrl_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[1] = new ParameterMenuListItem("HO_BurstCmd_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[2] = new ParameterMenuListItem("HO_Tag_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[3] = new ParameterMenuListItem("HO_LongTag_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[4] = new ParameterMenuListItem("HO_PollingAddress_1");/// <summary>
			/// place a read write parameter
			/// </summary>
			list[5] = new ParameterMenuListItem("HO_MinNrPreambleResp_1");/// <summary>
			/// place a column break button
			/// </summary>
			list[6] = new ColumnbreakMenuListItem(0);/// <summary>
			/// place a picture
			/// </summary>
			list[7] = new ImageMenuListItem(0, MenuListItemAttribute.ShowImageCentered, new DataObjectReferenceValue("HARTConfigPage_1286746392_1146052299_1_Image"));
			return list;
		}
	}

	/// <summary>
	/// This holds a single button. The child name ends in "_1292735780_1", this page's own number.
	/// </summary>
	class Online_PulseFreqStatOutExpert_1292735780_1527585532_1_MenuItemsList : IEDDMenuItemsListProvider
	{/// <summary>
	/// Fill the list of menu items.
	/// </summary>
		public MenuListItem[] GetList()
		{
			// A one-element array, so the button must stay at index 0.
			MenuListItem[] list = new MenuListItem[1];
			/// <summary>
			/// place an "open menu" button
			/// </summary>
			list[0] = new MenuMenuListItem("Online_StatusOutPageExpert_1028647134_1292735780_1");
			return list;
		}
	}
}
