/*
 * Builds the decorator attribute arrays that describe the online menus of this device model, one
 * private static method per menu. Each method creates a new array on every call and fills it in a
 * fixed order: a menu constraint marker, a display style, an access mode, the type holding the
 * menu's items, a localized label, and a user-level validity check that reads
 * _String_Parameters_LocalUserLevel. Most menus use six entries with a constant item list. The
 * System menu instead uses a dynamic item list plus a dependency on one parameter, which gives it
 * seven entries.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
    using global::CoDIA.Extension.EDDDataTypes;
    
    
    /// <summary>
    /// Defines the DatasetMasterOnlineMenuContainer class.
    /// </summary>
    public partial class DatasetMasterOnlineMenuContainer : HARTOnlineDeviceModelBase {
        
        /// <summary>
        /// Describes the device check menu as a group box visible from user level 1, with its items
        /// taken from the nested MenuItemsList type named after the same menu.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_DeviceCheckExpert_1325987887_2062307054_1_Attrs() {
            // The array length must equal the number of slots filled below, because any slot left
            // unassigned would stay null in the returned array.
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            // Slot 0 is the same constraint marker in every method here, so the other attributes
            // always start at index 1.
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuWithGroupBox);
            attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Standard);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_DeviceCheckExpert_1325987887_2062307054_1_MenuItemsList));
            // The label arguments are, in order, the resource set, the resource key, an identifier
            // string, the fallback text and the description. The key and the fallback text can
            // differ, as they do in the envelope curve menu.
            attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "DeviceCheck", "8bedc2d3-2dea-c6a4-6a7f-94a7c13d3563", "Device check", "no description available");
            // The first argument is the level this menu requires, and the second is the shared
            // local user level field against which that requirement is checked. Changing only the
            // number changes who can see this menu.
            attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attrs;
        }
        
        /// <summary>
        /// Same six-slot layout as the device check menu, but this debug menu requires level 3, one
        /// of only two menus in this class at that level.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Debug_1328023561_1828870972_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuWithGroupBox);
            attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Standard);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_Debug_1328023561_1828870972_1_MenuItemsList));
            attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "Debug", "49464740-766c-485e-655a-5efef5d2d9fa", "Debug", "no description available");
            attrs[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
            return attrs;
        }
        
        /// <summary>
        /// The EOP evaluation menu uses the common group box layout at level 1. Its resource key
        /// "EopEvaluation" is the lookup name, while "EOP evaluation" is only the text given
        /// alongside it.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_EOP_1328427122_1828870972_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuWithGroupBox);
            attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Standard);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_EOP_1328427122_1828870972_1_MenuItemsList));
            attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "EopEvaluation", "b94d4068-897d-5e2c-6310-3c75574d4262", "EOP evaluation", "no description available");
            attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attrs;
        }
        
        /// <summary>
        /// The envelope curve menu is the other level 3 menu besides debug. Its resource key
        /// "EnvelopeCurveX" differs from its fallback text "Envelope curve".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_EnvelopeCurve_1338349503_1828870972_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuWithGroupBox);
            attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Standard);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_EnvelopeCurve_1338349503_1828870972_1_MenuItemsList));
            attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "EnvelopeCurveX", "fee0d9a9-eca5-88ba-9c90-a5cd55435ca3", "Envelope curve", "no description available");
            attrs[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
            return attrs;
        }
        
        /// <summary>
        /// Uses MenuWithoutFrame rather than a group box. The description slot of the label carries
        /// a tooling page reference instead of the "no description available" text that the group
        /// box menus use.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_MinMaxValuesPage1_1342136393_882679735_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuWithoutFrame);
            attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Standard);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_MinMaxValuesPage1_1342136393_882679735_1_MenuItemsList));
            // The key ends in "_1" and the text in "1", so any sibling pages of these min/max
            // values would be told apart by those suffixes.
            attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "MinMaxValuesX_1", "e4b3d8de-f6a8-df93-747d-bbc0cb9ca98e", "Min/max values 1", "Tooling Page #101.1");
            attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attrs;
        }
        
        /// <summary>
        /// The communication menu is a standard group box at level 1 and follows the six-slot
        /// pattern exactly.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Communication_1342548974_2144664700_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuWithGroupBox);
            attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Standard);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_Communication_1342548974_2144664700_1_MenuItemsList));
            attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "Communication", "eef1e2a9-dea3-a3ae-9a96-ab675161599b", "Communication", "no description available");
            attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attrs;
        }
        
        /// <summary>
        /// The System menu is the only one here whose item list can change at runtime. That is why
        /// its array has a dependency slot and shifts the label and validity attributes one index
        /// later than in the other methods.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_System_1354255253_2144664700_1_Attrs() {
            // Seven slots instead of six, one more for the dependency attribute at index 4.
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[7];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuWithGroupBox);
            attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Standard);
            // The dynamic list takes two flag arrays of three entries each, and in both only the
            // third entry is true. These arrays are passed positionally after the item list type,
            // so changing their length or order changes which flag applies to which position.
            attrs[3] = new DynamicEDDMenuValueListAttribute(typeof(Online_System_1354255253_2144664700_1_MenuItemsList), new bool[] {false, false, true}, new bool[] {false, false, true});
            // Ties the dynamic list to the parameter path "Parameters.MDI_ModuleAvailable_4",
            // using the GlobalDep type that belongs to this menu's item list. The path is a plain
            // string, so renaming that parameter elsewhere is not caught by the compiler.
            attrs[4] = new DependencyAttribute(typeof(Online_System_1354255253_2144664700_1_MenuItemsList_GlobalDep), new string[] {"Parameters.MDI_ModuleAvailable_4"});
            // The fallback text "System " is passed with a trailing space exactly as written,
            // while the resource key "System" has none.
            attrs[5] = new ConstantLabelAttribute("DeviceModelResources", "System", "484c4240-744c-775d-7b56-79925dd1d5f6", "System ", "no description available");
            // Index 6 here holds what index 5 holds in the six-slot menus, so code that reads
            // attributes by position must allow for this shift.
            attrs[6] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attrs;
        }
        
        /// <summary>
        /// A frameless page whose key "DistanceX_3" and tooling page reference mark it as the third
        /// page of the distance menu defined further down.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_DistancePage3_1354776952_1379899206_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuWithoutFrame);
            attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Standard);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_DistancePage3_1354776952_1379899206_1_MenuItemsList));
            attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "DistanceX_3", "eabdcea8-daa9-99a1-6e18-386159504793", "Distance 3", "Tooling Page #59.3");
            attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attrs;
        }
        
        /// <summary>
        /// The only menu in this class styled MenuWithLabels. Every other method uses either a
        /// group box or no frame.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SILCOInputSelectorConfirm_1358542088_1522234352_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuWithLabels);
            attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Standard);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_SILCOInputSelectorConfirm_1358542088_1522234352_1_MenuItemsList));
            // The resource key "SILWHGConfirmation" is a lookup key and is kept separate from the
            // visible fallback text "SIL/WHG confirmation".
            attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "ef241405-5532-fabc-e604-0a5decdabd8e", "SIL/WHG confirmation", "no description available");
            attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attrs;
        }
        
        /// <summary>
        /// The distance menu uses a group box at level 1, with key "DistanceX", matching the "_3"
        /// page built above.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Distance_1379899206_1828870972_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuWithGroupBox);
            attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Standard);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_Distance_1379899206_1828870972_1_MenuItemsList));
            attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "DistanceX", "a9a64640-7446-3f3c-6123-6fa49761415e", "Distance", "no description available");
            attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attrs;
        }
        
        /// <summary>
        /// The administration menu follows the common group box pattern at level 1. Its item list
        /// type carries the System menu's number in its name.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_AdministrationExpert_1392430034_1354255253_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuWithGroupBox);
            attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Standard);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_AdministrationExpert_1392430034_1354255253_1_MenuItemsList));
            attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "Administration", "1a272081-1cbb-cce3-d4b9-9be7dbb996e0", "Administration", "no description available");
            attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attrs;
        }
        
        /// <summary>
        /// A frameless medium page at level 1, with a tooling page reference in the description
        /// slot like the other frameless pages.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_MediumPage_1398049823_1023976918_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuWithoutFrame);
            attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Standard);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_MediumPage_1398049823_1023976918_1_MenuItemsList));
            attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "Medium", "b046403c-7d4d-3a34-282b-646b846c7097", "Medium", "Tooling Page #54");
            attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attrs;
        }
        
        /// <summary>
        /// A frameless interface page at level 1, with key "Interface" and a tooling page
        /// reference.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_InterfaceExpertPage1_1414585674_92840273_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuWithoutFrame);
            attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Standard);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_InterfaceExpertPage1_1414585674_92840273_1_MenuItemsList));
            attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "Interface", "b9aedfc6-03e7-d9e2-8ab0-9ac6593a176d", "Interface", "Tooling Page #72.1");
            attrs[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attrs;
        }
        
        /// <summary>
        /// The first of two advanced diagnostics pages requiring level 2. The two differ only in
        /// their item list type, their resource key, their identifier string and their label text.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_AdvancedDiagnosticsPage1_1414717251_1451794502_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuWithoutFrame);
            attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Standard);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedDiagnosticsPage1_1414717251_1451794502_1_MenuItemsList));
            attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_1_1", "722b1e17-5417-0626-13f7-2a820d0cfeee", "Advanced diagnostics 1-1", "Tooling Page #102.1");
            attrs[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return attrs;
        }
        
        /// <summary>
        /// This is the "_2" counterpart of the page above. It shares the same tooling page
        /// reference and level, but its items come from its own "_2_MenuItemsList" type, so the two
        /// pages show different contents.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_AdvancedDiagnosticsPage1_1414717251_1451794502_2_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuWithoutFrame);
            attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Standard);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedDiagnosticsPage1_1414717251_1451794502_2_MenuItemsList));
            // The identifier string differs from the first page's by its last character alone, so
            // each page keeps its own label entry.
            attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_2_1", "722b1e17-5417-0626-13f7-2a820d0cfeef", "Advanced diagnostics 2-1", "Tooling Page #102.1");
            attrs[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return attrs;
        }
        
        /// <summary>
        /// A frameless linearization page restricted to level 2, with resource key "Linear" and its
        /// own tooling page reference.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LinearizationPage_Linear_1440679358_1631399132_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuWithoutFrame);
            attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Standard);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_LinearizationPage_Linear_1440679358_1631399132_1_MenuItemsList));
            attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "Linear", "b4b591a3-e4ab-9a83-bb99-d80710c2b962", "Linear", "Tooling Page #11d");
            attrs[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return attrs;
        }
        
        /// <summary>
        /// The probe length correction page is frameless and requires level 2. Its description slot
        /// holds "no description available" rather than a tooling page reference, unlike the other
        /// frameless pages.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_ProbeLengthCorrection_1441926631_194073554_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[6];
            attrs[0] = new EDDMenuConstraintAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuWithoutFrame);
            attrs[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Standard);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_ProbeLengthCorrection_1441926631_194073554_1_MenuItemsList));
            attrs[4] = new ConstantLabelAttribute("DeviceModelResources", "ProbeLengthCorrection", "cb2a2822-6e30-6c48-3125-8fc9d3a3baca", "Probe length correction", "no description available");
            // Level 2 here matches the advanced diagnostics and linearization pages. Raising or
            // lowering it changes visibility for this page only, because each method builds its
            // own array.
            attrs[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return attrs;
        }
    }
}
