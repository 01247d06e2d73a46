/*
 * Declares part of the parameter container for one device model: a few enumerated data-object
 * fields plus one private static factory per parameter that returns the decorator attributes
 * describing it. Each factory builds a new array on every call, combining a HART communication
 * setting, a help link, a typed default, validation (a length regex with a string size, an
 * enumeration list, or a numeric range) and a localized label. The entries fall into two groups:
 * device name, order codes, event-list clearing and alarm delay declare a dependency on
 * STD_LockingState_1 and a UserLevelAttribute, while the timestamps, event categories, diagnostic
 * unions and operating time carry DeviceReadableWritableAttribute(true, false) and
 * UserLevelValidityAttribute(1) instead. Parameters refer to one another only by name through
 * nameof, in dependency and refresh lists, so the compiler rejects a reference to a member that is
 * not in scope.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Rules;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.DataObjects.Constraints;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;

    public partial class DatasetParameterContainer : DataObjectContainerBase
    {
        /// <summary>
        /// Eight 32-bit enumerated fields, a plain one and an _MI one for each of the prefixes
        /// Failure, Maintenance, Check and Out_Of_Specification. In this file they appear only in
        /// the dependency list of SPV_DiagListItem2Union_1_Attrs. Renaming one updates that nameof
        /// reference, but removing one stops that list from compiling.
        /// </summary>
        public EDDEnumerated32DataObject Failure_DiagListItem2Union_Local;
        public EDDEnumerated32DataObject Failure_DiagListItem2Union_Local_MI;
        public EDDEnumerated32DataObject Maintenance_DiagListItem2Union_Local;
        public EDDEnumerated32DataObject Maintenance_DiagListItem2Union_Local_MI;
        public EDDEnumerated32DataObject Check_DiagListItem2Union_Local;
        public EDDEnumerated32DataObject Check_DiagListItem2Union_Local_MI;
        public EDDEnumerated32DataObject Out_Of_Specification_DiagListItem2Union_Local;
        public EDDEnumerated32DataObject Out_Of_Specification_DiagListItem2Union_Local_MI;
        /// <summary>
        /// This 16-bit enumerated field is the one SPV_ClearEventList_1_Attrs names as its own
        /// refresh target.
        /// </summary>
        public EDDEnumerated16DataObject SPV_ClearEventList_1;
        /// <summary>
        /// The timestamp entries name these as refresh targets. SPV_DiagItem1Timestamp_1 names the
        /// item 1 category and union, SPV_DiagItem5Timestamp_1 the item 5 pair, and
        /// SPV_PreviousTimestamp_1 the previous pair.
        /// Event category of item 1, stored as an 8-bit enumeration. Every item 1 union attribute
        /// set lists it by name as a dependency.
        /// </summary>
        public EDDEnumerated8DataObject SPV_DiagItem1EventCategory_1;
        /// <summary>
        /// Together with SPV_PreviousEventCategory_1 below, this field is listed as a refresh
        /// target by SPV_PreviousTimestamp_1_Attrs.
        /// </summary>
        public EDDEnumerated32DataObject SPV_PreviousSysConditionUnion_1;
        public EDDEnumerated8DataObject SPV_PreviousEventCategory_1;

        /// <summary>
        /// Device name is a 16-character string. Its default, "LTC5x" followed by eleven spaces,
        /// already fills all 16 positions, so the shipped value passes the regex and matches
        /// EDDStringSizeAttribute(16).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceName_1_Attrs()
        {
            // The regex ^.{0,16}$ accepts 0 to 16 characters, so an empty name passes and a
            // 17-character one fails. Because . does not match a newline under default .NET regex
            // options, a name containing one fails as well. The dependency class receives
            // STD_LockingState_1 as its only named input.
            return new DataObjectDecoratorAttributeBase[]
                {
                    new CommunicationConfigHARTAttribute(75),
                    new ConstantHelpLinkAttribute("STD_ENPDeviceName_1_1.html"),
                    new ConstantStringDefaultAttribute("LTC5x           "),
                    new ConstantStringValidationRegexAttribute("^.{0,16}$"),
                    new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
                    new EDDStringSizeAttribute(16),
                    new DependencyAttribute(typeof(STD_ENPDeviceName_1_GlobalDep), nameof(STD_LockingState_1)),
                    new ConstantLabelAttribute("DeviceModelResources", "DeviceName", "7379594a-607f-274a-6943-6d9a4c67876d",
                    "Device name", "no description available"),
                    new UserLevelAttribute(1, 4)
                };
        }

        /// <summary>
        /// The second extended order code holds 20 characters. Its default of twenty dashes fills
        /// the size exactly, and ^.{0,20}$ allows anything from empty up to that length. It uses
        /// UserLevelAttribute(1, 3), the same pair as the order identifier, while the device name
        /// uses (1, 4).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceOrderCodeAPS2_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
                {
                    new CommunicationConfigHARTAttribute(111),
                    new ConstantHelpLinkAttribute("STD_ENPDeviceOrderCodeAPS2_1_1.html"),
                    new ConstantStringDefaultAttribute("--------------------"),
                    new ConstantStringValidationRegexAttribute("^.{0,20}$"),
                    new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
                    new EDDStringSizeAttribute(20),
                    new DependencyAttribute(typeof(STD_ENPDeviceOrderCodeAPS2_1_GlobalDep), nameof(STD_LockingState_1)),
                    new ConstantLabelAttribute("DeviceModelResources", "ExtendedOrderCodeX_2", "5544f0cb-d6f4-ab99-a68e-c2d9a0a6ddb3",
                    "Extended order code 2", "no description available"),
                    new UserLevelAttribute(1, 3)
                };
        }

        /// <summary>
        /// The order identifier is also 20 characters long. Its default "- none -" is eight
        /// characters followed by twelve spaces, 20 in total, so it passes ^.{0,20}$. It reads
        /// STD_LockingState_1 through its own STD_ENPDeviceOrderIdent_1_GlobalDep, following the
        /// one-dependency-class-per-parameter pattern used throughout this file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceOrderIdent_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
                {
                    new CommunicationConfigHARTAttribute(84),
                    new ConstantHelpLinkAttribute("STD_ENPDeviceOrderIdent_1_1.html"),
                    new ConstantStringDefaultAttribute("- none -            "),
                    new ConstantStringValidationRegexAttribute("^.{0,20}$"),
                    new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
                    new EDDStringSizeAttribute(20),
                    new DependencyAttribute(typeof(STD_ENPDeviceOrderIdent_1_GlobalDep), nameof(STD_LockingState_1)),
                    new ConstantLabelAttribute("DeviceModelResources", "OrderCodeX", "f6b3c8c1-dddc-4853-6739-3b944d787e6e",
                    "Order code", "no description available"),
                    new UserLevelAttribute(1, 3)
                };
        }

        /// <summary>
        /// Operating time is a 14-character string that defaults to fourteen spaces, so the default
        /// still satisfies ^.{0,14}$ and EDDStringSizeAttribute(14).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_OperationHours_1_Attrs()
        {
            // Only this entry passes a second argument, true, to CommunicationConfigHARTAttribute,
            // and only it adds a ConstantHelpAttribute tooltip next to its label. It declares no
            // dependency and no refresh list.
            return new DataObjectDecoratorAttributeBase[]
                {
                    new DeviceReadableWritableAttribute(true, false),
                    new CommunicationConfigHARTAttribute(1729, true),
                    new ConstantHelpLinkAttribute("SPV_OperationHours_1_1.html"),
                    new ConstantStringDefaultAttribute("              "),
                    new ConstantStringValidationRegexAttribute("^.{0,14}$"),
                    new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
                    new EDDStringSizeAttribute(14),
                    new ConstantLabelAttribute("DeviceModelResources", "OperatingTime", "d5ead3bf-a051-4c56-786d-7894727b9169",
                    "Operating time", "Betriebsstundenzähler"),
                    new ConstantHelpAttribute("DeviceModelResources", "OperatingTime_TT", "e3dfc9ab-cfc3-5d6c-7a69-7a9c69836e88",
                    "Indicates how long the device has been in operation", "Betriebsstundenzähler"),
                    new UserLevelValidityAttribute(1)
                };
        }

        /// <summary>
        /// The item 1 timestamp has the same 14-character shape and fourteen-space default as the
        /// operating time.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_DiagItem1Timestamp_1_Attrs()
        {
            // All three timestamp entries share the label key TimestampX but each passes its own
            // identifier string, so the key alone does not tell them apart. Keep the identifiers
            // distinct when copying an entry.
            return new DataObjectDecoratorAttributeBase[]
                {
                    new DeviceReadableWritableAttribute(true, false),
                    new CommunicationConfigHARTAttribute(1760),
                    new ConstantHelpLinkAttribute("SPV_DiagItem1Timestamp_1_1.html"),
                    new ConstantStringDefaultAttribute("              "),
                    new ConstantStringValidationRegexAttribute("^.{0,14}$"),
                    new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
                    new EDDStringSizeAttribute(14),
                    new RefreshParametersAttribute(nameof(SPV_DiagItem1EventCategory_1), nameof(SPV_DiagListItem1Union_1)),
                    new ConstantLabelAttribute("DeviceModelResources", "TimestampX", "efdac6ca-0e81-4f70-632e-4d87637d4b81",
                    "Timestamp", "no description available"),
                    new UserLevelValidityAttribute(1)
                };
        }

        /// <summary>
        /// The clear-event-list value is a 16-bit enumeration that EDDEnumValidationRule checks
        /// against DeleteData_ENUM16, with a default of 32823. It is the only entry here with a
        /// single-argument UserLevelAttribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_ClearEventList_1_Attrs()
        {
            // This is the only RefreshParametersAttribute in the file that takes a leading number,
            // 3000. It is also the only one that names the parameter itself rather than other
            // parameters.
            return new DataObjectDecoratorAttributeBase[]
                {
                    new CommunicationConfigHARTAttribute(1720),
                    new ConstantHelpLinkAttribute(""),
                    new ConstantU16DefaultAttribute(32823),
                    new ConstantEDDEnumeratedListAttribute(typeof(DeleteData_ENUM16)),
                    new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                    new DependencyAttribute(typeof(SPV_ClearEventList_1_GlobalDep), nameof(STD_LockingState_1)),
                    new RefreshParametersAttribute(3000, nameof(SPV_ClearEventList_1)),
                    new ConstantLabelAttribute("DeviceModelResources", "ClearEventList", "d2c1d0ce-1551-4046-745c-7876507e889c",
                    "Clear event list", "no description available"),
                    new UserLevelAttribute(3)
                };
        }

        /// <summary>
        /// The second diagnostic list union is a 32-bit enumeration over DeviceStates_ENUM32 with
        /// default 0x00000000.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_DiagListItem2Union_1_Attrs()
        {
            // SPV_DiagListItem2Union_1_DiagnosisDep receives eight inputs. They are listed as
            // Failure, Check, Maintenance and Out_Of_Specification, then the four _MI fields in
            // that same order. This order differs from the field declarations at the top (Failure,
            // Maintenance, Check, Out_Of_Specification), so the list order cannot be read off the
            // fields.
            return new DataObjectDecoratorAttributeBase[]
                {
                    new DeviceReadableWritableAttribute(true, false),
                    new CommunicationConfigHARTAttribute(1777),
                    new ConstantHelpLinkAttribute("SPV_DiagListItem2Union_1_1.html"),
                    new ConstantU32DefaultAttribute(0x00000000),
                    new ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32)),
                    new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                    new DependencyAttribute(typeof(SPV_DiagListItem2Union_1_DiagnosisDep), nameof(Failure_DiagListItem2Union_Local), nameof(Check_DiagListItem2Union_Local),
                    nameof(Maintenance_DiagListItem2Union_Local), nameof(Out_Of_Specification_DiagListItem2Union_Local), nameof(Failure_DiagListItem2Union_Local_MI),
                    nameof(Check_DiagListItem2Union_Local_MI), nameof(Maintenance_DiagListItem2Union_Local_MI), nameof(Out_Of_Specification_DiagListItem2Union_Local_MI)),
                    new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_2", "e6ec9aa5-13fc-a9cd-952e-506c7178659c",
                    "Diagnostics 2", "no description available"),
                    new UserLevelValidityAttribute(1)
                };
        }

        /// <summary>
        /// The item 1 event category is an 8-bit enumeration over EventCategory_ENUM8 with default
        /// 16. It has no dependency and no refresh list of its own; it changes only as a refresh
        /// target of the item 1 timestamp.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_DiagItem1EventCategory_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
                {
                    new DeviceReadableWritableAttribute(true, false),
                    new CommunicationConfigHARTAttribute(1727),
                    new ConstantHelpLinkAttribute(""),
                    new ConstantU8DefaultAttribute(16),
                    new ConstantEDDEnumeratedListAttribute(typeof(EventCategory_ENUM8)),
                    new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                    new ConstantLabelAttribute("DeviceModelResources", "EventCategoryX_1", "fed6d0cf-c7e2-caca-d2db-d226b1a07644",
                    "Event category 1", "no description available"),
                    new UserLevelValidityAttribute(1)
                };
        }

        /// <summary>
        /// The previous-event timestamp is built like the item timestamps apart from its HART
        /// setting, help link and refresh list. Both names in that list,
        /// SPV_PreviousEventCategory_1 and SPV_PreviousSysConditionUnion_1, are fields declared at
        /// the top of this class part.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_PreviousTimestamp_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
                {
                    new DeviceReadableWritableAttribute(true, false),
                    new CommunicationConfigHARTAttribute(1722),
                    new ConstantHelpLinkAttribute("SPV_PreviousTimestamp_1_1.html"),
                    new ConstantStringDefaultAttribute("              "),
                    new ConstantStringValidationRegexAttribute("^.{0,14}$"),
                    new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
                    new EDDStringSizeAttribute(14),
                    new RefreshParametersAttribute(nameof(SPV_PreviousEventCategory_1), nameof(SPV_PreviousSysConditionUnion_1)),
                    new ConstantLabelAttribute("DeviceModelResources", "TimestampX", "e0ded7b3-a28d-5e68-396b-6297777b7c97",
                    "Timestamp", "no description available"),
                    new UserLevelValidityAttribute(1)
                };
        }

        /// <summary>
        /// The item 5 timestamp is built like the item 1 timestamp. Its refresh list names
        /// SPV_DiagItem5EventCategory_1 and SPV_DiagListItem5Union_1 through nameof, so both must
        /// be members in scope of this class for the code to compile.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_DiagItem5Timestamp_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
                {
                    new DeviceReadableWritableAttribute(true, false),
                    new CommunicationConfigHARTAttribute(1744),
                    new ConstantHelpLinkAttribute("SPV_DiagItem5Timestamp_1_1.html"),
                    new ConstantStringDefaultAttribute("              "),
                    new ConstantStringValidationRegexAttribute("^.{0,14}$"),
                    new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
                    new EDDStringSizeAttribute(14),
                    new RefreshParametersAttribute(nameof(SPV_DiagItem5EventCategory_1), nameof(SPV_DiagListItem5Union_1)),
                    new ConstantLabelAttribute("DeviceModelResources", "TimestampX", "efdac6ca-0e81-4f70-632e-4d87637d4f81",
                    "Timestamp", "no description available"),
                    new UserLevelValidityAttribute(1)
                };
        }

        /// <summary>
        /// The item 4 event category has the same shape as the item 1 category: 8-bit,
        /// EventCategory_ENUM8, default 16, with no dependency and no refresh list. Only its HART
        /// setting, label key and identifier differ.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_DiagItem4EventCategory_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
                {
                    new DeviceReadableWritableAttribute(true, false),
                    new CommunicationConfigHARTAttribute(1789),
                    new ConstantHelpLinkAttribute(""),
                    new ConstantU8DefaultAttribute(16),
                    new ConstantEDDEnumeratedListAttribute(typeof(EventCategory_ENUM8)),
                    new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                    new ConstantLabelAttribute("DeviceModelResources", "EventCategoryX_4", "fed6d0cf-c7e2-caca-d2db-d226b1a07c44",
                    "Event category 4", "no description available"),
                    new UserLevelValidityAttribute(1)
                };
        }

        /// <summary>
        /// The previous-event union shares DeviceStates_ENUM32 and the zero default with the item 2
        /// union. Unlike that union it has no DependencyAttribute, so it lists no other parameters
        /// as inputs.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_PreviousSysConditionUnion_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
                {
                    new DeviceReadableWritableAttribute(true, false),
                    new CommunicationConfigHARTAttribute(1775),
                    new ConstantHelpLinkAttribute("SPV_PreviousSysConditionUnion_1_1.html"),
                    new ConstantU32DefaultAttribute(0x00000000),
                    new ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32)),
                    new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                    new ConstantLabelAttribute("DeviceModelResources", "PreviousDiagnostics", "2a231d2b-7e00-cbe1-eced-a706d4ece402",
                    "Previous diagnostics", "no description available"),
                    new UserLevelValidityAttribute(1)
                };
        }

        /// <summary>
        /// Alarm delay is a float in seconds, limited to the range 0 to 60 by
        /// ConstantRangeAttribute and defaulting to 10, which lies inside that range.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_AlarmDelay_1_Attrs()
        {
            // FloatMinMaxRule receives 1E-05f as an extra argument alongside the range. The edit
            // and display format "6.0f" is printf-style: width six, no decimals. This is the only
            // entry in this file with a DatasetAffinityAttribute, passing 7 and
            // _String_UpDownloadDatasetParameter. It uses UserLevelAttribute(1, 2), whereas the
            // order codes use (1, 3) and the device name uses (1, 4).
            return new DataObjectDecoratorAttributeBase[]
                {
                    new CommunicationConfigHARTAttribute(1773),
                    new ConstantHelpLinkAttribute(""),
                    new ConstantFloatDefaultAttribute(10f),
                    new ConstantRangeAttribute(0f, 60f),
                    new ConstantEDDEditDisplayFormatAttribute("6.0f"),
                    new ConstantUnitAttribute("DeviceModelResources", "Second_s", "365f64ec-4a02-0af7-1503-e8240a113528",
                    "s", "UNIT"),
                    new ConstraintAttribute(typeof(FloatMinMaxRule), 1E-05f),
                    new DependencyAttribute(typeof(SPV_AlarmDelay_1_GlobalDep), nameof(STD_LockingState_1)),
                    new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources", "AlarmDelayX", "713d5328-ad81-5170-486d-7e6473671633",
                    "Alarm delay", "Alarmverzögerung"),
                    new UserLevelAttribute(1, 2)
                };
        }
    }
}
