/*
 * Declares three public data-object fields for diagnostic list entries and a set of private static
 * factories. Each factory builds the decorator-attribute array for an enumerated 32-bit list-item
 * union. The factories are grouped by diagnostic category (Failure, Maintenance, Check,
 * Out_Of_Specification) and by list index. Each dependency entry ties a union to the timestamp and
 * event-category fields of the same index, by field name. Within one index, the factories differ
 * only in the dependency class, the enumeration type and the label. Nothing here decides which
 * factory applies to which field, and no factory calls another.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    
    public partial class DatasetParameterContainer : global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectContainerBase {
        
        /// <summary>
        /// ASCII-string data object for the timestamp of list item 1. Every item-1 factory names it
        /// by the string literal "SPV_DiagItem1Timestamp_1" in its dependency list. The compiler
        /// does not check those literals against field names, so renaming this field without
        /// editing all eight literals breaks the link silently.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDStringASCIIDataObject SPV_DiagItem1Timestamp_1;
        
        /// <summary>
        /// Enumerated 32-bit union for list item 2. Its attribute sets come in pairs per category:
        /// the plain sets use DeviceStates_ENUM32 values, and the _MI sets use
        /// RemedyInformation_ENUM32 values.
        /// Each list index has three fields: a union, a timestamp and an event category. They are
        /// declared out of order, so pair them by the digit in the name, not by position.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated32DataObject SPV_DiagListItem2Union_1;
        
        
        
        /// <summary>
        /// Enumerated 32-bit union for list item 1. Its name is the last entry of every item-1
        /// dependency list, after the timestamp and the event category of the same index. The order
        /// of the three names is the same in all thirteen factories, so keep it when adding a new
        /// set.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated32DataObject SPV_DiagListItem1Union_1;
        
        /// <summary>
        /// Enumerated 8-bit event category for list item 2. It is narrower than the 32-bit unions
        /// and is referenced by the item-2 factories as the middle dependency name
        /// "SPV_DiagItem2EventCategory_1".
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated8DataObject SPV_DiagItem2EventCategory_1;
        
        /// <summary>
        /// Builds the Failure set for the item-1 union, with DeviceStates_ENUM32 as its value list.
        /// Each call allocates a new array and new attribute instances, so a caller may keep or
        /// alter the result without changing what later calls return. The attributes give the help
        /// page name, access flags passed as (true, false), the dependency, a U32 default of 0, the
        /// enumerated list with an EDDEnumValidationRule constraint, user level 1, and a label from
        /// the DeviceModelResources set.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Failure_DiagListItem1Union_Local_Attrs() {
            // The dependency names follow one pattern. The list index sits after "Item" and the
            // trailing "_1" is the same for both indices. For index 1 this gives
            // SPV_DiagItem1Timestamp_1, SPV_DiagItem1EventCategory_1 and SPV_DiagListItem1Union_1.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SPV_DiagListItem1Union_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Failure_DiagListItem1Union_Local_DiagnosisDep), new string[] {
                                "SPV_DiagItem1Timestamp_1",
                                "SPV_DiagItem1EventCategory_1",
                                "SPV_DiagListItem1Union_1"}),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute(0),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_1", "18ec8fb0-23fb-abcc-e5d1-cc00b8c9c8e5", "Diagnostics 1", "Diagnostics 1")};
        }
        
        /// <summary>
        /// Remedy counterpart of the Failure item-1 set. The help page, access flags, dependency
        /// names, default, constraint and user level are the same. Three things change: the
        /// dependency class is Failure_DiagListItem1Union_Local_MI_DiagnosisDep, the value list is
        /// RemedyInformation_ENUM32, and the label key and text become RemedyInformation and
        /// "Remedy information".
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Failure_DiagListItem1Union_Local_MI_Attrs() {
            // Only the dependency class and the enumeration type separate this array from the
            // plain Failure array in behavior. The label differs in key, identifier and text.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SPV_DiagListItem1Union_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Failure_DiagListItem1Union_Local_MI_DiagnosisDep), new string[] {
                                "SPV_DiagItem1Timestamp_1",
                                "SPV_DiagItem1EventCategory_1",
                                "SPV_DiagListItem1Union_1"}),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute(0),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(RemedyInformation_ENUM32)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "RemedyInformation", "1235490e-7a64-3236-1532-54781f45e009", "Remedy information", "Remedy information")};
        }
        
        /// <summary>
        /// Maintenance set for the item-1 union. Compared with the Failure set, only the dependency
        /// class and the label identifier change; the key stays DiagnosticsX_1 and the text stays
        /// "Diagnostics 1". Each factory builds its array on its own, so a shared setting such as
        /// the user level or default must be edited in every factory that should carry it.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Maintenance_DiagListItem1Union_Local_Attrs() {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SPV_DiagListItem1Union_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Maintenance_DiagListItem1Union_Local_DiagnosisDep), new string[] {
                                "SPV_DiagItem1Timestamp_1",
                                "SPV_DiagItem1EventCategory_1",
                                "SPV_DiagListItem1Union_1"}),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute(0),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_1", "36330224-5a10-bab4-dfc5-abe5d7dedcfa", "Diagnostics 1", "Diagnostics 1")};
        }
        
        /// <summary>
        /// Maintenance remedy set for item 1. Its label arguments, identifier included, match those
        /// of the other three item-1 remedy sets. For this index the remedy label is therefore the
        /// same across all four categories, and only the dependency class tells the sets apart.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Maintenance_DiagListItem1Union_Local_MI_Attrs() {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SPV_DiagListItem1Union_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Maintenance_DiagListItem1Union_Local_MI_DiagnosisDep), new string[] {
                                "SPV_DiagItem1Timestamp_1",
                                "SPV_DiagItem1EventCategory_1",
                                "SPV_DiagListItem1Union_1"}),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute(0),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(RemedyInformation_ENUM32)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "RemedyInformation", "1235490e-7a64-3236-1532-54781f45e009", "Remedy information", "Remedy information")};
        }
        
        /// <summary>
        /// Check set for the item-1 union with DeviceStates_ENUM32 values. Like the other plain
        /// item-1 sets, it uses label key DiagnosticsX_1 and text "Diagnostics 1", with its own
        /// label identifier and the Check_DiagListItem1Union_Local_DiagnosisDep class.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Check_DiagListItem1Union_Local_Attrs() {
            // The help page name is shared by all eight item-1 factories, so every category for
            // this union points to the same help page.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SPV_DiagListItem1Union_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Check_DiagListItem1Union_Local_DiagnosisDep), new string[] {
                                "SPV_DiagItem1Timestamp_1",
                                "SPV_DiagItem1EventCategory_1",
                                "SPV_DiagListItem1Union_1"}),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute(0),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_1", "bac4b2cd-e8e7-e6d2-cad6-c8e5a8ceba9a", "Diagnostics 1", "Diagnostics 1")};
        }
        
        /// <summary>
        /// Check remedy set for item 1. It pairs Check_DiagListItem1Union_Local_MI_DiagnosisDep
        /// with RemedyInformation_ENUM32, and its label matches the other item-1 remedy labels
        /// exactly.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Check_DiagListItem1Union_Local_MI_Attrs() {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SPV_DiagListItem1Union_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Check_DiagListItem1Union_Local_MI_DiagnosisDep), new string[] {
                                "SPV_DiagItem1Timestamp_1",
                                "SPV_DiagItem1EventCategory_1",
                                "SPV_DiagListItem1Union_1"}),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute(0),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(RemedyInformation_ENUM32)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "RemedyInformation", "1235490e-7a64-3236-1532-54781f45e009", "Remedy information", "Remedy information")};
        }
        
        /// <summary>
        /// Out_Of_Specification set for the item-1 union with DeviceStates_ENUM32 values. Its label
        /// key and text are the same as the other plain item-1 sets; the dependency class and label
        /// identifier are its own.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Out_Of_Specification_DiagListItem1Union_Local_Attrs() {
            // The access flags (true, false), the default 0, the enum validation rule and user
            // level 1 are repeated literally here, as in every other factory, rather than shared.
            // A change to one of them applies only to the array this method returns.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SPV_DiagListItem1Union_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Out_Of_Specification_DiagListItem1Union_Local_DiagnosisDep), new string[] {
                                "SPV_DiagItem1Timestamp_1",
                                "SPV_DiagItem1EventCategory_1",
                                "SPV_DiagListItem1Union_1"}),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute(0),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_1", "550e2358-9b38-450e-3a0f-342edbb4d0e9", "Diagnostics 1", "Diagnostics 1")};
        }
        
        /// <summary>
        /// Out_Of_Specification remedy set for item 1. It is the last of the eight item-1
        /// factories, which cover four categories times two value lists. It uses the _MI dependency
        /// class and RemedyInformation_ENUM32 values.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Out_Of_Specification_DiagListItem1Union_Local_MI_Attrs() {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SPV_DiagListItem1Union_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Out_Of_Specification_DiagListItem1Union_Local_MI_DiagnosisDep), new string[] {
                                "SPV_DiagItem1Timestamp_1",
                                "SPV_DiagItem1EventCategory_1",
                                "SPV_DiagListItem1Union_1"}),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute(0),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(RemedyInformation_ENUM32)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "RemedyInformation", "1235490e-7a64-3236-1532-54781f45e009", "Remedy information", "Remedy information")};
        }
        
        /// <summary>
        /// Failure set for the item-2 union, with DeviceStates_ENUM32 values. Three things differ
        /// from the Failure item-1 set. The help page is SPV_DiagListItem2Union_1_1.html. The
        /// dependency names use index 2, for example SPV_DiagItem2Timestamp_1 in place of
        /// SPV_DiagItem1Timestamp_1. The label key and text are DiagnosticsX_2 and "Diagnostics 2".
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Failure_DiagListItem2Union_Local_Attrs() {
            // These dependency literals must match the item-2 fields exactly. The event-category
            // name here is the string form of the SPV_DiagItem2EventCategory_1 field, and the
            // union name is that of SPV_DiagListItem2Union_1.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SPV_DiagListItem2Union_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Failure_DiagListItem2Union_Local_DiagnosisDep), new string[] {
                                "SPV_DiagItem2Timestamp_1",
                                "SPV_DiagItem2EventCategory_1",
                                "SPV_DiagListItem2Union_1"}),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute(0),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_2", "19ec8fb0-23fb-accc-e5d1-cc00b8c9c8e5", "Diagnostics 2", "Diagnostics 2")};
        }
        
        /// <summary>
        /// Failure remedy set for item 2. Its label key and text are the same as the item-1 remedy
        /// labels, but its label identifier differs from theirs. The dependency names use index 2,
        /// and the value list is RemedyInformation_ENUM32.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Failure_DiagListItem2Union_Local_MI_Attrs() {
            // Apart from the dependency class, the value list and the label, the entries are the
            // same as in the plain Failure item-2 array.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SPV_DiagListItem2Union_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Failure_DiagListItem2Union_Local_MI_DiagnosisDep), new string[] {
                                "SPV_DiagItem2Timestamp_1",
                                "SPV_DiagItem2EventCategory_1",
                                "SPV_DiagListItem2Union_1"}),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute(0),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(RemedyInformation_ENUM32)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "RemedyInformation", "1335490e-7a64-3236-1532-54781f45e009", "Remedy information", "Remedy information")};
        }
        
        /// <summary>
        /// Maintenance set for the item-2 union. Compared with the Failure item-2 set, only the
        /// dependency class and the label identifier change; the key stays DiagnosticsX_2 and the
        /// text stays "Diagnostics 2".
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Maintenance_DiagListItem2Union_Local_Attrs() {
            // The help page and the three dependency names here are the same as in the other
            // item-2 factories, so all of them refer to the same timestamp, event category and
            // union.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SPV_DiagListItem2Union_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Maintenance_DiagListItem2Union_Local_DiagnosisDep), new string[] {
                                "SPV_DiagItem2Timestamp_1",
                                "SPV_DiagItem2EventCategory_1",
                                "SPV_DiagListItem2Union_1"}),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute(0),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_2", "36330224-5b10-bab4-dfc5-ace5d7dedcfa", "Diagnostics 2", "Diagnostics 2")};
        }
        
        /// <summary>
        /// Maintenance remedy set for item 2. Its label arguments, identifier included, match the
        /// Failure remedy set for item 2, so these two categories share one remedy label for this
        /// index.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Maintenance_DiagListItem2Union_Local_MI_Attrs() {
            // As in the other remedy sets, the value list is RemedyInformation_ENUM32. The
            // EDDEnumValidationRule constraint applies to that list rather than to
            // DeviceStates_ENUM32.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SPV_DiagListItem2Union_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Maintenance_DiagListItem2Union_Local_MI_DiagnosisDep), new string[] {
                                "SPV_DiagItem2Timestamp_1",
                                "SPV_DiagItem2EventCategory_1",
                                "SPV_DiagListItem2Union_1"}),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute(0),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(RemedyInformation_ENUM32)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "RemedyInformation", "1335490e-7a64-3236-1532-54781f45e009", "Remedy information", "Remedy information")};
        }
        
        /// <summary>
        /// Check set for the item-2 union with DeviceStates_ENUM32 values. It uses
        /// Check_DiagListItem2Union_Local_DiagnosisDep, the item-2 help page and dependency names,
        /// and label key DiagnosticsX_2 with text "Diagnostics 2" under its own label identifier.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Check_DiagListItem2Union_Local_Attrs() {
            // A new array is returned on each call, as in the other factories. Adding another
            // category for either index means copying one of these methods and changing the
            // dependency class, the value list and the label, while keeping the three dependency
            // names for that index.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("SPV_DiagListItem2Union_1_1.html"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Check_DiagListItem2Union_Local_DiagnosisDep), new string[] {
                                "SPV_DiagItem2Timestamp_1",
                                "SPV_DiagItem2EventCategory_1",
                                "SPV_DiagListItem2Union_1"}),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU32DefaultAttribute(0),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule)),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_2", "bac4b2cd-e9e7-e6d2-cad6-c8e5a8cebb9a", "Diagnostics 2", "Diagnostics 2")};
        }
    }
}
