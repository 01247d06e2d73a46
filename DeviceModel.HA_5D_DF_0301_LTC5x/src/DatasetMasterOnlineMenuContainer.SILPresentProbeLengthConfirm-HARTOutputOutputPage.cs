/*
 * Supplies eighteen static factory methods, each of which builds and returns the decorator
 * attributes for one online menu of this HART device model. Each method follows one pattern: it
 * creates a new six-entry DataObjectDecoratorAttributeBase array and returns it. The entries come
 * in a fixed order: a menu constraint marker, a constant menu style, a constant access mode, the
 * type holding the menu's item list, a resource-backed label, and a user-level validity rule. The
 * methods keep no state of their own. The only class member they read is
 * _String_Parameters_LocalUserLevel, which has to be static because every method here is static.
 */
using System.Xml.Serialization;
using System.Linq.Expressions;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.DataTypes;
using CoDIA.BasicDataTypes;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetMasterOnlineMenuContainer : HARTOnlineDeviceModelBase
    {
        /// <summary>
        /// Builds the attributes for the menu whose items come from
        /// Online_SILPresentProbeLengthConfirm_185532623_1522234352_1_MenuItemsList. It is one of
        /// only two methods here using the DashboardGroup style. Its label key SILWHGConfirmation
        /// and default text match those of
        /// Online_SILMeasurementModeConfirm_254279975_1522234352_1_Attrs exactly, so the third
        /// label argument is the only label value that differs between the two.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SILPresentProbeLengthConfirm_185532623_1522234352_1_Attrs()
        {
            // Between methods, only four things change: the style, the item-list type, the label
            // strings and the numeric user level. The constraint marker and the Default access
            // entry are the same in all eighteen. The label takes five strings in this order:
            // resource set name, resource key, an identifier string, default text and description.
            // Keep the entry order unchanged when editing, so each method can still be checked
            // against the others entry by entry.
            var attributes = new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DashboardGroup),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_SILPresentProbeLengthConfirm_185532623_1522234352_1_MenuItemsList)),
                new ConstantLabelAttribute(@"DeviceModelResources", @"SILWHGConfirmation", @"492de8e6-3222-eee6-f8f8-d6575a3837d1", @"SIL/WHG confirmation", @"no description available"),
                new UserLevelValidityAttribute((uint) 1,_String_Parameters_LocalUserLevel),
            };
            // The array is allocated anew on every call, so each caller gets its own instance.
            // Replacing an element in one returned array does not change what later calls return.
            return attributes;
        }

        /// <summary>
        /// Uses the InfoList style and user level 2. The label key is ProbeSettings with text
        /// "Probe settings", so the label does not follow the method name. Renaming the method
        /// leaves the label unchanged, and changing the label means editing the resource arguments.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_ProbeLengthCorrection_194073554_1645818079_1_Attrs()
        {
            // Level 2 appears in only two methods here, this one and
            // Online_LinPage_SphereExpert_222482594_910944468_1_Attrs. The level literal is cast
            // to uint because an unsuffixed integer literal is an int.
            var attributes = new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.InfoList),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_ProbeLengthCorrection_194073554_1645818079_1_MenuItemsList)),
                new ConstantLabelAttribute(@"DeviceModelResources", @"ProbeSettings", @"f42524b2-e2db-d5e1-ceb3-a8b7c7b0bfcc", @"Probe settings", @"no description available"),
                new UserLevelValidityAttribute((uint) 2,_String_Parameters_LocalUserLevel),
            };
            return attributes;
        }

        /// <summary>
        /// Uses the InfoList style with user level 3, the highest level in this file. Only
        /// Online_MappingExpertPage2_241991007_1842375531_1_Attrs shares that level.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_ModuleSensor_198074752_2062307054_1_Attrs()
        {
            var attributes = new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.InfoList),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_ModuleSensor_198074752_2062307054_1_MenuItemsList)),
                new ConstantLabelAttribute(@"DeviceModelResources", @"ModuleSensor", @"f9e1a58c-dfb6-b49a-ac1a-3255825c8496", @"Sensor module", @"no description available"),
                new UserLevelValidityAttribute((uint) 3,_String_Parameters_LocalUserLevel),
            };
            return attributes;
        }

        /// <summary>
        /// Uses the InfoList style at user level 1. The label key is DisplayX and the default text
        /// is "Display", so the key and the text differ.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_DisplayExpert_203433788_1354255253_1_Attrs()
        {
            var attributes = new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.InfoList),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_DisplayExpert_203433788_1354255253_1_MenuItemsList)),
                new ConstantLabelAttribute(@"DeviceModelResources", @"DisplayX", @"f7fad99b-f09a-3c3c-331f-2b7c36785691", @"Display", @"no description available"),
                new UserLevelValidityAttribute((uint) 1,_String_Parameters_LocalUserLevel),
            };
            return attributes;
        }

        /// <summary>
        /// Uses the InfoList style at user level 1, labelled by key SensorPropertiesX. It is one of
        /// five InfoList methods; the other eleven use DashboardGroup or Menu.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SensorProperties_212876754_1828870972_1_Attrs()
        {
            var attributes = new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.InfoList),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_SensorProperties_212876754_1828870972_1_MenuItemsList)),
                new ConstantLabelAttribute(@"DeviceModelResources", @"SensorPropertiesX", @"5736dcdc-2bea-a78d-a594-b2bad2bdb2bf", @"Sensor properties", @"no description available"),
                new UserLevelValidityAttribute((uint) 1,_String_Parameters_LocalUserLevel),
            };
            return attributes;
        }

        /// <summary>
        /// Starts the simulation group with the Menu style at level 1 and the text "Simulation 1".
        /// Unlike the "Simulation 2" and "Simulation 3" methods, its description is the placeholder
        /// rather than a page reference.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SimulationExpertPage1_214148137_1119281749_1_Attrs()
        {
            var attributes = new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_SimulationExpertPage1_214148137_1119281749_1_MenuItemsList)),
                new ConstantLabelAttribute(@"DeviceModelResources", @"SimulationX_1", @"1b17dbaf-f1cb-bcd4-d590-c4d4ccaab8a8", @"Simulation 1", @"no description available"),
                new UserLevelValidityAttribute((uint) 1,_String_Parameters_LocalUserLevel),
            };
            return attributes;
        }

        /// <summary>
        /// Uses the Menu style at user level 2 with key and text both "Sphere". Its description,
        /// "Tooling Page #11a", replaces the placeholder used by most methods.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LinPage_SphereExpert_222482594_910944468_1_Attrs()
        {
            var attributes = new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_LinPage_SphereExpert_222482594_910944468_1_MenuItemsList)),
                new ConstantLabelAttribute(@"DeviceModelResources", @"Sphere", @"abbeabad-10f5-d5dc-c4a3-38644d2d465f", @"Sphere", @"Tooling Page #11a"),
                new UserLevelValidityAttribute((uint) 2,_String_Parameters_LocalUserLevel),
            };
            return attributes;
        }

        /// <summary>
        /// Carries the same description, "Tooling Page #103.1", as
        /// Online_SimulationPage2_343566690_396879129_1_Attrs. The two labels still differ in key
        /// (SimulationX_3 vs SimulationX_2), text and identifier string, so the description alone
        /// does not tell them apart.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SimulationPage3_232086691_396879129_1_Attrs()
        {
            var attributes = new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_SimulationPage3_232086691_396879129_1_MenuItemsList)),
                new ConstantLabelAttribute(@"DeviceModelResources", @"SimulationX_3", @"dceae8a8-05c3-aaa9-a979-91a659496f66", @"Simulation 3", @"Tooling Page #103.1"),
                new UserLevelValidityAttribute((uint) 1,_String_Parameters_LocalUserLevel),
            };
            return attributes;
        }

        /// <summary>
        /// Uses the InfoList style at level 1, labelled "Device information" under key
        /// DeviceInformationX, with the placeholder description.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_DeviceInfoExpert_233893268_2062307054_1_Attrs()
        {
            var attributes = new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.InfoList),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_DeviceInfoExpert_233893268_2062307054_1_MenuItemsList)),
                new ConstantLabelAttribute(@"DeviceModelResources", @"DeviceInformationX", @"593931f1-22cf-9b86-9b79-9fb9d098baa5", @"Device information", @"no description available"),
                new UserLevelValidityAttribute((uint) 1,_String_Parameters_LocalUserLevel),
            };
            return attributes;
        }

        /// <summary>
        /// Uses the Menu style at user level 3 with the description "Tooling Page #66.2". It and
        /// the sensor module menu are the only two here at level 3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_MappingExpertPage2_241991007_1842375531_1_Attrs()
        {
            var attributes = new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_MappingExpertPage2_241991007_1842375531_1_MenuItemsList)),
                new ConstantLabelAttribute(@"DeviceModelResources", @"MappingX_2", @"b7bbbdb7-0deb-a2cf-9d86-92c66850475d", @"Mapping 2", @"Tooling Page #66.2"),
                new UserLevelValidityAttribute((uint) 3,_String_Parameters_LocalUserLevel),
            };
            return attributes;
        }

        /// <summary>
        /// The second DashboardGroup method, at level 1. Its label repeats the key
        /// SILWHGConfirmation and the text of the probe-length confirmation menu. Only the
        /// identifier string differs, so copying one label into the other must not copy that
        /// string.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SILMeasurementModeConfirm_254279975_1522234352_1_Attrs()
        {
            var attributes = new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DashboardGroup),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_SILMeasurementModeConfirm_254279975_1522234352_1_MenuItemsList)),
                new ConstantLabelAttribute(@"DeviceModelResources", @"SILWHGConfirmation", @"ef2623ee-5027-edbc-f01a-2262f1d7aea8", @"SIL/WHG confirmation", @"no description available"),
                new UserLevelValidityAttribute((uint) 1,_String_Parameters_LocalUserLevel),
            };
            return attributes;
        }

        /// <summary>
        /// Uses the Menu style at level 1 with key AutomaticDcCalculation, whose default text reads
        /// the same words. The description is the placeholder.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_AutomaticDcCalculation_271370118_1901692191_1_Attrs()
        {
            var attributes = new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_AutomaticDcCalculation_271370118_1901692191_1_MenuItemsList)),
                new ConstantLabelAttribute(@"DeviceModelResources", @"AutomaticDcCalculation", @"cf14effe-5f0b-4a2d-3d43-407e28b17fba", @"Automatic DC calculation", @"no description available"),
                new UserLevelValidityAttribute((uint) 1,_String_Parameters_LocalUserLevel),
            };
            return attributes;
        }

        /// <summary>
        /// Uses the Menu style at level 1, labelled "Interface". The description "Tooling Page #9"
        /// is one of eight page-style descriptions in this file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_InterfacePage_283119086_1901692191_1_Attrs()
        {
            var attributes = new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_InterfacePage_283119086_1901692191_1_MenuItemsList)),
                new ConstantLabelAttribute(@"DeviceModelResources", @"Interface", @"ede0dfa0-dea5-a341-2c22-2f6852653b92", @"Interface", @"Tooling Page #9"),
                new UserLevelValidityAttribute((uint) 1,_String_Parameters_LocalUserLevel),
            };
            return attributes;
        }

        /// <summary>
        /// Uses the Menu style at level 1, labelled "Linearization", with the description "Tooling
        /// Page #10".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LinearizationPage_Base_286543796_1631399132_1_Attrs()
        {
            var attributes = new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_LinearizationPage_Base_286543796_1631399132_1_MenuItemsList)),
                new ConstantLabelAttribute(@"DeviceModelResources", @"Linearization", @"2927070a-deac-c693-bdc0-d4f7dba1c3be", @"Linearization", @"Tooling Page #10"),
                new UserLevelValidityAttribute((uint) 1,_String_Parameters_LocalUserLevel),
            };
            return attributes;
        }

        /// <summary>
        /// Uses the Menu style at level 1, with key InformationX_1, text "Information 1" and
        /// description "Tooling Page #58.1".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_InfoPage1_288520407_914140226_1_Attrs()
        {
            var attributes = new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_InfoPage1_288520407_914140226_1_MenuItemsList)),
                new ConstantLabelAttribute(@"DeviceModelResources", @"InformationX_1", @"b7b3aeab-cca3-7033-5c17-679b92446e5d", @"Information 1", @"Tooling Page #58.1"),
                new UserLevelValidityAttribute((uint) 1,_String_Parameters_LocalUserLevel),
            };
            return attributes;
        }

        /// <summary>
        /// Uses the Menu style at level 1 with text "Simulation 2". Its description matches that of
        /// the "Simulation 3" method, as noted there.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SimulationPage2_343566690_396879129_1_Attrs()
        {
            var attributes = new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_SimulationPage2_343566690_396879129_1_MenuItemsList)),
                new ConstantLabelAttribute(@"DeviceModelResources", @"SimulationX_2", @"dceae8a7-05c3-aaa9-a979-91a559496f66", @"Simulation 2", @"Tooling Page #103.1"),
                new UserLevelValidityAttribute((uint) 1,_String_Parameters_LocalUserLevel),
            };
            return attributes;
        }

        /// <summary>
        /// Uses the Menu style at level 1, labelled "Level 1" under key LevelX_1, with description
        /// "Tooling Page #55.1".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LevelExpertPage1_361344533_979730454_1_Attrs()
        {
            var attributes = new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_LevelExpertPage1_361344533_979730454_1_MenuItemsList)),
                new ConstantLabelAttribute(@"DeviceModelResources", @"LevelX_1", @"aedcebd3-e1cc-9c75-2c21-1076623b4896", @"Level 1", @"Tooling Page #55.1"),
                new UserLevelValidityAttribute((uint) 1,_String_Parameters_LocalUserLevel),
            };
            return attributes;
        }

        /// <summary>
        /// Builds the attributes for the HART output menu, the one the file path names. It uses the
        /// Menu style at level 1, key HARTOutputX, text "HART output" and the placeholder
        /// description.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_HARTOutputOutputPage_383108920_675278747_1_Attrs()
        {
            // Like the seventeen methods before it, this one passes EnumMenuMethodAccess.Default.
            // Across the file, only the style and the user level change how a menu is classified.
            // The user-level tally is fourteen methods at level 1, two at level 2 and two at level
            // 3.
            var attributes = new DataObjectDecoratorAttributeBase[]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Default),
                new ConstantEDDMenuValueListAttribute(typeof(Online_HARTOutputOutputPage_383108920_675278747_1_MenuItemsList)),
                new ConstantLabelAttribute(@"DeviceModelResources", @"HARTOutputX", @"bebeb5dd-01a2-93a4-96a1-b7e9d8bca54a", @"HART output", @"no description available"),
                new UserLevelValidityAttribute((uint) 1,_String_Parameters_LocalUserLevel),
            };
            // Returns the freshly built array, with entries in the same order as every other
            // method here.
            return attributes;
        }
    }
}
