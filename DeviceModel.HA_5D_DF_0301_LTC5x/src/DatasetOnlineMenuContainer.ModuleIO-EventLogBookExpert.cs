/*
 * Builds, for a set of device menus, the attribute arrays that describe each menu: its style, its
 * access, the type that lists its items, its label and the user level it needs. Each static method
 * allocates a new array and fills it in the same slot order: a menu constraint marker, a constant
 * style, read access, the value list type, an optional dependency, a label and a user-level
 * validity entry. GasPhaseCompensation and InterfaceExpert have the extra dependency slot, so
 * their arrays hold seven entries, while all the others hold six. The methods share no state and
 * can be called in any order.
 */
using System;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.EDDDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Definition of a HART_DatasetOnline menu container.
    /// </summary>
    public partial class DatasetOnlineMenuContainer : HARTOnlineSessionBase
    {
        #region HARTMenuContainerProxyFactory
        
        /* *****************************************************************************
         * ***************************							****************************
         * This region provides basic functionalities and must not be changed manually.							
         * ***************************							***************************
         * ***************************************************************************** */

        private static DataObjectDecoratorAttributeBase[] Online_ModuleIO_75943638_2062307054_1_Attrs() 
        {
            // The length has to match the highest index written below, here 5. Adding an attribute
            // without growing the array throws IndexOutOfRangeException, and growing it without
            // filling the new slot leaves a null entry in the returned array.
            DataObjectDecoratorAttributeBase[] attrGroup = new DataObjectDecoratorAttributeBase[6];

            // Slot 0 is the constraint marker. It is built without arguments and comes first in
            // every method of this file, so code that reads these arrays by position sees the same
            // entry at index 0 for each menu.
            attrGroup[0] = new EDDMenuConstraintAttribute();
            // Group is one of the three styles used in this file. The others are Table, for pages,
            // and MethodDefinition, for the two SIL/WHG confirmation entries.
            attrGroup[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Group);
            // Every method here passes EnumMenuMethodAccess.Read, so none of these menus is
            // declared with any other access level.
            attrGroup[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
            // The value list is passed as a Type, not as an instance. It names the nested
            // MenuItemsList class whose name and numeric suffix match this method's name, so
            // renaming one without the other breaks the link.
            attrGroup[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_ModuleIO_75943638_2062307054_1_MenuItemsList));
            // String Literals 
            attrGroup[4] = new ConstantLabelAttribute(@"DeviceModelResources",@"IOModule",@"ad484139-7b46-432f-6233-4c647c64495f", @"I/O module", @"no description available");
            // String Literals     
            attrGroup[5] = new UserLevelValidityAttribute((Int32)(3), _String_Parameters_LocalUserLevel); 
            
            // The label slot above takes five strings in the same order in every method:
            // "DeviceModelResources", a key, an identifier, the display text and a description.
            // The last slot receives level 3 and _String_Parameters_LocalUserLevel.
            return attrGroup;
        }

        /// <summary>
        /// Echo tracking page: Table style with a constant item list and user level 1. Its label
        /// description is "Tooling Page #71" instead of the "no description available" used by the
        /// group menus.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_EchoTrackingPage_78980550_719813385_1_Attrs() 
        {
            // Six slots, indices 0 to 5, with the same layout as the I/O module method above.
            DataObjectDecoratorAttributeBase[] attrGroup = new DataObjectDecoratorAttributeBase[6];

            attrGroup[0] = new EDDMenuConstraintAttribute();
            attrGroup[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Table);
            attrGroup[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
            // A constant value list means this page's items are fixed by the listed type, with no
            // dependency entry that would make them change.
            attrGroup[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_EchoTrackingPage_78980550_719813385_1_MenuItemsList));
            // String Literals 
            attrGroup[4] = new ConstantLabelAttribute(@"DeviceModelResources",@"EchoTracking",@"bec9d7df-fddf-9a93-a173-a9c954444090", @"Echo tracking", @"Tooling Page #71");
            // String Literals     
            attrGroup[5] = new UserLevelValidityAttribute((Int32)(1), _String_Parameters_LocalUserLevel); 
            
            // The user-level slot above passes 1, the value most methods in this file use. The I/O
            // module, echo threshold, feedthrough, mainboard and I/O info menus pass 3, and
            // Simulation 4 passes 2.
            return attrGroup;
        }

        /// <summary>
        /// SIL/WHG confirmation entry built with MethodDefinition style instead of Group or Table.
        /// Its layout matches the process property confirmation method further down, which shows
        /// the same label text under a different key.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SILEmptyConfirm_79799056_1522234352_1_Attrs() 
        {
            DataObjectDecoratorAttributeBase[] attrGroup = new DataObjectDecoratorAttributeBase[6];

            attrGroup[0] = new EDDMenuConstraintAttribute();
            // MethodDefinition marks this entry as a method definition rather than a container of
            // items. The other slots stay in the same positions, so code reading the array by
            // index does not need a special case.
            attrGroup[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MethodDefinition);
            attrGroup[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
            attrGroup[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_SILEmptyConfirm_79799056_1522234352_1_MenuItemsList));
            // String Literals 
            attrGroup[4] = new ConstantLabelAttribute(@"DeviceModelResources",@"SILWHGConfirmation",@"3b37cccd-eb94-6084-7383-a4e8d77ab7f9", @"SIL/WHG confirmation", @"no description available");
            // String Literals     
            attrGroup[5] = new UserLevelValidityAttribute((Int32)(1), _String_Parameters_LocalUserLevel); 
            
            return attrGroup;
        }

        /// <summary>
        /// Gas phase compensation is one of the two menus whose item list can change. It uses a
        /// dynamic value list and a dependency, and therefore a seven-slot array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_GasPhaseCompensation_92363465_1828870972_1_Attrs() 
        {
            // Seven slots because index 4 holds the dependency and shifts the label and user-level
            // entries to indices 5 and 6.
            DataObjectDecoratorAttributeBase[] attrGroup = new DataObjectDecoratorAttributeBase[7];

            attrGroup[0] = new EDDMenuConstraintAttribute();
            attrGroup[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Group);
            attrGroup[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
            // The two bool arrays each hold one element here and two in InterfaceExpert, so their
            // length follows the menu. If items are added to the listed type, these arrays
            // probably have to grow with them.
            attrGroup[3] = new DynamicEDDMenuValueListAttribute(typeof(Online_GasPhaseCompensation_92363465_1828870972_1_MenuItemsList), new bool[] {false}, new bool[] {false});
            // The dependency names its handler type and the single parameter path
            // "Parameters.SB_MeasurementMode_1", so a change to that parameter is tied to this
            // menu's item list. InterfaceExpert declares the same path.
            attrGroup[4] = new DependencyAttribute(typeof(Online_GasPhaseCompensation_92363465_1828870972_1_MenuItemsList_GlobalDep), new String[] {@"Parameters.SB_MeasurementMode_1"});
            // String Literals 
            attrGroup[5] = new ConstantLabelAttribute(@"DeviceModelResources",@"GasPhaseCompensation",@"231a2222-6640-345c-0bad-8becba5fb8d4", @"Gas phase compensation", @"no description available");
            // String Literals     
            attrGroup[6] = new UserLevelValidityAttribute((Int32)(1), _String_Parameters_LocalUserLevel); 
            
            // The label and user level are at indices 5 and 6 in this layout, one position later
            // than in the six-slot methods.
            return attrGroup;
        }

        /// <summary>
        /// Interface menu, built like gas phase compensation: Group style, a dynamic value list, a
        /// dependency on the measurement mode parameter and user level 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_InterfaceExpert_92840273_1828870972_1_Attrs() 
        {
            DataObjectDecoratorAttributeBase[] attrGroup = new DataObjectDecoratorAttributeBase[7];

            attrGroup[0] = new EDDMenuConstraintAttribute();
            attrGroup[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Group);
            attrGroup[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
            // Both bool arrays have two elements here, against one element in the gas phase
            // compensation method.
            attrGroup[3] = new DynamicEDDMenuValueListAttribute(typeof(Online_InterfaceExpert_92840273_1828870972_1_MenuItemsList), new bool[] {false, false}, new bool[] {false, false});
            // The dependency handler is a separate nested type, paired by name with this menu's
            // MenuItemsList, and the parameter path is the same as in the gas phase compensation
            // method.
            attrGroup[4] = new DependencyAttribute(typeof(Online_InterfaceExpert_92840273_1828870972_1_MenuItemsList_GlobalDep), new String[] {@"Parameters.SB_MeasurementMode_1"});
            // String Literals 
            attrGroup[5] = new ConstantLabelAttribute(@"DeviceModelResources",@"Interface",@"cbe9f4e2-16a9-a6a0-9028-355f5a3d199a", @"Interface", @"no description available");
            // String Literals     
            attrGroup[6] = new UserLevelValidityAttribute((Int32)(1), _String_Parameters_LocalUserLevel); 
            
            return attrGroup;
        }

        /// <summary>
        /// Diagnostic list page: Table style, constant items and user level 1, with the six-slot
        /// layout.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_DiagnosticListExpertPage_98247210_694848148_1_Attrs() 
        {
            DataObjectDecoratorAttributeBase[] attrGroup = new DataObjectDecoratorAttributeBase[6];

            attrGroup[0] = new EDDMenuConstraintAttribute();
            attrGroup[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Table);
            attrGroup[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
            attrGroup[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_DiagnosticListExpertPage_98247210_694848148_1_MenuItemsList));
            // String Literals 
            attrGroup[4] = new ConstantLabelAttribute(@"DeviceModelResources",@"DiagnosticsList",@"19252ad2-5725-1ac9-ada5-c91006d8aebc", @"Diagnostic list", @"no description available");
            // String Literals     
            attrGroup[5] = new UserLevelValidityAttribute((Int32)(1), _String_Parameters_LocalUserLevel); 
            
            return attrGroup;
        }

        /// <summary>
        /// Echo threshold page: a Table like echo tracking, but with user level 3 instead of 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_EchoThresholdPage_101571373_1672388146_1_Attrs() 
        {
            DataObjectDecoratorAttributeBase[] attrGroup = new DataObjectDecoratorAttributeBase[6];

            attrGroup[0] = new EDDMenuConstraintAttribute();
            attrGroup[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Table);
            attrGroup[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
            attrGroup[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_EchoThresholdPage_101571373_1672388146_1_MenuItemsList));
            // String Literals 
            attrGroup[4] = new ConstantLabelAttribute(@"DeviceModelResources",@"EchoThreshold",@"b4d9a3cd-14e2-b598-a56e-a5dbcab89f66", @"Echo threshold", @"Tooling Page #65");
            // String Literals     
            attrGroup[5] = new UserLevelValidityAttribute((Int32)(3), _String_Parameters_LocalUserLevel); 
            
            return attrGroup;
        }

        /// <summary>
        /// Expert page: Table style, constant items and user level 1. Its label key and display
        /// text are both "Expert".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_ExpertPage_112223848_2144664700_1_Attrs() 
        {
            DataObjectDecoratorAttributeBase[] attrGroup = new DataObjectDecoratorAttributeBase[6];

            attrGroup[0] = new EDDMenuConstraintAttribute();
            attrGroup[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Table);
            attrGroup[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
            attrGroup[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_ExpertPage_112223848_2144664700_1_MenuItemsList));
            // String Literals 
            attrGroup[4] = new ConstantLabelAttribute(@"DeviceModelResources",@"Expert",@"b847423d-7a44-4b3e-2320-6b6397786c94", @"Expert", @"no description available");
            // String Literals     
            attrGroup[5] = new UserLevelValidityAttribute((Int32)(1), _String_Parameters_LocalUserLevel); 
            
            return attrGroup;
        }

        /// <summary>
        /// Simulation 4 page: the only method in this file that passes user level 2.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SimulationPage4_120606691_396879129_1_Attrs() 
        {
            DataObjectDecoratorAttributeBase[] attrGroup = new DataObjectDecoratorAttributeBase[6];

            attrGroup[0] = new EDDMenuConstraintAttribute();
            attrGroup[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Table);
            attrGroup[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
            attrGroup[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_SimulationPage4_120606691_396879129_1_MenuItemsList));
            // String Literals 
            attrGroup[4] = new ConstantLabelAttribute(@"DeviceModelResources",@"SimulationX_4",@"dceae8a9-05c3-aaa9-a979-91a759496f66", @"Simulation 4", @"no description available");
            // String Literals     
            attrGroup[5] = new UserLevelValidityAttribute((Int32)(2), _String_Parameters_LocalUserLevel); 
            
            return attrGroup;
        }

        /// <summary>
        /// Administration: a Group menu with constant items and user level 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Administration_121608337_1645818079_1_Attrs() 
        {
            DataObjectDecoratorAttributeBase[] attrGroup = new DataObjectDecoratorAttributeBase[6];

            attrGroup[0] = new EDDMenuConstraintAttribute();
            attrGroup[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Group);
            attrGroup[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
            attrGroup[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_Administration_121608337_1645818079_1_MenuItemsList));
            // String Literals 
            attrGroup[4] = new ConstantLabelAttribute(@"DeviceModelResources",@"Administration",@"dff2e5d6-deb3-abab-9091-a2e0d74c6278", @"Administration", @"no description available");
            // String Literals     
            attrGroup[5] = new UserLevelValidityAttribute((Int32)(1), _String_Parameters_LocalUserLevel); 
            
            return attrGroup;
        }

        /// <summary>
        /// Safety settings 2 page: Table style and user level 1. Its description string follows the
        /// same "Tooling Page" pattern as the other Table pages.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SafetySettingsExpertPage2_140063672_473950043_1_Attrs() 
        {
            DataObjectDecoratorAttributeBase[] attrGroup = new DataObjectDecoratorAttributeBase[6];

            attrGroup[0] = new EDDMenuConstraintAttribute();
            attrGroup[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Table);
            attrGroup[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
            attrGroup[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_SafetySettingsExpertPage2_140063672_473950043_1_MenuItemsList));
            // String Literals 
            attrGroup[4] = new ConstantLabelAttribute(@"DeviceModelResources",@"SafetySettingsX_2",@"1d252fec-5b24-0dfa-26c7-d3eeedbbeeb3", @"Safety settings 2", @"Tooling Page #62.2");
            // String Literals     
            attrGroup[5] = new UserLevelValidityAttribute((Int32)(1), _String_Parameters_LocalUserLevel); 
            
            return attrGroup;
        }

        /// <summary>
        /// Feedthrough module: a Group with constant items and user level 3, the same level as the
        /// I/O module group at the top.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_ModuleFeedThrough_145989998_2062307054_1_Attrs() 
        {
            DataObjectDecoratorAttributeBase[] attrGroup = new DataObjectDecoratorAttributeBase[6];

            attrGroup[0] = new EDDMenuConstraintAttribute();
            attrGroup[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Group);
            attrGroup[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
            attrGroup[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_ModuleFeedThrough_145989998_2062307054_1_MenuItemsList));
            // String Literals 
            attrGroup[4] = new ConstantLabelAttribute(@"DeviceModelResources",@"ModuleFeedThrough",@"244f33ed-10f3-d992-7985-94aba7a5a8bb", @"Feedthrough module", @"no description available");
            // String Literals     
            attrGroup[5] = new UserLevelValidityAttribute((Int32)(3), _String_Parameters_LocalUserLevel); 
            
            return attrGroup;
        }

        /// <summary>
        /// Mainboard module page: Table style and user level 3. Its label key, "ModuleMainboard",
        /// differs from the method name.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_MainBoardInfoPage_149054433_984944385_1_Attrs() 
        {
            DataObjectDecoratorAttributeBase[] attrGroup = new DataObjectDecoratorAttributeBase[6];

            attrGroup[0] = new EDDMenuConstraintAttribute();
            attrGroup[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Table);
            attrGroup[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
            attrGroup[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_MainBoardInfoPage_149054433_984944385_1_MenuItemsList));
            // String Literals 
            attrGroup[4] = new ConstantLabelAttribute(@"DeviceModelResources",@"ModuleMainboard",@"d7d2cdce-21e7-c486-955d-aec5d39995ca", @"Mainboard module", @"Tooling Page #49.2");
            // String Literals     
            attrGroup[5] = new UserLevelValidityAttribute((Int32)(3), _String_Parameters_LocalUserLevel); 
            
            return attrGroup;
        }

        /// <summary>
        /// I/O info page: it shows the same display text, "I/O module", as the first method, but
        /// under a different identifier and as a Table, not a Group. Both use user level 3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_IOInfoPage_152444078_75943638_1_Attrs() 
        {
            DataObjectDecoratorAttributeBase[] attrGroup = new DataObjectDecoratorAttributeBase[6];

            attrGroup[0] = new EDDMenuConstraintAttribute();
            attrGroup[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Table);
            attrGroup[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
            attrGroup[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_IOInfoPage_152444078_75943638_1_MenuItemsList));
            // String Literals 
            attrGroup[4] = new ConstantLabelAttribute(@"DeviceModelResources",@"IOModule",@"ae4b473d-7748-2118-5b2d-566b8e6c7c8e", @"I/O module", @"Tooling Page #49.1");
            // String Literals     
            attrGroup[5] = new UserLevelValidityAttribute((Int32)(3), _String_Parameters_LocalUserLevel); 
            
            return attrGroup;
        }

        /// <summary>
        /// Second SIL/WHG confirmation entry. It has the same key and display text as the empty
        /// confirmation method, but a different identifier string, so the two stay distinct
        /// entries.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SILProcessPropertyConfirm_155481140_1522234352_1_Attrs() 
        {
            DataObjectDecoratorAttributeBase[] attrGroup = new DataObjectDecoratorAttributeBase[6];

            attrGroup[0] = new EDDMenuConstraintAttribute();
            attrGroup[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MethodDefinition);
            attrGroup[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
            attrGroup[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_SILProcessPropertyConfirm_155481140_1522234352_1_MenuItemsList));
            // String Literals 
            attrGroup[4] = new ConstantLabelAttribute(@"DeviceModelResources",@"SILWHGConfirmation",@"fc271f07-5337-02bc-f327-3052e1d8bc8b", @"SIL/WHG confirmation", @"no description available");
            // String Literals     
            attrGroup[5] = new UserLevelValidityAttribute((Int32)(1), _String_Parameters_LocalUserLevel); 
            
            return attrGroup;
        }

        /// <summary>
        /// Min/max values 4 page: Table style, constant items and user level 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_MinMaxValuesPage4_164840074_882679735_1_Attrs() 
        {
            DataObjectDecoratorAttributeBase[] attrGroup = new DataObjectDecoratorAttributeBase[6];

            attrGroup[0] = new EDDMenuConstraintAttribute();
            attrGroup[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Table);
            attrGroup[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
            attrGroup[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_MinMaxValuesPage4_164840074_882679735_1_MenuItemsList));
            // String Literals 
            attrGroup[4] = new ConstantLabelAttribute(@"DeviceModelResources",@"MinMaxValuesX_4",@"e4b3d8de-f6ab-df93-747d-bbc0cb9ca991", @"Min/max values 4", @"Tooling Page #101.4");
            // String Literals     
            attrGroup[5] = new UserLevelValidityAttribute((Int32)(1), _String_Parameters_LocalUserLevel); 
            
            return attrGroup;
        }

        /// <summary>
        /// Event logbook: a Group with constant items and user level 1. It uses the same numeric
        /// suffix, 2062307054, as the I/O module and feedthrough module methods.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_EventLogBookExpert_178815115_2062307054_1_Attrs() 
        {
            DataObjectDecoratorAttributeBase[] attrGroup = new DataObjectDecoratorAttributeBase[6];

            attrGroup[0] = new EDDMenuConstraintAttribute();
            attrGroup[1] = new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Group);
            attrGroup[2] = new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read);
            attrGroup[3] = new ConstantEDDMenuValueListAttribute(typeof(Online_EventLogBookExpert_178815115_2062307054_1_MenuItemsList));
            // String Literals 
            attrGroup[4] = new ConstantLabelAttribute(@"DeviceModelResources",@"EventLogbook",@"b28fe5be-20e5-f7cf-7a91-81d1c782b362", @"Event logbook", @"no description available");
            // String Literals     
            attrGroup[5] = new UserLevelValidityAttribute((Int32)(1), _String_Parameters_LocalUserLevel); 
            
            // As in every method here, the caller receives a fully populated array with no null
            // slots, and each call allocates a new array.
            return attrGroup;
        }

        #endregion
    }
}
