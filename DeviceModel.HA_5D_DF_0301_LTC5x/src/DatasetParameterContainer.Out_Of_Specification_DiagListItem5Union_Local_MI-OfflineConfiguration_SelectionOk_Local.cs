/*
 * Builds the fixed set of decorator attributes for each data object of the dataset container:
 * defaults, enumeration lists, validation rules, labels, user-level settings, HART communication
 * settings and dependency rules. Each private static method allocates a new array, fills every
 * slot and returns it, so each call gives the caller a fresh array. Dependency attributes tie the
 * sets together by naming other data objects as plain strings, several of which match the public
 * fields declared at the end of the class. Each of the three offline configuration sets lists the
 * other two among its dependency inputs.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Constraints;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;

    public partial class DatasetParameterContainer : DataObjectContainerBase
    {
        // Methods
        private static DataObjectDecoratorAttributeBase[] Out_Of_Specification_DiagListItem5Union_Local_MI_Attrs()
        {
            // The array is sized to exactly the eight slots filled below. Every method here
            // follows the same pattern, so adding an attribute without raising the size throws
            // IndexOutOfRangeException.
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[8];
            baseArray1[0] = new ConstantHelpLinkAttribute("SPV_DiagListItem5Union_1_1.html");
            baseArray1[1] = new DeviceReadableWritableAttribute(true, false);
            // The dependency inputs are plain strings. The second one matches the
            // SPV_DiagItem5EventCategory_1 field by text, so renaming that field means editing
            // this string as well, because the compiler does not check it.
            baseArray1[2] = new DependencyAttribute(typeof(Out_Of_Specification_DiagListItem5Union_Local_MI_DiagnosisDep), new string[] { "SPV_DiagItem5Timestamp_1", "SPV_DiagItem5EventCategory_1", "SPV_DiagListItem5Union_1" });
            // The unsigned 32-bit default goes with the 32-bit enumeration type on the next line.
            // EDDEnumValidationRule is added alongside that enumerated list, as in the other
            // enumerated sets that carry a ConstraintAttribute.
            baseArray1[3] = new ConstantU32DefaultAttribute(0);
            baseArray1[4] = new ConstantEDDEnumeratedListAttribute(typeof(RemedyInformation_ENUM32));
            baseArray1[5] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            baseArray1[6] = new UserLevelValidityAttribute(1);
            baseArray1[7] = new ConstantLabelAttribute("DeviceModelResources", "RemedyInformation", "1635490e-7a64-3236-1532-54781f45e009", "Remedy information", "Remedy information");
            return baseArray1;
        }

        /// <summary>
        /// The fifteen ActInstance sets from here down to ModuleInfo share the same four
        /// attributes. They differ only in the default value and the first argument of the HART
        /// attribute, while the last three HART arguments are always 0, 0xffff and 4.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SnappedSensor_ActInstance_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[4];
            baseArray1[0] = new DeviceReadableWritableAttribute(true, false);
            baseArray1[1] = new NoConstraintsAttribute();
            baseArray1[2] = new ConstantU32DefaultAttribute(1);
            // Converted to decimal, the first HART arguments of the fifteen sets are 12, 13, 14,
            // 15, 17, 18, 19, 20, 21, 24, 26, 27, 31, 35 and 45, all distinct. Here 0x18 is 24.
            // Because the literals mix decimal and hex, compare them after conversion when adding
            // or copying a set.
            baseArray1[3] = new CommunicationConfigHARTAttribute(0x18, 0, 0xffffL, 4);
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] Standard_ActInstance_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[4];
            baseArray1[0] = new DeviceReadableWritableAttribute(true, false);
            baseArray1[1] = new NoConstraintsAttribute();
            baseArray1[2] = new ConstantU32DefaultAttribute(1);
            // This set passes 12 in decimal, as Level does with 13. In hex the values would be
            // 0x0c and 0x0d, next to ConstAnalog's 0x0e.
            baseArray1[3] = new CommunicationConfigHARTAttribute(12, 0, 0xffffL, 4);
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] Supervision_ActInstance_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[4];
            baseArray1[0] = new DeviceReadableWritableAttribute(true, false);
            baseArray1[1] = new NoConstraintsAttribute();
            baseArray1[2] = new ConstantU32DefaultAttribute(1);
            baseArray1[3] = new CommunicationConfigHARTAttribute(0x15, 0, 0xffffL, 4);
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] PulseFrequencyState_ActInstance_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[4];
            baseArray1[0] = new DeviceReadableWritableAttribute(true, false);
            baseArray1[1] = new NoConstraintsAttribute();
            baseArray1[2] = new ConstantU32DefaultAttribute(1);
            baseArray1[3] = new CommunicationConfigHARTAttribute(20, 0, 0xffffL, 4);
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] SIL_ActInstance_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[4];
            baseArray1[0] = new DeviceReadableWritableAttribute(true, false);
            baseArray1[1] = new NoConstraintsAttribute();
            baseArray1[2] = new ConstantU32DefaultAttribute(1);
            baseArray1[3] = new CommunicationConfigHARTAttribute(0x2d, 0, 0xffffL, 4);
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] Diagnostic_ActInstance_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[4];
            baseArray1[0] = new DeviceReadableWritableAttribute(true, false);
            baseArray1[1] = new NoConstraintsAttribute();
            // The default here is 2, as in CurrentOutput_ActInstance. ModuleInfo uses 5, and the
            // other twelve sets use 1.
            baseArray1[2] = new ConstantU32DefaultAttribute(2);
            baseArray1[3] = new CommunicationConfigHARTAttribute(0x23, 0, 0xffffL, 4);
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] HARTOutput_ActInstance_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[4];
            baseArray1[0] = new DeviceReadableWritableAttribute(true, false);
            baseArray1[1] = new NoConstraintsAttribute();
            baseArray1[2] = new ConstantU32DefaultAttribute(1);
            baseArray1[3] = new CommunicationConfigHARTAttribute(0x1b, 0, 0xffffL, 4);
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] Debug_ActInstance_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[4];
            baseArray1[0] = new DeviceReadableWritableAttribute(true, false);
            baseArray1[1] = new NoConstraintsAttribute();
            baseArray1[2] = new ConstantU32DefaultAttribute(1);
            baseArray1[3] = new CommunicationConfigHARTAttribute(0x12, 0, 0xffffL, 4);
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] ConstAnalog_ActInstance_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[4];
            baseArray1[0] = new DeviceReadableWritableAttribute(true, false);
            baseArray1[1] = new NoConstraintsAttribute();
            baseArray1[2] = new ConstantU32DefaultAttribute(1);
            baseArray1[3] = new CommunicationConfigHARTAttribute(0x0e, 0, 0xffffL, 4);
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] ConstDigital_ActInstance_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[4];
            baseArray1[0] = new DeviceReadableWritableAttribute(true, false);
            baseArray1[1] = new NoConstraintsAttribute();
            baseArray1[2] = new ConstantU32DefaultAttribute(1);
            baseArray1[3] = new CommunicationConfigHARTAttribute(0x0f, 0, 0xffffL, 4);
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] ECTransfer_ActInstance_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[4];
            baseArray1[0] = new DeviceReadableWritableAttribute(true, false);
            baseArray1[1] = new NoConstraintsAttribute();
            baseArray1[2] = new ConstantU32DefaultAttribute(1);
            baseArray1[3] = new CommunicationConfigHARTAttribute(0x11, 0, 0xffffL, 4);
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] CurrentOutput_ActInstance_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[4];
            baseArray1[0] = new DeviceReadableWritableAttribute(true, false);
            baseArray1[1] = new NoConstraintsAttribute();
            // CurrentOutput_ActInstance is the only ActInstance name used as a dependency input
            // anywhere in this class. It appears in the inputs of
            // OfflineConfiguration_DeviceOutput_Local further down.
            baseArray1[2] = new ConstantU32DefaultAttribute(2);
            baseArray1[3] = new CommunicationConfigHARTAttribute(0x1a, 0, 0xffffL, 4);
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] Level_ActInstance_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[4];
            baseArray1[0] = new DeviceReadableWritableAttribute(true, false);
            baseArray1[1] = new NoConstraintsAttribute();
            baseArray1[2] = new ConstantU32DefaultAttribute(1);
            baseArray1[3] = new CommunicationConfigHARTAttribute(13, 0, 0xffffL, 4);
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] Trend_ActInstance_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[4];
            baseArray1[0] = new DeviceReadableWritableAttribute(true, false);
            baseArray1[1] = new NoConstraintsAttribute();
            baseArray1[2] = new ConstantU32DefaultAttribute(1);
            baseArray1[3] = new CommunicationConfigHARTAttribute(0x1f, 0, 0xffffL, 4);
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] ModuleInfo_ActInstance_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[4];
            baseArray1[0] = new DeviceReadableWritableAttribute(true, false);
            baseArray1[1] = new NoConstraintsAttribute();
            // A default of 5 is the highest among the ActInstance sets.
            baseArray1[2] = new ConstantU32DefaultAttribute(5);
            baseArray1[3] = new CommunicationConfigHARTAttribute(0x13, 0, 0xffffL, 4);
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] LocalUserLevel_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[6];
            baseArray1[0] = new ConstantHelpLinkAttribute("");
            // This object is marked not persistent.
            baseArray1[1] = new NotPersistentAttribute();
            baseArray1[2] = new NoConstraintsAttribute();
            baseArray1[3] = new DeviceReadableWritableAttribute(true, false);
            // UserLevelRule's inputs mix plain names with names that begin with "^.". The compiler
            // checks neither form, so a misspelled entry here is not caught at build time.
            baseArray1[4] = new DependencyAttribute(typeof(UserLevelRule), new string[] { "STD_UserLevel_1", "^.UserInformation.UserLevel.Id", "STD_AccessCode_1", "^.DatasetState.DataSetLocked", "^.DatasetState.IsOfflineDataset" });
            // Unlike the unsigned defaults of the ActInstance sets, this default is a signed
            // 32-bit value.
            baseArray1[5] = new ConstantI32DefaultAttribute(1);
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] Tag_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[9];
            baseArray1[0] = new ConstantHelpLinkAttribute("");
            baseArray1[1] = new ConstantStringDefaultAttribute("DefaultTag");
            // The default "DefaultTag" has 10 characters, which fits the 1 to 36 range of this
            // pattern.
            baseArray1[2] = new ConstantStringValidationRegexAttribute(".{1,36}");
            baseArray1[3] = new ConstraintAttribute(typeof(StringRegexValidationMatchRule));
            baseArray1[4] = new ConstantLabelAttribute("DeviceModelResources", "Tag", "5952ee00-9445-45f1-842c-c2e839ba3b83", "Tag", "DTM Tag");
            baseArray1[5] = new ConstantHelpAttribute("DeviceModelResources", "TagHelp", "d325091c-85f1-4ab1-bd92-8e14343ba603", "This is the device tag", "Tag of business object");
            baseArray1[6] = new UserLevelValidityAttribute(1);
            baseArray1[7] = new ConstantEDDVariableStyleAttribute("userspecific style");
            // 0x24 is 36, the same upper bound as the regex at index 2. Changing the maximum tag
            // length therefore means changing both.
            baseArray1[8] = new EDDStringSizeAttribute(0x24);
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] DownloadMode_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[4];
            baseArray1[0] = new NoConstraintsAttribute();
            baseArray1[1] = new DeviceReadableWritableAttribute(true, false);
            // The 8-bit default matches DownloadMode_ENUM8. Unlike the other enumerated sets, this
            // one has no EDDEnumValidationRule and relies on NoConstraintsAttribute.
            baseArray1[2] = new ConstantU8DefaultAttribute(0);
            baseArray1[3] = new ConstantEDDEnumeratedListAttribute(typeof(DownloadMode_ENUM8));
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] CountDownloadParameter_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[4];
            baseArray1[0] = new NoConstraintsAttribute();
            baseArray1[1] = new NotPersistentAttribute();
            // The only input is UpDownloadDatasetParameter, the field declared last in this class,
            // and it is passed to CountDownloadParameterRule.
            baseArray1[2] = new DependencyAttribute(typeof(CountDownloadParameterRule), new string[] { "UpDownloadDatasetParameter" });
            // 0x198 is 408, the same default that CountUploadParameter uses below.
            baseArray1[3] = new ConstantU16DefaultAttribute(0x198);
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] CountUploadParameter_Attrs()
        {
            // The upload counterpart carries only two attributes. It has no dependency rule, no
            // NotPersistentAttribute and no readable/writable attribute, so nothing here
            // recomputes its value.
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[2];
            baseArray1[0] = new NoConstraintsAttribute();
            baseArray1[1] = new ConstantU16DefaultAttribute(0x198);
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] OfflineConfiguration_DeviceName_Local_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[7];
            // Both OfflineConfiguration_SelectionOk_Local and
            // OfflineConfiguration_DeviceOutput_Local name this object back in their own inputs.
            // SB_MediumType_1 appears only in this list among the three offline sets.
            baseArray1[0] = new DependencyAttribute(typeof(OfflineConfiguration_DeviceName_Local_OfflineDep), new string[] { "OfflineConfiguration_SelectionOk_Local", "OfflineConfiguration_DeviceOutput_Local", "SB_MeasurementMode_1_Local", "SB_AntennaProbeType_1_Local", "SB_MediumType_1" });
            baseArray1[1] = new ConstantHelpLinkAttribute("");
            // 0x1c3 is 451, the same default as OfflineConfiguration_DeviceOutput_Local. The
            // 16-bit default and the ENUM16 list match the 16-bit enumerated field declared for
            // this object below.
            baseArray1[2] = new ConstantU16DefaultAttribute(0x1c3);
            baseArray1[3] = new ConstantEDDEnumeratedListAttribute(typeof(DeviceNameLevelflex_ENUM16));
            baseArray1[4] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            baseArray1[5] = new ConstantLabelAttribute("DeviceModelResources", "Device", "e9ccb0d5-24fc-d2a8-b1b4-f3f9c3bf7d9c", "Device", "no desription available");
            // Both this set and the DeviceOutput set use UserLevelAttribute with 1 and 2. The
            // remedy information and tag sets use UserLevelValidityAttribute instead.
            baseArray1[6] = new UserLevelAttribute(1, 2);
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] OfflineConfiguration_DeviceOutput_Local_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[7];
            // Unlike its two peers, this set does not list SB_MeasurementMode_1_Local or
            // SB_AntennaProbeType_1_Local. It lists CurrentOutput_ActInstance instead.
            baseArray1[0] = new DependencyAttribute(typeof(OfflineConfiguration_DeviceOutput_Local_OfflineDep), new string[] { "OfflineConfiguration_SelectionOk_Local", "OfflineConfiguration_DeviceName_Local", "CurrentOutput_ActInstance" });
            baseArray1[1] = new ConstantHelpLinkAttribute("");
            baseArray1[2] = new ConstantU16DefaultAttribute(0x1c3);
            baseArray1[3] = new ConstantEDDEnumeratedListAttribute(typeof(OfflineCurrentOutputConfiguration_ENUM16));
            baseArray1[4] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            // The label text contains "@1", which is passed through as part of the string
            // argument.
            baseArray1[5] = new ConstantLabelAttribute("DeviceModelResources", "OutputX", "e9ccb0d5-24fc-d2a8-bcc4-f101d5ced59c", "Output @1", "no desription available");
            baseArray1[6] = new UserLevelAttribute(1, 2);
            return baseArray1;
        }

        private static DataObjectDecoratorAttributeBase[] OfflineConfiguration_SelectionOk_Local_Attrs()
        {
            DataObjectDecoratorAttributeBase[] baseArray1 = new DataObjectDecoratorAttributeBase[8];
            baseArray1[0] = new NoConstraintsAttribute();
            // This object is hidden and, unlike its two peers, carries no UserLevelAttribute.
            baseArray1[1] = new NotVisibleAttribute();
            // The inputs are the other two offline configuration objects plus the two SB_..._Local
            // fields. SB_MediumType_1 and CurrentOutput_ActInstance are not among them.
            baseArray1[2] = new DependencyAttribute(typeof(OfflineConfiguration_SelectionOk_Local_OfflineDep), new string[] { "OfflineConfiguration_DeviceName_Local", "OfflineConfiguration_DeviceOutput_Local", "SB_MeasurementMode_1_Local", "SB_AntennaProbeType_1_Local" });
            baseArray1[3] = new ConstantHelpLinkAttribute("");
            baseArray1[4] = new ConstantU16DefaultAttribute(0x80d3);
            // The NoYes_ENUM16 list and the 16-bit default match the 16-bit enumerated field
            // declared for this object below.
            baseArray1[5] = new ConstantEDDEnumeratedListAttribute(typeof(NoYes_ENUM16));
            baseArray1[6] = new ConstraintAttribute(typeof(EDDEnumValidationRule));
            baseArray1[7] = new ConstantLabelAttribute("DeviceModelResources", "SelectionOk", "e9ccb0d5-24fc-d2a8-bcc4-f101d5ced59c", "Selection ok ?", "no desription available");
            return baseArray1;
        }

        // Fields
        /// <summary>
        /// The three SPV_DiagItem5 and DiagListItem5 fields are the dependency inputs of the remedy
        /// information rule.
        /// Event category of item 5. Every item 5 set names it second in its dependency.
        /// </summary>
        public EDDEnumerated8DataObject SPV_DiagItem5EventCategory_1;
        /// <summary>
        /// This field and SB_MeasurementMode_1_Local on the next line are inputs to the DeviceName
        /// and SelectionOk offline rules, but not to the DeviceOutput rule.
        /// </summary>
        public EDDEnumerated16DataObject SB_AntennaProbeType_1_Local;
        public EDDEnumerated16DataObject SB_MeasurementMode_1_Local;
        /// <summary>
        /// This field and the two after it are named by text in each other's dependency arrays
        /// above. Renaming any of them requires updating those strings.
        /// </summary>
        public EDDEnumerated16DataObject OfflineConfiguration_DeviceName_Local;
        public EDDEnumerated16DataObject OfflineConfiguration_DeviceOutput_Local;
        public EDDEnumerated16DataObject OfflineConfiguration_SelectionOk_Local;
        /// <summary>
        /// This field is the sole input of CountDownloadParameterRule in the CountDownloadParameter
        /// attribute set.
        /// </summary>
        public EDDEnumerated16DataObject UpDownloadDatasetParameter;
    }
}
