/*
 * Declares one device model's parameter set as public EDD data-object fields, alongside private
 * static builders that carry the field's name plus an _Attrs suffix and return a new array of
 * decorator attributes. The attributes set HART communication numbers, defaults, ranges, edit and
 * display formats, validation rules, units, labels, help texts, dataset affinity and user-level
 * settings. The builders read no instance state. The only value they share is the up/download path
 * constant that every DatasetAffinityAttribute receives. The constructor only hands its attributes
 * provider to the base class.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20
{
	using System;
	using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.Constraints;
	using global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
	using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.Rules;
	using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;

	/// <summary>
	/// The parameters of the LCR20 that its menus, menu rules and user-level checks name by string
	/// (ParameterMenuListItem, DependencyAttribute arguments, "Parameters.LocalUserLevel"). The
	/// container builds one data object per public field below and decorates it with the matching
	/// static *_Attrs builder. A parameter the sibling LTC5x model also holds takes its type and
	/// attributes from there, without the LTC5x dependency and refresh lists (they name LTC5x rules
	/// and parameters this device does not have); the others carry only a label.
	/// </summary>
	public partial class DatasetParameterContainer : DataObjectContainerBase
	{
		/// <summary>
		/// Every dataset-affinity attribute below names this path as the parameter that decides
		/// upload/download membership.
		/// </summary>
		private static readonly String _String_UpDownloadDatasetParameter = "$.Parameters.UpDownloadDatasetParameter";

		/// <summary>
		/// Passes the attributes provider to DataObjectContainerBase and does nothing more. It
		/// assigns none of the public fields, and the static builders need no instance, so they can
		/// be called before or after construction.
		/// </summary>
		public DatasetParameterContainer(AttributesProvider myAttributes) : base(myAttributes) { }

		/// <summary>
		/// CO_ labels speak of output current, trim and damping. Each CO_ builder matches its field
		/// type: the Enumerated16 fields get ConstantU16DefaultAttribute plus an enumerated list,
		/// and the Float fields get float defaults and FloatMinMaxRule, most of them also with a
		/// range.
		/// </summary>
		public EDDEnumerated16DataObject CO_AdjustMode_1;
		public EDDFloatDataObject CO_Input04mA_1;
		public EDDFloatDataObject CO_Input20mA_1;
		public EDDFloatDataObject CO_OutValue_1;
		public EDDFloatDataObject CO_SimulationValue_1;
		public EDDFloatDataObject CO_TauDamping_1;
		public EDDFloatDataObject CO_TrimValueHi_1;
		public EDDFloatDataObject CO_TrimValueLo_1;
		public EDDEnumerated16DataObject CO_ZoomMode_1;
		/// <summary>
		/// Five local diagnostics fields and their five _MI twins are Enumerated32 objects. Their
		/// builders supply only a ConstantLabelAttribute, so this class gives them no HART number,
		/// default, enumerated list or constraint.
		/// </summary>
		public EDDEnumerated32DataObject Check_ActualDiagnostics_Local;
		public EDDEnumerated32DataObject Check_ActualDiagnostics_Local_MI;
		public EDDEnumerated32DataObject Failure_ActualDiagnostics_Local;
		public EDDEnumerated32DataObject Failure_ActualDiagnostics_Local_MI;
		/// <summary>
		/// Among the HO_ fields, the string fields that have a size attribute pair it with a regex
		/// of the same upper length: 8 for HO_Tag_1, 16 for HO_Descriptor_1, 32 for HO_LongTag_1
		/// and HO_Message_1.
		/// </summary>
		public EDDStringASCIIDataObject HO_DateCode_1;
		public EDDStringASCIIDataObject HO_Descriptor_1;
		public EDDU32DataObject HO_DeviceID_1;
		public EDDEnumerated16DataObject HO_ExpandedDeviceType_1;
		public EDDStringASCIIDataObject HO_LongTag_1;
		public EDDStringASCIIDataObject HO_Message_1;
		public EDDU8DataObject HO_MinNrPreambleResp_1;
		public EDDU8DataObject HO_PollingAddress_1;
		public EDDFloatDataObject HO_PvValue_1;
		public EDDFloatDataObject HO_QvValue_1;
		public EDDU8DataObject HO_RevDevice_1;
		public EDDU8DataObject HO_RevHART_1;
		public EDDU8DataObject HO_RevSW_1;
		public EDDU8DataObject HO_RevisionHW_1;
		public EDDFloatDataObject HO_SvValue_1;
		public EDDStringASCIIDataObject HO_Tag_1;
		public EDDFloatDataObject HO_TvValue_1;
		/// <summary>
		/// Every LCRS_ builder holds only a label, with one exception: LCRS_CurrentEventCategory_1
		/// also gets a default, an enumerated list and a validation rule.
		/// </summary>
		public EDDEnumerated32DataObject LCRS_ActualDiagnostics_1;
		public EDDEnumerated16DataObject LCRS_AdjustEventEchoLost_1;
		public EDDEnumerated16DataObject LCRS_BluetoothSwitchFactory_1;
		public EDDEnumerated16DataObject LCRS_BluetoothSwitch_1;
		public EDDEnumerated16DataObject LCRS_ChangingVelocity_1;
		public EDDU16DataObject LCRS_ConfirmPrivateCode_1;
		public EDDEnumerated8DataObject LCRS_CurrentEventCategory_1;
		public EDDEnumerated16DataObject LCRS_DeletePreviousDiagnostic_1;
		public EDDEnumerated16DataObject LCRS_DistanceSelectionControl_1;
		public EDDFloatDataObject LCRS_Distance_Value_1;
		public EDDFloatDataObject LCRS_EchoLostDelay_1;
		public EDDU16DataObject LCRS_EnterPrivateCode_1;
		public EDDFloatDataObject LCRS_EvaluationDistance_1;
		public EDDEnumerated16DataObject LCRS_EvaluationSensitivity_1;
		public EDDEnumerated16DataObject LCRS_FirstEchoSensitivityCtrl_1;
		public EDDEnumerated16DataObject LCRS_HartSwitchFactory_1;
		public EDDFloatDataObject LCRS_HighBlockDistance_1;
		public EDDFloatDataObject LCRS_Map_EndX_1;
		public EDDEnumerated16DataObject LCRS_Mapping_EndPointCtrl_1;
		public EDDEnumerated32DataObject LCRS_PreviousDiagnostics_1;
		public EDDFloatDataObject LCRS_PrimLevOut_Value_1;
		public EDDEnumerated16DataObject LCRS_SignalQuality_1;
		public EDDEnumerated16DataObject LCRS_SimulationMode_1;
		/// <summary>
		/// Four LE_ float builders use the Dynamic variants of default, range, format and unit:
		/// LE_Empty_1, LE_Full_1, LE_LevCorrOffs_1 and LE_SimulatValue_1. LE_CstOut_Val_1 and
		/// LE_DistanceUnit_1 get only labels.
		/// </summary>
		public EDDEnumerated16DataObject LE_CstLinType_1;
		public EDDFloatDataObject LE_CstOut_Val_1;
		public EDDEnumerated16DataObject LE_DistanceUnit_1;
		public EDDFloatDataObject LE_Empty_1;
		public EDDFloatDataObject LE_Full_1;
		public EDDFloatDataObject LE_LevCorrOffs_1;
		public EDDEnumerated16DataObject LE_OutputMode_1;
		public EDDFloatDataObject LE_SimulatValue_1;
		/// <summary>
		/// The only I32 field here. Its builder gives it default 1 and no label, and it is the one
		/// parameter marked with NoConstraintsAttribute.
		/// </summary>
		public EDDI32DataObject LocalUserLevel;
		public EDDEnumerated32DataObject Maintenance_ActualDiagnostics_Local;
		public EDDEnumerated32DataObject Maintenance_ActualDiagnostics_Local_MI;
		public EDDEnumerated32DataObject NotCategorized_ActualDiagnostics_Local;
		public EDDEnumerated32DataObject NotCategorized_ActualDiagnostics_Local_MI;
		public EDDEnumerated32DataObject Out_Of_Specification_ActualDiagnostics_Local;
		public EDDEnumerated32DataObject Out_Of_Specification_ActualDiagnostics_Local_MI;
		/// <summary>
		/// STD_ fields mix ASCII strings sized from 8 to 20 characters, a U16 access code and two
		/// Enumerated16 selectors.
		/// </summary>
		public EDDU16DataObject STD_AccessCode_1;
		public EDDStringASCIIDataObject STD_ENPDeviceFirmwareRevision_1;
		public EDDStringASCIIDataObject STD_ENPDeviceName_1;
		public EDDStringASCIIDataObject STD_ENPDeviceOrderCodeAPS1_1;
		public EDDStringASCIIDataObject STD_ENPDeviceOrderCodeAPS2_1;
		public EDDStringASCIIDataObject STD_ENPDeviceOrderCodeAPS3_1;
		public EDDStringASCIIDataObject STD_ENPDeviceOrderIdent_1;
		public EDDStringASCIIDataObject STD_ENPDeviceSerialNumber_1;
		public EDDStringASCIIDataObject STD_ENPVersion_1;
		public EDDEnumerated16DataObject STD_ResetLevel_1;
		public EDDEnumerated16DataObject STD_UserLevel_1;
		/// <summary>
		/// Label-only string field; the label key in its builder equals the field name.
		/// </summary>
		public EDDStringASCIIDataObject SerienNrParameter;
		/// <summary>
		/// Its name is the segment after $.Parameters. in the path constant that every
		/// DatasetAffinityAttribute here receives, so a rename has to change that constant too.
		/// </summary>
		public EDDEnumerated16DataObject UpDownloadDatasetParameter;

		/// <summary>
		/// Non-persistent enumerated parameter, checked by EDDEnumValidationRule against
		/// CurrentAdjustMode_ENUM16, with default 33004. CO_ZoomMode_1 pairs the same number with
		/// OffOn_ENUM16 instead. The builder has an empty help link, no NotVisibleAttribute, no
		/// DatasetAffinityAttribute and the single-argument UserLevelAttribute(3) that the two trim
		/// values also use.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] CO_AdjustMode_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute(),
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(175),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(""),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(33004),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(CurrentAdjustMode_ENUM16)),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "TrimX", "436b3858-b36f-5a01-1809-190c04071a19", "Trim", "Adjust mode for process-specific re-calibration"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(3)
			};
		}

		/// <summary>
		/// Hidden float whose default and range come from the Dynamic attributes: default 0 inside
		/// float.MinValue..float.MaxValue, so any finite float lies within the range. Format 6.3f,
		/// read printf-style, shows 4 as " 4.000" (width 6, three decimals). The unit comes through
		/// DynamicUnitAttribute from the _unit resource key. Affinity 3 is the value CO_Input20mA_1
		/// and CO_ZoomMode_1 use too.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] CO_Input04mA_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute ((short)191),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute (),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute (@"CO_Input04mA_1_1.html"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute (0f),
				new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute (float.MinValue, float.MaxValue),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute (@"6.3f"),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute ((typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule)), (float)0.00001F),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute (@"DeviceModelResources", @"_unit", @"79162f27-8055-edea-10d6-04effc252a32", @"unit", @"UNIT"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute ((Byte)(3), _String_UpDownloadDatasetParameter),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute (@"DeviceModelResources", @"4mAValue", @"71405127-a06b-787c-7d0a-d4f202e314ea", @"4 mA value", @"Input value that yields either 0mA (4-wire only) or 4mA output current "),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute (@"DeviceModelResources", @"4mAValue_TT", @"395d314c-959b-8371-761a-2d2cd106ef24", @"Enter 4 mA value", @"Input value that yields either 0mA (4-wire only) or 4mA output current "),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute ((byte)1, (byte)2)
			};
		}

		/// <summary>
		/// Matches CO_Input04mA_1 attribute for attribute. Only the HART number (192 against 191),
		/// help link, resource keys, identifiers and texts differ. System.Single.MinValue and 0F
		/// are the same values as float.MinValue and 0f. Keeping the pair in step means editing
		/// range, format, unit or affinity in both builders.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] CO_Input20mA_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(192),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("CO_Input20mA_1_1.html"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0F),
				new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(System.Single.MinValue, System.Single.MaxValue),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.3f"),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "79162f27-8055-efe6-10d6-04effc252a32", "unit", "UNIT"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "20mAValue", "713e1453-8b60-6d73-8d6f-d6ee02e314ea", "20 mA value", "Input value that yields 20mA output current"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "20mAValue_TT", "37205d37-8a90-7a81-7c27-2980d106ef24", "Enter 20 mA value", "Input value that yields 20mA output current"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)
			};
		}

		/// <summary>
		/// Combines DeviceReadableWritableAttribute(true, false) with a HART attribute whose second
		/// argument is true, the same combination the PV, QV, SV and TV builders use. The constant
		/// default 3.59 has no range attribute beside it, whereas CO_SimulationValue_1 uses the
		/// same 3.59 as its lower bound. Format 6.2f renders the default as "  3.59", and the unit
		/// is the constant mA resource.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] CO_OutValue_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute (true, false),
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute ((short)173, true),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute (@"CO_OutValue_1_1.html"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute (3.59f),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute (@"6.2f"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute (@"DeviceModelResources", @"mA_mA", @"46efeff5-3a36-12ec-0402-1a24fce01b36", @"mA", @"UNIT"),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute ((typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule)), (float)0.00001F),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute (@"DeviceModelResources", @"OutputCurrentX_1", @"61815856-bf84-5680-6b69-76a26e5a454a", @"Output current 1", @"Most recent output current (prior to adjustment)"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute (1)
			};
		}

		/// <summary>
		/// Default 3.59 sits exactly on the lower bound of the constant range 3.59..22.5, so a
		/// freshly built value already lies inside it. 22.5 is the last value inside, and 22.6 is
		/// above the upper bound. The parameter is hidden, uses a constant mA unit and format 6.2f,
		/// and has no DatasetAffinityAttribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] CO_SimulationValue_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(185),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("CO_SimulationValue_1_1.html"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(3.59F),
				new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(3.59F, 22.5F),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("6.2f"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources", "mA_mA", "71655555-6f89-784d-0ff6-19280d1e122a", "mA", "UNIT"),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 1E-05F),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ValueCurrentOutputX_1", "d8e6cd9a-1fb9-d6cf-edc6-dac941879582", "Value current output 1", "Simulated current value"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "ValueCurrentOutput_TT", "dfd9a4ca-e3f9-d6e1-dac0-d26b7587878b", "Enter the current value for simulation", "Simulated current value"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)
			};
		}

		/// <summary>
		/// Uses short type names brought in by the using directives, where most builders qualify
		/// each attribute with global::. The range is 0.0..999.9 with default 0.0 on the lower
		/// bound. Format 6.1f has one decimal, like the range bounds, so 999.9 prints as " 999.9".
		/// The unit is the constant seconds resource. Affinity 7 is shared with
		/// HO_MinNrPreambleResp_1, LE_LevCorrOffs_1 and LE_OutputMode_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] CO_TauDamping_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)176),
				new ConstantHelpLinkAttribute("CO_TauDamping_1_1.html"),
				new ConstantFloatDefaultAttribute(0.0f),
				new ConstantRangeAttribute(0.0f, 999.9f),
				new ConstantEDDEditDisplayFormatAttribute("6.1f"),
				new ConstantUnitAttribute("DeviceModelResources", "Second_s", "6463eff5-3f22-13da-0403-15280c171bf9", "s", "UNIT"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute("DeviceModelResources", "DampingOutputX", "436b2847-b785-687a-4e46-87a36e869071", "Damping output","Time constant [sec] for damping input value"),
				new ConstantHelpAttribute("DeviceModelResources", "DampingOutput_TT", "b8345163-af8b-8142-5378-899874827d4a", "Set reaction time for output signal to fluctuations in the measured value","Time constant [sec] for damping input value"),
				new UserLevelAttribute(1, 2)
			};
		}

		/// <summary>
		/// Not persistent and hidden, with constant range 18..22 around default 20 and format 6.2f.
		/// The help link is empty and the user level is the single-argument form 3.
		/// CO_TrimValueLo_1 has the same layout with 3..5 around 4, so the two ranges never
		/// overlap, and 4 lies outside this one.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] CO_TrimValueHi_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute (),
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute ((short)186),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute (),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute (@""),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute (20f),
				new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute (18f, 22f),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute (@"6.2f"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute (@"DeviceModelResources", @"mA_mA", @"364f5d37-3f33-0704-f8f6-113403f72528", @"mA", @"UNIT"),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute ((typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule)), (float)0.00001F),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute (@"DeviceModelResources", @"TrimValueHigh", @"713d433a-bc7e-7d56-7158-7b905271648b", @"Trim value high", @"Upper trim value for adjustment (around 20mA)"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute ((byte)3)
			};
		}

		/// <summary>
		/// Counterpart of CO_TrimValueHi_1 with HART number 187 instead of 186. 4 sits in the
		/// middle of 3..5, while 2.99 and 5.01 fall outside. Both trim builders use a constant mA
		/// unit, not the DynamicUnitAttribute of the 4 mA and 20 mA inputs.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] CO_TrimValueLo_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute (),
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute ((short)187),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute (),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute (@""),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute (4f),
				new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute (3f, 5f),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute (@"6.2f"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute (@"DeviceModelResources", @"mA_mA", @"364f5d37-3f33-0704-f8f6-113403fb2b28", @"mA", @"UNIT"),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute ((typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule)), (float)0.00001F),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute (@"DeviceModelResources", @"TrimValueLow", @"713d433a-bc7e-7d56-7158-7b9056777829", @"Trim value low", @"Lower trim value for adjustment (around 4mA)"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute ((byte)3)
			};
		}

		/// <summary>
		/// Hidden enumerated parameter checked by EDDEnumValidationRule against OffOn_ENUM16, with
		/// default 33004 and affinity 3. Unlike CO_AdjustMode_1 it is persistent (no
		/// NotPersistentAttribute) and uses the two-argument user level (1, 2).
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] CO_ZoomMode_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(188),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("CO_ZoomMode_1_1.html"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(33004),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(OffOn_ENUM16)),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "TurnDown", "66815654-8e8a-8474-10e2-1423f902e519", "Turn down", " On  activates zoom (Stromlupe)"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)
			};
		}

		/// <summary>
		/// Label-only builder: the label key equals the field name, the identifier argument is left
		/// empty and the description reads no description available. Every other builder that holds
		/// just one ConstantLabelAttribute has this same shape.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Check_ActualDiagnostics_Local_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "Check_ActualDiagnostics_Local", "", "Check actual diagnostics local", "no description available")
			};
		}

		/// <summary>
		/// Same shape as the plain Check builder; the MI suffix appears in both the key and the
		/// label text.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Check_ActualDiagnostics_Local_MI_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "Check_ActualDiagnostics_Local_MI", "", "Check actual diagnostics local MI", "no description available")
			};
		}

		/// <summary>
		/// Failure counterpart of the Check builder; only the key and the label text change.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Failure_ActualDiagnostics_Local_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "Failure_ActualDiagnostics_Local", "", "Failure actual diagnostics local", "no description available")
			};
		}

		/// <summary>
		/// Failure twin with the MI suffix in key and label, like the other _MI builders.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Failure_ActualDiagnostics_Local_MI_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "Failure_ActualDiagnostics_Local_MI", "", "Failure actual diagnostics local MI", "no description available")
			};
		}

		/// <summary>
		/// Gets only a label. Unlike HO_Tag_1 or HO_Message_1, it receives no HART number, size or
		/// regex here, although its field is also an ASCII string.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HO_DateCode_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "HO_DateCode_1", "", "Date code", "no description available")
			};
		}

		/// <summary>
		/// The pattern is written as a normal string, so backslashes and the quote are escaped. It
		/// still yields the same character class as the verbatim patterns of HO_Message_1 and
		/// HO_Tag_1: A to Z, 0 to 9, the double quote, caret, space, underscore and the listed
		/// punctuation, including backslash and square brackets. Lowercase falls outside, so LTC5X
		/// passes and ltc5x would not. The {0,16} bound equals EDDStringSizeAttribute(16), and a
		/// 17-character value fails the pattern.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HO_Descriptor_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(257),
				new ConstantHelpLinkAttribute("HO_Descriptor_1_1.html"),
				new ConstantStringDefaultAttribute("LTC5X           "),
				new ConstantStringValidationRegexAttribute("^[A-Z0-9\"^ _!@\\\\#$%&'()*+,-./;:<=>?\\[\\]]{0,16}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(16),
				new DatasetAffinityAttribute(5, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute("DeviceModelResources", "HARTDescriptor", "436b3127-9c59-476f-796b-80987986968b", "HART descriptor", "A String for some device description"),
				new UserLevelAttribute(1, 2)
			};
		}

		/// <summary>
		/// Range 0..16777215 is 2 to the 24th minus 1, or 0xFFFFFF, so any value inside fits in
		/// three bytes; 16777216 is the first value outside. Edit and display both use the #x
		/// format, under which the default 123456, which is 0x1E240, reads as 0x1e240 in printf
		/// terms. U32MinMaxRule matches the U32 field, and user level (1, 4) is the pair
		/// STD_ENPDeviceName_1 also uses.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HO_DeviceID_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(258))),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"HO_DeviceID_1_1.html"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute(123456U),
				new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(0U, 16777215U),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditFormatAttribute(@"#x"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDDisplayFormatAttribute(@"#x"),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U32MinMaxRule)),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"DeviceID", "56715f4f-ad6a-4c51-0cf8-0a08d802e519", @"Device ID", @"The integer returned in bytes 9-11 of Identity Commands. This number is different for every device manufactured with a given device type. The UINT32 representing a 3 byte hex string."),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 4)
			};
		}

		/// <summary>
		/// Enumerated16 field with only a label: unlike CO_AdjustMode_1 or STD_UserLevel_1, its
		/// builder attaches no enumerated list, default or EDDEnumValidationRule.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HO_ExpandedDeviceType_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "HO_ExpandedDeviceType_1", "", "Expanded device type", "no description available")
			};
		}

		/// <summary>
		/// ^.{0,32}$ is not limited to a character class. The mixed-case default LTC5x therefore
		/// passes here, though the uppercase-only class of HO_Descriptor_1 would reject it.
		/// (System.Int16)(261) is the same cast as (short)261, since short names System.Int16. Size
		/// 32 matches the pattern's bound. Affinity 5 is shared with the other tag, descriptor,
		/// message and polling-address builders.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HO_LongTag_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(((System.Int16)(261))),
				new ConstantHelpLinkAttribute("HO_LongTag_1_1.html"),
				new ConstantStringDefaultAttribute("LTC5x"),
				new ConstantStringValidationRegexAttribute(@"^.{0,32}$"),
				new ConstraintAttribute(((Type)(typeof(StringRegexValidationMatchRule)))),
				new EDDStringSizeAttribute(((int)(32))),
				new DatasetAffinityAttribute(5, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute("DeviceModelResources", "DeviceTag", "77825249-af61-6e6c-0ae9-0626f3d314fd", "Device tag", "A 32 byte tag to identify the device within a system"),
				new ConstantHelpAttribute("DeviceModelResources", "DeviceTag_TT", "7b5e535b-8b91-735d-4b4b-0c1ec106032a", "Enter tag for measuring point", "A 32 byte tag to identify the device within a system"),
				new UserLevelAttribute(1, 2)
			};
		}

		/// <summary>
		/// The verbatim pattern doubles the quote instead of escaping it and gives the same
		/// uppercase-and-punctuation class as HO_Descriptor_1, here up to 32 characters to match
		/// EDDStringSizeAttribute(32). The default is LTC5X padded with spaces. Spaces are inside
		/// the class, so the padding passes, while one lowercase letter anywhere fails the whole
		/// value.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HO_Message_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(262))),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"HO_Message_1_1.html"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute(@"LTC5X                           "),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute(@"^[A-Z0-9""^ _!@\\#$%&'()*+,-./;:<=>?\[\]]{0,32}$"),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Constraints.StringRegexValidationMatchRule)),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.EDDStringSizeAttribute(32),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(5, _String_UpDownloadDatasetParameter),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"HARTMessage", "535e3d33-af81-766b-7d5c-0c24f3d31402", @"HART message", @"A 32 Byte Tag"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)
			};
		}

		/// <summary>
		/// Constant range 2..20 with default 5 inside it, checked by U8MinMaxRule to match the U8
		/// field; 1 and 21 lie outside. It shares affinity 7 with CO_TauDamping_1 rather than the 5
		/// of the tag builders.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HO_MinNrPreambleResp_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(263))),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"HO_MinNrPreambleResp_1_1.html"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(((byte)(5))),
				new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(((byte)(2)), ((byte)(20))),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U8MinMaxRule)),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"NumberOfPreambles", "e4c1adb0-1feb-c8a2-b5c9-6a9e5c69946b", @"No. of preambles", @"defines the number of preamble, that will be send before a Frame"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)
			};
		}

		/// <summary>
		/// Range 0..63 under U8MinMaxRule, with no default attribute at all, unlike
		/// HO_MinNrPreambleResp_1 and the revision builders that set ConstantU8DefaultAttribute. 64
		/// is the first value outside the range.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HO_PollingAddress_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(((System.Int16)(265))),
				new ConstantHelpLinkAttribute("HO_PollingAddress_1_1.html"),
				new ConstantRangeAttribute(((System.Byte)(0)), ((System.Byte)(63))),
				new ConstraintAttribute(((Type)(typeof(U8MinMaxRule)))),
				new DatasetAffinityAttribute(5, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute("DeviceModelResources", "HARTAddress", "ea7f5c45-7b70-5544-6153-548a3a797e9f", "HART address", "short address of the device for device identification on the HART bus"),
				new UserLevelAttribute(1, 2)
			};
		}

		/// <summary>
		/// Like CO_OutValue_1, it combines DeviceReadableWritableAttribute(true, false), HART 267
		/// with second argument true, and UserLevelValidityAttribute(1) instead of
		/// UserLevelAttribute. It names FloatMinMaxRule but sets no range attribute, and its
		/// default and unit come from the Dynamic variants. Unlike the QV, SV and TV builders, it
		/// has no NotVisibleAttribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HO_PvValue_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(267)), true),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"HO_PvValue_1_1.html"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0F),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(@"6.3f"),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 0.00001F),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute(@"DeviceModelResources", "_unit", "251d370d-6c4d-13fb-02c6-04340c1930e8", "unit", "UNIT"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"PV", "680ce8e5-4a11-14ec-0402-1a24f3d3140a", @"Primary variable (PV)", @"Value of the PV"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1)
			};
		}

		/// <summary>
		/// Same attribute list as HO_PvValue_1 plus NotVisibleAttribute, with HART number 269 and
		/// its own resource keys and label.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HO_QvValue_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(269)), true),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"HO_QvValue_1_1.html"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0F),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(@"6.3f"),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 0.00001F),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute(@"DeviceModelResources", "_unit", "251e370d-6c4d-13fb-02c6-04340c1930e8", "unit", "UNIT"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"QV", "680ce8e5-4a12-14ec-0402-1a24f3d3140b", @"Quaternary variable (QV)", @"Value of the QV"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1)
			};
		}

		/// <summary>
		/// U8 value with #x edit and display formats, so the default 3 reads as 0x3. U8MinMaxRule
		/// is named without a range attribute. HART 270 has no second argument, unlike the PV to TV
		/// values, though it shares their DeviceReadableWritableAttribute(true, false) and
		/// UserLevelValidityAttribute(1).
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HO_RevDevice_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(270))),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"HO_RevDevice_1_1.html"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(((byte)(3))),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditFormatAttribute(@"#x"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDDisplayFormatAttribute(@"#x"),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U8MinMaxRule)),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"DeviceRevision", "71504e5c-b376-685f-4c71-849b617782ea", @"Device revision", @"Device Revision"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1)
			};
		}

		/// <summary>
		/// Same shape as HO_RevDevice_1 but without the #x formats, with default 6 and HART number
		/// 271.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HO_RevHART_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute(271),
				new ConstantHelpLinkAttribute("HO_RevHART_1_1.html"),
				new ConstantU8DefaultAttribute((byte)6),
				new ConstraintAttribute(typeof(U8MinMaxRule)),
				new ConstantLabelAttribute("DeviceModelResources", "HARTRevision", "535e3d38-af89-6c80-5446-6513f3d31402", "HART revision", "Universal Command Major Revision"),
				new UserLevelValidityAttribute(1)
			};
		}

		/// <summary>
		/// Layout identical to HO_RevHART_1, with HART 273 and default 3.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HO_RevSW_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute(273),
				new ConstantHelpLinkAttribute("HO_RevSW_1_1.html"),
				new ConstantU8DefaultAttribute((byte)3),
				new ConstraintAttribute(typeof(U8MinMaxRule)),
				new ConstantLabelAttribute("DeviceModelResources", "SoftwareRevision", "86834a58-af65-6883-5f60-6d5f62f52420", "Software revision", "Software Revision"),
				new UserLevelValidityAttribute(1)
			};
		}

		/// <summary>
		/// Label-only, although its field is U8 like the three revision builders above, so no
		/// default, range or rule is set here.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HO_RevisionHW_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "HO_RevisionHW_1", "", "Revision HW", "no description available")
			};
		}

		/// <summary>
		/// Same list as HO_QvValue_1 apart from HART 275 and the resources. The literals 0f and
		/// 0.00001f are the same values the qualified PV and QV builders write as 0F and 0.00001F.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HO_SvValue_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute(275, true),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute("HO_SvValue_1_1.html"),
				new DynamicFloatDefaultAttribute(0f),
				new ConstantEDDEditDisplayFormatAttribute("6.3f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new DynamicUnitAttribute("DeviceModelResources", "_unit", "2520370d-6c4d-13fb-02c6-04340c1930e8", "unit", "UNIT"),
				new ConstantLabelAttribute("DeviceModelResources", "SV", "680ce8e5-4a14-14ec-0402-1a24f3d3140d", "Secondary variable (SV)", "Value of the SV"),
				new UserLevelValidityAttribute(1)
			};
		}

		/// <summary>
		/// The default SHORTTAG is exactly eight uppercase letters, filling both the {0,8} pattern
		/// and EDDStringSizeAttribute(8) to the limit. A ninth character, or any lowercase letter
		/// as in Tag01, fails the character class shared with HO_Message_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HO_Tag_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(276))),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"HO_Tag_1_1.html"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute(@"SHORTTAG"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute(@"^[A-Z0-9""^ _!@\\#$%&'()*+,-./;:<=>?\[\]]{0,8}$"),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Constraints.StringRegexValidationMatchRule)),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.EDDStringSizeAttribute(8),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(5, _String_UpDownloadDatasetParameter),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"HARTShortTag", "7a7b5b5a-9e76-66fd-02c6-0407d5f4090d", @"HART short tag", @"8 Charakter in packed ASCII"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)
			};
		}

		/// <summary>
		/// Last of the four variable builders (PV, QV, SV, TV), hidden like QV and SV. HART 278 has
		/// second argument true, and the four numbers run 267, 269, 275, 278.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] HO_TvValue_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(278)), true),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute(),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(@"HO_TvValue_1_1.html"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0F),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(@"6.3f"),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), 0.00001F),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute(@"DeviceModelResources", "_unit", "2521370d-6c4d-13fb-02c6-04340c1930e8", "unit", "UNIT"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(@"DeviceModelResources", @"TV", "680ce8e5-4a15-14ec-0402-1a24f3d3140e", @"Tertiary variable (TV)", @"Value of the TV"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1)
			};
		}

		/// <summary>
		/// Enumerated32 field that, like the local diagnostics fields, gets only a label.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LCRS_ActualDiagnostics_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_ActualDiagnostics_1", "", "Actual diagnostics", "no description available")
			};
		}

		/// <summary>
		/// Label-only Enumerated16; no enumerated list or validation rule is attached here.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LCRS_AdjustEventEchoLost_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_AdjustEventEchoLost_1", "", "Adjust event echo lost", "no description available")
			};
		}

		/// <summary>
		/// The factory and plain Bluetooth switch builders share the label-only shape and differ
		/// only in key and label text.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LCRS_BluetoothSwitchFactory_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_BluetoothSwitchFactory_1", "", "Bluetooth switch factory", "no description available")
			};
		}

		private static DataObjectDecoratorAttributeBase[] LCRS_BluetoothSwitch_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_BluetoothSwitch_1", "", "Bluetooth switch", "no description available")
			};
		}

		private static DataObjectDecoratorAttributeBase[] LCRS_ChangingVelocity_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_ChangingVelocity_1", "", "Changing velocity", "no description available")
			};
		}

		/// <summary>
		/// U16 field with a label only: no range or U16MinMaxRule, unlike STD_AccessCode_1, which
		/// bounds its U16 value to 0..9999. LCRS_EnterPrivateCode_1 has the same label-only shape.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LCRS_ConfirmPrivateCode_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_ConfirmPrivateCode_1", "", "Confirm private code", "no description available")
			};
		}

		/// <summary>
		/// The only LCRS builder that goes beyond a label. ConstantU8DefaultAttribute(0) fits the
		/// Enumerated8 field, EventCategory_ENUM8 supplies the list, and EDDEnumValidationRule
		/// checks values against it. It sets no HART number, help link or user level.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LCRS_CurrentEventCategory_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantU8DefaultAttribute((byte)0),
				new ConstantEDDEnumeratedListAttribute(typeof(EventCategory_ENUM8)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_CurrentEventCategory_1", "", "Current event category", "no description available")
			};
		}

		private static DataObjectDecoratorAttributeBase[] LCRS_DeletePreviousDiagnostic_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_DeletePreviousDiagnostic_1", "", "Delete previous diagnostic", "no description available")
			};
		}

		private static DataObjectDecoratorAttributeBase[] LCRS_DistanceSelectionControl_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_DistanceSelectionControl_1", "", "Distance selection control", "no description available")
			};
		}

		/// <summary>
		/// Float field with only a label: no unit, range or format is attached, unlike the float
		/// LE_ builders.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LCRS_Distance_Value_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_Distance_Value_1", "", "Distance value", "no description available")
			};
		}

		/// <summary>
		/// Float field with the label-only shape; key and label text are all that set it apart.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LCRS_EchoLostDelay_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_EchoLostDelay_1", "", "Echo lost delay", "no description available")
			};
		}

		private static DataObjectDecoratorAttributeBase[] LCRS_EnterPrivateCode_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_EnterPrivateCode_1", "", "Enter private code", "no description available")
			};
		}

		private static DataObjectDecoratorAttributeBase[] LCRS_EvaluationDistance_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_EvaluationDistance_1", "", "Evaluation distance", "no description available")
			};
		}

		private static DataObjectDecoratorAttributeBase[] LCRS_EvaluationSensitivity_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_EvaluationSensitivity_1", "", "Evaluation sensitivity", "no description available")
			};
		}

		private static DataObjectDecoratorAttributeBase[] LCRS_FirstEchoSensitivityCtrl_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_FirstEchoSensitivityCtrl_1", "", "First echo sensitivity ctrl", "no description available")
			};
		}

		/// <summary>
		/// Label-only Enumerated16, like the Bluetooth switch pair.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LCRS_HartSwitchFactory_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_HartSwitchFactory_1", "", "Hart switch factory", "no description available")
			};
		}

		private static DataObjectDecoratorAttributeBase[] LCRS_HighBlockDistance_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_HighBlockDistance_1", "", "High block distance", "no description available")
			};
		}

		private static DataObjectDecoratorAttributeBase[] LCRS_Map_EndX_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_Map_EndX_1", "", "Map end x", "no description available")
			};
		}

		private static DataObjectDecoratorAttributeBase[] LCRS_Mapping_EndPointCtrl_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_Mapping_EndPointCtrl_1", "", "Mapping end point ctrl", "no description available")
			};
		}

		/// <summary>
		/// Enumerated32 field with only a label, the same treatment LCRS_ActualDiagnostics_1 gets.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LCRS_PreviousDiagnostics_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_PreviousDiagnostics_1", "", "Previous diagnostics", "no description available")
			};
		}

		private static DataObjectDecoratorAttributeBase[] LCRS_PrimLevOut_Value_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_PrimLevOut_Value_1", "", "Prim lev out value", "no description available")
			};
		}

		private static DataObjectDecoratorAttributeBase[] LCRS_SignalQuality_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_SignalQuality_1", "", "Signal quality", "no description available")
			};
		}

		/// <summary>
		/// Label-only Enumerated16; no enumerated list is set here.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LCRS_SimulationMode_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LCRS_SimulationMode_1", "", "Simulation mode", "no description available")
			};
		}

		/// <summary>
		/// Enumerated parameter checked by EDDEnumValidationRule against
		/// CustomLinerizationType_ENUM16, with default 32989. Its affinity 31 is the highest
		/// affinity value any builder here passes. HART number 463 is the largest among the LE_
		/// builders. This builder writes its arguments without spaces after commas, which changes
		/// nothing.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LE_CstLinType_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(463),
				new ConstantHelpLinkAttribute("LE_CstLinType_1_1.html"),
				new ConstantU16DefaultAttribute(32989),
				new ConstantEDDEnumeratedListAttribute(typeof(CustomLinerizationType_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DatasetAffinityAttribute(31,_String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute("DeviceModelResources","LinearizationType","bcdb9e45-b869-727d-5879-74877782886d","Linearization  type","Custom linearization type"),
				new UserLevelAttribute(1,2)
			};
		}

		/// <summary>
		/// Float field given only a label, unlike the four Dynamic LE_ float builders.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LE_CstOut_Val_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LE_CstOut_Val_1", "", "Cst out val", "no description available")
			};
		}

		/// <summary>
		/// Enumerated16 field with a label only; no list or default is attached.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LE_DistanceUnit_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "LE_DistanceUnit_1", "", "Distance unit", "no description available")
			};
		}

		/// <summary>
		/// The dynamic range 0..328.08398 includes 0, while LE_Full_1 starts just above 0 at
		/// 0.0032808399. A value of 0 therefore lies in this range but below the Full one, and the
		/// default 2 lies inside both. Format 6.0f shows 2 as "     2" under printf rules. Affinity
		/// 23 is shared with LE_Full_1, and the key prefix 3_ echoes the (3) in the label.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LE_Empty_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(455),
				new ConstantHelpLinkAttribute("LE_Empty_1_1.html"),
				new DynamicFloatDefaultAttribute(2),
				new DynamicRangeAttribute(0, 328.08398f),
				new DynamicEDDEditDisplayFormatAttribute("6.0f"),
				new ConstraintAttribute((typeof(FloatMinMaxRule)), 0.00001f),
				new DynamicUnitAttribute("DeviceModelResources", "_unit", "25122e27-5f3a-fcc7-020b-132812cfdbe8", "unit", "UNIT"),
				new DatasetAffinityAttribute(23, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute("DeviceModelResources", "3_EmptyCalibration", "7f7c6155-8d67-7770-7981-65645d4582fe", "Empty calibration (3)", "Distance between membrane and the bottom of the vessel."),
				new ConstantHelpAttribute("DeviceModelResources", "Empty_TT", "7e583a4a-302e-0e0b-1cf4-d51ed5142f39", "Distance process connection to min. level", "Distance between membrane and the bottom of the vessel."),
				new UserLevelAttribute(1, 2)
			};
		}

		/// <summary>
		/// Same attributes as LE_Empty_1 except HART 453 instead of 455, a lower range bound just
		/// above 0, and its own resource strings, with key prefix 4_ to match the (4) in the label.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LE_Full_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)453),
				new ConstantHelpLinkAttribute("LE_Full_1_1.html"),
				new DynamicFloatDefaultAttribute(2f),
				new DynamicRangeAttribute(0.0032808399f, 328.08398f),
				new DynamicEDDEditDisplayFormatAttribute("6.0f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05f),
				new DynamicUnitAttribute("DeviceModelResources", "_unit", "25133603-5720-cef5-1804-0e33bdcfdbe8", "unit", "UNIT"),
				new DatasetAffinityAttribute(23, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute("DeviceModelResources", "4_FullCalibration", "7e78303d-b670-7575-7069-3f8d3702fa2f", "Full calibration (4)", "Distance between bottom of the vessel and 100 % of level."),
				new ConstantHelpAttribute("DeviceModelResources", "Full_TT", "594de5f5-3136-0a03-02c6-040506132b24", "Span: max. level - min level", "Distance between bottom of the vessel and 100 % of level."),
				new UserLevelAttribute(1, 2)
			};
		}

		/// <summary>
		/// The HART number is written in hex: 0x1C2 is 450 in decimal, between LE_OutputMode_1's
		/// 441 and LE_Full_1's 453. The range -200000..200000 is symmetric around the default 0.
		/// Format 6.0f drops decimals, so 12.7 would show as 13 under printf rounding. Affinity 7.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LE_LevCorrOffs_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(0x1C2),
				new ConstantHelpLinkAttribute(@"LE_LevCorrOffs_1_1.html"),
				new DynamicFloatDefaultAttribute(0F),
				new  global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(-200000F, 200000F),
				new DynamicEDDEditDisplayFormatAttribute("6.0f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05F),
				new  global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources", "_unit", "73627a2d-4e50-3029-121c-0b32fce01b3e", "unit", "UNIT"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute("DeviceModelResources", "20_LevelCorrection", "d4b1b57d-e86c-4f72-5c6a-8374537b8d92", "Level correction (20)", "Primary level correction after calibration"),
				new UserLevelAttribute(1, 2)
			};
		}

		/// <summary>
		/// Enumerated16 with default 32949, HART 441 and affinity 7. Its array holds no
		/// ConstantEDDEnumeratedListAttribute or ConstraintAttribute, so unlike LE_CstLinType_1 it
		/// names no list for the value. The \' escapes in the label text are plain apostrophes in a
		/// double-quoted C# string.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LE_OutputMode_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(((short)(441))),
				new ConstantHelpLinkAttribute("LE_OutputMode_1_1.html"),
				new ConstantU16DefaultAttribute(((ushort)(32949))),
				new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute("DeviceModelResources", "OutputMode", "436b3c51-be80-887f-607a-7d7104071a19", "Output mode", "select \'Level\' or \'Ullage\' for Custom output"),
				new UserLevelAttribute(1, 2)
			};
		}

		/// <summary>
		/// Full float range like CO_Input04mA_1, default 0 and HART 395. It is the only LE_ float
		/// builder with a range that carries no DatasetAffinityAttribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LE_SimulatValue_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(395),
				new ConstantHelpLinkAttribute("LE_SimulatValue_1_1.html"),
				new DynamicFloatDefaultAttribute(0),
				new DynamicRangeAttribute(float.MinValue, float.MaxValue),
				new DynamicEDDEditDisplayFormatAttribute("6.0f"),
				new ConstraintAttribute((typeof(FloatMinMaxRule)), 0.00001f),
				new DynamicUnitAttribute("DeviceModelResources", "_unit", "7a6e7378-804d-1f2b-1917-3134030fec28", "unit", "UNIT"),
				new ConstantLabelAttribute("DeviceModelResources", "ValueProcessVariable", "cdcc90a4-02d7-dfde-7d52-78a24e6994a2", "Value process variable", "Value to be simulated"),
				new UserLevelAttribute(1, 2)
			};
		}

		/// <summary>
		/// No label, HART number or user-level attribute. The parameter is not persistent, carries
		/// NoConstraintsAttribute and starts at 1. DeviceReadableWritableAttribute(true, false)
		/// appears here without the UserLevelValidityAttribute(1) that accompanies it in every
		/// other builder that has it.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] LocalUserLevel_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantHelpLinkAttribute(""),
				new NotPersistentAttribute(),
				new NoConstraintsAttribute(),
				new DeviceReadableWritableAttribute(true, false),
				new ConstantI32DefaultAttribute(1)
			};
		}

		/// <summary>
		/// Maintenance builder with the same label-only shape as the Check and Failure builders.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Maintenance_ActualDiagnostics_Local_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "Maintenance_ActualDiagnostics_Local", "", "Maintenance actual diagnostics local", "no description available")
			};
		}

		/// <summary>
		/// Maintenance twin with MI in key and label.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Maintenance_ActualDiagnostics_Local_MI_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "Maintenance_ActualDiagnostics_Local_MI", "", "Maintenance actual diagnostics local MI", "no description available")
			};
		}

		/// <summary>
		/// NotCategorized builder, label-only, key equal to the field name.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] NotCategorized_ActualDiagnostics_Local_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "NotCategorized_ActualDiagnostics_Local", "", "Not categorized actual diagnostics local", "no description available")
			};
		}

		private static DataObjectDecoratorAttributeBase[] NotCategorized_ActualDiagnostics_Local_MI_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "NotCategorized_ActualDiagnostics_Local_MI", "", "Not categorized actual diagnostics local MI", "no description available")
			};
		}

		/// <summary>
		/// Out_Of_Specification builder, label-only like the other diagnostics builders.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Out_Of_Specification_ActualDiagnostics_Local_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "Out_Of_Specification_ActualDiagnostics_Local", "", "Out of specification actual diagnostics local", "no description available")
			};
		}

		private static DataObjectDecoratorAttributeBase[] Out_Of_Specification_ActualDiagnostics_Local_MI_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "Out_Of_Specification_ActualDiagnostics_Local_MI", "", "Out of specification actual diagnostics local MI", "no description available")
			};
		}

		/// <summary>
		/// Range 0..0x270F is 0..9999, which admits every code of up to four digits; 10000 is
		/// outside. There is no default attribute and no DatasetAffinityAttribute, and the user
		/// level is the single-argument form 1. The help description repeats the label's, as in
		/// every builder here that has a ConstantHelpAttribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] STD_AccessCode_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(91),
				new ConstantHelpLinkAttribute("STD_AccessCode_1_1.html"),
				new ConstantRangeAttribute((ushort)0, (ushort)0x270F),
				new ConstraintAttribute(typeof(U16MinMaxRule)),
				new ConstantLabelAttribute("DeviceModelResources", "EnterAccessCode", "d5a25330-9d94-446c-475e-7b974b855c8e", "Enter access code", "Eingabeparameter für Entriegelungscode für den FB-/CDI-Kanal"),
				new ConstantHelpAttribute("DeviceModelResources", "EnterAccessCode_TT", "9bbe8e9d-be67-733b-6b6c-7d75734e9388", "Enter access code to disable write protection of parameters", "Eingabeparameter für Entriegelungscode für den FB-/CDI-Kanal"),
				new UserLevelAttribute(1)
			};
		}

		/// <summary>
		/// String with DeviceReadableWritableAttribute(true, false), pattern ^.{0,8}$ and size 8.
		/// The default 01.02 is padded with trailing spaces, and the spaces count toward the 8.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceFirmwareRevision_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute((short)79),
				new ConstantHelpLinkAttribute("STD_ENPDeviceFirmwareRevision_1_1.html"),
				new ConstantStringDefaultAttribute("01.02   "),
				new ConstantStringValidationRegexAttribute("^.{0,8}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(8),
				new ConstantLabelAttribute("DeviceModelResources", "FirmwareVersion", "1bdda7cb-0300-bf98-cab5-c90ed9e8f1ce", "Firmware version", "no description available"),
				new UserLevelValidityAttribute(1)
			};
		}

		/// <summary>
		/// Pattern ^.{0,16}$ and size 16. The mixed-case default LTC5x, padded with spaces, passes
		/// because the pattern has no character class. User level (1, 4).
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceName_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(75),
				new ConstantHelpLinkAttribute("STD_ENPDeviceName_1_1.html"),
				new ConstantStringDefaultAttribute("LTC5x           "),
				new ConstantStringValidationRegexAttribute("^.{0,16}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(16),
				new ConstantLabelAttribute("DeviceModelResources", "DeviceName", "7379594a-607f-274a-6943-6d9a4c67876d", "Device name", "no description available"),
				new UserLevelAttribute(1, 4)
			};
		}

		/// <summary>
		/// The three order-code builders share this layout and differ only in HART number (110,
		/// 111, 112), help link, key, identifier and label. Each has a default made of dashes,
		/// pattern {0,20}, size 20 and user level (1, 3).
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceOrderCodeAPS1_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)110),
				new ConstantHelpLinkAttribute("STD_ENPDeviceOrderCodeAPS1_1_1.html"),
				new ConstantStringDefaultAttribute("--------------------"),
				new ConstantStringValidationRegexAttribute("^.{0,20}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(20),
				new ConstantLabelAttribute("DeviceModelResources", "ExtendedOrderCodeX_1", "5544efcb-d6f4-ab99-a68e-c2d8a0a6ddb3", "Extended order code 1", "no description available"),
				new UserLevelAttribute(1, 3)
			};
		}

		/// <summary>
		/// Second order-code builder, HART 111; its number is passed without the (short) cast the
		/// first and third use.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceOrderCodeAPS2_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(111),
				new ConstantHelpLinkAttribute("STD_ENPDeviceOrderCodeAPS2_1_1.html"),
				new ConstantStringDefaultAttribute("--------------------"),
				new ConstantStringValidationRegexAttribute("^.{0,20}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(20),
				new ConstantLabelAttribute("DeviceModelResources", "ExtendedOrderCodeX_2", "5544f0cb-d6f4-ab99-a68e-c2d9a0a6ddb3", "Extended order code 2", "no description available"),
				new UserLevelAttribute(1, 3)
			};
		}

		/// <summary>
		/// Third order-code builder, HART 112, otherwise the same as the first.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceOrderCodeAPS3_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)112),
				new ConstantHelpLinkAttribute("STD_ENPDeviceOrderCodeAPS3_1_1.html"),
				new ConstantStringDefaultAttribute("--------------------"),
				new ConstantStringValidationRegexAttribute("^.{0,20}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(20),
				new ConstantLabelAttribute("DeviceModelResources", "ExtendedOrderCodeX_3", "5544f1cb-d6f4-ab99-a68e-c2daa0a6ddb3", "Extended order code 3", "no description available"),
				new UserLevelAttribute(1, 3)
			};
		}

		/// <summary>
		/// Same 20-character limits as the order-code builders, with HART 84 and a default text
		/// padded with spaces.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceOrderIdent_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(84),
				new ConstantHelpLinkAttribute("STD_ENPDeviceOrderIdent_1_1.html"),
				new ConstantStringDefaultAttribute("- none -            "),
				new ConstantStringValidationRegexAttribute("^.{0,20}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(20),
				new ConstantLabelAttribute("DeviceModelResources", "OrderCodeX", "f6b3c8c1-dddc-4853-6739-3b944d787e6e", "Order code", "no description available"),
				new UserLevelAttribute(1, 3)
			};
		}

		/// <summary>
		/// The default AAFFFFAAFFF has eleven characters, exactly the {0,11} pattern bound and
		/// EDDStringSizeAttribute(11).
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceSerialNumber_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute((short)82),
				new ConstantHelpLinkAttribute("STD_ENPDeviceSerialNumber_1_1.html"),
				new ConstantStringDefaultAttribute("AAFFFFAAFFF"),
				new ConstantStringValidationRegexAttribute("^.{0,11}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(11),
				new ConstantLabelAttribute("DeviceModelResources", "SerialNumber", "e9e7beb8-e9e3-c5b4-bab1-7c942f656d72", "Serial number", "no description available"),
				new UserLevelAttribute(1, 3)
			};
		}

		/// <summary>
		/// Combines DeviceReadableWritableAttribute(true, false) with
		/// UserLevelValidityAttribute(1), pattern {0,16}, size 16 and a space-padded default.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] STD_ENPVersion_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute(86),
				new ConstantHelpLinkAttribute("STD_ENPVersion_1_1.html"),
				new ConstantStringDefaultAttribute("2.02.00         "),
				new ConstantStringValidationRegexAttribute("^.{0,16}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(16),
				new ConstantLabelAttribute("DeviceModelResources", "ENPVersion", "713d5330-7d70-394a-655f-73a0760c2428", "ENP version", "no description available"),
				new UserLevelValidityAttribute(1)
			};
		}

		/// <summary>
		/// The only builder here with DynamicEDDEnumeratedListAttribute; the other enumerated
		/// builders use the constant list attribute. It is not persistent, has default 32823 and
		/// HART 98, and carries no DatasetAffinityAttribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] STD_ResetLevel_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute(),
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(98),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("STD_ResetLevel_1_1.html"),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(32823),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEnumeratedListAttribute(typeof(ResetLevel_ENUM16)),
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DeviceReset", "713d532f-9496-595f-7b4d-7e7e5f8d1a26", "Device reset", "Auswahlparameter für die Resetebene"),
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(1, 2)
			};
		}

		/// <summary>
		/// The default is written in hex: 0x80BF is 32959, while the other U16 defaults here are
		/// written in decimal. It is checked by EDDEnumValidationRule against UserLevel_ENUM16 and
		/// combines DeviceReadableWritableAttribute(true, false) with
		/// UserLevelValidityAttribute(1).
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] STD_UserLevel_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute(92),
				new ConstantHelpLinkAttribute("STD_UserLevel_1_1.html"),
				new ConstantU16DefaultAttribute(0x80BF),
				new ConstantEDDEnumeratedListAttribute(typeof(UserLevel_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new ConstantLabelAttribute("DeviceModelResources", "AccessStatusTooling", "b2d79ebc-f985-667d-5b7c-5298807b7588", "Access status tooling", "Status Verriegelung Feldbus-/CDI-Kanal. Dieser Parameter wird im Gerät so realisiert, dass bei einem Lesezugriff abhängig vom Kanal (FB/CDI) entweder der Wert des Parameters STD_CDIUserLevel oder der des Parameters STD_FBusUserLevel zurückgegeben wird!"),
				new UserLevelValidityAttribute(1)
			};
		}

		/// <summary>
		/// Label-only builder for the ASCII string field, same shape as the other label-only
		/// builders.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SerienNrParameter_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[] {
				new ConstantLabelAttribute("DeviceModelResources", "SerienNrParameter", "", "Serien nr parameter", "no description available")
			};
		}
	}
}
