/*
 * Builds the decorator attributes for seventeen offline menus of a HART offline session, with one
 * private static method per menu, so only code inside this partial class can call them. Each call
 * allocates and returns a new array. Every method lists the same kinds of attribute in the same
 * order: a menu constraint, a menu style, dialog access, the menu's item list type, a label from
 * the DeviceModelResources set, and a user-level validity rule tied to the local user level
 * parameter. The System and Advanced diagnostics menus are different: they use a dynamic item list
 * and add a dependency on one device parameter, placed between the item list and the label.
 */
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetSessionOfflineMenuContainer : HARTOfflineSessionBase
    {
        /// <summary>
        /// Pairs the Debug menu with its own item list type and passes 3 as the level argument of
        /// the validity rule. Only the envelope curve menu also passes 3; every other menu in this
        /// class passes 1 or 2.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_Debug_1328023561_1828870972_1_Attrs()
        {
            // The size in brackets must equal the number of initializers, or the code does not
            // compile. Adding or removing an attribute means changing the 6 as well.
            return new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MiscMenu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Dialog),
                new ConstantEDDMenuValueListAttribute(typeof (Offline_Debug_1328023561_1828870972_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "Debug", "444b4335-8668-2b43-3d57-57a17de7e9d5",
                    "Debug", "no description available"),
                new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// Has the same shape as the Debug array, except for the EOP item list type, the label and
        /// level argument 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_EOP_1328427122_1828870972_1_Attrs()
        {
            // The label arguments are the resource set name, the resource key, an identifier
            // string, English text and a description. Every misc-style menu here uses "no
            // description available" as its description.
            return new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MiscMenu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Dialog),
                new ConstantEDDMenuValueListAttribute(typeof (Offline_EOP_1328427122_1828870972_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "EopEvaluation", "acb2b33c-7f90-3e54-5325-55575b5e4b50",
                    "EOP evaluation", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// Like Debug, this menu passes level argument 3 to the validity rule.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_EnvelopeCurve_1338349503_1828870972_1_Attrs()
        {
            // The label key is EnvelopeCurveX, not anything derived from the method name, so
            // renaming the method leaves the label lookup arguments untouched.
            return new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MiscMenu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Dialog),
                new ConstantEDDMenuValueListAttribute(typeof (Offline_EnvelopeCurve_1338349503_1828870972_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "EnvelopeCurveX", "c6f3f8cf-19d1-a17c-7db3-8ed7c4b64946",
                    "Envelope curve", "no description available"),
                new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// This is the first display-style menu in the class: the style changes from MiscMenu to
        /// DisplayMenu, while access stays Dialog like every other menu here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_MinMaxValuesPage1_1342136393_882679735_1_Attrs()
        {
            // Unlike the misc menus, the description slot holds a page reference text ("Tooling
            // Page #101.1") instead of the "no description available" text.
            return new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.DisplayMenu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Dialog),
                new ConstantEDDMenuValueListAttribute(typeof (Offline_MinMaxValuesPage1_1342136393_882679735_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "MinMaxValuesX_1", "14dedea2-1807-ab7f-d48c-66c4daa9bf9f",
                    "Min/max values 1", "Tooling Page #101.1"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// The Communication menu is misc-style with level argument 1, and its label key and text
        /// are both "Communication".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_Communication_1342548974_2144664700_1_Attrs()
        {
            // A new misc menu with a fixed item list can copy this block and change only the item
            // list type, the label arguments and the level argument.
            return new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MiscMenu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Dialog),
                new ConstantEDDMenuValueListAttribute(typeof (Offline_Communication_1342548974_2144664700_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "Communication", "c3ebe8e0-22d1-937a-98a7-8cddca504564",
                    "Communication", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// This is one of the two menus here that have seven attributes, because it adds a
        /// dependency next to a dynamic item list.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_System_1354255253_2144664700_1_Attrs()
        {
            // The two bool arrays given with the item list type are identical: three entries, with
            // only the third set to true. The dependency that follows names a separate GlobalDep
            // type and the path Parameters.MDI_ModuleAvailable_4. The label text "System " keeps
            // its trailing space as written.
            return new DataObjectDecoratorAttributeBase[7]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MiscMenu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Dialog),
                new DynamicEDDMenuValueListAttribute(typeof (Offline_System_1354255253_2144664700_1_MenuItemsList), new bool[3]
                {
                    false,
                    false,
                    true
                }, new bool[3]
                {
                    false,
                    false,
                    true
                }),
                new DependencyAttribute(typeof (Offline_System_1354255253_2144664700_1_MenuItemsList_GlobalDep), "Parameters.MDI_ModuleAvailable_4"),
                new ConstantLabelAttribute("DeviceModelResources", "System", "4047423b-8168-2923-6c56-6d9d987b51d4", "System ", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// This display menu is labelled "Distance 3" under key DistanceX_3. Its description refers
        /// to page #59.3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_DistancePage3_1354776952_1379899206_1_Attrs()
        {
            // Six attributes with a constant item list, so the array size stays 6.
            return new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.DisplayMenu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Dialog),
                new ConstantEDDMenuValueListAttribute(typeof (Offline_DistancePage3_1354776952_1379899206_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "DistanceX_3", "b1e3e4ac-0ed0-8f80-8e9a-605f574a4d53",
                    "Distance 3", "Tooling Page #59.3"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// The misc-style Distance menu is labelled "Distance" under key DistanceX, with level
        /// argument 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_Distance_1379899206_1828870972_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MiscMenu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Dialog),
                new ConstantEDDMenuValueListAttribute(typeof (Offline_Distance_1379899206_1828870972_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "DistanceX", "abaea395-8568-291d-3435-536a8e8d8b64",
                    "Distance", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// The label key and text are "Administration", even though the method name carries
        /// AdministrationExpert.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_AdministrationExpert_1392430034_1354255253_1_Attrs()
        {
            // Same six-attribute misc layout with a constant item list and level argument 1.
            return new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MiscMenu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Dialog),
                new ConstantEDDMenuValueListAttribute(typeof (Offline_AdministrationExpert_1392430034_1354255253_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "Administration", "01311416-5fa9-d092-c1dc-c601bad0cfbc",
                    "Administration", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// The display-style Medium menu has the description "Tooling Page #54".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_MediumPage_1398049823_1023976918_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.DisplayMenu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Dialog),
                new ConstantEDDMenuValueListAttribute(typeof (Offline_MediumPage_1398049823_1023976918_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "Medium", "dae7aa35-7f64-3224-2f2d-1a728354786f", "Medium",
                    "Tooling Page #54"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// The label is "Interface" under key Interface, while the method and item list type names
        /// carry InterfaceExpertPage1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_InterfaceExpertPage1_1414585674_92840273_1_Attrs()
        {
            // Display style, dialog access and level argument 1, with the description "Tooling
            // Page #72.1".
            return new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.DisplayMenu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Dialog),
                new ConstantEDDMenuValueListAttribute(typeof (Offline_InterfaceExpertPage1_1414585674_92840273_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "Interface", "81bdb39d-1fee-b7be-cedb-7cf7b9af4d3d",
                    "Interface", "Tooling Page #72.1"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// First of two methods that share the AdvancedDiagnosticsPage1 name and differ only in the
        /// trailing _1 and _2. Each one points at its own item list type.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_AdvancedDiagnosticsPage1_1414717251_1451794502_1_Attrs()
        {
            // Both page variants pass level argument 2 and the same description "Tooling Page
            // #102.1". They differ in the item list type, the label key, the identifier string and
            // the label text ("1-1" and "2-1").
            return new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.DisplayMenu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Dialog),
                new ConstantEDDMenuValueListAttribute(typeof (Offline_AdvancedDiagnosticsPage1_1414717251_1451794502_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_1_1", "693f6c1a-5d3f-09ed-fa1f-053f496b010f",
                    "Advanced diagnostics 1-1", "Tooling Page #102.1"),
                new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// The second variant of the page, with the _2 suffix, is labelled "Advanced diagnostics
        /// 2-1".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_AdvancedDiagnosticsPage1_1414717251_1451794502_2_Attrs()
        {
            // Apart from the item list type and the label arguments, this array matches the _1
            // variant entry for entry.
            return new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.DisplayMenu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Dialog),
                new ConstantEDDMenuValueListAttribute(typeof (Offline_AdvancedDiagnosticsPage1_1414717251_1451794502_2_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_2_1", "69406c1a-5d3f-09ed-fa1f-053f496b010f",
                    "Advanced diagnostics 2-1", "Tooling Page #102.1"),
                new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// The Linear display menu uses level argument 2, and its description is "Tooling Page
        /// #11d".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_LinearizationPage_Linear_1440679358_1631399132_1_Attrs()
        {
            // Same six-attribute display layout as the other page menus.
            return new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.DisplayMenu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Dialog),
                new ConstantEDDMenuValueListAttribute(typeof (Offline_LinearizationPage_Linear_1440679358_1631399132_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "Linear", "24b2aea4-d0cb-9982-8f7c-ade0f7ef04c5", "Linear",
                    "Tooling Page #11d"),
                new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// This menu is display-style, but its description is "no description available" rather
        /// than a page reference, unlike the other display menus here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_ProbeLengthCorrection_1441926631_194073554_1_Attrs()
        {
            // Uses level argument 2 and the label "Probe length correction".
            return new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.DisplayMenu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Dialog),
                new ConstantEDDMenuValueListAttribute(typeof (Offline_ProbeLengthCorrection_1441926631_194073554_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "ProbeLengthCorrection", "251bc519-674a-2307-6141-236caeb2c7a6",
                    "Probe length correction", "no description available"),
                new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// The misc-style menu labelled "Current output 2" under key CurrentOutputXY_2 uses level
        /// argument 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_CurrentOutput2_1443181729_1527585532_1_Attrs()
        {
            // Six attributes with a constant item list, matching the other misc menus apart from
            // the label arguments.
            return new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MiscMenu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Dialog),
                new ConstantEDDMenuValueListAttribute(typeof (Offline_CurrentOutput2_1443181729_1527585532_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_2",
                    "3ff8f6eb-f1f5-988c-8aae-9bd2cfd48ca4", "Current output 2", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// This is the second menu with a dynamic item list, so it also has seven attributes and an
        /// array size of 7.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_AdvancedDiagnostics_1451794502_2062307054_1_Attrs()
        {
            // Both bool arrays have four entries, and only the first is true in each. The
            // dependency names its own GlobalDep type and the path
            // Parameters.DIAG_InputSelectorAnalogInput_1, and it sits between the item list and
            // the label, just as in the System menu.
            return new DataObjectDecoratorAttributeBase[7]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MiscMenu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Dialog),
                new DynamicEDDMenuValueListAttribute(typeof (Offline_AdvancedDiagnostics_1451794502_2062307054_1_MenuItemsList),
                    new bool[4]
                    {
                        true,
                        false,
                        false,
                        false
                    }, new bool[4]
                    {
                        true,
                        false,
                        false,
                        false
                    }),
                new DependencyAttribute(typeof (Offline_AdvancedDiagnostics_1451794502_2062307054_1_MenuItemsList_GlobalDep),
                    "Parameters.DIAG_InputSelectorAnalogInput_1"),
                new ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_1",
                    "07131218-6478-1812-4533-0828e0b68c84", "Advanced diagnostics 1", "no description available"),
                new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)
            };
        }
    }
}
