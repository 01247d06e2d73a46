/*
 * Builds, for each of eleven device parameters, the array of decorator attributes that describes
 * it: HART communication settings, visibility, help page, default, allowed values or range,
 * constraint rule, the parameters it depends on or refreshes, dataset affinity, label and user
 * level. Each static method is named after its parameter plus _Attrs and builds a new array of new
 * attribute instances on every call. The methods share no state. They are linked only through the
 * parameter names they list: DIAG_CalculationMode_2 refreshes DIAG_Unit_2, and DIAG_Unit_2
 * refreshes DIAG_MaxValue_2 and DIAG_MinThresholdValue_2, which both list DIAG_Unit_2 as a
 * dependency.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;

using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;

using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;

using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;

using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;

using CoDIA.Extension.Frameworks.EDDDataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x 
{
    public partial class DatasetParameterContainer : DataObjectContainerBase 
    {
        #region Nested Classes

		// DIAG_CalculationMode_2
		private static DataObjectDecoratorAttributeBase[] DIAG_CalculationMode_2_Attrs() 
		{
			return new DataObjectDecoratorAttributeBase[] 
			{
				/* 00 */ new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute((short)0x0767, (byte)0x01),
				/* 01 */ new NotVisibleAttribute(),
				/* 02 */ new ConstantHelpLinkAttribute( "DIAG_CalculationMode_2_1.html" ),
				/* 03 */ new ConstantU16DefaultAttribute((ushort)0x80DE),
				/* 04 */ new ConstantEDDEnumeratedListAttribute(typeof( CalculationModeSelection_ENUM16_WithLegend )),
				/* 05 */ new ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
				/* 06 */ new DependencyAttribute( typeof(DIAG_CalculationMode_2_GlobalDep ),"DIAG_InputSelectorAnalogInput_2","STD_LockingState_1" ),
				/* 07 */ new RefreshParametersAttribute( "DIAG_Unit_2" ),
				/* 08 */ new DatasetAffinityAttribute( AffinityMode.SINGLE , _String_UpDownloadDatasetParameter ),
				/* 09 */ new ConstantLabelAttribute( "DeviceModelResources", "64_CalculationTypeX_2" , "f6e693c3-f9dc-ca60-dca8-a1eba3979586", @"Calculation type 2 (64)", @"Calculation Mode Selection" ),
				/* 10 */ new UserLevelAttribute(1, 2),
			};
		}
		// DIAG_Unit_2
		private static DataObjectDecoratorAttributeBase[] DIAG_Unit_2_Attrs() 
		{
			// Unlike most lists here, the enumeration uses DynamicEDDEnumeratedListAttribute
			// rather than the constant form. The RefreshParametersAttribute names twenty
			// parameters, the longest list in this document. Two of them, DIAG_MaxValue_2 and
			// DIAG_MinThresholdValue_2, declare DIAG_Unit_2 as a dependency in turn.
			// UserLevelAttribute gets a single argument, 1, where the other parameters pass two.
			return new DataObjectDecoratorAttributeBase[] 
			{
				/* 00 */ new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute((short)0x0773, (byte)0x01),
				/* 01 */ new NotVisibleAttribute(),
				/* 02 */ new ConstantHelpLinkAttribute( "DIAG_Unit_2_1.html" ),
				/* 03 */ new ConstantU16DefaultAttribute((ushort)0x07CD),
				/* 04 */ new DynamicEDDEnumeratedListAttribute(typeof( EDUnits_ENUM16)),
				/* 05 */ new ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
				/* 06 */ new DependencyAttribute( typeof(DIAG_Unit_2_GlobalDep ), "DIAG_CalculationMode_2","DIAG_InputSelectorAnalogInput_2","STD_LockingState_1" ),
				/* 07 */ new RefreshParametersAttribute( "CO_Input04mA_1", "CO_Input04mA_2", "CO_Input20mA_1", "CO_Input20mA_2", "DIAG_Hysteresis_1", "DIAG_Hysteresis_2", "HO_QvValue_1", "HO_PvValue_1", "DIAG_AnalogOutputValue_1", "DIAG_AnalogOutputValue_2", "HO_TvValue_1", "DIAG_MaxThresholdValue_1", "DIAG_MaxThresholdValue_2", "DIAG_MinValue_1", "DIAG_MinValue_2", "HO_SvValue_1", "DIAG_MinThresholdValue_1", "DIAG_MinThresholdValue_2", "DIAG_MaxValue_1", "DIAG_MaxValue_2" ),
				/* 08 */ new DatasetAffinityAttribute( AffinityMode.SINGLE , _String_UpDownloadDatasetParameter ),
				/* 09 */ new ConstantLabelAttribute( "DeviceModelResources", "CalculationUnitX_2" , "7e6f5a4c-8d7c-665b-7f54-87873b5a574d", @"Calculation unit 2", @"no description available" ),
				/* 10 */ new UserLevelAttribute(1),
			};
		}
		// DIAG_ResetDragValue_2
		private static DataObjectDecoratorAttributeBase[] DIAG_ResetDragValue_2_Attrs() 
		{
			// There is no DatasetAffinityAttribute and no RefreshParametersAttribute, so the array
			// holds nine entries. The only dependency is DIAG_InputSelectorAnalogInput_2. The
			// default literal 0x80DE is the same as in DIAG_CalculationMode_2, but here the
			// EDDEnumValidationRule constraint is paired with a different enumeration type.
			return new DataObjectDecoratorAttributeBase[] 
			{
				/* 00 */ new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute((short)0x0771, (byte)0x01),
				/* 01 */ new NotVisibleAttribute(),
				/* 02 */ new ConstantHelpLinkAttribute( "DIAG_ResetDragValue_2_1.html" ),
				/* 03 */ new ConstantU16DefaultAttribute((ushort)0x80DE),
				/* 04 */ new ConstantEDDEnumeratedListAttribute(typeof( ResetMinMaxSelection_ENUM16 )),
				/* 05 */ new ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
				/* 06 */ new DependencyAttribute( typeof(DIAG_ResetDragValue_2_GlobalDep ), "DIAG_InputSelectorAnalogInput_2" ),
				/* 07 */ new ConstantLabelAttribute( "DeviceModelResources", "ResetMinMaxX_2" , "b5cec9ad-f099-2f48-5a6e-7d984d627f8f", @"Reset min./max. 2", @"Reset Drag Indicator Selection" ),
				/* 08 */ new UserLevelAttribute(1, 2),
			};
		}
		// DIAG_PresentInstance_2
		private static DataObjectDecoratorAttributeBase[] DIAG_PresentInstance_2_Attrs() 
		{
			// This is the shortest array, with five entries. It starts with
			// DeviceReadableWritableAttribute(true, false) and has no NotVisibleAttribute,
			// default, label, dependency or dataset affinity. Its help link is passed as an empty
			// literal. The constraint is U8MinMaxRule. It uses UserLevelValidityAttribute instead
			// of the UserLevelAttribute used by most of the other parameters.
			return new DataObjectDecoratorAttributeBase[] 
			{
				/* 00 */ new DeviceReadableWritableAttribute(true,false),
				/* 01 */ new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute((short)0x0763, (byte)0x01),
				/* 02 */ new ConstantHelpLinkAttribute( "" ),
				/* 03 */ new ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U8MinMaxRule)),
				/* 04 */ new UserLevelValidityAttribute(1),
			};
		}
		// DIAG_LogicalBlock_2
		private static DataObjectDecoratorAttributeBase[] DIAG_LogicalBlock_2_Attrs() 
		{
			// The dependencies cover both the analog and the digital input selector of instance 2.
			// Unlike DIAG_CalculationMode_2 or DIAG_ScanCycle_2, this parameter does not list
			// STD_LockingState_1.
			return new DataObjectDecoratorAttributeBase[] 
			{
				/* 00 */ new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute((short)0x076C, (byte)0x01),
				/* 01 */ new NotVisibleAttribute(),
				/* 02 */ new ConstantHelpLinkAttribute( "DIAG_LogicalBlock_2_1.html" ),
				/* 03 */ new ConstantU16DefaultAttribute((ushort)0x8020),
				/* 04 */ new ConstantEDDEnumeratedListAttribute(typeof( LogicalBlockSelection_ENUM16 )),
				/* 05 */ new ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
				/* 06 */ new DependencyAttribute( typeof(DIAG_LogicalBlock_2_GlobalDep ),"DIAG_InputSelectorAnalogInput_2","DIAG_InputSelectorDigitalInput_2" ),
				/* 07 */ new DatasetAffinityAttribute( AffinityMode.SINGLE , _String_UpDownloadDatasetParameter ),
				/* 08 */ new ConstantLabelAttribute( "DeviceModelResources", "76_DigitalOutputXLogic_2" , "d0e4c4af-d3db-8c65-e0a8-e0ecbeb55892", @"Linking logic AD2 (76)", @"Logical Block Selection" ),
				/* 09 */ new UserLevelAttribute(1, 2),
			};
		}
		// DIAG_MaxValue_2
		private static DataObjectDecoratorAttributeBase[] DIAG_MaxValue_2_Attrs() 
		{
			// Here CommunicationConfigHARTAttribute takes a third argument, true, and
			// DeviceReadableWritableAttribute(true, false) comes first, as in
			// DIAG_PresentInstance_2. FloatMinMaxRule receives an extra 1e-5f argument, and the
			// unit comes from DynamicUnitAttribute rather than a constant unit. DIAG_Unit_2 is
			// both a dependency here and lists this parameter for refresh. There is no
			// DatasetAffinityAttribute.
			return new DataObjectDecoratorAttributeBase[] 
			{
				/* 00 */ new DeviceReadableWritableAttribute(true,false),
				/* 01 */ new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute((short)0x076E, (byte)0x01,true),
				/* 02 */ new NotVisibleAttribute(),
				/* 03 */ new ConstantHelpLinkAttribute( "DIAG_MaxValue_2_1.html" ),
				/* 04 */ new DynamicFloatDefaultAttribute(0f),
				/* 05 */ new ConstantEDDEditDisplayFormatAttribute( @"6.5f" ),
				/* 06 */ new ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule),1e-5f),
				/* 07 */ new DynamicUnitAttribute("DeviceModelResources", "_unit" , "251a222f-6142-2a0c-08f4-d61e131e253d", @"unit", @"UNIT"),
				/* 08 */ new DependencyAttribute( typeof(DIAG_MaxValue_2_GlobalDep ), "DIAG_InputSelectorAnalogInput_2","DIAG_Unit_2" ),
				/* 09 */ new ConstantLabelAttribute( "DeviceModelResources", "MaximumValueX_2" , "766b3241-a471-6a59-7164-5c8c767d7278", @"Maximum value 2", @"Maximum Value from the actual reading" ),
				/* 10 */ new UserLevelValidityAttribute(1),
			};
		}
		// DIAG_ScanCycle_2
		private static DataObjectDecoratorAttributeBase[] DIAG_ScanCycle_2_Attrs() 
		{
			// The default 0x000A is 10 and the constant range runs from 0x0001 to 0x0E10, that is
			// 1 to 3600. ConstantUnitAttribute gives the unit as s. For example, the default of 10
			// s lies inside the range, while 0 or 3601 fall outside it. U16MinMaxRule is the
			// constraint, so a range edit must stay within unsigned 16-bit values.
			return new DataObjectDecoratorAttributeBase[] 
			{
				/* 00 */ new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute((short)0x0772, (byte)0x01),
				/* 01 */ new NotVisibleAttribute(),
				/* 02 */ new ConstantHelpLinkAttribute( "DIAG_ScanCycle_2_1.html" ),
				/* 03 */ new ConstantU16DefaultAttribute((ushort)0x000A),
				/* 04 */ new ConstantRangeAttribute((ushort)0x0001,(ushort)0x0E10),
				/* 05 */ new ConstantUnitAttribute("DeviceModelResources", "Second_s" , "37505dd7-3220-f0f9-0404-e738011c2128", @"s", @"UNIT"),
				/* 06 */ new ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U16MinMaxRule)),
				/* 07 */ new DependencyAttribute( typeof(DIAG_ScanCycle_2_GlobalDep ), "DIAG_InputSelectorAnalogInput_2","STD_LockingState_1" ),
				/* 08 */ new DatasetAffinityAttribute( AffinityMode.SINGLE , _String_UpDownloadDatasetParameter ),
				/* 09 */ new ConstantLabelAttribute( "DeviceModelResources", "79_SampleTimeX_2" , "c99d7617-6567-504b-7367-7f67626f8e84", @"Sample time 2 (79)", @"Scaning Time in second for Statical Data Calculation" ),
				/* 10 */ new UserLevelAttribute(1, 2),
			};
		}
		// DIAG_EventCategory_2
		private static DataObjectDecoratorAttributeBase[] DIAG_EventCategory_2_Attrs() 
		{
			// The default literal is 0x00BF, paired with the CategorySelector_ENUM16 list.
			// Dependencies are the same set as DIAG_LogicalBlock_2, the analog and digital
			// selectors of instance 2, plus STD_LockingState_1.
			return new DataObjectDecoratorAttributeBase[] 
			{
				/* 00 */ new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute((short)0x0774, (byte)0x01),
				/* 01 */ new NotVisibleAttribute(),
				/* 02 */ new ConstantHelpLinkAttribute( "DIAG_EventCategory_2_1.html" ),
				/* 03 */ new ConstantU16DefaultAttribute((ushort)0x00BF),
				/* 04 */ new ConstantEDDEnumeratedListAttribute(typeof( CategorySelector_ENUM16)),
				/* 05 */ new ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
				/* 06 */ new DependencyAttribute( typeof(DIAG_EventCategory_2_GlobalDep ), "DIAG_InputSelectorAnalogInput_2","DIAG_InputSelectorDigitalInput_2","STD_LockingState_1" ),
				/* 07 */ new DatasetAffinityAttribute( AffinityMode.SINGLE , _String_UpDownloadDatasetParameter ),
				/* 08 */ new ConstantLabelAttribute( "DeviceModelResources", "AssignStatusSignalX_2" , "edf0caac-f4a1-ca7e-f8c6-dbcc46579d80", @"Assign status signal to AD event 2", @"Select the category of Extended Diagnostic event" ),
				/* 09 */ new UserLevelAttribute(1, 2),
			};
		}
		// DIAG_MinThresholdValue_2
		private static DataObjectDecoratorAttributeBase[] DIAG_MinThresholdValue_2_Attrs() 
		{
			// At twelve entries, this is the longest array here. DynamicRangeAttribute sets the
			// bounds at -100000000 and 1000000000, so the lower bound is one tenth of the upper
			// bound's magnitude. The 0f default lies between them. The dependencies include
			// DIAG_CheckMode_2 and DIAG_Unit_2, and DIAG_Unit_2 lists this parameter for refresh.
			// FloatMinMaxRule receives the same 1e-5f argument as DIAG_MaxValue_2.
			return new DataObjectDecoratorAttributeBase[] 
			{
				/* 00 */ new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute((short)0x076F, (byte)0x01),
				/* 01 */ new NotVisibleAttribute(),
				/* 02 */ new ConstantHelpLinkAttribute( "DIAG_MinThresholdValue_2_1.html" ),
				/* 03 */ new DynamicFloatDefaultAttribute(0f),
				/* 04 */ new DynamicRangeAttribute(-100000000f,1000000000f),
				/* 05 */ new ConstantEDDEditDisplayFormatAttribute( @"6.5f" ),
				/* 06 */ new ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule),1e-5f),
				/* 07 */ new DynamicUnitAttribute("DeviceModelResources", "_unit" , "7a5f6937-9e9e-7e65-8a1e-344b22263d55", @"unit", @"UNIT"),
				/* 08 */ new DependencyAttribute( typeof(DIAG_MinThresholdValue_2_GlobalDep ), "DIAG_CheckMode_2","DIAG_InputSelectorAnalogInput_2","STD_LockingState_1","DIAG_Unit_2" ),
				/* 09 */ new DatasetAffinityAttribute( AffinityMode.SINGLE , _String_UpDownloadDatasetParameter ),
				/* 10 */ new ConstantLabelAttribute( "DeviceModelResources", "78_LowerLimitX_2" , "f8ddbb82-f6e1-dbbd-c395-8a5e3f677491", @"Lower limit 2 (78)", @"Minimum Thresold Value" ),
				/* 11 */ new UserLevelAttribute(1, 2),
			};
		}
		// DISP_InputSelector03_1
		private static DataObjectDecoratorAttributeBase[] DISP_InputSelector03_1_Attrs() 
		{
			// CommunicationConfigHARTAttribute is called with only the short, and the literal is
			// written in lower-case hex. This is the only parameter here with
			// AffinityMode.MULTIPLE; the rest that declare affinity use SINGLE. It carries both a
			// ConstantLabelAttribute and a ConstantHelpAttribute. Its dependencies, such as
			// CurrentOutput_ActInstance and MDI_ModuleAvailable_4, lie outside the DIAG group.
			return new DataObjectDecoratorAttributeBase[] 
			{
				/* 00 */ new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute((short)0x00d9),
				/* 01 */ new NotVisibleAttribute(),
				/* 02 */ new ConstantHelpLinkAttribute( "DISP_InputSelector03_1_1.html" ),
				/* 03 */ new ConstantU16DefaultAttribute((ushort)0x80DD),
				/* 04 */ new DynamicEDDEnumeratedListAttribute(typeof( DisplayInputSelector_ENUM16 )),
				/* 05 */ new ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
				/* 06 */ new DependencyAttribute( typeof(DISP_InputSelector03_1_GlobalDep ), "CurrentOutput_ActInstance","SB_MeasurementMode_1","MDI_ModuleAvailable_4","STD_LockingState_1" ),
				/* 07 */ new DatasetAffinityAttribute( AffinityMode.MULTIPLE , _String_UpDownloadDatasetParameter ),
				/* 08 */ new ConstantLabelAttribute( "DeviceModelResources", "ValueXDisplay_3" , "def3c4be-cfbd-bb44-705c-7b9f5d6d7963", @"Value 3 display", @"Selects the block sending data to the display block" ),
				/* 09 */ new ConstantHelpAttribute("DeviceModelResources", "ValueDisplay_TT", "e9ccbd93-cdd3-6c64-696c-85875b578d9b", @"Select the measured value that is shown on the local display", @"Selects the block sending data to the display block"),
				/* 10 */ new UserLevelAttribute(1, 2),
			};
		}
		// DISP_BackupStatus_1
		private static DataObjectDecoratorAttributeBase[] DISP_BackupStatus_1_Attrs() 
		{
			// The HART value is written in decimal, 209, followed by true instead of a byte.
			// RefreshParametersAttribute gets a leading numeric argument, 1500, before its five
			// parameter names, which no other refresh list here does. UserLevelAttribute is (1, 4)
			// rather than (1, 2). The default 0x80DD and the MDI_ModuleAvailable_4 dependency
			// match DISP_InputSelector03_1.
			return new DataObjectDecoratorAttributeBase[] 
			{
				/* 00 */ new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute((short)209, true),
				/* 01 */ new NotVisibleAttribute(),
				/* 02 */ new ConstantHelpLinkAttribute( "DISP_BackupStatus_1_1.html" ),
				/* 03 */ new ConstantU16DefaultAttribute((ushort)0x80DD),
				/* 04 */ new ConstantEDDEnumeratedListAttribute(typeof( BackupStatus_ENUM16 )),
				/* 05 */ new ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
				/* 06 */ new DependencyAttribute( typeof(DISP_BackupStatus_1_GlobalDep ), "MDI_ModuleAvailable_4" ),
				/* 07 */ new RefreshParametersAttribute( 1500, "DISP_BackupAction_1", "DISP_DeviceDateTimestamp_1", "DISP_IsCloneAvailable_1", "DISP_IsRestoreAvailable_1", "DISP_StateOfCompDisplayAndDevice_1" ),
				/* 08 */ new ConstantLabelAttribute( "DeviceModelResources", "BackupState" , "eb81583f-6f70-3f3a-6764-85a4586a8a8f", @"Backup state", @"no description available" ),
				/* 09 */ new UserLevelAttribute(1, 4),
			};
		}

        #endregion // NestedClasses
	}
}
