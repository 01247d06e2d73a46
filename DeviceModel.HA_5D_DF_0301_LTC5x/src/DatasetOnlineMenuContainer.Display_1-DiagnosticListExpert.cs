/*
 * Supplies the decorator attributes that describe a set of online menus, with one private static
 * factory per menu that builds and returns a new array on each call. Every array fills its first
 * four slots in the same order: a menu constraint, a menu style, online access, and the type that
 * lists the menu's items. A label follows, and all but one method then add a
 * UserLevelValidityAttribute tied to _String_Parameters_LocalUserLevel. The methods share no
 * mutable state and need no call order. They differ in style (Frame, Method, ListParameters or
 * Grid), label, user-level number, and in one case a dynamic item list plus a dependency.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    using global::CoDIA.Extension.EDDDataTypes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    
    
    public partial class DatasetOnlineMenuContainer : HARTOnlineSessionBase {
        
        /// <summary>
        /// Builds the six attributes for the Frame-style Display 1 menu. Because each call
        /// allocates a fresh array, a caller that edits the returned array changes nothing for
        /// other menus or for later calls to this method.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Display_1_559235389_1202910706_1_Attrs() {
          // The length 6 must equal the number of slots filled below. A seventh assignment would
          // throw IndexOutOfRangeException, and a slot left unassigned would be returned as null.
          DataObjectDecoratorAttributeBase[] attrArray = new DataObjectDecoratorAttributeBase[6];
          // Index 0 holds the constraint attribute in every method of this file. Keeping that
          // position matters for any code that reads these arrays by index.
          attrArray[0] = new EDDMenuConstraintAttribute();
          EnumMenuStyle arg1 = EnumMenuStyle.Frame;
          attrArray[1] = new ConstantEDDMenuStyleAttribute(arg1);
          EnumMenuMethodAccess arg2 = EnumMenuMethodAccess.Online;
          attrArray[2] = new ConstantEDDMenuAccessAttribute(arg2);
          // The item list is given as a type, not as instances, so the members of the menu are
          // defined by that nested type rather than in this method.
          Type arg3 = typeof(Online_Display_1_559235389_1202910706_1_MenuItemsList);
          attrArray[3] = new ConstantEDDMenuValueListAttribute(arg3);
          // The label arguments are the resource set name DeviceModelResources, the key
          // DisplayX_1, an identifier string, the literal text Display 1 and a second literal
          // text. The other methods follow the same argument order.
          attrArray[4] = new ConstantLabelAttribute("DeviceModelResources", "DisplayX_1", "bd9e9f73-753d-3f3a-3449-3db090426d55", "Display 1", "Tooling Page #28.1");
          // Passes the number 1 together with _String_Parameters_LocalUserLevel. Other methods
          // pass 2 or 3 here, so this number is the only part of this slot that varies between
          // menus.
          attrArray[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
          return attrArray;
        }
        
        /// <summary>
        /// Same six-slot layout as Display 1, but with Method style. Its label key and texts repeat
        /// those of SILSequencePage and SILSequencePreparation, so only the identifier string tells
        /// the three labels apart.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SILTubeDiameterConfirm_575526788_1522234352_1_Attrs() {
          DataObjectDecoratorAttributeBase[] attrArray = new DataObjectDecoratorAttributeBase[6];
          attrArray[0] = new EDDMenuConstraintAttribute();
          // Method style is used by exactly three methods here: this one, SILSequencePage and
          // SILSequencePreparation.
          EnumMenuStyle arg1 = EnumMenuStyle.Method;
          attrArray[1] = new ConstantEDDMenuStyleAttribute(arg1);
          EnumMenuMethodAccess arg2 = EnumMenuMethodAccess.Online;
          attrArray[2] = new ConstantEDDMenuAccessAttribute(arg2);
          Type arg3 = typeof(Online_SILTubeDiameterConfirm_575526788_1522234352_1_MenuItemsList);
          attrArray[3] = new ConstantEDDMenuValueListAttribute(arg3);
          attrArray[4] = new ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "10271a1c-1e32-1f0c-03b1-beda7a82a4d0", "SIL/WHG confirmation", "no description available");
          attrArray[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
          return attrArray;
        }
        
        /// <summary>
        /// Frame-style menu for the first of four Sensor properties pages. Pages 2 to 4 keep this
        /// layout but pass user-level number 3 where this page passes 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SensorPropertiesPage1_581589623_212876754_1_Attrs() {
          DataObjectDecoratorAttributeBase[] attrArray = new DataObjectDecoratorAttributeBase[6];
          attrArray[0] = new EDDMenuConstraintAttribute();
          EnumMenuStyle arg1 = EnumMenuStyle.Frame;
          attrArray[1] = new ConstantEDDMenuStyleAttribute(arg1);
          EnumMenuMethodAccess arg2 = EnumMenuMethodAccess.Online;
          attrArray[2] = new ConstantEDDMenuAccessAttribute(arg2);
          Type arg3 = typeof(Online_SensorPropertiesPage1_581589623_212876754_1_MenuItemsList);
          attrArray[3] = new ConstantEDDMenuValueListAttribute(arg3);
          attrArray[4] = new ConstantLabelAttribute("DeviceModelResources", "SensorPropertiesX_1", "2d361608-8a18-2a0c-d98d-dba0d3b1bac4", "Sensor properties 1", "Tooling Page #74.1");
          attrArray[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
          return attrArray;
        }
        
        /// <summary>
        /// ListParameters-style menu for envelope diagnostics, with the usual six slots.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_EnvelopeDiagnostics_586516959_2062307054_1_Attrs() {
          DataObjectDecoratorAttributeBase[] attrArray = new DataObjectDecoratorAttributeBase[6];
          attrArray[0] = new EDDMenuConstraintAttribute();
          EnumMenuStyle arg1 = EnumMenuStyle.ListParameters;
          attrArray[1] = new ConstantEDDMenuStyleAttribute(arg1);
          EnumMenuMethodAccess arg2 = EnumMenuMethodAccess.Online;
          attrArray[2] = new ConstantEDDMenuAccessAttribute(arg2);
          Type arg3 = typeof(Online_EnvelopeDiagnostics_586516959_2062307054_1_MenuItemsList);
          attrArray[3] = new ConstantEDDMenuValueListAttribute(arg3);
          attrArray[4] = new ConstantLabelAttribute("DeviceModelResources", "EnvelopeDiagnostics", "18292550-6749-5ae5-be8b-a7d999819cc2", "Envelope diagnostics", "no description available");
          // This is the only method in the file that passes user-level number 2.
          attrArray[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
          return attrArray;
        }
        
        /// <summary>
        /// Builds seven attributes instead of six, because the item list is dynamic and a
        /// dependency attribute is added. That addition moves the label to index 5 and the
        /// user-level attribute to index 6.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_TrendExpert_598200628_2062307054_1_Attrs() {
          // Seven slots are needed: indices 0 to 6 are each filled exactly once below. Adding or
          // removing an attribute means changing this size and shifting every later index.
          DataObjectDecoratorAttributeBase[] attrArray = new DataObjectDecoratorAttributeBase[7];
          attrArray[0] = new EDDMenuConstraintAttribute();
          EnumMenuStyle arg1 = EnumMenuStyle.ListParameters;
          attrArray[1] = new ConstantEDDMenuStyleAttribute(arg1);
          EnumMenuMethodAccess arg2 = EnumMenuMethodAccess.Online;
          attrArray[2] = new ConstantEDDMenuAccessAttribute(arg2);
          Type arg3 = typeof(Online_TrendExpert_598200628_2062307054_1_MenuItemsList);
          // The first of two one-element flag arrays, each holding a single false. Both are passed
          // with the list type at index 3.
          bool[] arg4 = new bool[1] {
                false};
          bool[] arg5 = new bool[1] {
                false};
          // This is the only method in the file that uses DynamicEDDMenuValueListAttribute. Every
          // other method uses ConstantEDDMenuValueListAttribute with just the list type.
          attrArray[3] = new DynamicEDDMenuValueListAttribute(arg3, arg4, arg5);
          // The dependency pairs the _GlobalDep companion of the item list type with a single
          // parameter path, Parameters.STD_SWOptionActiveOverview_1. Adding more paths means
          // growing arg7, not the attribute array.
          Type arg6 = typeof(Online_TrendExpert_598200628_2062307054_1_MenuItemsList_GlobalDep);
          string[] arg7 = new string[1] {
                "Parameters.STD_SWOptionActiveOverview_1"};
          attrArray[4] = new DependencyAttribute(arg6, arg7);
          // The label lands at index 5 here, one later than in the six-slot methods, because the
          // dependency occupies index 4.
          attrArray[5] = new ConstantLabelAttribute("DeviceModelResources", "DataLogging", "bdb7a5a6-dfbe-a833-2c17-11a572678898", "Data logging", "no description available");
          attrArray[6] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
          return attrArray;
        }
        
        /// <summary>
        /// Sensor properties page 2 matches page 1 except for its label and user-level number 3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SensorPropertiesPage2_605144056_212876754_1_Attrs() {
          DataObjectDecoratorAttributeBase[] attrArray = new DataObjectDecoratorAttributeBase[6];
          attrArray[0] = new EDDMenuConstraintAttribute();
          EnumMenuStyle arg1 = EnumMenuStyle.Frame;
          attrArray[1] = new ConstantEDDMenuStyleAttribute(arg1);
          EnumMenuMethodAccess arg2 = EnumMenuMethodAccess.Online;
          attrArray[2] = new ConstantEDDMenuAccessAttribute(arg2);
          Type arg3 = typeof(Online_SensorPropertiesPage2_605144056_212876754_1_MenuItemsList);
          attrArray[3] = new ConstantEDDMenuValueListAttribute(arg3);
          attrArray[4] = new ConstantLabelAttribute("DeviceModelResources", "SensorPropertiesX_2", "2d361608-8a18-2a0d-d98e-dba0d3b1bac4", "Sensor properties 2", "Tooling Page #74.2");
          // Passes 3 where page 1 passes 1. Pages 3 and 4 and the Debug page use the same value.
          attrArray[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
          return attrArray;
        }
        
        /// <summary>
        /// Method-style menu that reuses the SIL/WHG confirmation key and texts of
        /// SILTubeDiameterConfirm with its own identifier string.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SILSequencePage_606486446_1522234352_1_Attrs() {
          DataObjectDecoratorAttributeBase[] attrArray = new DataObjectDecoratorAttributeBase[6];
          attrArray[0] = new EDDMenuConstraintAttribute();
          EnumMenuStyle arg1 = EnumMenuStyle.Method;
          attrArray[1] = new ConstantEDDMenuStyleAttribute(arg1);
          EnumMenuMethodAccess arg2 = EnumMenuMethodAccess.Online;
          attrArray[2] = new ConstantEDDMenuAccessAttribute(arg2);
          Type arg3 = typeof(Online_SILSequencePage_606486446_1522234352_1_MenuItemsList);
          attrArray[3] = new ConstantEDDMenuValueListAttribute(arg3);
          attrArray[4] = new ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "252fc1c5-eb94-6084-817b-a5e9c3a5abf0", "SIL/WHG confirmation", "no description available");
          attrArray[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
          return attrArray;
        }
        
        /// <summary>
        /// Sensor properties page 3 follows page 2 exactly apart from its label key, identifier and
        /// texts.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SensorPropertiesPage3_628698488_212876754_1_Attrs() {
          DataObjectDecoratorAttributeBase[] attrArray = new DataObjectDecoratorAttributeBase[6];
          attrArray[0] = new EDDMenuConstraintAttribute();
          EnumMenuStyle arg1 = EnumMenuStyle.Frame;
          attrArray[1] = new ConstantEDDMenuStyleAttribute(arg1);
          EnumMenuMethodAccess arg2 = EnumMenuMethodAccess.Online;
          attrArray[2] = new ConstantEDDMenuAccessAttribute(arg2);
          Type arg3 = typeof(Online_SensorPropertiesPage3_628698488_212876754_1_MenuItemsList);
          attrArray[3] = new ConstantEDDMenuValueListAttribute(arg3);
          attrArray[4] = new ConstantLabelAttribute("DeviceModelResources", "SensorPropertiesX_3", "2d361608-8a18-2a0e-d98f-dba0d3b1bac4", "Sensor properties 3", "Tooling Page #74.3");
          attrArray[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
          return attrArray;
        }
        
        /// <summary>
        /// Sensor properties page 4 is the last of the four sensor pages and has the same layout
        /// and user-level number 3 as pages 2 and 3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SensorPropertiesPage4_652252921_212876754_1_Attrs() {
          DataObjectDecoratorAttributeBase[] attrArray = new DataObjectDecoratorAttributeBase[6];
          attrArray[0] = new EDDMenuConstraintAttribute();
          EnumMenuStyle arg1 = EnumMenuStyle.Frame;
          attrArray[1] = new ConstantEDDMenuStyleAttribute(arg1);
          EnumMenuMethodAccess arg2 = EnumMenuMethodAccess.Online;
          attrArray[2] = new ConstantEDDMenuAccessAttribute(arg2);
          Type arg3 = typeof(Online_SensorPropertiesPage4_652252921_212876754_1_MenuItemsList);
          attrArray[3] = new ConstantEDDMenuValueListAttribute(arg3);
          attrArray[4] = new ConstantLabelAttribute("DeviceModelResources", "SensorPropertiesX_4", "2d361608-8a18-2a0f-d990-dba0d3b1bac4", "Sensor properties 4", "Tooling Page #74.4");
          attrArray[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
          return attrArray;
        }
        
        /// <summary>
        /// Frame-style mapping menu with user-level number 1, using the plain six-slot layout.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_MappingExpertPage_658477805_1842375531_1_Attrs() {
          DataObjectDecoratorAttributeBase[] attrArray = new DataObjectDecoratorAttributeBase[6];
          attrArray[0] = new EDDMenuConstraintAttribute();
          EnumMenuStyle arg1 = EnumMenuStyle.Frame;
          attrArray[1] = new ConstantEDDMenuStyleAttribute(arg1);
          EnumMenuMethodAccess arg2 = EnumMenuMethodAccess.Online;
          attrArray[2] = new ConstantEDDMenuAccessAttribute(arg2);
          Type arg3 = typeof(Online_MappingExpertPage_658477805_1842375531_1_MenuItemsList);
          attrArray[3] = new ConstantEDDMenuValueListAttribute(arg3);
          attrArray[4] = new ConstantLabelAttribute("DeviceModelResources", "MappingX_1", "b5e9abcb-1ceb-c8a6-9d73-97993a4e475b", "Mapping 1", "no description available");
          attrArray[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
          return attrArray;
        }
        
        /// <summary>
        /// ListParameters-style menu labelled through the key OutputX, with the standard six slots
        /// and user-level number 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_HARTOutputOutput_675278747_1342548974_1_Attrs() {
          DataObjectDecoratorAttributeBase[] attrArray = new DataObjectDecoratorAttributeBase[6];
          attrArray[0] = new EDDMenuConstraintAttribute();
          EnumMenuStyle arg1 = EnumMenuStyle.ListParameters;
          attrArray[1] = new ConstantEDDMenuStyleAttribute(arg1);
          EnumMenuMethodAccess arg2 = EnumMenuMethodAccess.Online;
          attrArray[2] = new ConstantEDDMenuAccessAttribute(arg2);
          Type arg3 = typeof(Online_HARTOutputOutput_675278747_1342548974_1_MenuItemsList);
          attrArray[3] = new ConstantEDDMenuValueListAttribute(arg3);
          // The label's literal text is passed exactly as written, including its trailing
          // character, and its description text is the same placeholder sentence used by several
          // other menus.
          attrArray[4] = new ConstantLabelAttribute("DeviceModelResources", "OutputX", "e6d9f3f2-29e5-8574-16fe-4276664f4d46", "Output ", "no description available");
          attrArray[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
          return attrArray;
        }
        
        /// <summary>
        /// Frame-style Debug menu with user-level number 3. Its label key Debug is also used by the
        /// Record_DebugBatch grid below.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_DebugPage_683945101_1328023561_1_Attrs() {
          DataObjectDecoratorAttributeBase[] attrArray = new DataObjectDecoratorAttributeBase[6];
          attrArray[0] = new EDDMenuConstraintAttribute();
          EnumMenuStyle arg1 = EnumMenuStyle.Frame;
          attrArray[1] = new ConstantEDDMenuStyleAttribute(arg1);
          EnumMenuMethodAccess arg2 = EnumMenuMethodAccess.Online;
          attrArray[2] = new ConstantEDDMenuAccessAttribute(arg2);
          Type arg3 = typeof(Online_DebugPage_683945101_1328023561_1_MenuItemsList);
          attrArray[3] = new ConstantEDDMenuValueListAttribute(arg3);
          attrArray[4] = new ConstantLabelAttribute("DeviceModelResources", "Debug", "45484639-7640-392f-3444-2c94877b68f3", "Debug", "Tooling Page #75");
          attrArray[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
          return attrArray;
        }
        
        /// <summary>
        /// Grid-style menu, the only use of Grid in this file. It builds five attributes and has no
        /// UserLevelValidityAttribute, so nothing in its own array ties it to
        /// _String_Parameters_LocalUserLevel.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Record_DebugBatch_427441438_683945101_1_Attrs() {
          // Length 5 makes the label the last slot, at index 4. Adding a user-level attribute
          // would require growing the array to 6.
          DataObjectDecoratorAttributeBase[] attrArray = new DataObjectDecoratorAttributeBase[5];
          attrArray[0] = new EDDMenuConstraintAttribute();
          EnumMenuStyle arg1 = EnumMenuStyle.Grid;
          attrArray[1] = new ConstantEDDMenuStyleAttribute(arg1);
          EnumMenuMethodAccess arg2 = EnumMenuMethodAccess.Online;
          attrArray[2] = new ConstantEDDMenuAccessAttribute(arg2);
          Type arg3 = typeof(Online_Record_DebugBatch_427441438_683945101_1_MenuItemsList);
          attrArray[3] = new ConstantEDDMenuValueListAttribute(arg3);
          // Shares the key Debug and the text Debug with the Debug page label, but has a different
          // identifier string and the second text Record.
          attrArray[4] = new ConstantLabelAttribute("DeviceModelResources", "Debug", "8773e4fb-4d36-05d8-040a-0827f3e61a1c", "Debug", "Record");
          return attrArray;
        }
        
        /// <summary>
        /// Frame-style safety settings menu with the standard six slots and user-level number 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SafetySettingsPage_687835644_1799232661_1_Attrs() {
          DataObjectDecoratorAttributeBase[] attrArray = new DataObjectDecoratorAttributeBase[6];
          attrArray[0] = new EDDMenuConstraintAttribute();
          EnumMenuStyle arg1 = EnumMenuStyle.Frame;
          attrArray[1] = new ConstantEDDMenuStyleAttribute(arg1);
          EnumMenuMethodAccess arg2 = EnumMenuMethodAccess.Online;
          attrArray[2] = new ConstantEDDMenuAccessAttribute(arg2);
          Type arg3 = typeof(Online_SafetySettingsPage_687835644_1799232661_1_MenuItemsList);
          attrArray[3] = new ConstantEDDMenuValueListAttribute(arg3);
          attrArray[4] = new ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX", "2a07e0ac-07e9-cad0-9d7c-afcec9b1b6c9", "Safety settings", "no description available");
          attrArray[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
          return attrArray;
        }
        
        /// <summary>
        /// Third Method-style menu with the SIL/WHG confirmation key and texts. Only its identifier
        /// string and item list type differ from the other two.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SILSequencePreparation_692445111_1522234352_1_Attrs() {
          DataObjectDecoratorAttributeBase[] attrArray = new DataObjectDecoratorAttributeBase[6];
          attrArray[0] = new EDDMenuConstraintAttribute();
          EnumMenuStyle arg1 = EnumMenuStyle.Method;
          attrArray[1] = new ConstantEDDMenuStyleAttribute(arg1);
          EnumMenuMethodAccess arg2 = EnumMenuMethodAccess.Online;
          attrArray[2] = new ConstantEDDMenuAccessAttribute(arg2);
          Type arg3 = typeof(Online_SILSequencePreparation_692445111_1522234352_1_MenuItemsList);
          attrArray[3] = new ConstantEDDMenuValueListAttribute(arg3);
          attrArray[4] = new ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "fa251a1a-3c35-121a-029e-ceea9b87a6c8", "SIL/WHG confirmation", "no description available");
          attrArray[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
          return attrArray;
        }
        
        /// <summary>
        /// ListParameters-style menu whose label key is SwitchOutput, with user-level number 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_PulseFrequencyStatusOutput_694201141_1645818079_1_Attrs() {
          DataObjectDecoratorAttributeBase[] attrArray = new DataObjectDecoratorAttributeBase[6];
          attrArray[0] = new EDDMenuConstraintAttribute();
          EnumMenuStyle arg1 = EnumMenuStyle.ListParameters;
          attrArray[1] = new ConstantEDDMenuStyleAttribute(arg1);
          EnumMenuMethodAccess arg2 = EnumMenuMethodAccess.Online;
          attrArray[2] = new ConstantEDDMenuAccessAttribute(arg2);
          Type arg3 = typeof(Online_PulseFrequencyStatusOutput_694201141_1645818079_1_MenuItemsList);
          attrArray[3] = new ConstantEDDMenuValueListAttribute(arg3);
          attrArray[4] = new ConstantLabelAttribute("DeviceModelResources", "SwitchOutput", "1afe3106-6121-35a8-ab6b-b2080bf000ea", "Switch output", "no description available");
          attrArray[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
          return attrArray;
        }
        
        /// <summary>
        /// ListParameters-style diagnostic list menu with the standard six slots and user-level
        /// number 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_DiagnosticListExpert_694848148_2062307054_1_Attrs() {
          DataObjectDecoratorAttributeBase[] attrArray = new DataObjectDecoratorAttributeBase[6];
          attrArray[0] = new EDDMenuConstraintAttribute();
          EnumMenuStyle arg1 = EnumMenuStyle.ListParameters;
          attrArray[1] = new ConstantEDDMenuStyleAttribute(arg1);
          EnumMenuMethodAccess arg2 = EnumMenuMethodAccess.Online;
          attrArray[2] = new ConstantEDDMenuAccessAttribute(arg2);
          Type arg3 = typeof(Online_DiagnosticListExpert_694848148_2062307054_1_MenuItemsList);
          // The list type passed here is this method's own nested MenuItemsList type. Each method
          // references only its own item list type, never another menu's.
          attrArray[3] = new ConstantEDDMenuValueListAttribute(arg3);
          attrArray[4] = new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsList", "fe232bf6-1cc1-d6cb-d0b9-a8e4dca59bb2", "Diagnostic list", "no description available");
          // Like most menus here it passes 1. In this file only the Envelope diagnostics menu
          // passes 2, only the sensor pages 2 to 4 and the Debug page pass 3, and the
          // Record_DebugBatch grid has no such slot.
          attrArray[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
          return attrArray;
        }
    }
}
