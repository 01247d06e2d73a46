/*
 * Supplies the decorator attributes that describe several online menus of a HART online session
 * class, with one private static factory method per menu. Each method builds a new array: a menu
 * constraint marker, a constant menu style, UNKNOWN access, the nested type that lists the menu's
 * items, a label from the DeviceModelResources set, and a user-level validity rule that pairs a
 * level number with _String_Parameters_LocalUserLevel. The methods share no state and can be
 * called in any order. Only the min/max values menu differs in kind: its item list is dynamic, and
 * it is tied by a dependency to the parameter path Parameters.SB_MeasurementMode_1.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using ProtocolSpecificDataObjects = global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects;
    using global::CoDIA.Extension.EDDDataTypes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

    public partial class DatasetOnlineMenuContainer : HARTOnlineSessionBase
    {
        /// <summary>
        /// Envelope curve 1 menu, with PAGE style and items from
        /// Online_EnvelopeCurvePage1_696613606_1338349503_1_MenuItemsList. Its user level is 3,
        /// which it shares only with the sensor module page in this file. All the other menus use 1
        /// or 2.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_EnvelopeCurvePage1_696613606_1338349503_1_Attrs()
        {
            // Every method here keeps this order: constraint, style, access, item list, label,
            // user-level rule. The one exception is the min/max method, which inserts a dependency
            // after its item list.
            return new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.UNKNOWN),
                new ConstantEDDMenuValueListAttribute(typeof(Online_EnvelopeCurvePage1_696613606_1338349503_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "EnvelopeCurveX_1", 
                    "110eeeaf-1ae9-a3d8-938d-9fb9cb8ac6cf", "Envelope curve 1", "Tooling Page #63.1"),
                new UserLevelValidityAttribute(
                    3, _String_Parameters_LocalUserLevel),
            };
        }
        
        /// <summary>
        /// Conical/pyramid bottom page at user level 1. Its label passes the text "no description
        /// available" as its last argument, as most labels here do. The others pass a "Tooling
        /// Page" string there instead.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LinPage_PyramidExpert_707105435_910944468_1_Attrs()
        {
            // A new array and new attribute objects are created on each call. A caller that
            // changes the returned array or its elements does not affect what later calls return.
            return new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.UNKNOWN),
                new ConstantEDDMenuValueListAttribute(typeof(Online_LinPage_PyramidExpert_707105435_910944468_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "ConicalPyramid", 
                    "152112a5-e8d0-e7d8-b9b6-bfd89e9ac6ca", "Conical/pyramid bottom", "no description available"),
                new UserLevelValidityAttribute(
                    1, _String_Parameters_LocalUserLevel),
            };
        }
        
        /// <summary>
        /// Measured values page, with PAGE style, user level 1 and the label key MeasuredValueX.
        /// Apart from the names, it is built exactly like the diagnostics and diagnostic list
        /// pages.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_PageMeasuredValues_710792316_1854475706_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.UNKNOWN),
                new ConstantEDDMenuValueListAttribute(typeof(Online_PageMeasuredValues_710792316_1854475706_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "MeasuredValueX", 
                    "fea2cec2-1fdf-e6d2-9668-96b9c6b9bec4", "Measured values", "no description available"),
                new UserLevelValidityAttribute(
                    1, _String_Parameters_LocalUserLevel),
            };
        }
        
        /// <summary>
        /// Current output 1 menu. It uses GLOB_DEP_MENU style instead of PAGE, as do the echo
        /// tracking, device check and min/max menus, but its item list stays constant.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_CurrentOutXExpert_712628691_1527585532_1_Attrs()
        {
            // The label key CurrentOutputXY_1 and the text "Current output 1" both name output 1.
            // Adding a menu for another output would need a new method, a new item list type and
            // its own label entry.
            return new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.GLOB_DEP_MENU),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.UNKNOWN),
                new ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutXExpert_712628691_1527585532_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_1", 
                    "e24df2e3-29f2-d8a8-a964-b2ebb5c0bfa6", "Current output 1", "no description available"),
                new UserLevelValidityAttribute(
                    1, _String_Parameters_LocalUserLevel),
            };
        }
        
        /// <summary>
        /// Echo tracking menu, with GLOB_DEP_MENU style, a constant item list and user level 1. It
        /// has the same attribute kinds as the current output and device check menus.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_EchoTracking_719813385_1828870972_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.GLOB_DEP_MENU),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.UNKNOWN),
                new ConstantEDDMenuValueListAttribute(typeof(Online_EchoTracking_719813385_1828870972_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "EchoTracking", 
                    "e8c9b1a2-d9b1-a3a4-940b-416180516e99", "Echo tracking", "no description available"),
                new UserLevelValidityAttribute(
                    1, _String_Parameters_LocalUserLevel),
            };
        }
        
        /// <summary>
        /// SIL/WHG confirmation menu with MethodAll style. The only other method in this file with
        /// that style is the special process condition method at the end.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SILFunctionTest_742661451_1522234352_1_Attrs()
        {
            // The label key SILWHGConfirmation and the text match those in the special process
            // condition method, but the two pass different identifier strings. Keep them distinct
            // when editing either one.
            return new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MethodAll),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.UNKNOWN),
                new ConstantEDDMenuValueListAttribute(typeof(Online_SILFunctionTest_742661451_1522234352_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", 
                    "2933cdd4-eb94-6084-748b-a2d7d2a0b7f9", "SIL/WHG confirmation", "no description available"),
                new UserLevelValidityAttribute(
                    1, _String_Parameters_LocalUserLevel),
            };
        }
        
        /// <summary>
        /// Angled bottom page at user level 2. It is one of three menus here at that level,
        /// together with the two advanced diagnostics pages.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LinPage_AngledBottomExpert_775379898_910944468_1_Attrs()
        {
            // The item list type and the method name share the prefix
            // Online_LinPage_AngledBottomExpert_775379898_910944468_1. Renaming one without the
            // other breaks the typeof reference at compile time.
            return new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.UNKNOWN),
                new ConstantEDDMenuValueListAttribute(typeof(Online_LinPage_AngledBottomExpert_775379898_910944468_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "AngledBottom", 
                    "f91c17f8-572b-b0aa-8383-b812e9c0e9ed", "Angled bottom", "Tooling Page #11b"),
                new UserLevelValidityAttribute(
                    2, _String_Parameters_LocalUserLevel),
            };
        }
        
        /// <summary>
        /// Diagnostics page, with PAGE style, user level 1 and the label key DiagnosticsX. Its
        /// numeric name suffix 2062307054 also appears in the min/max values method.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_DiagnosticsExpertPage_775692139_2062307054_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.UNKNOWN),
                new ConstantEDDMenuValueListAttribute(typeof(Online_DiagnosticsExpertPage_775692139_2062307054_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", 
                    "fa1eaea3-eae0-9cc2-bdb8-d4e2d5b4a0cc", "Diagnostics", "no description available"),
                new UserLevelValidityAttribute(
                    1, _String_Parameters_LocalUserLevel),
            };
        }
        
        /// <summary>
        /// Level 2 page at user level 1, with the label key LevelX_2. Its last label argument is a
        /// "Tooling Page" string rather than "no description available".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LevelExpertPage2_795700213_979730454_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.UNKNOWN),
                new ConstantEDDMenuValueListAttribute(typeof(Online_LevelExpertPage2_795700213_979730454_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "LevelX_2", 
                    "aedcebd3-e2cc-9c76-2c21-1076623b4896", "Level 2", "Tooling Page #55.2"),
                new UserLevelValidityAttribute(
                    1, _String_Parameters_LocalUserLevel),
            };
        }
        
        /// <summary>
        /// Sensor module page at user level 3, the same level as the envelope curve 1 page. All
        /// other menus in this file allow lower levels.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SensorInfoPage_801480322_198074752_1_Attrs()
        {
            // Only the level number passed to UserLevelValidityAttribute sets this page apart from
            // the level-1 pages. Each method pairs its number with the same
            // _String_Parameters_LocalUserLevel argument.
            return new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.UNKNOWN),
                new ConstantEDDMenuValueListAttribute(typeof(Online_SensorInfoPage_801480322_198074752_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "SensorModule", 
                    "e1f0e2da-c2c4-a0aa-a486-414c5e666478", "Sensor module", "Tooling Page #49.1"),
                new UserLevelValidityAttribute(
                    3, _String_Parameters_LocalUserLevel),
            };
        }
        
        /// <summary>
        /// Device check menu, with GLOB_DEP_MENU style and a constant item list from its nested
        /// MenuItemsList type, at user level 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_DeviceCheck_813642739_862378087_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.GLOB_DEP_MENU),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.UNKNOWN),
                new ConstantEDDMenuValueListAttribute(typeof(Online_DeviceCheck_813642739_862378087_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "DeviceCheck", 
                    "d691aca0-daaf-3c3d-2f18-5c558b7c6e91", "Device check", "no description available"),
                new UserLevelValidityAttribute(
                    1, _String_Parameters_LocalUserLevel),
            };
        }
        
        /// <summary>
        /// EOP evaluation page, with PAGE style, user level 1 and the label key EopEvaluation.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_EOPPage_835171693_1328427122_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.UNKNOWN),
                new ConstantEDDMenuValueListAttribute(typeof(Online_EOPPage_835171693_1328427122_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "EopEvaluation", 
                    "abbea9af-e340-2046-234e-6f789333416a", "EOP evaluation", "Tooling Page #70"),
                new UserLevelValidityAttribute(
                    1, _String_Parameters_LocalUserLevel),
            };
        }
        
        /// <summary>
        /// Diagnostic list page, with the label key DiagnosticsList, a constant item list and user
        /// level 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_PageDiagnosticList_840982329_1748125528_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.UNKNOWN),
                new ConstantEDDMenuValueListAttribute(typeof(Online_PageDiagnosticList_840982329_1748125528_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsList", 
                    "2c2cd099-17ed-dbcb-936c-a9d0b9b492d4", "Diagnostic list", "no description available"),
                new UserLevelValidityAttribute(
                    1, _String_Parameters_LocalUserLevel),
            };
        }
        
        /// <summary>
        /// First of two advanced diagnostics pages. This method and the next differ only in the
        /// _1/_2 suffix of the method and item list type, the label key, the display text and the
        /// last character of the identifier string. They share the PAGE style, user level 2 and the
        /// same "Tooling Page #102.4" description.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_AdvancedDiagnosticsPage4_867268513_1451794502_1_Attrs()
        {
            // The label identifier here ends in "e" and the one in the next method ends in "f".
            // Copying one method to create a further page needs a new identifier string rather
            // than the copied one.
            return new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.UNKNOWN),
                new ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedDiagnosticsPage4_867268513_1451794502_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_1_4", 
                    "722e1e17-5417-0626-13f7-2a82100cfeee", "Advanced diagnostics 1-4", "Tooling Page #102.4"),
                new UserLevelValidityAttribute(
                    2, _String_Parameters_LocalUserLevel),
            };
        }
        
        /// <summary>
        /// Second advanced diagnostics page, labelled "Advanced diagnostics 2-4". Its item list
        /// type is Online_AdvancedDiagnosticsPage4_867268513_1451794502_2_MenuItemsList.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_AdvancedDiagnosticsPage4_867268513_1451794502_2_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PAGE),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.UNKNOWN),
                new ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedDiagnosticsPage4_867268513_1451794502_2_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_2_4", 
                    "722e1e17-5417-0626-13f7-2a82100cfeef", "Advanced diagnostics 2-4", "Tooling Page #102.4"),
                new UserLevelValidityAttribute(
                    2, _String_Parameters_LocalUserLevel),
            };
        }
        
        /// <summary>
        /// Min/max values menu, the only one here whose item list is dynamic and the only one that
        /// declares a dependency.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_MinMaxValues_882679735_2062307054_1_Attrs()
        {
            // DynamicEDDMenuValueListAttribute takes two three-element flag arrays, both set to
            // true, false, true. DependencyAttribute links the separate _GlobalDep type to the
            // literal path "Parameters.SB_MeasurementMode_1". The compiler does not check that
            // path, so renaming the parameter means updating this string by hand.
            return new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.GLOB_DEP_MENU),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.UNKNOWN),
                new DynamicEDDMenuValueListAttribute(typeof(Online_MinMaxValues_882679735_2062307054_1_MenuItemsList), new[] {true, false, true }, new[] { true, false, true }),
                new DependencyAttribute(typeof(Online_MinMaxValues_882679735_2062307054_1_MenuItemsList_GlobalDep), new[] { "Parameters.SB_MeasurementMode_1" }),
                new ConstantLabelAttribute("DeviceModelResources", "MinMaxValuesX", 
                    "d2d6b88f-dbb4-b09a-8567-45587e5a8096", "Min/max values", "no description available"),
                new UserLevelValidityAttribute(
                    1, _String_Parameters_LocalUserLevel),
            };
        }
        
        /// <summary>
        /// SIL/WHG special process condition confirmation, with MethodAll style and user level 1.
        /// It reuses the SILWHGConfirmation key and text of the SIL function test method, with its
        /// own identifier string.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SILSpecialProcessConditionConfirm_890049684_1522234352_1_Attrs()
        {
            // Apart from the method name, the item list type and the label identifier, this array
            // matches the one built for the SIL function test.
            return new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MethodAll),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.UNKNOWN),
                new ConstantEDDMenuValueListAttribute(typeof(Online_SILSpecialProcessConditionConfirm_890049684_1522234352_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", 
                    "9abc9a8f-7654-d2ca-c7f3-073e2d181dec", "SIL/WHG confirmation", "no description available"),
                new UserLevelValidityAttribute(
                    1, _String_Parameters_LocalUserLevel),
            };
        }
    }
}
