/*
 * Declares part of a data-object container for a HART device model: public data-object fields plus
 * private static factories, each building the attribute array that describes one device parameter.
 * Each array combines a HART communication number, help link, default value, enumeration or
 * string-size limits, a validation rule type, a label resource and a user-level setting.
 * Parameters refer to each other by name strings in RefreshParametersAttribute and
 * DependencyAttribute, so those strings must match parameter names exactly. The refresh chain runs
 * from SPV_DiagnoseListeItemsNeedUpdate_1 to the timestamp parameters, and from each timestamp to
 * its own event category and union.
 */
#pragma warning disable
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Resources;
using CoDIA.Infrastructure;
using CoDIA.Services;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.DataTypes;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using EDDDataObjects = CoDIA.Extension.Frameworks.EDDDataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    /// <summary>
    /// Device Model Description Variables for Dataset: "DatasetParameter"
    /// </summary>
    public partial class DatasetParameterContainer : DataObjectContainerBase {

        #region Data

		/// <summary>
		/// The eight fields from here through the _MI fields are the exact names passed to the
		/// DependencyAttribute of SPV_DiagListItem3Union_1. They form a local and _MI pair for each
		/// of four categories: failure, maintenance, check and out of specification. Declared
		/// without initializers, they hold null until assigned.
		/// </summary>
		public EDDEnumerated32DataObject Failure_DiagListItem3Union_Local;
		public EDDEnumerated32DataObject Failure_DiagListItem3Union_Local_MI;
		public EDDEnumerated32DataObject Maintenance_DiagListItem3Union_Local;
		public EDDEnumerated32DataObject Maintenance_DiagListItem3Union_Local_MI;
		public EDDEnumerated32DataObject Check_DiagListItem3Union_Local;
		public EDDEnumerated32DataObject Check_DiagListItem3Union_Local_MI;
		public EDDEnumerated32DataObject Out_Of_Specification_DiagListItem3Union_Local;
		public EDDEnumerated32DataObject Out_Of_Specification_DiagListItem3Union_Local_MI;
		/// <summary>
		/// SPV_PreviousTimestamp_1 and SPV_CurrentTimestamp_1 both appear in the refresh list of
		/// SPV_DiagnoseListeItemsNeedUpdate_1.
		/// </summary>
		public EDDStringASCIIDataObject SPV_PreviousTimestamp_1;
		/// <summary>
		/// Named together with SPV_CurrentEventCategory_1 in the refresh list of
		/// SPV_CurrentTimestamp_1, so both are listed for refresh when that timestamp changes.
		/// </summary>
		public EDDEnumerated32DataObject SPV_CurrentSysConditionUnion_1;
		public EDDEnumerated8DataObject SPV_CurrentEventCategory_1;
		/// <summary>
		/// Its attributes are built by SPV_CurrentTimestamp_1_Attrs below, which limits it to 14
		/// characters.
		/// </summary>
		public EDDStringASCIIDataObject SPV_CurrentTimestamp_1;

		#region SPV_DiagItem3Timestamp_1

		/// <summary>
		/// Builds a new array on every call, so no two calls return the same instance. The
		/// timestamp for diagnosis item 3 is a 14-character string with a blank default. The regex
		/// ^.{0,14}$ accepts from zero up to 14 characters, matching EDDStringSizeAttribute: an
		/// empty value passes, while a 15-character value does not match. Its refresh list names
		/// the event category and union of the same item, so those follow this timestamp.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SPV_DiagItem3Timestamp_1_Attrs() {
		return new DataObjectDecoratorAttributeBase[] {
		new EDDDataObjects.DeviceReadableWritableAttribute(true, false),
		new CommunicationConfigHARTAttribute(1752),  //0x06D8
		new ConstantHelpLinkAttribute("SPV_DiagItem3Timestamp_1_1.html"),
		new ConstantStringDefaultAttribute("              "),
		new ConstantStringValidationRegexAttribute("^.{0,14}$"),
		new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
		new EDDStringSizeAttribute((byte)14),
		new RefreshParametersAttribute("SPV_DiagItem3EventCategory_1", "SPV_DiagListItem3Union_1"),
		new ConstantLabelAttribute("DeviceModelResources", "TimestampX", "efdac6ca-0e81-4f70-632e-4d87637d4d81", "Timestamp"
			, "no description available"),
		new EDDDataObjects.Attributes.UserLevelValidityAttribute((int)(1)),
		};
		}

		#endregion

		#region SPV_EventListStatus_1

		/// <summary>
		/// Unlike most neighbouring entries, it sets no default value and no range. Only
		/// U8MinMaxRule constrains it, and its help link is empty.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SPV_EventListStatus_1_Attrs() {
		return new DataObjectDecoratorAttributeBase[] {
		new EDDDataObjects.DeviceReadableWritableAttribute(true, false),
		new CommunicationConfigHARTAttribute(1732),  //0x06C4
		new ConstantHelpLinkAttribute(""),
		new ConstraintAttribute(typeof(U8MinMaxRule)),
		new ConstantLabelAttribute("DeviceModelResources", "PrepareState", "facedcc1-b47f-146c-5876-7e7b5f888e60", "Prepare state"
			, "Mit Hilfe des Parameters kann der aktuelle Status der Übertragung gelesen werden."),
		new EDDDataObjects.Attributes.UserLevelValidityAttribute((int)(1)),
		};
		}

		#endregion

		#region SPV_CurrentEventCategory_1

		/// <summary>
		/// Uses the EventCategory_ENUM8 list and defaults to 0, whereas the other category entries
		/// here default to 16. EDDEnumValidationRule checks values against that list.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SPV_CurrentEventCategory_1_Attrs() {
		return new DataObjectDecoratorAttributeBase[] {
		new EDDDataObjects.DeviceReadableWritableAttribute(true, false),
		new CommunicationConfigHARTAttribute(1738),  //0x06CA
		new ConstantHelpLinkAttribute(""),
		new ConstantU8DefaultAttribute((byte)0),
		new ConstantEDDEnumeratedListAttribute(typeof(EventCategory_ENUM8)),
		new ConstraintAttribute(typeof(EDDEnumValidationRule)),
		new ConstantLabelAttribute("DeviceModelResources", "StatusSignal", "f4f5aa9b-1fec-b6dc-f381-695e683b9f80", "Status signal"
			, "no description available"),
		new EDDDataObjects.Attributes.UserLevelValidityAttribute((int)(1)),
		};
		}

		#endregion

		#region SPV_CurrentEventCategorySeparated_1

		/// <summary>
		/// Carries the same StatusSignal label key as SPV_CurrentEventCategory_1 but its own
		/// identifier. Its HART entry passes an extra true flag, which it shares in this class only
		/// with SPV_DiagnoseListeItemsNeedUpdate_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SPV_CurrentEventCategorySeparated_1_Attrs() {
		return new DataObjectDecoratorAttributeBase[] {
		new EDDDataObjects.DeviceReadableWritableAttribute(true, false),
		new CommunicationConfigHARTAttribute(1979, true),  //0x07BB
		new ConstantHelpLinkAttribute(""),
		new ConstantU8DefaultAttribute((byte)16),
		new ConstantEDDEnumeratedListAttribute(typeof(EventCategory_ENUM8)),
		new ConstraintAttribute(typeof(EDDEnumValidationRule)),
		new ConstantLabelAttribute("DeviceModelResources", "StatusSignal", "56529ba7-e6e4-9bef-e8f5-d206ccb205ee", "Status signal"
			, "es wurde für ProTof entschieden im Header AMS, PDM, DTM den Timestamp für die CurrentCategory zu entfernen. Dieser neuer Parameter ersetzt SPV_Current Timestamp  und  SPV_CurrentEventCategory"),
		new EDDDataObjects.Attributes.UserLevelValidityAttribute((int)(1)),
		};
		}

		#endregion

		#region SPV_DiagnoseListeItemsNeedUpdate_1

		/// <summary>
		/// Has no label and no default. Its refresh list names the current timestamp, the previous
		/// timestamp and item timestamps 1 through 5. One change here therefore fans out to seven
		/// parameters, and each timestamp in turn names its own category and union.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SPV_DiagnoseListeItemsNeedUpdate_1_Attrs() {
		return new DataObjectDecoratorAttributeBase[] {
		new EDDDataObjects.DeviceReadableWritableAttribute(true, false),
		new CommunicationConfigHARTAttribute(1978, true),  //0x7BA
		new ConstantHelpLinkAttribute(""),
		new ConstraintAttribute(typeof(U32MinMaxRule)),
		new RefreshParametersAttribute("SPV_CurrentTimestamp_1", "SPV_DiagItem1Timestamp_1", "SPV_DiagItem2Timestamp_1", "SPV_DiagItem3Timestamp_1", "SPV_DiagItem4Timestamp_1", "SPV_DiagItem5Timestamp_1", "SPV_PreviousTimestamp_1"),
		new EDDDataObjects.Attributes.UserLevelValidityAttribute((int)(1)),
		};
		}

		#endregion

		#region SPV_DiagItem2EventCategory_1

		/// <summary>
		/// Event category for diagnosis item 2. It has the same shape as item 5 below, apart from
		/// the HART number, label key and identifier, and it defaults to 16.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SPV_DiagItem2EventCategory_1_Attrs() {
		return new DataObjectDecoratorAttributeBase[] {
		new EDDDataObjects.DeviceReadableWritableAttribute(true, false),
		new CommunicationConfigHARTAttribute(1769),  //0x06E9
		new ConstantHelpLinkAttribute(""),
		new ConstantU8DefaultAttribute((byte)16),
		new ConstantEDDEnumeratedListAttribute(typeof(EventCategory_ENUM8)),
		new ConstraintAttribute(typeof(EDDEnumValidationRule)),
		new ConstantLabelAttribute("DeviceModelResources", "EventCategoryX_2", "fed6d0cf-c7e2-caca-d2db-d226b1a07844", "Event category 2"
			, "no description available"),
		new EDDDataObjects.Attributes.UserLevelValidityAttribute((int)(1)),
		};
		}

		#endregion

		#region SPV_Version_1

		/// <summary>
		/// Has no readable/writable attribute and uses UserLevelAttribute(1, 2) instead of a
		/// validity level, as SU_Time_1 does. The range 0 to 255 covers every value a byte can
		/// hold. Its dependency type, SPV_Version_1_GlobalDep, is given no parameter names.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SPV_Version_1_Attrs() {
		return new DataObjectDecoratorAttributeBase[] {
		new CommunicationConfigHARTAttribute(1718),  //0x06B6
		new ConstantHelpLinkAttribute(""),
		new ConstantRangeAttribute((byte)0, (byte)255),
		new ConstraintAttribute(typeof(U8MinMaxRule)),
		new DependencyAttribute(typeof(SPV_Version_1_GlobalDep)),
		new ConstantLabelAttribute("DeviceModelResources", "None", "607b624c-4120-f3fb-1509-0e2e0302e519", "None"
			, "no description available"),
		new EDDDataObjects.Attributes.UserLevelAttribute((int)(1), (int)(2)),
		};
		}

		#endregion

		#region SPV_DiagListItem3Union_1

		/// <summary>
		/// Union for diagnosis item 3, validated against DeviceStates_ENUM32 with a default of 0.
		/// Its dependency type receives the eight field names declared at the top of this class.
		/// They are listed in the order failure, check, maintenance, out of specification, which
		/// differs from the field order. Each name must stay spelled exactly as its field.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SPV_DiagListItem3Union_1_Attrs() {
		return new DataObjectDecoratorAttributeBase[] {
		new EDDDataObjects.DeviceReadableWritableAttribute(true, false),
		new CommunicationConfigHARTAttribute(1778),  //0x06F2
		new ConstantHelpLinkAttribute("SPV_DiagListItem3Union_1_1.html"),
		new ConstantU32DefaultAttribute((uint)0),
		new ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32)),
		new ConstraintAttribute(typeof(EDDEnumValidationRule)),
		new DependencyAttribute(typeof(SPV_DiagListItem3Union_1_DiagnosisDep), "Failure_DiagListItem3Union_Local", "Check_DiagListItem3Union_Local", "Maintenance_DiagListItem3Union_Local", "Out_Of_Specification_DiagListItem3Union_Local", "Failure_DiagListItem3Union_Local_MI", "Check_DiagListItem3Union_Local_MI", "Maintenance_DiagListItem3Union_Local_MI", "Out_Of_Specification_DiagListItem3Union_Local_MI"),
		new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_3", "e6ec9ba5-13fc-a9cd-962e-506c7178659c", "Diagnostics 3"
			, "no description available"),
		new EDDDataObjects.Attributes.UserLevelValidityAttribute((int)(1)),
		};
		}

		#endregion

		#region SPV_DiagItem5EventCategory_1

		/// <summary>
		/// Event category for diagnosis item 5, laid out like item 2 with the same default of 16
		/// and its own HART number, label key and identifier.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SPV_DiagItem5EventCategory_1_Attrs() {
		return new DataObjectDecoratorAttributeBase[] {
		new EDDDataObjects.DeviceReadableWritableAttribute(true, false),
		new CommunicationConfigHARTAttribute(1791),  //0x06FF
		new ConstantHelpLinkAttribute(""),
		new ConstantU8DefaultAttribute((byte)16),
		new ConstantEDDEnumeratedListAttribute(typeof(EventCategory_ENUM8)),
		new ConstraintAttribute(typeof(EDDEnumValidationRule)),
		new ConstantLabelAttribute("DeviceModelResources", "EventCategoryX_5", "fed6d0cf-c7e2-caca-d2db-d226b1a07e44", "Event category 5"
			, "no description available"),
		new EDDDataObjects.Attributes.UserLevelValidityAttribute((int)(1)),
		};
		}

		#endregion

		#region SPV_DiagItem4Timestamp_1

		/// <summary>
		/// Timestamp for diagnosis item 4, laid out like item 3. It differs only in HART number,
		/// help link, identifier and refresh targets, which point to item 4's category and union.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SPV_DiagItem4Timestamp_1_Attrs() {
		return new DataObjectDecoratorAttributeBase[] {
		new EDDDataObjects.DeviceReadableWritableAttribute(true, false),
		new CommunicationConfigHARTAttribute(1748),  //0x06D4
		new ConstantHelpLinkAttribute("SPV_DiagItem4Timestamp_1_1.html"),
		new ConstantStringDefaultAttribute("              "),
		new ConstantStringValidationRegexAttribute("^.{0,14}$"),
		new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
		new EDDStringSizeAttribute((byte)14),
		new RefreshParametersAttribute("SPV_DiagItem4EventCategory_1", "SPV_DiagListItem4Union_1"),
		new ConstantLabelAttribute("DeviceModelResources", "TimestampX", "efdac6ca-0e81-4f70-632e-4d87637d4e81", "Timestamp"
			, "no description available"),
		new EDDDataObjects.Attributes.UserLevelValidityAttribute((int)(1)),
		};
		}

		#endregion

		#region SPV_CurrentTimestamp_1

		/// <summary>
		/// The current timestamp follows the same 14-character regex and size rule. Its refresh
		/// targets are the current event category and the system condition union, both declared as
		/// fields above.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SPV_CurrentTimestamp_1_Attrs() {
		return new DataObjectDecoratorAttributeBase[] {
		new EDDDataObjects.DeviceReadableWritableAttribute(true, false),
		new CommunicationConfigHARTAttribute(1764),  //0x06E4
		new ConstantHelpLinkAttribute("SPV_CurrentTimestamp_1_1.html"),
		new ConstantStringDefaultAttribute("              "),
		new ConstantStringValidationRegexAttribute("^.{0,14}$"),
		new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
		new EDDStringSizeAttribute((byte)14),
		new RefreshParametersAttribute("SPV_CurrentEventCategory_1", "SPV_CurrentSysConditionUnion_1"),
		new ConstantLabelAttribute("DeviceModelResources", "TimestampX", "e4efc048-ae90-403d-745c-739a6e6a9288", "Timestamp"
			, "no description available"),
		new EDDDataObjects.Attributes.UserLevelValidityAttribute((int)(1)),
		};
		}

		#endregion

		#region SU_CustomVolumeScale_1

		/// <summary>
		/// The float scale defaults to 1 and is shown with format "6.0f". Its FloatMinMaxRule
		/// constraint is built with an extra argument of 0.00001. It is one of two entries here
		/// without a label; the other is SPV_DiagnoseListeItemsNeedUpdate_1.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SU_CustomVolumeScale_1_Attrs() {
		return new DataObjectDecoratorAttributeBase[] {
		new EDDDataObjects.DeviceReadableWritableAttribute(true, false),
		new CommunicationConfigHARTAttribute(1693),  //0x069D
		new ConstantHelpLinkAttribute(""),
		new ConstantFloatDefaultAttribute((float)1),
		new ConstantEDDEditDisplayFormatAttribute("6.0f"),
		new ConstraintAttribute(typeof(FloatMinMaxRule), (float)0.00001),
		new EDDDataObjects.Attributes.UserLevelValidityAttribute((int)(1)),
		};
		}

		#endregion

		#region SU_Time_1

		/// <summary>
		/// The time unit defaults to 1054 from the Time_ENUM16 list. Like SPV_Version_1, it lacks a
		/// readable/writable attribute and uses UserLevelAttribute(1, 2). Its dependency names
		/// STD_LockingState_1 as a related parameter. It is the only entry here with a
		/// DatasetAffinityAttribute, which passes 7 together with
		/// _String_UpDownloadDatasetParameter.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] SU_Time_1_Attrs() {
		return new DataObjectDecoratorAttributeBase[] {
		new CommunicationConfigHARTAttribute(1692),  //0x069C
		new ConstantHelpLinkAttribute(""),
		new ConstantU16DefaultAttribute((ushort)1054),
		new ConstantEDDEnumeratedListAttribute(typeof(Time_ENUM16)),
		new ConstraintAttribute(typeof(EDDEnumValidationRule)),
		new DependencyAttribute(typeof(SU_Time_1_GlobalDep), "STD_LockingState_1"),
		new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
		new ConstantLabelAttribute("DeviceModelResources", "TimeUnit", "677a5d60-4a15-0704-08f4-d51ee80c221f", "Time unit"
			, "no description available"),
		new EDDDataObjects.Attributes.UserLevelAttribute((int)(1), (int)(2)),
		};
		}

		#endregion

		#endregion
    }
}
