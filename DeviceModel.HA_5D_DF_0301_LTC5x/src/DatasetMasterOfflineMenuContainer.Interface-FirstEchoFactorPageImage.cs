/*
 * Provides private static factories that each build a new array of decorator attributes describing
 * one offline menu, page, dialog or record, or one image, of the device model. Each menu factory
 * combines a menu constraint marker, a menu style, read-only access, the type of the item list the
 * menu shows, a label looked up under "DeviceModelResources" with default text and help, and, in
 * all but one case, a user-level rule built from _String_Parameters_LocalUserLevel. Each image
 * factory pairs a no-constraints marker with a file name under "ImageResources". The methods share
 * no state and need no call order. Every call allocates a fresh array, so a caller that changes
 * its copy leaves later calls unaffected.
 */
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
    public partial class DatasetMasterOfflineMenuContainer
        : global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART.HARTOfflineDeviceModelBase {
        
        /// <summary>
        /// Builds the attributes for the read-only "Interface" menu in the MenuStyle form. Its
        /// label key "Interface" is reused by
        /// Offline_InterfaceExpertPage2_2050263978_92840273_1_Attrs, so the two labels differ only
        /// by their identifier values. The user-level attribute gets 1 as its first argument, as do
        /// eleven of the other fourteen menu factories here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_Interface_1901692191_1645818079_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MenuStyle),
                new ConstantEDDMenuAccessAttribute(content: global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly),
                new ConstantEDDMenuValueListAttribute(typeof(Offline_Interface_1901692191_1645818079_1_MenuItemsList)),
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(globalResourceClass: "DeviceModelResources", label: "Interface", identifier: "ddaaa39c-e769-2a21-323b-1e966686896e", defaultText: "Interface", defaultHelp: "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
            };
        }

        /// <summary>
        /// Describes "Administration" as a Page rather than a MenuStyle menu. All menu factories
        /// here add attributes in the same order: constraint, style, access, item-list type, label,
        /// then user level. Keeping that order makes the factories easy to compare side by side.
        /// The typeof argument only names the item-list type. The list itself is not built here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_AdministrationExpertPage_1902811968_1392430034_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(content: global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly),
                new ConstantEDDMenuValueListAttribute(typeof(Offline_AdministrationExpertPage_1902811968_1392430034_1_MenuItemsList)),
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(globalResourceClass: "DeviceModelResources", label: "Administration", identifier: "082e2319-511e-0bf0-fea3-bcc4e5fef4e3", defaultText: "Administration", defaultHelp: "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
            };
        }

        /// <summary>
        /// This is the only factory here that uses the Dialog style. The label key
        /// "DeactivateSILWHG" and the default text "Deactivate SIL/WHG" are separate arguments, so
        /// the slash appears only in the displayed text and never in the key. Access is ReadOnly
        /// here as in every menu factory in this file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_SILDeactReenterCode_1926351803_383853077_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Dialog),
                new ConstantEDDMenuAccessAttribute(content: global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly),
                new ConstantEDDMenuValueListAttribute(typeof(Offline_SILDeactReenterCode_1926351803_383853077_1_MenuItemsList)),
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(globalResourceClass: "DeviceModelResources", label: "DeactivateSILWHG", identifier: "edf409f8-59e7-a1c3-a4b5-8cd3b1c1c37e", defaultText: "Deactivate SIL/WHG", defaultHelp: "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
            };
        }

        /// <summary>
        /// This is the first of three current-output pages built the same way. Between them only
        /// the item-list type, the label key suffix (_1_1, _1_2, _1_3), the identifier, the default
        /// text and the help text change. A change to the shared arguments of one page, such as
        /// style, access or user level, has to be repeated in the other two by hand to keep them
        /// alike.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_CurrentOutput_X_ExpertPage1_1929636164_712628691_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(content: global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly),
                new ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutput_X_ExpertPage1_1929636164_712628691_1_MenuItemsList)),
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(globalResourceClass: "DeviceModelResources", label: "CurrentOutputXY_1_1", identifier: "581a4f25-2d31-03ca-2f1d-e82758ef3724", defaultText: "Current output 1-1", defaultHelp: "Tooling Page#76.1"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
            };
        }

        /// <summary>
        /// Page for the second display entry, with label key "DisplayX_2" and help text "Tooling
        /// Page #50.2". Like the other Page factories, it passes 1 as the user-level argument.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_DisplayPage2_1946654580_203433788_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(content: global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly),
                new ConstantEDDMenuValueListAttribute(typeof(Offline_DisplayPage2_1946654580_203433788_1_MenuItemsList)),
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(globalResourceClass: "DeviceModelResources", label: "DisplayX_2", identifier: "e6e8aac5-f8b9-8b4a-3036-2769508f466e", defaultText: "Display 2", defaultHelp: "Tooling Page #50.2"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
            };
        }

        /// <summary>
        /// This is the second current-output page. It matches the first one except for the names
        /// with the _1_2 and 76.2 suffixes and its own identifier string.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_CurrentOutput_X_ExpertPage2_1953190596_712628691_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(content: global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly),
                new ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutput_X_ExpertPage2_1953190596_712628691_1_MenuItemsList)),
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(globalResourceClass: "DeviceModelResources", label: "CurrentOutputXY_1_2", identifier: "581b4f25-2d31-03ca-2f1d-e82758ef3725", defaultText: "Current output 1-2", defaultHelp: "Tooling Page #76.2"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
            };
        }

        /// <summary>
        /// "Device information" container in the MenuStyle form. It shares the label key
        /// "DeviceInformationX" and the default text with
        /// Offline_DeviceInfoPage_1976468916_233893268_1_Attrs. This one is a MenuStyle menu and
        /// that one is a Page, and each has its own identifier, so looking either up by key alone
        /// would not tell them apart.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_DeviceInfo_1961183064_862378087_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MenuStyle),
                new ConstantEDDMenuAccessAttribute(content: global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly),
                new ConstantEDDMenuValueListAttribute(typeof(Offline_DeviceInfo_1961183064_862378087_1_MenuItemsList)),
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(globalResourceClass: "DeviceModelResources", label: "DeviceInformationX", identifier: "ded78da9-e5d3-a289-8ab2-89f6cebd9673", defaultText: "Device information", defaultHelp: "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
            };
        }

        /// <summary>
        /// Angled-bottom page. It is one of two factories here that pass 2 rather than 1 as the
        /// first argument of UserLevelValidityAttribute. The other is the envelope diagnostics
        /// page. Both still pass the same _String_Parameters_LocalUserLevel as their second
        /// argument.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_LinearizationPage_AngledBottom_1973988602_1631399132_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(content: global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly),
                new ConstantEDDMenuValueListAttribute(typeof(Offline_LinearizationPage_AngledBottom_1973988602_1631399132_1_MenuItemsList)),
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(globalResourceClass: "DeviceModelResources", label: "AngledBottom", identifier: "4f325e4a-7757-f5c9-fee4-fa363cb6c379", defaultText: "Angled bottom", defaultHelp: "Tooling Page #11b"),
                new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel),
            };
        }

        /// <summary>
        /// This Page is the counterpart of the MenuStyle device-information menu above. It has the
        /// same label key and default text, a different identifier and its own item-list type.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_DeviceInfoPage_1976468916_233893268_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(content: global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly),
                new ConstantEDDMenuValueListAttribute(typeof(Offline_DeviceInfoPage_1976468916_233893268_1_MenuItemsList)),
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(globalResourceClass: "DeviceModelResources", label: "DeviceInformationX", identifier: "2e21e3d5-16f5-7485-92ad-94c8afaac1d8", defaultText: "Device information", defaultHelp: "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
            };
        }

        private static DataObjectDecoratorAttributeBase[] Offline_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Record),
                new ConstantEDDMenuAccessAttribute(content: global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly),
                new ConstantEDDMenuValueListAttribute(typeof(Offline_Record_ENPDeviceOrderCodeAPS_896738495_1976468916_1_MenuItemsList)),
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(globalResourceClass: "DeviceModelResources", label: "ExtendedOrderCodeX", identifier: "a4edaeaf-ee98-c5d0-b6c9-7e73756b7f90", defaultText: "Extended order code @1", defaultHelp: "Record"),
            };
        }

        /// <summary>
        /// This is the third current-output page. Its help text "Tooling Page #76.3" follows
        /// "#76.1" and "#76.2" from its two siblings, and it also passes user level 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_CurrentOutput_X_ExpertPage3_1976745029_712628691_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(content: global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly),
                new ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutput_X_ExpertPage3_1976745029_712628691_1_MenuItemsList)),
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(globalResourceClass: "DeviceModelResources", label: "CurrentOutputXY_1_3", identifier: "581c4f25-2d31-03ca-2f1d-e82758ef3726", defaultText: "Current output 1-3", defaultHelp: "Tooling Page #76.3"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
            };
        }

        /// <summary>
        /// Envelope diagnostics page. It uses user level 2 like the angled-bottom page, while every
        /// other Page factory here passes 1. Its default help string is passed through unchanged,
        /// like every other label argument in this file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_EnvelopeDiagnosticsPage_1980864926_586516959_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(content: global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly),
                new ConstantEDDMenuValueListAttribute(typeof(Offline_EnvelopeDiagnosticsPage_1980864926_586516959_1_MenuItemsList)),
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(globalResourceClass: "DeviceModelResources", label: "EnvelopeDiagnostics", identifier: "13ee1206-5a4c-12fa-3928-077cf2f8e58d", defaultText: "Envelope diagnostics", defaultHelp: "Toolin Page #105"),
                new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel),
            };
        }

        /// <summary>
        /// This Page reuses the label key and default text "Interface" from the MenuStyle interface
        /// menu. It has its own identifier and item-list type, and its help text is "Tooling Page
        /// #72.2" where the menu has none.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_InterfaceExpertPage2_2050263978_92840273_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(content: global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly),
                new ConstantEDDMenuValueListAttribute(typeof(Offline_InterfaceExpertPage2_2050263978_92840273_1_MenuItemsList)),
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(globalResourceClass: "DeviceModelResources", label: "Interface", identifier: "81bdb39d-1fee-b7be-cedb-7df7b9af4d3d", defaultText: "Interface", defaultHelp: "Tooling Page #72.2"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
            };
        }

        /// <summary>
        /// The method name says "Trend", but the label key and default text are "DataLogging" and
        /// "Data logging". The help text "Tooling Page #43 + #100" cites two pages in one string.
        /// This method sets only what is shown, regardless of its name.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_TrendPage_2101984631_21974520_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(content: global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly),
                new ConstantEDDMenuValueListAttribute(typeof(Offline_TrendPage_2101984631_21974520_1_MenuItemsList)),
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(globalResourceClass: "DeviceModelResources", label: "DataLogging", identifier: "d2aca6ac-eb65-2e26-3654-328a7b796578", defaultText: "Data logging", defaultHelp: "Tooling Page #43 + #100"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
            };
        }

        /// <summary>
        /// Expert menu in the MenuStyle form, with ReadOnly access and user level 1. It has the
        /// same attribute shape as the interface and device-information menus, differing only in
        /// its item-list type and label arguments.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_Expert_2144664700_0_1_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MenuStyle),
                new ConstantEDDMenuAccessAttribute(content: global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ReadOnly),
                new ConstantEDDMenuValueListAttribute(typeof(Offline_Expert_2144664700_0_1_MenuItemsList)),
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute(globalResourceClass: "DeviceModelResources", label: "Expert", identifier: "518b7c6a-bfa5-f8e4-0c00-e4372b16e103", defaultText: "Expert", defaultHelp: "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel),
            };
        }

        /// <summary>
        /// Root image attributes. There is no constraint, and the JPEG path is given under the
        /// "ImageResources" class. Image factories carry no label, style or user level, so each
        /// array has exactly two entries.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Root_Image_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(resourceClassName: "ImageResources", path: "fmp5x.jpg"),
            };
        }

        /// <summary>
        /// Right-hand area image. The path is a plain string literal, so the compiler cannot catch
        /// a renamed or missing resource file. Only a lookup at run time would reveal the mismatch.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AreaMenuImageRight_425078829_2113184250_1_Image_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(resourceClassName: "ImageResources", path: "ehlogo.gif"),
            };
        }

        /// <summary>
        /// Left-hand area image. Its file name is the root image's name with "_small" appended
        /// before the extension, so the two paths must be kept in step by hand if the root file is
        /// renamed.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AreaMenuImageLeft_1348997780_2113184250_1_Image_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(resourceClassName: "ImageResources", path: "fmp5x_small.jpg"),
            };
        }

        /// <summary>
        /// Image for the display information page, a GIF under the same "ImageResources" class as
        /// every other image factory here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DisplayInfoPage_45940657_1923762140_1_Image_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(resourceClassName: "ImageResources", path: "Geraete_modulinformation.gif"),
            };
        }

        /// <summary>
        /// Image for the mapping setup page. It has the same two-entry shape as the other image
        /// factories, with only the path string changed.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MappingSetupPage_54674660_1121424190_1_Image_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(resourceClassName: "ImageResources", path: "setupmanmapping.gif"),
            };
        }

        /// <summary>
        /// Image for the second device information page, given by the GIF file name
        /// "DeviceInfo.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HARTDeviceInfoPage2_63136101_1961183064_1_Image_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(resourceClassName: "ImageResources", path: "DeviceInfo.gif"),
            };
        }

        /// <summary>
        /// Image for the first echo factor page, the file "Sens_out_com_HP_envelope.gif". As with
        /// every image factory in this file, each call returns a new two-element array.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] FirstEchoFactorPage_72952749_512960353_1_Image_Attrs() {
            return new DataObjectDecoratorAttributeBase[] {
                new global::CoDIA.Extension.Frameworks.DataObjects.Attributes.NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute(resourceClassName: "ImageResources", path: "Sens_out_com_HP_envelope.gif"),
            };
        }
    }
}
