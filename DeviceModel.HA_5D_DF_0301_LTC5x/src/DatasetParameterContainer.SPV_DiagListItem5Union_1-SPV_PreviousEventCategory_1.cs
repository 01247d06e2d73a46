/*
 * Builds, for each of fourteen device parameters, the array of decorator attributes that describes
 * it to the data-object framework, such as a HART communication number, a help page, a default,
 * allowed values with their validation rule, dependencies, a label and a user level. Each private
 * static method stands alone: it allocates an array of fixed length, fills every slot with a newly
 * constructed attribute and returns it. The methods share no state. Being private, they can be
 * reached only from within DatasetParameterContainer. Each call yields fresh instances, so a
 * caller that alters one returned array leaves later calls unaffected.
 */
using System.Xml.Serialization;
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.DataTypes;
using System.Runtime.CompilerServices;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Container für den Parameterdatensatz
    /// </summary>
    public partial class DatasetParameterContainer : DataObjectContainerBase
    {

        /// <summary>
        /// Describes SPV_DiagListItem5Union_1 as a 32-bit enumerated value over DeviceStates_ENUM32
        /// with default 0, checked by EDDEnumValidationRule. A dependency on eight diagnosis
        /// parameters brings the array to nine slots.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_DiagListItem5Union_1_Attrs()
        {
            // The length 9 must equal the number of slots assigned below. A smaller length throws
            // IndexOutOfRangeException at the first index past the end. A larger one leaves
            // trailing null entries in the returned array. Adding or removing an attribute means
            // changing this count as well; the same holds for every method in this class.
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[9];

            // Written without a namespace, so the name is resolved by lookup from this namespace
            // and the using directives. Other methods here spell the same attribute name fully
            // qualified.
            attrs[0] = new DeviceReadableWritableAttribute
            (
                true
                ,false
            );

            // Among the diagnostic list items, the HART numbers rise with the item number: 1776
            // for item 1, 1779 for item 4 and 1780 here for item 5.
            attrs[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute
            (
                1780
            );

            attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute
            (
                "SPV_DiagListItem5Union_1_1.html"
            );

            // The ConstantU32DefaultAttribute matches the 32-bit width of DeviceStates_ENUM32. The
            // enumerated list and the enum validation rule in the next two slots name the value
            // set the default belongs to.
            attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute
            (
                0
            );

            attrs[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute
            (
                typeof(DeviceStates_ENUM32)
            );

            attrs[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute
            (
                typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)
            );

            // Ties this parameter to eight others through SPV_DiagListItem5Union_1_DiagnosisDep.
            // The names come as four categories (Failure, Check, Maintenance,
            // Out_Of_Specification), each in a _Local and a _Local_MI form, and all carry the item
            // number 5. They are plain strings, so the compiler will not catch a rename of any of
            // those parameters.
            attrs[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute
            (
                typeof(SPV_DiagListItem5Union_1_DiagnosisDep)
                ,
                "Failure_DiagListItem5Union_Local",
                "Check_DiagListItem5Union_Local",
                "Maintenance_DiagListItem5Union_Local",
                "Out_Of_Specification_DiagListItem5Union_Local",
                "Failure_DiagListItem5Union_Local_MI",
                "Check_DiagListItem5Union_Local_MI",
                "Maintenance_DiagListItem5Union_Local_MI",
                "Out_Of_Specification_DiagListItem5Union_Local_MI"
            );

            // The label arguments are a resource set name, a resource key, an identifier string,
            // the English label and a description text. The key DiagnosticsX_5 and the text
            // "Diagnostics 5" keep the item number in step with the method name.
            attrs[7] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute
            (
                "DeviceModelResources",
                "DiagnosticsX_5",
                "e6ec9da5-13fc-a9cd-982e-506c7178659c",
                "Diagnostics 5",
                "no description available"
            );

            // Every method here that carries a DeviceReadableWritableAttribute uses this
            // single-argument UserLevelValidityAttribute with level 1. The four that lack it use
            // UserLevelAttribute instead.
            attrs[8] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute
            (
                1
            );

            return attrs;
        }

        /// <summary>
        /// SPV_OperationHoursSinceReset_1 is a text parameter of at most 14 characters. The
        /// default, the regex, the StringRegexValidationMatchRule constraint and
        /// EDDStringSizeAttribute all encode that same length, so a change to the size must be made
        /// in all four places.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_OperationHoursSinceReset_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[9];

            attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute
            (
                true
                ,false
            );

            // Passes a second argument, true, after 1728. Only this method and
            // SPV_ClampingVoltage_1_Attrs give the HART configuration that extra argument.
            attrs[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute
            (
                1728
                ,true
            );

            attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute
            (
                "SPV_OperationHoursSinceReset_1_1.html"
            );

            // The default is a string of 14 spaces, exactly the maximum length allowed by the
            // pattern below, so it satisfies ^.{0,14}$.
            attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute
            (
                "              "
            );

            // The pattern accepts a whole string of 0 to 14 characters, including the empty
            // string. For example, "1234h" (5 characters) matches, while a 15-character string
            // does not.
            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute
            (
                "^.{0,14}$"
            );

            attrs[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute
            (
                typeof(global::CoDIA.Extension.Frameworks.DataObjects.Constraints.StringRegexValidationMatchRule)
            );

            // Repeats the bound 14 as a size. It must agree with the regex bound and with the
            // length of the default.
            attrs[6] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.EDDStringSizeAttribute
            (
                14
            );

            attrs[7] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute
            (
                "DeviceModelResources",
                "OperatingTimeFromRestart",
                "503e2925-7a5f-3146-50c1-bf10d0ebc8a5",
                "Operating time from restart",
                "Betriebsstundenzähler seit dem letzten Aufstarten"
            );

            attrs[8] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute
            (
                1
            );

            return attrs;
        }

        /// <summary>
        /// SPV_DiagItem2Timestamp_1 shares the 14-character string layout of the operation-hours
        /// parameter. It needs ten slots rather than nine because slot 7 holds a
        /// RefreshParametersAttribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_DiagItem2Timestamp_1_Attrs()
        {
            // Ten slots, indices 0 to 9. The label and user level shift down to slots 8 and 9
            // because of the refresh entry.
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[10];

            attrs[0] = new DeviceReadableWritableAttribute
            (
                true
                ,false
            );

            attrs[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute
            (
                1756
            );

            attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute
            (
                "SPV_DiagItem2Timestamp_1_1.html"
            );

            attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute
            (
                "              "
            );

            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute
            (
                "^.{0,14}$"
            );

            attrs[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute
            (
                typeof(global::CoDIA.Extension.Frameworks.DataObjects.Constraints.StringRegexValidationMatchRule)
            );

            attrs[6] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.EDDStringSizeAttribute
            (
                14
            );

            // Names two parameters of diagnostic item 2, its event category and its union value,
            // as plain strings. They must match those parameter names exactly, and the 2 in each
            // keeps them paired with this timestamp.
            attrs[7] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.RefreshParametersAttribute
            (
                "SPV_DiagItem2EventCategory_1"
                ,"SPV_DiagListItem2Union_1"
            );

            attrs[8] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute
            (
                "DeviceModelResources",
                "TimestampX",
                "efdac6ca-0e81-4f70-632e-4d87637d4c81",
                "Timestamp",
                "no description available"
            );

            attrs[9] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute
            (
                1
            );

            return attrs;
        }

        /// <summary>
        /// SPV_CurrentSysConditionUnion_1 uses the same DeviceStates_ENUM32 enumeration and zero
        /// default as the diagnostic list items. It carries no DependencyAttribute, so its array
        /// holds eight slots rather than nine.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_CurrentSysConditionUnion_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[8];

            attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute
            (
                true
                ,false
            );

            attrs[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute
            (
                1774
            );

            attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute
            (
                "SPV_CurrentSysConditionUnion_1_1.html"
            );

            attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute
            (
                0
            );

            attrs[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute
            (
                typeof(DeviceStates_ENUM32)
            );

            attrs[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute
            (
                typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)
            );

            // Slot 6 holds the label here because there is no dependency entry; the user level
            // follows in slot 7.
            attrs[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute
            (
                "DeviceModelResources",
                "ActualDiagnostics",
                "1830c5bf-20f5-b6bf-ecbe-df05e7d702c7",
                "Actual diagnostics",
                "no description available"
            );

            attrs[7] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute
            (
                1
            );

            return attrs;
        }

        /// <summary>
        /// SPV_FilterOptions_1 is an 8-bit enumerated parameter over FilterOptions_ENUM8. Its
        /// default is 255, the largest value an 8-bit unsigned field can hold.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_FilterOptions_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[9];

            // This is the only parameter in this set marked NotPersistentAttribute, and the
            // attribute takes no arguments. The parameter also has no
            // DeviceReadableWritableAttribute.
            attrs[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPersistentAttribute
            (
            );

            attrs[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute
            (
                1731
            );

            attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute
            (
                "SPV_FilterOptions_1_1.html"
            );

            // The U8 default is written as a raw number, so nothing at compile time ties 255 to a
            // member of FilterOptions_ENUM8.
            attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute
            (
                255
            );

            attrs[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute
            (
                typeof(FilterOptions_ENUM8)
            );

            attrs[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute
            (
                typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)
            );

            // Links the parameter to STD_LockingState_1 through SPV_FilterOptions_1_GlobalDep. All
            // four parameters here without a DeviceReadableWritableAttribute depend on that same
            // locking-state parameter: this one, the display filter, the failsafe-mode simulation
            // and the event simulation.
            attrs[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute
            (
                typeof(SPV_FilterOptions_1_GlobalDep)
                ,
                "STD_LockingState_1"
            );

            // Uses the same label key and English text as SPV_DispFilterOption_1 but passes a
            // different identifier string.
            attrs[7] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute
            (
                "DeviceModelResources",
                "FilterOptions",
                "f0e8da46-727f-2a69-7b7e-6fa333839d8c",
                "Filter options",
                "no description available"
            );

            // UserLevelAttribute here takes two levels, 1 and 2, unlike the single-argument
            // UserLevelValidityAttribute used by the parameters marked with
            // DeviceReadableWritableAttribute.
            attrs[8] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute
            (
                1,
                2
            );

            return attrs;
        }

        /// <summary>
        /// SPV_DiagListItem1Union_1 mirrors the item 5 method slot for slot. Only the HART number,
        /// help page, dependency class, the eight dependent names and the label differ, and each
        /// carries item number 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_DiagListItem1Union_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[9];

            attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute
            (
                true
                ,false
            );

            attrs[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute
            (
                1776
            );

            attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute
            (
                "SPV_DiagListItem1Union_1_1.html"
            );

            attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute
            (
                0
            );

            attrs[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute
            (
                typeof(DeviceStates_ENUM32)
            );

            attrs[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute
            (
                typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)
            );

            // Same eight-name dependency pattern as for item 5, here with the number 1 in every
            // name and in the dependency class name.
            attrs[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute
            (
                typeof(SPV_DiagListItem1Union_1_DiagnosisDep)
                ,
                "Failure_DiagListItem1Union_Local",
                "Check_DiagListItem1Union_Local",
                "Maintenance_DiagListItem1Union_Local",
                "Out_Of_Specification_DiagListItem1Union_Local",
                "Failure_DiagListItem1Union_Local_MI",
                "Check_DiagListItem1Union_Local_MI",
                "Maintenance_DiagListItem1Union_Local_MI",
                "Out_Of_Specification_DiagListItem1Union_Local_MI"
            );

            attrs[7] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute
            (
                "DeviceModelResources",
                "DiagnosticsX_1",
                "e6ec99a5-13fc-a9cd-942e-506c7178659c",
                "Diagnostics 1",
                "no description available"
            );

            attrs[8] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute
            (
                1
            );

            return attrs;
        }

        /// <summary>
        /// SPV_DispFilterOption_1 has the same enumeration, default and locking-state dependency as
        /// SPV_FilterOptions_1. It is not marked NotPersistentAttribute and adds a
        /// DatasetAffinityAttribute. With no marker attribute in front, its HART configuration sits
        /// in slot 0.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_DispFilterOption_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[9];

            attrs[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute
            (
                1719
            );

            attrs[1] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute
            (
                ""
            );

            attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute
            (
                255
            );

            attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute
            (
                typeof(FilterOptions_ENUM8)
            );

            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute
            (
                typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)
            );

            attrs[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute
            (
                typeof(SPV_DispFilterOption_1_GlobalDep)
                ,
                "STD_LockingState_1"
            );

            // Pairs the number 7 with the class member _String_UpDownloadDatasetParameter. This is
            // the only argument in the file not written as a literal or a type.
            attrs[6] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute
            (
                7,
                _String_UpDownloadDatasetParameter
            );

            attrs[7] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute
            (
                "DeviceModelResources",
                "FilterOptions",
                "d1f0d1bf-1f02-4131-754c-5494757c8c7b",
                "Filter options",
                "no description available"
            );

            // Same two-level user setting as SPV_FilterOptions_1.
            attrs[8] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute
            (
                1,
                2
            );

            return attrs;
        }

        /// <summary>
        /// SPV_SimulationFailsafeMode_1 is a 16-bit enumerated parameter over OffOn_ENUM16 with
        /// default 33004. It is the only method here that adds a ConstantHelpAttribute next to its
        /// label.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_SimulationFailsafeMode_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[9];

            attrs[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute
            (
                1721
            );

            attrs[1] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute
            (
                "SPV_SimulationFailsafeMode_1_1.html"
            );

            // A U16 default must fit in 0 to 65535, and 33004 does. Because it is passed as a raw
            // number, nothing at compile time checks it against OffOn_ENUM16.
            attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute
            (
                33004
            );

            attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute
            (
                typeof(OffOn_ENUM16)
            );

            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute
            (
                typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)
            );

            attrs[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute
            (
                typeof(SPV_SimulationFailsafeMode_1_GlobalDep)
                ,
                "STD_LockingState_1"
            );

            attrs[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute
            (
                "DeviceModelResources",
                "SimulationDeviceAlarm",
                "2e3c452d-16f5-c0d4-cbbe-dafbd1a0e8bc",
                "Simulation device alarm",
                "no description available"
            );

            // Takes the same five-argument shape as the label: the resource set, the key
            // SimulationDeviceAlarm_TT, an identifier, the English text and a description.
            attrs[7] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute
            (
                "DeviceModelResources",
                "SimulationDeviceAlarm_TT",
                "35513721-7438-dbbf-cbcb-e1fb8edac1e0",
                "Switch the device alarm on and off",
                "no description available"
            );

            attrs[8] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute
            (
                1,
                2
            );

            return attrs;
        }

        /// <summary>
        /// SPV_NumEntriesEventList_1 has the shortest array, six slots. It has no default, no
        /// enumerated list and no dependency, and its only constraint is U16MinMaxRule.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_NumEntriesEventList_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];

            attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute
            (
                true
                ,false
            );

            attrs[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute
            (
                1730
            );

            attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute
            (
                ""
            );

            // Passes only the rule type. Unlike SPV_SimulationEvent_1_Attrs, this method places no
            // ConstantRangeAttribute beside it.
            attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute
            (
                typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U16MinMaxRule)
            );

            // The German description says the value counts the filtered entries in the event list.
            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute
            (
                "DeviceModelResources",
                "NumEntriesList",
                "c5f6cbbe-1bdf-a1e8-f7ae-449255818772",
                "Entries list",
                "Anzahl der gefilterten Einträgein in der Ereignisliste"
            );

            attrs[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute
            (
                1
            );

            return attrs;
        }

        /// <summary>
        /// SPV_DiagItem3EventCategory_1 is an 8-bit enumeration over EventCategory_ENUM8 with
        /// default 16. SPV_PreviousEventCategory_1 uses the same enumeration with default 0.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_DiagItem3EventCategory_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[8];

            attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute
            (
                true
                ,false
            );

            attrs[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute
            (
                1784
            );

            attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute
            (
                ""
            );

            attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute
            (
                16
            );

            attrs[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute
            (
                typeof(EventCategory_ENUM8)
            );

            attrs[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute
            (
                typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)
            );

            attrs[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute
            (
                "DeviceModelResources",
                "EventCategoryX_3",
                "fed6d0cf-c7e2-caca-d2db-d226b1a07a44",
                "Event category 3",
                "no description available"
            );

            attrs[7] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute
            (
                1
            );

            return attrs;
        }

        /// <summary>
        /// SPV_ClampingVoltage_1 is a floating-point parameter shown in volts. In place of a
        /// default and an enumerated list, its array has a display format and a unit.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_ClampingVoltage_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[8];

            attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute
            (
                true
                ,false
            );

            attrs[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute
            (
                1771
                ,true
            );

            attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute
            (
                "SPV_ClampingVoltage_1_1.html"
            );

            // "6.1f" reads as a printf-style field width of 6 with one decimal place, so 12.345
            // would show as "  12.3".
            attrs[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute
            (
                "6.1f"
            );

            // The unit uses the same five-argument resource form as the labels, with the key
            // Volt_V, the symbol V and the text UNIT.
            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute
            (
                "DeviceModelResources",
                "Volt_V",
                "79615852-a935-694e-1006-0e2d05062b35",
                "V",
                "UNIT"
            );

            // This is the only ConstraintAttribute in this set that passes an argument after the
            // rule type: the float 0.00001f alongside FloatMinMaxRule.
            attrs[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute
            (
                typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule)
                ,
                0.00001f
            );

            // The label key TerminalVoltageX_1 and the German description, which names the current
            // terminal voltage, differ in wording from the method name, which speaks of clamping
            // voltage.
            attrs[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute
            (
                "DeviceModelResources",
                "TerminalVoltageX_1",
                "d4efc1c2-08e6-77ba-b799-87956c786c95",
                "Terminal voltage 1",
                "Aktuelle Klemmenspannung"
            );

            attrs[7] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute
            (
                1
            );

            return attrs;
        }

        /// <summary>
        /// SPV_DiagListItem4Union_1 follows the layout of items 1 and 5 exactly, with 4 in the
        /// dependency class, the eight dependent names, the label key and the label text.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_DiagListItem4Union_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[9];

            attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute
            (
                true
                ,false
            );

            attrs[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute
            (
                1779
            );

            attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute
            (
                "SPV_DiagListItem4Union_1_1.html"
            );

            attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute
            (
                0
            );

            attrs[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute
            (
                typeof(DeviceStates_ENUM32)
            );

            attrs[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute
            (
                typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)
            );

            attrs[6] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute
            (
                typeof(SPV_DiagListItem4Union_1_DiagnosisDep)
                ,
                "Failure_DiagListItem4Union_Local",
                "Check_DiagListItem4Union_Local",
                "Maintenance_DiagListItem4Union_Local",
                "Out_Of_Specification_DiagListItem4Union_Local",
                "Failure_DiagListItem4Union_Local_MI",
                "Check_DiagListItem4Union_Local_MI",
                "Maintenance_DiagListItem4Union_Local_MI",
                "Out_Of_Specification_DiagListItem4Union_Local_MI"
            );

            attrs[7] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute
            (
                "DeviceModelResources",
                "DiagnosticsX_4",
                "e6ec9ca5-13fc-a9cd-972e-506c7178659c",
                "Diagnostics 4",
                "no description available"
            );

            attrs[8] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute
            (
                1
            );

            return attrs;
        }

        /// <summary>
        /// SPV_SimulationEvent_1 is a 32-bit unsigned parameter with default 65533. It is bounded
        /// by an explicit range and U32MinMaxRule and depends on STD_LockingState_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_SimulationEvent_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[8];

            attrs[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute
            (
                1790
            );

            attrs[1] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute
            (
                ""
            );

            attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute
            (
                65533
            );

            // Both bounds are of type uint: 0u by its suffix, and 4294967295 because the literal
            // is too large for int. The range spans every value a uint can hold, so it excludes no
            // 32-bit unsigned number. This attribute comes from the
            // DataObjects.DataObjects.Attributes namespace, not from the Attributes namespace used
            // by the other constant attributes.
            attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute
            (
                0u,
                4294967295
            );

            attrs[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute
            (
                typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U32MinMaxRule)
            );

            attrs[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute
            (
                typeof(SPV_SimulationEvent_1_GlobalDep)
                ,
                "STD_LockingState_1"
            );

            attrs[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute
            (
                "DeviceModelResources",
                "SimulationDiagnosticEvent",
                "3bf09dbe-17e6-90ce-d6e8-e7f8bae3fd00",
                "Simulation diagnostic event",
                "no description available"
            );

            // Level 3 is the only user level in this set other than 1 and 2.
            attrs[7] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute
            (
                3
            );

            return attrs;
        }

        /// <summary>
        /// SPV_PreviousEventCategory_1 has the same eight-slot layout as
        /// SPV_DiagItem3EventCategory_1. Only the HART number, the default of 0 and the label
        /// differ.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SPV_PreviousEventCategory_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[8];

            attrs[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute
            (
                true
                ,false
            );

            attrs[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute
            (
                1770
            );

            attrs[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute
            (
                ""
            );

            attrs[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute
            (
                0
            );

            attrs[4] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute
            (
                typeof(EventCategory_ENUM8)
            );

            attrs[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute
            (
                typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)
            );

            // The label key EventCategoryX has no number suffix, unlike EventCategoryX_3.
            attrs[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute
            (
                "DeviceModelResources",
                "EventCategoryX",
                "dce8dc6d-0409-b8d7-e6f0-01e53b753fa6",
                "Event category",
                "no description available"
            );

            attrs[7] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute
            (
                1
            );

            return attrs;
        }
    }
}
