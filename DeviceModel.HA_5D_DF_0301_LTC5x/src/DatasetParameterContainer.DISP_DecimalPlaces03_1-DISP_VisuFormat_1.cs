/*
 * Declares part of a device parameter container: two public data-object fields and eleven private
 * static methods, each returning a new array of decorator attributes for one display parameter.
 * Each array pairs a value passed to CommunicationConfigHARTAttribute with a default or range, a
 * validation constraint type, localized label text and a user-level setting. Most arrays also name
 * a dependency type and the parameters it watches. The methods share no state, so they can be
 * called in any order. The two fields are named in the dependency lists of the language and
 * free-text parameters.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
	using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
	using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.Rules;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
	using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.Constraints;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	public partial class DatasetParameterContainer : DataObjectContainerBase
	{
		/// <summary>
		/// Named in the dependency list of DISP_FreeText_1_Attrs, so renaming this field means
		/// updating that string as well.
		/// </summary>
		public EDDEnumerated16DataObject DISP_MainMeasDesignation_1;
		/// <summary>
		/// Named in the dependency list of DISP_Language_1_Attrs, which pairs it with a dynamic
		/// enumerated list.
		/// </summary>
		public EDDBitEnumerated32DataObject STD_LanguagesSupported_1;
		/// <summary>
		/// Builds the attributes for the third decimal-places parameter. It matches
		/// DISP_DecimalPlaces04_1_Attrs except for the HART value (228 here, 229 there), the help
		/// link, the label key and the resource GUIDs.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] DISP_DecimalPlaces03_1_Attrs()
		{
			// The default 33134 has to be a member of DecimalPlacesSelector_ENUM16, because
			// EDDEnumValidationRule checks against that list. Both decimal-places methods also
			// share the help resource key DecimalPlaces_TT.
			return new DataObjectDecoratorAttributeBase[] { 
				new CommunicationConfigHARTAttribute((short)228), new NotVisibleAttribute(), new ConstantHelpLinkAttribute("DISP_DecimalPlaces03_1_1.html"), new ConstantU16DefaultAttribute((ushort)33134), new ConstantEDDEnumeratedListAttribute(typeof(DecimalPlacesSelector_ENUM16)), new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(DISP_DecimalPlaces03_1_GlobalDep), new string[] { "MDI_ModuleAvailable_4", "STD_LockingState_1" }), new DatasetAffinityAttribute((byte)7, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute("DeviceModelResources", "DecimalPlacesX_3", "c3dbabb6-d3b7-b46b-9a3d-738f5f7c6692", "Decimal places 3", "Free settable number of decimal after separator for each input on the main measured value page."), new ConstantHelpAttribute("DeviceModelResources", "DecimalPlaces_TT", "d4b7c07f-e1de-67af-4a64-75896a589776", "Select the number of decimal places for the display value", "Free settable number of decimal after separator for each input on the main measured value page."), new UserLevelAttribute((byte)1, (byte)2)};
		}
		/// <summary>
		/// Unlike the other hidden parameters, this array has no DatasetAffinityAttribute, and its
		/// UserLevelAttribute gets only one byte.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] DISP_Language_1_Attrs()
		{
			// DynamicEDDEnumeratedListAttribute is used here instead of the constant list, and the
			// dependency list adds STD_LanguagesSupported_1 before the module and locking entries.
			return new DataObjectDecoratorAttributeBase[] { 
				new CommunicationConfigHARTAttribute((short)219), new NotVisibleAttribute(), new ConstantHelpLinkAttribute("DISP_Language_1_1.html"), new ConstantU16DefaultAttribute((ushort)32888), new DynamicEDDEnumeratedListAttribute(typeof(LanguageSelector_ENUM16)), new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(DISP_Language_1_GlobalDep), new string[] { "STD_LanguagesSupported_1", "MDI_ModuleAvailable_4", "STD_LockingState_1" }), new ConstantLabelAttribute("DeviceModelResources", "Language", "436b3141-ac78-7244-6b69-0c34f50a1a19", "Language", "The parameter must be offline read only (Offline Writeability = false ) see GeniX Top domain changes in Wiki item 42"), new ConstantHelpAttribute("DeviceModelResources", "Language_TT", "643d4b58-a295-4b5f-765c-6e74f70c1ef5", "Set display language", "The parameter must be offline read only (Offline Writeability = false ) see GeniX Top domain changes in Wiki item 42"), new UserLevelAttribute((byte)1)
			};
		}
		/// <summary>
		/// Builds the attributes for the fourth display value selector. Its default 32989 is the
		/// same number as the DISP_LockingState_1 default, but each is checked against its own enum
		/// type.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] DISP_InputSelector04_1_Attrs()
		{
			// This dependency list is the longest in the class, adding CurrentOutput_ActInstance
			// and SB_MeasurementMode_1 to the module and locking entries. Together with the
			// dynamic list attribute, the choices here can depend on those parameters.
			return new DataObjectDecoratorAttributeBase[] { 
				new CommunicationConfigHARTAttribute((short)218), new NotVisibleAttribute(), new ConstantHelpLinkAttribute("DISP_InputSelector04_1_1.html"), new ConstantU16DefaultAttribute((ushort)32989), new DynamicEDDEnumeratedListAttribute(typeof(DisplayInputSelector_ENUM16)), new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(DISP_InputSelector04_1_GlobalDep), new string[] { "CurrentOutput_ActInstance", "SB_MeasurementMode_1", "MDI_ModuleAvailable_4", "STD_LockingState_1" }), new DatasetAffinityAttribute((byte)7, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute("DeviceModelResources", "ValueXDisplay_4", "def3c4be-cfbe-bb45-705c-7b9f5d6d7963", "Value 4 display", "Selects the block sending data to the display block"), new ConstantHelpAttribute("DeviceModelResources", "ValueDisplay_TT", "e9ccbd93-ced3-6c64-696c-85875b578d9b", "Select the measured value that is shown on the local display", "Selects the block sending data to the display block"), new UserLevelAttribute((byte)1, (byte)2)
			};
		}
		/// <summary>
		/// A byte flag limited to 0 through 1 by ConstantRangeAttribute and enforced by
		/// U8MinMaxRule, so a value such as 2 fails validation.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] DISP_IsRestoreAvailable_1_Attrs()
		{
			// No NotVisibleAttribute, default, dataset affinity or help attribute appears here.
			// Its only dependency is STD_LockingState_1, the same shape as
			// DISP_IsCloneAvailable_1_Attrs apart from the HART value and the resource keys.
			return new DataObjectDecoratorAttributeBase[] { 
				new CommunicationConfigHARTAttribute((short)246), new ConstantHelpLinkAttribute(""), new ConstantRangeAttribute((byte)0, (byte)1), new ConstraintAttribute(typeof(U8MinMaxRule)), new DependencyAttribute(typeof(DISP_IsRestoreAvailable_1_GlobalDep), new string[] { "STD_LockingState_1" }), new ConstantLabelAttribute("DeviceModelResources", "IsRestoreAvailable", "c6f6b5bb-10b3-d5ad-e4b3-9cf3beea7984", "Is restore available", "no description available"), new UserLevelAttribute((byte)1, (byte)2)
			};
		}
		/// <summary>
		/// Keeps the same default, enum list, dependencies and user levels as
		/// DISP_DecimalPlaces03_1_Attrs, so a change to one usually belongs in both.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] DISP_DecimalPlaces04_1_Attrs()
		{
			// The label key DecimalPlacesX_4 and the fallback text "Decimal places 4" tell this
			// parameter apart in the UI. The help text is shared with the third one.
			return new DataObjectDecoratorAttributeBase[] { 
				new CommunicationConfigHARTAttribute((short)229), new NotVisibleAttribute(), new ConstantHelpLinkAttribute("DISP_DecimalPlaces04_1_1.html"), new ConstantU16DefaultAttribute((ushort)33134), new ConstantEDDEnumeratedListAttribute(typeof(DecimalPlacesSelector_ENUM16)), new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(DISP_DecimalPlaces04_1_GlobalDep), new string[] { "MDI_ModuleAvailable_4", "STD_LockingState_1" }), new DatasetAffinityAttribute((byte)7, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute("DeviceModelResources", "DecimalPlacesX_4", "c3dbabb6-d3b8-b46b-9b3d-738f5f7c6692", "Decimal places 4", "Free settable number of decimal after separator for each input on the main measured value page."), new ConstantHelpAttribute("DeviceModelResources", "DecimalPlaces_TT", "d4b7c07f-e2de-67af-4a64-75896a589776", "Select the number of decimal places for the display value", "Free settable number of decimal after separator for each input on the main measured value page."), new UserLevelAttribute((byte)1, (byte)2)
			};
		}
		/// <summary>
		/// The only string parameter here. The regex ^.{0,12}$ accepts zero to twelve characters
		/// other than a line break, and this agrees with EDDStringSizeAttribute(12).
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] DISP_FreeText_1_Attrs()
		{
			// The default of twelve dashes is exactly at the length limit. A thirteen-character
			// entry would fail StringRegexValidationMatchRule. The dependency on
			// DISP_MainMeasDesignation_1 refers to the field declared above.
			return new DataObjectDecoratorAttributeBase[] { 
				new CommunicationConfigHARTAttribute((short)214), new NotVisibleAttribute(), new ConstantHelpLinkAttribute("DISP_FreeText_1_1.html"), new ConstantStringDefaultAttribute("------------"), new ConstantStringValidationRegexAttribute("^.{0,12}$"), new ConstraintAttribute(typeof(StringRegexValidationMatchRule)), new EDDStringSizeAttribute((byte)12), new DependencyAttribute(typeof(DISP_FreeText_1_GlobalDep), new string[] { "DISP_MainMeasDesignation_1", "MDI_ModuleAvailable_4", "STD_LockingState_1" }), new DatasetAffinityAttribute((byte)7, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute("DeviceModelResources", "55_HeaderText", "436b1a15-9d59-623e-7960-7c675f939d19", "Header text (55)", "Optional Description (Freetext) located on the upper left corner of the page displaying the main measured value."), new ConstantHelpAttribute("DeviceModelResources", "HeaderText_TT", "64394f4b-9f85-565d-6d73-6d835d6f1ef5", "Enter display header text", "Optional Description (Freetext) located on the upper left corner of the page displaying the main measured value."), new UserLevelAttribute((byte)1, (byte)2)
			};
		}
		/// <summary>
		/// The only method here without a DependencyAttribute, so no other parameter can affect it.
		/// It is also the only one with DeviceReadableWritableAttribute(true, false) and
		/// UserLevelValidityAttribute instead of UserLevelAttribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] DISP_LockingState_1_Attrs()
		{
			// Its allowed values come from SDILockingStates_ENUM16, so the default 32989 must stay
			// inside that list.
			return new DataObjectDecoratorAttributeBase[] { 
				new DeviceReadableWritableAttribute(true, false), new CommunicationConfigHARTAttribute((short)247), new ConstantHelpLinkAttribute(""), new ConstantU16DefaultAttribute((ushort)32989), new ConstantEDDEnumeratedListAttribute(typeof(SDILockingStates_ENUM16)), new ConstraintAttribute(typeof(EDDEnumValidationRule)), new ConstantLabelAttribute("DeviceModelResources", "LockingStatus", "e7f5bd3f-6f70-4952-7564-79966a5d7c8f", "Locking status", "no description available"), new ConstantHelpAttribute("DeviceModelResources", "LockingStatus_TT", "eec9a86f-ee6c-5969-716a-7c944b6e949a", "Indicates the write protection with the highest priority that is currently active", "no description available"), new UserLevelValidityAttribute((byte)1)
			};
		}
		/// <summary>
		/// Follows the same pattern as the decimal-places parameters (hidden, module and locking
		/// dependencies, dataset affinity 7) but with its own enum list and the default 33025.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] DISP_SeparationCharacter_1_Attrs()
		{
			// The label and help attributes both pass SeparationCharacter_Selection as their last
			// argument.
			return new DataObjectDecoratorAttributeBase[] { 
				new CommunicationConfigHARTAttribute((short)222), new NotVisibleAttribute(), new ConstantHelpLinkAttribute("DISP_SeparationCharacter_1_1.html"), new ConstantU16DefaultAttribute((ushort)33025), new ConstantEDDEnumeratedListAttribute(typeof(SeparationCharacterSelector_ENUM16)), new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(DISP_SeparationCharacter_1_GlobalDep), new string[] { "MDI_ModuleAvailable_4", "STD_LockingState_1" }), new DatasetAffinityAttribute((byte)7, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute("DeviceModelResources", "Separator", "e1c1aeb5-20e4-605e-6d78-6562556a8399", "Separator", "SeparationCharacter_Selection"), new ConstantHelpAttribute("DeviceModelResources", "Separator_TT", "bababfcb-0fe2-b9b5-8556-487f58759e94", "Select decimal separator for displaying numerical values", "SeparationCharacter_Selection"), new UserLevelAttribute((byte)1, (byte)2)
			};
		}
		/// <summary>
		/// A 16-bit value limited to 0 through 9999 and enforced by U16MinMaxRule, so 10000 or more
		/// is rejected.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] DISP_AccessCode_1_Attrs()
		{
			// RefreshParametersAttribute names DISP_UserLevel_1, so a write here is tied to
			// refreshing that parameter. Keep the string in step if that parameter is renamed.
			return new DataObjectDecoratorAttributeBase[] { 
				new CommunicationConfigHARTAttribute((short)224), new ConstantHelpLinkAttribute(""), new ConstantRangeAttribute((ushort)0, (ushort)9999), new ConstraintAttribute(typeof(U16MinMaxRule)), new DependencyAttribute(typeof(DISP_AccessCode_1_GlobalDep), new string[] { "STD_LockingState_1" }), new RefreshParametersAttribute(new string[] { "DISP_UserLevel_1" }), new ConstantLabelAttribute("DeviceModelResources", "EnterAccessCode", "e6cf7b3f-837f-713d-783a-6d956d599761", "Enter access code", "Eingabeparameter für den Entrielgelungscode der Vorortanzeige"), new ConstantHelpAttribute("DeviceModelResources", "EnterAccessCode_TT", "c887a883-fd94-446c-475e-7b9747896699", "Enter access code to disable write protection of parameters", "Eingabeparameter für den Entrielgelungscode der Vorortanzeige"),
				new UserLevelAttribute((byte)1)
			};
		}
		/// <summary>
		/// Built like DISP_IsRestoreAvailable_1_Attrs, a 0 to 1 byte range with a locking
		/// dependency, but with the HART value 245 instead of 246.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] DISP_IsCloneAvailable_1_Attrs()
		{
			// Like its restore counterpart, it carries a label but no ConstantHelpAttribute.
			return new DataObjectDecoratorAttributeBase[] { 
				new CommunicationConfigHARTAttribute((short)245), new ConstantHelpLinkAttribute(""), new ConstantRangeAttribute((byte)0, (byte)1), new ConstraintAttribute(typeof(U8MinMaxRule)), new DependencyAttribute(typeof(DISP_IsCloneAvailable_1_GlobalDep), new string[] { "STD_LockingState_1" }), new ConstantLabelAttribute("DeviceModelResources", "IsCloneAvailable", "d8b6c7a2-0ae9-c3a1-b39d-5aa14674659e", "Is clone available", "no description available"), new UserLevelAttribute((byte)1, (byte)2)
			};
		}
		/// <summary>
		/// The last of the hidden enumerated parameters, with the default 32844 checked against
		/// VisuFormatSelector_ENUM16.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] DISP_VisuFormat_1_Attrs()
		{
			// Every method with NotVisibleAttribute also lists MDI_ModuleAvailable_4 as a
			// dependency, and only those do. A new hidden parameter that keeps this pattern should
			// list it too.
			return new DataObjectDecoratorAttributeBase[] { 
				new CommunicationConfigHARTAttribute((short)223), new NotVisibleAttribute(), new ConstantHelpLinkAttribute("DISP_VisuFormat_1_1.html"), new ConstantU16DefaultAttribute((ushort)32844), new ConstantEDDEnumeratedListAttribute(typeof(VisuFormatSelector_ENUM16)), new ConstraintAttribute(typeof(EDDEnumValidationRule)),
				new DependencyAttribute(typeof(DISP_VisuFormat_1_GlobalDep), new string[] { "MDI_ModuleAvailable_4", "STD_LockingState_1" }), new DatasetAffinityAttribute((byte)7, _String_UpDownloadDatasetParameter), new ConstantLabelAttribute("DeviceModelResources", "37_NumberFormat", "f3cc8a3f-7148-5c3b-8176-7c6a765b918d", "Number format (37)", "Format Selection between Decinal or 1/16 inch for main measured value."), new ConstantHelpAttribute("DeviceModelResources", "NumberFormat_TT", "b8764938-b08d-5665-8851-5aa070759498", "Choose number format for the display", "Format Selection between Decinal or 1/16 inch for main measured value."), new UserLevelAttribute((byte)1, (byte)2)
			};
		}
	}
}
