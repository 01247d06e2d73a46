/*
 * Builds the decorator attribute sets for seventeen online menus, one private static method per
 * menu. Each call creates and returns a new array of new attribute objects, so callers never share
 * one instance. Every array holds these entries in this order: a menu constraint, a style,
 * WriteDuringMethod access, the nested type that lists the menu's items, five label strings, and a
 * user level check against _String_Parameters_LocalUserLevel. Only the display menu swaps the
 * constant item list for a dynamic one and adds a parameter dependency. The other menus differ
 * only in style, item list type, label strings and the level passed to the check.
 */
using System;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using Framework = CoDIA.Extension.Frameworks.DataObjects.Framework;
using Constraints = CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
using Rules = CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
public partial class DatasetOnlineMenuContainer : HARTOnlineSessionBase
{
    /// <summary>
    /// Tree-style menu whose items come from the nested
    /// Online_HARTConfig_1146052299_1342548974_1_MenuItemsList type, passing level 1 and a label
    /// with no description. The indirect menu near the end of the file reuses the label key and
    /// text "Configuration" but passes a different GUID-formatted string, so the two label
    /// attributes are not identical.
    /// </summary>
    private static Framework.DataObjectDecoratorAttributeBase[] Online_HARTConfig_1146052299_1342548974_1_Attrs()
    {
        return new Framework.DataObjectDecoratorAttributeBase[]{
            new Constraints.EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuTreeLike),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WriteDuringMethod),
            new ConstantEDDMenuValueListAttribute(typeof(Online_HARTConfig_1146052299_1342548974_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "Configuration", "aabeb49c-edae-8790-19f4-667f93786f8b", "Configuration", "no description available"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Indirect-style menu labelled "Simulation 3" at level 1. The item list type and the label are
    /// passed separately, so renaming one leaves the other unchanged.
    /// </summary>
    private static Framework.DataObjectDecoratorAttributeBase[] Online_SimulationExpertPage3_1150010538_1119281749_1_Attrs()
    {
        return new Framework.DataObjectDecoratorAttributeBase[]{
            new Constraints.EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuItemIndirect),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WriteDuringMethod),
            new ConstantEDDMenuValueListAttribute(typeof(Online_SimulationExpertPage3_1150010538_1119281749_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "SimulationX_3", "1b17ddaf-f1cb-bcd4-d592-c4d4ccaab8a8", "Simulation 3", "Tooling Page #103.1"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Indirect menu labelled "Horizontal cylinder". It is one of four methods here that pass 2
    /// rather than 1 to UserLevelValidityAttribute. The other three are the two advanced
    /// diagnostics pages and the configuration backup display page.
    /// </summary>
    private static Framework.DataObjectDecoratorAttributeBase[] Online_LinearizationPage_Cylindrical_1156893190_1631399132_1_Attrs()
    {
        return new Framework.DataObjectDecoratorAttributeBase[]{
            new Constraints.EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuItemIndirect),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WriteDuringMethod),
            new ConstantEDDMenuValueListAttribute(typeof(Online_LinearizationPage_Cylindrical_1156893190_1631399132_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "HorizontalCylinder", "555a380b-5022-f9e7-e8fd-11423d382d71", "Horizontal cylinder", "Tooling Page #11d"),
            new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Indirect menu labelled "HART info" at level 1. Like every other MenuItemIndirect set in this
    /// file, it uses a constant item list and no dependency.
    /// </summary>
    private static Framework.DataObjectDecoratorAttributeBase[] Online_HARTInfoPage_1173010148_1532279793_1_Attrs()
    {
        return new Framework.DataObjectDecoratorAttributeBase[]{
            new Constraints.EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuItemIndirect),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WriteDuringMethod),
            new ConstantEDDMenuValueListAttribute(typeof(Online_HARTInfoPage_1173010148_1532279793_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "HARTInfo", "cbbeada4-e643-1220-1bfd-3f678c39447c", "HART info", "Tooling Page #80"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Indirect menu for the second information page, with label key InformationX_2 and level 1.
    /// Its label key and item list type are independent arguments, so each must be edited on its
    /// own.
    /// </summary>
    private static Framework.DataObjectDecoratorAttributeBase[] Online_InfoPage2_1174852568_914140226_1_Attrs()
    {
        return new Framework.DataObjectDecoratorAttributeBase[]{
            new Constraints.EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuItemIndirect),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WriteDuringMethod),
            new ConstantEDDMenuValueListAttribute(typeof(Online_InfoPage2_1174852568_914140226_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "InformationX_2", "b7b3aeab-cca3-7133-5c17-679b92456e5d", "Information 2", "Tooling Page #58.2"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// One of two Dialog-style menus in this file; the other is the "Deactivate SIL/WHG" menu
    /// further down. Both pass level 1 and the description "no description available".
    /// </summary>
    private static Framework.DataObjectDecoratorAttributeBase[] Online_SILBinTypeConfirm_1174894726_1522234352_1_Attrs()
    {
        return new Framework.DataObjectDecoratorAttributeBase[]{
            new Constraints.EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Dialog),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WriteDuringMethod),
            new ConstantEDDMenuValueListAttribute(typeof(Online_SILBinTypeConfirm_1174894726_1522234352_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "284d372a-03e0-8f5b-4888-a6bad3b7a79c", "SIL/WHG confirmation", "no description available"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Indirect menu labelled "Current output 2-1" with label key CurrentOutputXY_2_1 and level 1.
    /// Its item list type carries the same numeric suffixes as the method name.
    /// </summary>
    private static Framework.DataObjectDecoratorAttributeBase[] Online_CurrentOutput2_Page1_1192023389_1443181729_1_Attrs()
    {
        return new Framework.DataObjectDecoratorAttributeBase[]{
            new Constraints.EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuItemIndirect),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WriteDuringMethod),
            new ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutput2_Page1_1192023389_1443181729_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_2_1", "2e36cafa-53e2-5012-a3a7-a5ea90bebbdb", "Current output 2-1", "Tooling Page#76.1"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// The only menu here with a dynamic item list. DynamicEDDMenuValueListAttribute receives the
    /// item list type plus two bool arrays, and each array holds two entries: false, then true. The
    /// set also gains a DependencyAttribute that pairs the companion ..._MenuItemsList_GlobalDep
    /// type with the parameter path "Parameters.MDI_ModuleAvailable_4". This makes seven entries
    /// here, against six in every other method.
    /// </summary>
    private static Framework.DataObjectDecoratorAttributeBase[] Online_DisplaySetup_1202910706_1645818079_1_Attrs()
    {
        // The dependency names its parameter as a plain string. The compiler therefore cannot
        // catch a renamed parameter, and the path must be updated here by hand.
        return new Framework.DataObjectDecoratorAttributeBase[]{
            new Constraints.EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuTreeLike),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WriteDuringMethod),
            new DynamicEDDMenuValueListAttribute(typeof(Online_DisplaySetup_1202910706_1645818079_1_MenuItemsList), new 

bool[]
	{
		
false
	, 
true
	}, new 

bool[]
	{
		
false
	, 
true
	}),
            new Rules.DependencyAttribute(typeof(Online_DisplaySetup_1202910706_1645818079_1_MenuItemsList_GlobalDep), new String[] {"Parameters.MDI_ModuleAvailable_4"}),
            new ConstantLabelAttribute("DeviceModelResources", "DisplayX", "f2e1a0b8-d042-403b-361a-3080704a7fab", "Display", "no description available"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Indirect menu labelled "Distance 2" at level 1, built the same way as the other numbered
    /// pages.
    /// </summary>
    private static Framework.DataObjectDecoratorAttributeBase[] Online_DistancePage2_1211152120_1379899206_1_Attrs()
    {
        return new Framework.DataObjectDecoratorAttributeBase[]{
            new Constraints.EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuItemIndirect),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WriteDuringMethod),
            new ConstantEDDMenuValueListAttribute(typeof(Online_DistancePage2_1211152120_1379899206_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "DistanceX_2", "eabccea8-daa9-99a1-6d18-386159504793", "Distance 2", "Tooling Page #59.2"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Indirect menu labelled "Level 3" with label key LevelX_3 and level 1. Its item list type is
    /// the nested type with the same name stem.
    /// </summary>
    private static Framework.DataObjectDecoratorAttributeBase[] Online_LevelExpertPage3_1230055892_979730454_1_Attrs()
    {
        return new Framework.DataObjectDecoratorAttributeBase[]{
            new Constraints.EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuItemIndirect),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WriteDuringMethod),
            new ConstantEDDMenuValueListAttribute(typeof(Online_LevelExpertPage3_1230055892_979730454_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "LevelX_3", "aedcebd3-e3cc-9c77-2c21-1076623b4896", "Level 3", "Tooling Page #55.3"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// First of a pair of advanced diagnostics menus, both at level 2 and both indirect. They share
    /// the description "Tooling Page #102.2". They differ in the _1/_2 suffix, the item list type,
    /// the label key (AdvancedDiagnosticsXY_1_2 against AdvancedDiagnosticsXY_2_2), and the last
    /// character of the GUID-formatted string.
    /// </summary>
    private static Framework.DataObjectDecoratorAttributeBase[] Online_AdvancedDiagnosticsPage2_1232234338_1451794502_1_Attrs()
    {
        return new Framework.DataObjectDecoratorAttributeBase[]{
            new Constraints.EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuItemIndirect),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WriteDuringMethod),
            new ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedDiagnosticsPage2_1232234338_1451794502_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_1_2", "722c1e17-5417-0626-13f7-2a820e0cfeee", "Advanced diagnostics 1-2", "Tooling Page #102.2"),
            new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Second of the pair; apart from the differences noted on the first method, its attribute set
    /// matches the first entry by entry. Its text reads "Advanced diagnostics 2-2".
    /// </summary>
    private static Framework.DataObjectDecoratorAttributeBase[] Online_AdvancedDiagnosticsPage2_1232234338_1451794502_2_Attrs()
    {
        return new Framework.DataObjectDecoratorAttributeBase[]{
            new Constraints.EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuItemIndirect),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WriteDuringMethod),
            new ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedDiagnosticsPage2_1232234338_1451794502_2_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_2_2", "722c1e17-5417-0626-13f7-2a820e0cfeef", "Advanced diagnostics 2-2", "Tooling Page #102.2"),
            new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Dialog-style menu labelled "Deactivate SIL/WHG" at level 1, with no description. It is the
    /// second of the two dialogs in this file.
    /// </summary>
    private static Framework.DataObjectDecoratorAttributeBase[] Online_ResetSIL_1235785567_383853077_1_Attrs()
    {
        return new Framework.DataObjectDecoratorAttributeBase[]{
            new Constraints.EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Dialog),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WriteDuringMethod),
            new ConstantEDDMenuValueListAttribute(typeof(Online_ResetSIL_1235785567_383853077_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "DeactivateSILWHG", "b9b39685-c0a9-83b0-3757-4c7a7e694b5c", "Deactivate SIL/WHG", "no description available"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Indirect menu that shares label key and text "Configuration" with the tree menu at the top
    /// of the file. It is told apart by its GUID-formatted string and the description "Tooling Page
    /// #79". Its method name contains 1146052299, a number that also appears in the top menu's
    /// name.
    /// </summary>
    private static Framework.DataObjectDecoratorAttributeBase[] Online_HARTConfigPage_1286746392_1146052299_1_Attrs()
    {
        return new Framework.DataObjectDecoratorAttributeBase[]{
            new Constraints.EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuItemIndirect),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WriteDuringMethod),
            new ConstantEDDMenuValueListAttribute(typeof(Online_HARTConfigPage_1286746392_1146052299_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "Configuration", "e2ebd9d1-dcb7-8680-865f-a8dc5d436856", "Configuration", "Tooling Page #79"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Tree-style menu with label key SwitchOutput and text "Switch output" at level 1. Its item
    /// list is the constant nested
    /// Online_PulseFreqStatOutExpert_1292735780_1527585532_1_MenuItemsList type.
    /// </summary>
    private static Framework.DataObjectDecoratorAttributeBase[] Online_PulseFreqStatOutExpert_1292735780_1527585532_1_Attrs()
    {
        return new Framework.DataObjectDecoratorAttributeBase[]{
            new Constraints.EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuTreeLike),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WriteDuringMethod),
            new ConstantEDDMenuValueListAttribute(typeof(Online_PulseFreqStatOutExpert_1292735780_1527585532_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "SwitchOutput", "193807b3-eb90-ebc6-ddbe-c603bc969ce2", "Switch output", "no description available"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Indirect menu labelled "Configuration backup display". It passes level 2, like the
    /// linearization and advanced diagnostics pages, rather than the level 1 used by the rest.
    /// </summary>
    private static Framework.DataObjectDecoratorAttributeBase[] Online_ConfigurationBackupDispExpertPage_1294030661_1843251440_1_Attrs()
    {
        return new Framework.DataObjectDecoratorAttributeBase[]{
            new Constraints.EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuItemIndirect),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WriteDuringMethod),
            new ConstantEDDMenuValueListAttribute(typeof(Online_ConfigurationBackupDispExpertPage_1294030661_1843251440_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "ConfigurationBackupDisplay", "85bb4fb0-ed87-b581-5663-68d3141b2908", "Configuration backup display", "Tooling Page #51"),
            new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Tree-style menu labelled "Level" at level 1, with label key LevelX and no description. It is
    /// one of four MenuTreeLike sets here, alongside the configuration, display and switch output
    /// menus. Its method name ends in 1645818079, a number also found in the display menu's name.
    /// </summary>
    private static Framework.DataObjectDecoratorAttributeBase[] Online_Level_1295850746_1645818079_1_Attrs()
    {
        return new Framework.DataObjectDecoratorAttributeBase[]{
            new Constraints.EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuTreeLike),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.WriteDuringMethod),
            new ConstantEDDMenuValueListAttribute(typeof(Online_Level_1295850746_1645818079_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "LevelX", "434e3e40-7d74-5072-694f-6357f3d4d6fa", "Level", "no description available"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

}
}
