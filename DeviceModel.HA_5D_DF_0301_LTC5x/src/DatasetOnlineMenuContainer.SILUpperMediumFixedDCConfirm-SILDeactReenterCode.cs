/*
 * Builds, for each of seventeen online menus, the array of decorator attribute objects that
 * describes that menu, one private static factory per menu. Every array holds, in the same slot
 * order, a parameterless menu constraint, a menu style, a read-only access setting, a value list
 * naming a nested items type, a resource-backed label, and a user-level validity check that reads
 * the shared _String_Parameters_LocalUserLevel member. The factories share no other state and can
 * be called in any order, since each only allocates new objects and reads that one member. The
 * Interface menu alone differs in shape: it uses a dynamic value list and adds a dependency on a
 * measurement-mode parameter, which grows its array to seven slots.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    
    
    public partial class DatasetOnlineMenuContainer : global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.HARTOnlineSessionBase {
        
        /// <summary>
        /// Returns the attributes for the SILUpperMediumFixedDCConfirm menu: VerticalList style,
        /// ReadOnly access, the label key "SILWHGConfirmation", and the number 1 for the level
        /// check. Most methods below repeat this six-slot pattern and change only the literal
        /// arguments, so the step notes here apply to them as well.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SILUpperMediumFixedDCConfirm_1780323022_1522234352_1_Attrs() {
            // The length 6 must equal the number of slots filled. Assigning a seventh attribute
            // without enlarging the array throws IndexOutOfRangeException at that assignment.
            // Enlarging it without filling the new slot leaves a null element in the returned
            // array. A fresh array is made on every call, so a caller that edits one result does
            // not change what later calls return.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributeSet = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            // Slot 0 is built with no arguments in all seventeen methods, so it carries no
            // per-menu data; the menus differ only from slot 1 onward.
            attributeSet[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // VerticalList is used by exactly the five methods whose menu names start with SIL.
            // The others use Structural (seven menus) or Page (five menus), so changing this
            // argument affects this menu alone.
            attributeSet[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.VerticalList);
            // ReadOnly is the access value passed in every method, the Interface menu included.
            attributeSet[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly);
            // The items list is given as a Type, not as an instance, so nothing is built for it
            // here. Its name is this method's name with _Attrs replaced by _MenuItemsList, a
            // pairing kept in every method, so renaming a menu means renaming both names.
            attributeSet[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SILUpperMediumFixedDCConfirm_1780323022_1522234352_1_MenuItemsList));
            // The five strings are the resource set "DeviceModelResources", which every method
            // uses; the key "SILWHGConfirmation", which four methods share; a GUID-shaped string
            // that is different in each of the seventeen methods; the English text; and the
            // description "no description available".
            attributeSet[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "4033f3c7-4f35-e5e3-cdd1-e149671728e5", "SIL/WHG confirmation", "no description available");
            // ((uint)(1)) is simply the value 1 typed as uint. Twelve methods pass 1, two pass 2
            // and three pass 3. The second argument is the same member in every method, so all
            // level checks read one shared value and differ only in the number.
            attributeSet[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((uint)(1)), _String_Parameters_LocalUserLevel);
            // The array is handed back without a copy, and no reference to it is kept here.
            return attributeSet;
        }
        
        /// <summary>
        /// Same shape and literals as the SILUpperMediumFixedDCConfirm method, apart from the items
        /// type and the third label argument. Both menus therefore carry the same key and the same
        /// "SIL/WHG confirmation" text, and only that third string tells the two labels apart.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SILTankTypeConfirm_1785400938_1522234352_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributeSet = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributeSet[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributeSet[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.VerticalList);
            attributeSet[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly);
            attributeSet[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SILTankTypeConfirm_1785400938_1522234352_1_MenuItemsList));
            // The key and text match those in three other SIL methods. The GUID-shaped third
            // argument does not, which keeps that argument unique across the class even where keys
            // repeat.
            attributeSet[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "eb2c4532-65da-ac8a-5a57-a7d9aab6b8c8", "SIL/WHG confirmation", "no description available");
            attributeSet[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((uint)(1)), _String_Parameters_LocalUserLevel);
            return attributeSet;
        }
        
        /// <summary>
        /// Returns the attributes for the SafetySettings menu, the first method here that uses the
        /// Structural style. It has the usual six slots, ReadOnly access and level 1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SafetySettings_1799232661_1645818079_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributeSet = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributeSet[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributeSet[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Structural);
            attributeSet[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly);
            attributeSet[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SafetySettings_1799232661_1645818079_1_MenuItemsList));
            // The key "SafetySettingsX" is not the display text "Safety settings" with its spaces
            // removed, so keys cannot be rebuilt from the English text; both must be written out
            // when a label changes.
            attributeSet[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX", "e1e3e6dc-eea5-99a6-9f8c-b7b8cda6757f", "Safety settings", "no description available");
            attributeSet[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((uint)(1)), _String_Parameters_LocalUserLevel);
            return attributeSet;
        }
        
        /// <summary>
        /// Returns the attributes for the AdministrationPage menu: Page style, ReadOnly access and
        /// level 1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_AdministrationPage_1804139763_121608337_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributeSet = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributeSet[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributeSet[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page);
            attributeSet[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly);
            attributeSet[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_AdministrationPage_1804139763_121608337_1_MenuItemsList));
            // The "Administration" key and text also appear in the AdministrationExpertPage
            // method, each with its own third argument, so the two menus show identical label
            // text.
            attributeSet[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Administration", "b2e4bdbd-13da-d6cc-9b92-a4d8d6b4a5d8", "Administration", "no description available");
            attributeSet[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((uint)(1)), _String_Parameters_LocalUserLevel);
            return attributeSet;
        }
        
        /// <summary>
        /// Returns the attributes for the EchoFineAdjustment menu: Structural style and level 3. It
        /// is one of the three methods that pass 3, along with EchoFineAdjustmentPage and
        /// ModuleDisplay.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_EchoFineAdjustment_1828267585_1828870972_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributeSet = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributeSet[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributeSet[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Structural);
            attributeSet[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly);
            attributeSet[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_EchoFineAdjustment_1828267585_1828870972_1_MenuItemsList));
            // The key and text here are reused by the EchoFineAdjustmentPage method, which uses
            // the Page style instead and has its own third argument.
            attributeSet[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "EchoFineAdjustment", "3329472a-81e4-e5a4-976a-98b5bf83abd9", "Echo fine adjustment", "no description available");
            // 3 is the largest number passed to any level check in this class. Each call builds a
            // new attribute, so editing this literal changes only this menu's check.
            attributeSet[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((uint)(3)), _String_Parameters_LocalUserLevel);
            return attributeSet;
        }
        
        /// <summary>
        /// Returns the attributes for the SILSequenceMode menu, the third VerticalList method that
        /// carries the shared "SILWHGConfirmation" key and text with level 1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SILSequenceMode_1835675832_1522234352_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributeSet = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributeSet[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributeSet[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.VerticalList);
            attributeSet[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly);
            attributeSet[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SILSequenceMode_1835675832_1522234352_1_MenuItemsList));
            // Only the GUID-shaped third argument and the items type in slot 3 separate this
            // method's output from the other confirmation menus.
            attributeSet[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "223dbec5-eb94-6084-817b-a5e9c3a5abf0", "SIL/WHG confirmation", "no description available");
            attributeSet[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((uint)(1)), _String_Parameters_LocalUserLevel);
            return attributeSet;
        }
        
        /// <summary>
        /// Returns the attributes for the MappingExpert menu: Structural style, ReadOnly access and
        /// level 1, with six slots.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_MappingExpert_1842375531_1828870972_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributeSet = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributeSet[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributeSet[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Structural);
            attributeSet[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly);
            attributeSet[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_MappingExpert_1842375531_1828870972_1_MenuItemsList));
            // As with "SafetySettingsX", the key "MappingX" ends in a suffix that the text
            // "Mapping" lacks.
            attributeSet[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "MappingX", "f4fad6a8-e3a0-383f-3517-3f6c35785f89", "Mapping", "no description available");
            attributeSet[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((uint)(1)), _String_Parameters_LocalUserLevel);
            return attributeSet;
        }
        
        /// <summary>
        /// Returns the attributes for the ConfigurationBackupDispExpert menu in the Structural
        /// style. Its level number 2 is shared only with the LinPage_CylindricalExpert method.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_ConfigurationBackupDispExpert_1843251440_1354255253_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributeSet = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributeSet[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributeSet[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Structural);
            attributeSet[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly);
            attributeSet[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_ConfigurationBackupDispExpert_1843251440_1354255253_1_MenuItemsList));
            // The key "ConfigurationBackupDisplay" spells out what the method name shortens, so a
            // search for the method name will not find the key.
            attributeSet[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ConfigurationBackupDisplay", "d2a38276-c08b-7a95-d6f4-132b0a3d3576", "Configuration backup display", "no description available");
            // 2 is passed here instead of the 1 used by most menus.
            attributeSet[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((uint)(2)), _String_Parameters_LocalUserLevel);
            return attributeSet;
        }
        
        /// <summary>
        /// Returns the attributes for the MeasuredValues menu: Structural style, ReadOnly access
        /// and level 1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_MeasuredValues_1854475706_862378087_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributeSet = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributeSet[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributeSet[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Structural);
            attributeSet[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly);
            attributeSet[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_MeasuredValues_1854475706_862378087_1_MenuItemsList));
            // The key "MeasuredValueX" is singular while the text "Measured values" is plural, so
            // neither can be derived from the other.
            attributeSet[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "MeasuredValueX", "e8eef6da-e1b0-8c8c-a4a0-9fc359565094", "Measured values", "no description available");
            attributeSet[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((uint)(1)), _String_Parameters_LocalUserLevel);
            return attributeSet;
        }
        
        /// <summary>
        /// Returns the attributes for the LinPage_CylindricalExpert menu: Page style with level 2.
        /// Its label text "Horizontal cylinder" does not follow from the method name.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_LinPage_CylindricalExpert_1858070716_910944468_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributeSet = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributeSet[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributeSet[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page);
            attributeSet[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly);
            attributeSet[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_LinPage_CylindricalExpert_1858070716_910944468_1_MenuItemsList));
            // This is one of three methods whose fifth label argument is not "no description
            // available"; the other two are EchoFineAdjustmentPage and LevelPage.
            attributeSet[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "HorizontalCylinder", "211618f2-5b19-0918-e605-510bf8d2e9d6", "Horizontal cylinder", "Tooling Page #11d");
            // The second use of the number 2, matching ConfigurationBackupDispExpert.
            attributeSet[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((uint)(2)), _String_Parameters_LocalUserLevel);
            return attributeSet;
        }
        
        /// <summary>
        /// Returns the attributes for the EchoFineAdjustmentPage menu: Page style and level 3, with
        /// the same label key and text as the Structural EchoFineAdjustment method.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_EchoFineAdjustmentPage_1863487862_1828267585_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributeSet = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributeSet[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributeSet[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page);
            attributeSet[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly);
            attributeSet[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_EchoFineAdjustmentPage_1863487862_1828267585_1_MenuItemsList));
            // The fifth argument is a custom string, as in LinPage_CylindricalExpert and
            // LevelPage.
            attributeSet[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "EchoFineAdjustment", "1e2a2f1f-561f-3b03-3693-d5e1bd889da6", "Echo fine adjustment", "Tooling Page #68");
            // Matches the EchoFineAdjustment method's number, so both menus named for echo fine
            // adjustment pass the same level to their checks.
            attributeSet[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((uint)(3)), _String_Parameters_LocalUserLevel);
            return attributeSet;
        }
        
        /// <summary>
        /// Returns the attributes for the SILReenterCode menu, the fourth and last method that uses
        /// the "SILWHGConfirmation" key. It has VerticalList style and level 1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SILReenterCode_1871350629_1522234352_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributeSet = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributeSet[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributeSet[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.VerticalList);
            attributeSet[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly);
            attributeSet[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SILReenterCode_1871350629_1522234352_1_MenuItemsList));
            // After this method, the key "SILWHGConfirmation" appears in four label attributes,
            // each with a different GUID-shaped third argument.
            attributeSet[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "39c6cab0-bc94-8983-787f-a3dcc8acdcc8", "SIL/WHG confirmation", "no description available");
            attributeSet[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((uint)(1)), _String_Parameters_LocalUserLevel);
            return attributeSet;
        }
        
        /// <summary>
        /// Returns the attributes for the LevelPage menu: Page style, ReadOnly access and level 1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_LevelPage_1899579470_1295850746_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributeSet = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributeSet[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributeSet[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page);
            attributeSet[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly);
            attributeSet[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_LevelPage_1899579470_1295850746_1_MenuItemsList));
            // The third of the three custom fifth arguments; the key "LevelX" again carries a
            // suffix that the display text "Level" does not.
            attributeSet[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "LevelX", "444f4341-7945-3b41-2949-34949b6b6d4c", "Level", "Tooling Page #8");
            attributeSet[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((uint)(1)), _String_Parameters_LocalUserLevel);
            return attributeSet;
        }
        
        /// <summary>
        /// Returns the attributes for the Interface menu. It is the only method whose array has
        /// seven slots, whose value list is dynamic, and which declares a dependency.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_Interface_1901692191_1645818079_1_Attrs() {
            // Seven slots are needed because the dependency takes index 4. That pushes the label
            // and the level check to indices 5 and 6, where the six-slot methods have them at 4
            // and 5.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributeSet = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[7];
            attributeSet[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributeSet[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Structural);
            attributeSet[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly);
            // The dynamic value list receives the items type plus two bool arrays. Each array has
            // two entries, true and then false, and their contents are identical. Both are written
            // as literals and allocated anew on each call, so nothing is shared between calls.
            attributeSet[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Online_Interface_1901692191_1645818079_1_MenuItemsList), new bool[] {
                        true,
                        false}, new bool[] {
                        true,
                        false});
            // The dependency type's name is the items type's name with _GlobalDep added. The
            // single-element string array names "Parameters.SB_MeasurementMode_1" as a plain
            // literal, which the compiler does not check, so renaming that parameter requires
            // editing this string by hand.
            attributeSet[4] = new global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Online_Interface_1901692191_1645818079_1_MenuItemsList_GlobalDep), new string[] {
                        "Parameters.SB_MeasurementMode_1"});
            // Same label layout as in the other methods, but stored at index 5 because of the
            // inserted dependency.
            attributeSet[5] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Interface", "a9ada841-754a-3d42-2c4f-479d956b735a", "Interface", "no description available");
            // Level 1, stored at index 6, the last slot of this seven-element array.
            attributeSet[6] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((uint)(1)), _String_Parameters_LocalUserLevel);
            return attributeSet;
        }
        
        /// <summary>
        /// Returns the attributes for the AdministrationExpertPage menu: Page style and level 1.
        /// Its key and text are the same "Administration" used by the AdministrationPage method.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_AdministrationExpertPage_1902811968_1392430034_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributeSet = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributeSet[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributeSet[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page);
            attributeSet[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly);
            attributeSet[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_AdministrationExpertPage_1902811968_1392430034_1_MenuItemsList));
            // Only the third argument separates this label from the one built in the
            // AdministrationPage method.
            attributeSet[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Administration", "292a12f5-561a-0aaa-ca7d-c61601e09ddd", "Administration", "no description available");
            attributeSet[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((uint)(1)), _String_Parameters_LocalUserLevel);
            return attributeSet;
        }
        
        /// <summary>
        /// Returns the attributes for the ModuleDisplay menu: Structural style and level 3, the
        /// last of the three menus that pass 3.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_ModuleDisplay_1923762140_2062307054_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributeSet = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributeSet[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributeSet[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Structural);
            attributeSet[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly);
            attributeSet[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_ModuleDisplay_1923762140_2062307054_1_MenuItemsList));
            // The key "ModuleDisplay" reverses the word order of the display text.
            attributeSet[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ModuleDisplay", "d705d9a0-b8b5-b39e-9f82-a6475b735f9e", "Display module ", "no description available");
            // Along with the two echo fine adjustment methods, this is one of three places that
            // pass 3.
            attributeSet[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((uint)(3)), _String_Parameters_LocalUserLevel);
            return attributeSet;
        }
        
        /// <summary>
        /// Returns the attributes for the SILDeactReenterCode menu. It is the only SIL-named
        /// VerticalList method that does not reuse the "SILWHGConfirmation" key.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Online_SILDeactReenterCode_1926351803_383853077_1_Attrs() {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributeSet = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributeSet[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributeSet[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.VerticalList);
            attributeSet[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly);
            attributeSet[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SILDeactReenterCode_1926351803_383853077_1_MenuItemsList));
            // Its own key, "DeactivateSILWHG", and text, "Deactivate SIL/WHG", set it apart from
            // the four confirmation menus, even though its style, access and slot layout match
            // theirs.
            attributeSet[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DeactivateSILWHG", "0f0a1abf-ecec-afbc-9a8c-92d8cf7b83a4", "Deactivate SIL/WHG", "no description available");
            // Level 1, like the other four SIL-named methods; all five pass the same number and
            // the same shared member.
            attributeSet[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(((uint)(1)), _String_Parameters_LocalUserLevel);
            return attributeSet;
        }
    }
}
