/*
 * Builds the decorator attributes for a set of offline menus in the partial
 * DatasetSessionOfflineMenuContainer class, with one static factory method per menu. Every method
 * allocates a new six-element array and fills it in the same slot order: a menu constraint marker,
 * a menu style, an access mode, the nested type listing the menu's items, a localized label, and a
 * user-level validity rule. The methods share no state and need no call order. The only outside
 * value they read is _String_Parameters_LocalUserLevel, which each passes to its validity
 * attribute. The menus differ only in style value, required user level, item-list type and label
 * text.
 */
using System.Numerics;
using ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x;

using CoDIA.Extension.EDDDataTypes;

using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Infrastructure;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
using CoDIA.Services;
using CoDIA.Extension.Frameworks.DataObjects.Framework;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetSessionOfflineMenuContainer : HARTOfflineSessionBase
    {
        /// <summary>
        /// Slot order is identical in every factory here: 0 constraint, 1 style, 2 access, 3
        /// item-list type, 4 label, 5 user level. Adding a seventh attribute means raising the
        /// array size from 6, or the extra assignment throws IndexOutOfRangeException. Each call
        /// builds fresh attribute objects, so callers never share an array between calls. This menu
        /// takes key SafetySettingsX_2 from DeviceModelResources, style 2 and user level 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_SafetySettingsExpertPage2_140063672_473950043_1_Attrs() { var __r = new DataObjectDecoratorAttributeBase[6]; __r[0] = new EDDMenuConstraintAttribute(); __r[1] = new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2); __r[2] = new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)1); __r[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_SafetySettingsExpertPage2_140063672_473950043_1_MenuItemsList)); __r[4] = new ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX_2", "59041714-6e15-10fa-02f3-180ff2d7e1be", "Safety settings 2", "Tooling Page #62.2"); __r[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel); return __r; }
        /// <summary>
        /// Built the same way as the safety page. typeof stores the nested item-list Type itself in
        /// slot 3, not an instance, so nothing from that type is constructed here. Style 2, level
        /// 1, key MinMaxValuesX_4.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_MinMaxValuesPage4_164840074_882679735_1_Attrs() { var __r = new DataObjectDecoratorAttributeBase[6]; __r[0] = new EDDMenuConstraintAttribute(); __r[1] = new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2); __r[2] = new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)1); __r[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_MinMaxValuesPage4_164840074_882679735_1_MenuItemsList)); __r[4] = new ConstantLabelAttribute("DeviceModelResources", "MinMaxValuesX_4", "14e1dea2-1807-ab82-d48c-66c4daa9bf9f", "Min/max values 4", "Tooling Page #101.4"); __r[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel); return __r; }
        /// <summary>
        /// One of four menus in this file built with style value 5 rather than 2. The others are
        /// the display, sensor properties and device information menus. It also passes 2 rather
        /// than 1 as the first argument to UserLevelValidityAttribute. Its description argument is
        /// the literal no description available, which is carried into the label as written.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_ProbeLengthCorrection_194073554_1645818079_1_Attrs() { var __r = new DataObjectDecoratorAttributeBase[6]; __r[0] = new EDDMenuConstraintAttribute(); __r[1] = new ConstantEDDMenuStyleAttribute((EnumMenuStyle)5); __r[2] = new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)1); __r[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_ProbeLengthCorrection_194073554_1645818079_1_MenuItemsList)); __r[4] = new ConstantLabelAttribute("DeviceModelResources", "ProbeSettings", "2a1dee14-63da-97b2-cada-c0fac7a0bbb3", "Probe settings", "no description available"); __r[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel); return __r; }
        /// <summary>
        /// Style 5 with level 1. It differs from the probe settings menu only in item-list type,
        /// label and the level argument. The enum casts accept any integer at compile time, so a
        /// changed value here is not checked against the enum's named members.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_DisplayExpert_203433788_1354255253_1_Attrs() { var __r = new DataObjectDecoratorAttributeBase[6]; __r[0] = new EDDMenuConstraintAttribute(); __r[1] = new ConstantEDDMenuStyleAttribute((EnumMenuStyle)5); __r[2] = new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)1); __r[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_DisplayExpert_203433788_1354255253_1_MenuItemsList)); __r[4] = new ConstantLabelAttribute("DeviceModelResources", "DisplayX", "c0e1f1e9-19c3-a571-3135-25664a652a7b", "Display", "no description available"); __r[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel); return __r; }
        /// <summary>
        /// Style 5, level 1, label key SensorPropertiesX. The method-name suffix is also used by
        /// the probe length correction factory at the end of this file. Nothing in the code links
        /// the two, and each builds its own attributes independently.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_SensorProperties_212876754_1828870972_1_Attrs() { var __r = new DataObjectDecoratorAttributeBase[6]; __r[0] = new EDDMenuConstraintAttribute(); __r[1] = new ConstantEDDMenuStyleAttribute((EnumMenuStyle)5); __r[2] = new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)1); __r[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_SensorProperties_212876754_1828870972_1_MenuItemsList)); __r[4] = new ConstantLabelAttribute("DeviceModelResources", "SensorPropertiesX", "1d105125-1c05-dfc1-9c86-97dbd1a3c6c0", "Sensor properties", "no description available"); __r[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel); return __r; }
        /// <summary>
        /// Style 2, level 1, key SimulationX_1. Its description is the no description available
        /// literal, while the second and third simulation pages carry a tooling page reference
        /// instead.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_SimulationExpertPage1_214148137_1119281749_1_Attrs() { var __r = new DataObjectDecoratorAttributeBase[6]; __r[0] = new EDDMenuConstraintAttribute(); __r[1] = new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2); __r[2] = new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)1); __r[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_SimulationExpertPage1_214148137_1119281749_1_MenuItemsList)); __r[4] = new ConstantLabelAttribute("DeviceModelResources", "SimulationX_1", "23f81506-1bd7-a6a2-b1cd-c7d7e3bdc0ad", "Simulation 1", "no description available"); __r[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel); return __r; }
        /// <summary>
        /// One of three menus here whose level argument is 2, together with probe settings and
        /// probe length correction. It keeps style 2, uses key Sphere and has the description
        /// Tooling Page #11a.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_LinPage_SphereExpert_222482594_910944468_1_Attrs() { var __r = new DataObjectDecoratorAttributeBase[6]; __r[0] = new EDDMenuConstraintAttribute(); __r[1] = new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2); __r[2] = new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)1); __r[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_LinPage_SphereExpert_222482594_910944468_1_MenuItemsList)); __r[4] = new ConstantLabelAttribute("DeviceModelResources", "Sphere", "b0afa5ad-ead5-c4cc-cad5-b6ea574d4130", "Sphere", "Tooling Page #11a"); __r[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel); return __r; }
        /// <summary>
        /// Shares the description literal Tooling Page #103.1 with the Simulation 2 factory, but
        /// each label has its own key and third argument. Editing the literal in one method leaves
        /// the other label unchanged, because each call passes its own string.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_SimulationPage3_232086691_396879129_1_Attrs() { var __r = new DataObjectDecoratorAttributeBase[6]; __r[0] = new EDDMenuConstraintAttribute(); __r[1] = new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2); __r[2] = new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)1); __r[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_SimulationPage3_232086691_396879129_1_MenuItemsList)); __r[4] = new ConstantLabelAttribute("DeviceModelResources", "SimulationX_3", "d9b6d6d9-28d0-b99a-9fa2-9bc0b08f4d4c", "Simulation 3", "Tooling Page #103.1"); __r[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel); return __r; }
        /// <summary>
        /// Style 5 and level 1, matching the display and sensor properties menus. Key
        /// DeviceInformationX with the placeholder description.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_DeviceInfoExpert_233893268_2062307054_1_Attrs() { var __r = new DataObjectDecoratorAttributeBase[6]; __r[0] = new EDDMenuConstraintAttribute(); __r[1] = new ConstantEDDMenuStyleAttribute((EnumMenuStyle)5); __r[2] = new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)1); __r[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_DeviceInfoExpert_233893268_2062307054_1_MenuItemsList)); __r[4] = new ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX", "25f55328-701a-d6a6-907f-8dc0bea2c49b", "Device information", "no description available"); __r[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel); return __r; }
        /// <summary>
        /// The only menu in this file whose level argument is 3. That value is passed, with
        /// _String_Parameters_LocalUserLevel, as the two arguments of the validity attribute in
        /// slot 5. Style 2, key MappingX_2.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_MappingExpertPage2_241991007_1842375531_1_Attrs() { var __r = new DataObjectDecoratorAttributeBase[6]; __r[0] = new EDDMenuConstraintAttribute(); __r[1] = new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2); __r[2] = new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)1); __r[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_MappingExpertPage2_241991007_1842375531_1_MenuItemsList)); __r[4] = new ConstantLabelAttribute("DeviceModelResources", "MappingX_2", "b1adb1aa-fcdf-c1c2-97c8-8fcdb1af5c53", "Mapping 2", "Tooling Page #66.2"); __r[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel); return __r; }
        /// <summary>
        /// Style 2, level 1, key Interface. The resource key and the default text are the same word
        /// here. Other menus add an X suffix to the key, as in SimulationX_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_InterfacePage_283119086_1901692191_1_Attrs() { var __r = new DataObjectDecoratorAttributeBase[6]; __r[0] = new EDDMenuConstraintAttribute(); __r[1] = new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2); __r[2] = new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)1); __r[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_InterfacePage_283119086_1901692191_1_MenuItemsList)); __r[4] = new ConstantLabelAttribute("DeviceModelResources", "Interface", "a5e2e7cf-1fc8-937c-983a-1e694e514668", "Interface", "Tooling Page #9"); __r[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel); return __r; }
        /// <summary>
        /// Uses the resource key Linearization, which the expert linearization factory below also
        /// uses. The two labels therefore resolve the same resource entry, but their third
        /// arguments differ. Both keep style 2 and level 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_LinearizationPage_Base_286543796_1631399132_1_Attrs() { var __r = new DataObjectDecoratorAttributeBase[6]; __r[0] = new EDDMenuConstraintAttribute(); __r[1] = new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2); __r[2] = new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)1); __r[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_LinearizationPage_Base_286543796_1631399132_1_MenuItemsList)); __r[4] = new ConstantLabelAttribute("DeviceModelResources", "Linearization", "2e0f2316-4632-9383-bb8c-af08f3e0cfa4", "Linearization", "Tooling Page #10"); __r[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel); return __r; }
        /// <summary>
        /// Style 2, level 1, key InformationX_1 with the description Tooling Page #58.1. Its item
        /// list comes from its own nested MenuItemsList type, like every other factory here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_InfoPage1_288520407_914140226_1_Attrs() { var __r = new DataObjectDecoratorAttributeBase[6]; __r[0] = new EDDMenuConstraintAttribute(); __r[1] = new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2); __r[2] = new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)1); __r[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_InfoPage1_288520407_914140226_1_MenuItemsList)); __r[4] = new ConstantLabelAttribute("DeviceModelResources", "InformationX_1", "d8adb1a2-edd3-817a-652c-4e5e86848647", "Information 1", "Tooling Page #58.1"); __r[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel); return __r; }
        /// <summary>
        /// Second simulation page. Its key SimulationX_2 and default text differ from the third
        /// page, while the description literal matches it. The third argument differs from the
        /// third page's in only a few characters, so copying one into the other by mistake would be
        /// easy to miss.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_SimulationPage2_343566690_396879129_1_Attrs() { var __r = new DataObjectDecoratorAttributeBase[6]; __r[0] = new EDDMenuConstraintAttribute(); __r[1] = new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2); __r[2] = new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)1); __r[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_SimulationPage2_343566690_396879129_1_MenuItemsList)); __r[4] = new ConstantLabelAttribute("DeviceModelResources", "SimulationX_2", "d9b6d6d9-28cf-b99a-9fa2-9bc0b08e4d4c", "Simulation 2", "Tooling Page #103.1"); __r[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel); return __r; }
        /// <summary>
        /// Style 2, level 1, key LevelX_1, description Tooling Page #55.1. The array layout matches
        /// every other factory, so slot indexes can be read the same way across them.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_LevelExpertPage1_361344533_979730454_1_Attrs() { var __r = new DataObjectDecoratorAttributeBase[6]; __r[0] = new EDDMenuConstraintAttribute(); __r[1] = new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2); __r[2] = new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)1); __r[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_LevelExpertPage1_361344533_979730454_1_MenuItemsList)); __r[4] = new ConstantLabelAttribute("DeviceModelResources", "LevelX_1", "b2e6a8cb-2bfb-96a3-916e-1e682f5f563e", "Level 1", "Tooling Page #55.1"); __r[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel); return __r; }
        /// <summary>
        /// HART output menu with style 2, level 1 and key HARTOutputX. It carries the no
        /// description available literal as its description.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_HARTOutputOutputPage_383108920_675278747_1_Attrs() { var __r = new DataObjectDecoratorAttributeBase[6]; __r[0] = new EDDMenuConstraintAttribute(); __r[1] = new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2); __r[2] = new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)1); __r[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_HARTOutputOutputPage_383108920_675278747_1_MenuItemsList)); __r[4] = new ConstantLabelAttribute("DeviceModelResources", "HARTOutputX", "109ab8ad-f406-b579-889d-88e8d6d2ccbf", "HART output", "no description available"); __r[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel); return __r; }
        /// <summary>
        /// Repeats the key, default text and description of the linearization base page,
        /// Linearization and Tooling Page #10. Only the item-list type and the third label argument
        /// set it apart.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_LinPage_BaseExpert_387983712_910944468_1_Attrs() { var __r = new DataObjectDecoratorAttributeBase[6]; __r[0] = new EDDMenuConstraintAttribute(); __r[1] = new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2); __r[2] = new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)1); __r[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_LinPage_BaseExpert_387983712_910944468_1_MenuItemsList)); __r[4] = new ConstantLabelAttribute("DeviceModelResources", "Linearization", "10bca9a9-120b-ccc3-d2cf-72d1afc9ae89", "Linearization", "Tooling Page #10"); __r[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel); return __r; }
        /// <summary>
        /// Probe length correction is built with style 2 and level 2. The probe settings menu also
        /// uses level 2 but style 5, so these two probe menus differ in style value and not in user
        /// level.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_ProbeLengthCorrectionExpert_402517916_212876754_1_Attrs() { var __r = new DataObjectDecoratorAttributeBase[6]; __r[0] = new EDDMenuConstraintAttribute(); __r[1] = new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2); __r[2] = new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)1); __r[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_ProbeLengthCorrectionExpert_402517916_212876754_1_MenuItemsList)); __r[4] = new ConstantLabelAttribute("DeviceModelResources", "ProbeLengthCorrection", "c4c3fa0c-5f3d-0bf2-f30f-f83f0d487749", "Probe length correction", "no description available"); __r[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel); return __r; }

    }
}
