/*
 * A partial piece of the container for one device model's dataset parameters: it declares typed
 * public fields for some enumerated parameters and private static methods that each build the
 * attribute set for one named parameter. Every method returns a new array of decorator attributes
 * that give a parameter its HART communication number, default, value list or range, validation
 * rule, label resources and user level. Many sets also pass a GlobalDep class with the names of
 * the parameters it depends on, and several of those names are fields declared here.
 */
using System;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.DataObjects.Constraints;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	public partial class DatasetParameterContainer : DataObjectContainerBase
	{
		#region references to data objects within the container



		#region part SB_RefineMaximaMode_1
		/// <summary>
		/// Sets the weighting mode for the position of the maximum and minimum of a peak, depending on the reflection conditions.
		/// </summary>
		public EDDEnumerated16DataObject SB_RefineMaximaMode_1;
		#endregion
		#region part SB_MediumType_1
		#endregion
		#region part SB_MeasurementMode_1
		#endregion
		#region part SB_ResetHistoryCtrl_1
		/// <summary>
		/// Control of reset recorded device history
		/// </summary>
		public EDDEnumerated16DataObject SB_ResetHistoryCtrl_1;
		#endregion
		#region part SB_ProbeLengthSelection_1
		/// <summary>
		/// Selects the probe length, the probe in use should be defined each measurement
		/// </summary>
		public EDDEnumerated16DataObject SB_ProbeLengthSelection_1;
		#endregion
		#region part SIL_Commissioning_1
		/// <summary>
		/// Sets the instrument to SIL 3 operation mode.
		/// </summary>
		public EDDEnumerated16DataObject SIL_Commissioning_1;
		#endregion
		#region part SIL_SILState_1
		/// <summary>
		/// Indicates in which version the device is currently operating.
		/// </summary>
		public EDDEnumerated8DataObject SIL_SILState_1;
		#endregion
		#region part STD_LockingState_1
		#endregion
		#region part SU_DecimalPlacesLength_1
		#endregion
		#region part SU_Length_1
		#endregion


		#endregion
		#region attribute sets

		#region SB_RefineMaximaMaxEchoWidth_1
		/// <summary>
		/// Builds the attributes for the merging echo window. Unlike the conductivity set below,
		/// its default, range, display format and unit use the Dynamic attribute types, so these
		/// values can follow other parameters rather than stay fixed.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_RefineMaximaMaxEchoWidth_1_Attrs()
		{
			// The dependency lists five parameter names, among them SB_RefineMaximaMode_1,
			// declared above. The range runs from 0 to 328.08072 with a default of 1, and
			// FloatMinMaxRule gets the extra float 0.00001 as a second constraint argument.
			return new DataObjectDecoratorAttributeBase[]
			{
				new CommunicationConfigHARTAttribute((short)1965),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(""),
				new DynamicFloatDefaultAttribute((float)1f),
				new DynamicRangeAttribute((float)0f, (float)328.08072f),
				new DynamicEDDEditDisplayFormatAttribute("6.0f"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), (Single)0.00001f),
				new DynamicUnitAttribute("DeviceModelResources", "_unit", "6a828e8c-cbb8-8758-6c6d-3f8b746b86b5", "unit", "UNIT"),
				new DependencyAttribute(typeof(SB_RefineMaximaMaxEchoWidth_1_GlobalDep), new string[]{"SU_DecimalPlacesLength_1", "SU_Length_1", "SB_MeasurementMode_1", "SB_RefineMaximaMode_1", "STD_LockingState_1"}),
				new DatasetAffinityAttribute((byte)3, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute("DeviceModelResources", "MergingEchoWindow", "38bec7b8-f8e4-d2b1-c6d5-ddd7c7e8b3f5", "Merging echo window", "refine maxima max echo width"),
				new UserLevelAttribute(3)
			};
		}
		#endregion
		#region SB_LowerMediumConductivity_1
		/// <summary>
		/// Builds the attributes for the lower phase conductivity, a float with a fixed default of
		/// 0.01 within a constant range of 0 to 1000 in µS/cm, shown with two decimals ("6.2f").
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_LowerMediumConductivity_1_Attrs()
		{
			// Its dependency covers only SB_MeasurementMode_1 and STD_LockingState_1. Like the
			// echo width set, it carries a dataset affinity of 3 and user level 3.
			return new DataObjectDecoratorAttributeBase[]
			{
				new CommunicationConfigHARTAttribute((short)1202),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(""),
				new ConstantFloatDefaultAttribute((float)0.01f),
				new ConstantRangeAttribute((float)0f, (float)1000f),
				new ConstantEDDEditDisplayFormatAttribute("6.2f"),
				new ConstantUnitAttribute("DeviceModelResources", "microSiemens_per_centiMeter_µS/cm", "a3d1b46b-9aa4-7e72-7e57-83823884495f", "µS/cm", "UNIT"),
				new ConstraintAttribute(typeof(FloatMinMaxRule), (Single)0.00001f),
				new DependencyAttribute(typeof(SB_LowerMediumConductivity_1_GlobalDep), new string[]{"SB_MeasurementMode_1", "STD_LockingState_1"}),
				new DatasetAffinityAttribute((byte)3, _String_UpDownloadDatasetParameter),
				new ConstantLabelAttribute("DeviceModelResources", "16_ConductivityLowerPhase", "034018fc-9636-6a40-f2da-dc07ccb6d5c7", "Conductivity lower phase (16)", "lower medium conductivity"),
				new UserLevelAttribute(3)
			};
		}
		#endregion
		#region SB_ProbeLengthSelection_1
		/// <summary>
		/// Builds the attributes for the confirm probe length selection, a 16-bit enumerated value
		/// whose allowed entries come from ProbeLengthSelection_ENUM16 and are checked by
		/// EDDEnumValidationRule, with the fixed default 33032.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SB_ProbeLengthSelection_1_Attrs()
		{
			// The refresh attribute names this parameter itself and SB_ResetHistoryCtrl_1, both
			// declared as fields above, with the integer 5000. User level takes two arguments here
			// (1, 2), where the confirm sets take only 1.
			return new DataObjectDecoratorAttributeBase[]
			{
				new CommunicationConfigHARTAttribute((short)562),
				new ConstantHelpLinkAttribute("SB_ProbeLengthSelection_1_1.html"),
				new ConstantU16DefaultAttribute((ushort)33032),
				new ConstantEDDEnumeratedListAttribute(typeof(ProbeLengthSelection_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SB_ProbeLengthSelection_1_GlobalDep), new string[]{"STD_LockingState_1"}),
				new RefreshParametersAttribute((int)5000, new string[]{"SB_ProbeLengthSelection_1", "SB_ResetHistoryCtrl_1"}),
				new ConstantLabelAttribute("DeviceModelResources", "31_ConfirmProbeLength", "3ddfc6a7-20f2-c9e7-e2bc-87cf9ba9efd9", "Confirm probe length (31)", "select probe length control"),
				new UserLevelAttribute(1, 2)
			};
		}
		#endregion
		#region SIL_CharacterTestString_1
		/// <summary>
		/// Builds the attributes for the character test string. The default "0123456789+-,." has
		/// exactly 14 characters (10 digits plus 4 signs), so it fits both the size 14 and the
		/// pattern.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_CharacterTestString_1_Attrs()
		{
			// The pattern ^.{0,14}$ accepts 0 to 14 characters: a 15-character entry fails
			// StringRegexValidationMatchRule. This set uses UserLevelValidityAttribute instead of
			// UserLevelAttribute and begins with the readable/writable attribute (true, false).
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute((Boolean)true, (Boolean)false),
				new CommunicationConfigHARTAttribute((short)1862),
				new ConstantHelpLinkAttribute("SIL_CharacterTestString_1_1.html"),
				new ConstantStringDefaultAttribute("0123456789+-,."),
				new ConstantStringValidationRegexAttribute("^.{0,14}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute((byte)14),
				new ConstantLabelAttribute("DeviceModelResources", "CharacterTestString", "d8e2dc98-1ee6-afe0-dfba-abf3b5deef80", "Character Test String", "Test string for the character test"),
				new UserLevelValidityAttribute(1)
			};
		}
		#endregion
		#region SIL_ConfirmSBTankType_1
		/// <summary>
		/// Builds the attributes for the yes/no confirmation of the read-back tank type, a hidden
		/// entry from NoYes_ENUM16 with default 32979 that depends on SB_MediumType_1 and
		/// STD_LockingState_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_ConfirmSBTankType_1_Attrs()
		{
			// The label key "SILConfirmation" is shared by all four confirm sets in this file;
			// only the GUID, the English description and the dependency class tell them apart.
			return new DataObjectDecoratorAttributeBase[]
			{
				new CommunicationConfigHARTAttribute((short)1983),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(""),
				new ConstantU16DefaultAttribute((ushort)32979),
				new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SIL_ConfirmSBTankType_1_GlobalDep), new string[]{"SB_MediumType_1", "STD_LockingState_1"}),
				new ConstantLabelAttribute("DeviceModelResources", "SILConfirmation", "d9e3d1a1-1205-afd4-b05b-617a4e39667c", "SIL confirmation", "Confirm the value of SB_TankType which was read back"),
				new UserLevelAttribute(1)
			};
		}
		#endregion
		#region SIL_ReadBackLEEmpty_1
		/// <summary>
		/// Builds the attributes for the read-back string of the empty calibration, limited to 20
		/// characters by both the size attribute and the pattern ^.{0,20}$.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_ReadBackLEEmpty_1_Attrs()
		{
			// The default is two spaces, which is within the 0 to 20 range of the pattern. Like
			// the other read-back sets, it pairs the readable/writable attribute (true, false)
			// with UserLevelValidityAttribute(1).
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute((Boolean)true, (Boolean)false),
				new CommunicationConfigHARTAttribute((short)1863),
				new ConstantHelpLinkAttribute("SIL_ReadBackLEEmpty_1_1.html"),
				new ConstantStringDefaultAttribute("  "),
				new ConstantStringValidationRegexAttribute("^.{0,20}$"),
				new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
				new EDDStringSizeAttribute((byte)20),
				new ConstantLabelAttribute("DeviceModelResources", "EmptyCalibration", "c0dbd6b5-25e8-90c9-4967-57947151626b", "Empty calibration", "Read back the string representation of the parameter LE_Empty"),
				new UserLevelValidityAttribute(1)
			};
		}
		#endregion
		#region SIL_ConfirmSBPresentProbeLengthDrag_1
		/// <summary>
		/// Builds the attributes for the confirmation of the read-back present probe length. It has
		/// the same enum, default and user level as the other confirm sets.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_ConfirmSBPresentProbeLengthDrag_1_Attrs()
		{
			// This is the only confirm set here without NotVisibleAttribute, and its dependency
			// lists only STD_LockingState_1, with no medium or measurement mode parameter.
			return new DataObjectDecoratorAttributeBase[]
			{
				new CommunicationConfigHARTAttribute((short)1874),
				new ConstantHelpLinkAttribute(""),
				new ConstantU16DefaultAttribute((ushort)32979),
				new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SIL_ConfirmSBPresentProbeLengthDrag_1_GlobalDep), new string[]{"STD_LockingState_1"}),
				new ConstantLabelAttribute("DeviceModelResources", "SILConfirmation", "5f233b1b-7663-d0d7-d3a7-bfc0d6d2c4e7", "SIL confirmation", "Confirm the value of SB_PresentProbeLengthDrag which was read back"),
				new UserLevelAttribute(1)
			};
		}
		#endregion
		#region SIL_ConfirmSBBinType_1
		/// <summary>
		/// Builds the attributes for the hidden confirmation of the read-back bin type. It matches
		/// the tank type set item for item except for the HART number 1984, the GUID, the
		/// description and its own dependency class.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_ConfirmSBBinType_1_Attrs()
		{
			// Both this set and the tank type confirmation depend on SB_MediumType_1, so a change
			// of that parameter reaches both through their GlobalDep classes.
			return new DataObjectDecoratorAttributeBase[]
			{
				new CommunicationConfigHARTAttribute((short)1984),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(""),
				new ConstantU16DefaultAttribute((ushort)32979),
				new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SIL_ConfirmSBBinType_1_GlobalDep), new string[]{"SB_MediumType_1", "STD_LockingState_1"}),
				new ConstantLabelAttribute("DeviceModelResources", "SILConfirmation", "e4ecb5ba-1cee-afa5-704f-577d45656562", "SIL confirmation", "Confirm the value of SB_BinType which was read back"),
				new UserLevelAttribute(1)
			};
		}
		#endregion
		#region SIL_ConfirmSBTankFullnessProperty_1
		/// <summary>
		/// Builds the attributes for the hidden confirmation of the read-back tank fullness
		/// property. It differs from the tank and bin type sets because it depends on
		/// SB_MeasurementMode_1 instead of SB_MediumType_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_ConfirmSBTankFullnessProperty_1_Attrs()
		{
			// The HART number 1876 sits next to 1874 of the probe length confirmation, while the
			// tank and bin type confirmations use 1983 and 1984.
			return new DataObjectDecoratorAttributeBase[]
			{
				new CommunicationConfigHARTAttribute((short)1876),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute(""),
				new ConstantU16DefaultAttribute((ushort)32979),
				new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SIL_ConfirmSBTankFullnessProperty_1_GlobalDep), new string[]{"SB_MeasurementMode_1", "STD_LockingState_1"}),
				new ConstantLabelAttribute("DeviceModelResources", "SILConfirmation", "476342f4-4ceb-a0bd-c2b2-f0efdaced9e0", "SIL confirmation", "Confirm the value of SB_TankFullnessProperty which was read back"),
				new UserLevelAttribute(1)
			};
		}
		#endregion
		#region SIL_ReadBackSBTankFullnessPropEnum_1
		/// <summary>
		/// Builds the attributes for the read-back of the tank fullness property as an enumerated
		/// value from SILTankFullnessProperty_ENUM16, with default 77 and a dependency on
		/// SB_MeasurementMode_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_ReadBackSBTankFullnessPropEnum_1_Attrs()
		{
			// It combines the read-back attributes (readable/writable true, false;
			// UserLevelValidityAttribute) with the enum validation that the confirm sets use.
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute((Boolean)true, (Boolean)false),
				new CommunicationConfigHARTAttribute((short)1924),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute("SIL_ReadBackSBTankFullnessPropEnum_1_1.html"),
				new ConstantU16DefaultAttribute((ushort)77),
				new ConstantEDDEnumeratedListAttribute(typeof(SILTankFullnessProperty_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SIL_ReadBackSBTankFullnessPropEnum_1_GlobalDep), new string[]{"SB_MeasurementMode_1"}),
				new ConstantLabelAttribute("DeviceModelResources", "TankLevel", "abdbd7b8-dcc6-bbbc-d3cd-c5dfadf6dcd8", "Tank level", "Read back the string representation of the parameter SB_TankFullnessProperty"),
				new UserLevelValidityAttribute(1)
			};
		}
		#endregion
		#region SIL_WrongSafetyCode_1
		/// <summary>
		/// Builds the attributes for the incorrect safety code entry, an 8-bit enumerated value
		/// from ReEnterSafteyCode_ENUM8 with default 0. It has no dependency attribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_WrongSafetyCode_1_Attrs()
		{
			// The refresh list names SIL_Commissioning_1 and SIL_SILState_1, both declared above,
			// plus STD_LockingState_1, with the integer 500, where the probe length set uses 5000.
			return new DataObjectDecoratorAttributeBase[]
			{
				new CommunicationConfigHARTAttribute((short)1926),
				new ConstantHelpLinkAttribute("SIL_WrongSafetyCode_1_1.html"),
				new ConstantU8DefaultAttribute((byte)0),
				new ConstantEDDEnumeratedListAttribute(typeof(ReEnterSafteyCode_ENUM8)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new RefreshParametersAttribute((int)500, new string[]{"SIL_Commissioning_1", "STD_LockingState_1", "SIL_SILState_1"}),
				new ConstantLabelAttribute("DeviceModelResources", "CodeIncorrect", "fdc1c8a7-117f-2668-5573-70773f777d9d", "Code incorrect", "no description available"),
				new UserLevelAttribute(1, 2)
			};
		}
		#endregion
		#region SIL_ReadBackSBUpperMedFixDCRngEnum_1
		/// <summary>
		/// Builds the attributes for the read-back of the upper medium fixed DC range, hidden, with
		/// values from SILUpperMediumFixDCRange_ENUM16 and default 79.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_ReadBackSBUpperMedFixDCRngEnum_1_Attrs()
		{
			// It mirrors the tank fullness read-back set: the same attribute types in the same
			// order, a dependency on SB_MeasurementMode_1 only, and HART number 1925 next to that
			// set's 1924.
			return new DataObjectDecoratorAttributeBase[]
			{
				new DeviceReadableWritableAttribute((Boolean)true, (Boolean)false),
				new CommunicationConfigHARTAttribute((short)1925),
				new NotVisibleAttribute(),
				new ConstantHelpLinkAttribute("SIL_ReadBackSBUpperMedFixDCRngEnum_1_1.html"),
				new ConstantU16DefaultAttribute((ushort)79),
				new ConstantEDDEnumeratedListAttribute(typeof(SILUpperMediumFixDCRange_ENUM16)),
				new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(SIL_ReadBackSBUpperMedFixDCRngEnum_1_GlobalDep), new string[]{"SB_MeasurementMode_1"}),
				new ConstantLabelAttribute("DeviceModelResources", "MediumProperty", "1d504c27-829e-b4ad-afc7-c8d9a8b0e8d2", "Medium property", "Read back the string representation of the parameter SB_UpperMediumFixDCRange"),
				new UserLevelValidityAttribute(1)
			};
		}
		#endregion

		#endregion
	}
}
