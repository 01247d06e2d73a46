/*
 * Supplies, for each of a set of device menus, a static factory that returns the decorator
 * attributes describing that menu. Each array holds a menu constraint marker, a style and an
 * access value cast from integers, the nested type listing the menu's items, a resource-backed
 * label, and a user level validity tied to the local user level parameter. Every factory builds a
 * fresh array on each call, so callers never share one instance. All but the display setup menu
 * use a constant item list; that one uses a dynamic list plus a parameter dependency.
 */
using ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x;

using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
	/// This online class defines the EDD sub tree.
	/// </summary>

	public partial class DatasetMasterOnlineMenuContainer : HARTOnlineDeviceModelBase
	{
      /// <summary>
      /// Attributes for the top Configuration menu: style value 5, access value 0, and user level
      /// 1. Like every style 5 menu here, its label carries the placeholder description rather than
      /// a tooling page reference.
      /// </summary>
      static DataObjectDecoratorAttributeBase[] Online_HARTConfig_1146052299_1342548974_1_Attrs() 
      { 
         // The label arguments are a resource set, a resource key, an identifier, display text and
         // a description. The key Configuration is reused by the HART config page menu, and only
         // the identifier tells the two labels apart, so keep both identifiers unique when
         // editing.
         return new DataObjectDecoratorAttributeBase[]
         {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute((EnumMenuStyle)5),
            new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
            new ConstantEDDMenuValueListAttribute(typeof(Online_HARTConfig_1146052299_1342548974_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources","Configuration", "aabeb49c-edae-8790-19f4-667f93786f8b","Configuration"
,@"no description available"),
            new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel),
         };
      }
      /// <summary>
      /// Attributes for the Simulation 3 page: style value 2, user level 1. Every style 2 menu in
      /// this class pairs its label with a tooling page description, here #103.1.
      /// </summary>
      static DataObjectDecoratorAttributeBase[] Online_SimulationExpertPage3_1150010538_1119281749_1_Attrs() 
      { 
         // The item list type named here must be the nested list type with the matching name and
         // number suffix; a mismatch would attach another menu's items to this label.
         return new DataObjectDecoratorAttributeBase[]
         {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2),
            new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
            new ConstantEDDMenuValueListAttribute(typeof(Online_SimulationExpertPage3_1150010538_1119281749_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources","SimulationX_3", "1b17ddaf-f1cb-bcd4-d592-c4d4ccaab8a8","Simulation 3"
,@"Tooling Page #103.1"),
            new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel),
         };
      }
      /// <summary>
      /// Horizontal cylinder linearization page, style 2. It is one of four menus here whose
      /// validity uses user level 2 instead of 1; the others are the two advanced diagnostics pages
      /// and the configuration backup display.
      /// </summary>
      static DataObjectDecoratorAttributeBase[] Online_LinearizationPage_Cylindrical_1156893190_1631399132_1_Attrs() 
      { 
         return new DataObjectDecoratorAttributeBase[]
         {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2),
            new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
            new ConstantEDDMenuValueListAttribute(typeof(Online_LinearizationPage_Cylindrical_1156893190_1631399132_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources","HorizontalCylinder", "555a380b-5022-f9e7-e8fd-11423d382d71","Horizontal cylinder"
,@"Tooling Page #11d"),
            new UserLevelValidityAttribute(2,_String_Parameters_LocalUserLevel),
         };
      }
      /// <summary>
      /// HART info page, style 2, user level 1, tooling page #80.
      /// </summary>
      static DataObjectDecoratorAttributeBase[] Online_HARTInfoPage_1173010148_1532279793_1_Attrs() 
      { 
         return new DataObjectDecoratorAttributeBase[]
         {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2),
            new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
            new ConstantEDDMenuValueListAttribute(typeof(Online_HARTInfoPage_1173010148_1532279793_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources","HARTInfo", "cbbeada4-e643-1220-1bfd-3f678c39447c","HART info"
,@"Tooling Page #80"),
            new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel),
         };
      }
      /// <summary>
      /// Information 2 page, style 2, user level 1, tooling page #58.2.
      /// </summary>
      static DataObjectDecoratorAttributeBase[] Online_InfoPage2_1174852568_914140226_1_Attrs() 
      { 
         return new DataObjectDecoratorAttributeBase[]
         {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2),
            new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
            new ConstantEDDMenuValueListAttribute(typeof(Online_InfoPage2_1174852568_914140226_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources","InformationX_2", "b7b3aeab-cca3-7133-5c17-679b92456e5d","Information 2"
,@"Tooling Page #58.2"),
            new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel),
         };
      }
      /// <summary>
      /// SIL/WHG confirmation menu. Style value 7 is shared only with the Deactivate SIL/WHG menu,
      /// and both carry the placeholder description instead of a tooling page reference.
      /// </summary>
      static DataObjectDecoratorAttributeBase[] Online_SILBinTypeConfirm_1174894726_1522234352_1_Attrs() 
      { 
         return new DataObjectDecoratorAttributeBase[]
         {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute((EnumMenuStyle)7),
            new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
            new ConstantEDDMenuValueListAttribute(typeof(Online_SILBinTypeConfirm_1174894726_1522234352_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources","SILWHGConfirmation", "284d372a-03e0-8f5b-4888-a6bad3b7a79c","SIL/WHG confirmation"
,@"no description available"),
            new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel),
         };
      }
      /// <summary>
      /// Current output 2-1 page, style 2, user level 1. Its description reads "Tooling Page#76.1"
      /// with no space, unlike the other tooling page texts, so a search on the spaced form will
      /// not find it.
      /// </summary>
      static DataObjectDecoratorAttributeBase[] Online_CurrentOutput2_Page1_1192023389_1443181729_1_Attrs() 
      { 
         return new DataObjectDecoratorAttributeBase[]
         {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2),
            new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
            new ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutput2_Page1_1192023389_1443181729_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources","CurrentOutputXY_2_1", "2e36cafa-53e2-5012-a3a7-a5ea90bebbdb","Current output 2-1"
,@"Tooling Page#76.1"),
            new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel),
         };
      }
      /// <summary>
      /// Display menu, style 5, user level 1. It is the only factory here whose item list is
      /// dynamic rather than constant, so its contents can depend on device state.
      /// </summary>
      static DataObjectDecoratorAttributeBase[] Online_DisplaySetup_1202910706_1645818079_1_Attrs() 
      { 
         // The dynamic list attribute pairs the item list type with two bool arrays of two entries
         // each, both false then true. The dependency attribute links the list to
         // Parameters.MDI_ModuleAvailable_4 through the nested global dependency type. That path
         // is a plain string, so the compiler does not check it; renaming the parameter without
         // updating this text breaks the link silently.
         return new DataObjectDecoratorAttributeBase[]
         {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute((EnumMenuStyle)5),
            new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
            new DynamicEDDMenuValueListAttribute(typeof(Online_DisplaySetup_1202910706_1645818079_1_MenuItemsList),new bool[]{false,true},new bool[]{false,true}),
            new DependencyAttribute(typeof(Online_DisplaySetup_1202910706_1645818079_1_MenuItemsList_GlobalDep),new string[]{"Parameters.MDI_ModuleAvailable_4"}),
            new ConstantLabelAttribute("DeviceModelResources","DisplayX", "f2e1a0b8-d042-403b-361a-3080704a7fab","Display"
,@"no description available"),
            new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel),
         };
      }
      /// <summary>
      /// Distance 2 page, style 2, user level 1, tooling page #59.2.
      /// </summary>
      static DataObjectDecoratorAttributeBase[] Online_DistancePage2_1211152120_1379899206_1_Attrs() 
      { 
         return new DataObjectDecoratorAttributeBase[]
         {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2),
            new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
            new ConstantEDDMenuValueListAttribute(typeof(Online_DistancePage2_1211152120_1379899206_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources","DistanceX_2", "eabccea8-daa9-99a1-6d18-386159504793","Distance 2"
,@"Tooling Page #59.2"),
            new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel),
         };
      }
      /// <summary>
      /// Level 3 page, style 2, user level 1, tooling page #55.3; the top Level menu built at the
      /// end of this class uses style 5 instead.
      /// </summary>
      static DataObjectDecoratorAttributeBase[] Online_LevelExpertPage3_1230055892_979730454_1_Attrs() 
      { 
         return new DataObjectDecoratorAttributeBase[]
         {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2),
            new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
            new ConstantEDDMenuValueListAttribute(typeof(Online_LevelExpertPage3_1230055892_979730454_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources","LevelX_3", "aedcebd3-e3cc-9c77-2c21-1076623b4896","Level 3"
,@"Tooling Page #55.3"),
            new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel),
         };
      }
      /// <summary>
      /// First of two advanced diagnostics pages whose method names differ only in the final
      /// suffix, 1 or 2. Both use style 2, user level 2 and the same tooling page description
      /// #102.2.
      /// </summary>
      static DataObjectDecoratorAttributeBase[] Online_AdvancedDiagnosticsPage2_1232234338_1451794502_1_Attrs() 
      { 
         return new DataObjectDecoratorAttributeBase[]
         {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2),
            new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
            new ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedDiagnosticsPage2_1232234338_1451794502_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources","AdvancedDiagnosticsXY_1_2", "722c1e17-5417-0626-13f7-2a820e0cfeee","Advanced diagnostics 1-2"
,@"Tooling Page #102.2"),
            new UserLevelValidityAttribute(2,_String_Parameters_LocalUserLevel),
         };
      }
      /// <summary>
      /// Second advanced diagnostics page. Its label key and display text end in 2_2 and 2-2, and
      /// its identifier differs from the first page's in the last character only, so a
      /// copy-and-edit that forgets to change the identifier would give two menus the same label
      /// identity.
      /// </summary>
      static DataObjectDecoratorAttributeBase[] Online_AdvancedDiagnosticsPage2_1232234338_1451794502_2_Attrs() 
      { 
         return new DataObjectDecoratorAttributeBase[]
         {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2),
            new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
            new ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedDiagnosticsPage2_1232234338_1451794502_2_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources","AdvancedDiagnosticsXY_2_2", "722c1e17-5417-0626-13f7-2a820e0cfeef","Advanced diagnostics 2-2"
,@"Tooling Page #102.2"),
            new UserLevelValidityAttribute(2,_String_Parameters_LocalUserLevel),
         };
      }
      /// <summary>
      /// Deactivate SIL/WHG menu, style 7 and user level 1, built the same way as the SIL/WHG
      /// confirmation menu but with its own item list type and label.
      /// </summary>
      static DataObjectDecoratorAttributeBase[] Online_ResetSIL_1235785567_383853077_1_Attrs() 
      { 
         return new DataObjectDecoratorAttributeBase[]
         {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute((EnumMenuStyle)7),
            new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
            new ConstantEDDMenuValueListAttribute(typeof(Online_ResetSIL_1235785567_383853077_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources","DeactivateSILWHG", "b9b39685-c0a9-83b0-3757-4c7a7e694b5c","Deactivate SIL/WHG"
,@"no description available"),
            new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel),
         };
      }
      /// <summary>
      /// Second Configuration menu, the page form: style 2 rather than the top menu's 5, tooling
      /// page #79, and its own identifier for the shared Configuration key.
      /// </summary>
      static DataObjectDecoratorAttributeBase[] Online_HARTConfigPage_1286746392_1146052299_1_Attrs() 
      { 
         return new DataObjectDecoratorAttributeBase[]
         {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2),
            new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
            new ConstantEDDMenuValueListAttribute(typeof(Online_HARTConfigPage_1286746392_1146052299_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources","Configuration", "e2ebd9d1-dcb7-8680-865f-a8dc5d436856","Configuration"
,@"Tooling Page #79"),
            new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel),
         };
      }
      /// <summary>
      /// Switch output menu, style 5, user level 1, placeholder description.
      /// </summary>
      static DataObjectDecoratorAttributeBase[] Online_PulseFreqStatOutExpert_1292735780_1527585532_1_Attrs() 
      { 
         return new DataObjectDecoratorAttributeBase[]
         {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute((EnumMenuStyle)5),
            new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
            new ConstantEDDMenuValueListAttribute(typeof(Online_PulseFreqStatOutExpert_1292735780_1527585532_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources","SwitchOutput", "193807b3-eb90-ebc6-ddbe-c603bc969ce2","Switch output"
,@"no description available"),
            new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel),
         };
      }
      /// <summary>
      /// Configuration backup display page, style 2, tooling page #51, and user level 2, so its
      /// validity is judged at the same level as the linearization and advanced diagnostics pages.
      /// </summary>
      static DataObjectDecoratorAttributeBase[] Online_ConfigurationBackupDispExpertPage_1294030661_1843251440_1_Attrs() 
      { 
         return new DataObjectDecoratorAttributeBase[]
         {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute((EnumMenuStyle)2),
            new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
            new ConstantEDDMenuValueListAttribute(typeof(Online_ConfigurationBackupDispExpertPage_1294030661_1843251440_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources","ConfigurationBackupDisplay", "85bb4fb0-ed87-b581-5663-68d3141b2908","Configuration backup display"
,@"Tooling Page #51"),
            new UserLevelValidityAttribute(2,_String_Parameters_LocalUserLevel),
         };
      }
      /// <summary>
      /// Top Level menu, style 5, user level 1, placeholder description, with a constant item list
      /// from its own nested type.
      /// </summary>
      static DataObjectDecoratorAttributeBase[] Online_Level_1295850746_1645818079_1_Attrs() 
      { 
         return new DataObjectDecoratorAttributeBase[]
         {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute((EnumMenuStyle)5),
            new ConstantEDDMenuAccessAttribute((EnumMenuMethodAccess)0),
            new ConstantEDDMenuValueListAttribute(typeof(Online_Level_1295850746_1645818079_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources","LevelX", "434e3e40-7d74-5072-694f-6357f3d4d6fa","Level"
,@"no description available"),
            new UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel),
         };
      }
   }
}
