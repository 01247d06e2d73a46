/*
 * Builds the decorator attribute arrays for the menu entries and images of a HART online device
 * model. Each private static method creates a new DataObjectDecoratorAttributeBase array and
 * returns it. The fourteen menu methods fill their slots in one fixed order: a menu constraint, a
 * menu style, a menu access mode, a value list naming a nested MenuItemsList type, a label, and a
 * user-level validity tied to _String_Parameters_LocalUserLevel. The record entry leaves out the
 * last slot, so it has five. The nine image methods fill two slots: a no-constraints marker and an
 * image path in ImageResources. The methods do not call one another and share no state except that
 * static member, so call order does not matter.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    
    public partial class DatasetMasterOnlineMenuContainer : global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.HARTOnlineDeviceModelBase {
        
        /// <summary>
        /// Builds the View-style menu entry labelled "Current output 1-1". Each call allocates a
        /// new array and new attribute objects, so a caller that edits the returned array does not
        /// change what later calls return. The nested items type goes into slot 3 through typeof
        /// only, so that type is referenced here but never instantiated.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_CurrentOutput_X_ExpertPage1_1929636164_712628691_1_Attrs() {
            // The length must equal the number of slots filled below. With 7, index 6 would stay
            // null; with 5, the assignment to index 5 would throw IndexOutOfRangeException.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            // Slot 0 is the menu constraint. Every menu method puts it first, while the image
            // methods use NoConstraintsAttribute in the same position.
            resultValue[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.View);
            // All fourteen menu methods pass OfflineMethods here, whatever their style, so the
            // access slot never distinguishes one entry from another.
            resultValue[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.OfflineMethods);
            resultValue[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutput_X_ExpertPage1_1929636164_712628691_1_MenuItemsList));
            // The key CurrentOutputXY_1_1 and its third argument differ from the ExpertPage2 and
            // ExpertPage3 labels only in a digit or a final character. A copied block for a new
            // page therefore needs every argument edited, not only the fallback text.
            resultValue[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_1_1", "5536ed09-4ef3-3a24-f6df-39074321edc9", "Current output 1-1", "Tooling Page#76.1");
            // Eleven menu entries pass level 1 and two pass level 2. The second argument is the
            // same static member in every case, so only the number sets an entry apart.
            resultValue[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return resultValue;
        }
        
        /// <summary>
        /// Builds the entry with Method style rather than View. Its label key and text,
        /// SILWHGConfirmation and "SIL/WHG confirmation", are the same as in the SIL sequence entry
        /// below, so the two differ only in their third label argument and their items type.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SILUppermediumFixedDCRangeConfirm_1942031142_1522234352_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            resultValue[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // Method style is used here and in the SIL sequence entry only; the other menu entries
            // use View, MethodMenu or Record.
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Method);
            resultValue[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.OfflineMethods);
            resultValue[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SILUppermediumFixedDCRangeConfirm_1942031142_1522234352_1_MenuItemsList));
            // Its description argument is the placeholder text "no description available", the
            // same as in the other Method, MethodMenu and device information entries. Only the
            // View pages carry page references here.
            resultValue[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "91c2a470-6c59-f4bf-9fd2-fa2d3b1c0d01", "SIL/WHG confirmation", "no description available");
            resultValue[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return resultValue;
        }
        
        /// <summary>
        /// Builds the second Method-style entry, with the same label text as the entry above. Keep
        /// the two separate when editing, since only the third label argument and the nested items
        /// type tell them apart.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SILSequenceLastPage_1943372505_1522234352_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            resultValue[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Method);
            resultValue[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.OfflineMethods);
            resultValue[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SILSequenceLastPage_1943372505_1522234352_1_MenuItemsList));
            // Apart from its third argument, this label matches the one in the method above, so a
            // new identifier here must not reuse the other entry's value.
            resultValue[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "fe0e2846-5735-9b9f-885b-81e4c3a7a1ce", "SIL/WHG confirmation", "no description available");
            resultValue[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return resultValue;
        }
        
        /// <summary>
        /// Builds the View-style entry labelled "Display 2", which is open at user level 1 like
        /// most pages here.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_DisplayPage2_1946654580_203433788_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            resultValue[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.View);
            resultValue[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.OfflineMethods);
            resultValue[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_DisplayPage2_1946654580_203433788_1_MenuItemsList));
            // The key DisplayX_2 follows the same key-plus-index pattern as CurrentOutputXY_1_2,
            // with the index written into the key string itself.
            resultValue[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DisplayX_2", "b0d6b991-d673-3b3d-3522-31a6526b7c98", "Display 2", "Tooling Page #50.2");
            resultValue[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return resultValue;
        }
        
        /// <summary>
        /// Builds the View-style entry labelled "Current output 1-2", the middle of three sibling
        /// pages built in this class that differ only in index values.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_CurrentOutput_X_ExpertPage2_1953190596_712628691_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            resultValue[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.View);
            resultValue[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.OfflineMethods);
            resultValue[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutput_X_ExpertPage2_1953190596_712628691_1_MenuItemsList));
            // Differs from the 1-1 label in the key suffix, one character of the third argument
            // and the page reference text.
            resultValue[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_1_2", "5536ed09-4ef3-3a24-f6df-39074322edca", "Current output 1-2", "Tooling Page #76.2");
            resultValue[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return resultValue;
        }
        
        /// <summary>
        /// Builds a MethodMenu-style entry labelled "Device information". The View-style page
        /// further down has the same key and text, so the two are told apart by style, items type
        /// and third label argument.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_DeviceInfo_1961183064_862378087_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            resultValue[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // MethodMenu is used here and by the Expert entry only, so changing it moves this
            // entry out of that pair.
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MethodMenu);
            resultValue[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.OfflineMethods);
            resultValue[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_DeviceInfo_1961183064_862378087_1_MenuItemsList));
            // The key DeviceInformationX also appears in the DeviceInfoPage label, with a
            // different third argument.
            resultValue[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX", "93baa6ab-edb2-95b9-97af-afd4a2707487", "Device information", "no description available");
            resultValue[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return resultValue;
        }
        
        /// <summary>
        /// Builds the View-style entry labelled "Angled bottom". It is one of only two entries that
        /// need user level 2 instead of 1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_LinearizationPage_AngledBottom_1973988602_1631399132_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            resultValue[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.View);
            resultValue[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.OfflineMethods);
            resultValue[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_LinearizationPage_AngledBottom_1973988602_1631399132_1_MenuItemsList));
            resultValue[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AngledBottom", "645b382f-41f2-0aeb-09ee-1dcdcf76e4e1", "Angled bottom", "Tooling Page #11b");
            // Level 2 here and in the envelope diagnostics entry are the only values above 1 in
            // this class. Lowering it to 1 would bring this entry into line with the common pages.
            resultValue[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return resultValue;
        }
        
        /// <summary>
        /// Builds the View-style page that has the same label key and text as the MethodMenu device
        /// information entry above. Its own items type keeps the two lists separate.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_DeviceInfoPage_1976468916_233893268_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            resultValue[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.View);
            resultValue[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.OfflineMethods);
            resultValue[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_DeviceInfoPage_1976468916_233893268_1_MenuItemsList));
            // Its third argument differs from the MethodMenu label with the same key, so the two
            // entries carry different identifiers while showing the same text.
            resultValue[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX", "e9e6d6cd-bfae-9db4-a281-90c1cdd5c3d0", "Device information", "no description available");
            resultValue[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return resultValue;
        }
        
        /// <summary>
        /// Builds the Record-style entry. It is the only menu method without a user-level slot, so
        /// nothing here ties it to _String_Parameters_LocalUserLevel.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1_Attrs() {
            // Five slots, not six, because the user-level attribute is left out. If it is added,
            // this length must become 6 first or the new index 5 assignment throws.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[5];
            resultValue[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // Record style appears only in this method; the value list in slot 3 follows it as in
            // the other menu methods.
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Record);
            resultValue[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.OfflineMethods);
            resultValue[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1_MenuItemsList));
            // The fallback text holds "@1" exactly as written, and nothing in this method replaces
            // it. The description argument is the word "Record" rather than a page reference.
            resultValue[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ExtendedOrderCodeX", "a4edaeaf-ee98-c5d0-b6c9-7e73756b7f90", "Extended order code @1", "Record");
            return resultValue;
        }
        
        /// <summary>
        /// Builds the View-style entry labelled "Current output 1-3", the last of the three sibling
        /// current-output pages.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_CurrentOutput_X_ExpertPage3_1976745029_712628691_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            resultValue[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.View);
            resultValue[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.OfflineMethods);
            resultValue[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutput_X_ExpertPage3_1976745029_712628691_1_MenuItemsList));
            // Continues the sibling pattern: the key ends in _1_3 and the page reference ends in
            // .3, matching the 1-1 and 1-2 labels in structure.
            resultValue[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_1_3", "5536ed09-4ef3-3a24-f6df-39074323edcb", "Current output 1-3", "Tooling Page #76.3");
            resultValue[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return resultValue;
        }
        
        /// <summary>
        /// Builds the View-style entry labelled "Envelope diagnostics", the second of the two
        /// entries that require user level 2.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_EnvelopeDiagnosticsPage_1980864926_586516959_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            resultValue[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.View);
            resultValue[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.OfflineMethods);
            resultValue[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_EnvelopeDiagnosticsPage_1980864926_586516959_1_MenuItemsList));
            // The description text is kept exactly as it is; it is passed through as a plain
            // string and not checked here.
            resultValue[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "EnvelopeDiagnostics", "18171b24-5d24-442f-1535-d310f18aa89e", "Envelope diagnostics", "Toolin Page #105");
            // Level 2 matches the angled bottom entry. These two are the only places in this class
            // where the first argument is not 1.
            resultValue[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return resultValue;
        }
        
        /// <summary>
        /// Builds the View-style entry labelled "Interface" at user level 1. The key and fallback
        /// text are both the single word "Interface".
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_InterfaceExpertPage2_2050263978_92840273_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            resultValue[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.View);
            resultValue[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.OfflineMethods);
            resultValue[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_InterfaceExpertPage2_2050263978_92840273_1_MenuItemsList));
            // The page reference "Tooling Page #72.2" uses the same numbered form as the other
            // View pages and is passed through as an ordinary string.
            resultValue[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Interface", "b9aedfc6-03e7-d9e2-8bb0-9ac6593a176d", "Interface", "Tooling Page #72.2");
            resultValue[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return resultValue;
        }
        
        /// <summary>
        /// Builds the View-style entry whose label key is DataLogging and whose text is "Data
        /// logging". The label is set only by these strings, so renaming the method would not
        /// change what the label carries.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_TrendPage_2101984631_21974520_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            resultValue[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.View);
            resultValue[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.OfflineMethods);
            resultValue[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_TrendPage_2101984631_21974520_1_MenuItemsList));
            // This description names two page references joined by "+" in one string, unlike the
            // single references in the other labels.
            resultValue[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DataLogging", "acbdac3d-794f-415b-4043-5c907175685c", "Data logging", "Tooling Page #43 + #100");
            resultValue[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return resultValue;
        }
        
        /// <summary>
        /// Builds the MethodMenu-style entry labelled "Expert". Like the other menu entries it
        /// requires user level 1 and offline-method access.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_Expert_2144664700_0_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            resultValue[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // Shares MethodMenu style with the device information entry. The two are the only
            // menus of this style built in this class.
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MethodMenu);
            resultValue[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.OfflineMethods);
            resultValue[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_Expert_2144664700_0_1_MenuItemsList));
            // Key and fallback text are both "Expert", and the description is the same placeholder
            // used by the Method and MethodMenu entries.
            resultValue[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Expert", "827b807d-440e-1707-f2ef-0c2ded00e63b", "Expert", "no description available");
            resultValue[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return resultValue;
        }
        
        /// <summary>
        /// Builds the two-slot attribute set for the image named Root, which points at fmp5x.jpg in
        /// ImageResources.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Root_Image_Attrs() {
            // Image sets have two slots: a constraint marker and a path. Adding a third attribute
            // needs this length raised, or the new index throws IndexOutOfRangeException.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            // Image entries use NoConstraintsAttribute in slot 0, where menu entries use
            // EDDMenuConstraintAttribute.
            resultValue[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            // The first argument is the resource set name, the same in all nine image methods;
            // only the file name changes between them.
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "fmp5x.jpg");
            return resultValue;
        }
        
        /// <summary>
        /// Builds the attribute set for the right-hand area image, which points at ehlogo.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] AreaMenuImageRight_425078829_2113184250_1_Image_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            resultValue[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            // Only the file name differs from the other image methods, so pointing this image at a
            // different file means editing just this string.
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "ehlogo.gif");
            return resultValue;
        }
        
        /// <summary>
        /// Builds the attribute set for the left-hand area image, using fmp5x_small.jpg rather than
        /// the fmp5x.jpg used by Root.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] AreaMenuImageLeft_1348997780_2113184250_1_Image_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            resultValue[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            // The file is a separate resource from the Root image's fmp5x.jpg, even though the
            // names share a base.
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "fmp5x_small.jpg");
            return resultValue;
        }
        
        /// <summary>
        /// Builds the image attributes for the display info page, pointing at
        /// Geraete_modulinformation.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DisplayInfoPage_45940657_1923762140_1_Image_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            resultValue[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Geraete_modulinformation.gif");
            return resultValue;
        }
        
        /// <summary>
        /// Builds the image attributes for the mapping setup page, pointing at setupmanmapping.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] MappingSetupPage_54674660_1121424190_1_Image_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            resultValue[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "setupmanmapping.gif");
            return resultValue;
        }
        
        /// <summary>
        /// Builds the image attributes for the second HART device info page, pointing at
        /// DeviceInfo.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] HARTDeviceInfoPage2_63136101_1961183064_1_Image_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            resultValue[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "DeviceInfo.gif");
            return resultValue;
        }
        
        /// <summary>
        /// Builds the image attributes for the first echo factor page. It uses
        /// Sens_out_com_HP_envelope.gif, the same file as the echo tracking page below.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] FirstEchoFactorPage_72952749_512960353_1_Image_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            resultValue[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            // Two image methods name this file. Changing it here leaves the echo tracking image
            // unchanged, because each method holds its own copy of the string.
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif");
            return resultValue;
        }
        
        /// <summary>
        /// Builds the image attributes for the echo tracking page, which shares its file with the
        /// first echo factor page above.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] EchoTrackingPage_78980550_719813385_1_Image_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            resultValue[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            // This string is separate from the identical one in the echo factor method, so the two
            // must be edited together if both pages should keep the same image.
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif");
            return resultValue;
        }
        
        /// <summary>
        /// Builds the image attributes for the SIL empty confirmation page, pointing at
        /// Silsequence1.gif.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] SILEmptyConfirm_79799056_1522234352_1_Image_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] resultValue = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            resultValue[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            // The file name is the only value that sets this image apart from the other eight,
            // since the resource set and the constraint slot are the same in all of them.
            resultValue[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif");
            return resultValue;
        }
    }
}
