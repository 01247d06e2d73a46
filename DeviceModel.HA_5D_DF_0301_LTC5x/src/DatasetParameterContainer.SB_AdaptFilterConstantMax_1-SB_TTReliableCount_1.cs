#pragma warning disable 1591, 108

using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	public partial class DatasetParameterContainer : DataObjectContainerBase
	{
		/// <summary>
		/// Describes a float in seconds whose default of 20 lies inside the constant range 0 to
		/// 200000. Its only dependency is STD_LockingState_1, through its own GlobalDep type.
		/// Affinity 3 with _String_UpDownloadDatasetParameter is the same pair used by most
		/// parameters here. Like every float in this file, its FloatMinMaxRule constraint gets the
		/// extra argument 0.00001f.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_AdaptFilterConstantMax_1_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(569),
				new ConstantHelpLinkAttribute(""),
				new ConstantFloatDefaultAttribute(20f),
				new ConstantRangeAttribute(0f, 200000f),
				new ConstantEDDEditDisplayFormatAttribute("6.2f"),
				new ConstantUnitAttribute("DeviceModelResources", "Second_s", "746e566a-8d93-7354-7854-6d5c71882e0c", @"s", "UNIT"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new DependencyAttribute(typeof(SB_AdaptFilterConstantMax_1_GlobalDep), "STD_LockingState_1"),
				new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute("DeviceModelResources", "MaxIntegrationTime", "cdc4d0c0-24ca-e2cd-d4d4-d2f586dfd4f2", "Max. integration time", "tau max [s] for adaptive distance filter"),
				new UserLevelAttribute(3),
			};
		}

		/// <summary>
		/// Describes a hidden string parameter. Its default is 14 spaces, which fits
		/// EDDStringSizeAttribute(14) and the regex ^.{0,14}$; that regex takes 0 to 14 characters
		/// other than newline, so a 15-character value fails the regex rule. This parameter and
		/// SB_ICFiducialAmplitudeTooBig_1 are the only ones here that pass
		/// DeviceReadableWritable(true, false) and the extra true to the HART config. A change
		/// triggers a refresh of SB_ReferenceEnvelopeSave_1, and both parameters depend on
		/// STD_SWOptionActiveOverview_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_ReferenceCurveTSString_1_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute(1973, true),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute("SB_ReferenceCurveTSString_1_1.html"),
				new ConstantStringDefaultAttribute("              "),
				new ConstantStringValidationRegexAttribute("^.{0,14}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute(14),
				new DependencyAttribute(typeof(SB_ReferenceCurveTSString_1_GlobalDep), "STD_SWOptionActiveOverview_1"),
				new RefreshParametersAttribute("SB_ReferenceEnvelopeSave_1"),
				new ConstantLabelAttribute("DeviceModelResources", "TimeReferenceCurve", "f1e7ab92-04cb-e9d4-dfd9-d6cf9ed9c2fd", "Time reference curve", "no description available"),
				new UserLevelValidityAttribute(1),
			};
		}

		/// <summary>
		/// Uses the Dynamic variants for default, range and unit instead of the Constant ones.
		/// These pair with dependencies on SB_MeasurementMode_1 and STD_LockingState_1. The range
		/// spans float.MinValue to float.MaxValue, so only the rule's own checks limit the value. A
		/// change triggers a refresh of SB_UpperMediumFixDC_1. UserLevelAttribute gets two
		/// arguments here, not one.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_UpperMediumFixDCExpert_1_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(1594),
				new ConstantHelpLinkAttribute("SB_UpperMediumFixDCExpert_1_1.html"),
				new DynamicFloatDefaultAttribute(0f),
				new DynamicRangeAttribute(float.MinValue, float.MaxValue),
				new ConstantEDDEditDisplayFormatAttribute("6.2f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new DynamicUnitAttribute("DeviceModelResources", "_unit", "6867a997-d5a5-5f5b-385e-8f9a4d8d542d", @"unit", "UNIT"),
				new DependencyAttribute(typeof(SB_UpperMediumFixDCExpert_1_GlobalDep), "SB_MeasurementMode_1", "STD_LockingState_1"),
				new RefreshParametersAttribute("SB_UpperMediumFixDC_1"),
				new ConstantLabelAttribute("DeviceModelResources", "47_DcValue", "b7b9cf73-eec7-fbdc-6d7a-66832a6b5e5e", "DC value (47)", "upper medium fix dielectric constant value copy for expert"),
				new ConstantHelpAttribute("DeviceModelResources", "DC_TT", "c2cc2739-85a9-7e61-8757-695459606f6a", "DC: Dielectric constant", "upper medium fix dielectric constant value copy for expert"),
				new UserLevelAttribute(1, 2),
			};
		}

		/// <summary>
		/// Hidden float with a default of 0.1 and a constant range of ±3e38, which stays inside
		/// float's limits of about ±3.4e38. It depends on SB_InterfaceMeasuringMode_1, which is
		/// declared in this file, and on the locking state.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_CrustDetectionThreshold_1_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(1681),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute("SB_CrustDetectionThreshold_1_1.html"),
				new ConstantFloatDefaultAttribute(0.1f),
				new ConstantRangeAttribute(-3e38f, 3e38f),
				new ConstantEDDEditDisplayFormatAttribute("6.2f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new DependencyAttribute(typeof(SB_CrustDetectionThreshold_1_GlobalDep), "SB_InterfaceMeasuringMode_1", "STD_LockingState_1"),
				new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute("DeviceModelResources", "BuildUpThreshold", "f0e4ce91-08e6-c9e7-f0de-c8f0d7a5db70", "Build-up thres.", "no description available"),
				new UserLevelAttribute(2),
			};
		}

		/// <summary>
		/// Float in mV with a default of 21 inside 0 to 9999, shown with format 6.0f. Unlike most
		/// parameters here it has no ConstantLabelAttribute, and its help link is empty.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_EchoThresholdNearEE_1_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(1673),
				new ConstantHelpLinkAttribute(""),
				new ConstantFloatDefaultAttribute(21f),
				new ConstantRangeAttribute(0f, 9999f),
				new ConstantEDDEditDisplayFormatAttribute("6.0f"),
				new ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "694e4857-a269-4b65-285d-847a11182b35", "mV", "UNIT"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new DependencyAttribute(typeof(SB_EchoThresholdNearEE_1_GlobalDep), "STD_LockingState_1"),
				new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
				new UserLevelAttribute(3),
			};
		}

		/// <summary>
		/// Hidden U16 enumerated value whose list type is EchoState_ENUM16, checked by
		/// EDDEnumValidationRule. Its default is 33117. It depends on the
		/// SB_ICInstallationCheckResult_1 field and uses UserLevelValidityAttribute instead of
		/// UserLevelAttribute. It has no dataset affinity, so it is not tied to dataset 3 like the
		/// others.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_ICFiducialAmplitudeTooBig_1_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute(1174, true),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute("SB_ICFiducialAmplitudeTooBig_1_1.html"),
				new ConstantU16DefaultAttribute(33117),
				new ConstantEDDEnumeratedListAttribute(typeof(EchoState_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SB_ICFiducialAmplitudeTooBig_1_GlobalDep), "SB_ICInstallationCheckResult_1"),
				new ConstantLabelAttribute("DeviceModelResources", "LaunchSignal", "dec8c1b7-2de2-ad95-c9d0-f7c5d36b802c", "Launch signal", "too big fiducial amplitude found by installation check"),
				new UserLevelValidityAttribute(1),
			};
		}

		/// <summary>
		/// Unitless float with a default of 0.15 inside the constant range 0 to 2, locked by
		/// STD_LockingState_1 like the other dataset-3 parameters.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_InterfaceReflectionFactorFar_1_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(1239),
				new ConstantHelpLinkAttribute(""),
				new ConstantFloatDefaultAttribute(0.15f),
				new ConstantRangeAttribute(0f, 2f),
				new ConstantEDDEditDisplayFormatAttribute("6.2f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new DependencyAttribute(typeof(SB_InterfaceReflectionFactorFar_1_GlobalDep), "STD_LockingState_1"),
				new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute("DeviceModelResources", "InterfaceReflectionFactorFar", "573ded10-7151-5e25-2233-44673f131459", "Interface reflection factor far", "interface reflection factor far"),
				new UserLevelAttribute(3),
			};
		}

		/// <summary>
		/// Hidden OffOn_ENUM16 value with a default of 33006. It depends on STD_FieldbusType_1 as
		/// well as the locking state, and it has no dataset affinity.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_SaveHistoryValueOn_1_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(541),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute("SB_SaveHistoryValueOn_1_1.html"),
				new ConstantU16DefaultAttribute(33006),
				new ConstantEDDEnumeratedListAttribute(typeof(OffOn_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SB_SaveHistoryValueOn_1_GlobalDep), "STD_FieldbusType_1", "STD_LockingState_1"),
				new ConstantLabelAttribute("DeviceModelResources", "HistoryLearning", "e1b9c5af-22d1-d6da-a03d-569b7c8696a5", "History learning", "switch on or off saving history value"),
				new UserLevelAttribute(1, 2),
			};
		}

		/// <summary>
		/// The only parameter here marked NotPersistentAttribute, which heads its list. It shares
		/// NoYes_ENUM16 and the default 32979 with SB_ReferenceEnvelopeSave_1, and it has neither a
		/// label nor a dataset affinity.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_EchoThresholdRecalcCtrl_1_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new NotPersistentAttribute(),
				new CommunicationConfigHARTAttribute(1251),
				new ConstantHelpLinkAttribute(""),
				new ConstantU16DefaultAttribute(32979),
				new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SB_EchoThresholdRecalcCtrl_1_GlobalDep), "STD_LockingState_1"),
				new UserLevelAttribute(3),
			};
		}

		/// <summary>
		/// Hidden NoYes_ENUM16 value with a default of 32979. SB_ReferenceCurveTSString_1 refreshes
		/// it by name, and the field of the same name is declared further down.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_ReferenceEnvelopeSave_1_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(1958),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute("SB_ReferenceEnvelopeSave_1_1.html"),
				new ConstantU16DefaultAttribute(32979),
				new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SB_ReferenceEnvelopeSave_1_GlobalDep), "STD_LockingState_1", "STD_SWOptionActiveOverview_1"),
				new ConstantLabelAttribute("DeviceModelResources", "SaveReferenceCurve", "edc3c5ae-20ea-bbcc-e1d2-acd3c9d1c09e", "Save reference curve", "saves a envelope curve as reference"),
				new UserLevelAttribute(1, 2),
			};
		}

		/// <summary>
		/// Its default of 0.1, range 0 to 32.80512, display format and unit are all Dynamic. They
		/// pair with dependencies on SU_DecimalPlacesLength_1 and SU_Length_1 besides the locking
		/// state. Among the parameters in this file, only this one makes the display format
		/// dynamic.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_CouplingEchoWindowRight_1_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(1258),
				new ConstantHelpLinkAttribute(""),
				new DynamicFloatDefaultAttribute(0.1f),
				new DynamicRangeAttribute(0f, 32.80512f),
				new DynamicEDDEditDisplayFormatAttribute("6.0f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
				new DynamicUnitAttribute("DeviceModelResources", "_unit", "897fa77e-e4b4-6f79-690c-679c7b709957", @"unit", "UNIT"),
				new DependencyAttribute(typeof(SB_CouplingEchoWindowRight_1_GlobalDep), "SU_DecimalPlacesLength_1", "SU_Length_1", "STD_LockingState_1"),
				new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute("DeviceModelResources", "FineZeroDistanceWindowRight", "54402711-8b38-5d0a-4e51-ea03c97cdcbf", "Fine zero distance window right", "search window coupling echo right"),
				new UserLevelAttribute(3),
			};
		}

		/// <summary>
		/// The fields below are named in DependencyAttribute and RefreshParametersAttribute
		/// strings. Renaming a field breaks those string references without a compile error.
		/// Filled by the refresh set up in SB_ICInstallationCheck_1_Attrs, not written by the user.
		/// </summary>
		public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject SB_ICInstallationCheckResult_1;


		/// <summary>
		/// Dependency source for SB_CrustDetectionThreshold_1, named by the string
		/// "SB_InterfaceMeasuringMode_1".
		/// </summary>
		public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject SB_InterfaceMeasuringMode_1;


		/// <summary>
		/// Target of the RefreshParametersAttribute in SB_ReferenceCurveTSString_1_Attrs. Its
		/// attributes come from SB_ReferenceEnvelopeSave_1_Attrs above.
		/// </summary>
		public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject SB_ReferenceEnvelopeSave_1;






		/// <summary>
		/// U16 count with a default of 8. The bounds 1 and 50 are cast to ushort so that the range
		/// has the same type as the values that U16MinMaxRule checks. By those bounds, 0 and 51 are
		/// out of range. Unlike the float parameters, its constraint gets no second argument.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_TTReliableCount_1_Attrs() {
			return new DataObjectDecoratorAttributeBase[] {
				new CommunicationConfigHARTAttribute(582),
				new ConstantHelpLinkAttribute(""),
				new ConstantU16DefaultAttribute(8),
				new ConstantRangeAttribute((ushort)1, (ushort)50),
				new ConstraintAttribute(typeof(U16MinMaxRule)),
				new DependencyAttribute(typeof(SB_TTReliableCount_1_GlobalDep), "STD_LockingState_1"),
				new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute("DeviceModelResources", "TankTraceReliableCount", "d3e6ceb6-0ba8-bda2-acdf-eee2dd707d62", "Tank trace reliable count", "tank trace reliable count for recalculation"),
				new UserLevelAttribute(3),
			};
		}
	}
}
