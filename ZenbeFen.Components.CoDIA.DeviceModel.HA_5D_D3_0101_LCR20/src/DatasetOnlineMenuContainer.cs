/*
 * Declares the decorator attributes that give a HART device model's online menu tree its look and
 * behaviour: diagnostic status icons, the identification area, the root page and menus, the setup
 * pages and the page illustrations. Each private static factory ending in _Attrs returns a new
 * array of attributes. The public fields at the end pass each factory to an EDDImageDataObject or
 * EDDMenuDataObject. Menus point to their item-list types through typeof. DependencyAttribute
 * entries name the parameter paths whose changes drive the dynamic status images and the
 * Communication item list. Most setup menus and pages also share one user-level rule tied to the
 * static LocalUserLevel path.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_D3_0101_LCR20
{
    using global::CoDIA.Extension.EDDDataTypes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

    public partial class DatasetOnlineMenuContainer : HARTOnlineSessionBase
    {
        #region Decorator-Attributes for FMCS_Ok_DiagnosticImage

        /// <summary>
        /// Status image for the OK state. Unlike the four dynamic status images after it, its path
        /// comes from a ConstantEDDImagePathAttribute and it carries no DependencyAttribute. Its
        /// file, "ok.gif" in the ImageResources set, is therefore fixed, and no parameter is named
        /// that could trigger a re-evaluation. The NoConstraintsAttribute comes first, which is the
        /// same pattern every image factory here follows.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] FMCS_Ok_DiagnosticImage_Attrs()
        {
            // The bracketed length must equal the number of initializers, or C# rejects the array
            // at compile time. Adding or removing an attribute in any factory in this class
            // therefore means changing that count too, as the different lengths of 2, 3, 4, 5, 6
            // and 7 used throughout show.
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "ok.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for FMCS_Failure_DiagnosticImage

        /// <summary>
        /// Status image for the failure state. It combines a DynamicEDDImagePathAttribute with a
        /// DependencyAttribute. The dependency passes the FMCS_Failure_DiagnosticImage_DiagnosisDep
        /// type by typeof, together with one path, "$.Parameters.LCRS_CurrentEventCategory_1". It
        /// is that dependency type, not this array, that reacts to the parameter. The array only
        /// connects the type to the path it watches.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] FMCS_Failure_DiagnosticImage_Attrs()
        {
            // Every call builds a fresh array with freshly constructed attribute instances. Two
            // data objects built from the same factory would therefore not share attribute
            // objects, unless the data object class stores the first result itself.
            return new DataObjectDecoratorAttributeBase[3] {
                new NoConstraintsAttribute(),
                new DynamicEDDImagePathAttribute("ImageResources", "FMCS_failure.gif"),
                new DependencyAttribute(typeof(FMCS_Failure_DiagnosticImage_DiagnosisDep), new string[1] { "$.Parameters.LCRS_CurrentEventCategory_1" })
            };
        }

        #endregion

        #region Decorator-Attributes for FMCS_Maintenance_DiagnosticImage

        /// <summary>
        /// Status image for maintenance. It has the same three-part shape as the failure image, and
        /// only the file name and the dependency type differ. It watches the same event-category
        /// path, so a single change to that parameter is reported to all four dependency-backed
        /// status images at once. Those are the failure, maintenance, check and
        /// out-of-specification images.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] FMCS_Maintenance_DiagnosticImage_Attrs()
        {
            // The dependency path is given as a one-element string array. A second watched
            // parameter would go into that array, and its declared length would have to be raised
            // to match.
            return new DataObjectDecoratorAttributeBase[3] {
                new NoConstraintsAttribute(),
                new DynamicEDDImagePathAttribute("ImageResources", "FMCS_maintenance.gif"),
                new DependencyAttribute(typeof(FMCS_Maintenance_DiagnosticImage_DiagnosisDep), new string[1] { "$.Parameters.LCRS_CurrentEventCategory_1" })
            };
        }

        #endregion

        #region Decorator-Attributes for FMCS_Check_DiagnosticImage

        /// <summary>
        /// Status image for the check state. It uses FMCS_Check_DiagnosticImage_DiagnosisDep
        /// against the same event-category path as its siblings, so that type decides what this
        /// image shows whenever the parameter changes.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] FMCS_Check_DiagnosticImage_Attrs()
        {
            // The attributes appear in the same order as in the other dynamic status images:
            // constraint, then dynamic path, then dependency. Keeping that order makes the
            // factories easy to compare side by side.
            return new DataObjectDecoratorAttributeBase[3] {
                new NoConstraintsAttribute(),
                new DynamicEDDImagePathAttribute("ImageResources", "FMCS_check.gif"),
                new DependencyAttribute(typeof(FMCS_Check_DiagnosticImage_DiagnosisDep), new string[1] { "$.Parameters.LCRS_CurrentEventCategory_1" })
            };
        }

        #endregion

        #region Decorator-Attributes for FMCS_Out_Of_Specification_DiagnosticImage

        /// <summary>
        /// Status image for out of specification. Its file name is the only one among the status
        /// images that carries a "_gray" suffix. Its dependency type,
        /// FMCS_Out_Of_Specification_DiagnosticImage_DiagnosisDep, again watches
        /// "$.Parameters.LCRS_CurrentEventCategory_1".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] FMCS_Out_Of_Specification_DiagnosticImage_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[3] {
                new NoConstraintsAttribute(),
                new DynamicEDDImagePathAttribute("ImageResources", "FMCS_outofspec_gray.gif"),
                new DependencyAttribute(typeof(FMCS_Out_Of_Specification_DiagnosticImage_DiagnosisDep), new string[1] { "$.Parameters.LCRS_CurrentEventCategory_1" })
            };
        }

        #endregion

        #region Decorator-Attributes for FMCS_NoEffect_DiagnosticImage

        /// <summary>
        /// Status image for the no-effect state. Its path is dynamic like the four before it, but
        /// the array holds only two attributes and no DependencyAttribute, so no watched parameter
        /// is tied to it here. Its file is a ".png", where the other status images use ".gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] FMCS_NoEffect_DiagnosticImage_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new DynamicEDDImagePathAttribute("ImageResources", "FMCS_noeffect.png")
            };
        }

        #endregion

        #region Decorator-Attributes for NE107_header_DiagnosticImage

        /// <summary>
        /// Header image for the NE107 area. It is the only image here that adds a
        /// NotPrintableAttribute, which is why its array holds three entries and not two. Its path,
        /// "statussignal.gif", is constant.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] NE107_header_DiagnosticImage_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[3] {
                new NoConstraintsAttribute(),
                new NotPrintableAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "statussignal.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for Root_DiagnosticPageContent_Failure

        /// <summary>
        /// Menu group shown as diagnostic page content for the failure category. All five content
        /// groups and the OK page share the same five-attribute pattern:
        /// EDDMenuConstraintAttribute, GroupItem style, Read access, a value-list type and a label.
        /// The items themselves are not listed here, because they come from the
        /// Root_DiagnosticPageContent_Failure_MenuItemsList type named by typeof.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageContent_Failure_Attrs()
        {
            // Label arguments, in order: the resource set "DeviceModelResources", the key
            // "Failure", an identifier in GUID form, the text "Failure (F)" and a last string.
            // That last string is "Failure" in every diagnostic content group and on the OK page.
            // Each label here has its own identifier string.
            return new DataObjectDecoratorAttributeBase[5] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GroupItem),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageContent_Failure_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "Failure", "85755c45-6d94-7868-4e56-50946b7c8829", "Failure (F)", "Failure")
            };
        }

        #endregion

        #region Decorator-Attributes for Root_DiagnosticPageContent_Maintenance

        /// <summary>
        /// Maintenance content group. Its key is "MaintenanceRequired" and its text is "Maintenance
        /// required (M)". Its item list is taken from
        /// Root_DiagnosticPageContent_Maintenance_MenuItemsList, and like its siblings it has Read
        /// access only.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageContent_Maintenance_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[5] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GroupItem),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageContent_Maintenance_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "MaintenanceRequired", "e7d8ccc5-edfb-ea9e-d7cf-ebeab9c8c691", "Maintenance required (M)", "Failure")
            };
        }

        #endregion

        #region Decorator-Attributes for Root_DiagnosticPageContent_Check

        /// <summary>
        /// Check content group. Its key is "FunctionCheck" and its text is "Function check (C)". It
        /// differs from the failure group only in the item-list type, the label values and the
        /// identifier, so a new category would copy this shape.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageContent_Check_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[5] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GroupItem),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageContent_Check_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "FunctionCheck", "eabfb263-6d83-4f6b-5562-788f72806b8b", "Function check (C)", "Failure")
            };
        }

        #endregion

        #region Decorator-Attributes for Root_DiagnosticPageContent_OutOfSpec

        /// <summary>
        /// Out-of-specification content group. Its key is "EventOutOfSpecification" and its text is
        /// "Out of specification (S)". Its items come from
        /// Root_DiagnosticPageContent_OutOfSpec_MenuItemsList.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageContent_OutOfSpec_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[5] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GroupItem),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageContent_OutOfSpec_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "EventOutOfSpecification", "36343141-4c3d-2608-4e28-3976dbceeae9", "Out of specification (S)", "Failure")
            };
        }

        #endregion

        #region Decorator-Attributes for Root_DiagnosticPageContent_NoEffect

        /// <summary>
        /// No-effect content group. It keeps the same five attributes as the other groups, but it
        /// passes string.Empty for both the label key and the text, while keeping the resource set,
        /// its own identifier and the last string.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageContent_NoEffect_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[5] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GroupItem),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageContent_NoEffect_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", string.Empty, "817f5a76-3888-6b61-650a-0203fd041c28", string.Empty, "Failure")
            };
        }

        #endregion

        #region Decorator-Attributes for Root_DiagnosticPageOk

        /// <summary>
        /// OK diagnostic page. It is built like the content groups, with GroupItem style and Read
        /// access. Its items come from Root_DiagnosticPageOk_MenuItemsList, and its label key is
        /// "OK_UpperCase" with the text "OK".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Root_DiagnosticPageOk_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[5] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GroupItem),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Root_DiagnosticPageOk_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "OK_UpperCase", "f3c2b1df-ce8b-6861-5150-4d6253748c8d", "OK", "Failure")
            };
        }

        #endregion

        #region Decorator-Attributes for NE107_header_DiagnosticGraph

        /// <summary>
        /// NE107 header graph. It has four attributes and no label. Its item list is the Empty_List
        /// type, and it is the only menu here whose style comes from a
        /// DynamicEDDMenuStyleAttribute. That style is built by EDDMenuStyle.PLUGIN from "GROUP",
        /// an assembly file name, a fully qualified control type name and an empty fourth argument.
        /// Because the control type is named only inside a string, the compiler cannot check it,
        /// and a renamed type would not show up as a build error.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] NE107_header_DiagnosticGraph_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[4] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Empty_List)),
                new DynamicEDDMenuStyleAttribute(EDDMenuStyle.PLUGIN("GROUP", "EH.CoDIA.GenericUI.Plugin.dll", "EH.CoDIA.GenericUI.Plugin.Dashboard.Control.GuiDashboardProcessVariablesPanelControl", string.Empty))
            };
        }

        #endregion

        #region Decorator-Attributes for OnlineIdentificationAreaMenu

        /// <summary>
        /// Identification area menu. It carries only NoConstraintsAttribute and its value list,
        /// OnlineIdentificationAreaMenuItemsList, with no style, access or label attribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] OnlineIdentificationAreaMenu_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDMenuValueListAttribute(typeof(OnlineIdentificationAreaMenuItemsList))
            };
        }

        #endregion

        #region Decorator-Attributes for OnlineIdentificationAreaParameters

        /// <summary>
        /// Parameter block of the identification area. Its style is passed as the string
        /// "IDENTIFICATION_AREA_PARAMETERS" rather than as an EnumMenuStyle value, using the string
        /// form of ConstantEDDMenuStyleAttribute. The string must therefore be spelled exactly as
        /// the renderer expects.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] OnlineIdentificationAreaParameters_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[3] {
                new NoConstraintsAttribute(),
                new ConstantEDDMenuValueListAttribute(typeof(OnlineIdentificationAreaParameterItemsList)),
                new ConstantEDDMenuStyleAttribute("IDENTIFICATION_AREA_PARAMETERS")
            };
        }

        #endregion

        #region Decorator-Attributes for IdentificationAreaMenuImageLeft

        /// <summary>
        /// Left image slot of the identification area. It uses the string style
        /// "IDENTIFICATION_AREA_LEFT_IMAGE", and its content comes from
        /// IdentificationAreaMenuImageLeftItemsList.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] IdentificationAreaMenuImageLeft_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[3] {
                new NoConstraintsAttribute(),
                new ConstantEDDMenuValueListAttribute(typeof(IdentificationAreaMenuImageLeftItemsList)),
                new ConstantEDDMenuStyleAttribute("IDENTIFICATION_AREA_LEFT_IMAGE")
            };
        }

        #endregion

        #region Decorator-Attributes for IdentificationAreaMenuImageRight

        /// <summary>
        /// Right image slot, the mirror of the left one. It has the style string
        /// "IDENTIFICATION_AREA_RIGHT_IMAGE" and the item list
        /// IdentificationAreaMenuImageRightItemsList. Both slots keep NoConstraintsAttribute, not
        /// the menu constraint.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] IdentificationAreaMenuImageRight_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[3] {
                new NoConstraintsAttribute(),
                new ConstantEDDMenuValueListAttribute(typeof(IdentificationAreaMenuImageRightItemsList)),
                new ConstantEDDMenuStyleAttribute("IDENTIFICATION_AREA_RIGHT_IMAGE")
            };
        }

        #endregion

        #region Decorator-Attributes for RootPageWithDeviceImage

        /// <summary>
        /// Root page that shows the device image. Its style is Page and its access is Read. Its
        /// items come from Root_PageWithImage_MenuItemsList, a type name that does not follow the
        /// field name. It shares its label key and text with OnlineDeviceMenu, but has a different
        /// identifier.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] RootPageWithDeviceImage_Attrs()
        {
            // The five attributes carry no UserLevelValidityAttribute, so unlike the setup pages
            // further down, this page is not tied to the LocalUserLevel parameter.
            return new DataObjectDecoratorAttributeBase[5] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Root_PageWithImage_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "MicropilotFMR20_Online", "d50cee0a-003b-0e07-e90c-0f48deef0ceb", "LCR20", "Online menu")
            };
        }

        #endregion

        #region Decorator-Attributes for OnlineDeviceMenu

        /// <summary>
        /// Top online menu. It is the only factory here that includes a
        /// ConstantEDDMenuEntryRootAttribute, so it is the single entry marked as a root. Its items
        /// come from RootOnlineMenuItemsList. Its attributes list the value list before the root
        /// marker and the access, an order that differs from the other menus. It carries no
        /// user-level rule.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] OnlineDeviceMenu_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu),
                new ConstantEDDMenuValueListAttribute(typeof(RootOnlineMenuItemsList)),
                new ConstantEDDMenuEntryRootAttribute(),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantLabelAttribute("DeviceModelResources", "MicropilotFMR20_Online", "d50cee0a-003b-0e07-e90c-0f48dbf313fb", "LCR20", "Online menu")
            };
        }

        #endregion

        #region Decorator-Attributes for Online_Mapping_17603004_1852772994_1

        /// <summary>
        /// Mapping page. It is the first of the entries that add a sixth attribute,
        /// UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel), on top of the usual
        /// constraint, Page style, Read access, item list and label. Its label description, "no
        /// description available", is shared by most pages below.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Mapping_17603004_1852772994_1_Attrs()
        {
            // The user-level attribute reads the path held in the static field declared just
            // below. That field's initializer runs before any static field is first read, so
            // declaring it after this method is harmless.
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_Mapping_17603004_1852772994_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "MappingX", "444d4738-354f-3466-4b48-74a586404150", "Mapping", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }
        /// <summary>
        /// One path string, "Parameters.LocalUserLevel", is shared by every
        /// UserLevelValidityAttribute in this class. Editing it changes the parameter that all of
        /// those menus and pages are checked against. Unlike the status-image dependencies, the
        /// path has no "$." prefix.
        /// </summary>
        private static readonly string _String_Parameters_LocalUserLevel = "Parameters.LocalUserLevel";

        #endregion

        #region Decorator-Attributes for Online_SafetySettingsPage1_19337960_2119054417_1

        /// <summary>
        /// First safety settings page, with Page style. It uses the label key "SafetySettingsX" and
        /// the text "Safety settings", the same key and text as the SafetySettings menu, but with a
        /// different identifier. Its user-level rule passes 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SafetySettingsPage1_19337960_2119054417_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_SafetySettingsPage1_19337960_2119054417_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX", "1c2213b5-b0e4-cb93-c69d-93b7d0b9b4ce", "Safety settings", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_AdvancedSetupPage2_45259456_1939043483_1

        /// <summary>
        /// Second advanced setup page. Its label key is "AdvancedSettings", and its items come from
        /// Online_AdvancedSetupPage2_45259456_1939043483_1_MenuItemsList. Its user-level rule
        /// passes 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_AdvancedSetupPage2_45259456_1939043483_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedSetupPage2_45259456_1939043483_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "AdvancedSettings", "2e2133a8-c7e5-96da-838a-90bfb79caed4", "Advanced settings", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_FirstSetup_64297824_1852772994_1

        /// <summary>
        /// First setup page, with the label key "BasicSetup" and the text "Basic setup". Many of
        /// the illustration images near the end of this class carry the
        /// FirstSetup_64297824_1852772994_1 prefix used in this field's name.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_FirstSetup_64297824_1852772994_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_FirstSetup_64297824_1852772994_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "BasicSetup", "96b3b9ad-a346-3a42-3a26-487593897b85", "Basic setup", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_DeviceInfoPage1_101861886_311333020_1

        /// <summary>
        /// Device information page. Its style is Page, while
        /// Online_DeviceInfo_311333020_1010250155_1 below uses Menu style with the same key,
        /// "DeviceInformationX", and the same text. The two entries are told apart by style, item
        /// list and identifier.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_DeviceInfoPage1_101861886_311333020_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_DeviceInfoPage1_101861886_311333020_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX", "31f3de9a-c089-a3a4-9986-9ba8d2a0dfc5", "Device information", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1

        private static DataObjectDecoratorAttributeBase[] Online_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[5] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.GroupItem),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "ExtendedOrderCodeX", "f8d5c9be-8ff3-96bc-988f-cdd79ec9c4d9", "Extended order code @1", "Record")
            };
        }

        #endregion

        #region Decorator-Attributes for Online_DeviceInfo_311333020_1010250155_1

        /// <summary>
        /// Device information menu. Its style is Menu, its access is Read, and it has the usual
        /// user-level rule with 1. Its items come from
        /// Online_DeviceInfo_311333020_1010250155_1_MenuItemsList.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_DeviceInfo_311333020_1010250155_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_DeviceInfo_311333020_1010250155_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "DeviceInformationX", "a88faf9c-9db4-a19f-a07f-c9c9e97d7a85", "Device information", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_Administration_441430093_1939043483_1

        /// <summary>
        /// Administration menu. It uses the key and text "Administration". The two administration
        /// pages further down have their own keys, "AdministrationX_1" and "AdministrationX_2".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Administration_441430093_1939043483_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_Administration_441430093_1939043483_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "Administration", "dff2e7d3-96b6-aaaf-8894-9be4d8466278", "Administration", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_LinearizationPage_563175377_1939043483_1

        /// <summary>
        /// Linearization page. It uses the key and text "Linearization", which
        /// Online_Additional_Function also uses with a different identifier and description. Its
        /// items come from its own item-list type.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_LinearizationPage_563175377_1939043483_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_LinearizationPage_563175377_1939043483_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "Linearization", "b4e3acd0-d1df-c8a8-958c-a2dbd5a4b864", "Linearization", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_BluetoothConfiguration_664183269_1959013128_1

        /// <summary>
        /// Bluetooth configuration menu. Its description, "Configure Bluetooth", is one of the few
        /// here that is not "no description available". It shares the key "BluetoothConfiguration"
        /// with the Bluetooth settings page.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_BluetoothConfiguration_664183269_1959013128_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_BluetoothConfiguration_664183269_1959013128_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "BluetoothConfiguration", "f31d1b05-0d1d-4135-2a4b-428041b18ed3", "Bluetooth configuration", "Configure Bluetooth"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_CurrentOutputX_830124269_1939043483_1

        /// <summary>
        /// Current output menu. Its key, "CurrentOutputXY", and its text, "Current output", are
        /// also used by the current output page Online_CurrentOutput_1061183405_830124269_1. The
        /// menu has Menu style and the page has Page style.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_CurrentOutputX_830124269_1939043483_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutputX_830124269_1939043483_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY", "fcfcdaca-9bb9-96b7-a487-acea9da27576", "Current output", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_AdministrationPage_878029999_441430093_1

        /// <summary>
        /// First administration page, with the key "AdministrationX_1" and the text "Administration
        /// 1". Its user-level rule passes 1, unlike the second administration page.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_AdministrationPage_878029999_441430093_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_AdministrationPage_878029999_441430093_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "AdministrationX_1", "0744f0ba-cada-d6cc-9e94-a2d6d9aca2de", "Administration 1", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_Simulation_894512733_1010250155_1

        /// <summary>
        /// Simulation menu, with the key "SimulationX". It has the same key and text as the
        /// simulation page Online_SimulationPage1_1011765726_894512733_1, but a distinct identifier
        /// and item list.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Simulation_894512733_1010250155_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_Simulation_894512733_1010250155_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "SimulationX", "a4baaaa5-9ca9-3835-381f-5695907d858e", "Simulation", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_DiagnosticsPage_988653483_1010250155_1

        /// <summary>
        /// Diagnostics page, with Page style and the key "DiagnosticsX". Its illustration,
        /// DiagnosticsPage_988653483_1010250155_1_Image, is declared near the end of this class.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_DiagnosticsPage_988653483_1010250155_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_DiagnosticsPage_988653483_1010250155_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "a6e0d8d2-c9ad-ab9d-8e81-adc9633f3a95", "Diagnostics", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_Diagnostics_1010250155_0_1

        /// <summary>
        /// Diagnostics menu, with Menu style. It has the same key and text as the diagnostics page
        /// above, so only the identifier, style and item-list type tell the two labels apart.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Diagnostics_1010250155_0_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_Diagnostics_1010250155_0_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "71466f4a-656e-6f66-645f-79aa957d5d36", "Diagnostics", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_SimulationPage1_1011765726_894512733_1

        /// <summary>
        /// Simulation page. Its items come from
        /// Online_SimulationPage1_1011765726_894512733_1_MenuItemsList. Five simulation images
        /// declared below carry this page's prefix in their names.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SimulationPage1_1011765726_894512733_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_SimulationPage1_1011765726_894512733_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "SimulationX", "dceaeaa3-bcc8-aaa7-a673-29795a436f66", "Simulation", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_CurrentOutput_1061183405_830124269_1

        /// <summary>
        /// Current output page, with Page style and the key "CurrentOutputXY". Its user-level rule
        /// passes 1, and its illustration field is CurrentOutput_1061183405_830124269_1_Image.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_CurrentOutput_1061183405_830124269_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutput_1061183405_830124269_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY", "f9efddb2-7eb1-b9ab-a989-92d46c598ba5", "Current output", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_HARTConfigPage_1183323515_1959013128_1

        /// <summary>
        /// HART configuration page, with the key "HARTConfiguration". Its description is a
        /// tooling-page string rather than "no description available". It shares the image file
        /// "OutputHART.gif" with the HART info and HART output pages.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_HARTConfigPage_1183323515_1959013128_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_HARTConfigPage_1183323515_1959013128_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "HARTConfiguration", "b4cfc9a8-9cb8-7b8b-7967-aacecaabd7c9", "HART configuration", "Tooling Page #79"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_BluetoothSettings_1346334394_664183269_1

        /// <summary>
        /// Bluetooth settings page. It has the same key and text as the Bluetooth configuration
        /// menu, but its description is "no description available" instead of "Configure
        /// Bluetooth".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_BluetoothSettings_1346334394_664183269_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_BluetoothSettings_1346334394_664183269_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "BluetoothConfiguration", "5b3f475e-3262-48b1-9d8e-79e4d3a194c8", "Bluetooth configuration", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_AdvancedSetupPage_1531487891_1939043483_1

        /// <summary>
        /// Advanced setup page, with the key "AccessStatusTooling" and the text "Access status
        /// tooling". Its image factory points at "DeviceImage.gif", the same file as Root_Image.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_AdvancedSetupPage_1531487891_1939043483_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedSetupPage_1531487891_1939043483_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "AccessStatusTooling", "2a520b39-2ed4-d5b1-7b93-93d7cb9a8fde", "Access status tooling", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_HARTInfoPage_1657967317_1959013128_1

        /// <summary>
        /// HART info page, with the key "HARTInfo". Its description is another tooling-page string,
        /// and its user-level rule passes 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_HARTInfoPage_1657967317_1959013128_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_HARTInfoPage_1657967317_1959013128_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "HARTInfo", "cbbeafa5-a04a-101a-15f7-366c8c39447c", "HART info", "Tooling Page #80"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_Setup_1852772994_0_1

        /// <summary>
        /// Setup menu, with Menu style and the key "SetupX". Several pages and menus whose names
        /// end in _1852772994_1 sit alongside it in this class.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Setup_1852772994_0_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_Setup_1852772994_0_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "SetupX", "87866806-fb1c-040b-03ed-f4fd1df30737", "Setup", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_HARTOutputPage1_1853822418_1959013128_1

        /// <summary>
        /// HART output page, with the key "HARTOutputX". Its description is a tooling-page string
        /// with a dotted suffix, and its items come from
        /// Online_HARTOutputPage1_1853822418_1959013128_1_MenuItemsList.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_HARTOutputPage1_1853822418_1959013128_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_HARTOutputPage1_1853822418_1959013128_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "HARTOutputX", "bbbec78b-aab7-8d8e-9071-94755f484e72", "HART output", "Tooling Page #81.1"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_AdministrationPage2_1908209063_441430093_1

        /// <summary>
        /// Second administration page. It is the only UserLevelValidityAttribute here that passes 2
        /// rather than 1, while still reading the same LocalUserLevel path. Changing that number
        /// affects this page alone.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_AdministrationPage2_1908209063_441430093_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_AdministrationPage2_1908209063_441430093_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "AdministrationX_2", "23113dc9-c1de-d1a4-bf93-a7e4c7ba9cd6", "Administration 2", "no description available"),
                new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_AdvancedSetup_1939043483_1852772994_1

        /// <summary>
        /// Advanced setup menu, with Menu style and the key "AdvancedSetup". It has the usual Read
        /// access and a user-level rule with 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_AdvancedSetup_1939043483_1852772994_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedSetup_1939043483_1852772994_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "AdvancedSetup", "fde7dd9a-99a3-88a9-9a93-a26c5653489b", "Advanced setup", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_Communication_1959013128_1852772994_1

        /// <summary>
        /// Communication menu. It is the only one here whose items come from a
        /// DynamicEDDMenuValueListAttribute, which is why its array holds seven attributes. A
        /// DependencyAttribute connects
        /// Online_Communication_1959013128_1852772994_1_MenuItemsList_GlobalDep to two paths,
        /// "Parameters.LCRS_HartSwitchFactory_1" and "Parameters.LCRS_BluetoothSwitchFactory_1". A
        /// change to either parameter therefore reaches that dependency type.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Communication_1959013128_1852772994_1_Attrs()
        {
            // The dynamic value list receives two new bool[4] arrays, which C# fills with false.
            // Neither array is given any other value here, and the dependency paths are written
            // without the "$." prefix used by the status images.
            return new DataObjectDecoratorAttributeBase[7] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new DynamicEDDMenuValueListAttribute(typeof(Online_Communication_1959013128_1852772994_1_MenuItemsList), new bool[4], new bool[4]),
                new DependencyAttribute(typeof(Online_Communication_1959013128_1852772994_1_MenuItemsList_GlobalDep), new string[2] { "Parameters.LCRS_HartSwitchFactory_1", "Parameters.LCRS_BluetoothSwitchFactory_1" }),
                new ConstantLabelAttribute("DeviceModelResources", "Communication", "eef1e4a5-9da4-a1af-9b94-ab705561599b", "Communication", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_SafetySettings_2119054417_1939043483_1

        /// <summary>
        /// Safety settings menu, with Menu style. It has the same key and text as the first safety
        /// settings page, with a different identifier and its own item-list type.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_SafetySettings_2119054417_1939043483_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_SafetySettings_2119054417_1939043483_1_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX", "e1e3e8d9-a6a8-98aa-978f-b0bccea0757f", "Safety settings", "no description available"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_Compare_MENU

        /// <summary>
        /// Compare menu. Its label key is "AdditionalFunctions", with the text "Additional
        /// functions" and the description "Additional functions for Compare". It has Menu style,
        /// Read access and a user-level rule with 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Compare_MENU_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_Compare_MENU_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "AdditionalFunctions", "4b6f5552-6691-4f69-653c-619b96862626", "Additional functions", "Additional functions for Compare"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Online_Additional_Function

        /// <summary>
        /// Additional-function page, with Page style. It reuses the label key and text
        /// "Linearization", with its own identifier and the description "Compare menu". Its items
        /// come from Online_Additional_Function_MenuItemsList.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Online_Additional_Function_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[6] {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Page),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Online_Additional_Function_MenuItemsList)),
                new ConstantLabelAttribute("DeviceModelResources", "Linearization", "998fa089-7dbf-a183-9169-839f76709a52", "Linearization", "Compare menu"),
                new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
            };
        }

        #endregion

        #region Decorator-Attributes for Root_Image

        /// <summary>
        /// Device picture for the root page. Its file, "DeviceImage.gif", is also used by
        /// AdvancedSetupPage_1531487891_1939043483_1_Image. From here on, each image factory has
        /// two attributes: NoConstraintsAttribute and a constant path in ImageResources.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Root_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "DeviceImage.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for AreaMenuImageLeft_1031338456_931197878_1_Image

        /// <summary>
        /// Image for the left identification area, using "Header.gif". Its name carries the
        /// AreaMenuImageLeft prefix rather than the IdentificationAreaMenuImageLeft menu's name.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AreaMenuImageLeft_1031338456_931197878_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Header.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for AreaMenuImageRight_1472403945_931197878_1_Image

        /// <summary>
        /// Image for the right identification area, using the fixed file "pflogo.gif" from
        /// ImageResources.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AreaMenuImageRight_1472403945_931197878_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "pflogo.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for Mapping_17603004_1852772994_1_Map_EndX_Instance_1_Image

        /// <summary>
        /// Mapping page illustration for the map-end control, "PresentMapping.gif". The name
        /// segments after the page prefix read as control and instance names, and are kept as
        /// written.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_Map_EndX_Instance_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "PresentMapping.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for Mapping_17603004_1852772994_1_Mapping_EndPointCtrl_Instance_1_Image

        /// <summary>
        /// Illustration for the mapping end-point control, "MappingEndPoint.gif". It is a constant
        /// path like every other page illustration here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_Mapping_EndPointCtrl_Instance_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "MappingEndPoint.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistanceUnkown_Image

        /// <summary>
        /// Distance-selection image for the unknown-distance choice, "DistanceUnknown.gif". The
        /// field name keeps its "DistanceUnkown" spelling, and any code referring to the field must
        /// use that exact name.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistanceUnkown_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "DistanceUnknown.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistOK_Image

        /// <summary>
        /// Distance-selection image for the distance-OK choice, "MapDistOk.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistOK_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "MapDistOk.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_FactoryMap_Image

        /// <summary>
        /// Distance-selection image for the factory-map choice, "Factory.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_FactoryMap_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Factory.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_ManualMapping_Image

        /// <summary>
        /// Distance-selection image for the manual-mapping choice, "ManualMap.gif". It is one of
        /// four images the mapping page's distance selection uses, one per named choice.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_ManualMapping_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "ManualMap.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for SafetySettingsPage1_19337960_2119054417_1_EchoLostDelay_Instance_1_Image

        /// <summary>
        /// Safety page illustration for the echo-lost delay, "DelayEchoLost.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SafetySettingsPage1_19337960_2119054417_1_EchoLostDelay_Instance_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "DelayEchoLost.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_AdjAlarm_Image

        /// <summary>
        /// Image for the alarm choice of the echo-lost event setting, "EchoLostB.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_AdjAlarm_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "EchoLostB.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_Warning_Image

        /// <summary>
        /// Image for the warning choice of the same echo-lost setting, "EchoLostA.gif". The A and B
        /// file suffixes follow the files as named, not the order of the choices.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_Warning_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "EchoLostA.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for AdvancedSetupPage2_45259456_1939043483_1_EvaluationDistance_Instance_1_Image

        /// <summary>
        /// Advanced setup page illustration for the evaluation distance, "EvaluationDistance.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_EvaluationDistance_Instance_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "EvaluationDistance.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for AdvancedSetupPage2_45259456_1939043483_1_HighBlockDistance_Instance_1_Image

        /// <summary>
        /// Illustration for the high blocking distance, "BlockingDistance.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_HighBlockDistance_Instance_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "BlockingDistance.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for AdvancedSetupPage2_45259456_1939043483_1_LevCorrOffs_Instance_1_Image

        /// <summary>
        /// Illustration for the level correction offset, "LevelCorrection.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_LevCorrOffs_Instance_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "LevelCorrection.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_fastVelocity_Image

        /// <summary>
        /// Image for the fast choice of the changing-velocity setting. It uses "VelocityC.gif",
        /// while slow uses A and standard uses B.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_fastVelocity_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "VelocityC.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_NoFilter_Image

        /// <summary>
        /// Image for the no-filter choice of the same velocity setting, "VelocityTestNoFilter.gif".
        /// It is the only velocity image not named with a letter suffix.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_NoFilter_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "VelocityTestNoFilter.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_slowVelocity_Image

        /// <summary>
        /// Image for the slow velocity choice, "VelocityA.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_slowVelocity_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "VelocityA.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_standardVelocity_Image

        /// <summary>
        /// Image for the standard velocity choice, "VelocityB.gif". The four velocity images are
        /// declared in the alphabetical order of their choice names, not in the order of their
        /// speeds.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_standardVelocity_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "VelocityB.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHHigh_Image

        /// <summary>
        /// Image for the high choice of evaluation sensitivity. Its file is
        /// "SensitivityFMR20xC.gif", while low and medium use "SensitivityA.gif" and
        /// "SensitivityB.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHHigh_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "SensitivityFMR20xC.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHLow_Image

        /// <summary>
        /// Image for the low evaluation sensitivity, "SensitivityA.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHLow_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "SensitivityA.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHMedium_Image

        /// <summary>
        /// Image for the medium evaluation sensitivity, "SensitivityB.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHMedium_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "SensitivityB.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHHigh_Image

        /// <summary>
        /// Image for the high choice of first-echo sensitivity, "FirstEchoC.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHHigh_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "FirstEchoC.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHLow_Image

        /// <summary>
        /// Image for the low first-echo sensitivity, "FirstEchoA.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHLow_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "FirstEchoA.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHMedium_Image

        /// <summary>
        /// Image for the medium first-echo sensitivity, "FirstEchoB.gif". Low, medium and high map
        /// to A, B and C here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHMedium_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "FirstEchoB.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Level_Image

        /// <summary>
        /// Image for the level choice of output mode, "LevelLinearized.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Level_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "LevelLinearized.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Ullage_Image

        /// <summary>
        /// Image for the ullage choice of output mode, "Ullage.gif". These two images cover the two
        /// output-mode choices named in the fields.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Ullage_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Ullage.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for FirstSetup_64297824_1852772994_1_Distance_Value_Instance_1_Image

        /// <summary>
        /// First setup illustration for the distance value, "Distance.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_Distance_Value_Instance_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Distance.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Image

        /// <summary>
        /// First setup illustration for the distance unit. It points at "DeviceTag.gif", the same
        /// file as the long tag image, while the foot and meter choices below use
        /// "DistanceUnit.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "DeviceTag.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for FirstSetup_64297824_1852772994_1_Empty_Instance_1_Image

        /// <summary>
        /// First setup illustration for the empty setting, "Empty.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_Empty_Instance_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Empty.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for FirstSetup_64297824_1852772994_1_Full_Instance_1_Image

        /// <summary>
        /// First setup illustration for the full setting, "Full.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_Full_Instance_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Full.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for FirstSetup_64297824_1852772994_1_LongTag_Instance_1_Image

        /// <summary>
        /// First setup illustration for the long tag, "DeviceTag.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_LongTag_Instance_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "DeviceTag.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for FirstSetup_64297824_1852772994_1_PrimLevOut_Value_Instance_1_Image

        /// <summary>
        /// First setup illustration for the primary level output value, "Level.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_PrimLevOut_Value_Instance_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Level.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for FirstSetup_64297824_1852772994_1_SignalQuality_Instance_1_Image

        /// <summary>
        /// First setup illustration for signal quality, "SignalQuality.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_SignalQuality_Instance_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "SignalQuality.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Foot_Image

        /// <summary>
        /// Image for the foot choice of the distance unit. It uses "DistanceUnit.gif", the same
        /// file as the meter choice, so both choices show the same picture.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Foot_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "DistanceUnit.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Meter_Image

        /// <summary>
        /// Image for the meter choice of the distance unit, also "DistanceUnit.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Meter_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "DistanceUnit.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for LinearizationPage_563175377_1939043483_1_CstOut_Val_Instance_1_Image

        /// <summary>
        /// Linearization page illustration for the linearized output value, "Linearized.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinearizationPage_563175377_1939043483_1_CstOut_Val_Instance_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Linearized.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_CustomTable_Image

        /// <summary>
        /// Image for the custom-table choice of linearization type, "LinearizedTable.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_CustomTable_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "LinearizedTable.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_None_Image

        /// <summary>
        /// Image for the none choice of linearization type, "LinearizedNone.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_None_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "LinearizedNone.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for DiagnosticsPage_988653483_1010250155_1_Image

        /// <summary>
        /// Illustration for the diagnostics page itself, "Diagnostic.gif". It has no instance
        /// segment in its name, unlike the control images.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DiagnosticsPage_988653483_1010250155_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Diagnostic.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for SimulationPage1_1011765726_894512733_1_SimulationValue_Instance_1_Image

        /// <summary>
        /// Simulation page illustration for the simulation value, "SimulationB1.gif". The field
        /// name that follows differs only by "SimulatValue", so the two names are easy to confuse.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationPage1_1011765726_894512733_1_SimulationValue_Instance_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "SimulationB1.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for SimulationPage1_1011765726_894512733_1_SimulatValue_Instance_1_Image

        /// <summary>
        /// Second simulation value illustration, "SimulationFMR20xC1.gif", for the SimulatValue
        /// instance.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationPage1_1011765726_894512733_1_SimulatValue_Instance_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "SimulationFMR20xC1.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_Off_Image

        /// <summary>
        /// Image for the off choice of simulation mode, "SimulationAOFF.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_Off_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "SimulationAOFF.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationCurrent_Image

        /// <summary>
        /// Image for the current-simulation choice of simulation mode, "SimulationB.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationCurrent_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "SimulationB.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationDistance_Image

        /// <summary>
        /// Image for the distance-simulation choice of simulation mode, "SimulationFMR20xC.gif".
        /// The three mode images cover the off, current and distance choices.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationDistance_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "SimulationFMR20xC.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for CurrentOutput_1061183405_830124269_1_Image

        /// <summary>
        /// Illustration for the current output page, "OutputCurrent.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CurrentOutput_1061183405_830124269_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "OutputCurrent.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for HARTConfigPage_1183323515_1959013128_1_Image

        /// <summary>
        /// Illustration for the HART configuration page, "OutputHART.gif". It is one of three page
        /// images that point at that same file.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HARTConfigPage_1183323515_1959013128_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "OutputHART.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for BluetoothSettings_1346334394_664183269_1_Image

        /// <summary>
        /// Illustration for the Bluetooth settings page, "OutputBluetooth.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] BluetoothSettings_1346334394_664183269_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "OutputBluetooth.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for AdvancedSetupPage_1531487891_1939043483_1_Image

        /// <summary>
        /// Illustration for the advanced setup page, using "DeviceImage.gif" as Root_Image does.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdvancedSetupPage_1531487891_1939043483_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "DeviceImage.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for HARTInfoPage_1657967317_1959013128_1_Image

        /// <summary>
        /// Illustration for the HART info page, "OutputHART.gif".
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HARTInfoPage_1657967317_1959013128_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "OutputHART.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for HARTOutputPage1_1853822418_1959013128_1_Image

        /// <summary>
        /// Illustration for the HART output page, also "OutputHART.gif". Replacing that file
        /// changes all three HART page pictures.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HARTOutputPage1_1853822418_1959013128_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "OutputHART.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for AdministrationPage2_1908209063_441430093_1_Image

        /// <summary>
        /// Illustration for the second administration page, "Administration.gif". It is the only
        /// administration image declared here.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] AdministrationPage2_1908209063_441430093_1_Image_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[2] {
                new NoConstraintsAttribute(),
                new ConstantEDDImagePathAttribute("ImageResources", "Administration.gif")
            };
        }

        #endregion

        #region Decorator-Attributes for LCRSensor_Menu_Instance_1

        /// <summary>
        /// Menu for the sensor instance. It has Menu style and Read access, and its items come from
        /// LCRSensor_Menu_Instance_1_MenuItemsList. Like the four instance menus after it, it uses
        /// NoConstraintsAttribute and carries neither a label nor a user-level rule, so its array
        /// holds four attributes.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LCRSensor_Menu_Instance_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[4] {
                new NoConstraintsAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(LCRSensor_Menu_Instance_1_MenuItemsList))
            };
        }

        #endregion

        #region Decorator-Attributes for CurrentOutput_Menu_Instance_1

        /// <summary>
        /// Menu for the current output instance, with the same four-attribute shape. Its items come
        /// from CurrentOutput_Menu_Instance_1_MenuItemsList.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CurrentOutput_Menu_Instance_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[4] {
                new NoConstraintsAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(CurrentOutput_Menu_Instance_1_MenuItemsList))
            };
        }

        #endregion

        #region Decorator-Attributes for HARTOutput_Menu_Instance_1

        /// <summary>
        /// Menu for the HART output instance. Its items come from
        /// HARTOutput_Menu_Instance_1_MenuItemsList.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HARTOutput_Menu_Instance_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[4] {
                new NoConstraintsAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(HARTOutput_Menu_Instance_1_MenuItemsList))
            };
        }

        #endregion

        #region Decorator-Attributes for Level_Menu_Instance_1

        /// <summary>
        /// Menu for the level instance. Its items come from Level_Menu_Instance_1_MenuItemsList.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Level_Menu_Instance_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[4] {
                new NoConstraintsAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Level_Menu_Instance_1_MenuItemsList))
            };
        }

        #endregion

        #region Decorator-Attributes for Standard_Menu_Instance_1

        /// <summary>
        /// Menu for the standard instance, the last of the five unlabelled instance menus. Its
        /// items come from Standard_Menu_Instance_1_MenuItemsList.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Standard_Menu_Instance_1_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[4] {
                new NoConstraintsAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read),
                new ConstantEDDMenuValueListAttribute(typeof(Standard_Menu_Instance_1_MenuItemsList))
            };
        }

        #endregion

        /// <summary>
        /// Each initializer passes its factory as a method group, which C# turns into a delegate.
        /// The data object therefore holds a way to build its attributes, not a finished array. C#
        /// runs instance field initializers in the order they are written, and before the
        /// HARTOnlineSessionBase constructor, so all of these objects exist by the time base-class
        /// construction code runs.
        /// </summary>
        public EDDImageDataObject FMCS_Ok_DiagnosticImage = new EDDImageDataObject(FMCS_Ok_DiagnosticImage_Attrs);
        /// <summary>
        /// The four dependency-backed status images follow the OK image. Their DependencyAttribute
        /// entries tie them to the event-category parameter once the data object evaluates its
        /// attributes.
        /// </summary>
        public EDDImageDataObject FMCS_Failure_DiagnosticImage = new EDDImageDataObject(FMCS_Failure_DiagnosticImage_Attrs);
        public EDDImageDataObject FMCS_Maintenance_DiagnosticImage = new EDDImageDataObject(FMCS_Maintenance_DiagnosticImage_Attrs);
        public EDDImageDataObject FMCS_Check_DiagnosticImage = new EDDImageDataObject(FMCS_Check_DiagnosticImage_Attrs);
        public EDDImageDataObject FMCS_Out_Of_Specification_DiagnosticImage = new EDDImageDataObject(FMCS_Out_Of_Specification_DiagnosticImage_Attrs);
        public EDDImageDataObject FMCS_NoEffect_DiagnosticImage = new EDDImageDataObject(FMCS_NoEffect_DiagnosticImage_Attrs);
        /// <summary>
        /// The NE107 header image is the only data object whose attributes mark it as not
        /// printable.
        /// </summary>
        public EDDImageDataObject NE107_header_DiagnosticImage = new EDDImageDataObject(NE107_header_DiagnosticImage_Attrs);
        public EDDMenuDataObject Root_DiagnosticPage = new EDDMenuDataObject(Root_DiagnosticPage_Attrs);
        /// <summary>
        /// Diagnostic content groups, one per status category. Each refers to its own item-list
        /// type through its factory.
        /// </summary>
        public EDDMenuDataObject Root_DiagnosticPageContent_Failure = new EDDMenuDataObject(Root_DiagnosticPageContent_Failure_Attrs);
        public EDDMenuDataObject Root_DiagnosticPageContent_Maintenance = new EDDMenuDataObject(Root_DiagnosticPageContent_Maintenance_Attrs);
        public EDDMenuDataObject Root_DiagnosticPageContent_Check = new EDDMenuDataObject(Root_DiagnosticPageContent_Check_Attrs);
        public EDDMenuDataObject Root_DiagnosticPageContent_OutOfSpec = new EDDMenuDataObject(Root_DiagnosticPageContent_OutOfSpec_Attrs);
        public EDDMenuDataObject Root_DiagnosticPageContent_NoEffect = new EDDMenuDataObject(Root_DiagnosticPageContent_NoEffect_Attrs);
        public EDDMenuDataObject Root_DiagnosticPageOk = new EDDMenuDataObject(Root_DiagnosticPageOk_Attrs);
        /// <summary>
        /// The NE107 graph menu gets its rendering from the plugin style named in its factory, and
        /// its item list is empty.
        /// </summary>
        public EDDMenuDataObject NE107_header_DiagnosticGraph = new EDDMenuDataObject(NE107_header_DiagnosticGraph_Attrs);
        public EDDMenuDataObject OnlineIdentificationAreaMenu = new EDDMenuDataObject(OnlineIdentificationAreaMenu_Attrs);
        public EDDMenuDataObject OnlineIdentificationAreaParameters = new EDDMenuDataObject(OnlineIdentificationAreaParameters_Attrs);
        public EDDMenuDataObject IdentificationAreaMenuImageLeft = new EDDMenuDataObject(IdentificationAreaMenuImageLeft_Attrs);
        public EDDMenuDataObject IdentificationAreaMenuImageRight = new EDDMenuDataObject(IdentificationAreaMenuImageRight_Attrs);
        public EDDMenuDataObject RootPageWithDeviceImage = new EDDMenuDataObject(RootPageWithDeviceImage_Attrs);
        /// <summary>
        /// The menu marked as root, through ConstantEDDMenuEntryRootAttribute in its factory.
        /// </summary>
        public EDDMenuDataObject OnlineDeviceMenu = new EDDMenuDataObject(OnlineDeviceMenu_Attrs);
        /// <summary>
        /// From here to Online_Additional_Function, every menu and page carries a
        /// UserLevelValidityAttribute tied to LocalUserLevel, except the order-code record group.
        /// </summary>
        public EDDMenuDataObject Online_Mapping_17603004_1852772994_1 = new EDDMenuDataObject(Online_Mapping_17603004_1852772994_1_Attrs);
        public EDDMenuDataObject Online_SafetySettingsPage1_19337960_2119054417_1 = new EDDMenuDataObject(Online_SafetySettingsPage1_19337960_2119054417_1_Attrs);
        public EDDMenuDataObject Online_AdvancedSetupPage2_45259456_1939043483_1 = new EDDMenuDataObject(Online_AdvancedSetupPage2_45259456_1939043483_1_Attrs);
        public EDDMenuDataObject Online_FirstSetup_64297824_1852772994_1 = new EDDMenuDataObject(Online_FirstSetup_64297824_1852772994_1_Attrs);
        public EDDMenuDataObject Online_DeviceInfoPage1_101861886_311333020_1 = new EDDMenuDataObject(Online_DeviceInfoPage1_101861886_311333020_1_Attrs);
        public EDDMenuDataObject Online_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1 = new EDDMenuDataObject(Online_Record_ENPDeviceOrderCodeAPS_1400365691_101861886_1_Attrs);
        public EDDMenuDataObject Online_DeviceInfo_311333020_1010250155_1 = new EDDMenuDataObject(Online_DeviceInfo_311333020_1010250155_1_Attrs);
        public EDDMenuDataObject Online_Administration_441430093_1939043483_1 = new EDDMenuDataObject(Online_Administration_441430093_1939043483_1_Attrs);
        public EDDMenuDataObject Online_LinearizationPage_563175377_1939043483_1 = new EDDMenuDataObject(Online_LinearizationPage_563175377_1939043483_1_Attrs);
        public EDDMenuDataObject Online_BluetoothConfiguration_664183269_1959013128_1 = new EDDMenuDataObject(Online_BluetoothConfiguration_664183269_1959013128_1_Attrs);
        public EDDMenuDataObject Online_CurrentOutputX_830124269_1939043483_1 = new EDDMenuDataObject(Online_CurrentOutputX_830124269_1939043483_1_Attrs);
        public EDDMenuDataObject Online_AdministrationPage_878029999_441430093_1 = new EDDMenuDataObject(Online_AdministrationPage_878029999_441430093_1_Attrs);
        public EDDMenuDataObject Online_Simulation_894512733_1010250155_1 = new EDDMenuDataObject(Online_Simulation_894512733_1010250155_1_Attrs);
        public EDDMenuDataObject Online_DiagnosticsPage_988653483_1010250155_1 = new EDDMenuDataObject(Online_DiagnosticsPage_988653483_1010250155_1_Attrs);
        public EDDMenuDataObject Online_Diagnostics_1010250155_0_1 = new EDDMenuDataObject(Online_Diagnostics_1010250155_0_1_Attrs);
        public EDDMenuDataObject Online_SimulationPage1_1011765726_894512733_1 = new EDDMenuDataObject(Online_SimulationPage1_1011765726_894512733_1_Attrs);
        public EDDMenuDataObject Online_CurrentOutput_1061183405_830124269_1 = new EDDMenuDataObject(Online_CurrentOutput_1061183405_830124269_1_Attrs);
        public EDDMenuDataObject Online_HARTConfigPage_1183323515_1959013128_1 = new EDDMenuDataObject(Online_HARTConfigPage_1183323515_1959013128_1_Attrs);
        public EDDMenuDataObject Online_BluetoothSettings_1346334394_664183269_1 = new EDDMenuDataObject(Online_BluetoothSettings_1346334394_664183269_1_Attrs);
        public EDDMenuDataObject Online_AdvancedSetupPage_1531487891_1939043483_1 = new EDDMenuDataObject(Online_AdvancedSetupPage_1531487891_1939043483_1_Attrs);
        public EDDMenuDataObject Online_HARTInfoPage_1657967317_1959013128_1 = new EDDMenuDataObject(Online_HARTInfoPage_1657967317_1959013128_1_Attrs);
        public EDDMenuDataObject Online_Setup_1852772994_0_1 = new EDDMenuDataObject(Online_Setup_1852772994_0_1_Attrs);
        public EDDMenuDataObject Online_HARTOutputPage1_1853822418_1959013128_1 = new EDDMenuDataObject(Online_HARTOutputPage1_1853822418_1959013128_1_Attrs);
        /// <summary>
        /// This field's factory passes 2 to its user-level attribute, while its neighbours pass 1.
        /// </summary>
        public EDDMenuDataObject Online_AdministrationPage2_1908209063_441430093_1 = new EDDMenuDataObject(Online_AdministrationPage2_1908209063_441430093_1_Attrs);
        public EDDMenuDataObject Online_AdvancedSetup_1939043483_1852772994_1 = new EDDMenuDataObject(Online_AdvancedSetup_1939043483_1852772994_1_Attrs);
        /// <summary>
        /// The one menu with a dynamic item list. Its GlobalDep dependency watches the HART and
        /// Bluetooth switch parameters.
        /// </summary>
        public EDDMenuDataObject Online_Communication_1959013128_1852772994_1 = new EDDMenuDataObject(Online_Communication_1959013128_1852772994_1_Attrs);
        public EDDMenuDataObject Online_SafetySettings_2119054417_1939043483_1 = new EDDMenuDataObject(Online_SafetySettings_2119054417_1939043483_1_Attrs);
        public EDDMenuDataObject Online_Compare_MENU = new EDDMenuDataObject(Online_Compare_MENU_Attrs);
        public EDDMenuDataObject Online_Additional_Function = new EDDMenuDataObject(Online_Additional_Function_Attrs);
        /// <summary>
        /// Page and control illustrations. Each wraps a constant ImageResources path from the
        /// matching factory.
        /// </summary>
        public EDDImageDataObject Root_Image = new EDDImageDataObject(Root_Image_Attrs);
        public EDDImageDataObject AreaMenuImageLeft_1031338456_931197878_1_Image = new EDDImageDataObject(AreaMenuImageLeft_1031338456_931197878_1_Image_Attrs);
        public EDDImageDataObject AreaMenuImageRight_1472403945_931197878_1_Image = new EDDImageDataObject(AreaMenuImageRight_1472403945_931197878_1_Image_Attrs);
        public EDDImageDataObject Mapping_17603004_1852772994_1_Map_EndX_Instance_1_Image = new EDDImageDataObject(Mapping_17603004_1852772994_1_Map_EndX_Instance_1_Image_Attrs);
        public EDDImageDataObject Mapping_17603004_1852772994_1_Mapping_EndPointCtrl_Instance_1_Image = new EDDImageDataObject(Mapping_17603004_1852772994_1_Mapping_EndPointCtrl_Instance_1_Image_Attrs);
        /// <summary>
        /// The field name keeps the "DistanceUnkown" spelling of its factory, so both must change
        /// together if it is ever renamed.
        /// </summary>
        public EDDImageDataObject Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistanceUnkown_Image = new EDDImageDataObject(Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistanceUnkown_Image_Attrs);
        public EDDImageDataObject Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistOK_Image = new EDDImageDataObject(Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_DistOK_Image_Attrs);
        public EDDImageDataObject Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_FactoryMap_Image = new EDDImageDataObject(Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_FactoryMap_Image_Attrs);
        public EDDImageDataObject Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_ManualMapping_Image = new EDDImageDataObject(Mapping_17603004_1852772994_1_DistanceSelectionControl_Instance_1_ManualMapping_Image_Attrs);
        public EDDImageDataObject SafetySettingsPage1_19337960_2119054417_1_EchoLostDelay_Instance_1_Image = new EDDImageDataObject(SafetySettingsPage1_19337960_2119054417_1_EchoLostDelay_Instance_1_Image_Attrs);
        public EDDImageDataObject SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_AdjAlarm_Image = new EDDImageDataObject(SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_AdjAlarm_Image_Attrs);
        public EDDImageDataObject SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_Warning_Image = new EDDImageDataObject(SafetySettingsPage1_19337960_2119054417_1_AdjustEventEchoLost_Instance_1_Warning_Image_Attrs);
        public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_EvaluationDistance_Instance_1_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_EvaluationDistance_Instance_1_Image_Attrs);
        public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_HighBlockDistance_Instance_1_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_HighBlockDistance_Instance_1_Image_Attrs);
        public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_LevCorrOffs_Instance_1_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_LevCorrOffs_Instance_1_Image_Attrs);
        public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_fastVelocity_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_fastVelocity_Image_Attrs);
        public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_NoFilter_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_NoFilter_Image_Attrs);
        public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_slowVelocity_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_slowVelocity_Image_Attrs);
        public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_standardVelocity_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_ChangingVelocity_Instance_1_standardVelocity_Image_Attrs);
        public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHHigh_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHHigh_Image_Attrs);
        public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHLow_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHLow_Image_Attrs);
        public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHMedium_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_EvaluationSensitivity_Instance_1_LHMedium_Image_Attrs);
        public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHHigh_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHHigh_Image_Attrs);
        public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHLow_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHLow_Image_Attrs);
        public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHMedium_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_FirstEchoSensitivityCtrl_Instance_1_LHMedium_Image_Attrs);
        public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Level_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Level_Image_Attrs);
        public EDDImageDataObject AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Ullage_Image = new EDDImageDataObject(AdvancedSetupPage2_45259456_1939043483_1_OutputMode_Instance_1_Ullage_Image_Attrs);
        public EDDImageDataObject FirstSetup_64297824_1852772994_1_Distance_Value_Instance_1_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_Distance_Value_Instance_1_Image_Attrs);
        public EDDImageDataObject FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Image_Attrs);
        public EDDImageDataObject FirstSetup_64297824_1852772994_1_Empty_Instance_1_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_Empty_Instance_1_Image_Attrs);
        public EDDImageDataObject FirstSetup_64297824_1852772994_1_Full_Instance_1_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_Full_Instance_1_Image_Attrs);
        public EDDImageDataObject FirstSetup_64297824_1852772994_1_LongTag_Instance_1_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_LongTag_Instance_1_Image_Attrs);
        public EDDImageDataObject FirstSetup_64297824_1852772994_1_PrimLevOut_Value_Instance_1_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_PrimLevOut_Value_Instance_1_Image_Attrs);
        public EDDImageDataObject FirstSetup_64297824_1852772994_1_SignalQuality_Instance_1_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_SignalQuality_Instance_1_Image_Attrs);
        public EDDImageDataObject FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Foot_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Foot_Image_Attrs);
        public EDDImageDataObject FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Meter_Image = new EDDImageDataObject(FirstSetup_64297824_1852772994_1_DistanceUnit_Instance_1_Meter_Image_Attrs);
        public EDDImageDataObject LinearizationPage_563175377_1939043483_1_CstOut_Val_Instance_1_Image = new EDDImageDataObject(LinearizationPage_563175377_1939043483_1_CstOut_Val_Instance_1_Image_Attrs);
        public EDDImageDataObject LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_CustomTable_Image = new EDDImageDataObject(LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_CustomTable_Image_Attrs);
        public EDDImageDataObject LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_None_Image = new EDDImageDataObject(LinearizationPage_563175377_1939043483_1_CstLinType_Instance_1_None_Image_Attrs);
        public EDDImageDataObject DiagnosticsPage_988653483_1010250155_1_Image = new EDDImageDataObject(DiagnosticsPage_988653483_1010250155_1_Image_Attrs);
        public EDDImageDataObject SimulationPage1_1011765726_894512733_1_SimulationValue_Instance_1_Image = new EDDImageDataObject(SimulationPage1_1011765726_894512733_1_SimulationValue_Instance_1_Image_Attrs);
        public EDDImageDataObject SimulationPage1_1011765726_894512733_1_SimulatValue_Instance_1_Image = new EDDImageDataObject(SimulationPage1_1011765726_894512733_1_SimulatValue_Instance_1_Image_Attrs);
        public EDDImageDataObject SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_Off_Image = new EDDImageDataObject(SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_Off_Image_Attrs);
        public EDDImageDataObject SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationCurrent_Image = new EDDImageDataObject(SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationCurrent_Image_Attrs);
        public EDDImageDataObject SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationDistance_Image = new EDDImageDataObject(SimulationPage1_1011765726_894512733_1_SimulationMode_Instance_1_SimulationDistance_Image_Attrs);
        public EDDImageDataObject CurrentOutput_1061183405_830124269_1_Image = new EDDImageDataObject(CurrentOutput_1061183405_830124269_1_Image_Attrs);
        public EDDImageDataObject HARTConfigPage_1183323515_1959013128_1_Image = new EDDImageDataObject(HARTConfigPage_1183323515_1959013128_1_Image_Attrs);
        public EDDImageDataObject BluetoothSettings_1346334394_664183269_1_Image = new EDDImageDataObject(BluetoothSettings_1346334394_664183269_1_Image_Attrs);
        public EDDImageDataObject AdvancedSetupPage_1531487891_1939043483_1_Image = new EDDImageDataObject(AdvancedSetupPage_1531487891_1939043483_1_Image_Attrs);
        public EDDImageDataObject HARTInfoPage_1657967317_1959013128_1_Image = new EDDImageDataObject(HARTInfoPage_1657967317_1959013128_1_Image_Attrs);
        public EDDImageDataObject HARTOutputPage1_1853822418_1959013128_1_Image = new EDDImageDataObject(HARTOutputPage1_1853822418_1959013128_1_Image_Attrs);
        public EDDImageDataObject AdministrationPage2_1908209063_441430093_1_Image = new EDDImageDataObject(AdministrationPage2_1908209063_441430093_1_Image_Attrs);
        public EDDMenuDataObject Upload_Root = new EDDMenuDataObject(Upload_Root_Attrs);
        /// <summary>
        /// Instance menus built from four-attribute factories with no label, constraint or
        /// user-level rule.
        /// </summary>
        public EDDMenuDataObject LCRSensor_Menu_Instance_1 = new EDDMenuDataObject(LCRSensor_Menu_Instance_1_Attrs);
        public EDDMenuDataObject CurrentOutput_Menu_Instance_1 = new EDDMenuDataObject(CurrentOutput_Menu_Instance_1_Attrs);
        public EDDMenuDataObject HARTOutput_Menu_Instance_1 = new EDDMenuDataObject(HARTOutput_Menu_Instance_1_Attrs);
        public EDDMenuDataObject Level_Menu_Instance_1 = new EDDMenuDataObject(Level_Menu_Instance_1_Attrs);
        public EDDMenuDataObject Standard_Menu_Instance_1 = new EDDMenuDataObject(Standard_Menu_Instance_1_Attrs);
    }
}
