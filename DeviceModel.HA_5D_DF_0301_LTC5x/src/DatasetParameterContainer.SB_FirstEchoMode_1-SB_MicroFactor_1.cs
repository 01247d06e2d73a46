/*
 * Builds one decorator attribute set for each of eleven device parameters, with a private static
 * method per parameter that returns a new DataObjectDecoratorAttributeBase array. An array can
 * combine a HART communication number, a default, a range, an edit format, a unit, a validation
 * rule, dependencies, refresh lists, dataset affinity, a resource label and a user level, though
 * most parameters carry only some of these. The methods share no state apart from reading
 * _String_UpDownloadDatasetParameter in their dataset affinity entries, so they can be called in
 * any order. Parameters refer to one another only through name strings such as STD_LockingState_1,
 * so renaming a parameter means editing every list that names it.
 */
using CoDIA.Extension.EDDDataTypes;

using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;

using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;



#pragma warning disable 109, 1591

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	/// <summary>
	/// Dataset container used for dataset parameter objects with different applicability.
	/// </summary>
	public partial class DatasetParameterContainer : DataObjectContainerBase
	{
		/// <summary>
		/// Get the specified attributes of this instance of "SB_FirstEchoMode_1"
		/// </summary>
		/// <returns></returns>
		private static DataObjectDecoratorAttributeBase[] SB_FirstEchoMode_1_Attrs()
		{
			// Hidden enumerated U16 parameter with default 32905, paired with an
			// EDDEnumValidationRule constraint over FirstEchoMode_ENUM16. Its GlobalDep names
			// SB_MeasurementMode_1 and STD_LockingState_1. Dataset affinity 3 is the same number
			// used by SB_MappingGapToLn_1 and SB_MicroFactor_1.
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(1185),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(@""),
				new ConstantU16DefaultAttribute(32905),
				new ConstantEDDEnumeratedListAttribute(typeof(FirstEchoMode_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SB_FirstEchoMode_1_GlobalDep), @"SB_MeasurementMode_1", @"STD_LockingState_1"),
				new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute(@"DeviceModelResources", @"FirstEchoMode", @"dad6530a-a94d-707b-897e-2f8565814f98", @"First echo mode", @"mode of the first echo"),
				new UserLevelAttribute(3),
			};
		}
		/// <summary>
		/// Get the specified attributes of this instance of "SB_EnvelopeOffset_1"
		/// </summary>
		/// <returns></returns>
		private static DataObjectDecoratorAttributeBase[] SB_EnvelopeOffset_1_Attrs()
		{
			// Float in mV with a 0 default and a 6.1f edit format. Unlike most entries it adds
			// DeviceReadableWritableAttribute(true, false), passes true as the second HART
			// argument and uses UserLevelValidityAttribute instead of UserLevelAttribute. It has
			// no range, dependency or dataset affinity entry. SB_SignalNoise_1 follows the same
			// pattern, and SB_ApplicationParameterChanged_1 shares the first three traits.
			return new DataObjectDecoratorAttributeBase[] {
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute(1163, true),
				new ConstantHelpLinkAttribute(@""),
				new ConstantFloatDefaultAttribute(0f),
				new ConstantEDDEditDisplayFormatAttribute(@"6.1f"),
				new ConstantUnitAttribute(@"DeviceModelResources", @"milliVolt_mV", @"6a744227-8f9c-6afb-0f05-1524ec16223c", @"mV", @"UNIT"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new ConstantLabelAttribute(@"DeviceModelResources", @"EnvelopeCurveOffset", @"f7e7cd87-e1cb-c4e0-f267-809e6a575e95", @"Envelope curve offset", @"offset of the envelope curve"),
				new UserLevelValidityAttribute(3),
			};
		}
		/// <summary>
		/// Get the specified attributes of this instance of "SB_TankType_1"
		/// </summary>
		/// <returns></returns>
		private static DataObjectDecoratorAttributeBase[] SB_TankType_1_Attrs()
		{
			// The enumerated list attribute here is the Dynamic variant, and two dependencies are
			// declared: SB_TankType_1_GlobalDep over five names and SB_TankType_1_OfflineDep over
			// fourteen. All nine names in RefreshParametersAttribute, whose first argument is
			// 1000, also appear in the OfflineDep list. That list adds SB_MeasurementMode_1,
			// SU_Length_1, SB_TargetingMode_1, SB_CalibrationDistanceMode_1 and
			// SB_ProcessProperty_1. Dataset affinity 23 is used by no other entry, and the user
			// level pair (1,2) is shared only with SB_EmptyCapacity_1.
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(1526),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(@"SB_TankType_1_1.html"),
				new ConstantU16DefaultAttribute(33288),
				new DynamicEDDEnumeratedListAttribute(typeof(TankType_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SB_TankType_1_GlobalDep), @"SB_AntennaProbeType_1", @"LocalUserLevel", @"SB_MeasurementMode_1", @"SB_MediumType_1", @"STD_LockingState_1"),
				new RefreshParametersAttribute(1000, @"SB_BpReflectionFactor_1", @"SB_EchoThresholdRecalcCtrl_1", @"SB_EopEvaluation_1", @"SB_EopRangeUpperArea_1", @"SB_EopReflectionAttenuation_1", @"SB_EopReflectionFactorFar_1", @"SB_EopReflectionFactorNear_1", @"SB_EopSearchMode_1", @"SB_TbrEopOn_1"),
				new DependencyAttribute(typeof(SB_TankType_1_OfflineDep), @"SB_EopSearchMode_1", @"SB_EopRangeUpperArea_1", @"SB_EopReflectionFactorNear_1", @"SB_EopReflectionFactorFar_1", @"SB_EopEvaluation_1", @"SB_EopReflectionAttenuation_1", @"SB_EchoThresholdRecalcCtrl_1", @"SB_TbrEopOn_1", @"SB_BpReflectionFactor_1", @"SB_MeasurementMode_1", @"SU_Length_1", @"SB_TargetingMode_1", @"SB_CalibrationDistanceMode_1", @"SB_ProcessProperty_1"),
				new DatasetAffinityAttribute(23, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute(@"DeviceModelResources", @"TankType", @"666d6244-9e8e-6f6a-0ee9-1e2ff902e519", @"Tank type", @"no description available"),
				new UserLevelAttribute(1,2),
			};
		}
		/// <summary>
		/// Get the specified attributes of this instance of "SB_RefEchoWindowMaxDistCtrl_1"
		/// </summary>
		/// <returns></returns>
		private static DataObjectDecoratorAttributeBase[] SB_RefEchoWindowMaxDistCtrl_1_Attrs()
		{
			// Carries NotPersistentAttribute and lists itself in RefreshParametersAttribute. The
			// default, range, edit format and unit all use Dynamic attribute types, with
			// dependencies on SU_DecimalPlacesLength_1, SU_Length_1 and STD_LockingState_1. The
			// default 7 lies inside the 0 to 328.08072 range and is above the 2.5 default of
			// SB_RefEchoWindowMinDistCtrl_1.
			return new DataObjectDecoratorAttributeBase[] {
				new NotPersistentAttribute(),
				new CommunicationConfigHARTAttribute(1161),
				new ConstantHelpLinkAttribute(@""),
				new DynamicFloatDefaultAttribute(7f),
				new DynamicRangeAttribute(0f, 328.08072f),
				new DynamicEDDEditDisplayFormatAttribute(@"6.0f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new DynamicUnitAttribute(@"DeviceModelResources", @"_unit", @"9d638f90-c487-9a78-665e-44828295729e", @"unit", @"UNIT"),
				new DependencyAttribute(typeof(SB_RefEchoWindowMaxDistCtrl_1_GlobalDep), @"SU_DecimalPlacesLength_1", @"SU_Length_1", @"STD_LockingState_1"),
				new RefreshParametersAttribute(@"SB_RefEchoWindowMaxDistCtrl_1"),
				new ConstantLabelAttribute(@"DeviceModelResources", @"RefMaxDist", @"d3e8a787-24cf-b0d9-cfb0-81a0586b547d", @"Ref max. dist.", @"end of the reference echo window"),
				new UserLevelAttribute(3),
			};
		}
		/// <summary>
		/// Get the specified attributes of this instance of "SB_RefEchoWindowMinDistCtrl_1"
		/// </summary>
		/// <returns></returns>
		private static DataObjectDecoratorAttributeBase[] SB_RefEchoWindowMinDistCtrl_1_Attrs()
		{
			// Matches SB_RefEchoWindowMaxDistCtrl_1 attribute for attribute. It differs only in
			// HART number 1160, default 2.5, the unit identifier string and the label. Each method
			// builds its own literals, so a change to the shared range, format or dependency names
			// must be made in both methods.
			return new DataObjectDecoratorAttributeBase[] {
				new NotPersistentAttribute(),
				new CommunicationConfigHARTAttribute(1160),
				new ConstantHelpLinkAttribute(@""),
				new DynamicFloatDefaultAttribute(2.5f),
				new DynamicRangeAttribute(0f, 328.08072f),
				new DynamicEDDEditDisplayFormatAttribute(@"6.0f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new DynamicUnitAttribute(@"DeviceModelResources", @"_unit", @"93638f90-c487-9a78-665e-4482829572a6", @"unit", @"UNIT"),
				new DependencyAttribute(typeof(SB_RefEchoWindowMinDistCtrl_1_GlobalDep), @"SU_DecimalPlacesLength_1", @"SU_Length_1", @"STD_LockingState_1"),
				new RefreshParametersAttribute(@"SB_RefEchoWindowMinDistCtrl_1"),
				new ConstantLabelAttribute(@"DeviceModelResources", @"RefMinDist", @"d3e8a78f-22c5-b0d9-cfb0-81a0586b547d", @"Ref min. dist.", @"start of the reference echo window"),
				new UserLevelAttribute(3),
			};
		}
		/// <summary>
		/// Get the specified attributes of this instance of "SB_ApplicationParameterChanged_1"
		/// </summary>
		/// <returns></returns>
		private static DataObjectDecoratorAttributeBase[] SB_ApplicationParameterChanged_1_Attrs()
		{
			// Hidden enumerated U16 with default 247, paired with EDDEnumValidationRule over
			// ApplicationParameterChanged_ENUM16. Its only dependency is
			// SB_ApplicationParameterChangedFlags_1. It is the one GlobalDep list here that does
			// not name STD_LockingState_1.
			return new DataObjectDecoratorAttributeBase[] {
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute(564, true),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(@"SB_ApplicationParameterChanged_1_1.html"),
				new ConstantU16DefaultAttribute(247),
				new ConstantEDDEnumeratedListAttribute(typeof(ApplicationParameterChanged_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SB_ApplicationParameterChanged_1_GlobalDep), @"SB_ApplicationParameterChangedFlags_1"),
				new ConstantLabelAttribute(@"DeviceModelResources", @"ApplicationParameter", @"340033e0-9c3d-61d5-e4a3-e4eae6e1d9ed", @"Application parameter ", @"parameter of application changed"),
				new UserLevelValidityAttribute(1),
			};
		}
		/// <summary>
		/// Get the specified attributes of this instance of "SB_EmptyCapacity_1"
		/// </summary>
		/// <returns></returns>
		private static DataObjectDecoratorAttributeBase[] SB_EmptyCapacity_1_Attrs()
		{
			// Hidden float in pF whose constant range is 0 to 10000, so the 0 default sits exactly
			// on the lower bound. A FloatMinMaxRule constraint is attached with 0.00001f as its
			// extra argument. It depends on SB_MeasurementMode_1 and STD_LockingState_1 and uses
			// dataset affinity 1.
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(1206),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(@"SB_EmptyCapacity_1_1.html"),
				new ConstantFloatDefaultAttribute(0f),
				new ConstantRangeAttribute(0f, 10000f),
				new ConstantEDDEditDisplayFormatAttribute(@"6.1f"),
				new ConstantUnitAttribute(@"DeviceModelResources", @"picoFarad_pF", @"7e5f1455-a074-0e0b-1cd8-062ffe13253d", @"pF", @"UNIT"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new DependencyAttribute(typeof(SB_EmptyCapacity_1_GlobalDep), @"SB_MeasurementMode_1", @"STD_LockingState_1"),
				new DatasetAffinityAttribute(1, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute(@"DeviceModelResources", @"EmptyCapacity", @"fafe530a-a94b-7877-8b88-2b8175657b8c", @"Empty capacitance", @"Empty capacity"),
				new UserLevelAttribute(1,2),
			};
		}
		/// <summary>
		/// Get the specified attributes of this instance of "SB_DebugIndexCtrl_1"
		/// </summary>
		/// <returns></returns>
		private static DataObjectDecoratorAttributeBase[] SB_DebugIndexCtrl_1_Attrs()
		{
			// Unsigned 16-bit control with a ConstantRangeAttribute of 0 to 65535, which spans
			// every ushort value, so no value of that type falls outside it. It has no default
			// attribute and depends only on STD_LockingState_1. It names SB_DebugShortName_1 for
			// refresh, with 3000 as the first argument.
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(1193),
				new ConstantHelpLinkAttribute(@""),
				new ConstantRangeAttribute((ushort)0, (ushort)65535),
				new ConstraintAttribute(typeof(U16MinMaxRule)),
				new DependencyAttribute(typeof(SB_DebugIndexCtrl_1_GlobalDep), @"STD_LockingState_1"),
				new RefreshParametersAttribute(3000, @"SB_DebugShortName_1"),
				new ConstantLabelAttribute(@"DeviceModelResources", @"DebugIndex", @"867e6038-7b64-475e-7a72-5576676c9275", @"Debug index", @"debug index10-AlgoPar;1-AlgoVal2-SysPar;3-SysVal4-Capa; 20-Temperature;"),
				new UserLevelAttribute(3),
			};
		}
		/// <summary>
		/// Get the specified attributes of this instance of "SB_MappingGapToLn_1"
		/// </summary>
		/// <returns></returns>
		private static DataObjectDecoratorAttributeBase[] SB_MappingGapToLn_1_Attrs()
		{
			// Uses Dynamic default, range, format and unit attributes with the same three
			// dependency names as the reference echo window controls. Its range upper bound is
			// 328.08398 rather than 328.08072, and its default is 0.14. It has no
			// NotPersistentAttribute and carries dataset affinity 3 instead of a refresh entry.
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(1242),
				new ConstantHelpLinkAttribute(@""),
				new DynamicFloatDefaultAttribute(0.14f),
				new DynamicRangeAttribute(0f, 328.08398f),
				new DynamicEDDEditDisplayFormatAttribute(@"6.0f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new DynamicUnitAttribute(@"DeviceModelResources", @"_unit", @"36597775-c49e-2c1e-0a17-35332dfb2a28", @"unit", @"UNIT"),
				new DependencyAttribute(typeof(SB_MappingGapToLn_1_GlobalDep), @"SU_DecimalPlacesLength_1", @"SU_Length_1", @"STD_LockingState_1"),
				new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute(@"DeviceModelResources", @"MappingGapToLn", @"d5c7aea6-7b6d-4c68-836f-7c94434b867e", @"Map gap to LN", @"mapping gap to LN (for SML/SMLI)"),
				new UserLevelAttribute(3),
			};
		}
		/// <summary>
		/// Get the specified attributes of this instance of "SB_SignalNoise_1"
		/// </summary>
		/// <returns></returns>
		private static DataObjectDecoratorAttributeBase[] SB_SignalNoise_1_Attrs()
		{
			// Float in mV with a 6.2f edit format, default 0, no NotVisibleAttribute, no range and
			// no dependency. As in SB_EnvelopeOffset_1, the HART entry passes true as its second
			// argument and access comes from DeviceReadableWritableAttribute(true, false).
			return new DataObjectDecoratorAttributeBase[] {
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute(523, true),
				new ConstantHelpLinkAttribute(@"SB_SignalNoise_1_1.html"),
				new ConstantFloatDefaultAttribute(0f),
				new ConstantEDDEditDisplayFormatAttribute(@"6.2f"),
				new ConstantUnitAttribute(@"DeviceModelResources", @"milliVolt_mV", @"365f504c-3e2a-0505-0402-f22e07232128", @"mV", @"UNIT"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new ConstantLabelAttribute(@"DeviceModelResources", @"SignalNoise", @"713d532c-b37b-755f-7d45-80767771281f", @"Noise of signal", @"signal noise [mVdB]"),
				new UserLevelValidityAttribute(1),
			};
		}
		/// <summary>
		/// Get the specified attributes of this instance of "SB_MicroFactor_1"
		/// </summary>
		/// <returns></returns>
		private static DataObjectDecoratorAttributeBase[] SB_MicroFactor_1_Attrs()
		{
			// Float limited to 0 to 1 by a ConstantRangeAttribute. Its default 0.99865 lies inside
			// that range, and the 6.5f format shows all five of its decimals. It depends only on
			// STD_LockingState_1 and shares dataset affinity 3 with SB_FirstEchoMode_1 and
			// SB_MappingGapToLn_1.
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(1154),
				new ConstantHelpLinkAttribute(@""),
				new ConstantFloatDefaultAttribute(0.99865f),
				new ConstantRangeAttribute(0f, 1f),
				new ConstantEDDEditDisplayFormatAttribute(@"6.5f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new DependencyAttribute(typeof(SB_MicroFactor_1_GlobalDep), @"STD_LockingState_1"),
				new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute(@"DeviceModelResources", @"Microfactor", @"713d5326-b371-7969-7b66-4e946789242c", @"Microfactor", @"micro factor"),
				new UserLevelAttribute(3),
			};
		}
	}
}

#pragma warning restore 109, 1591
