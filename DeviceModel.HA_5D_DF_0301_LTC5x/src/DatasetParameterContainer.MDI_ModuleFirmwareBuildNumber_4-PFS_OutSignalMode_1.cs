/*
 * Declares one EDD data object field and a set of private static factories, each building and
 * returning a fresh array of decorator attributes that describe one device parameter: its HART
 * communication settings, visibility, defaults, validation rule, dependencies, label and
 * user-level rules. Parameters are linked only through the name strings passed to each
 * DependencyAttribute, so renaming a parameter means updating every string that mentions it. The
 * module parameters come in matching _4 and _5 sets that differ in the second HART argument and in
 * which availability parameter they depend on. The two PFS factories describe enumerated 16-bit
 * settings tied to dataset upload and download.
 */
#pragma warning disable 1591
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetParameterContainer : global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectContainerBase
    {
        /// <summary>
        /// Availability flag of module instance 5, held as an unsigned 8-bit EDD data object; every
        /// module-5 factory below names "MDI_ModuleAvailable_5" in its dependency list, so this is
        /// the one value they all react to.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDU8DataObject MDI_ModuleAvailable_5;

        /// <summary>
        /// Builds the attribute set for the module-4 firmware build number: read-only toward the
        /// device, hidden, checked by a 16-bit min/max rule and dependent on module 4 being
        /// available.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] MDI_ModuleFirmwareBuildNumber_4_Attrs()
        {
            // The array length must match the number of slots filled below; adding an attribute
            // without enlarging it throws IndexOutOfRangeException, and enlarging it without
            // filling the slot leaves a null entry.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] _tmpArray = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[8];
            // The same (true, false) pair recurs on the firmware, bootloader and availability
            // parameters, but not on the serial number, hardware revision, module name or module
            // ID.
            _tmpArray[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            // The first argument is shared by the build-number parameter of both modules (156 here
            // and for module 5), while the second is 3 for every module-4 parameter and 4 for
            // every module-5 one.
            _tmpArray[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(156)), ((byte)(3)));
            _tmpArray[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            _tmpArray[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            // No range attribute is given here, so the limits the U16 rule checks come from
            // wherever the rule gets them, not from this array.
            _tmpArray[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U16MinMaxRule));
            // The dependency class is paired with the names of the parameters it watches; here
            // only module 4's availability, with no locking-state input, unlike the string
            // parameters further down.
            _tmpArray[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(MDI_ModuleFirmwareBuildNumber_4_GlobalDep), new string[] {
                "MDI_ModuleAvailable_4"});
            _tmpArray[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "BuildNumberSoftware", "32440428-4502-b8c0-e0c6-e8f6afc409ec", "Build no. software", "This number must be incremented each time a new firmware is compiled. At release time the last used value for that parameter must be documented on the SW checklist. A version change does not affect this counter it is incremented countinously.");
            // Validity level 3 matches the other read-only module parameters, whereas the editable
            // string parameters use the two-value UserLevelAttribute instead.
            _tmpArray[7] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((short)(3)));
            return _tmpArray;
        }

        /// <summary>
        /// Module-4 firmware revision: same layout as the build number but with HART value 141 and
        /// a 32-bit min/max rule.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] MDI_ModuleFirmwareRevision_4_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] _tmpArray = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[8];
            _tmpArray[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            _tmpArray[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(141)), ((byte)(3)));
            _tmpArray[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            _tmpArray[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            // The label below encodes a revision as Main*10000 + Major*100 + Minor, so 2.3.15
            // becomes 20315; a Main of 7 already gives 70000, above the 65535 a 16-bit rule could
            // hold, which the U32 rule accepts.
            _tmpArray[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U32MinMaxRule));
            _tmpArray[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(MDI_ModuleFirmwareRevision_4_GlobalDep), new string[] {
                "MDI_ModuleAvailable_4"});
            // The module-5 copy of this label uses the same resource key "SoftwareRevision" but a
            // different third argument, so the two copies are not interchangeable.
            _tmpArray[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SoftwareRevision", "f8d3d4b7-e7f7-c6c1-dfea-e906a3aff47a", "Software revision", "Main *10000 + Major *100 + Minor");
            _tmpArray[7] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((short)(3)));
            return _tmpArray;
        }

        /// <summary>
        /// Module-4 serial number: a string parameter limited to 16 characters, with a default,
        /// regex validation and a dependency on both module availability and the locking state.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] MDI_ModuleSerialNumber_4_Attrs()
        {
            // Ten slots are needed because the string parameters add a default, a regex and a size
            // attribute on top of the common set.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] _tmpArray = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[10];
            _tmpArray[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(147)), ((byte)(3)));
            _tmpArray[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            _tmpArray[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            // The default "AAFFFFAAFFF" is 11 characters, so it passes the 16-character regex that
            // follows.
            _tmpArray[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute("AAFFFFAAFFF");
            // The pattern accepts zero to sixteen characters, so an empty string passes and a
            // 17-character value fails; it agrees with the EDD string size of 16 set two slots
            // later.
            _tmpArray[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute("^.{0,16}$");
            // The regex from the previous slot only takes effect through this constraint, which
            // selects the regex-match rule.
            _tmpArray[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Constraints.StringRegexValidationMatchRule));
            // Keep this size and the {0,16} bound in the regex equal; if one changes alone, a
            // value can pass validation yet not fit the declared size, or the reverse.
            _tmpArray[6] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.EDDStringSizeAttribute(16);
            // Listing "STD_LockingState_1" next to module availability means this dependency is
            // evaluated again when either of those two parameters changes.
            _tmpArray[7] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(MDI_ModuleSerialNumber_4_GlobalDep), new string[] {
                "MDI_ModuleAvailable_4",
                "STD_LockingState_1"});
            _tmpArray[8] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SerialNumber", "dfc6b1bd-04e7-c278-663f-70774d7a9084", "Serial number", "no description available");
            // Two user-level values are given here, 3 and 4, instead of the single validity level
            // used by the read-only parameters.
            _tmpArray[9] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(((short)(3)), ((short)(4)));
            return _tmpArray;
        }

        /// <summary>
        /// Module-5 bootloader revision, built like the firmware revision: read-only, hidden,
        /// 32-bit min/max rule, and dependent on module 5 being available.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] MDI_ModuleBootloaderRevision_5_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] _tmpArray = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[8];
            _tmpArray[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            // HART value 142 appears only for the bootloader; the second argument 4 marks it as a
            // module-5 parameter like the others below.
            _tmpArray[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(142)), ((byte)(4)));
            _tmpArray[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            _tmpArray[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            _tmpArray[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U32MinMaxRule));
            _tmpArray[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(MDI_ModuleBootloaderRevision_5_GlobalDep), new string[] {
                "MDI_ModuleAvailable_5"});
            _tmpArray[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "BootloaderRevision", "472d2dae-0efe-accc-e1d9-f6dfabf6ecd6", "Bootloader revision", "no description available");
            _tmpArray[7] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((short)(3)));
            return _tmpArray;
        }

        /// <summary>
        /// Module-5 hardware revision: a 16-character string parameter with the same validation
        /// chain as the serial numbers but a different default.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] MDI_ModuleHardwareRevision_5_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] _tmpArray = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[10];
            _tmpArray[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(143)), ((byte)(4)));
            _tmpArray[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            _tmpArray[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            // "- none -" is 8 characters and satisfies the 0–16 regex below; the module name uses
            // the same default.
            _tmpArray[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute("- none -");
            _tmpArray[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute("^.{0,16}$");
            _tmpArray[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Constraints.StringRegexValidationMatchRule));
            _tmpArray[6] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.EDDStringSizeAttribute(16);
            // Like the serial numbers, the string parameters watch both module-5 availability and
            // the locking state.
            _tmpArray[7] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(MDI_ModuleHardwareRevision_5_GlobalDep), new string[] {
                "MDI_ModuleAvailable_5",
                "STD_LockingState_1"});
            _tmpArray[8] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "HardwareRevision", "eadfc4b7-e7f7-c6c1-dfea-e906a5a8f466", "Hardware revision", "no description available");
            _tmpArray[9] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(((short)(3)), ((short)(4)));
            return _tmpArray;
        }

        /// <summary>
        /// Module-5 module name, identical in structure to the hardware revision apart from HART
        /// value 146, its dependency class and its label.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] MDI_ModuleName_5_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] _tmpArray = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[10];
            _tmpArray[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(146)), ((byte)(4)));
            _tmpArray[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            _tmpArray[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            _tmpArray[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute("- none -");
            _tmpArray[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute("^.{0,16}$");
            _tmpArray[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Constraints.StringRegexValidationMatchRule));
            _tmpArray[6] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.EDDStringSizeAttribute(16);
            _tmpArray[7] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(MDI_ModuleName_5_GlobalDep), new string[] {
                "MDI_ModuleAvailable_5",
                "STD_LockingState_1"});
            _tmpArray[8] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ModuleName", "71414d28-a384-6072-6c59-72914804221f", "Module name", "no description available");
            _tmpArray[9] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(((short)(3)), ((short)(4)));
            return _tmpArray;
        }

        /// <summary>
        /// Attribute set of the availability flag itself: it has no NotVisibleAttribute and no
        /// DependencyAttribute, so it is visible and depends on none of the other parameters, while
        /// they all depend on it.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] MDI_ModuleAvailable_5_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] _tmpArray = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[7];
            _tmpArray[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            _tmpArray[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(155)), ((byte)(4)));
            _tmpArray[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            // A default of 1 means the flag starts at 1 until the device or user supplies another
            // value.
            _tmpArray[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(((byte)(1)));
            // The 8-bit min/max rule matches the EDDU8DataObject type of the MDI_ModuleAvailable_5
            // field.
            _tmpArray[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U8MinMaxRule));
            _tmpArray[5] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ResourceAvailable", "bfe3b1b0-06e0-82d1-be70-84934b8b7988", "Resource available", "This parameter MUST have Visibility AccessLevel set to Operator since it is used in a lot of dependencies for  making  optional components visible or not, otherwise if the user level is lower some conditionals may not be evaluated dependening on the target system.");
            // Validity level 1, lower than the 3 used by the module parameters that depend on this
            // flag, as its label text requires.
            _tmpArray[6] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((short)(1)));
            return _tmpArray;
        }

        /// <summary>
        /// Module-5 module ID: a hidden 16-bit value whose range attribute spans the whole unsigned
        /// 16-bit space.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] MDI_ModuleID_5_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] _tmpArray = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[8];
            _tmpArray[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(136)), ((byte)(4)));
            _tmpArray[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            _tmpArray[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            // With bounds 0 and 65535 the U16 rule accepts every value a ushort can hold, so 0 and
            // 65535 both pass and no ushort input can fail it.
            _tmpArray[3] = new global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(((ushort)(0)), ((ushort)(65535)));
            _tmpArray[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U16MinMaxRule));
            _tmpArray[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(MDI_ModuleID_5_GlobalDep), new string[] {
                "MDI_ModuleAvailable_5"});
            _tmpArray[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ModuleID", "71595d3f-a98c-504f-4b0b-1124dde614ee", "Module ID", "no description available");
            _tmpArray[7] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(((short)(3)), ((short)(4)));
            return _tmpArray;
        }

        /// <summary>
        /// Module-5 twin of the module-4 build-number factory; only the HART second argument (4),
        /// the dependency class, the watched availability name and the label's third argument
        /// differ.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] MDI_ModuleFirmwareBuildNumber_5_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] _tmpArray = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[8];
            _tmpArray[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            // Same first HART value 156 as module 4; the second argument 4 is what separates the
            // two.
            _tmpArray[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(156)), ((byte)(4)));
            _tmpArray[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            _tmpArray[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            _tmpArray[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U16MinMaxRule));
            _tmpArray[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(MDI_ModuleFirmwareBuildNumber_5_GlobalDep), new string[] {
                "MDI_ModuleAvailable_5"});
            _tmpArray[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "BuildNumberSoftware", "33440428-4502-b8c0-e0c6-e8f6afc409ec", "Build no. software", "This number must be incremented each time a new firmware is compiled. At release time the last used value for that parameter must be documented on the SW checklist. A version change does not affect this counter it is incremented countinously.");
            _tmpArray[7] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((short)(3)));
            return _tmpArray;
        }

        /// <summary>
        /// Module-5 twin of the module-4 firmware-revision factory, again differing in the HART
        /// second argument, dependency target and label's third argument.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] MDI_ModuleFirmwareRevision_5_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] _tmpArray = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[8];
            _tmpArray[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DeviceReadableWritableAttribute(true, false);
            _tmpArray[1] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(141)), ((byte)(4)));
            _tmpArray[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            _tmpArray[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            _tmpArray[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Rules.U32MinMaxRule));
            _tmpArray[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(MDI_ModuleFirmwareRevision_5_GlobalDep), new string[] {
                "MDI_ModuleAvailable_5"});
            _tmpArray[6] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SoftwareRevision", "f8d3d4b7-e7f7-c6c1-dfea-e906a3b0f47a", "Software revision", "Main *10000 + Major *100 + Minor");
            _tmpArray[7] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((short)(3)));
            return _tmpArray;
        }

        /// <summary>
        /// Module-5 twin of the module-4 serial-number factory, with the same default, 16-character
        /// limit and locking-state dependency.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] MDI_ModuleSerialNumber_5_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] _tmpArray = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[10];
            _tmpArray[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(147)), ((byte)(4)));
            _tmpArray[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.NotVisibleAttribute();
            _tmpArray[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            _tmpArray[3] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute("AAFFFFAAFFF");
            _tmpArray[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute("^.{0,16}$");
            _tmpArray[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.DataObjects.Constraints.StringRegexValidationMatchRule));
            _tmpArray[6] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.EDDStringSizeAttribute(16);
            _tmpArray[7] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(MDI_ModuleSerialNumber_5_GlobalDep), new string[] {
                "MDI_ModuleAvailable_5",
                "STD_LockingState_1"});
            // The resource key matches module 4's, but the third argument differs from the
            // module-4 copy.
            _tmpArray[8] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SerialNumber", "dfc6b1bd-04e7-c278-6640-70774d7a9084", "Serial number", "no description available");
            _tmpArray[9] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(((short)(3)), ((short)(4)));
            return _tmpArray;
        }

        /// <summary>
        /// Switch-output function setting: an enumerated 16-bit value whose list comes from a
        /// dynamic enumeration type, with a help page, dataset affinity and user levels 1 and 2.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] PFS_StateMode_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] _tmpArray = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[10];
            // Unlike the module parameters, only one argument is passed here, with no second byte.
            _tmpArray[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1951)));
            _tmpArray[1] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("PFS_StateMode_1_1.html");
            // The default 33004 must be one of the values the enumeration below offers, or the EDD
            // enum rule in the next constraint would reject it.
            _tmpArray[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(((ushort)(33004)));
            // DynamicEDDEnumeratedListAttribute is used here, while the output-mode parameter uses
            // the constant variant; the list is taken from StateMode_ENUM16_WithLegend.
            _tmpArray[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEnumeratedListAttribute(typeof(StateMode_ENUM16_WithLegend));
            _tmpArray[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule));
            // This dependency watches three names: the path-style
            // "$.Parameters.PulseFrequencyState_ActInstance", "LocalUserLevel" and the locking
            // state, so a change in any of them causes the dependency to be evaluated again.
            _tmpArray[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(PFS_StateMode_1_GlobalDep), new string[] {
                "$.Parameters.PulseFrequencyState_ActInstance",
                "LocalUserLevel",
                "STD_LockingState_1"});
            // Both PFS parameters share the affinity value 7 and the static
            // _String_UpDownloadDatasetParameter of this class, which ties them to the same
            // dataset.
            _tmpArray[6] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(((short)(7)), DatasetParameterContainer._String_UpDownloadDatasetParameter);
            _tmpArray[7] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "50_SwitchOutputFunction", "b7b19b7b-01e7-d1e3-e66d-725b797b8a8e", "Switch output function (50)", "no description available");
            // Only this factory adds a separate help text alongside the label.
            _tmpArray[8] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "SwitchOutputFunction_TT", "c7c4c7c2-2dd6-ce9b-8c6f-62a369529364", "Select function for switch output", "no description available");
            // User levels 1 and 2 are lower than the 3 and 4 given to the module string
            // parameters.
            _tmpArray[9] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(((short)(1)), ((short)(2)));
            return _tmpArray;
        }

        /// <summary>
        /// Output-signal mode: an enumerated 16-bit value drawn from a constant enumeration, with
        /// the same dataset affinity and user levels as the switch-output function but one
        /// attribute fewer, since there is no separate help text.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] PFS_OutSignalMode_1_Attrs()
        {
            // Nine slots: the StateMode factory's ten minus its ConstantHelpAttribute.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] _tmpArray = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[9];
            _tmpArray[0] = new global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes.CommunicationConfigHARTAttribute(((short)(1943)));
            _tmpArray[1] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("");
            // The default 33022 has to be a member of PassiveActive_ENUM16 to pass the enum
            // validation rule in slot 4.
            _tmpArray[2] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(((ushort)(33022)));
            _tmpArray[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(PassiveActive_ENUM16));
            _tmpArray[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies.EDDEnumValidationRule));
            // Unlike the StateMode dependency, "LocalUserLevel" is not watched here; only the
            // pulse-frequency instance path and the locking state are.
            _tmpArray[5] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(PFS_OutSignalMode_1_GlobalDep), new string[] {
                "$.Parameters.PulseFrequencyState_ActInstance",
                "STD_LockingState_1"});
            _tmpArray[6] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DatasetAffinityAttribute(((short)(7)), DatasetParameterContainer._String_UpDownloadDatasetParameter);
            // The description text is kept verbatim in the label; changing it changes what the
            // label attribute carries.
            _tmpArray[7] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "OutputMode", "8170563c-6f7f-3c81-8b59-839a5073856c", "Output mode", "Previous: Ausgangssignal, Besimmt, ob das Ausgangssignal passiv oder aktiv (nur bei 4-Draht möglich) ist.");
            // User levels are the same (1, 2) as the switch-output function, so both PFS settings
            // share those access rules.
            _tmpArray[8] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelAttribute(((short)(1)), ((short)(2)));
            return _tmpArray;
        }
    }
}
#pragma warning restore 1591
