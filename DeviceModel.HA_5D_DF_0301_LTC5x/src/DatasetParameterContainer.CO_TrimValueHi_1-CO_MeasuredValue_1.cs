/*
 * Declares nine public data-object fields of the partial DatasetParameterContainer, plus private
 * static helpers that each build a new array of decorator attributes for one data object. The
 * attributes record the object's HART communication setting, default, range, display format, unit,
 * label and help text, user level, persistence, visibility and dataset affinity, its validation
 * constraint, and the data objects it depends on or refreshes. The helpers keep no state of their
 * own. Apart from the _String_UpDownloadDatasetParameter member passed into
 * DatasetAffinityAttribute, each array is made entirely from literals. Data objects refer to one
 * another only through string literals in Dependency and RefreshParameters attributes, which the
 * compiler does not check against field names.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	#region Using Directives

	using CoDIA = global::CoDIA;

	using System;

	using global::CoDIA.Services;

	using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

	#endregion

	/// <summary>
	/// This class acts as a container for all the objects that form a device communication model, any support classes are defined in their own
	/// source files rather than here
	/// </summary>
	/// <seealso cref="DatasetParameterContainer"/>
	public partial class DatasetParameterContainer : DataObjectContainerBase
	{
		#region - Definitions -

		/// <summary>
		/// The CO_PowerOnMode_1 data object
		/// </summary>
		public EDDEnumerated16DataObject CO_PowerOnMode_1;
		/// <summary>
		/// The CO_AdjustMode_1 data object
		/// </summary>
		public EDDEnumerated16DataObject CO_AdjustMode_1;
		/// <summary>
		/// The CO_InputSelector_1 data object
		/// </summary>
		public EDDEnumerated16DataObject CO_InputSelector_1;
		/// <summary>
		/// The CO_ZoomMode_1 data object
		/// </summary>
		public EDDEnumerated16DataObject CO_ZoomMode_1;
		/// <summary>
		/// The CO_SimulationValue_1 data object
		/// </summary>
		public EDDFloatDataObject CO_SimulationValue_1;
		/// <summary>
		/// The CO_SimulationMode_1 data object
		/// </summary>
		public EDDEnumerated16DataObject CO_SimulationMode_1;
		/// <summary>
		/// The CO_OperatingMode_1 data object
		/// </summary>
		public EDDEnumerated16DataObject CO_OperatingMode_1;
		/// <summary>
		/// The CO_FailsafeMode_1 data object
		/// </summary>
		public EDDEnumerated16DataObject CO_FailsafeMode_1;
		/// <summary>
		/// The LE_LimitHi_1 data object
		/// </summary>
		public EDDFloatDataObject LE_LimitHi_1;

		#endregion

		#region - Accessors -

		/// <summary>
		/// A helper method to return the rule attributes for this data object. 
		/// </summary>
		/// <returns>All the decorators associated with this data object</returns>
		private static DataObjectDecoratorAttributeBase[] CO_TrimValueHi_1_Attrs()
		{

			// Describes the upper trim value as a float in mA. Its default is 20 and its constant
			// range is 18 to 22, so the default sits at the midpoint, 2 mA from either bound.
			// NotPersistentAttribute and NotVisibleAttribute are both applied and no
			// DatasetAffinityAttribute is given. UserLevelAttribute receives the single value 3
			// rather than the (1, 2) pair used by most helpers here. CO_TrimValueLo_1_Attrs has
			// the same layout and differs only in HART number, default, range, unit identifier,
			// dependency class and label text. Changing a rule in one without the other makes the
			// pair diverge.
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
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute ((typeof(CO_TrimValueHi_1_GlobalDep)), new string[] {
					@"CO_AdjustMode_1", 
					@"CO_SimulationMode_1", 
					@"STD_LockingState_1"}), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute (@"DeviceModelResources", @"TrimValueHigh", @"713d433a-bc7e-7d56-7158-7b905271648b", @"Trim value high", @"Upper trim value for adjustment (around 20mA)"), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute ((byte)3)};
		}

		/// <summary>
		/// A helper method to return the rule attributes for this data object. 
		/// </summary>
		/// <returns>All the decorators associated with this data object</returns>
		private static DataObjectDecoratorAttributeBase[] CO_Input04mA_1_Attrs()
		{

			// Builds the attributes for the 4 mA input value. It uses the Dynamic variants for
			// default, range and unit instead of the Constant ones used by the trim and failsafe
			// helpers. The range float.MinValue to float.MaxValue admits every finite float, so no
			// bound narrows the input here. The "6.3f" format gives three decimals, so the default
			// 0 would show as 0.000. Its dependency list names fourteen data objects, the longest
			// in this file. Adding or removing a name there changes which objects the
			// CO_Input04mA_1_GlobalDep class is tied to. The label and the help attribute carry
			// the same description text.
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute ((short)191), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute (), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute (@"CO_Input04mA_1_1.html"), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute (0f), 
				new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute (float.MinValue, float.MaxValue), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute (@"6.3f"), 
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute ((typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule)), (float)0.00001F), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute (@"DeviceModelResources", @"_unit", @"79162f27-8055-edea-10d6-04effc252a32", @"unit", @"UNIT"), 
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute ((typeof(CO_Input04mA_1_GlobalDep)), new string[] {
					@"LE_CstOutputUnit_1", 
					@"LE_EmptyScale_1", 
					@"LE_FullScale_1", 
					@"CO_InputSelector_1", 
					@"SU_Length_1", 
					@"CO_OperatingMode_1", 
					@"SB_PresentProbeLengthDrag_1", 
					@"STD_LockingState_1", 
					@"SU_CustomVolumeOffset_1", 
					@"SU_CustomVolumeScale_1", 
					@"SU_Temperature_1", 
					@"DIAG_Unit_1", 
					@"DIAG_Unit_2", 
					@"CO_ZoomMode_1"}), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute ((Byte)(3), _String_UpDownloadDatasetParameter), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute (@"DeviceModelResources", @"4mAValue", @"71405127-a06b-787c-7d0a-d4f202e314ea", @"4 mA value", @"Input value that yields either 0mA (4-wire only) or 4mA output current "), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute (@"DeviceModelResources", @"4mAValue_TT", @"395d314c-959b-8371-761a-2d2cd106ef24", @"Enter 4 mA value", @"Input value that yields either 0mA (4-wire only) or 4mA output current "), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute ((byte)1, (byte)2)};
		}

		/// <summary>
		/// A helper method to return the rule attributes for this data object. 
		/// </summary>
		/// <returns>All the decorators associated with this data object</returns>
		private static DataObjectDecoratorAttributeBase[] CO_SimulationMode_1_Attrs()
		{

			// Describes the current output simulation switch as a 16-bit enumeration checked by
			// EDDEnumValidationRule against the constant OffOn_ENUM16 list. The default is parsed
			// from the string "33004" each time this helper runs. That value fits the 0 to 65535
			// range of UInt16, so Parse does not overflow, but a non-numeric edit to the literal
			// would throw FormatException while the array is being built.
			// RefreshParametersAttribute names CO_SimulationValue_1, a field declared in this
			// file. Unlike the failsafe, operating mode and power-on helpers, this one sets no
			// DatasetAffinityAttribute.
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute ((short)184), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute (@"CO_SimulationMode_1_1.html"), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute (UInt16.Parse(@"33004")), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute (typeof(OffOn_ENUM16)), 
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute ((typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule))), 
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute ((typeof(CO_SimulationMode_1_GlobalDep)), new string[] {
					@"CO_AdjustMode_1", 
					@"STD_LockingState_1"}), 
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.RefreshParametersAttribute (new string[] {
					@"CO_SimulationValue_1"}), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute (@"DeviceModelResources", @"46_SimulationCurrentOutputX_1", @"433fe888-f0e5-ad9f-e5c9-be16e7eef9ef", @"Simulation current output 1 (46)", @"(Off) if simulation is off, (On) if simulation is active."), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute (@"DeviceModelResources", @"SimulationCurrentOutputX_TT", @"dec7c18c-0cf1-c3ee-f8d3-ef11c1e3cecb", @"Switch the simulation of the current output on and off", @"(Off) if simulation is off, (On) if simulation is active."), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute ((byte)1, (byte)2)};
		}

		/// <summary>
		/// A helper method to return the rule attributes for this data object. 
		/// </summary>
		/// <returns>All the decorators associated with this data object</returns>
		private static DataObjectDecoratorAttributeBase[] CO_FailsafeValue_1_Attrs()
		{

			// Describes the failure current in mA, hidden through NotVisibleAttribute. The default
			// of 22.5 equals the upper bound of the constant range 3.59 to 22.5. Lowering that
			// bound without also lowering the default would leave the default outside the range.
			// The dependency list includes CO_FailsafeMode_1 and CO_OperatingMode_1, both fields
			// of this class, along with STD_LockingState_1. Dataset affinity 7 matches the
			// operating mode and power-on value helpers, and the label and help attributes share
			// one description string.
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute ((short)178), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute (), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute (@"CO_FailsafeValue_1_1.html"), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute (22.5f), 
				new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute (3.59f, 22.5f), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute (@"6.2f"), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute (@"DeviceModelResources", @"mA_mA", @"6a4f2155-9e63-0703-16f6-0b24f311283e", @"mA", @"UNIT"), 
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute ((typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule)), (float)0.00001F), 
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute ((typeof(CO_FailsafeValue_1_GlobalDep)), new string[] {
					@"CO_FailsafeMode_1", 
					@"CO_OperatingMode_1", 
					@"STD_LockingState_1"}), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute ((Byte)(7), _String_UpDownloadDatasetParameter), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute (@"DeviceModelResources", @"35_FailureCurrent", @"fce3b57c-18ae-345f-556a-6f916f6b7b69", @"Failure current (35)", @"Custom failsafe value"), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute (@"DeviceModelResources", @"FailureCurrent_TT", @"d8c380a9-cb83-706f-8b69-70675c7a9d9f", @"Enter current output value in alarm condition", @"Custom failsafe value"), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute ((byte)1, (byte)2)};
		}

		/// <summary>
		/// A helper method to return the rule attributes for this data object. 
		/// </summary>
		/// <returns>All the decorators associated with this data object</returns>
		private static DataObjectDecoratorAttributeBase[] CO_OperatingMode_1_Attrs()
		{

			// Describes the current span as a 16-bit enumeration whose default is parsed from
			// "32780", a value within the UInt16 range. This is the only helper here with two
			// DependencyAttributes. The global one, CO_OperatingMode_1_GlobalDep, watches
			// LocalUserLevel and STD_LockingState_1. The offline one,
			// CO_OperatingMode_1_OfflineDep, is tied to CO_AdjustMode_1, LE_LimitLo_1 and
			// LE_LimitHi_1. CO_AdjustMode_1 therefore appears both in the refresh list and in the
			// offline dependency list. The enumerated list is the Dynamic variant, unlike the
			// constant list used for CO_SimulationMode_1.
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute ((short)183), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute (@"CO_OperatingMode_1_1.html"), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute (UInt16.Parse(@"32780")), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEnumeratedListAttribute (typeof(CurrentOperatingMode_ENUM16_WithLegend)), 
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute ((typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule))), 
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute ((typeof(CO_OperatingMode_1_GlobalDep)), new string[] {
					@"LocalUserLevel", 
					@"STD_LockingState_1"}), 
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.RefreshParametersAttribute (new string[] {
					@"CO_AdjustMode_1"}), 
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute ((typeof(CO_OperatingMode_1_OfflineDep)), new string[] {
					@"CO_AdjustMode_1", 
					@"LE_LimitLo_1", 
					@"LE_LimitHi_1"}), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute ((Byte)(7), _String_UpDownloadDatasetParameter), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute (@"DeviceModelResources", @"32_CurrentSpan", @"e6d2b117-a943-405b-586c-8b9a6878767c", @"Current span (32)", @"Operating mode (current range) 4-20mA, 4-20mA NAMUR, etc."), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute (@"DeviceModelResources", @"CurrentSpan_TT", @"bea32155-7da6-757b-6978-828068559c88", @"Select current range for process value output and upper/lower level for alarm signal", @"Operating mode (current range) 4-20mA, 4-20mA NAMUR, etc."), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute ((byte)1, (byte)2)};
		}

		/// <summary>
		/// A helper method to return the rule attributes for this data object. 
		/// </summary>
		/// <returns>All the decorators associated with this data object</returns>
		private static DataObjectDecoratorAttributeBase[] CO_PowerOnValue_1_Attrs()
		{

			// Describes the start-up current in mA. It uses the same 3.59 to 22.5 constant range
			// as CO_FailsafeValue_1_Attrs, with a default of 3.6, which is 0.01 above the lower
			// bound. The dependency list adds CO_PowerOnMode_1, a field of this class, to
			// CO_OperatingMode_1 and STD_LockingState_1. It is hidden through NotVisibleAttribute
			// and has dataset affinity 7. Unlike the failure current helper, it carries a label
			// but no ConstantHelpAttribute.
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute ((short)194), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute (), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute (@"CO_PowerOnValue_1_1.html"), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute (3.6f), 
				new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute (3.59f, 22.5f), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute (@"6.2f"), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute (@"DeviceModelResources", @"mA_mA", @"64214f63-7c30-15fb-15e4-1315fe1c312e", @"mA", @"UNIT"), 
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute ((typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule)), (float)0.00001F), 
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute ((typeof(CO_PowerOnValue_1_GlobalDep)), new string[] {
					@"CO_OperatingMode_1", 
					@"CO_PowerOnMode_1", 
					@"STD_LockingState_1"}), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute ((Byte)(7), _String_UpDownloadDatasetParameter), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute (@"DeviceModelResources", @"StartUpCurrent", @"e5df1545-9d85-6e80-7c5d-647060769394", @"Start-up current", @"Custom startup value for output current"), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute ((byte)1, (byte)2)};
		}

		/// <summary>
		/// A helper method to return the rule attributes for this data object. 
		/// </summary>
		/// <returns>All the decorators associated with this data object</returns>
		private static DataObjectDecoratorAttributeBase[] CO_OutValue_1_Attrs()
		{

			// Describes the most recent output current in mA. It passes
			// DeviceReadableWritableAttribute (true, false) and a second argument of true to
			// CommunicationConfigHARTAttribute, the same pair used by CO_MeasuredValue_1_Attrs. It
			// has no range, dependency or dataset affinity attribute. It uses
			// UserLevelValidityAttribute (1) in place of UserLevelAttribute. The default of 3.59
			// equals the lower bound of the failure current and start-up current ranges.
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute (true, false), 
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute ((short)173, true), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute (@"CO_OutValue_1_1.html"), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute (3.59f), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute (@"6.2f"), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute (@"DeviceModelResources", @"mA_mA", @"46efeff5-3a36-12ec-0402-1a24fce01b36", @"mA", @"UNIT"), 
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute ((typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule)), (float)0.00001F), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute (@"DeviceModelResources", @"OutputCurrentX_1", @"61815856-bf84-5680-6b69-76a26e5a454a", @"Output current 1", @"Most recent output current (prior to adjustment)"), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute (1)};
		}

		/// <summary>
		/// A helper method to return the rule attributes for this data object. 
		/// </summary>
		/// <returns>All the decorators associated with this data object</returns>
		private static DataObjectDecoratorAttributeBase[] CO_TrimValueLo_1_Attrs()
		{

			// Describes the lower trim value in mA. The default is 4 and the constant range is 3
			// to 5, so the default is again the midpoint, 1 mA from each bound. It depends on the
			// same three names as the upper trim value: CO_AdjustMode_1, CO_SimulationMode_1 and
			// STD_LockingState_1. It is not persisted, is hidden, and carries user level 3.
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
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute ((typeof(CO_TrimValueLo_1_GlobalDep)), new string[] {
					@"CO_AdjustMode_1", 
					@"CO_SimulationMode_1", 
					@"STD_LockingState_1"}), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute (@"DeviceModelResources", @"TrimValueLow", @"713d433a-bc7e-7d56-7158-7b9056777829", @"Trim value low", @"Lower trim value for adjustment (around 4mA)"), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute ((byte)3)};
		}

		/// <summary>
		/// A helper method to return the rule attributes for this data object. 
		/// </summary>
		/// <returns>All the decorators associated with this data object</returns>
		private static DataObjectDecoratorAttributeBase[] CO_CorrGain_1_Attrs()
		{

			// Describes a unitless float: no unit, label or help attribute is given. Its constant
			// range of -2 to 2 admits zero and negative values, and the default is 1. The "6.3f"
			// format shows three decimals, so the default displays as 1.000. It depends only on
			// STD_LockingState_1, has dataset affinity 1, and passes (1, 3) to UserLevelAttribute
			// rather than the (1, 2) pair used elsewhere.
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute ((short)189), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute (@""), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute (1f), 
				new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute (-2f, 2f), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute (@"6.3f"), 
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute ((typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule)), (float)0.00001F), 
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute ((typeof(CO_CorrGain_1_GlobalDep)), new string[] {
					@"STD_LockingState_1"}), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute ((Byte)(1), _String_UpDownloadDatasetParameter), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute ((byte)1, (byte)3)};
		}

		/// <summary>
		/// A helper method to return the rule attributes for this data object. 
		/// </summary>
		/// <returns>All the decorators associated with this data object</returns>
		private static DataObjectDecoratorAttributeBase[] CO_MeasuredValue_1_Attrs()
		{

			// Describes the measured current in mA. It uses the same readable/writable pair, HART
			// flag and UserLevelValidityAttribute (1) as CO_OutValue_1_Attrs. It is the only float
			// helper in this file with no default attribute of any kind, and like the output
			// current it has no range or dependency attributes. Its label and unit strings follow
			// the mA layout of the other current helpers, each with its own identifier string.
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute (true, false), 
				new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute ((short)181, true), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute (@"CO_MeasuredValue_1_1.html"), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute (@"6.2f"), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute (@"DeviceModelResources", @"mA_mA", @"6a4f2155-a567-fe0a-1808-0a23f311283e", @"mA", @"UNIT"), 
				new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute ((typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule)), (float)0.00001F), 
				new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute (@"DeviceModelResources", @"MeasuredCurrentX_1", @"f9d6b18b-02ba-9959-8980-89895d3c8b98", @"Measured current 1", @"Effective current measured at outupt of IO module (including adjustment)"), 
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute (1)};
		}
		#endregion
	}
}
