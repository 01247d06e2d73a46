/*
 * Describes part of a device's parameter set as data: four public data-object fields plus ten
 * private static methods, each building the decorator-attribute array for one parameter. The
 * methods use only literal values and the shared _String_UpDownloadDatasetParameter, and allocate
 * a new array of new attribute objects on every call. Values include a HART number, default,
 * range, display format, unit, validation rule, dependency class with the parameter names it
 * depends on, label and user level. Members are linked by name strings in dependency and refresh
 * lists, including the four fields declared here, so a field rename has to be carried into those
 * strings too.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x 
{
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.DataObjects.Rules;
    using global::CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.DataObjects.Constraints;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects;
    
    
    public partial class DatasetParameterContainer : DataObjectContainerBase
    {
        
        /// <summary>
        /// Named as a dependency in LE_ScndBinInValue2_1_Attrs, so this field's name and that
        /// string must stay identical.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject LE_ScndBinInToDo2_1;
        
        
        /// <summary>
        /// Listed by name in the RefreshParametersAttribute of LE_MaximumScale_1_Attrs.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDFloatDataObject LE_PrimCstOut_Val_1;
        
        
        
        /// <summary>
        /// Also listed in LE_MaximumScale_1_Attrs' refresh list, next to its primary counterpart
        /// LE_PrimCstOut_Val_1.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDFloatDataObject LE_ScndCstOut_Val_1;
        
        /// <summary>
        /// Named as a dependency in LE_PrimBinInValue2_1_Attrs, the primary twin of
        /// LE_ScndBinInToDo2_1's role above.
        /// </summary>
        public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDEnumerated16DataObject LE_PrimBinInToDo2_1;
        
        
        
        
        
        
        
        
        /// <summary>
        /// Attributes for LE_ScndVmaxFill_1 with HART number 398. The constant default 0 sits
        /// exactly on the lower end of the constant 0 to 50000 range. The dependency class
        /// LE_ScndVmaxFill_1_GlobalDep receives SB_MeasurementMode_1 and STD_LockingState_1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LE_ScndVmaxFill_1_Attrs()
        {
            // The unit's GUID argument is split over two lines. The + joins two string literals
            // into one compile-time constant, so it stays a single argument. The help link is
            // empty here, as in three other methods, while six use a file name.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(((short)(398))),
                    new NotVisibleAttribute(),
                    new ConstantHelpLinkAttribute(""),
                    new ConstantFloatDefaultAttribute(((float)(0f))),
                    new ConstantRangeAttribute(((float)(0f)), ((float)(50000f))),
                    new ConstantEDDEditDisplayFormatAttribute("6.4f"),
                    new ConstantUnitAttribute("DeviceModelResources", "ToFES_LevSpeedUnit_PercPerMin_%/min", "642a451b-6d91-7569-f803-0637e3" +
                            "192835", "%/min", "UNIT"),
                    new ConstraintAttribute(typeof(FloatMinMaxRule), ((float)(0.00001f))),
                    new DependencyAttribute(typeof(LE_ScndVmaxFill_1_GlobalDep), new string[] {
                            "SB_MeasurementMode_1",
                            "STD_LockingState_1"}),
                    new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources", "InterfaceMaxFillSpeed", "c4d48aa7-e6f2-dacf-dd52-738372367f9e", "I max. fill speed", "Secondary level maximum speed for filling"),
                    new UserLevelAttribute(3)};
        }
        
        /// <summary>
        /// Attributes for LE_ScndMaxFS_Val_1 with HART number 404. Default 0 and the constant range
        /// 0 to 9999999 allow far larger values than LE_ScndVmaxFill_1's 50000 cap. Format 6.1f
        /// shows one decimal where the other fill speed shows four.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LE_ScndMaxFS_Val_1_Attrs()
        {
            // Like LE_ScndMaxLev_TSString_1 and LE_ScndMaxLev_Val_1, this array passes true to
            // CommunicationConfigHARTAttribute and has no DatasetAffinityAttribute. In this file
            // the true flag and dataset affinity never occur in the same array. The only
            // dependency named is SB_MeasurementMode_1.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(((short)(404)), true),
                    new NotVisibleAttribute(),
                    new ConstantHelpLinkAttribute("LE_ScndMaxFS_Val_1_1.html"),
                    new ConstantFloatDefaultAttribute(((float)(0f))),
                    new ConstantRangeAttribute(((float)(0f)), ((float)(9999999f))),
                    new ConstantEDDEditDisplayFormatAttribute("6.1f"),
                    new ConstantUnitAttribute("DeviceModelResources", "ToFES_LevSpeedUnit_PercPerMin_%/min", "71581755-6353-7964-5ef6-1d05f0" +
                            "0f122a", "%/min", "UNIT"),
                    new ConstraintAttribute(typeof(FloatMinMaxRule), ((float)(0.00001f))),
                    new DependencyAttribute(typeof(LE_ScndMaxFS_Val_1_GlobalDep), new string[] {
                            "SB_MeasurementMode_1"}),
                    new ConstantLabelAttribute("DeviceModelResources", "InterfaceMaxFillSpeed", "ebbeb579-16b0-dfde-d1b9-6c983e5b6171", "I max. fill speed", "Maximum filling speed of the Interface Level"),
                    new UserLevelAttribute(1, 5)};
        }
        
        /// <summary>
        /// Attributes for LE_MaximumScale_1 with HART number 443. Default, range and format use the
        /// Dynamic variants: default 100 inside -50000 to 50000, format 6.0f. Its six dependency
        /// names are the most of any array here.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LE_MaximumScale_1_Attrs()
        {
            // The refresh list names LE_CstFullValue_1 and the two fields LE_PrimCstOut_Val_1 and
            // LE_ScndCstOut_Val_1 declared in this class. The dependencies LE_CustomUnit_1,
            // SU_CustomVolumeOffset_1 and SU_CustomVolumeScale_1 also appear in
            // LE_ScndMaxLev_Val_1_Attrs.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(((short)(443))),
                    new NotVisibleAttribute(),
                    new ConstantHelpLinkAttribute("LE_MaximumScale_1_1.html"),
                    new DynamicFloatDefaultAttribute(((float)(100f))),
                    new DynamicRangeAttribute(((float)(-50000f)), ((float)(50000f))),
                    new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                    new ConstraintAttribute(typeof(FloatMinMaxRule), ((float)(0.00001f))),
                    new DynamicUnitAttribute("DeviceModelResources", "_unit", "7a686b83-744e-3324-1619-262b030fec28", "unit", "UNIT"),
                    new DependencyAttribute(typeof(LE_MaximumScale_1_GlobalDep), new string[] {
                            "LE_CstLinType_1",
                            "LE_CustomUnit_1",
                            "SU_DecimalPlacesLength_1",
                            "STD_LockingState_1",
                            "SU_CustomVolumeOffset_1",
                            "SU_CustomVolumeScale_1"}),
                    new RefreshParametersAttribute(new string[] {
                            "LE_CstFullValue_1",
                            "LE_PrimCstOut_Val_1",
                            "LE_ScndCstOut_Val_1"}),
                    new DatasetAffinityAttribute(15, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources", "23_MaximumValueX", "e3e08393-7c41-5e5c-6d7b-83995d736c87", "Maximum value (23)", "Maximum content of the vessel in customer units"),
                    new UserLevelAttribute(1, 2)};
        }
        
        /// <summary>
        /// Attributes for the string parameter LE_ScndMaxLev_TSString_1 with HART number 512. The
        /// regex ^.{0,14}$ and EDDStringSizeAttribute(14) share the same 14 limit. The default is
        /// exactly 14 spaces, so it sits at the limit and passes, while a 15-character value fails
        /// StringRegexValidationMatchRule.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LE_ScndMaxLev_TSString_1_Attrs()
        {
            // DeviceReadableWritableAttribute(true, false) appears only in this array. It uses
            // UserLevelValidityAttribute(1) where the others use UserLevelAttribute. Being a
            // string parameter, it carries no unit, range or float default.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new DeviceReadableWritableAttribute(true, false),
                    new CommunicationConfigHARTAttribute(((short)(512)), true),
                    new NotVisibleAttribute(),
                    new ConstantHelpLinkAttribute("LE_ScndMaxLev_TSString_1_1.html"),
                    new ConstantStringDefaultAttribute("              "),
                    new ConstantStringValidationRegexAttribute("^.{0,14}$"),
                    new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
                    new EDDStringSizeAttribute(14),
                    new DependencyAttribute(typeof(LE_ScndMaxLev_TSString_1_GlobalDep), new string[] {
                            "SB_MeasurementMode_1"}),
                    new ConstantLabelAttribute("DeviceModelResources", "TimeMaxInterface", "c7d789be-31e2-e1d2-c777-ca8b4a759066", "Time max. interface", "ScndMaxLev_TS in dddd:hh:mm:ss format"),
                    new UserLevelValidityAttribute(1)};
        }
        
        /// <summary>
        /// Attributes for the enumerated LE_OutputMode_1 with HART number 441. Allowed values come
        /// from the OutputMode_ENUM16 type and are checked by EDDEnumValidationRule. The only
        /// dependency is STD_LockingState_1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LE_OutputMode_1_Attrs()
        {
            // This array and LE_CalLevelHi_1's are the two without NotVisibleAttribute. The
            // default 32949 lies within ushort's 0 to 65535, so the cast keeps the value
            // unchanged.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(((short)(441))),
                    new ConstantHelpLinkAttribute("LE_OutputMode_1_1.html"),
                    new ConstantU16DefaultAttribute(((ushort)(32949))),
                    new ConstantEDDEnumeratedListAttribute(typeof(OutputMode_ENUM16)),
                    new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                    new DependencyAttribute(typeof(LE_OutputMode_1_GlobalDep), new string[] {
                            "STD_LockingState_1"}),
                    new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources", "OutputMode", "436b3c51-be80-887f-607a-7d7104071a19", "Output mode", "select \'Level\' or \'Ullage\' for Custom output"),
                    new UserLevelAttribute(1, 2)};
        }
        
        /// <summary>
        /// Attributes for LE_Diameter_1 with HART number 456. The dynamic default 2 lies inside the
        /// 0 to 32808.395 range. Unlike the level-related arrays, its dependencies include
        /// SU_Length_1 rather than SU_LevelWithConversion_1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LE_Diameter_1_Attrs()
        {
            // Dataset affinity 15 matches LE_MaximumScale_1, and both depend on LE_CstLinType_1
            // and SU_DecimalPlacesLength_1.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(((short)(456))),
                    new NotVisibleAttribute(),
                    new ConstantHelpLinkAttribute("LE_Diameter_1_1.html"),
                    new DynamicFloatDefaultAttribute(((float)(2f))),
                    new DynamicRangeAttribute(((float)(0f)), ((float)(32808.395f))),
                    new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                    new ConstraintAttribute(typeof(FloatMinMaxRule), ((float)(0.00001f))),
                    new DynamicUnitAttribute("DeviceModelResources", "_unit", "25112a18-7846-32fb-15f4-d51e131e253d", "unit", "UNIT"),
                    new DependencyAttribute(typeof(LE_Diameter_1_GlobalDep), new string[] {
                            "LE_CstLinType_1",
                            "SU_DecimalPlacesLength_1",
                            "SU_Length_1",
                            "STD_LockingState_1"}),
                    new DatasetAffinityAttribute(15, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources", "6_Diameter", "486b3145-ab72-6c6c-756d-19240702e519", "Diameter (6)", "Diameter of the cylindrical vessel or the spherical tank in length units"),
                    new UserLevelAttribute(1, 2)};
        }
        
        /// <summary>
        /// Attributes for LE_ScndBinInValue2_1 with HART number 411: default 1, range 0 to 200000,
        /// dataset affinity 3. Its dependency list includes the field LE_ScndBinInToDo2_1 declared
        /// in this class.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LE_ScndBinInValue2_1_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(((short)(411))),
                    new NotVisibleAttribute(),
                    new ConstantHelpLinkAttribute(""),
                    new DynamicFloatDefaultAttribute(((float)(1f))),
                    new DynamicRangeAttribute(((float)(0f)), ((float)(200000f))),
                    new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                    new ConstraintAttribute(typeof(FloatMinMaxRule), ((float)(0.00001f))),
                    new DynamicUnitAttribute("DeviceModelResources", "_unit", "6431637a-bd6c-7b25-0c24-1b402a4521fa", "unit", "UNIT"),
                    new DependencyAttribute(typeof(LE_ScndBinInValue2_1_GlobalDep), new string[] {
                            "SU_DecimalPlacesLength_1",
                            "SU_LevelWithConversion_1",
                            "LE_ScndBinInToDo2_1",
                            "STD_LockingState_1"}),
                    new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources", "CustomValueSecondaryBinaryInputX_2", "6d3014e3-8229-270c-10bd-fbdeb4d5cdf9", "Fixed value input 2 interface", "Custom value to be set if Secondary Binary Input 2 is set and selected Level Setting is \'Fixed Value\'"),
                    new UserLevelAttribute(2)};
        }
        
        /// <summary>
        /// Attributes for LE_CalLevelHi_1 with HART number 474. The range starts at 2E-38 rather
        /// than 0, so zero and negative values fall outside it. The default 1 and any positive
        /// value up to 3.4E+38 fall inside.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LE_CalLevelHi_1_Attrs()
        {
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(((short)(474))),
                    new ConstantHelpLinkAttribute(""),
                    new DynamicFloatDefaultAttribute(((float)(1f))),
                    new DynamicRangeAttribute(((float)(2E-38f)), ((float)(3.4E+38f))),
                    new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                    new ConstraintAttribute(typeof(FloatMinMaxRule), ((float)(0.00001f))),
                    new DynamicUnitAttribute("DeviceModelResources", "_unit", "6e642223-5746-341c-2fdd-0e1ece0f3137", "unit", "UNIT"),
                    new DependencyAttribute(typeof(LE_CalLevelHi_1_GlobalDep), new string[] {
                            "SU_DecimalPlacesLength_1",
                            "SU_LevelWithConversion_1",
                            "STD_LockingState_1"}),
                    new DatasetAffinityAttribute(7, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources", "UpperCalLevel", "436b424c-ba69-7146-5067-678977508a19", "Upper cal level", "Level value for higher calibration point"),
                    new UserLevelAttribute(2)};
        }
        
        /// <summary>
        /// Attributes for LE_ScndMaxLev_Val_1 with HART number 402. The range literals are
        /// float-suffixed without the explicit cast used elsewhere and span nearly the whole float
        /// scale. The default -9999999 therefore lies well inside it.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LE_ScndMaxLev_Val_1_Attrs()
        {
            // Shares the true HART flag and missing dataset affinity with the other secondary
            // maximum parameters. Seven dependency names feed LE_ScndMaxLev_Val_1_GlobalDep,
            // adding SB_MeasurementMode_1 to the LE_MaximumScale_1 set.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(((short)(402)), true),
                    new NotVisibleAttribute(),
                    new ConstantHelpLinkAttribute("LE_ScndMaxLev_Val_1_1.html"),
                    new DynamicFloatDefaultAttribute(((float)(-9999999f))),
                    new DynamicRangeAttribute(-3.40282346638529E+38f, 3.40282346638529E+38f),
                    new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                    new ConstraintAttribute(typeof(FloatMinMaxRule), ((float)(0.00001f))),
                    new DynamicUnitAttribute("DeviceModelResources", "_unit", "365f7973-b882-1f2f-0f1b-3b3e14112828", "unit", "UNIT"),
                    new DependencyAttribute(typeof(LE_ScndMaxLev_Val_1_GlobalDep), new string[] {
                            "LE_CstLinType_1",
                            "LE_CustomUnit_1",
                            "SU_DecimalPlacesLength_1",
                            "SU_LevelWithConversion_1",
                            "SB_MeasurementMode_1",
                            "SU_CustomVolumeOffset_1",
                            "SU_CustomVolumeScale_1"}),
                    new ConstantLabelAttribute("DeviceModelResources", "MaxInterfaceValue", "cbd2af9c-e7e8-b366-7f2c-74ab467a917a", "Max. interface value", "Maximum value of the Interface level"),
                    new UserLevelAttribute(1, 5)};
        }
        
        /// <summary>
        /// Attributes for LE_PrimBinInValue2_1 with HART number 433: default 1, range 0 to 200000,
        /// user level 2. Its dependency list names the field LE_PrimBinInToDo2_1 declared in this
        /// class.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] LE_PrimBinInValue2_1_Attrs()
        {
            // Dataset affinity 3 is shared only with the secondary twin LE_ScndBinInValue2_1_Attrs
            // among the arrays in this class.
            return new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(((short)(433))),
                    new NotVisibleAttribute(),
                    new ConstantHelpLinkAttribute(""),
                    new DynamicFloatDefaultAttribute(((float)(1f))),
                    new DynamicRangeAttribute(((float)(0f)), ((float)(200000f))),
                    new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                    new ConstraintAttribute(typeof(FloatMinMaxRule), ((float)(0.00001f))),
                    new DynamicUnitAttribute("DeviceModelResources", "_unit", "642e7275-c66c-7b25-0c24-1b402a4521fa", "unit", "UNIT"),
                    new DependencyAttribute(typeof(LE_PrimBinInValue2_1_GlobalDep), new string[] {
                            "SU_DecimalPlacesLength_1",
                            "SU_LevelWithConversion_1",
                            "LE_PrimBinInToDo2_1",
                            "STD_LockingState_1"}),
                    new DatasetAffinityAttribute(3, _String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources", "CustomValueBinaryInputX_2", "f3e69477-18a3-e1bc-ceb9-f212bfbfcbb9", "Fixed value inp.2", "Custom value to be set if Primary Binary Input2 is set and selected Level Setting is \'Fixed Value\'"),
                    new UserLevelAttribute(2)};
        }
    }
}
