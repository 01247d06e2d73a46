/*
 * Describes diagnostic items 2, 3 and 4 of a device model as data objects: ASCII-string
 * timestamps, 8-bit event categories and 32-bit union values, held as public fields of a partial
 * container class. Private static builders each return a fresh array of decorator attributes for
 * one item's union. Each array ties the union to one dependency type and names that item's
 * timestamp, event category and union in that order. Builders come in pairs per item and state
 * name. The plain builder lists the union against DeviceStates_ENUM32 under a "Diagnostics N"
 * label. The builder ending in MI lists it against RemedyInformation_ENUM32 under a "Remedy
 * information" label.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
    
    
    public partial class DatasetParameterContainer : DataObjectContainerBase
    {
        
        /// <summary>
        /// Event categories are 8-bit enumerations, while the unions beside them are 32-bit
        /// enumerations.
        /// Event category of item 4, an 8-bit enumeration. Every item 4 set names it second in
        /// its dependency, between the timestamp and the union value.
        /// </summary>
        public EDDEnumerated8DataObject SPV_DiagItem4EventCategory_1;
        
        /// <summary>
        /// Timestamps are kept as ASCII strings, so nothing here treats them as numbers.
        /// Timestamp of diagnostic item 2. It is referenced only by the item 2 attribute sets.
        /// </summary>
        public EDDStringASCIIDataObject SPV_DiagItem2Timestamp_1;
        
        /// <summary>
        /// Event category of diagnostic item 3. Every item 3 set below names it second in its
        /// dependency, between the item 3 timestamp and the item 3 union.
        /// </summary>
        public EDDEnumerated8DataObject SPV_DiagItem3EventCategory_1;
        
        
        /// <summary>
        /// Timestamp of diagnostic item 3. Every item 3 set names it first in its dependency; no
        /// item 2 or item 4 set refers to it.
        /// </summary>
        public EDDStringASCIIDataObject SPV_DiagItem3Timestamp_1;
        
        
        /// <summary>
        /// Union value of diagnostic item 3, named last in each item 3 dependency. Its sets give it
        /// an unsigned 32-bit default of 0u, matching this 32-bit enumerated type. Depending on the
        /// set, its value list is DeviceStates_ENUM32 or RemedyInformation_ENUM32.
        /// </summary>
        public EDDEnumerated32DataObject SPV_DiagListItem3Union_1;
        
        
        /// <summary>
        /// Builds the MI attribute set for the item 2 union in the Check case. It differs from the
        /// Out_Of_Specification MI set for item 2 only in the dependency type it passes, so the two
        /// can be told apart by that type alone.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Check_DiagListItem2Union_Local_MI_Attrs()
        {
            // The array length of 8 must equal the number of stores below. A ninth store would
            // throw IndexOutOfRangeException, and dropping one would leave the last slot null, so
            // change both together.
            DataObjectDecoratorAttributeBase[] attributeSet = new DataObjectDecoratorAttributeBase[8];
            // Post-increment stores each attribute at the current index and then advances it: the
            // first store lands in slot 0, and after the eighth store the index is 8, equal to the
            // length.
            int currentIndex = 0;
            attributeSet[currentIndex++] = new ConstantHelpLinkAttribute("SPV_DiagListItem2Union_1_1.html");
            attributeSet[currentIndex++] = new DeviceReadableWritableAttribute(true, false);
            // Field names are passed as plain strings, so the compiler does not check them against
            // the fields. Renaming a field means editing every matching string here. The order is
            // timestamp, event category, union.
            attributeSet[currentIndex++] = new DependencyAttribute(typeof(Check_DiagListItem2Union_Local_MI_DiagnosisDep), "SPV_DiagItem2Timestamp_1", "SPV_DiagItem2EventCategory_1", "SPV_DiagListItem2Union_1");
            attributeSet[currentIndex++] = new ConstantU32DefaultAttribute(0u);
            // The MI sets take their value list from RemedyInformation_ENUM32, while the plain
            // sets use DeviceStates_ENUM32. This is the main difference within each pair, besides
            // the label and dependency type.
            attributeSet[currentIndex++] = new ConstantEDDEnumeratedListAttribute(typeof(RemedyInformation_ENUM32));
            attributeSet[currentIndex++] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            attributeSet[currentIndex++] = new UserLevelValidityAttribute(1);
            // The label takes a resource group, a key, an identifier string and two text values.
            // Every MI set shown uses key RemedyInformation and the same "Remedy information"
            // texts.
            attributeSet[currentIndex++] = new ConstantLabelAttribute("DeviceModelResources", "RemedyInformation", "1335490e-7a64-3236-1532-54781f45e009", "Remedy information", "Remedy information");
            return attributeSet;
        }
        
        /// <summary>
        /// Builds the plain attribute set for the item 2 union in the Out_Of_Specification case.
        /// Its value list is DeviceStates_ENUM32, and its label uses key DiagnosticsX_2 with the
        /// text "Diagnostics 2".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Out_Of_Specification_DiagListItem2Union_Local_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeSet = new DataObjectDecoratorAttributeBase[8];
            int currentIndex = 0;
            attributeSet[currentIndex++] = new ConstantHelpLinkAttribute("SPV_DiagListItem2Union_1_1.html");
            attributeSet[currentIndex++] = new DeviceReadableWritableAttribute(true, false);
            // The dependency type is specific to the Out_Of_Specification plain case, while the
            // three field names match every other item 2 set.
            attributeSet[currentIndex++] = new DependencyAttribute(typeof(Out_Of_Specification_DiagListItem2Union_Local_DiagnosisDep), "SPV_DiagItem2Timestamp_1", "SPV_DiagItem2EventCategory_1", "SPV_DiagListItem2Union_1");
            attributeSet[currentIndex++] = new ConstantU32DefaultAttribute(0u);
            attributeSet[currentIndex++] = new ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32));
            attributeSet[currentIndex++] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            attributeSet[currentIndex++] = new UserLevelValidityAttribute(1);
            attributeSet[currentIndex++] = new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_2", "550f2358-9b38-450e-3a0f-342fdbb4d0e9", "Diagnostics 2", "Diagnostics 2");
            return attributeSet;
        }
        
        /// <summary>
        /// Builds the MI attribute set for the item 2 union in the Out_Of_Specification case. It
        /// has the same help link, access flags, default, constraint and user level as the plain
        /// set above. Its value list and label switch to the remedy variants.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Out_Of_Specification_DiagListItem2Union_Local_MI_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeSet = new DataObjectDecoratorAttributeBase[8];
            int currentIndex = 0;
            attributeSet[currentIndex++] = new ConstantHelpLinkAttribute("SPV_DiagListItem2Union_1_1.html");
            attributeSet[currentIndex++] = new DeviceReadableWritableAttribute(true, false);
            attributeSet[currentIndex++] = new DependencyAttribute(typeof(Out_Of_Specification_DiagListItem2Union_Local_MI_DiagnosisDep), "SPV_DiagItem2Timestamp_1", "SPV_DiagItem2EventCategory_1", "SPV_DiagListItem2Union_1");
            attributeSet[currentIndex++] = new ConstantU32DefaultAttribute(0u);
            attributeSet[currentIndex++] = new ConstantEDDEnumeratedListAttribute(typeof(RemedyInformation_ENUM32));
            attributeSet[currentIndex++] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            attributeSet[currentIndex++] = new UserLevelValidityAttribute(1);
            attributeSet[currentIndex++] = new ConstantLabelAttribute("DeviceModelResources", "RemedyInformation", "1335490e-7a64-3236-1532-54781f45e009", "Remedy information", "Remedy information");
            return attributeSet;
        }
        
        /// <summary>
        /// Builds the plain attribute set for the item 3 union in the Failure case. Item 3 sets
        /// name the item 3 timestamp, event category and union fields, and use help link
        /// SPV_DiagListItem3Union_1_1.html.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Failure_DiagListItem3Union_Local_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeSet = new DataObjectDecoratorAttributeBase[8];
            int currentIndex = 0;
            attributeSet[currentIndex++] = new ConstantHelpLinkAttribute("SPV_DiagListItem3Union_1_1.html");
            attributeSet[currentIndex++] = new DeviceReadableWritableAttribute(true, false);
            // Failure_DiagListItem3Union_Local_DiagnosisDep is passed as a type, not an instance.
            // The three names after it are all item 3 fields declared in this container.
            attributeSet[currentIndex++] = new DependencyAttribute(typeof(Failure_DiagListItem3Union_Local_DiagnosisDep), "SPV_DiagItem3Timestamp_1", "SPV_DiagItem3EventCategory_1", "SPV_DiagListItem3Union_1");
            attributeSet[currentIndex++] = new ConstantU32DefaultAttribute(0u);
            attributeSet[currentIndex++] = new ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32));
            attributeSet[currentIndex++] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            attributeSet[currentIndex++] = new UserLevelValidityAttribute(1);
            // The key DiagnosticsX_3 and the text "Diagnostics 3" are shared by every plain item 3
            // set. Only the identifier string differs between the Failure, Maintenance, Check and
            // Out_Of_Specification cases.
            attributeSet[currentIndex++] = new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_3", "1aec8fb0-23fb-adcc-e5d1-cc00b8c9c8e5", "Diagnostics 3", "Diagnostics 3");
            return attributeSet;
        }
        
        /// <summary>
        /// Builds the MI attribute set for the item 3 union in the Failure case. It swaps the value
        /// list to RemedyInformation_ENUM32 and the label to "Remedy information", and keeps the
        /// other six attributes in the same slots.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Failure_DiagListItem3Union_Local_MI_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeSet = new DataObjectDecoratorAttributeBase[8];
            int currentIndex = 0;
            attributeSet[currentIndex++] = new ConstantHelpLinkAttribute("SPV_DiagListItem3Union_1_1.html");
            // Every set in this class passes the same two flags, true then false, so each union
            // gets the same access setting.
            attributeSet[currentIndex++] = new DeviceReadableWritableAttribute(true, false);
            attributeSet[currentIndex++] = new DependencyAttribute(typeof(Failure_DiagListItem3Union_Local_MI_DiagnosisDep), "SPV_DiagItem3Timestamp_1", "SPV_DiagItem3EventCategory_1", "SPV_DiagListItem3Union_1");
            attributeSet[currentIndex++] = new ConstantU32DefaultAttribute(0u);
            attributeSet[currentIndex++] = new ConstantEDDEnumeratedListAttribute(typeof(RemedyInformation_ENUM32));
            attributeSet[currentIndex++] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            attributeSet[currentIndex++] = new UserLevelValidityAttribute(1);
            attributeSet[currentIndex++] = new ConstantLabelAttribute("DeviceModelResources", "RemedyInformation", "1435490e-7a64-3236-1532-54781f45e009", "Remedy information", "Remedy information");
            return attributeSet;
        }
        
        /// <summary>
        /// Builds the plain attribute set for the item 3 union in the Maintenance case. It is
        /// identical in shape to the Failure plain set, apart from the dependency type and the
        /// label identifier.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Maintenance_DiagListItem3Union_Local_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeSet = new DataObjectDecoratorAttributeBase[8];
            int currentIndex = 0;
            attributeSet[currentIndex++] = new ConstantHelpLinkAttribute("SPV_DiagListItem3Union_1_1.html");
            attributeSet[currentIndex++] = new DeviceReadableWritableAttribute(true, false);
            attributeSet[currentIndex++] = new DependencyAttribute(typeof(Maintenance_DiagListItem3Union_Local_DiagnosisDep), "SPV_DiagItem3Timestamp_1", "SPV_DiagItem3EventCategory_1", "SPV_DiagListItem3Union_1");
            // The default 0u is written the same way in every set, so each union starts at zero
            // however its value list is chosen.
            attributeSet[currentIndex++] = new ConstantU32DefaultAttribute(0u);
            attributeSet[currentIndex++] = new ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32));
            attributeSet[currentIndex++] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            // UserLevelValidityAttribute gets 1 in every set here, so all item 2, 3 and 4 unions
            // share one user level.
            attributeSet[currentIndex++] = new UserLevelValidityAttribute(1);
            attributeSet[currentIndex++] = new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_3", "36330224-5c10-bab4-dfc5-ade5d7dedcfa", "Diagnostics 3", "Diagnostics 3");
            return attributeSet;
        }
        
        /// <summary>
        /// Builds the MI attribute set for the item 3 union in the Maintenance case. Its label
        /// arguments match those of the Failure, Check and Out_Of_Specification MI sets for item 3
        /// exactly.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Maintenance_DiagListItem3Union_Local_MI_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeSet = new DataObjectDecoratorAttributeBase[8];
            int currentIndex = 0;
            attributeSet[currentIndex++] = new ConstantHelpLinkAttribute("SPV_DiagListItem3Union_1_1.html");
            attributeSet[currentIndex++] = new DeviceReadableWritableAttribute(true, false);
            attributeSet[currentIndex++] = new DependencyAttribute(typeof(Maintenance_DiagListItem3Union_Local_MI_DiagnosisDep), "SPV_DiagItem3Timestamp_1", "SPV_DiagItem3EventCategory_1", "SPV_DiagListItem3Union_1");
            attributeSet[currentIndex++] = new ConstantU32DefaultAttribute(0u);
            attributeSet[currentIndex++] = new ConstantEDDEnumeratedListAttribute(typeof(RemedyInformation_ENUM32));
            attributeSet[currentIndex++] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            attributeSet[currentIndex++] = new UserLevelValidityAttribute(1);
            attributeSet[currentIndex++] = new ConstantLabelAttribute("DeviceModelResources", "RemedyInformation", "1435490e-7a64-3236-1532-54781f45e009", "Remedy information", "Remedy information");
            return attributeSet;
        }
        
        /// <summary>
        /// Builds the plain attribute set for the item 3 union in the Check case. It follows the
        /// same eight-slot layout: help link, access, dependency, default, value list, constraint,
        /// user level, label.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Check_DiagListItem3Union_Local_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeSet = new DataObjectDecoratorAttributeBase[8];
            int currentIndex = 0;
            // All item 3 sets point to the same help page, whichever case or variant they
            // describe.
            attributeSet[currentIndex++] = new ConstantHelpLinkAttribute("SPV_DiagListItem3Union_1_1.html");
            attributeSet[currentIndex++] = new DeviceReadableWritableAttribute(true, false);
            attributeSet[currentIndex++] = new DependencyAttribute(typeof(Check_DiagListItem3Union_Local_DiagnosisDep), "SPV_DiagItem3Timestamp_1", "SPV_DiagItem3EventCategory_1", "SPV_DiagListItem3Union_1");
            attributeSet[currentIndex++] = new ConstantU32DefaultAttribute(0u);
            attributeSet[currentIndex++] = new ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32));
            // The constraint passes EDDEnumValidationRule as a type in every set, whether the
            // value list is DeviceStates_ENUM32 or RemedyInformation_ENUM32.
            attributeSet[currentIndex++] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            attributeSet[currentIndex++] = new UserLevelValidityAttribute(1);
            attributeSet[currentIndex++] = new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_3", "bac4b2cd-eae7-e6d2-cad6-c8e5a8cebc9a", "Diagnostics 3", "Diagnostics 3");
            return attributeSet;
        }
        
        /// <summary>
        /// Builds the MI attribute set for the item 3 union in the Check case. It pairs
        /// Check_DiagListItem3Union_Local_MI_DiagnosisDep with the remedy value list and label.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Check_DiagListItem3Union_Local_MI_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeSet = new DataObjectDecoratorAttributeBase[8];
            int currentIndex = 0;
            attributeSet[currentIndex++] = new ConstantHelpLinkAttribute("SPV_DiagListItem3Union_1_1.html");
            attributeSet[currentIndex++] = new DeviceReadableWritableAttribute(true, false);
            attributeSet[currentIndex++] = new DependencyAttribute(typeof(Check_DiagListItem3Union_Local_MI_DiagnosisDep), "SPV_DiagItem3Timestamp_1", "SPV_DiagItem3EventCategory_1", "SPV_DiagListItem3Union_1");
            attributeSet[currentIndex++] = new ConstantU32DefaultAttribute(0u);
            attributeSet[currentIndex++] = new ConstantEDDEnumeratedListAttribute(typeof(RemedyInformation_ENUM32));
            attributeSet[currentIndex++] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            attributeSet[currentIndex++] = new UserLevelValidityAttribute(1);
            attributeSet[currentIndex++] = new ConstantLabelAttribute("DeviceModelResources", "RemedyInformation", "1435490e-7a64-3236-1532-54781f45e009", "Remedy information", "Remedy information");
            return attributeSet;
        }
        
        /// <summary>
        /// Builds the plain attribute set for the item 3 union in the Out_Of_Specification case. It
        /// is the item 3 counterpart of the Out_Of_Specification plain set for item 2, with the
        /// field names and help link moved to item 3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Out_Of_Specification_DiagListItem3Union_Local_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeSet = new DataObjectDecoratorAttributeBase[8];
            int currentIndex = 0;
            attributeSet[currentIndex++] = new ConstantHelpLinkAttribute("SPV_DiagListItem3Union_1_1.html");
            attributeSet[currentIndex++] = new DeviceReadableWritableAttribute(true, false);
            // As in every set, the dependency lists exactly three names. The union it decorates is
            // the last of them.
            attributeSet[currentIndex++] = new DependencyAttribute(typeof(Out_Of_Specification_DiagListItem3Union_Local_DiagnosisDep), "SPV_DiagItem3Timestamp_1", "SPV_DiagItem3EventCategory_1", "SPV_DiagListItem3Union_1");
            attributeSet[currentIndex++] = new ConstantU32DefaultAttribute(0u);
            attributeSet[currentIndex++] = new ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32));
            attributeSet[currentIndex++] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            attributeSet[currentIndex++] = new UserLevelValidityAttribute(1);
            attributeSet[currentIndex++] = new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_3", "55102358-9b38-450e-3a0f-3430dbb4d0e9", "Diagnostics 3", "Diagnostics 3");
            return attributeSet;
        }
        
        /// <summary>
        /// Builds the MI attribute set for the item 3 union in the Out_Of_Specification case. It
        /// completes the four item 3 pairs: Failure, Maintenance, Check and Out_Of_Specification.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Out_Of_Specification_DiagListItem3Union_Local_MI_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeSet = new DataObjectDecoratorAttributeBase[8];
            int currentIndex = 0;
            attributeSet[currentIndex++] = new ConstantHelpLinkAttribute("SPV_DiagListItem3Union_1_1.html");
            attributeSet[currentIndex++] = new DeviceReadableWritableAttribute(true, false);
            attributeSet[currentIndex++] = new DependencyAttribute(typeof(Out_Of_Specification_DiagListItem3Union_Local_MI_DiagnosisDep), "SPV_DiagItem3Timestamp_1", "SPV_DiagItem3EventCategory_1", "SPV_DiagListItem3Union_1");
            attributeSet[currentIndex++] = new ConstantU32DefaultAttribute(0u);
            attributeSet[currentIndex++] = new ConstantEDDEnumeratedListAttribute(typeof(RemedyInformation_ENUM32));
            attributeSet[currentIndex++] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            attributeSet[currentIndex++] = new UserLevelValidityAttribute(1);
            attributeSet[currentIndex++] = new ConstantLabelAttribute("DeviceModelResources", "RemedyInformation", "1435490e-7a64-3236-1532-54781f45e009", "Remedy information", "Remedy information");
            return attributeSet;
        }
        
        /// <summary>
        /// Builds the plain attribute set for the item 4 union in the Failure case. Item 4 sets use
        /// help link SPV_DiagListItem4Union_1_1.html and the item 4 timestamp, event category and
        /// union names.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Failure_DiagListItem4Union_Local_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeSet = new DataObjectDecoratorAttributeBase[8];
            int currentIndex = 0;
            attributeSet[currentIndex++] = new ConstantHelpLinkAttribute("SPV_DiagListItem4Union_1_1.html");
            attributeSet[currentIndex++] = new DeviceReadableWritableAttribute(true, false);
            // The item 4 event category field SPV_DiagItem4EventCategory_1 sits second here,
            // matching the pattern of the item 2 and item 3 dependencies.
            attributeSet[currentIndex++] = new DependencyAttribute(typeof(Failure_DiagListItem4Union_Local_DiagnosisDep), "SPV_DiagItem4Timestamp_1", "SPV_DiagItem4EventCategory_1", "SPV_DiagListItem4Union_1");
            attributeSet[currentIndex++] = new ConstantU32DefaultAttribute(0u);
            attributeSet[currentIndex++] = new ConstantEDDEnumeratedListAttribute(typeof(DeviceStates_ENUM32));
            attributeSet[currentIndex++] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            attributeSet[currentIndex++] = new UserLevelValidityAttribute(1);
            // The plain item 4 label uses key DiagnosticsX_4 with the text "Diagnostics 4",
            // following the numbering of DiagnosticsX_2 and DiagnosticsX_3.
            attributeSet[currentIndex++] = new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX_4", "1bec8fb0-23fb-aecc-e5d1-cc00b8c9c8e5", "Diagnostics 4", "Diagnostics 4");
            return attributeSet;
        }
        
        /// <summary>
        /// Builds the MI attribute set for the item 4 union in the Failure case. It keeps the
        /// shared help link, access, default, constraint and user level, and switches to the remedy
        /// value list and label.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Failure_DiagListItem4Union_Local_MI_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attributeSet = new DataObjectDecoratorAttributeBase[8];
            int currentIndex = 0;
            attributeSet[currentIndex++] = new ConstantHelpLinkAttribute("SPV_DiagListItem4Union_1_1.html");
            attributeSet[currentIndex++] = new DeviceReadableWritableAttribute(true, false);
            // Failure_DiagListItem4Union_Local_MI_DiagnosisDep is the only dependency type shown
            // for item 4's MI variant. Its names must stay in step with the plain Failure set
            // above.
            attributeSet[currentIndex++] = new DependencyAttribute(typeof(Failure_DiagListItem4Union_Local_MI_DiagnosisDep), "SPV_DiagItem4Timestamp_1", "SPV_DiagItem4EventCategory_1", "SPV_DiagListItem4Union_1");
            attributeSet[currentIndex++] = new ConstantU32DefaultAttribute(0u);
            attributeSet[currentIndex++] = new ConstantEDDEnumeratedListAttribute(typeof(RemedyInformation_ENUM32));
            attributeSet[currentIndex++] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            attributeSet[currentIndex++] = new UserLevelValidityAttribute(1);
            attributeSet[currentIndex++] = new ConstantLabelAttribute("DeviceModelResources", "RemedyInformation", "1535490e-7a64-3236-1532-54781f45e009", "Remedy information", "Remedy information");
            return attributeSet;
        }
    }
}
