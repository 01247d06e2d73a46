/*
 * Builds the decorator attribute arrays for a set of EDD menus and images in the HART online
 * session class, one private static factory method per element. Each menu method returns the same
 * six-part pattern: a menu constraint, a fixed menu style, normal method access, a menu item list
 * type given by typeof, a resource-backed label, and a user-level validity entry. Each image
 * method returns a no-constraints marker plus an image file name looked up in the "ImageResources"
 * set. The methods read no shared state apart from the user-level member passed into the validity
 * entries. Every call allocates a new array, so callers never share one instance.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Constraints;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
    using global::CoDIA.Extension.EDDDataTypes;

    
    public partial class DatasetOnlineMenuContainer : global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.HARTOnlineSessionBase {

        /// <summary>
        /// Attributes for the first current output expert page, styled as a Page. The label
        /// arguments are the resource set "DeviceModelResources", the key "CurrentOutputXY_1_1", an
        /// identifier string, the fallback text "Current output 1-1" and a description string. The
        /// level value 1 is the one used by most menus in this file. Only the page 2 and page 3
        /// variants further down differ, in their menu item list type, resource key, identifier,
        /// fallback text and description.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_CurrentOutput_X_ExpertPage1_1929636164_712628691_1_Attrs() {
            // The element order here (constraint, style, access, item list, label, user level) is
            // the same in every menu factory in this file, so two menus can be compared line by
            // line.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Normal),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutput_X_ExpertPage1_1929636164_712628691_1_MenuItemsList)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_1_1", "5536ed09-4ef3-3a24-f6df-39074321edc9", "Current output 1-1", "Tooling Page#76.1"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// Confirmation menu whose items come from its own MenuItemsList type. It uses the
        /// Appliance style rather than Page, which it shares only with the SILSequenceLastPage menu
        /// below. Both of these menus use the label key "SILWHGConfirmation" with the fallback text
        /// "SIL/WHG confirmation", but each passes its own identifier string. Changing the shared
        /// key or text affects how both menus are labelled.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SILUppermediumFixedDCRangeConfirm_1942031142_1522234352_1_Attrs() {
            // The array is built fresh on each call, so adding or removing an attribute here
            // changes only this menu.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Appliance),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Normal),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SILUppermediumFixedDCRangeConfirm_1942031142_1522234352_1_MenuItemsList)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "91c2a470-6c59-f4bf-9fd2-fa2d3b1c0d01", "SIL/WHG confirmation", "no description available"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// Last page of the SIL sequence, also styled as Appliance. Apart from the method name, the
        /// menu item list type and the identifier string, its attributes match
        /// SILUppermediumFixedDCRangeConfirm above, including the same label key and fallback text.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SILSequenceLastPage_1943372505_1522234352_1_Attrs() {
            // The description argument of the label is the placeholder "no description available",
            // the same value used by the other menus here that have no tooling page reference.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Appliance),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Normal),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SILSequenceLastPage_1943372505_1522234352_1_MenuItemsList)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "fe0e2846-5735-9b9f-885b-81e4c3a7a1ce", "SIL/WHG confirmation", "no description available"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// Second display page, styled as a Page, with label key "DisplayX_2" and fallback text
        /// "Display 2". It uses user level value 1 and normal access, like most Page menus in this
        /// file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_DisplayPage2_1946654580_203433788_1_Attrs() {
            // The item list type is passed by typeof and is not created here. Any change to which
            // items appear on this page belongs in that list type, not in this array.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Normal),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_DisplayPage2_1946654580_203433788_1_MenuItemsList)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DisplayX_2", "b0d6b991-d673-3b3d-3522-31a6526b7c98", "Display 2", "Tooling Page #50.2"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// Second current output expert page. Its attributes follow ExpertPage1 exactly, except for
        /// the menu item list type and the label arguments (key "CurrentOutputXY_1_2", fallback
        /// text "Current output 1-2", and its own identifier and description).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_CurrentOutput_X_ExpertPage2_1953190596_712628691_1_Attrs() {
            // A new menu item added to this page needs its entry in the typeof-referenced list
            // type, because this array only points at that type.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Normal),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutput_X_ExpertPage2_1953190596_712628691_1_MenuItemsList)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_1_2", "5536ed09-4ef3-3a24-f6df-39074322edca", "Current output 1-2", "Tooling Page #76.2"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// Device information menu styled as a Window, a style shared only with the Expert menu
        /// further down. Its label key "DeviceInformationX" and fallback text "Device information"
        /// also appear on DeviceInfoPage, but the two pass different identifier strings and item
        /// list types.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_DeviceInfo_1961183064_862378087_1_Attrs() {
            // The Window style is the one property that separates this menu's attribute layout
            // from the Page-styled DeviceInfoPage. Apart from that style, the two arrays differ
            // only in the item list type and the label's identifier string.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Window),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Normal),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_DeviceInfo_1961183064_862378087_1_MenuItemsList)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX", "93baa6ab-edb2-95b9-97af-afd4a2707487", "Device information", "no description available"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// Linearization page with label key "AngledBottom". It is one of only two menus in this
        /// file that pass 2 instead of 1 as the level value to UserLevelValidityAttribute; the
        /// other is EnvelopeDiagnosticsPage.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LinearizationPage_AngledBottom_1973988602_1631399132_1_Attrs() {
            // Apart from the level value 2, its style, access and element order match the
            // Page-styled menus that use 1.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Normal),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_LinearizationPage_AngledBottom_1973988602_1631399132_1_MenuItemsList)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "AngledBottom", "645b382f-41f2-0aeb-09ee-1dcdcf76e4e1", "Angled bottom", "Tooling Page #11b"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// Page-styled device information menu. It shares its label key and fallback text with the
        /// Window-styled DeviceInfo menu, but has its own identifier string and menu item list
        /// type.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_DeviceInfoPage_1976468916_233893268_1_Attrs() {
            // Keeping the same resource key as DeviceInfo means both menus show the same localized
            // text. Giving this one a separate key would be needed to label them differently.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Normal),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_DeviceInfoPage_1976468916_233893268_1_MenuItemsList)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX", "e9e6d6cd-bfae-9db4-a281-90c1cdd5c3d0", "Device information", "no description available"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// Record menu for the extended order code, styled as a Panel, the only Panel menu in this
        /// file. It is also the only menu here with no UserLevelValidityAttribute, so its array has
        /// five elements instead of six.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1_Attrs() {
            // The fallback text "Extended order code @1" contains a literal "@1" token that is
            // passed through as part of the label string. The description argument is "Record"
            // instead of a tooling page reference.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Panel),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Normal),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1_MenuItemsList)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "ExtendedOrderCodeX", "a4edaeaf-ee98-c5d0-b6c9-7e73756b7f90", "Extended order code @1", "Record")
            };
        }

        /// <summary>
        /// Third current output expert page. Its attributes match ExpertPage1 and ExpertPage2
        /// except for the menu item list type and the label arguments (key "CurrentOutputXY_1_3",
        /// fallback text "Current output 1-3", and its own identifier and description).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_CurrentOutput_X_ExpertPage3_1976745029_712628691_1_Attrs() {
            // Like the other two current output pages, it uses user level value 1 together with
            // the shared user-level member.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Normal),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutput_X_ExpertPage3_1976745029_712628691_1_MenuItemsList)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_1_3", "5536ed09-4ef3-3a24-f6df-39074323edcb", "Current output 1-3", "Tooling Page #76.3"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// Envelope diagnostics page, styled as a Page, with label key "EnvelopeDiagnostics". Like
        /// the AngledBottom linearization page, it passes user level value 2 rather than 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_EnvelopeDiagnosticsPage_1980864926_586516959_1_Attrs() {
            // The description string is carried as given into the label attribute and is not
            // checked here.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Normal),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_EnvelopeDiagnosticsPage_1980864926_586516959_1_MenuItemsList)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "EnvelopeDiagnostics", "18171b24-5d24-442f-1535-d310f18aa89e", "Envelope diagnostics", "Toolin Page #105"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// Second interface expert page, with label key "Interface" and fallback text "Interface".
        /// It is Page-styled and uses user level value 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_InterfaceExpertPage2_2050263978_92840273_1_Attrs() {
            // The same fixed string serves as both resource key and fallback text, so the label
            // reads the same whether or not the resource lookup finds a localized entry.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Normal),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_InterfaceExpertPage2_2050263978_92840273_1_MenuItemsList)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Interface", "b9aedfc6-03e7-d9e2-8bb0-9ac6593a176d", "Interface", "Tooling Page #72.2"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// Trend page whose label uses the key "DataLogging" and the fallback text "Data logging"
        /// rather than the method's "Trend" name. Its description string combines two page
        /// references joined by "+".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_TrendPage_2101984631_21974520_1_Attrs() {
            // Its structure matches the other Page menus; only the item list type and label
            // arguments make it distinct.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Normal),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_TrendPage_2101984631_21974520_1_MenuItemsList)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "DataLogging", "acbdac3d-794f-415b-4043-5c907175685c", "Data logging", "Tooling Page #43 + #100"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// Top-level Expert menu, styled as a Window like DeviceInfo. The second numeric part of
        /// its method name is 0, unlike every other menu factory here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Expert_2144664700_0_1_Attrs() {
            // Its items are defined by the typeof-referenced list type. Child pages such as the
            // expert pages above are reached through that list, not through this array.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Window),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.Normal),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_Expert_2144664700_0_1_MenuItemsList)),
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "Expert", "827b807d-440e-1707-f2ef-0c2ded00e63b", "Expert", "no description available"),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        /// <summary>
        /// Image attributes for the root image. Like every image factory here, it pairs a
        /// NoConstraintsAttribute with a ConstantEDDImagePathAttribute naming a file in the
        /// "ImageResources" set.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Root_Image_Attrs() {
            // Image arrays carry no label, style or user-level entries, only the constraint marker
            // and the file reference.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "fmp5x.jpg")
            };
        }

        /// <summary>
        /// Right-hand area menu image, pointing at "ehlogo.gif". This is the only image factory
        /// here that uses that file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AreaMenuImageRight_425078829_2113184250_1_Image_Attrs() {
            // The file name is a relative resource entry inside "ImageResources", not a file
            // system path.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "ehlogo.gif")
            };
        }

        /// <summary>
        /// Left-hand area menu image, pointing at "fmp5x_small.jpg". The root image uses a
        /// different file name, "fmp5x.jpg".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AreaMenuImageLeft_1348997780_2113184250_1_Image_Attrs() {
            // Renaming the resource file requires changing only this string, because nothing else
            // in this array refers to it.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "fmp5x_small.jpg")
            };
        }

        /// <summary>
        /// Image for the display info page, pointing at "Geraete_modulinformation.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DisplayInfoPage_45940657_1923762140_1_Image_Attrs() {
            // Same two-element pattern as the other image factories; only the file name differs.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Geraete_modulinformation.gif")
            };
        }

        /// <summary>
        /// Image for the mapping setup page, pointing at "setupmanmapping.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MappingSetupPage_54674660_1121424190_1_Image_Attrs() {
            // The attribute array is rebuilt on each call, so the file name is read from this
            // literal every time.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "setupmanmapping.gif")
            };
        }

        /// <summary>
        /// Image for the second HART device info page, pointing at "DeviceInfo.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HARTDeviceInfoPage2_63136101_1961183064_1_Image_Attrs() {
            // Same structure as the other image factories; a different picture needs only a
            // different file name here.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "DeviceInfo.gif")
            };
        }

        /// <summary>
        /// Image for the first echo factor page. It uses "Sens_out_com_HP_envelope.gif", the same
        /// file as EchoTrackingPage.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] FirstEchoFactorPage_72952749_512960353_1_Image_Attrs() {
            // Because each image factory has its own file name literal, changing this one does not
            // change the echo tracking image.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif")
            };
        }

        /// <summary>
        /// Image for the echo tracking page, sharing the envelope picture file with
        /// FirstEchoFactorPage.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] EchoTrackingPage_78980550_719813385_1_Image_Attrs() {
            // To give this page a different picture, change only this file name literal; the other
            // page keeps its own.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Sens_out_com_HP_envelope.gif")
            };
        }

        /// <summary>
        /// Image for the SIL empty confirmation step, pointing at "Silsequence1.gif", with no
        /// constraints.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SILEmptyConfirm_79799056_1522234352_1_Image_Attrs() {
            // Like every image array here, it has exactly two elements and no user-level entry.
            return new DataObjectDecoratorAttributeBase[] {
                    new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                    new global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDImagePathAttribute("ImageResources", "Silsequence1.gif")
            };
        }
    }
}
