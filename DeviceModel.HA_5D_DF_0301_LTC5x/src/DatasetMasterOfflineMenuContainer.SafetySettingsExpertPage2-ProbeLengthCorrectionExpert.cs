/*
 * Builds the attribute sets that describe one group of offline device-model menus, one static
 * method per menu. Each method allocates a new six-element array on every call and fills the slots
 * in the same order: a menu constraint marker, a display style, a display access mode, the type
 * that holds the menu's item list, a localized label and a user-level validity rule. The methods
 * differ only in style, item-list type, label strings and the level number passed to the validity
 * rule. They share no mutable state. Each one reads the same `_String_Parameters_LocalUserLevel`
 * member of the partial class, and none of them depends on another having run first.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::CoDIA;
    using global::CoDIA.Infrastructure;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension;
    using global::CoDIA.Extension.EDDDataTypes;
    using global::CoDIA.Extension.DataTypes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
    using global::CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
    
    
    public partial class DatasetMasterOfflineMenuContainer : HARTOfflineDeviceModelBase
    {
        /// <summary>
        /// Attribute set for the "Safety settings 2" menu, using the Plain style and user level 1.
        /// The steps below follow the slot layout that every method in this class repeats.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_SafetySettingsExpertPage2_140063672_473950043_1_Attrs()
        {
            // The array length must match the number of slots filled below. Adding a seventh
            // attribute without raising this size throws IndexOutOfRangeException at the new
            // assignment. Because a new array is created per call, a caller that changes the
            // result cannot affect later callers.
            DataObjectDecoratorAttributeBase[] a = new DataObjectDecoratorAttributeBase[6];
            // Slot 0 is always a constraint attribute built with no arguments, so it carries no
            // menu-specific data; the remaining slots hold everything that tells the menus apart.
            a[0] = new EDDMenuConstraintAttribute();
            // Slot 1 sets the menu style. Plain is used here, while the probe settings, display,
            // sensor properties and device information menus in this class pass IndexRead instead.
            a[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Plain);
            // Slot 2 is `EnumMenuMethodAccess.Displayed` in every method of this class, so no menu
            // here differs from another in access mode.
            a[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Displayed);
            // Slot 3 stores only a `Type` reference to the item-list class; that class is not
            // instantiated here. Renaming or removing the referenced type breaks compilation,
            // which keeps menu and item list paired.
            a[3] = new ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Offline_SafetySettingsExpertPage2_140063672_473950043_1_MenuItemsList));
            // Slot 4 names the resource set "DeviceModelResources" and the key
            // "SafetySettingsX_2", followed by an identifier string, the English text "Safety
            // settings 2" and a description string; the same five-argument order is used in every
            // method.
            a[4] = new ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX_2", "59041714-6e15-10fa-02f3-180ff2d7e1be", "Safety settings 2", "Tooling Page #62.2");
            // Slot 5 pairs level number 1 with `_String_Parameters_LocalUserLevel`; only this
            // number changes between methods, taking the values 1, 2 or 3 in this class.
            a[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return a;
        }
        
        /// <summary>
        /// Attribute set for the "Min/max values 4" menu, in the same slot order, with Plain style,
        /// user level 1 and label key "MinMaxValuesX_4".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_MinMaxValuesPage4_164840074_882679735_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] a = new DataObjectDecoratorAttributeBase[6];
            a[0] = new EDDMenuConstraintAttribute();
            a[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Plain);
            a[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Displayed);
            a[3] = new ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Offline_MinMaxValuesPage4_164840074_882679735_1_MenuItemsList));
            a[4] = new ConstantLabelAttribute("DeviceModelResources", "MinMaxValuesX_4", "14e1dea2-1807-ab82-d48c-66c4daa9bf9f", "Min/max values 4", "Tooling Page #101.4");
            a[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return a;
        }
        
        /// <summary>
        /// Attribute set for the menu labelled "Probe settings", with IndexRead style instead of
        /// Plain. It passes level 2, so its validity rule differs from the level-1 menus even
        /// though it reads the same user-level member. Its item list comes from a type separate
        /// from the one used by the probe length correction menu further down.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_ProbeLengthCorrection_194073554_1645818079_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] a = new DataObjectDecoratorAttributeBase[6];
            a[0] = new EDDMenuConstraintAttribute();
            a[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.IndexRead);
            a[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Displayed);
            a[3] = new ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Offline_ProbeLengthCorrection_194073554_1645818079_1_MenuItemsList));
            a[4] = new ConstantLabelAttribute("DeviceModelResources", "ProbeSettings", "2a1dee14-63da-97b2-cada-c0fac7a0bbb3", "Probe settings", "no description available");
            a[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return a;
        }
        
        /// <summary>
        /// Attribute set for the "Display" menu, built with IndexRead style and user level 1; its
        /// description argument is the placeholder text "no description available", as with several
        /// other menus here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_DisplayExpert_203433788_1354255253_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] a = new DataObjectDecoratorAttributeBase[6];
            a[0] = new EDDMenuConstraintAttribute();
            a[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.IndexRead);
            a[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Displayed);
            a[3] = new ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Offline_DisplayExpert_203433788_1354255253_1_MenuItemsList));
            a[4] = new ConstantLabelAttribute("DeviceModelResources", "DisplayX", "c0e1f1e9-19c3-a571-3135-25664a652a7b", "Display", "no description available");
            a[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return a;
        }
        
        /// <summary>
        /// Attribute set for the "Sensor properties" menu, using IndexRead style and user level 1.
        /// Only the item-list type and label strings separate it from the display menu above.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_SensorProperties_212876754_1828870972_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] a = new DataObjectDecoratorAttributeBase[6];
            a[0] = new EDDMenuConstraintAttribute();
            a[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.IndexRead);
            a[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Displayed);
            a[3] = new ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Offline_SensorProperties_212876754_1828870972_1_MenuItemsList));
            a[4] = new ConstantLabelAttribute("DeviceModelResources", "SensorPropertiesX", "1d105125-1c05-dfc1-9c86-97dbd1a3c6c0", "Sensor properties", "no description available");
            a[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return a;
        }
        
        /// <summary>
        /// Attribute set for the "Simulation 1" menu, with Plain style, user level 1 and label key
        /// "SimulationX_1". It has its own item-list type, not one shared with the other simulation
        /// pages.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_SimulationExpertPage1_214148137_1119281749_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] a = new DataObjectDecoratorAttributeBase[6];
            a[0] = new EDDMenuConstraintAttribute();
            a[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Plain);
            a[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Displayed);
            a[3] = new ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Offline_SimulationExpertPage1_214148137_1119281749_1_MenuItemsList));
            a[4] = new ConstantLabelAttribute("DeviceModelResources", "SimulationX_1", "23f81506-1bd7-a6a2-b1cd-c7d7e3bdc0ad", "Simulation 1", "no description available");
            a[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return a;
        }
        
        /// <summary>
        /// Attribute set for the "Sphere" menu, with Plain style. It passes level 2, unlike the
        /// other linearization menus in this class, which pass level 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_LinPage_SphereExpert_222482594_910944468_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] a = new DataObjectDecoratorAttributeBase[6];
            a[0] = new EDDMenuConstraintAttribute();
            a[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Plain);
            a[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Displayed);
            a[3] = new ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Offline_LinPage_SphereExpert_222482594_910944468_1_MenuItemsList));
            a[4] = new ConstantLabelAttribute("DeviceModelResources", "Sphere", "b0afa5ad-ead5-c4cc-cad5-b6ea574d4130", "Sphere", "Tooling Page #11a");
            a[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return a;
        }
        
        /// <summary>
        /// Attribute set for the "Simulation 3" menu, with Plain style and user level 1. Its
        /// item-list type and label key "SimulationX_3" are distinct from the "Simulation 2" method
        /// below, although both pass the same description string "Tooling Page #103.1".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_SimulationPage3_232086691_396879129_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] a = new DataObjectDecoratorAttributeBase[6];
            a[0] = new EDDMenuConstraintAttribute();
            a[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Plain);
            a[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Displayed);
            a[3] = new ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Offline_SimulationPage3_232086691_396879129_1_MenuItemsList));
            a[4] = new ConstantLabelAttribute("DeviceModelResources", "SimulationX_3", "d9b6d6d9-28d0-b99a-9fa2-9bc0b08f4d4c", "Simulation 3", "Tooling Page #103.1");
            a[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return a;
        }
        
        /// <summary>
        /// Attribute set for the "Device information" menu, one of the IndexRead menus, at user
        /// level 1 with the placeholder description.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_DeviceInfoExpert_233893268_2062307054_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] a = new DataObjectDecoratorAttributeBase[6];
            a[0] = new EDDMenuConstraintAttribute();
            a[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.IndexRead);
            a[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Displayed);
            a[3] = new ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Offline_DeviceInfoExpert_233893268_2062307054_1_MenuItemsList));
            a[4] = new ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX", "25f55328-701a-d6a6-907f-8dc0bea2c49b", "Device information", "no description available");
            a[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return a;
        }
        
        /// <summary>
        /// Attribute set for the "Mapping 2" menu, with Plain style. It is the only method in this
        /// class that passes level 3 to the validity rule, so it is the one place to check when
        /// reviewing that level.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_MappingExpertPage2_241991007_1842375531_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] a = new DataObjectDecoratorAttributeBase[6];
            a[0] = new EDDMenuConstraintAttribute();
            a[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Plain);
            a[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Displayed);
            a[3] = new ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Offline_MappingExpertPage2_241991007_1842375531_1_MenuItemsList));
            a[4] = new ConstantLabelAttribute("DeviceModelResources", "MappingX_2", "b1adb1aa-fcdf-c1c2-97c8-8fcdb1af5c53", "Mapping 2", "Tooling Page #66.2");
            a[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
            return a;
        }
        
        /// <summary>
        /// Attribute set for the "Interface" menu, with Plain style, user level 1 and label key
        /// "Interface". This key has no numeric suffix, unlike the paged menus.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_InterfacePage_283119086_1901692191_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] a = new DataObjectDecoratorAttributeBase[6];
            a[0] = new EDDMenuConstraintAttribute();
            a[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Plain);
            a[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Displayed);
            a[3] = new ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Offline_InterfacePage_283119086_1901692191_1_MenuItemsList));
            a[4] = new ConstantLabelAttribute("DeviceModelResources", "Interface", "a5e2e7cf-1fc8-937c-983a-1e694e514668", "Interface", "Tooling Page #9");
            a[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return a;
        }
        
        /// <summary>
        /// Attribute set for a "Linearization" menu with Plain style and user level 1. It uses the
        /// same resource key "Linearization" as the method further down, but passes a different
        /// identifier string and item-list type. A change to that resource text therefore affects
        /// both menus.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_LinearizationPage_Base_286543796_1631399132_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] a = new DataObjectDecoratorAttributeBase[6];
            a[0] = new EDDMenuConstraintAttribute();
            a[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Plain);
            a[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Displayed);
            a[3] = new ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Offline_LinearizationPage_Base_286543796_1631399132_1_MenuItemsList));
            a[4] = new ConstantLabelAttribute("DeviceModelResources", "Linearization", "2e0f2316-4632-9383-bb8c-af08f3e0cfa4", "Linearization", "Tooling Page #10");
            a[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return a;
        }
        
        /// <summary>
        /// Attribute set for the "Information 1" menu, with Plain style, user level 1 and label key
        /// "InformationX_1"; its item list is referenced through its own type.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_InfoPage1_288520407_914140226_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] a = new DataObjectDecoratorAttributeBase[6];
            a[0] = new EDDMenuConstraintAttribute();
            a[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Plain);
            a[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Displayed);
            a[3] = new ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Offline_InfoPage1_288520407_914140226_1_MenuItemsList));
            a[4] = new ConstantLabelAttribute("DeviceModelResources", "InformationX_1", "d8adb1a2-edd3-817a-652c-4e5e86848647", "Information 1", "Tooling Page #58.1");
            a[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return a;
        }
        
        /// <summary>
        /// Attribute set for the "Simulation 2" menu. Apart from its item-list type, label key
        /// "SimulationX_2", identifier and text, it matches the "Simulation 3" method, including
        /// the description argument.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_SimulationPage2_343566690_396879129_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] a = new DataObjectDecoratorAttributeBase[6];
            a[0] = new EDDMenuConstraintAttribute();
            a[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Plain);
            a[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Displayed);
            a[3] = new ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Offline_SimulationPage2_343566690_396879129_1_MenuItemsList));
            a[4] = new ConstantLabelAttribute("DeviceModelResources", "SimulationX_2", "d9b6d6d9-28cf-b99a-9fa2-9bc0b08e4d4c", "Simulation 2", "Tooling Page #103.1");
            a[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return a;
        }
        
        /// <summary>
        /// Attribute set for the "Level 1" menu, with Plain style and user level 1; the label key
        /// "LevelX_1" selects its text from "DeviceModelResources".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_LevelExpertPage1_361344533_979730454_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] a = new DataObjectDecoratorAttributeBase[6];
            a[0] = new EDDMenuConstraintAttribute();
            a[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Plain);
            a[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Displayed);
            a[3] = new ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Offline_LevelExpertPage1_361344533_979730454_1_MenuItemsList));
            a[4] = new ConstantLabelAttribute("DeviceModelResources", "LevelX_1", "b2e6a8cb-2bfb-96a3-916e-1e682f5f563e", "Level 1", "Tooling Page #55.1");
            a[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return a;
        }
        
        /// <summary>
        /// Attribute set for the "HART output" menu, with Plain style and user level 1. Its
        /// item-list type is distinct from the other menus.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_HARTOutputOutputPage_383108920_675278747_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] a = new DataObjectDecoratorAttributeBase[6];
            a[0] = new EDDMenuConstraintAttribute();
            a[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Plain);
            a[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Displayed);
            a[3] = new ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Offline_HARTOutputOutputPage_383108920_675278747_1_MenuItemsList));
            a[4] = new ConstantLabelAttribute("DeviceModelResources", "HARTOutputX", "109ab8ad-f406-b579-889d-88e8d6d2ccbf", "HART output", "no description available");
            a[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return a;
        }
        
        /// <summary>
        /// Attribute set for the second menu that uses the "Linearization" resource key, again with
        /// Plain style and user level 1. It shares the label text with the earlier linearization
        /// method but keeps its own identifier and item-list type, so the two menus list different
        /// items.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_LinPage_BaseExpert_387983712_910944468_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] a = new DataObjectDecoratorAttributeBase[6];
            a[0] = new EDDMenuConstraintAttribute();
            a[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Plain);
            a[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Displayed);
            a[3] = new ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Offline_LinPage_BaseExpert_387983712_910944468_1_MenuItemsList));
            a[4] = new ConstantLabelAttribute("DeviceModelResources", "Linearization", "10bca9a9-120b-ccc3-d2cf-72d1afc9ae89", "Linearization", "Tooling Page #10");
            a[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return a;
        }
        
        /// <summary>
        /// Attribute set for the "Probe length correction" menu, with Plain style rather than the
        /// IndexRead style of the probe settings menu. Like that menu and "Sphere", it passes level
        /// 2 to the validity rule. The returned array is new on each call, just as in every other
        /// method here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_ProbeLengthCorrectionExpert_402517916_212876754_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] a = new DataObjectDecoratorAttributeBase[6];
            a[0] = new EDDMenuConstraintAttribute();
            a[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Plain);
            a[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Displayed);
            a[3] = new ConstantEDDMenuValueListAttribute(typeof(global::ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Offline_ProbeLengthCorrectionExpert_402517916_212876754_1_MenuItemsList));
            a[4] = new ConstantLabelAttribute("DeviceModelResources", "ProbeLengthCorrection", "c4c3fa0c-5f3d-0bf2-f30f-f83f0d487749", "Probe length correction", "no description available");
            a[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return a;
        }
    }
}
