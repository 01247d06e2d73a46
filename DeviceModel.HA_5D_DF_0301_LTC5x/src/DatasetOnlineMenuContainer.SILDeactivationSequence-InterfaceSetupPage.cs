/*
 * Builds the decorator attribute arrays that describe menus of the partial
 * DatasetOnlineMenuContainer, one private static factory per menu. Each array gives the menu's
 * display style, its access mode, the type that lists its items, a localized label and a
 * user-level threshold. Each factory creates a new array and new attribute objects on every call,
 * so what one caller does with its array cannot reach the next caller. Most menus list their items
 * through a constant list type. The SIL deactivation sequence and the first echo factor table use
 * dynamic lists, and each has a dependency attribute that names the parameters it follows.
 */
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.DataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetOnlineMenuContainer : HARTOnlineSessionBase
    {
        #region DataObjectDecoratorAttributeArrayGetMethods                   
        
        /// <summary>
        /// Describes the SIL/WHG deactivation menu, the only menu here with the Sequence style. It
        /// is also the only one that gets a SequenceDependencyAttribute and a
        /// NotPrintableAttribute. The dependency and the dynamic item list take the same container
        /// string, "Sequence_SILDeactivationSequence_383853077_1645818079_1_Container", so a rename
        /// must change both arguments in step. The dependency lists three parameter paths: the
        /// software option overview, the SIL state and the wrong safety code.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SILDeactivationSequence_383853077_1645818079_1_Attrs()
        {
            // At eight entries this array is the longest in the file; the first echo factor array
            // has seven and every other array has six. Like every array here, it opens with
            // EDDMenuConstraintAttribute and closes with UserLevelValidityAttribute.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] result = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]{
                new EDDMenuConstraintAttribute(), 
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Sequence),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.SequenceDependencyAttribute("Sequence_SILDeactivationSequence_383853077_1645818079_1_Container", typeof(Online_SILDeactivationSequence_383853077_1645818079_1_SequenceDep), new string[] { "Parameters.STD_SWOptionActiveOverview_1", "Parameters.SIL_SILState_1", "Parameters.SIL_WrongSafetyCode_1" }), 
                new DynamicEDDMenuValueListAttribute("Sequence_SILDeactivationSequence_383853077_1645818079_1_Container", typeof(Online_SILDeactivationSequence_383853077_1645818079_1_MenuItemsList)),
                new NotPrintableAttribute(),
                new ConstantLabelAttribute("DeviceModelResources", "DeactivateSILWHG", "301d02f8-1410-dafe-7bb6-bdf906a4c4b9", "Deactivate SIL/WHG", "no description available"), 
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
            return result;
        }
        
        /// <summary>
        /// Describes the linearization group page with a constant item list and user level 1. Its
        /// label's last argument holds the page note "Tooling Page #10" rather than "no description
        /// available". The linearization table page at Online_LinPage_TableExpert shares the
        /// 910944468 part of its name but requires level 2.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_LinPage_BaseExpert_387983712_910944468_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] result = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]{
                new EDDMenuConstraintAttribute(), 
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Group),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_LinPage_BaseExpert_387983712_910944468_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "Linearization", "afbad2e2-18ec-ddd6-808a-90e0ba86a56c", "Linearization", "Tooling Page #10"), 
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
            return result;
        }
        
        /// <summary>
        /// Describes the probe length correction group with a constant item list. It passes 2 to
        /// UserLevelValidityAttribute, a value it shares only with the linearization table page.
        /// Every other factory in the file passes 1, except the first echo factor, which passes 3.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_ProbeLengthCorrectionExpert_402517916_212876754_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] result = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]{
                new EDDMenuConstraintAttribute(), 
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Group),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_ProbeLengthCorrectionExpert_402517916_212876754_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "ProbeLengthCorrection", "011d2015-561c-fe16-07f7-ed5f83465a73", "Probe length correction", "no description available"), 
                new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)
            };
            return result;
        }
        
        /// <summary>
        /// Describes the level setup group page. The label's resource key is "LevelX" while its
        /// default text is "Level", so changing the shown text does not change the key, and the
        /// reverse holds too. Its page note "#4a" pairs with "#4b" on the interface setup page,
        /// which has the same 1121424190 name part.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_LevelSetupPage_435288569_1121424190_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] result = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]{
                new EDDMenuConstraintAttribute(), 
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Group),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_LevelSetupPage_435288569_1121424190_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "LevelX", "d8f3d8d4-cd46-363e-271c-1f646b46715f", "Level", "Tooling Page #4a"), 
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
            return result;
        }
        
        /// <summary>
        /// Describes the device check group page with a constant item list and user level 1. This
        /// array has the same six attribute kinds, in the same order, as most other group pages.
        /// Only the list type and the label arguments differ.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_PageDeviceCheck_453238662_813642739_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] result = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]{
                new EDDMenuConstraintAttribute(), 
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Group),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_PageDeviceCheck_453238662_813642739_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "DeviceCheck", "dff1dad7-0994-9996-8c61-2f7b5a3d664a", "Device check", "no description available"), 
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
            return result;
        }
        
        /// <summary>
        /// Describes the first simulation group page. The label key "SimulationX_1" maps to the
        /// default text "Simulation 1" with the page note "Tooling Page #44". The fourth simulation
        /// page further down follows the same key pattern, "SimulationX_4", but has no page note.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SimulationPage1_455046690_396879129_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] result = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]{
                new EDDMenuConstraintAttribute(), 
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Group),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_SimulationPage1_455046690_396879129_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "SimulationX_1", "dceae8a6-05c3-aaa9-a979-91a459496f66", "Simulation 1", "Tooling Page #44"), 
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
            return result;
        }
        
        /// <summary>
        /// Describes the safety settings menu in Table style with a constant item list. It is one
        /// of four Table-style menus here, the others being the two current output tables and the
        /// first echo factor table. Its label key "SafetySettingsX" differs from its default text
        /// "Safety settings".
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SafetySettingsExpert_473950043_1828870972_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] result = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]{
                new EDDMenuConstraintAttribute(), 
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Table),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_SafetySettingsExpert_473950043_1828870972_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX", "1f1e2cd8-1cdf-c6d5-ccc5-bbacbac1c2cc", "Safety settings", "no description available"), 
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
            return result;
        }
        
        /// <summary>
        /// Describes the linearization table page at user level 2. The style is Group even though
        /// the label text reads "Table", so the label does not follow from the style. The menu is
        /// still built with a constant item list like its base page.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_LinPage_TableExpert_490039196_910944468_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] result = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]{
                new EDDMenuConstraintAttribute(), 
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Group),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_LinPage_TableExpert_490039196_910944468_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "Table", "b4b3b2d5-16dc-e6de-3d18-306356293759", "Table", "Tooling Page #11c"), 
                new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)
            };
            return result;
        }
        
        /// <summary>
        /// Describes current output 1 as a Table-style menu. It uses the label key
        /// "CurrentOutputXY_1", the same key as Online_CurrentOutput_X_Page1_551403851_510302513_1
        /// further down, but that page is a Group with a different third label argument. The two
        /// menus therefore share a resource key but are otherwise described on their own.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_CurrentOutputX_510302513_1645818079_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] result = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]{
                new EDDMenuConstraintAttribute(), 
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Table),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutputX_510302513_1645818079_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_1", "fcfcd8cd-e3b6-97b3-ac84-b3e69ca8d4a7", "Current output 1", "no description available"), 
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
            return result;
        }
        
        /// <summary>
        /// Mirrors the current output 1 table and differs in three places. It uses its own item
        /// list type and the key "CurrentOutputXY_2" with the text "Current output 2". The third
        /// label argument differs only in its last character, a8 instead of a7. Keep such paired
        /// factories in step when one of them changes.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_CurrentOutputX_510302513_1645818079_2_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] result = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]{
                new EDDMenuConstraintAttribute(), 
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Table),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutputX_510302513_1645818079_2_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_2", "fcfcd8cd-e3b6-97b3-ac84-b3e69ca8d4a8", "Current output 2", "no description available"), 
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
            return result;
        }
        
        /// <summary>
        /// Describes the first echo factor table, the only menu here gated at user level 3. Its
        /// item list is dynamic: the list type is passed with two one-element bool arrays that both
        /// hold false. A separate DependencyAttribute ties the global dependency type to the single
        /// parameter "Parameters.SB_MeasurementMode_1".
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_FirstEchoFactor_512960353_1828870972_1_Attrs()
        {
            // Unlike the SIL deactivation list, this dynamic list takes no container string. Its
            // dependency is a plain DependencyAttribute rather than a SequenceDependencyAttribute,
            // so the two dynamic menus are wired by different constructors.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] result = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]{
                new EDDMenuConstraintAttribute(), 
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Table),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default),
                new DynamicEDDMenuValueListAttribute(typeof(Online_FirstEchoFactor_512960353_1828870972_1_MenuItemsList),new bool[]{false},new bool[]{false}),
                new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Online_FirstEchoFactor_512960353_1828870972_1_MenuItemsList_GlobalDep), new string[] { "Parameters.SB_MeasurementMode_1" }), 
                new ConstantLabelAttribute("DeviceModelResources", "FirstEchoFactor", "bbf3efee-1885-a3a3-a870-75c4d3b68c83", "First echo factor", "no description available"), 
                new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel)
            };
            return result;
        }
        
        /// <summary>
        /// Describes the second page of current output 2 as a Group with a constant item list and
        /// user level 1. The label key "CurrentOutputXY_2_2" and the page note "Tooling Page #76.2"
        /// set it apart from the first-page factory for output 2.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_CurrentOutput2_Page2_519084924_1443181729_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] result = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]{
                new EDDMenuConstraintAttribute(), 
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Group),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutput2_Page2_519084924_1443181729_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_2_2", "2e36cafa-53e2-5013-a4a7-a5ea90bebbdb", "Current output 2-2", "Tooling Page #76.2"), 
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
            return result;
        }
        
        /// <summary>
        /// Describes the SIL/WHG confirmation menu, the only Wizard-style menu in this file. It
        /// uses a constant item list and no dependency attributes. In that it differs from the SIL
        /// deactivation sequence, whose contents follow three parameters.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SILSequenceDistSim_529609700_1522234352_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] result = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]{
                new EDDMenuConstraintAttribute(), 
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Wizard),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_SILSequenceDistSim_529609700_1522234352_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "ec264a40-4fd1-ac8a-595b-aae3bbababc8", "SIL/WHG confirmation", "no description available"), 
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
            return result;
        }
        
        /// <summary>
        /// Describes the fourth simulation group page with a constant item list and user level 1.
        /// Its label's last argument is "no description available", where the first simulation page
        /// carries a page note.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SimulationExpertPage4_544199914_1119281749_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] result = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]{
                new EDDMenuConstraintAttribute(), 
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Group),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_SimulationExpertPage4_544199914_1119281749_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "SimulationX_4", "1b17deaf-f1cb-bcd4-d593-c4d4ccaab8a8", "Simulation 4", "no description available"), 
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
            return result;
        }
        
        /// <summary>
        /// Describes the first page of current output 1 as a Group. Its label's last argument,
        /// "Tooling Page #16 (CO1) or #17 (CO2)", is word for word the same as in the output 2 page
        /// factory below. Only the key, the default text and one character of the third argument
        /// tell the two labels apart.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_CurrentOutput_X_Page1_551403851_510302513_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] result = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]{
                new EDDMenuConstraintAttribute(), 
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Group),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutput_X_Page1_551403851_510302513_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_1", "2f34f6ed-62d0-eae2-d779-d3eb8dbbbdd3", "Current output 1", "Tooling Page #16 (CO1) or #17 (CO2)"), 
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
            return result;
        }
        
        /// <summary>
        /// Builds the output 2 counterpart of the page above. The third label argument differs from
        /// it only at "62d1" against "62d0", and the item list type ends in _2 instead of _1.
        /// Everything else in the array is the same.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_CurrentOutput_X_Page1_551403851_510302513_2_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] result = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]{
                new EDDMenuConstraintAttribute(), 
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Group),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutput_X_Page1_551403851_510302513_2_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_2", "2f34f6ed-62d1-eae2-d779-d3eb8dbbbdd3", "Current output 2", "Tooling Page #16 (CO1) or #17 (CO2)"), 
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
            return result;
        }
        
        /// <summary>
        /// Describes the interface setup group page at user level 1. The label key "Interface" and
        /// the page note "Tooling Page #4b" link it to the level setup page, which shares its
        /// 1121424190 name part.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_InterfaceSetupPage_556967903_1121424190_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] result = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[]{
                new EDDMenuConstraintAttribute(), 
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Group),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_InterfaceSetupPage_556967903_1121424190_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "Interface", "bfbbdda2-14ed-d7dc-8a82-93c555382959", "Interface", "Tooling Page #4b"), 
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
            // Returns the newly built array, as every factory here does. No array is kept in a
            // field, so a change to a factory takes effect on the next call.
            return result;
        }        
        #endregion
    }
}
