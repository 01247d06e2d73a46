/*
 * Describes twelve HART device parameters, each through a private static method that returns an
 * array of decorator attributes. By their type names, the attributes cover communication config,
 * help link, default, range or enumeration, validation rule, dependencies, refresh list, dataset
 * affinity, label resources and user level. Every call builds a new array and new attribute
 * instances, so nothing is shared between calls or between parameters. Two public U8 data object
 * fields are declared here as well. Nine of the twelve methods declare a dependency on
 * STD_LockingState_1, and the PV and QV selector methods list their assign, selector and value
 * parameters together in refresh lists.
 */
using System;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetParameterContainer:DataObjectContainerBase
    {
        #region Fields




        /// <summary>
        /// Public U8 data object that is named, together with HO_PVSelector_1 and HO_PvValue_1, in
        /// the identical refresh lists of HO_PVSelector_1_Attrs and HO_PVassign_1_Attrs.
        /// </summary>
        public EDDU8DataObject HO_PVassign_1;

        /// <summary>
        /// Public U8 data object that appears with HO_QVSelector_1 and HO_QvValue_1 in the refresh
        /// list of HO_QVSelector_1_Attrs.
        /// </summary>
        public EDDU8DataObject HO_QvAssign_1;
        #endregion

        #region Attributes

        /// <summary>
        /// SV value attributes: a float with DeviceReadableWritableAttribute(true, false),
        /// NotVisibleAttribute and a dynamic unit rather than a constant one. Its single
        /// DependencyAttribute gives HO_SvValue_1_GlobalDep ten parameter names: output unit, full
        /// scale, length, probe length drag, custom volume offset and scale, the SV selector,
        /// temperature and two diagnostic units. Editing that list changes the names passed with
        /// that dependency type. Unlike most methods here, it has no STD_LockingState_1 dependency
        /// and uses UserLevelValidityAttribute instead of UserLevelAttribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HO_SvValue_1_Attrs()
        {
            // The default is 0f, shown with the "6.3f" format. FloatMinMaxRule is the only
            // constraint in this class given an extra argument (0.00001f); every other
            // ConstraintAttribute receives just a rule type.
            return new DataObjectDecoratorAttributeBase[]
            {
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute(275, true),
                new NotVisibleAttribute(),
                new ConstantHelpLinkAttribute("HO_SvValue_1_1.html"),
                new DynamicFloatDefaultAttribute(0f),
                new ConstantEDDEditDisplayFormatAttribute("6.3f"),
                new ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
                new DynamicUnitAttribute("DeviceModelResources", "_unit", "2520370d-6c4d-13fb-02c6-04340c1930e8", "unit", "UNIT"),
                new DependencyAttribute(typeof(HO_SvValue_1_GlobalDep), "LE_CstOutputUnit_1", "LE_FullScale_1", "SU_Length_1", "SB_PresentProbeLengthDrag_1", "SU_CustomVolumeOffset_1", "SU_CustomVolumeScale_1", "HO_SVSelector_1", "SU_Temperature_1", "DIAG_Unit_1", "DIAG_Unit_2"),
                new ConstantLabelAttribute("DeviceModelResources", "SV", "680ce8e5-4a14-14ec-0402-1a24f3d3140d", "Secondary variable (SV)", "Value of the SV"),
                new UserLevelValidityAttribute(1)
            };
        }

        /// <summary>
        /// Software revision uses the same pattern as HO_RevHART_1_Attrs:
        /// DeviceReadableWritableAttribute(true, false), a constant U8 default, U8MinMaxRule with
        /// no ConstantRangeAttribute, and UserLevelValidityAttribute(1). Neither has a dependency
        /// or a dataset affinity. The default here is (byte)3, against (byte)6 for the HART
        /// revision.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HO_RevSW_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute(273),
                new ConstantHelpLinkAttribute("HO_RevSW_1_1.html"),
                new ConstantU8DefaultAttribute((byte)3),
                new ConstraintAttribute(typeof(U8MinMaxRule)),
                new ConstantLabelAttribute("DeviceModelResources", "SoftwareRevision", "86834a58-af65-6883-5f60-6d5f62f52420", "Software revision", "Software Revision"),
                new UserLevelValidityAttribute(1)
            };
        }

        /// <summary>
        /// Burst mode is a U8 whose allowed values come from the constant enumeration
        /// BurstCtrlCodes_ENUM8 and are checked by EDDEnumValidationRule rather than a min/max
        /// rule. It defaults to 0 and has dataset affinity 7, the same value as the QV selector.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HO_BurstCtrl_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(253),
                new ConstantHelpLinkAttribute("HO_BurstCtrl_1_1.html"),
                new ConstantU8DefaultAttribute((byte)0),
                new ConstantEDDEnumeratedListAttribute(typeof(BurstCtrlCodes_ENUM8)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(HO_BurstCtrl_1_GlobalDep), "STD_LockingState_1"),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "BurstMode", "714e5e58-bd77-6078-7a6f-e733070f14ea", "Burst mode", "Switch the Burst Mode ON/OFF"),
                new UserLevelAttribute(1, 2)
            };
        }

        /// <summary>
        /// Mirrors HO_BurstDevVarCode1_1_Attrs except for communication number 283, its own
        /// dependency type and its label key. Both have no default attribute, the full byte range 0
        /// to 255 checked by U8MinMaxRule, a locking-state dependency and dataset affinity 3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HO_BurstDevVarCode2_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(283),
                new ConstantHelpLinkAttribute(""),
                new ConstantRangeAttribute((byte)0, (byte)255),
                new ConstraintAttribute(typeof(U8MinMaxRule)),
                new DependencyAttribute(typeof(HO_BurstDevVarCode2_1_GlobalDep), "STD_LockingState_1"),
                new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "BurstDeviceVariableCodeX_2", "1e11b2a1-ddd4-adc9-baeb-c0daeea1e0fa", "Burst device variable code 2", "Definbes the DV Codes for the Burst Message, if the Cmd include DV"),
                new UserLevelAttribute(1, 2)
            };
        }

        /// <summary>
        /// First burst device variable code, using communication number 254. Its range, rule,
        /// dependency, affinity and user level match the second code exactly.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HO_BurstDevVarCode1_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(254),
                new ConstantHelpLinkAttribute(""),
                new ConstantRangeAttribute((byte)0, (byte)255),
                new ConstraintAttribute(typeof(U8MinMaxRule)),
                new DependencyAttribute(typeof(HO_BurstDevVarCode1_1_GlobalDep), "STD_LockingState_1"),
                new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "BurstDeviceVariableCodeX", "bedeb2a1-dcd4-adc9-baeb-c0daeea1e0fa", "Burst device variable code", "Defines the DV Codes for the Burst Message, if the Cmd include DV"),
                new UserLevelAttribute(1, 2)
            };
        }

        /// <summary>
        /// PV selector: a U16 whose enumeration CurrentInputSelector_ENUM16 is supplied through
        /// DynamicEDDEnumeratedListAttribute, not a constant list. It is the only method with two
        /// DependencyAttribute entries: HO_PVSelector_1_GlobalDep on measurement mode and locking
        /// state, and HO_PVSelector_1_OfflineDep on CO_InputSelector_1. Its refresh list equals the
        /// one in HO_PVassign_1_Attrs, so the two lists match only while both are edited together.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HO_PVSelector_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(252),
                new ConstantHelpLinkAttribute("HO_PVSelector_1_1.html"),
                new ConstantU16DefaultAttribute((ushort)32949),
                new DynamicEDDEnumeratedListAttribute(typeof(CurrentInputSelector_ENUM16)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(HO_PVSelector_1_GlobalDep), "SB_MeasurementMode_1", "STD_LockingState_1"),
                new RefreshParametersAttribute("CO_InputSelector_1", "HO_PVassign_1", "HO_PVSelector_1", "HO_PvValue_1"),
                new DependencyAttribute(typeof(HO_PVSelector_1_OfflineDep), "CO_InputSelector_1"),
                new ConstantLabelAttribute("DeviceModelResources", "AssignPV", "436b2a59-bd7a-5b58-5858-0a2209122719", "Assign PV", "Vesta Code of the DV assigned to the PV"),
                new UserLevelAttribute(1, 2)
            };
        }

        /// <summary>
        /// QV selector differs from the PV selector in several ways: it uses the
        /// DeviceVariables_ENUM16 enumeration and has one global dependency that also names
        /// LocalUserLevel. It has no offline dependency, its refresh list lacks CO_InputSelector_1,
        /// and it carries dataset affinity 7.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HO_QVSelector_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(288),
                new ConstantHelpLinkAttribute("HO_QVSelector_1_1.html"),
                new ConstantU16DefaultAttribute((ushort)33044),
                new DynamicEDDEnumeratedListAttribute(typeof(DeviceVariables_ENUM16)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(HO_QVSelector_1_GlobalDep), "LocalUserLevel", "SB_MeasurementMode_1", "STD_LockingState_1"),
                new RefreshParametersAttribute("HO_QvAssign_1", "HO_QVSelector_1", "HO_QvValue_1"),
                new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "QVAssign", "436b3a3c-8b85-6753-6f70-0a2209122719", "Assign QV", "no description available"),
                new UserLevelAttribute(1, 2)
            };
        }

        /// <summary>
        /// Descriptor: a string limited to 16 characters by both EDDStringSizeAttribute(16) and the
        /// {0,16} bound in the pattern. The default is "LTC5X" padded with eleven spaces to exactly
        /// 16. The character class admits uppercase letters, digits, space and the listed
        /// punctuation, so "LTC5X" matches the pattern and "ltc5x" does not.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HO_Descriptor_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(257),
                new ConstantHelpLinkAttribute("HO_Descriptor_1_1.html"),
                new ConstantStringDefaultAttribute("LTC5X           "),
                new ConstantStringValidationRegexAttribute("^[A-Z0-9\"^ _!@\\\\#$%&'()*+,-./;:<=>?\\[\\]]{0,16}$"),
                new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
                new EDDStringSizeAttribute(16),
                new DependencyAttribute(typeof(HO_Descriptor_1_GlobalDep), "STD_LockingState_1"),
                new DatasetAffinityAttribute(5, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "HARTDescriptor", "436b3127-9c59-476f-796b-80987986968b", "HART descriptor", "A String for some device description"),
                new UserLevelAttribute(1, 2)
            };
        }

        private static DataObjectDecoratorAttributeBase[] HO_RevHART_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new DeviceReadableWritableAttribute(true, false),
                new CommunicationConfigHARTAttribute(271),
                new ConstantHelpLinkAttribute("HO_RevHART_1_1.html"),
                new ConstantU8DefaultAttribute((byte)6),
                new ConstraintAttribute(typeof(U8MinMaxRule)),
                new ConstantLabelAttribute("DeviceModelResources", "HARTRevision", "535e3d38-af89-6c80-5446-6513f3d31402", "HART revision", "Universal Command Major Revision"),
                new UserLevelValidityAttribute(1)
            };
        }

        /// <summary>
        /// PV assign: a U8 over 0 to 255 with no default attribute and a locking-state dependency.
        /// Its label key "AssignPV" is the same key used by HO_PVSelector_1_Attrs, but it has a
        /// different identifier and description text.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HO_PVassign_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(266),
                new ConstantHelpLinkAttribute(""),
                new ConstantRangeAttribute((byte)0, (byte)255),
                new ConstraintAttribute(typeof(U8MinMaxRule)),
                new DependencyAttribute(typeof(HO_PVassign_1_GlobalDep), "STD_LockingState_1"),
                new RefreshParametersAttribute("CO_InputSelector_1", "HO_PVassign_1", "HO_PVSelector_1", "HO_PvValue_1"),
                new ConstantLabelAttribute("DeviceModelResources", "AssignPV", "537f5c4f-b17f-444e-1609-0e260302e519", "Assign PV", "DV Code of the DV assigned to the PV"),
                new UserLevelAttribute(1, 2)
            };
        }

        /// <summary>
        /// Final assembly number: a U32 restricted to 0 through 16777215. That upper bound is
        /// 0xFFFFFF, the largest value three bytes can hold, so 16777216 falls outside the range,
        /// in line with the label text about a 3-byte value. It has dataset affinity 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HO_FinalAssemblyNumber_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(260),
                new ConstantHelpLinkAttribute(""),
                new ConstantRangeAttribute(0u, 16777215u),
                new ConstraintAttribute(typeof(U32MinMaxRule)),
                new DependencyAttribute(typeof(HO_FinalAssemblyNumber_1_GlobalDep), "STD_LockingState_1"),
                new DatasetAffinityAttribute(1, _String_UpDownloadDatasetParameter),
                new ConstantLabelAttribute("DeviceModelResources", "FinalAssemblyNumber", "bff8aac0-25cb-d8f0-b1a8-b2dad6e88388", "Final assembly number", "UINT32 representing a 3 byte hex string."),
                new UserLevelAttribute(1, 2)
            };
        }

        /// <summary>
        /// Vendor ID: a U8 with default 93, range 0 to 255 and "#x" as both edit and display
        /// format. Its UserLevelAttribute(1, 4) is the only one here not using (1, 2), and it has
        /// no dataset affinity.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HO_VendorID_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new CommunicationConfigHARTAttribute(279),
                new ConstantHelpLinkAttribute("HO_VendorID_1_1.html"),
                new ConstantU8DefaultAttribute((byte)93),
                new ConstantRangeAttribute((byte)0, (byte)255),
                new ConstantEDDEditFormatAttribute("#x"),
                new ConstantEDDDisplayFormatAttribute("#x"),
                new ConstraintAttribute(typeof(U8MinMaxRule)),
                new DependencyAttribute(typeof(HO_VendorID_1_GlobalDep), "STD_LockingState_1"),
                new ConstantLabelAttribute("DeviceModelResources", "ManufacturerID", "5f6d575b-b078-6679-7c77-7c7a2246e519", "Manufacturer ID", "Vendor Identifier e.g. Northwind Instruments"),
                new UserLevelAttribute(1, 4)
            };
        }

        #endregion
    }
}
