/*
 * Builds the attribute array for each of a set of offline menu pages, with one private static
 * factory per page in this part of the partial class. Every factory fills the same slot order: a
 * menu constraint, a menu style, an enabled-access setting, a value list that names the page's
 * items type, a label, and then a user-level validity attribute tied to
 * _String_Parameters_LocalUserLevel. The record-style debug menu is the exception and leaves out
 * the user-level attribute. The methods share no mutable fields. Each call allocates a new array
 * and new attribute objects, so changing one returned array does not affect any other.
 */
using CoDIA.BasicDataTypes;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetMasterOfflineMenuContainer : HARTOfflineDeviceModelBase
    {
        /// <summary>
        /// Attributes for the second sensor-properties page: plain menu style and a user-level
        /// value of 3. The same value is used by the third and fourth sensor-properties pages, the
        /// debug page and the first envelope-curve page.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_SensorPropertiesPage2_605144056_212876754_1_Attrs()
        {
            // The initializer fixes slots 0 to 2 and leaves slots 3 to 5 null. Every assignment
            // below is needed; if one is dropped, the returned array still holds a null at that
            // index.
            DataObjectDecoratorAttributeBase[] obj = new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu_MenuStyle),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Menu_Method_Enabled),
                null,
                null,
                null
            };
            // typeof passes the items-list type itself, not an instance, so this method builds no
            // list object. The type must be the one that belongs to this page.
            obj[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_SensorPropertiesPage2_605144056_212876754_1_MenuItemsList));
            // The label takes five strings: DeviceModelResources, the key SensorPropertiesX_2, an
            // identifier string, the caption Sensor properties 2 and the description Tooling Page
            // #74.2. The key, identifier, caption and description all change from one
            // sensor-properties page to the next.
            obj[4] = new ConstantLabelAttribute("DeviceModelResources", "SensorPropertiesX_2", "25152725-5530-3fee-1f06-cbd5fa89c7b4", "Sensor properties 2", "Tooling Page #74.2");
            // The value 3 is paired with _String_Parameters_LocalUserLevel, which must be a static
            // member because this method is static.
            obj[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
            return obj;
        }

        /// <summary>
        /// Same shape and settings as page 2. Only the items-list type and the label strings
        /// differ, and the user-level value stays 3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_SensorPropertiesPage3_628698488_212876754_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] obj = new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu_MenuStyle),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Menu_Method_Enabled),
                null,
                null,
                null
            };
            obj[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_SensorPropertiesPage3_628698488_212876754_1_MenuItemsList));
            // The key SensorPropertiesX_3 and the description Tooling Page #74.3 match the page
            // number of this factory.
            obj[4] = new ConstantLabelAttribute("DeviceModelResources", "SensorPropertiesX_3", "25152725-5530-3fee-1f07-cbd6fa89c7b4", "Sensor properties 3", "Tooling Page #74.3");
            obj[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
            return obj;
        }

        /// <summary>
        /// Third copy of the sensor-properties layout. Adding another page in this series means
        /// repeating this pattern with its own list type and label strings.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_SensorPropertiesPage4_652252921_212876754_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] obj = new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu_MenuStyle),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Menu_Method_Enabled),
                null,
                null,
                null
            };
            obj[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_SensorPropertiesPage4_652252921_212876754_1_MenuItemsList));
            obj[4] = new ConstantLabelAttribute("DeviceModelResources", "SensorPropertiesX_4", "25152725-5530-3fee-1f08-cbd7fa89c7b4", "Sensor properties 4", "Tooling Page #74.4");
            obj[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
            return obj;
        }

        /// <summary>
        /// Mapping page: plain menu style and a user-level value of 1, which is the value most
        /// factories here pass.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_MappingExpertPage_658477805_1842375531_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] obj = new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu_MenuStyle),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Menu_Method_Enabled),
                null,
                null,
                null
            };
            obj[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_MappingExpertPage_658477805_1842375531_1_MenuItemsList));
            // The description text no description available is shared by several labels in this
            // file, so it does not tell pages apart.
            obj[4] = new ConstantLabelAttribute("DeviceModelResources", "MappingX_1", "b1abafd8-eaf3-d0c2-bd9f-8fbab6822e51", "Mapping 1", "no description available");
            obj[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return obj;
        }

        /// <summary>
        /// Output menu: it uses the grouped style instead of the plain one, and the user-level
        /// value is 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_HARTOutputOutput_675278747_1342548974_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] obj = new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu_MenuStyle_Grouped),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Menu_Method_Enabled),
                null,
                null,
                null
            };
            obj[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_HARTOutputOutput_675278747_1342548974_1_MenuItemsList));
            obj[4] = new ConstantLabelAttribute("DeviceModelResources", "OutputX", "b796e0c8-331b-ddbc-7a6d-0846615f5a52", "Output ", "no description available");
            obj[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return obj;
        }

        /// <summary>
        /// Debug page: plain style and a user-level value of 3, the same as the sensor-properties
        /// pages.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_DebugPage_683945101_1328023561_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] obj = new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu_MenuStyle),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Menu_Method_Enabled),
                null,
                null,
                null
            };
            obj[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_DebugPage_683945101_1328023561_1_MenuItemsList));
            // The key Debug is also used by the record menu below, which has its own identifier
            // string and description.
            obj[4] = new ConstantLabelAttribute("DeviceModelResources", "Debug", "d2443f37-8561-2b17-2e28-268b4b7d7b7e", "Debug", "Tooling Page #75");
            obj[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
            return obj;
        }

        /// <summary>
        /// The only factory with five slots. The record style replaces the plain or grouped style,
        /// and no user-level validity attribute is added. Reading index 5 of this result throws
        /// IndexOutOfRangeException, so code that walks these arrays must go by their length.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_Record_DebugBatch_427441438_683945101_1_Attrs()
        {
            // The array size is 5, not 6. Adding a user-level entry needs both the size raised and
            // an obj[5] assignment.
            DataObjectDecoratorAttributeBase[] obj = new DataObjectDecoratorAttributeBase[5]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu_MenuStyle_Record),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Menu_Method_Enabled),
                null,
                null
            };
            obj[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_Record_DebugBatch_427441438_683945101_1_MenuItemsList));
            // Same key as the debug page, but a different identifier string and the description
            // Record. The key alone therefore does not separate the two labels; the identifier
            // does.
            obj[4] = new ConstantLabelAttribute("DeviceModelResources", "Debug", "8773e4fb-4d36-05d8-040a-0827f3e61a1c", "Debug", "Record");
            return obj;
        }

        /// <summary>
        /// Safety settings page: plain menu style, a user-level value of 1 and the shared
        /// description text.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_SafetySettingsPage_687835644_1799232661_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] obj = new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu_MenuStyle),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Menu_Method_Enabled),
                null,
                null,
                null
            };
            obj[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_SafetySettingsPage_687835644_1799232661_1_MenuItemsList));
            obj[4] = new ConstantLabelAttribute("DeviceModelResources", "SafetySettingsX", "211a24f5-20d4-bbc0-bfc9-8fc3ceb7bdb4", "Safety settings", "no description available");
            obj[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return obj;
        }

        /// <summary>
        /// Grouped menu whose label caption is Switch output, under the key SwitchOutput. The
        /// caption comes from the label strings, not from the method name.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_PulseFrequencyStatusOutput_694201141_1645818079_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] obj = new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu_MenuStyle_Grouped),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Menu_Method_Enabled),
                null,
                null,
                null
            };
            obj[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_PulseFrequencyStatusOutput_694201141_1645818079_1_MenuItemsList));
            // The key and caption here differ from the words in the method and list-type names, so
            // a search for the caption will not find this factory by name.
            obj[4] = new ConstantLabelAttribute("DeviceModelResources", "SwitchOutput", "6a3b14ed-702e-16f7-2aa1-9db2d1f0fef3", "Switch output", "no description available");
            obj[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return obj;
        }

        /// <summary>
        /// Diagnostic list menu: grouped style with a user-level value of 1. It is set up the same
        /// way as the output, switch output, current output, echo tracking and device check menus.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_DiagnosticListExpert_694848148_2062307054_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] obj = new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu_MenuStyle_Grouped),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Menu_Method_Enabled),
                null,
                null,
                null
            };
            obj[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_DiagnosticListExpert_694848148_2062307054_1_MenuItemsList));
            obj[4] = new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsList", "0603f812-6a1f-d098-cbc4-c201c7cdd0a8", "Diagnostic list", "no description available");
            obj[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return obj;
        }

        /// <summary>
        /// First envelope-curve page: plain style and a user-level value of 3, with the description
        /// Tooling Page #63.1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_EnvelopeCurvePage1_696613606_1338349503_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] obj = new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu_MenuStyle),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Menu_Method_Enabled),
                null,
                null,
                null
            };
            obj[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_EnvelopeCurvePage1_696613606_1338349503_1_MenuItemsList));
            obj[4] = new ConstantLabelAttribute("DeviceModelResources", "EnvelopeCurveX_1", "31200bfc-2ed7-cec0-98d1-85d4bea2bf8d", "Envelope curve 1", "Tooling Page #63.1");
            obj[5] = new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel);
            return obj;
        }

        /// <summary>
        /// Page labelled Conical/pyramid bottom: plain style and a user-level value of 1. It uses
        /// the same layout as the angled-bottom page below, but a different user-level value.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_LinPage_PyramidExpert_707105435_910944468_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] obj = new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu_MenuStyle),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Menu_Method_Enabled),
                null,
                null,
                null
            };
            obj[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_LinPage_PyramidExpert_707105435_910944468_1_MenuItemsList));
            // The caption contains a slash. It is passed as an ordinary string literal, so no
            // escaping is involved.
            obj[4] = new ConstantLabelAttribute("DeviceModelResources", "ConicalPyramid", "311b0f10-51cd-9da7-dcd1-abfddec1929d", "Conical/pyramid bottom", "no description available");
            obj[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return obj;
        }

        /// <summary>
        /// Current output menu: grouped style and a user-level value of 1. The label key is
        /// CurrentOutputXY_1 and the caption is Current output 1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_CurrentOutXExpert_712628691_1527585532_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] obj = new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu_MenuStyle_Grouped),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Menu_Method_Enabled),
                null,
                null,
                null
            };
            obj[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutXExpert_712628691_1527585532_1_MenuItemsList));
            obj[4] = new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_1", "2af6dc3c-320c-ddc9-cda1-9babd1d4a9c3", "Current output 1", "no description available");
            obj[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return obj;
        }

        /// <summary>
        /// Echo tracking menu: grouped style and a user-level value of 1, the same settings as the
        /// diagnostic list menu.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_EchoTracking_719813385_1828870972_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] obj = new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu_MenuStyle_Grouped),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Menu_Method_Enabled),
                null,
                null,
                null
            };
            obj[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_EchoTracking_719813385_1828870972_1_MenuItemsList));
            obj[4] = new ConstantLabelAttribute("DeviceModelResources", "EchoTracking", "d8e9e2b8-f0ca-8e88-989d-8652604a7454", "Echo tracking", "no description available");
            obj[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return obj;
        }

        /// <summary>
        /// Angled-bottom page: plain style, with the description Tooling Page #11b.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_LinPage_AngledBottomExpert_775379898_910944468_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] obj = new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu_MenuStyle),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Menu_Method_Enabled),
                null,
                null,
                null
            };
            obj[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_LinPage_AngledBottomExpert_775379898_910944468_1_MenuItemsList));
            obj[4] = new ConstantLabelAttribute("DeviceModelResources", "AngledBottom", "543ef30b-5621-0c02-a5a3-75cad7faddc3", "Angled bottom", "Tooling Page #11b");
            // The value 2 appears only in this factory; every other user-level value in this file
            // is 1 or 3.
            obj[5] = new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel);
            return obj;
        }

        /// <summary>
        /// Diagnostics page: plain style and a user-level value of 1. Compared with the diagnostic
        /// list factory, only the style, the list type and the label differ.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_DiagnosticsExpertPage_775692139_2062307054_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] obj = new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu_MenuStyle),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Menu_Method_Enabled),
                null,
                null,
                null
            };
            obj[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_DiagnosticsExpertPage_775692139_2062307054_1_MenuItemsList));
            obj[4] = new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "0b1df40d-edcb-9fb7-91bb-af00f3cbc9b7", "Diagnostics", "no description available");
            obj[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return obj;
        }

        /// <summary>
        /// Second level page: plain style, a user-level value of 1 and the description Tooling Page
        /// #55.2.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_LevelExpertPage2_795700213_979730454_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] obj = new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu_MenuStyle),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Menu_Method_Enabled),
                null,
                null,
                null
            };
            obj[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_LevelExpertPage2_795700213_979730454_1_MenuItemsList));
            obj[4] = new ConstantLabelAttribute("DeviceModelResources", "LevelX_2", "b2e6a8cb-2bfb-97a3-916f-1e682f5f563e", "Level 2", "Tooling Page #55.2");
            obj[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return obj;
        }

        /// <summary>
        /// Device check menu: grouped style, an enabled-access setting and a user-level value of 1,
        /// the same as the other grouped menus.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Offline_DeviceCheck_813642739_862378087_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] obj = new DataObjectDecoratorAttributeBase[6]
            {
                new EDDMenuConstraintAttribute(),
                new ConstantEDDMenuStyleAttribute(EnumMenuStyle.Menu_MenuStyle_Grouped),
                new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Menu_Method_Enabled),
                null,
                null,
                null
            };
            // The items-list type passed here is the one for the device check menu, matching the
            // method name.
            obj[3] = new ConstantEDDMenuValueListAttribute(typeof(Offline_DeviceCheck_813642739_862378087_1_MenuItemsList));
            obj[4] = new ConstantLabelAttribute("DeviceModelResources", "DeviceCheck", "d8e1d080-ebc8-8f86-3136-215f7b3e7f7f", "Device check", "no description available");
            // As in every six-slot factory here, the user-level attribute goes last, after the
            // label, so the slot order stays the same across all factories.
            obj[5] = new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel);
            return obj;
        }
    }
}
