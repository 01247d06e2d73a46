/*
 * Builds the metadata for a set of device parameters in the partial DatasetParameterContainer, one
 * private static factory per parameter. Each factory returns a new array of decorator attributes
 * giving the parameter's HART communication config number, default, allowed values or string
 * format, label resources and user level, and for some, a dependency class tied to other parameter
 * names. The methods share no state and allocate fresh attribute instances on every call, so they
 * can run in any order. Two patterns recur: SIL confirmation entries built on NoYes_ENUM16 and
 * tied to STD_LockingState_1, and read-back entries that pass
 * DeviceReadableWritableAttribute(true, false) and hold either a 20-character string or an enum
 * list.
 */
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	public partial class DatasetParameterContainer : DataObjectContainerBase
	{
		
		/// <summary>
		/// Describes the confirmation entry for CO_InputSelector. It is a 16-bit enumerated value
		/// drawn from NoYes_ENUM16 with default 32979, paired with EDDEnumValidationRule. Its
		/// DependencyAttribute hands SIL_ConfirmCOInputSelector_1_GlobalDep the name
		/// STD_LockingState_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_ConfirmCOInputSelector_1_Attrs()
		{
			// Unlike the read-back entries, this confirmation entry carries no
			// DeviceReadableWritableAttribute and uses UserLevelAttribute rather than
			// UserLevelValidityAttribute.
			return new DataObjectDecoratorAttributeBase[]
				{
					new CommunicationConfigHARTAttribute(1928),
					new ConstantHelpLinkAttribute(""),
					new ConstantU16DefaultAttribute(32979),
					new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16)),
					new ConstraintAttribute(typeof(EDDEnumValidationRule)),
					new DependencyAttribute(typeof(SIL_ConfirmCOInputSelector_1_GlobalDep), "STD_LockingState_1"),
					new ConstantLabelAttribute("DeviceModelResources", "SILConfirmation", "c9c8acc3-f8eb-b6dd-e1d1-f10dd0856356", "SIL confirmation", "Confirm the value of CO_InputSelector which was read back"),
					new UserLevelAttribute((BitEnumUserLevel16)1)
				};
		}
		
		/// <summary>
		/// Describes the read-back string for SB_HighBlockDistance. The regex ^.{0,20}$ accepts 0
		/// to 20 characters, which agrees with EDDStringSize(20). For example, the two-space
		/// default has length 2 and matches, while a 21-character value fails
		/// StringRegexValidationMatchRule.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_ReadBackSBHighBlockDistance_1_Attrs()
		{
			// This string read-back has no DependencyAttribute and no NotVisibleAttribute, and its
			// help link is the empty string.
			return new DataObjectDecoratorAttributeBase[]
				{
					new DeviceReadableWritableAttribute(true, false),
					new CommunicationConfigHARTAttribute(1867),
					new ConstantHelpLinkAttribute(""),
					new ConstantStringDefaultAttribute("  "),
					new ConstantStringValidationRegexAttribute("^.{0,20}$"),
					new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
					new EDDStringSizeAttribute(20),
					new ConstantLabelAttribute("DeviceModelResources", "BlockingDistance", "2143ef0d-bbf8-cec2-daa7-befab0d8e9d3", "Blocking distance", "Read back the string representation of the parameter SB_HighBlockDistance"),
					new UserLevelValidityAttribute((BitEnumUserLevel16)1)
				};
		}
		
		/// <summary>
		/// Confirmation entry for SB_ProcessProperty. It has the same shape and default as the
		/// CO_InputSelector confirmation and differs only in its HART number 1986, dependency class
		/// and label text.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_ConfirmSBProcessProperty_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
				{
					new CommunicationConfigHARTAttribute(1986),
					new ConstantHelpLinkAttribute(""),
					new ConstantU16DefaultAttribute(32979),
					new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16)),
					new ConstraintAttribute(typeof(EDDEnumValidationRule)),
					new DependencyAttribute(typeof(SIL_ConfirmSBProcessProperty_1_GlobalDep), "STD_LockingState_1"),
					new ConstantLabelAttribute("DeviceModelResources", "SILConfirmation", "e3cea091-ed03-9fde-e9de-e005ead8c5a9", "SIL confirmation", "Confirm the value of SB_ProcessProperty which was read back"),
					new UserLevelAttribute((BitEnumUserLevel16)1)
				};
		}
		
		/// <summary>
		/// Confirmation entry for SB_SpecialProcessCondition. It uses HART number 1985, one below
		/// the SB_ProcessProperty confirmation, and the same NoYes_ENUM16 list and
		/// STD_LockingState_1 dependency.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_ConfirmSBSpecialProcessCondition_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
				{
					new CommunicationConfigHARTAttribute(1985),
					new ConstantHelpLinkAttribute(""),
					new ConstantU16DefaultAttribute(32979),
					new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16)),
					new ConstraintAttribute(typeof(EDDEnumValidationRule)),
					new DependencyAttribute(typeof(SIL_ConfirmSBSpecialProcessCondition_1_GlobalDep), "STD_LockingState_1"),
					new ConstantLabelAttribute("DeviceModelResources", "SILConfirmation", "504d3914-7c64-0018-dfb2-bcf0b8a8d4e1", "SIL confirmation", "Confirm the value of SB_SpecialProcessCondition which was read back"),
					new UserLevelAttribute((BitEnumUserLevel16)1)
				};
		}
		
		/// <summary>
		/// Confirmation entry for LE_Empty. It follows the same confirmation pattern, with HART
		/// number 1864 and its own dependency class.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_ConfirmLEEmpty_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
				{
					new CommunicationConfigHARTAttribute(1864),
					new ConstantHelpLinkAttribute(""),
					new ConstantU16DefaultAttribute(32979),
					new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16)),
					new ConstraintAttribute(typeof(EDDEnumValidationRule)),
					new DependencyAttribute(typeof(SIL_ConfirmLEEmpty_1_GlobalDep), "STD_LockingState_1"),
					new ConstantLabelAttribute("DeviceModelResources", "SILConfirmation", "ecdddcc2-06bf-4059-5a48-51a070556371", "SIL confirmation", "Confirm the value of LE_Empty which was read back"),
					new UserLevelAttribute((BitEnumUserLevel16)1)
				};
		}
		
		/// <summary>
		/// Describes the SIL status value. It is the only entry here with an 8-bit default
		/// (ConstantU8DefaultAttribute(0)) and the SILState_ENUM8 list, and it has no
		/// DependencyAttribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_SILState_1_Attrs()
		{
			// The label's description text is the literal "no description available", so that
			// string is what the label resource carries as its fallback text.
			return new DataObjectDecoratorAttributeBase[]
				{
					new DeviceReadableWritableAttribute(true, false),
					new CommunicationConfigHARTAttribute(1885),
					new ConstantHelpLinkAttribute(""),
					new ConstantU8DefaultAttribute(0),
					new ConstantEDDEnumeratedListAttribute(typeof(SILState_ENUM8)),
					new ConstraintAttribute(typeof(EDDEnumValidationRule)),
					new ConstantLabelAttribute("DeviceModelResources", "SILStatus", "715f3d2c-8a94-5254-645c-1920090814ea", "SIL status", "no description available"),
					new UserLevelValidityAttribute((BitEnumUserLevel16)1)
				};
		}
		
		/// <summary>
		/// Describes the read-back enum for SB_MediumType. It uses a constant SILMediumType_ENUM16
		/// list with default 75, is marked NotVisible, and its dependency class is given
		/// SB_MeasurementMode_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_ReadBackSBMediumTypeEnum_1_Attrs()
		{
			// The label description says "string representation" although the value is declared as
			// an enumerated 16-bit value, so go by the attributes rather than the label.
			return new DataObjectDecoratorAttributeBase[]
				{
					new DeviceReadableWritableAttribute(true, false),
					new CommunicationConfigHARTAttribute(1923),
					new NotVisibleAttribute(),
					new ConstantHelpLinkAttribute(""),
					new ConstantU16DefaultAttribute(75),
					new ConstantEDDEnumeratedListAttribute(typeof(SILMediumType_ENUM16)),
					new ConstraintAttribute(typeof(EDDEnumValidationRule)),
					new DependencyAttribute(typeof(SIL_ReadBackSBMediumTypeEnum_1_GlobalDep), "SB_MeasurementMode_1"),
					new ConstantLabelAttribute("DeviceModelResources", "MediumType", "bebebdad-1603-b1c9-edcf-918e6d7b672d", "Medium type", "Read back the string representation of the parameter SB_MediumType"),
					new UserLevelValidityAttribute((BitEnumUserLevel16)1)
				};
		}
		
		/// <summary>
		/// Describes the read-back enum for SB_ProcessProperty. It uses
		/// DynamicEDDEnumeratedListAttribute instead of the constant list variant, with default
		/// 704, and passes SB_MediumType_1 to its dependency class.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_ReadBackSBProcessPropertyEnum_1_Attrs()
		{
			// The help link names an HTML page here, where the confirmation entries pass an empty
			// string.
			return new DataObjectDecoratorAttributeBase[]
				{
					new DeviceReadableWritableAttribute(true, false),
					new CommunicationConfigHARTAttribute(1990),
					new ConstantHelpLinkAttribute("SIL_ReadBackSBProcessPropertyEnum_1_1.html"),
					new ConstantU16DefaultAttribute(704),
					new DynamicEDDEnumeratedListAttribute(typeof(SILProcessProperty_ENUM16)),
					new ConstraintAttribute(typeof(EDDEnumValidationRule)),
					new DependencyAttribute(typeof(SIL_ReadBackSBProcessPropertyEnum_1_GlobalDep), "SB_MediumType_1"),
					new ConstantLabelAttribute("DeviceModelResources", "ProcessProperty", "41594317-47f2-b3be-e5cc-bcf8ddd2f3b0", "Process property", "Read back the enum representation of the parameter SB_ProcessProperty"),
					new UserLevelValidityAttribute((BitEnumUserLevel16)1)
				};
		}
		
		/// <summary>
		/// Describes the read-back enum for SB_TankType. It is the only entry here whose
		/// DependencyAttribute names three parameters: SB_AntennaProbeType_1, SB_MeasurementMode_1
		/// and SB_MediumType_1. Its list is dynamic with default 1512, and it is marked NotVisible.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_ReadBackSBTankTypeEnum_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
				{
					new DeviceReadableWritableAttribute(true, false),
					new CommunicationConfigHARTAttribute(1987),
					new NotVisibleAttribute(),
					new ConstantHelpLinkAttribute("SIL_ReadBackSBTankTypeEnum_1_1.html"),
					new ConstantU16DefaultAttribute(1512),
					new DynamicEDDEnumeratedListAttribute(typeof(SILTankType_ENUM16)),
					new ConstraintAttribute(typeof(EDDEnumValidationRule)),
					new DependencyAttribute(typeof(SIL_ReadBackSBTankTypeEnum_1_GlobalDep), "SB_AntennaProbeType_1", "SB_MeasurementMode_1", "SB_MediumType_1"),
					new ConstantLabelAttribute("DeviceModelResources", "TankType", "c7dbcd9f-050a-c561-4968-5c8d573f6750", "Tank type", "Read back the enum mapping of the parameter SB_TankType"),
					new UserLevelValidityAttribute((BitEnumUserLevel16)1)
				};
		}
		
		/// <summary>
		/// Describes the read-back string for SB_TubeDiameter. It has the same 20-character limit
		/// and two-space default as the other string read-backs, and its dependency class is handed
		/// SB_AntennaProbeType_1 and SB_TankType_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_ReadBackSBTubeDiameter_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
				{
					new DeviceReadableWritableAttribute(true, false),
					new CommunicationConfigHARTAttribute(1877),
					new NotVisibleAttribute(),
					new ConstantHelpLinkAttribute("SIL_ReadBackSBTubeDiameter_1_1.html"),
					new ConstantStringDefaultAttribute("  "),
					new ConstantStringValidationRegexAttribute("^.{0,20}$"),
					new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
					new EDDStringSizeAttribute(20),
					new DependencyAttribute(typeof(SIL_ReadBackSBTubeDiameter_1_GlobalDep), "SB_AntennaProbeType_1", "SB_TankType_1"),
					new ConstantLabelAttribute("DeviceModelResources", "TubeDiameter", "dbe3bb89-e4ea-bece-ddd3-be92573f6750", "Tube diameter", "Read back the string representation of the parameter SB_TubeDiameter"),
					new UserLevelValidityAttribute((BitEnumUserLevel16)1)
				};
		}
		
		/// <summary>
		/// Describes the read-back enum for SB_SpecialProcessCondition. It uses a dynamic
		/// SILSpecialProcessCondition_ENUM16 list with default 684, and its dependency class is
		/// keyed to SB_MediumType_1 like the process property read-back.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_ReadBackSBSpecProcConditionEnum_1_Attrs()
		{
			// The label description spells the source parameter as SB_SpecialProcessCondtion. That
			// text is label content only and does not name another parameter in the code.
			return new DataObjectDecoratorAttributeBase[]
				{
					new DeviceReadableWritableAttribute(true, false),
					new CommunicationConfigHARTAttribute(1989),
					new ConstantHelpLinkAttribute("SIL_ReadBackSBSpecProcConditionEnum_1_1.html"),
					new ConstantU16DefaultAttribute(684),
					new DynamicEDDEnumeratedListAttribute(typeof(SILSpecialProcessCondition_ENUM16)),
					new ConstraintAttribute(typeof(EDDEnumValidationRule)),
					new DependencyAttribute(typeof(SIL_ReadBackSBSpecProcConditionEnum_1_GlobalDep), "SB_MediumType_1"),
					new ConstantLabelAttribute("DeviceModelResources", "AdvancedProcessConditions", "9734371c-5a65-0402-f73c-304f444f463e", "Advanced process conditions", "Read back the enum mapping of the parameter SB_SpecialProcessCondtion"),
					new UserLevelValidityAttribute((BitEnumUserLevel16)1)
				};
		}
		
		/// <summary>
		/// Describes the read-back string for SB_UpperMediumFixDC. It is hidden with
		/// NotVisibleAttribute, limited to 20 characters by both regex and size, and its dependency
		/// class receives SB_MeasurementMode_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_ReadBackSBUpperMediumFixDC_1_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
				{
					new DeviceReadableWritableAttribute(true, false),
					new CommunicationConfigHARTAttribute(1879),
					new NotVisibleAttribute(),
					new ConstantHelpLinkAttribute("SIL_ReadBackSBUpperMediumFixDC_1_1.html"),
					new ConstantStringDefaultAttribute("  "),
					new ConstantStringValidationRegexAttribute("^.{0,20}$"),
					new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
					new EDDStringSizeAttribute(20),
					new DependencyAttribute(typeof(SIL_ReadBackSBUpperMediumFixDC_1_GlobalDep), "SB_MeasurementMode_1"),
					new ConstantLabelAttribute("DeviceModelResources", "DcValue", "c6adc389-0dc3-b6cc-e2d4-546661864c3f", "DC value", "Read back the string representation of the parameter SB_UpperMediumFixDC"),
					new UserLevelValidityAttribute((BitEnumUserLevel16)1)
				};
		}
		
		/// <summary>
		/// Describes the read-back string for SB_PresentProbeLengthDrag. Like the
		/// SB_HighBlockDistance read-back, it has no DependencyAttribute and no
		/// NotVisibleAttribute, but it carries a named help page.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SIL_ReadBackSBPresentProbeLengthDrag_1_Attrs()
		{
			// The label key is ActualProbeLength while the English label reads "Present probe
			// length". The resource lookup uses the key, so renaming either one independently
			// changes which text is found.
			return new DataObjectDecoratorAttributeBase[]
				{
					new DeviceReadableWritableAttribute(true, false),
					new CommunicationConfigHARTAttribute(1873),
					new ConstantHelpLinkAttribute("SIL_ReadBackSBPresentProbeLengthDrag_1_1.html"),
					new ConstantStringDefaultAttribute("  "),
					new ConstantStringValidationRegexAttribute("^.{0,20}$"),
					new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
					new EDDStringSizeAttribute(20),
					new ConstantLabelAttribute("DeviceModelResources", "ActualProbeLength", "4956002b-4a5b-32e4-4a13-acf9b9d4e2b3", "Present probe length", "Read back the string representation of the parameter SB_PresentProbeLengthDrag"),
					new UserLevelValidityAttribute((BitEnumUserLevel16)1)
				};
		}
	}
}
