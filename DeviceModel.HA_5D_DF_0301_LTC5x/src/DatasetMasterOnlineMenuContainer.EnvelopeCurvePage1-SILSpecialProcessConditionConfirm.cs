/*
 * Supplies static factory methods, as part of the partial DatasetMasterOnlineMenuContainer class,
 * that each return the decorator attributes describing one online menu of this HART device model.
 * Every method builds the same kind of list: an EDD menu constraint, a constant menu style, access
 * set to NONE, a value-list attribute naming the nested type that holds the menu's items, a label,
 * and a user-level validity tied to _String_Parameters_LocalUserLevel. Apart from that static
 * field and the nested item-list types they name, the methods share no state, and each call
 * allocates a new array. Only the min/max menu declares its item list as dynamic, coupling it to a
 * measurement-mode parameter through a dependency attribute.
 */
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
using CoDIA.Extension.EDDDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
public partial class DatasetMasterOnlineMenuContainer : HARTOnlineDeviceModelBase
{
    /// <summary>
    /// Attributes for the first envelope curve page, a WINDOW-style menu whose label carries
    /// "Tooling Page #63.1" as its description text. Its validity uses level argument 3, the
    /// highest value passed anywhere in this file.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_EnvelopeCurvePage1_696613606_1338349503_1_Attrs()
    {
        // A fresh array is built on every call, so a caller that changes the returned array or its
        // elements' slots does not affect what later callers receive.
        return new DataObjectDecoratorAttributeBase[]
        {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.WINDOW),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NONE),
            new ConstantEDDMenuValueListAttribute(typeof(Online_EnvelopeCurvePage1_696613606_1338349503_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "EnvelopeCurveX_1", "110eeeaf-1ae9-a3d8-938d-9fb9cb8ac6cf", "Envelope curve 1", "Tooling Page #63.1"),
            new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Attributes for the conical/pyramid bottom page: WINDOW style, level argument 1, and the
    /// placeholder description "no description available" used by most menus here.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_LinPage_PyramidExpert_707105435_910944468_1_Attrs()
    {
        // The label arguments give the table "DeviceModelResources", the key "ConicalPyramid", an
        // identifier string, the text "Conical/pyramid bottom" and the description, in that order,
        // as every label in this file does.
        return new DataObjectDecoratorAttributeBase[]
        {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.WINDOW),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NONE),
            new ConstantEDDMenuValueListAttribute(typeof(Online_LinPage_PyramidExpert_707105435_910944468_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "ConicalPyramid", "152112a5-e8d0-e7d8-b9b6-bfd89e9ac6ca", "Conical/pyramid bottom", "no description available"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Attributes for the measured values page: WINDOW style with level argument 1.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_PageMeasuredValues_710792316_1854475706_1_Attrs()
    {
        // The item-list type name repeats this method's name with _MenuItemsList in place of
        // _Attrs; the two are linked only through typeof, so a renamed type fails to compile
        // rather than failing at run time.
        return new DataObjectDecoratorAttributeBase[]
        {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.WINDOW),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NONE),
            new ConstantEDDMenuValueListAttribute(typeof(Online_PageMeasuredValues_710792316_1854475706_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "MeasuredValueX", "fea2cec2-1fdf-e6d2-9668-96b9c6b9bec4", "Measured values", "no description available"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Attributes for current output 1, which uses MENU style instead of the WINDOW style of the
    /// pages around it, with level argument 1.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_CurrentOutXExpert_712628691_1527585532_1_Attrs()
    {
        // Access is NONE for every menu in this file, so no menu here differs from the others in
        // that setting.
        return new DataObjectDecoratorAttributeBase[]
        {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NONE),
            new ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutXExpert_712628691_1527585532_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "CurrentOutputXY_1", "e24df2e3-29f2-d8a8-a964-b2ebb5c0bfa6", "Current output 1", "no description available"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Attributes for echo tracking, another MENU-style entry with level argument 1 and a constant
    /// item list.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_EchoTracking_719813385_1828870972_1_Attrs()
    {
        return new DataObjectDecoratorAttributeBase[]
        {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NONE),
            new ConstantEDDMenuValueListAttribute(typeof(Online_EchoTracking_719813385_1828870972_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "EchoTracking", "e8c9b1a2-d9b1-a3a4-940b-416180516e99", "Echo tracking", "no description available"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Attributes for the SIL function test, one of the two PROCESS-style menus in this file. Its
    /// label key "SILWHGConfirmation" and text "SIL/WHG confirmation" are the same as those of the
    /// special-process-condition menu, but its identifier string differs.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_SILFunctionTest_742661451_1522234352_1_Attrs()
    {
        return new DataObjectDecoratorAttributeBase[]
        {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.PROCESS),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NONE),
            new ConstantEDDMenuValueListAttribute(typeof(Online_SILFunctionTest_742661451_1522234352_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "2933cdd4-eb94-6084-748b-a2d7d2a0b7f9", "SIL/WHG confirmation", "no description available"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Attributes for the angled bottom page: WINDOW style, level argument 2, and the description
    /// "Tooling Page #11b" in place of the placeholder.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_LinPage_AngledBottomExpert_775379898_910944468_1_Attrs()
    {
        return new DataObjectDecoratorAttributeBase[]
        {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.WINDOW),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NONE),
            new ConstantEDDMenuValueListAttribute(typeof(Online_LinPage_AngledBottomExpert_775379898_910944468_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "AngledBottom", "f91c17f8-572b-b0aa-8383-b812e9c0e9ed", "Angled bottom", "Tooling Page #11b"),
            new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Attributes for the expert diagnostics page, a WINDOW-style menu with level argument 1. The
    /// second number in its name also appears in the min/max values method.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_DiagnosticsExpertPage_775692139_2062307054_1_Attrs()
    {
        return new DataObjectDecoratorAttributeBase[]
        {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.WINDOW),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NONE),
            new ConstantEDDMenuValueListAttribute(typeof(Online_DiagnosticsExpertPage_775692139_2062307054_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsX", "fa1eaea3-eae0-9cc2-bdb8-d4e2d5b4a0cc", "Diagnostics", "no description available"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Attributes for the second level page, labelled "Level 2" under key "LevelX_2" with
    /// description "Tooling Page #55.2"; it keeps level argument 1 although its description names a
    /// tooling page.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_LevelExpertPage2_795700213_979730454_1_Attrs()
    {
        return new DataObjectDecoratorAttributeBase[]
        {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.WINDOW),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NONE),
            new ConstantEDDMenuValueListAttribute(typeof(Online_LevelExpertPage2_795700213_979730454_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "LevelX_2", "aedcebd3-e2cc-9c76-2c21-1076623b4896", "Level 2", "Tooling Page #55.2"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Attributes for the sensor module page, which shares level argument 3 with the first envelope
    /// curve page and carries the description "Tooling Page #49.1".
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_SensorInfoPage_801480322_198074752_1_Attrs()
    {
        return new DataObjectDecoratorAttributeBase[]
        {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.WINDOW),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NONE),
            new ConstantEDDMenuValueListAttribute(typeof(Online_SensorInfoPage_801480322_198074752_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "SensorModule", "e1f0e2da-c2c4-a0aa-a486-414c5e666478", "Sensor module", "Tooling Page #49.1"),
            new UserLevelValidityAttribute(3, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Attributes for the device check entry, a MENU-style menu with level argument 1.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_DeviceCheck_813642739_862378087_1_Attrs()
    {
        return new DataObjectDecoratorAttributeBase[]
        {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NONE),
            new ConstantEDDMenuValueListAttribute(typeof(Online_DeviceCheck_813642739_862378087_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "DeviceCheck", "d691aca0-daaf-3c3d-2f18-5c558b7c6e91", "Device check", "no description available"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Attributes for the EOP evaluation page: WINDOW style, level argument 1, description "Tooling
    /// Page #70".
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_EOPPage_835171693_1328427122_1_Attrs()
    {
        return new DataObjectDecoratorAttributeBase[]
        {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.WINDOW),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NONE),
            new ConstantEDDMenuValueListAttribute(typeof(Online_EOPPage_835171693_1328427122_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "EopEvaluation", "abbea9af-e340-2046-234e-6f789333416a", "EOP evaluation", "Tooling Page #70"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Attributes for the diagnostic list page, WINDOW style with level argument 1 and the
    /// placeholder description.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_PageDiagnosticList_840982329_1748125528_1_Attrs()
    {
        return new DataObjectDecoratorAttributeBase[]
        {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.WINDOW),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NONE),
            new ConstantEDDMenuValueListAttribute(typeof(Online_PageDiagnosticList_840982329_1748125528_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "DiagnosticsList", "2c2cd099-17ed-dbcb-936c-a9d0b9b492d4", "Diagnostic list", "no description available"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// First of two advanced diagnostics pages whose names differ only in the trailing _1 or _2;
    /// this one is labelled "Advanced diagnostics 1-4" and uses level argument 2.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_AdvancedDiagnosticsPage4_867268513_1451794502_1_Attrs()
    {
        return new DataObjectDecoratorAttributeBase[]
        {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.WINDOW),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NONE),
            new ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedDiagnosticsPage4_867268513_1451794502_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_1_4", "722e1e17-5417-0626-13f7-2a82100cfeee", "Advanced diagnostics 1-4", "Tooling Page #102.4"),
            new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Second advanced diagnostics page, labelled "Advanced diagnostics 2-4" under key
    /// AdvancedDiagnosticsXY_2_4. It shares the description "Tooling Page #102.4" and level
    /// argument 2 with the first, but its identifier string and its item-list type are its own.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_AdvancedDiagnosticsPage4_867268513_1451794502_2_Attrs()
    {
        return new DataObjectDecoratorAttributeBase[]
        {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.WINDOW),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NONE),
            new ConstantEDDMenuValueListAttribute(typeof(Online_AdvancedDiagnosticsPage4_867268513_1451794502_2_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "AdvancedDiagnosticsXY_2_4", "722e1e17-5417-0626-13f7-2a82100cfeef", "Advanced diagnostics 2-4", "Tooling Page #102.4"),
            new UserLevelValidityAttribute(2, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Attributes for the min/max values menu, the only one here whose item list is declared
    /// dynamic rather than constant. The value-list attribute receives two three-entry bool arrays,
    /// both true, false, true, and a dependency attribute ties the list to the
    /// "Parameters.SB_MeasurementMode_1" parameter through the nested _GlobalDep type.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_MinMaxValues_882679735_2062307054_1_Attrs()
    {
        // The dependency's parameter path is a plain string, so unlike the typeof arguments, a
        // misspelling in it is not caught at compile time.
        return new DataObjectDecoratorAttributeBase[]
        {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NONE),
            new DynamicEDDMenuValueListAttribute(typeof(Online_MinMaxValues_882679735_2062307054_1_MenuItemsList), new bool[] {true, false, true}, new bool[] {true, false, true}),
            new DependencyAttribute(typeof(Online_MinMaxValues_882679735_2062307054_1_MenuItemsList_GlobalDep), new string[] {"Parameters.SB_MeasurementMode_1"}),
            new ConstantLabelAttribute("DeviceModelResources", "MinMaxValuesX", "d2d6b88f-dbb4-b09a-8567-45587e5a8096", "Min/max values", "no description available"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

    /// <summary>
    /// Attributes for confirming the SIL special process condition, the second PROCESS-style menu.
    /// It reuses the label key and text of the SIL function test with a different identifier
    /// string, and it keeps level argument 1.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_SILSpecialProcessConditionConfirm_890049684_1522234352_1_Attrs()
    {
        // Like every other method here, it lists the style, access, item list, label and validity
        // attributes after the EDD menu constraint, in the same order.
        return new DataObjectDecoratorAttributeBase[]
        {
            new EDDMenuConstraintAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.PROCESS),
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.NONE),
            new ConstantEDDMenuValueListAttribute(typeof(Online_SILSpecialProcessConditionConfirm_890049684_1522234352_1_MenuItemsList)),
            new ConstantLabelAttribute("DeviceModelResources", "SILWHGConfirmation", "9abc9a8f-7654-d2ca-c7f3-073e2d181dec", "SIL/WHG confirmation", "no description available"),
            new UserLevelValidityAttribute(1, _String_Parameters_LocalUserLevel)
        };
    }

}
}
