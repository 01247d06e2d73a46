/*
 * Builds the attribute arrays that describe one 16-bit default and a set of float parameters
 * inside a partial container class. Each float parameter lives in its own nested container class
 * with a single EDDFloatDataObject. That object is given a static method that returns a fresh
 * array listing HART values, default, range, edit format, a FloatMinMaxRule constraint, unit,
 * dependencies, dataset affinity, label and user level. The outer class holds two path strings
 * that each nested array passes to its dataset-affinity and user-level attributes. Dependencies
 * name other parameters only as "$.Parameters..." text, so the compiler does not check those
 * paths.
 */
using System;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Rules;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetParameterContainer : DataObjectContainerBase
    {
        #region Attribute Providers
        /// <summary>
        /// Unlike the float entries below, this list has no FloatMinMaxRule constraint, dependency,
        /// unit or user level, only NoConstraintsAttribute and a fixed default of 0x01BF, which is
        /// 447 in decimal. A new array is returned on each call.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MaxCountPrintableMenuParameter_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {
                new NoConstraintsAttribute(),
                new ConstantU16DefaultAttribute(0x01BF) };
        }
        #endregion

        #region Strings and Anchors
        /// <summary>
        /// Path that each nested class names in its DatasetAffinityAttribute. It is private static
        /// on the outer class, and C# lets nested types read it.
        /// </summary>
        private static readonly String _String_UpDownloadDatasetParameter = "$.Parameters.UpDownloadDatasetParameter";
        /// <summary>
        /// Path given to each UserLevelAttribute below, together with a numeric level that is 2, 3
        /// or 4 in this file.
        /// </summary>
        private static readonly String _String_Parameters_LocalUserLevel = "$.Parameters.LocalUserLevel";
        #endregion


        /// <summary>
        /// Only forwards the attributes provider to DataObjectContainerBase; the body adds nothing.
        /// </summary>
        public DatasetParameterContainer(AttributesProvider myAttributes) : base(myAttributes) { }

        #region Nested Array containers
        /// <summary>
        /// Wraps one float parameter as a container type with exactly one field, the pattern
        /// repeated by each nested class in this region.
        /// </summary>
        public class LE_CT_X_Point_1_Array : DataObjectContainerBase
        {
            #region Attribute Providers
            /// <summary>
            /// Compared with the SB_EopMapping and SB_InitMapping entries, this list adds a
            /// default, a unit and a label, uses Dynamic rather than Constant range and format
            /// attributes, and allows the full finite float span from -float.MaxValue to
            /// float.MaxValue.
            /// </summary>
            private static DataObjectDecoratorAttributeBase[] LE_CT_X_Point_1_Attrs()
            {
                // Dependencies here are the decimal-places, level-conversion and locking-state
                // parameters. Dataset affinity 15 and user level 2 are the same as in the Y-point
                // entry below.
                return new DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(0x0164, 1),
                    new ConstantHelpLinkAttribute(""),
                    new DynamicFloatDefaultAttribute(0.0f),
                    new DynamicRangeAttribute(-float.MaxValue, float.MaxValue),
                    new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(FloatMinMaxRule),0.00001f),
                    new DynamicUnitAttribute("DeviceModelResources","_unit","6e641516-6340-0e26-2c04-191ece0f3137","unit","UNIT"),
                    new DependencyAttribute(typeof(LE_CT_X_Point_1_GlobalDep), new string[]{"$.Parameters.SU_DecimalPlacesLength_1","$.Parameters.SU_LevelWithConversion_1","$.Parameters.STD_LockingState_1"}),
                    new DatasetAffinityAttribute(15,_String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources","XValue","436b4532-ab70-675b-faf4-f42efd112919","X-value","Access of the X value (Level) of one point in the user table. The index number of the accessed point is given by the array index. "),
                    new UserLevelAttribute(2,_String_Parameters_LocalUserLevel)};
            }
            #endregion
            /// <summary>
            /// The attribute method is passed as a method group, not called, so the data object
            /// receives a delegate, and each invocation of that delegate builds a new array.
            /// </summary>
            public EDDFloatDataObject LE_CT_X_Point_1 = new EDDFloatDataObject(LE_CT_X_Point_1_Attrs);
        }

        /// <summary>
        /// Y counterpart of the X point, with the same HART second argument 1, default, range,
        /// format and constraint. It differs in its HART first value, unit GUID, dependencies and
        /// label.
        /// </summary>
        public class LE_CT_Y_Point_1_Array : DataObjectContainerBase
        {
            #region Attribute Providers
            private static DataObjectDecoratorAttributeBase[] LE_CT_Y_Point_1_Attrs()
            {
                // Besides decimal places and locking state, this dependency list names the custom
                // unit and the custom volume offset and scale parameters, which the X point does
                // not depend on. Its label text states that changing the custom unit does not
                // convert stored values.
                return new DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(0x0144, 1),
                    new ConstantHelpLinkAttribute(""),
                    new DynamicFloatDefaultAttribute(0.0f),
                    new DynamicRangeAttribute(-float.MaxValue, float.MaxValue),
                    new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(FloatMinMaxRule), 0.00001f),
                    new DynamicUnitAttribute("DeviceModelResources",
                        "_unit", "6e641516-6440-0e26-2c04-191ece0f3137", "unit", "UNIT"),
                    new DependencyAttribute(typeof(LE_CT_Y_Point_1_GlobalDep), new string[]{"$.Parameters.LE_CustomUnit_1","$.Parameters.SU_DecimalPlacesLength_1","$.Parameters.STD_LockingState_1","$.Parameters.SU_CustomVolumeOffset_1","$.Parameters.SU_CustomVolumeScale_1"}),
                    new DatasetAffinityAttribute(15,_String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources","YValue","436b4632-ab70-675b-fbf4-f42efd112919","Y-value","Access of the Y value (custom) of one point in the user table. The index number of the accessed point is given by the array index. The value is in user unit. However, if the custom unit is changed there is no unit conversion because the list of the customer choices is totally mixed and has no base unit."),
                    new UserLevelAttribute(2,_String_Parameters_LocalUserLevel)};
            }
            #endregion
            /// <summary>
            /// Uses the same method-group pattern as the X point, so the two objects never share an
            /// attribute array instance.
            /// </summary>
            public EDDFloatDataObject LE_CT_Y_Point_1 = new EDDFloatDataObject(LE_CT_Y_Point_1_Attrs);
        }

        /// <summary>
        /// NotPrintableAttribute comes first in this list, which has no default, unit or label.
        /// Range and format use Constant attributes, and the only dependency is STD_LockingState_1.
        /// </summary>
        public class SB_EopMappingX_1_Array : DataObjectContainerBase
        {
            #region Attribute Providers
            private static DataObjectDecoratorAttributeBase[] SB_EopMappingX_1_Attrs()
            {
                // Dataset affinity 1 and user level 4 are shared with SB_EopMappingY_1 and with
                // both SB_InitMapping entries.
                return new DataObjectDecoratorAttributeBase[] {
                    new NotPrintableAttribute(),
                    new CommunicationConfigHARTAttribute(0x060D, 1),
                    new ConstantHelpLinkAttribute(""),
                    new ConstantRangeAttribute(-float.MaxValue, float.MaxValue),
                    new ConstantEDDEditDisplayFormatAttribute("6.0f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(FloatMinMaxRule),0.00001f),
                    new DependencyAttribute(typeof(SB_EopMappingX_1_GlobalDep), new string[]{"$.Parameters.STD_LockingState_1"}),
                    new DatasetAffinityAttribute(1,_String_UpDownloadDatasetParameter),
                    new UserLevelAttribute(4,_String_Parameters_LocalUserLevel)};
            }
            #endregion
            public EDDFloatDataObject SB_EopMappingX_1 = new EDDFloatDataObject(SB_EopMappingX_1_Attrs);
        }

        /// <summary>
        /// Same attribute list as SB_EopMappingX_1_Array except for the HART first value 0x063E and
        /// the GlobalDep type it names.
        /// </summary>
        public class SB_EopMappingY_1_Array : DataObjectContainerBase
        {
            #region Attribute Providers
            private static DataObjectDecoratorAttributeBase[] SB_EopMappingY_1_Attrs()
            {
                return new DataObjectDecoratorAttributeBase[] {
                    new NotPrintableAttribute(),
                    new CommunicationConfigHARTAttribute(0x063E, 1),
                    new ConstantHelpLinkAttribute(""),
                    new ConstantRangeAttribute(-float.MaxValue, float.MaxValue),
                    new ConstantEDDEditDisplayFormatAttribute("6.0f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(FloatMinMaxRule),0.00001f),
                    new DependencyAttribute(typeof(SB_EopMappingY_1_GlobalDep), new string[]{"$.Parameters.STD_LockingState_1"}),
                    new DatasetAffinityAttribute(1,_String_UpDownloadDatasetParameter),
                    new UserLevelAttribute(4,_String_Parameters_LocalUserLevel)};
            }
            #endregion
            public EDDFloatDataObject SB_EopMappingY_1 = new EDDFloatDataObject(SB_EopMappingY_1_Attrs);
        }

        /// <summary>
        /// This range is bounded, unlike the mapping entries. System.Convert.ToSingle turns the
        /// literals into floats, so the lower bound is exactly 0 and the upper bound is the float
        /// nearest 656.16797. A negative X correction therefore falls outside it.
        /// </summary>
        public class SB_DistanceCorrectionX_1_Array : DataObjectContainerBase
        {
            #region Attribute Providers
            private static DataObjectDecoratorAttributeBase[] SB_DistanceCorrectionX_1_Attrs()
            {
                // Depends on SU_Length_1, alongside decimal places and locking state, instead of
                // the level or custom-unit parameters used by the table points. It has user level
                // 3 and dataset affinity 1.
                return new DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(0x0446, 1),
                    new ConstantHelpLinkAttribute(""),
                    new DynamicFloatDefaultAttribute(0.0f),
                    new DynamicRangeAttribute(System.Convert.ToSingle(0), System.Convert.ToSingle(656.16797)),
                    new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(FloatMinMaxRule),0.00001f),
                    new DynamicUnitAttribute("DeviceModelResources",
                        "_unit", "8e807862-be53-6b6f-7642-885130353f5d", "unit", "UNIT"),
                    new DependencyAttribute(typeof(SB_DistanceCorrectionX_1_GlobalDep), new string[]{"$.Parameters.SU_DecimalPlacesLength_1","$.Parameters.SU_Length_1","$.Parameters.STD_LockingState_1"}),
                    new DatasetAffinityAttribute(1,_String_UpDownloadDatasetParameter),
                    new UserLevelAttribute(3,_String_Parameters_LocalUserLevel)};
            }
            #endregion
            public EDDFloatDataObject SB_DistanceCorrectionX_1 = new EDDFloatDataObject(SB_DistanceCorrectionX_1_Attrs);
        }

        /// <summary>
        /// Differs from the X correction mainly in its range, which is symmetric from -656.16797 to
        /// 656.16797 after conversion to float. A correction of -10 is inside this range, while for
        /// the X entry it is not.
        /// </summary>
        public class SB_DistanceCorrectionY_1_Array : DataObjectContainerBase
        {
            #region Attribute Providers
            private static DataObjectDecoratorAttributeBase[] SB_DistanceCorrectionY_1_Attrs()
            {
                // Same dependency list, user level and dataset affinity as
                // SB_DistanceCorrectionX_1, with its own HART first value 0x0464 and unit GUID.
                return new DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(0x0464, 1),
                    new ConstantHelpLinkAttribute(""),
                    new DynamicFloatDefaultAttribute(0.0f),
                    new DynamicRangeAttribute(System.Convert.ToSingle(-656.16797), System.Convert.ToSingle(656.16797)),
                    new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(FloatMinMaxRule),0.00001f),
                    new DynamicUnitAttribute("DeviceModelResources",
                        "_unit", "8e807863-be53-6b6f-7642-885130353f5d", "unit", "UNIT"),
                    new DependencyAttribute(typeof(SB_DistanceCorrectionY_1_GlobalDep), new string[]{"$.Parameters.SU_DecimalPlacesLength_1","$.Parameters.SU_Length_1","$.Parameters.STD_LockingState_1"}),
                    new DatasetAffinityAttribute(1,_String_UpDownloadDatasetParameter),
                    new UserLevelAttribute(3,_String_Parameters_LocalUserLevel)};
            }
            #endregion
            public EDDFloatDataObject SB_DistanceCorrectionY_1 = new EDDFloatDataObject(SB_DistanceCorrectionY_1_Attrs);
        }

        /// <summary>
        /// Same attribute shape as the SB_EopMapping pair: not printable, constant range and
        /// format, a locking-state dependency only, affinity 1 and level 4. Its HART first value is
        /// 0x065E, against 0x066E for the Y entry.
        /// </summary>
        public class SB_InitMappingX_1_Array : DataObjectContainerBase
        {
            #region Attribute Providers
            private static DataObjectDecoratorAttributeBase[] SB_InitMappingX_1_Attrs()
            {
                return new DataObjectDecoratorAttributeBase[] {
                    new NotPrintableAttribute(),
                    new CommunicationConfigHARTAttribute(0x065E, 1),
                    new ConstantHelpLinkAttribute(""),
                    new ConstantRangeAttribute(-float.MaxValue, float.MaxValue),
                    new ConstantEDDEditDisplayFormatAttribute("6.0f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(FloatMinMaxRule),0.00001f),
                    new DependencyAttribute(typeof(SB_InitMappingX_1_GlobalDep), new string[]{"$.Parameters.STD_LockingState_1"}),
                    new DatasetAffinityAttribute(1,_String_UpDownloadDatasetParameter),
                    new UserLevelAttribute(4,_String_Parameters_LocalUserLevel)};
            }
            #endregion
            public EDDFloatDataObject SB_InitMappingX_1 = new EDDFloatDataObject(SB_InitMappingX_1_Attrs);
        }

        /// <summary>
        /// Y partner of SB_InitMappingX_1_Array, identical apart from the HART first value and the
        /// GlobalDep type.
        /// </summary>
        public class SB_InitMappingY_1_Array : DataObjectContainerBase
        {
            #region Attribute Providers
            private static DataObjectDecoratorAttributeBase[] SB_InitMappingY_1_Attrs()
            {
                return new DataObjectDecoratorAttributeBase[] {
                    new NotPrintableAttribute(),
                    new CommunicationConfigHARTAttribute(0x066E, 1),
                    new ConstantHelpLinkAttribute(""),
                    new ConstantRangeAttribute(-float.MaxValue, float.MaxValue),
                    new ConstantEDDEditDisplayFormatAttribute("6.0f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(FloatMinMaxRule),0.00001f),
                    new DependencyAttribute(typeof(SB_InitMappingY_1_GlobalDep), new string[]{"$.Parameters.STD_LockingState_1"}),
                    new DatasetAffinityAttribute(1,_String_UpDownloadDatasetParameter),
                    new UserLevelAttribute(4,_String_Parameters_LocalUserLevel)};
            }
            #endregion
            public EDDFloatDataObject SB_InitMappingY_1 = new EDDFloatDataObject(SB_InitMappingY_1_Attrs);
        }

        /// <summary>
        /// The only entry with dataset affinity 35. Otherwise it matches SB_DistanceCorrectionY_1
        /// in symmetric range, dependency list and user level 3, and it adds a label.
        /// </summary>
        public class SB_LineMappingX_1_Array : DataObjectContainerBase
        {
            #region Attribute Providers
            private static DataObjectDecoratorAttributeBase[] SB_LineMappingX_1_Attrs()
            {
                // The bounds -656.16797 and 656.16797 are converted with System.Convert.ToSingle,
                // so the limits kept are the nearest floats. For example, 656.2 lies outside the
                // range and 656.0 inside it.
                return new DataObjectDecoratorAttributeBase[] {
                    new CommunicationConfigHARTAttribute(0x024F, 1),
                    new ConstantHelpLinkAttribute(""),
                    new DynamicFloatDefaultAttribute(0.0f),
                    new DynamicRangeAttribute(System.Convert.ToSingle(-656.16797), System.Convert.ToSingle(656.16797)),
                    new DynamicEDDEditDisplayFormatAttribute("6.0f"),
                    new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.ConstraintAttribute(typeof(FloatMinMaxRule),0.00001f),
                    new DynamicUnitAttribute("DeviceModelResources",
                        "_unit", "7a677379-702e-1f27-331f-3326f50fec28", "unit", "UNIT"),
                    new DependencyAttribute(typeof(SB_LineMappingX_1_GlobalDep), new string[]{"$.Parameters.SU_DecimalPlacesLength_1","$.Parameters.SU_Length_1","$.Parameters.STD_LockingState_1"}),
                    new DatasetAffinityAttribute(35,_String_UpDownloadDatasetParameter),
                    new ConstantLabelAttribute("DeviceModelResources","LineMappingX","6a6b2538-9676-756a-5544-769f6e7a8a79","Line mapping array X","line mapping array X"),
                    new UserLevelAttribute(3,_String_Parameters_LocalUserLevel)};
            }
            #endregion
            /// <summary>
            /// Like the other nested containers, it passes its attribute method as a delegate, so
            /// the array above is rebuilt on each invocation.
            /// </summary>
            public EDDFloatDataObject SB_LineMappingX_1 = new EDDFloatDataObject(SB_LineMappingX_1_Attrs);
        }
        #endregion
    }
}
