namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
#if ENABLE_EDD_RUNTIME_COMPILATION	
#endif

	public partial class DatasetParameterContainer : DataObjectContainerBase
 	{

		#region DatasetParameterContainer - Properties



		#endregion

		#region DatasetParameterContainer - DISP_AlternatingTime_1

		private static DataObjectDecoratorAttributeBase[] DISP_AlternatingTime_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(206),
				new NotVisibleAttribute(),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"DISP_AlternatingTime_1_1.html"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(5F),
				new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(1F, 10F),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(@"6.0f"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute(@"DeviceModelResources", @"Second_s", @"6c455357-a07f-1062-8afa-172dfe242537", @"s", @"UNIT"),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 0.00001F),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(DISP_AlternatingTime_1_GlobalDep), @"MDI_ModuleAvailable_4", @"STD_LockingState_1"),
				new DatasetAffinityAttribute(23, _String_UpDownloadDatasetParameter),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"36_DisplayInterval", @"ecd4b292-1aea-c17b-e49e-ac90476d9c93", @"Display interval (36)", @"Time interval value in seconds for alternating the display of different measured values."),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute(@"DeviceModelResources", @"DisplayIntervall_TT", @"dab9b8c9-17e0-7cce-bab8-de9d5e7ca17c", @"Set time measured values are shown on display if display alternates between values", @"Time interval value in seconds for alternating the display of different measured values."),
				new UserLevelAttribute(1)
			};
			return result;
		}
		#endregion
		#region DatasetParameterContainer - DISP_InputSelector02_1

		private static DataObjectDecoratorAttributeBase[] DISP_InputSelector02_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(216),
				new NotVisibleAttribute(),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"DISP_InputSelector02_1_1.html"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(32989),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEnumeratedListAttribute(typeof(DisplayInputSelector_ENUM16)),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(DISP_InputSelector02_1_GlobalDep), @"CurrentOutput_ActInstance", @"SB_MeasurementMode_1", @"MDI_ModuleAvailable_4", @"STD_LockingState_1"),
				new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"ValueXDisplay_2", @"def3c4be-cfbc-bb43-705c-7b9f5d6d7963", @"Value 2 display", @"Selects the block sending data to the display block"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute(@"DeviceModelResources", @"ValueDisplay_TT", @"e9ccbd93-ccd3-6c64-696c-85875b578d9b", @"Select the measured value that is shown on the local display", @"Selects the block sending data to the display block"),
				new UserLevelAttribute(1, 2)
			};
			return result;
		}
		#endregion
		#region DatasetParameterContainer - DISP_MainMeasFormat_1

		private static DataObjectDecoratorAttributeBase[] DISP_MainMeasFormat_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(221),
				new NotVisibleAttribute(),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"DISP_MainMeasFormat_1_1.html"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(32771),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(MainMeasFormatSelection_ENUM16_WithLegend)),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(DISP_MainMeasFormat_1_GlobalDep), @"MDI_ModuleAvailable_4", @"STD_LockingState_1"),
				new DatasetAffinityAttribute(23, _String_UpDownloadDatasetParameter),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"1_FormatDisplay", @"c5e7c5b1-1fd1-a743-355e-597b6c718974", @"Format display (1)", @"Selection of page Layout for main measured value."),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute(@"DeviceModelResources", @"FormatDisplay_TT", @"e7caacd7-f9a5-9e3e-7b76-5f85665e6ea7", @"Select how measured values are shown on the display", @"Selection of page Layout for main measured value."),
				new UserLevelAttribute(1)
			};
			return result;
		}
		#endregion
		#region DatasetParameterContainer - DISP_UserLevel_1

		private static DataObjectDecoratorAttributeBase[] DISP_UserLevel_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute(),
				new DeviceReadableWritableAttribute(true, false),
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(226),
				new NotVisibleAttribute(),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"DISP_UserLevel_1_1.html"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(33014),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(UserLevel_ENUM16)),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(DISP_UserLevel_1_GlobalDep), @"MDI_ModuleAvailable_4"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"AccessStatusDisplay", @"dab0b48d-03ed-625f-894e-8b6c6e8e8d6a", @"Access status display", @"Status der Verriegelung der Vorortanzeige"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute(@"DeviceModelResources", @"AccessStatusDisplay_TT", @"a9c097ae-18e4-bad1-5b7c-52987c7f6f8d", @"Indicates access authorization to parameters via local display", @"Status der Verriegelung der Vorortanzeige"),
				new UserLevelValidityAttribute(1)
			};
			return result;
		}
		#endregion
		#region DatasetParameterContainer - DISP_DeviceDateTimestamp_1

		private static DataObjectDecoratorAttributeBase[] DISP_DeviceDateTimestamp_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(241),
				new NotVisibleAttribute(),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"DISP_DeviceDateTimestamp_1_1.html"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute(@"              "),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute(@"^.{0,14}$"),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Constraints.StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(14),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(DISP_DeviceDateTimestamp_1_GlobalDep), @"MDI_ModuleAvailable_4"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"LastBackup", @"eba2afb0-0ff9-e13c-757c-6d53593377a1", @"Last backup", @"no description available"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute(@"DeviceModelResources", @"LastBackup_TT", @"9bbbbaba-2405-a2bd-dd5e-39832169a69e", @"Indicates when the last data backup was saved to the display module", @"no description available"),
				new UserLevelAttribute(1, 4)
			};
			return result;
		}
		#endregion
		#region DatasetParameterContainer - DISP_DecimalPlaces02_1

		private static DataObjectDecoratorAttributeBase[] DISP_DecimalPlaces02_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(227),
				new NotVisibleAttribute(),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"DISP_DecimalPlaces02_1_1.html"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(33134),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(DecimalPlacesSelector_ENUM16)),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(DISP_DecimalPlaces02_1_GlobalDep), @"MDI_ModuleAvailable_4", @"STD_LockingState_1"),
				new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"DecimalPlacesX_2", @"c3dbabb6-d3b6-b46b-993d-738f5f7c6692", @"Decimal places 2", @"Free settable number of decimal after separator for each input on the main measured value page."),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute(@"DeviceModelResources", @"DecimalPlaces_TT", @"d4b7c07f-e0de-67af-4a64-75896a589776", @"Select the number of decimal places for the display value", @"Free settable number of decimal after separator for each input on the main measured value page."),
				new UserLevelAttribute(1, 2)
			};
			return result;
		}
		#endregion

		#region DatasetParameterContainer - ECT_TriggerDataTransferred_1

		private static DataObjectDecoratorAttributeBase[] ECT_TriggerDataTransferred_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute(),
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1804),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@""),
				new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute((byte)0, (byte)255),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U8MinMaxRule)),
				new UserLevelAttribute(1)
			};
			return result;
		}
		#endregion
		#region DatasetParameterContainer - ECT_TriggerStatus_1

		private static DataObjectDecoratorAttributeBase[] ECT_TriggerStatus_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute(),
				new DeviceReadableWritableAttribute(true, false),
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1803),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@""),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U8MinMaxRule)),
				new UserLevelValidityAttribute(1)
			};
			return result;
		}
		#endregion
		#region DatasetParameterContainer - ECT_CompressionType_1

		private static DataObjectDecoratorAttributeBase[] ECT_CompressionType_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute(),
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1798),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@""),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(0),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(CurveCompressionType_ENUM8)),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
				new UserLevelAttribute(1)
			};
			return result;
		}
		#endregion
		#region DatasetParameterContainer - ECT_DataId_1

		private static DataObjectDecoratorAttributeBase[] ECT_DataId_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute(),
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1801),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@""),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(1),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(SMData_ID_ENUM8)),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
				new UserLevelAttribute(1)
			};
			return result;
		}
		#endregion
		#region DatasetParameterContainer - ECT_VersionInfo_1

		private static DataObjectDecoratorAttributeBase[] ECT_VersionInfo_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute(),
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1809),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@""),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(4),
				new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute((byte)4, (byte)4),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U8MinMaxRule)),
				new UserLevelAttribute(1)
			};
			return result;
		}
		#endregion
		#region DatasetParameterContainer - ECT_XDecimation_1

		private static DataObjectDecoratorAttributeBase[] ECT_XDecimation_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute(),
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1810),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@""),
				new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(0F, 10000000F),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(@"6.5f"),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 0.00001F),
				new UserLevelAttribute(1)
			};
			return result;
		}
		#endregion
		#region DatasetParameterContainer - ECT_CompressionStatus_1

		private static DataObjectDecoratorAttributeBase[] ECT_CompressionStatus_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute(),
				new DeviceReadableWritableAttribute(true, false),
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1808),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@""),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(0),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(CompressionStatus_ENUM8)),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
				new UserLevelValidityAttribute(1)
			};
			return result;
		}
		#endregion
		#region DatasetParameterContainer - ECT_TransactionId_1

		private static DataObjectDecoratorAttributeBase[] ECT_TransactionId_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute(),
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1816),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@""),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(255),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(TransactionId_ENUM8)),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
				new UserLevelAttribute(1)
			};
			return result;
		}
		#endregion
		#region DatasetParameterContainer - ECT_BitResolution_1

		private static DataObjectDecoratorAttributeBase[] ECT_BitResolution_1_Attrs()
		{
			DataObjectDecoratorAttributeBase[] result = new DataObjectDecoratorAttributeBase[]
			{
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute(),
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(1796),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@""),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(16),
				new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute((byte)0, (byte)16),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U8MinMaxRule)),
				new UserLevelAttribute(1)
			};
			return result;
		}
		#endregion
	}
}
