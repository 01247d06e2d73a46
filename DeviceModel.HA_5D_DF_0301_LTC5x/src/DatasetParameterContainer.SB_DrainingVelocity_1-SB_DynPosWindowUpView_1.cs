/*
 * Declares part of a device-model parameter container. It holds four public EDD data-object fields
 * and a set of static factories, one per parameter, and each factory builds a fresh array of
 * decorator attributes on every call. Every array describes its parameter in the same way: a HART
 * communication configuration, a help link, a default, an optional range, format and unit, a
 * validation constraint, one or more dependency classes with the names of the parameters they
 * watch, and a user-level restriction. Several arrays refer to parameters by string, including
 * fields declared here, and the compiler does not check those strings against the field names.
 */
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	public partial class DatasetParameterContainer : DataObjectContainerBase
	{
		
		/// <summary>
		/// Enumerated parameter whose own attribute set lists it in a refresh attribute, together
		/// with SB_ICInstallationCheckResult_1, with the value 5000.
		/// </summary>
		public EDDEnumerated16DataObject SB_ICInstallationCheck_1;
		
		
		/// <summary>
		/// Named together with SB_HighBlockDistance_1 in both the refresh list and the offline
		/// dependency of SB_TankFullnessProperty_1_Attrs.
		/// </summary>
		public EDDEnumerated16DataObject SB_BlockDistanceMeasMode_1;
		
		/// <summary>
		/// Float parameter listed by SB_TankFullnessProperty_1_Attrs in its refresh attribute and
		/// in its offline dependency, where SU_Length_1 appears alongside it.
		/// </summary>
		public EDDFloatDataObject SB_HighBlockDistance_1;
		
		/// <summary>
		/// ASCII string parameter named in the refresh attribute of SB_DebugSubIndexCtrl_1_Attrs
		/// with the value 3000.
		/// </summary>
		public EDDStringASCIIDataObject SB_DebugShortName_1;
		
		

		
		
		/// <summary>
		/// Attributes for a hidden float parameter. Its default and unit use the dynamic attribute
		/// variants, while its edit format is constant. The range runs from float.MinValue to
		/// float.MaxValue, so it sets no bound beyond the float type itself. The global dependency
		/// watches three parameters, including SU_Length_1. The parameter belongs to the
		/// up/download dataset and is limited to Superuser.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_DrainingVelocity_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new CommunicationConfigHARTAttribute(559),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(""),
				new DynamicFloatDefaultAttribute(17.999985f),
				new DynamicRangeAttribute(float.MinValue, float.MaxValue),
				new ConstantEDDEditDisplayFormatAttribute("6.1f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05f),
				new DynamicUnitAttribute("DeviceModelResources", "_unit", "7e504457-c99d-7079-2a0c-2a4b2d33453d", "unit", "UNIT"),
				new DependencyAttribute(typeof(SB_DrainingVelocity_1_GlobalDep), new string[]
				{
					"SB_EchoHoldOn_1",
					"SU_Length_1",
					"STD_LockingState_1"
				}),
				new DatasetAffinityAttribute(DataSetType.UpDownloadDatasetParameter, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute("DeviceModelResources", "DrainingSpeed", "d4dfc2b2-2864-4157-5076-6f966a62888d", "Draining speed", "draining velocity"),
				new UserLevelAttribute(UserLevelType.Superuser)
			};
		}
		
		/// <summary>
		/// Float whose edit format uses the dynamic variant and which has no range or dataset
		/// affinity attribute. It pairs DeviceReadableWritableAttribute(true, false) with a HART
		/// config flagged true, the same pairing used for SB_CapacityPhaseAngle_1 and
		/// SB_DynPosWindowUpView_1. It is restricted through UserLevelValidityAttribute rather than
		/// UserLevelAttribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_ReferenceEchoPosition_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute(1535, true),
				new ConstantHelpLinkAttribute(""),
				new DynamicFloatDefaultAttribute(0f),
				new DynamicEDDEditDisplayFormatAttribute("6.0f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05f),
				new DynamicUnitAttribute("DeviceModelResources", "_unit", "98889a86-bfa1-6236-6570-588b7a3f2c58", "unit", "UNIT"),
				new DependencyAttribute(typeof(SB_ReferenceEchoPosition_1_GlobalDep), new string[]
				{
					"SU_DecimalPlacesLength_1",
					"SU_Length_1"
				}),
				new ConstantLabelAttribute("DeviceModelResources", "ReferenceEchoPosition", "4f5ca9b6-21e1-bcc9-dfe5-b9cdcac3d3ec", "Reference echo position", "position of reference echo[absolute mm]"),
				new UserLevelValidityAttribute(UserLevelType.Superuser)
			};
		}
		
		/// <summary>
		/// Enumerated switch whose list type is OffOn_ENUM16 and whose constraint is
		/// EDDEnumValidationRule. It watches only STD_LockingState_1, is part of the up/download
		/// dataset and is open to the EndUser and Maintenance levels.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_BrokenProbeDetectionOn_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new CommunicationConfigHARTAttribute(1167),
				new ConstantHelpLinkAttribute("SB_BrokenProbeDetectionOn_1_1.html"),
				new ConstantU16DefaultAttribute(33004),
				new ConstantEDDEnumeratedListAttribute(typeof(OffOn_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SB_BrokenProbeDetectionOn_1_GlobalDep), new string[]
				{
					"STD_LockingState_1"
				}),
				new DatasetAffinityAttribute(DataSetType.UpDownloadDatasetParameter, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute("DeviceModelResources", "BrokenProbeDetection", "354bcdac-fde9-e8d7-e18e-e6e29dd4cdfa", "Broken probe detection", "switch for broken probe detection"),
				new UserLevelAttribute(UserLevelType.EndUser, UserLevelType.Maintenance)
			};
		}
		
		/// <summary>
		/// Hidden float in radians. Its unit, default of 0 and 6.2f format are all constants,
		/// SU_Length_1 is not among its dependencies, and SB_MeasurementMode_1 is the only
		/// parameter it watches.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_CapacityPhaseAngle_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute(1200, true),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(""),
				new ConstantFloatDefaultAttribute(0f),
				new ConstantEDDEditDisplayFormatAttribute("6.2f"),
				new ConstantUnitAttribute("DeviceModelResources", "Radian_rad", "6a41515d-9a87-6d29-6571-7a9ced181d3c", "rad", "UNIT"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05f),
				new DependencyAttribute(typeof(SB_CapacityPhaseAngle_1_GlobalDep), new string[]
				{
					"SB_MeasurementMode_1"
				}),
				new ConstantLabelAttribute("DeviceModelResources", "CapacityPhaseAngle", "f9ea85af-13e3-c9a7-a3bf-bdf97e548084", "Capacitance phase angle", "phase angle of the complex resistance from the capacity measurement"),
				new UserLevelValidityAttribute(UserLevelType.Superuser)
			};
		}
		
		/// <summary>
		/// Not persistent and has no label attribute. The constant range runs from 0 to 3.4E+38,
		/// just under float.MaxValue, so negative values fall outside it while the default of
		/// 2047.5 lies inside.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_DigitsAt0mVdB_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NotPersistentAttribute(),
				new CommunicationConfigHARTAttribute(1215, true),
				new ConstantHelpLinkAttribute(""),
				new ConstantFloatDefaultAttribute(2047.5f),
				new ConstantRangeAttribute(0f, 3.4E+38f),
				new ConstantEDDEditDisplayFormatAttribute("6.0f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05f),
				new DependencyAttribute(typeof(SB_DigitsAt0mVdB_1_GlobalDep), new string[]
				{
					"STD_LockingState_1"
				}),
				new UserLevelAttribute(UserLevelType.Superuser)
			};
		}
		
		/// <summary>
		/// The refresh attribute lists this parameter itself next to
		/// SB_ICInstallationCheckResult_1, with the value 5000. Its list type NoYes_ENUM16 and its
		/// default of 32979 are the same as those of SB_SensorSilParameterChanged_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_ICInstallationCheck_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new CommunicationConfigHARTAttribute(1170),
				new ConstantHelpLinkAttribute("SB_ICInstallationCheck_1_1.html"),
				new ConstantU16DefaultAttribute(32979),
				new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SB_ICInstallationCheck_1_GlobalDep), new string[]
				{
					"STD_LockingState_1"
				}),
				new RefreshParametersAttribute(5000, new string[]
				{
					"SB_ICInstallationCheck_1",
					"SB_ICInstallationCheckResult_1"
				}),
				new ConstantLabelAttribute("DeviceModelResources", "StartDeviceCheck", "bfe0d885-16d4-87b3-d59d-e373757088a2", "Start device check", "selfcheck of  installation"),
				new UserLevelAttribute(UserLevelType.EndUser, UserLevelType.Maintenance)
			};
		}
		
		/// <summary>
		/// Not persistent enumerated control using ResetDistFilterCtrl_ENUM16. It has an empty help
		/// link and no dataset affinity, and only Superuser gets it.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_ResetDistFilterCtrl_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NotPersistentAttribute(),
				new CommunicationConfigHARTAttribute(1266),
				new ConstantHelpLinkAttribute(""),
				new ConstantU16DefaultAttribute(33305),
				new ConstantEDDEnumeratedListAttribute(typeof(ResetDistFilterCtrl_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SB_ResetDistFilterCtrl_1_GlobalDep), new string[]
				{
					"STD_LockingState_1"
				}),
				new ConstantLabelAttribute("DeviceModelResources", "ResetDistFilter", "c2e9ccbf-d3f0-e1ea-ccad-487a6d8a6097", "ResetDistFilter", "no description available"),
				new UserLevelAttribute(UserLevelType.Superuser)
			};
		}
		
		/// <summary>
		/// Unsigned 16-bit index with a constant range of 0 to 9999, checked by U16MinMaxRule; the
		/// ushort casts select the 16-bit form of the range, and the default of 2 lies inside it.
		/// Its refresh attribute names SB_DebugShortName_1 with the value 3000, which ties this
		/// index to the string field declared above.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_DebugSubIndexCtrl_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new CommunicationConfigHARTAttribute(1194),
				new ConstantHelpLinkAttribute(""),
				new ConstantU16DefaultAttribute(2),
				new ConstantRangeAttribute((ushort)0, (ushort)9999),
				new ConstraintAttribute(typeof(U16MinMaxRule)),
				new DependencyAttribute(typeof(SB_DebugSubIndexCtrl_1_GlobalDep), new string[]
				{
					"STD_LockingState_1"
				}),
				new RefreshParametersAttribute(3000, new string[]
				{
					"SB_DebugShortName_1"
				}),
				new ConstantLabelAttribute("DeviceModelResources", "DebugSubIndex", "d9cda5b1-22e9-622a-7741-5d966c537693", "Debug sub index", "debug index 2"),
				new UserLevelAttribute(UserLevelType.Superuser)
			};
		}
		
		/// <summary>
		/// The largest attribute set here, with two dependency attributes. The global one watches
		/// SB_MeasurementMode_1 and STD_LockingState_1, and the offline one watches both
		/// block-distance fields and SU_Length_1. Its refresh attribute takes no numeric argument,
		/// unlike the 5000 and 3000 used elsewhere. The dataset affinity combines the up/download,
		/// compare and reset flags with bitwise OR, and a ConstantHelpAttribute adds a help text
		/// beside the label.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_TankFullnessProperty_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new CommunicationConfigHARTAttribute(1209),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute("SB_TankFullnessProperty_1_1.html"),
				new ConstantU16DefaultAttribute(33021),
				new ConstantEDDEnumeratedListAttribute(typeof(TankFullnessProperty_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SB_TankFullnessProperty_1_GlobalDep), new string[]
				{
					"SB_MeasurementMode_1",
					"STD_LockingState_1"
				}),
				new RefreshParametersAttribute(new string[]
				{
					"SB_BlockDistanceMeasMode_1",
					"SB_HighBlockDistance_1"
				}),
				new DependencyAttribute(typeof(SB_TankFullnessProperty_1_OfflineDep), new string[]
				{
					"SB_HighBlockDistance_1",
					"SB_BlockDistanceMeasMode_1",
					"SU_Length_1"
				}),
				new DatasetAffinityAttribute(DataSetType.UpDownloadDatasetParameter | DataSetType.CompareDatasetParameter | DataSetType.ResetDatasetParameter, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute("DeviceModelResources", "TankLevel", "d1c1dcad-277a-7179-873b-4b8a55728898", "Tank level", "tank fullness properties for interface measurement"),
				new ConstantHelpAttribute("DeviceModelResources", "TankFullnessProperty_TT", "1f33bed4-0a08-f3cb-baab-e0e4d2ee17dd", "Tank / bypass always fully flooded?", "tank fullness properties for interface measurement"),
				new UserLevelAttribute(UserLevelType.EndUser, UserLevelType.Maintenance)
			};
		}
		
		/// <summary>
		/// Float in millivolts with a constant unit and a constant range of 0 to 9999. The default
		/// of 1000 lies inside that range, and only STD_LockingState_1 is watched.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_AmplitudeGateWindowSize_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new CommunicationConfigHARTAttribute(1191),
				new ConstantHelpLinkAttribute(""),
				new ConstantFloatDefaultAttribute(1000f),
				new ConstantRangeAttribute(0f, 9999f),
				new ConstantEDDEditDisplayFormatAttribute("6.0f"),
				new ConstantUnitAttribute("DeviceModelResources", "milliVolt_mV", "6a574c64-909d-8556-7584-7f8234568a93", "mV", "UNIT"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05f),
				new DependencyAttribute(typeof(SB_AmplitudeGateWindowSize_1_GlobalDep), new string[]
				{
					"STD_LockingState_1"
				}),
				new DatasetAffinityAttribute(DataSetType.UpDownloadDatasetParameter, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute("DeviceModelResources", "AmplitudeGateSize", "f3e1b7ab-2ddb-dee3-a9c9-08feaba2d5c1", "Ampl. gate size", "gate amplitude window height"),
				new UserLevelAttribute(UserLevelType.EndUser, UserLevelType.Maintenance)
			};
		}
		
		/// <summary>
		/// Marked NotPrintableAttribute and has no label attribute. It is the only entry here
		/// restricted to the Superadmin and SelectiveAdmin levels.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_SensorSilParameterChanged_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NotPrintableAttribute(),
				new CommunicationConfigHARTAttribute(1548),
				new ConstantHelpLinkAttribute(""),
				new ConstantU16DefaultAttribute(32979),
				new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SB_SensorSilParameterChanged_1_GlobalDep), new string[]
				{
					"STD_LockingState_1"
				}),
				new DatasetAffinityAttribute(DataSetType.UpDownloadDatasetParameter, _String_UpDownloadDatasetParameter),
				new UserLevelAttribute(UserLevelType.Superadmin, UserLevelType.SelectiveAdmin)
			};
		}
		
		/// <summary>
		/// Not persistent float with a dynamic default and a dynamic unit; SU_Length_1 is the only
		/// parameter it watches. It shares the readable/writable pairing used for the reference
		/// echo position and is open to EndUser through UserLevelValidityAttribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_DynPosWindowUpView_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NotPersistentAttribute(),
				new DeviceReadableWritableAttribute(true, false),
				new CommunicationConfigHARTAttribute(1582, true),
				new ConstantHelpLinkAttribute(""),
				new DynamicFloatDefaultAttribute(0f),
				new ConstantEDDEditDisplayFormatAttribute("6.2f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05f),
				new DynamicUnitAttribute("DeviceModelResources", "_unit", "8e569164-6c8f-865c-7578-294e35254c3f", "unit", "UNIT"),
				new DependencyAttribute(typeof(SB_DynPosWindowUpView_1_GlobalDep), new string[]
				{
					"SU_Length_1"
				}),
				new UserLevelValidityAttribute(UserLevelType.EndUser)
			};
		}
	}
}
