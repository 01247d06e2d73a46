/*
 * Builds, for one partial piece of the online HART session class, the static decorator attribute
 * arrays that describe a set of device menus, one builder per menu. Every builder allocates a new
 * six-element array on each call and fills it in the same slot order: an EDD menu constraint
 * marker, a fixed menu style, read-write access, the type of the item list that supplies the
 * menu's entries, a label tied to a key in the DeviceModelResources resource set, and a user-level
 * validity rule. The builders share no mutable state; the only class-level value they read is
 * _String_Parameters_LocalUserLevel, which every validity rule receives together with a numeric
 * level. Because nothing is cached, each call hands back independent attribute instances.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    using global::CoDIA.Extension.DataTypes;
    using global::CoDIA.Extension.EDDDataTypes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Constraints;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
    using global::CoDIA.Infrastructure;
    using global::CoDIA.Services;
    
    
    public partial class DatasetOnlineMenuContainer : HARTOnlineSessionBase {
        
        /// <summary>
        /// Builds the attributes for the probe-length confirmation menu labelled SIL/WHG
        /// confirmation. It and the measurement-mode confirmation builder are the only two here
        /// that use the WINDOW style, and both use level 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SILPresentProbeLengthConfirm_185532623_1522234352_1_Attrs() {
            // The array length of 6 has to equal the highest index written below plus one. If the
            // length grows without a matching new slot, the returned array ends in a null entry.
            // If it shrinks, the last assignment throws IndexOutOfRangeException. The same holds
            // for every builder in this class.
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
            // Slot 0 is a parameterless marker that carries no data for this menu, so it is
            // identical in every builder.
            attributes[0] = new EDDMenuConstraintAttribute();
            attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.WINDOW);
            // Every builder here passes READ_WRITE, so access never distinguishes one of these
            // menus from another.
            attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE);
            // The entries come from the list type named here, passed as a Type rather than an
            // instance. That type must stay resolvable under exactly this name from this class, so
            // renaming either side alone stops the build.
            attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_SILPresentProbeLengthConfirm_185532623_1522234352_1_MenuItemsList));
            // The label uses resource key SILWHGConfirmation, the same key the measurement-mode
            // confirmation builder uses. The two calls differ only in the third, identifier-like
            // string argument, so that argument must not be copied between them.
            attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "492de8e6-3222-eee6-f8f8-d6575a3837d1", "SIL/WHG confirmation", "no description available");
            // This rule pairs level 1 with the shared local user level value. Across this class,
            // levels 1, 2 and 3 occur. Level 2 goes to Probe settings and Sphere, level 3 to
            // Sensor module and Mapping 2, and level 1 to every other menu.
            attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Builds the attributes for the vertical menu labelled Probe settings. It is one of the
        /// two builders here that pass level 2 to the validity rule.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_ProbeLengthCorrection_194073554_1645818079_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
            attributes[0] = new EDDMenuConstraintAttribute();
            attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VERTICAL_MENU);
            attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE);
            attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_ProbeLengthCorrection_194073554_1645818079_1_MenuItemsList));
            attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "ProbeSettings", "f42524b2-e2db-d5e1-ceb3-a8b7c7b0bfcc", "Probe settings", "no description available");
            // Level 2 here, where most menus in this class use level 1, so this menu's validity
            // rule is not interchangeable with theirs.
            attributes[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Builds the attributes for the vertical menu labelled Sensor module. It passes level 3,
        /// the same level used for Mapping 2, and the highest level found in this class.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_ModuleSensor_198074752_2062307054_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
            attributes[0] = new EDDMenuConstraintAttribute();
            attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VERTICAL_MENU);
            attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE);
            attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_ModuleSensor_198074752_2062307054_1_MenuItemsList));
            attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "ModuleSensor", "f9e1a58c-dfb6-b49a-ac1a-3255825c8496", "Sensor module", "no description available");
            attributes[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Builds the attributes for the vertical menu labelled Display at level 1. Its resource
        /// key DisplayX differs from the literal text, so look the label up by key when tracing it
        /// into the resources.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_DisplayExpert_203433788_1354255253_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
            attributes[0] = new EDDMenuConstraintAttribute();
            attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VERTICAL_MENU);
            attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE);
            attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_DisplayExpert_203433788_1354255253_1_MenuItemsList));
            attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "DisplayX", "f7fad99b-f09a-3c3c-331f-2b7c36785691", "Display", "no description available");
            attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Builds the attributes for the vertical menu labelled Sensor properties at level 1. Its
        /// key, SensorPropertiesX, likewise carries a suffix that the literal text lacks.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SensorProperties_212876754_1828870972_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
            attributes[0] = new EDDMenuConstraintAttribute();
            attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VERTICAL_MENU);
            attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE);
            attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_SensorProperties_212876754_1828870972_1_MenuItemsList));
            attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "SensorPropertiesX", "5736dcdc-2bea-a78d-a594-b2bad2bdb2bf", "Sensor properties", "no description available");
            attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Builds the attributes for the grid page labelled Simulation 1. Every builder whose name
        /// contains Page uses GRID, as does the automatic DC calculation builder. The remaining
        /// non-window menus use VERTICAL_MENU.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SimulationExpertPage1_214148137_1119281749_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
            attributes[0] = new EDDMenuConstraintAttribute();
            attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GRID);
            attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE);
            attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_SimulationExpertPage1_214148137_1119281749_1_MenuItemsList));
            attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "SimulationX_1", "1b17dbaf-f1cb-bcd4-d590-c4d4ccaab8a8", "Simulation 1", "no description available");
            attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Builds the attributes for the grid page labelled Sphere at level 2. Like several page
        /// builders here, its last label argument is a tooling page reference rather than the "no
        /// description available" text most menus pass.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LinPage_SphereExpert_222482594_910944468_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
            attributes[0] = new EDDMenuConstraintAttribute();
            attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GRID);
            attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE);
            attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_LinPage_SphereExpert_222482594_910944468_1_MenuItemsList));
            attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "Sphere", "abbeabad-10f5-d5dc-c4a3-38644d2d465f", "Sphere", "Tooling Page #11a");
            attributes[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Builds the attributes for the grid page labelled Simulation 3. Its last label argument
        /// is the same tooling page reference Simulation 2 passes, so that argument alone does not
        /// tell the two pages apart. Only the key, the identifier string and the text differ.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SimulationPage3_232086691_396879129_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
            attributes[0] = new EDDMenuConstraintAttribute();
            attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GRID);
            attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE);
            attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_SimulationPage3_232086691_396879129_1_MenuItemsList));
            attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "SimulationX_3", "dceae8a8-05c3-aaa9-a979-91a659496f66", "Simulation 3", "Tooling Page #103.1");
            attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Builds the attributes for the vertical menu labelled Device information at level 1. Its
        /// key, DeviceInformationX, follows the X-suffix pattern of the other vertical menus.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_DeviceInfoExpert_233893268_2062307054_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
            attributes[0] = new EDDMenuConstraintAttribute();
            attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VERTICAL_MENU);
            attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE);
            attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_DeviceInfoExpert_233893268_2062307054_1_MenuItemsList));
            attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX", "593931f1-22cf-9b86-9b79-9fb9d098baa5", "Device information", "no description available");
            attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Builds the attributes for the grid page labelled Mapping 2. It is one of the two
        /// builders that pass level 3, alongside the sensor module menu.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_MappingExpertPage2_241991007_1842375531_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
            attributes[0] = new EDDMenuConstraintAttribute();
            attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GRID);
            attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE);
            attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_MappingExpertPage2_241991007_1842375531_1_MenuItemsList));
            attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "MappingX_2", "b7bbbdb7-0deb-a2cf-9d86-92c66850475d", "Mapping 2", "Tooling Page #66.2");
            attributes[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Builds the attributes for the measurement-mode confirmation window. It reuses the
        /// SILWHGConfirmation key and literal text of the probe-length confirmation. Changing that
        /// resource entry therefore relabels both windows, while the identifier string here stays
        /// distinct.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SILMeasurementModeConfirm_254279975_1522234352_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
            attributes[0] = new EDDMenuConstraintAttribute();
            attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.WINDOW);
            attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE);
            attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_SILMeasurementModeConfirm_254279975_1522234352_1_MenuItemsList));
            attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "ef2623ee-5027-edbc-f01a-2262f1d7aea8", "SIL/WHG confirmation", "no description available");
            attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Builds the attributes for the grid menu labelled Automatic DC calculation at level 1. It
        /// is the only GRID builder whose name lacks Page, and its key matches its name without an
        /// X suffix.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_AutomaticDcCalculation_271370118_1901692191_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
            attributes[0] = new EDDMenuConstraintAttribute();
            attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GRID);
            attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE);
            attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_AutomaticDcCalculation_271370118_1901692191_1_MenuItemsList));
            attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "AutomaticDcCalculation", "cf14effe-5f0b-4a2d-3d43-407e28b17fba", "Automatic DC calculation", "no description available");
            attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Builds the attributes for the grid page labelled Interface at level 1. Its last label
        /// argument names a tooling page rather than the placeholder description.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_InterfacePage_283119086_1901692191_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
            attributes[0] = new EDDMenuConstraintAttribute();
            attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GRID);
            attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE);
            attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_InterfacePage_283119086_1901692191_1_MenuItemsList));
            attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "Interface", "ede0dfa0-dea5-a341-2c22-2f6852653b92", "Interface", "Tooling Page #9");
            attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Builds the attributes for the grid page labelled Linearization at level 1. Its item list
        /// type carries the same _Base naming as the builder, so the two names have to change
        /// together.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LinearizationPage_Base_286543796_1631399132_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
            attributes[0] = new EDDMenuConstraintAttribute();
            attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GRID);
            attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE);
            attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_LinearizationPage_Base_286543796_1631399132_1_MenuItemsList));
            attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "Linearization", "2927070a-deac-c693-bdc0-d4f7dba1c3be", "Linearization", "Tooling Page #10");
            attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Builds the attributes for the grid page labelled Information 1 at level 1. Its key,
        /// InformationX_1, uses the underscore-number suffix shared by the other numbered pages.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_InfoPage1_288520407_914140226_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
            attributes[0] = new EDDMenuConstraintAttribute();
            attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GRID);
            attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE);
            attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_InfoPage1_288520407_914140226_1_MenuItemsList));
            attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "InformationX_1", "b7b3aeab-cca3-7033-5c17-679b92446e5d", "Information 1", "Tooling Page #58.1");
            attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Builds the attributes for the grid page labelled Simulation 2 at level 1. Its key,
        /// SimulationX_2, sits between the keys of the Simulation 1 and Simulation 3 builders.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SimulationPage2_343566690_396879129_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
            attributes[0] = new EDDMenuConstraintAttribute();
            attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GRID);
            attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE);
            attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_SimulationPage2_343566690_396879129_1_MenuItemsList));
            attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "SimulationX_2", "dceae8a7-05c3-aaa9-a979-91a559496f66", "Simulation 2", "Tooling Page #103.1");
            attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Builds the attributes for the grid page labelled Level 1. The 1 in the label is a page
        /// number, not the user level, although the validity rule here also happens to receive 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LevelExpertPage1_361344533_979730454_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
            attributes[0] = new EDDMenuConstraintAttribute();
            attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GRID);
            attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE);
            attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_LevelExpertPage1_361344533_979730454_1_MenuItemsList));
            attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "LevelX_1", "aedcebd3-e1cc-9c75-2c21-1076623b4896", "Level 1", "Tooling Page #55.1");
            attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        /// <summary>
        /// Builds the attributes for the grid page labelled HART output at level 1, the page whose
        /// name matches the path of this partial piece. Like every builder above, it returns a
        /// fresh array on each call.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_HARTOutputOutputPage_383108920_675278747_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attributes = new DataObjectDecoratorAttributeBase[6];
            attributes[0] = new EDDMenuConstraintAttribute();
            attributes[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GRID);
            attributes[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_WRITE);
            attributes[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_HARTOutputOutputPage_383108920_675278747_1_MenuItemsList));
            attributes[4] = new ConstantLabelAttribute("DeviceModelResources", "HARTOutputX", "bebeb5dd-01a2-93a4-96a1-b7e9d8bca54a", "HART output", "no description available");
            attributes[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
    }
}
