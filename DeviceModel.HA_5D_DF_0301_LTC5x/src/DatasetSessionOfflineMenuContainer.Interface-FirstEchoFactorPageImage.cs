/*
 * Builds the fixed decorator-attribute arrays that describe the menus, panels, one menu group, one
 * record and several images of an offline HART session. Each factory is private and static, takes
 * no input, and allocates a new array on every call, so no call depends on another and no state is
 * shared between them beyond the _String_Parameters_LocalUserLevel member read by the menu
 * factories. Menu factories fill their slots in one fixed order: a menu constraint, a style,
 * read-only access, the nested items-list type that supplies the children, a localized label and,
 * except for the record, a user-level validity attribute. Image factories return two slots
 * instead: a no-constraints marker and a path into the "ImageResources" set.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects;
    using global::CoDIA.Extension.EDDDataTypes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using System.Xml.Serialization;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;

    
    // Datasession menu declaration
    public partial class DatasetSessionOfflineMenuContainer : global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.HARTOfflineSessionBase {
        
        // Menu Interface
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_Interface_1901692191_1645818079_1_Attrs() {
            // The array length has to equal the number of slots filled below; a seventh assignment
            // would throw IndexOutOfRangeException, and an unfilled slot would stay null in the
            // returned array.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            // Slot 0 holds the menu constraint in every menu factory in this file, whereas the
            // image factories below put NoConstraintsAttribute in that position.
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // LOCAL_OP is the style given here and in the DeviceInfo and Expert factories; the
            // other menus in this file use PANEL, MENU_GROUP or RECORD.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.LOCAL_OP);
            // Access is READ_ONLY in every menu factory in this file, so none of the menus built
            // here differ from one another in this slot.
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            // The nested items-list type is passed with typeof rather than as an instance, so the
            // child items are tied to this menu through that type; renaming the type requires
            // changing this reference, and the compiler flags a mismatch.
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_Interface_1901692191_1645818079_1_MenuItemsList));
            // The label takes five strings in order: the resource set, the resource key, an
            // identifier string, a text and a description. The key "Interface" is passed again by
            // the InterfaceExpertPage2 factory with a different identifier string, so the key on
            // its own does not tell those two labels apart.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Interface", "ddaaa39c-e769-2a21-323b-1e966686896e", "Interface", "no description available");
            // The first argument is 1 here, as in most menu factories in this file; the
            // LinearizationPage_AngledBottom and EnvelopeDiagnosticsPage factories pass 2 together
            // with the same _String_Parameters_LocalUserLevel member.
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            // Each call returns a newly allocated array, so a caller that replaces an entry
            // changes only its own copy and later calls are not affected.
            return attributes;
        }
        
        // Menu Administration
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_AdministrationExpertPage_1902811968_1392430034_1_Attrs() {
            // Six slots, filled in the same order as the Interface factory above.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // PANEL style here, unlike the LOCAL_OP style of the Interface, DeviceInfo and Expert
            // factories.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PANEL);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            // Children come from the nested
            // Offline_AdministrationExpertPage_1902811968_1392430034_1_MenuItemsList type; this
            // method only points at it and adds no items itself.
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_AdministrationExpertPage_1902811968_1392430034_1_MenuItemsList));
            // The resource key "Administration" matches the text argument, and the description is
            // the same "no description available" literal used by the Interface, DeviceInfo,
            // DeviceInfoPage and Expert labels.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Administration", "082e2319-511e-0bf0-fea3-bcc4e5fef4e3", "Administration", "no description available");
            // Level 1 paired with _String_Parameters_LocalUserLevel, matching the Interface
            // factory.
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        // MenuGroup SILDeactReenterCode
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_SILDeactReenterCode_1926351803_383853077_1_Attrs() {
            // Same six-slot layout; only the style distinguishes this entry from the panels.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // MENU_GROUP is set by this factory and no other in this file.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU_GROUP);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            // The children of this group come from its own nested items-list type, referenced by
            // type as in the other menus.
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_SILDeactReenterCode_1926351803_383853077_1_MenuItemsList));
            // The resource key "DeactivateSILWHG" is not derived from the method name, so the two
            // cannot be matched by name; the slash in the text argument is part of the literal and
            // is passed through unchanged.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DeactivateSILWHG", "edf409f8-59e7-a1c3-a4b5-8cd3b1c1c37e", "Deactivate SIL/WHG", "no description available");
            // The first argument is 1, the value most factories here pass.
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        // CurrentOutput_X_ExpertPage1
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_CurrentOutput_X_ExpertPage1_1929636164_712628691_1_Attrs() {
            // This factory and the ExpertPage2 and ExpertPage3 factories below build identical
            // arrays apart from the items-list type, the label key, the identifier string, the
            // text and the description.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // PANEL style, shared by all three current output page factories.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PANEL);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            // Each of the three current output pages points at its own nested items-list type, so
            // their children can differ even though the attributes around them match.
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutput_X_ExpertPage1_1929636164_712628691_1_MenuItemsList));
            // The resource keys run CurrentOutputXY_1_1, CurrentOutputXY_1_2 and
            // CurrentOutputXY_1_3 across the three factories, and the texts run "Current output
            // 1-1" to "1-3" in the same order; changing one without the others breaks that
            // parallel naming.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_1_1", "581a4f25-2d31-03ca-2f1d-e82758ef3724", "Current output 1-1", "Tooling Page#76.1");
            // The first argument is 1 for all three current output pages.
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        // DisplayPage2
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_DisplayPage2_1946654580_203433788_1_Attrs() {
            // Six slots, the same layout as the other panel factories.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // PANEL style.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PANEL);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            // The children of this panel come from the nested
            // Offline_DisplayPage2_1946654580_203433788_1_MenuItemsList type.
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_DisplayPage2_1946654580_203433788_1_MenuItemsList));
            // The resource key is "DisplayX_2" while the text is "Display 2"; the description is a
            // free-form literal, like the other "Tooling Page" descriptions in this file.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DisplayX_2", "e6e8aac5-f8b9-8b4a-3036-2769508f466e", "Display 2", "Tooling Page #50.2");
            // The first argument is 1.
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        // CurrentOutput_X_ExpertPage2
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_CurrentOutput_X_ExpertPage2_1953190596_712628691_1_Attrs() {
            // Second of the three current output page factories; its layout matches ExpertPage1
            // above.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PANEL);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            // Points at the nested ExpertPage2 items-list type, which is distinct from the
            // ExpertPage1 and ExpertPage3 types.
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutput_X_ExpertPage2_1953190596_712628691_1_MenuItemsList));
            // Resource key CurrentOutputXY_1_2 with text "Current output 1-2"; only these strings,
            // the identifier and the description differ from ExpertPage1.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_1_2", "581b4f25-2d31-03ca-2f1d-e82758ef3725", "Current output 1-2", "Tooling Page #76.2");
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        // Menu DeviceInfo
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_DeviceInfo_1961183064_862378087_1_Attrs() {
            // Six slots, the same layout as the Interface factory.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // LOCAL_OP style, one of the three menu factories here that use it.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.LOCAL_OP);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            // Children come from Offline_DeviceInfo_1961183064_862378087_1_MenuItemsList.
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_DeviceInfo_1961183064_862378087_1_MenuItemsList));
            // The resource key "DeviceInformationX" is also passed by the DeviceInfoPage factory
            // below, paired there with a different identifier string; both labels carry the text
            // "Device information".
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX", "ded78da9-e5d3-a289-8ab2-89f6cebd9673", "Device information", "no description available");
            // The first argument is 1.
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        // Menu LinearizationPage_AngledBottom
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_LinearizationPage_AngledBottom_1973988602_1631399132_1_Attrs() {
            // Six slots, the same panel layout as the others.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // PANEL style.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PANEL);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            // Children come from the nested LinearizationPage_AngledBottom items-list type.
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_LinearizationPage_AngledBottom_1973988602_1631399132_1_MenuItemsList));
            // The resource key "AngledBottom" and the text "Angled bottom" differ only in case and
            // spacing.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AngledBottom", "4f325e4a-7757-f5c9-fee4-fa363cb6c379", "Angled bottom", "Tooling Page #11b");
            // The first argument is 2 here rather than 1; EnvelopeDiagnosticsPage is the only
            // other factory in this file that passes 2, so what is checked against
            // _String_Parameters_LocalUserLevel differs for these two panels.
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        // Menu DeviceInfoPage
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_DeviceInfoPage_1976468916_233893268_1_Attrs() {
            // Six slots, the same panel layout.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // PANEL style, whereas the DeviceInfo factory that shares this label key uses
            // LOCAL_OP.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PANEL);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            // Children come from Offline_DeviceInfoPage_1976468916_233893268_1_MenuItemsList, a
            // type separate from the one the DeviceInfo menu uses.
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_DeviceInfoPage_1976468916_233893268_1_MenuItemsList));
            // Reuses the resource key "DeviceInformationX" from the DeviceInfo factory with a
            // different identifier string, so editing the text behind that key changes both
            // labels.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX", "2e21e3d5-16f5-7485-92ad-94c8afaac1d8", "Device information", "no description available");
            // The first argument is 1.
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        // Record ENPDeviceOrderCodeAPS
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1_Attrs() {
            // Only five slots, one fewer than the other menu factories, because this array ends
            // with the label and adds no user-level validity attribute.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[5];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // RECORD is set by this factory and no other in this file.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.RECORD);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            // The record's members come from its nested items-list type, referenced the same way
            // the menus reference theirs.
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1_MenuItemsList));
            // The text literal contains "@1", which this method passes through unchanged, and the
            // description argument is the literal "Record" rather than a page description.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ExtendedOrderCodeX", "a4edaeaf-ee98-c5d0-b6c9-7e73756b7f90", "Extended order code @1", "Record");
            // Returns the five-element array; code reading this array has no index 5 to find.
            return attributes;
        }
        
        // CurrentOutput_X_ExpertPage3
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_CurrentOutput_X_ExpertPage3_1976745029_712628691_1_Attrs() {
            // Third of the three current output page factories; its layout matches ExpertPage1 and
            // ExpertPage2.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PANEL);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            // Points at the nested ExpertPage3 items-list type.
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutput_X_ExpertPage3_1976745029_712628691_1_MenuItemsList));
            // Resource key CurrentOutputXY_1_3 with text "Current output 1-3", continuing the
            // sequence from the two earlier pages.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_1_3", "581c4f25-2d31-03ca-2f1d-e82758ef3726", "Current output 1-3", "Tooling Page #76.3");
            // The first argument is 1, the same as the other two current output pages.
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        // Menu EnvelopeDiagnosticsPage
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_EnvelopeDiagnosticsPage_1980864926_586516959_1_Attrs() {
            // Six slots, the same panel layout.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // PANEL style.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PANEL);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            // Children come from the nested EnvelopeDiagnosticsPage items-list type.
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_EnvelopeDiagnosticsPage_1980864926_586516959_1_MenuItemsList));
            // The description argument is passed exactly as written; the resource key
            // "EnvelopeDiagnostics" and the text "Envelope diagnostics" are what identify the
            // label.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "EnvelopeDiagnostics", "13ee1206-5a4c-12fa-3928-077cf2f8e58d", "Envelope diagnostics", "Toolin Page #105");
            // The first argument is 2, as in the LinearizationPage_AngledBottom factory; every
            // other menu factory in this file passes 1.
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        // Menu InterfaceExpertPage2
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_InterfaceExpertPage2_2050263978_92840273_1_Attrs() {
            // Six slots, the same panel layout.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // PANEL style, whereas the Interface factory that shares this label key uses LOCAL_OP.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PANEL);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            // Children come from Offline_InterfaceExpertPage2_2050263978_92840273_1_MenuItemsList,
            // not from the Interface menu's items-list type.
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_InterfaceExpertPage2_2050263978_92840273_1_MenuItemsList));
            // Shares the resource key "Interface" with the Interface factory but carries its own
            // identifier string and a page description instead of "no description available".
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Interface", "81bdb39d-1fee-b7be-cedb-7df7b9af4d3d", "Interface", "Tooling Page #72.2");
            // The first argument is 1.
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        // TrendPage
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_TrendPage_2101984631_21974520_1_Attrs() {
            // Six slots, the same panel layout.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // PANEL style.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.PANEL);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            // Children come from Offline_TrendPage_2101984631_21974520_1_MenuItemsList.
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_TrendPage_2101984631_21974520_1_MenuItemsList));
            // The resource key "DataLogging" and the text "Data logging" do not follow the method
            // name, so a search for the displayed text will not lead to this method by its name.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DataLogging", "d2aca6ac-eb65-2e26-3654-328a7b796578", "Data logging", "Tooling Page #43 + #100");
            // The first argument is 1.
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        // Menu Expert
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Offline_Expert_2144664700_0_1_Attrs() {
            // Six slots, the same layout as the Interface and DeviceInfo factories.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            attributes[0] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // LOCAL_OP style, the third and last menu factory here that uses it.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.LOCAL_OP);
            attributes[2] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READ_ONLY);
            // Children come from Offline_Expert_2144664700_0_1_MenuItemsList.
            attributes[3] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Offline_Expert_2144664700_0_1_MenuItemsList));
            // Resource key and text are both "Expert", with the shared "no description available"
            // description.
            attributes[4] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Expert", "518b7c6a-bfa5-f8e4-0c00-e4372b16e103", "Expert", "no description available");
            // The first argument is 1.
            attributes[5] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return attributes;
        }
        
        // Root Image
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] Root_Image_Attrs() {
            // Image factories need only two slots: a constraint marker and an image path.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            // NoConstraintsAttribute fills slot 0, the slot that menus fill with
            // EDDMenuConstraintAttribute.
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            // The image is named by the resource set "ImageResources" and a file name literal;
            // renaming the image file means changing this string as well.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "fmp5x.jpg");
            return attributes;
        }
        
        // AreaMenuImageRight_425078829 Image AreaMenuImageRight_1137409717
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] AreaMenuImageRight_425078829_2113184250_1_Image_Attrs() {
            // Two slots, following the same image layout as Root_Image_Attrs.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            // Same "ImageResources" set as the other images, with a .gif file name instead of a
            // .jpg.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "ehlogo.gif");
            return attributes;
        }
        
        // AreaMenuImageLeft_1348997780 Image AreaMenuImageLeft_1137409717
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] AreaMenuImageLeft_1348997780_2113184250_1_Image_Attrs() {
            // Two slots, following the same image layout.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            // Points at a separate, smaller variant of the file used by Root_Image_Attrs, so the
            // two images are changed independently.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "fmp5x_small.jpg");
            return attributes;
        }
        
        // DisplayInfoPage Image Image_01598
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] DisplayInfoPage_45940657_1923762140_1_Image_Attrs() {
            // Two slots, following the same image layout.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            // The file name literal must stay spelled exactly as written here, underscore
            // included, to name the same entry in "ImageResources".
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Geraete_modulinformation.gif");
            return attributes;
        }
        
        // MappingSetupPage Image Image_01385
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] MappingSetupPage_54674660_1121424190_1_Image_Attrs() {
            // Two slots, following the same image layout.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            // The file name is all lowercase, unlike most of the other image names in this file.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "setupmanmapping.gif");
            return attributes;
        }
        
        // HARTDeviceInfoPage2 Image Image_01673
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] HARTDeviceInfoPage2_63136101_1961183064_1_Image_Attrs() {
            // Two slots, following the same image layout.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            // Takes its file name "DeviceInfo.gif" from the same "ImageResources" set as the other
            // images.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "DeviceInfo.gif");
            return attributes;
        }
        
        // FirstEchoFactorPage Image FirstEchoFactorPage0Image
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] FirstEchoFactorPage_72952749_512960353_1_Image_Attrs() {
            // Two slots, following the same image layout as every other image factory here.
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[] attributes = new global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectDecoratorAttributeBase[2];
            attributes[0] = new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute();
            // The last image path in this file, again a .gif in "ImageResources"; like the others,
            // it is a fixed string with no fallback if the name is changed.
            attributes[1] = new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif");
            return attributes;
        }
    }
}
