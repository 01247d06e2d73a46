/*
 * Builds the decorator attribute arrays that describe a set of menus for a HART online device
 * model. Each array holds a menu constraint, a display style, an access mode, the type that lists
 * the menu's items, a resource-backed label and, for all but one menu, a user-level validity rule.
 * Every method is private and static and allocates a new array on each call, so callers never
 * share an instance and nothing is cached. The methods do not call one another. The only class
 * state they read is _String_Parameters_LocalUserLevel, which each user-level rule receives. The
 * Linearization menu differs from the rest: it takes a dynamic item list and declares a dependency
 * on a device parameter.
 */
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    #region DataObjectTemplate

    public partial class DatasetMasterOnlineMenuContainer : HARTOnlineDeviceModelBase
    {
        #region "Online_SensorDiagnosticPage2_1564728184_909520204_1"
        #region Attributes
        /// <summary>
        /// Describes the Sensor diagnostics 2 menu as six attributes. The menu opens in a new
        /// window, takes its items from its own menu items list type, and carries a user-level rule
        /// built with level 1. The other methods follow this slot order, so it is the reference
        /// layout for comparing them.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] Online_SensorDiagnosticPage2_1564728184_909520204_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] InstanceAttributes;
            // The length must equal the number of slots filled below. Writing a seventh slot would
            // throw IndexOutOfRangeException, and a slot left unfilled would stay null in the
            // returned array, so any added or removed attribute needs this size changed too.
            InstanceAttributes = new global::CoDIA.Extension.Frameworks.
DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            // The constraint attribute takes no arguments and sits at index 0 in every array in
            // this document, so adding a slot never moves it.
            InstanceAttributes[0] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // SHOW_IN_NEW_WINDOW is the most common style here. The exceptions are the form,
            // input-dialog and record menus, each noted at its method.
            InstanceAttributes[1] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuStyle.SHOW_IN_NEW_WINDOW);
            // Every menu in this document passes VIEW_AND_EDIT. Between menus, only the style,
            // item list type, label, user level, array size and the Linearization dependency vary.
            InstanceAttributes[2] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuMethodAccess.VIEW_AND_EDIT);
            // The attribute receives a Type object rather than an instance, so this method builds
            // no item list itself and the list's contents are decided wherever that type is used.
            InstanceAttributes[3] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SensorDiagnosticPage2_1564728184_909520204_1_MenuItemsList));
            // The arguments are, in order: the resource set name, the resource key
            // SensorDiagnosticsX_2, an identifier string, the visible text and a second text. The
            // key and the text are separate literals, so editing one leaves the other unchanged.
            InstanceAttributes[4] = new global::CoDIA.Extension.Frameworks.
DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","SensorDiagnosticsX_2",
"212f2710-6a33-233a-0c8e-db8fc09ca5d1",@"Sensor diagnostics 2", @"Tooling Page #61.2");
            // The first argument is the level, 1 as in most menus here. The second is the class
            // member that every user-level rule in this document receives, so changing that member
            // affects all menus carrying this rule.
            InstanceAttributes[5] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel);
            return InstanceAttributes;
        }
        #endregion Attributes
        #endregion

        #region "Online_SILFullConfirm_1603819333_1522234352_1"
        #region Attributes
        /// <summary>
        /// Describes one SIL/WHG confirmation menu. It uses the INPUT_DIALOG_APPLICATION style
        /// instead of a window or form. Only this menu and the SILTankFullnessPropertyConfirm menu
        /// at the end of the class use that style, and both keep the usual six slots with user
        /// level 1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] Online_SILFullConfirm_1603819333_1522234352_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] InstanceAttributes;
            InstanceAttributes = new global::CoDIA.Extension.Frameworks.
DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            InstanceAttributes[0] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // This style is what separates the confirmation menus from the page menus. The other
            // five slots match the new-window menus in order and kind.
            InstanceAttributes[1] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuStyle.INPUT_DIALOG_APPLICATION);
            InstanceAttributes[2] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuMethodAccess.VIEW_AND_EDIT);
            InstanceAttributes[3] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SILFullConfirm_1603819333_1522234352_1_MenuItemsList));
            // This label uses the same resource key, SILWHGConfirmation, and the same text as the
            // SILTankFullnessPropertyConfirm label. Only the identifier string differs, so the two
            // menus show identical text while being described by separate label attributes.
            InstanceAttributes[4] = new global::CoDIA.Extension.Frameworks.
DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","SILWHGConfirmation",
"33d4d2b0-bc94-8983-6c8f-aada97b6d8eb",@"SIL/WHG confirmation",
@"no description available");
            InstanceAttributes[5] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel);
            return InstanceAttributes;
        }
        #endregion Attributes
        #endregion

        #region "Online_Linearization_1631399132_1645818079_1"
        #region Attributes
        /// <summary>
        /// Describes the Linearization form, the only menu here with seven attributes. It takes a
        /// dynamic rather than constant item list and adds a dependency attribute, so it is the one
        /// menu whose description refers to a device parameter.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] Online_Linearization_1631399132_1645818079_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] InstanceAttributes;
            // Seven slots are needed because the dependency attribute takes index 4, which moves
            // the label to index 5 and the user-level rule to index 6, one place later than in the
            // six-slot menus.
            InstanceAttributes = new global::CoDIA.Extension.Frameworks.
DataObjects.Framework.DataObjectDecoratorAttributeBase[7];
            InstanceAttributes[0] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            InstanceAttributes[1] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuStyle.SHOW_FORM);
            InstanceAttributes[2] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuMethodAccess.VIEW_AND_EDIT);
            // The dynamic list attribute takes the item list type plus two inline flag arrays.
            // Each array has seven entries and the two are identical here, true only at position
            // 0. They are separate literals, so changing the intended flags means editing both.
            InstanceAttributes[3] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.DynamicEDDMenuValueListAttribute(typeof(Online_Linearization_1631399132_1645818079_1_MenuItemsList),
new bool[] {true, false, false, false, false, false, false},
new bool[] {true, false, false, false, false, false, false});
            // The dependency names a global dependency type built for this menu's item list and a
            // single parameter path, Parameters.LE_CstLinType_1. This ties the menu's items to
            // that parameter, where the other menus' lists are constant.
            InstanceAttributes[4] = new global::CoDIA.Extension.Frameworks.
DataObjects.RulesAndDependencies.DependencyAttribute(typeof(Online_Linearization_1631399132_1645818079_1_MenuItemsList_GlobalDep),
new string[] {"Parameters.LE_CstLinType_1"});
            // The label follows the usual five-argument form, with key Linearization and the text
            // no description available as its second text.
            InstanceAttributes[5] = new global::CoDIA.Extension.Frameworks.
DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","Linearization",
"efe9ceac-e3c3-9eb1-8d86-a86e71616295",@"Linearization",
@"no description available");
            // Index 6 holds the user-level rule with level 1. Returning the array before this slot
            // is filled would leave a null entry at the end.
            InstanceAttributes[6] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel);
            return InstanceAttributes;
        }
        #endregion Attributes
        #endregion

        #region "Online_LinearizationPage_Pyramid_1645650151_1631399132_1"
        #region Attributes
        /// <summary>
        /// Describes the Conical/pyramid bottom menu, opened in a new window. Apart from its item
        /// list type and label, its six slots match the Sensor diagnostics 2 menu one for one.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] Online_LinearizationPage_Pyramid_1645650151_1631399132_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] InstanceAttributes;
            InstanceAttributes = new global::CoDIA.Extension.Frameworks.
DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            InstanceAttributes[0] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            InstanceAttributes[1] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuStyle.SHOW_IN_NEW_WINDOW);
            InstanceAttributes[2] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuMethodAccess.VIEW_AND_EDIT);
            InstanceAttributes[3] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_LinearizationPage_Pyramid_1645650151_1631399132_1_MenuItemsList));
            // The resource key ConicalPyramid and the text Conical/pyramid bottom are independent
            // literals. The second text is no description available.
            InstanceAttributes[4] = new global::CoDIA.Extension.Frameworks.
DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","ConicalPyramid",
"24080910-4621-02ec-9eb0-ae1410cfd8be",@"Conical/pyramid bottom",
@"no description available");
            InstanceAttributes[5] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel);
            return InstanceAttributes;
        }
        #endregion Attributes
        #endregion

        #region "Online_MinMaxValuesPage2_1665532169_882679735_1"
        #region Attributes
        /// <summary>
        /// Describes the Min/max values 2 menu in the standard six-slot, new-window layout. It has
        /// its own item list type and the label key MinMaxValuesX_2.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] Online_MinMaxValuesPage2_1665532169_882679735_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] InstanceAttributes;
            InstanceAttributes = new global::CoDIA.Extension.Frameworks.
DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            InstanceAttributes[0] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            InstanceAttributes[1] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuStyle.SHOW_IN_NEW_WINDOW);
            InstanceAttributes[2] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuMethodAccess.VIEW_AND_EDIT);
            InstanceAttributes[3] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_MinMaxValuesPage2_1665532169_882679735_1_MenuItemsList));
            // The second label text here is Tooling Page #101.2. It is a plain literal and takes
            // no part in any lookup this method performs.
            InstanceAttributes[4] = new global::CoDIA.Extension.Frameworks.
DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","MinMaxValuesX_2",
"e4b3d8de-f6a9-df93-747d-bbc0cb9ca98f",@"Min/max values 2",
@"Tooling Page #101.2");
            InstanceAttributes[5] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel);
            return InstanceAttributes;
        }
        #endregion Attributes
        #endregion

        #region "Online_Display_2_1665710045_1202910706_1"
        #region Attributes
        /// <summary>
        /// Describes the Display 2 menu in the standard six-slot, new-window layout, with label key
        /// DisplayX_2 and user level 1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] Online_Display_2_1665710045_1202910706_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] InstanceAttributes;
            InstanceAttributes = new global::CoDIA.Extension.Frameworks.
DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            InstanceAttributes[0] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            InstanceAttributes[1] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuStyle.SHOW_IN_NEW_WINDOW);
            InstanceAttributes[2] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuMethodAccess.VIEW_AND_EDIT);
            InstanceAttributes[3] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_Display_2_1665710045_1202910706_1_MenuItemsList));
            // The visible text Display 2 and the key DisplayX_2 follow the same pattern as the
            // other numbered pages, but they are separate strings.
            InstanceAttributes[4] = new global::CoDIA.Extension.Frameworks.
DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","DisplayX_2",
"bd9e9f74-753d-3f3a-3449-3db090436d55",@"Display 2",
@"Tooling Page #28.2");
            InstanceAttributes[5] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel);
            return InstanceAttributes;
        }
        #endregion Attributes
        #endregion

        #region "Online_EchoThreshold_1672388146_1828870972_1"
        #region Attributes
        /// <summary>
        /// Describes the Echo threshold form. It uses the SHOW_FORM style and is the only menu in
        /// this document whose user-level rule is built with level 3, the highest level passed
        /// here.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] Online_EchoThreshold_1672388146_1828870972_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] InstanceAttributes;
            InstanceAttributes = new global::CoDIA.Extension.Frameworks.
DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            InstanceAttributes[0] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // SHOW_FORM is used by exactly three menus in this document: Linearization, Echo
            // threshold and Diagnostic list.
            InstanceAttributes[1] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuStyle.SHOW_FORM);
            InstanceAttributes[2] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuMethodAccess.VIEW_AND_EDIT);
            InstanceAttributes[3] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_EchoThreshold_1672388146_1828870972_1_MenuItemsList));
            InstanceAttributes[4] = new global::CoDIA.Extension.Frameworks.
DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","EchoThreshold",
"e6e9c1a2-eea5-ad9f-a36e-9d7755734f95",@"Echo threshold",
@"no description available");
            // Level 3 here contrasts with level 1 for most menus and level 2 for the configuration
            // backup menu. Changing this number alters only this menu's rule.
            InstanceAttributes[5] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.UserLevelValidityAttribute(3,_String_Parameters_LocalUserLevel);
            return InstanceAttributes;
        }
        #endregion Attributes
        #endregion

        #region "Online_TrendExpertPage_1680853374_598200628_1"
        #region Attributes
        /// <summary>
        /// Describes the menu labelled Data logging. It opens in a new window, and its own item
        /// list type and key DataLogging distinguish it from the other pages.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] Online_TrendExpertPage_1680853374_598200628_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] InstanceAttributes;
            InstanceAttributes = new global::CoDIA.Extension.Frameworks.
DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            InstanceAttributes[0] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            InstanceAttributes[1] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuStyle.SHOW_IN_NEW_WINDOW);
            InstanceAttributes[2] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuMethodAccess.VIEW_AND_EDIT);
            InstanceAttributes[3] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_TrendExpertPage_1680853374_598200628_1_MenuItemsList));
            // The second label text names two pages, Tooling Page #43 + #100, in a single literal.
            // The resource key is DataLogging.
            InstanceAttributes[4] = new global::CoDIA.Extension.Frameworks.
DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","DataLogging",
"c3ebd6ba-13b9-b19d-9c79-0d7c603e737b",@"Data logging",
@"Tooling Page #43 + #100");
            InstanceAttributes[5] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel);
            return InstanceAttributes;
        }
        #endregion Attributes
        #endregion

        #region "Online_DeviceInfoPage1_1692626498_1961183064_1"
        #region Attributes
        /// <summary>
        /// Describes the Device information 1 menu in the standard six-slot, new-window layout,
        /// with key DeviceInformationX_1 and user level 1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] Online_DeviceInfoPage1_1692626498_1961183064_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] InstanceAttributes;
            InstanceAttributes = new global::CoDIA.Extension.Frameworks.
DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            InstanceAttributes[0] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            InstanceAttributes[1] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuStyle.SHOW_IN_NEW_WINDOW);
            InstanceAttributes[2] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuMethodAccess.VIEW_AND_EDIT);
            InstanceAttributes[3] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_DeviceInfoPage1_1692626498_1961183064_1_MenuItemsList));
            // The second text Tooling Page #36.1 is a plain literal, like the other page
            // references in these labels.
            InstanceAttributes[4] = new global::CoDIA.Extension.Frameworks.
DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","DeviceInformationX_1",
"263b49d4-07a3-86b1-8e81-a7b7bdb1aee1",@"Device information 1",
@"Tooling Page #36.1");
            InstanceAttributes[5] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel);
            return InstanceAttributes;
        }
        #endregion Attributes
        #endregion

        #region "Online_Record_ENPDeviceOrderCodeAPS_896738495_1692626498_1"
        #region Attributes
        /// <summary>
        /// Describes the Extended order code record menu with the SHOW_RECORD style, the only
        /// record-style menu here. It has just five attributes because it carries no user-level
        /// validity rule.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] Online_Record_ENPDeviceOrderCodeAPS_896738495_1692626498_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] InstanceAttributes;
            // Length 5 reflects the missing user-level rule. Adding such a rule would require
            // enlarging the array to 6 and filling index 5.
            InstanceAttributes = new global::CoDIA.Extension.Frameworks.
DataObjects.Framework.DataObjectDecoratorAttributeBase[5];
            InstanceAttributes[0] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            // SHOW_RECORD appears only in this method. Every other menu uses a window, form or
            // input-dialog style.
            InstanceAttributes[1] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuStyle.SHOW_RECORD);
            InstanceAttributes[2] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuMethodAccess.VIEW_AND_EDIT);
            InstanceAttributes[3] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_Record_ENPDeviceOrderCodeAPS_896738495_1692626498_1_MenuItemsList));
            // The visible text keeps the characters @1 exactly as written. The second text is the
            // plain string Record rather than a verbatim literal; this changes nothing, because it
            // contains no escape sequences.
            InstanceAttributes[4] = new global::CoDIA.Extension.Frameworks.
DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","ExtendedOrderCodeX",
"a4edaeaf-ee98-c5d0-b6c9-7e73756b7f90",@"Extended order code @1",
"Record");
            // The array returns after the label at index 4, so callers get five non-null entries
            // and no user-level attribute for this menu.
            return InstanceAttributes;
        }
        #endregion Attributes
        #endregion

        #region "Online_StatusOutputPage_1708980333_694201141_1"
        #region Attributes
        /// <summary>
        /// Describes the menu labelled Switch output, under the resource key SwitchOutput, in the
        /// standard six-slot, new-window layout with user level 1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] Online_StatusOutputPage_1708980333_694201141_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] InstanceAttributes;
            InstanceAttributes = new global::CoDIA.Extension.Frameworks.
DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            InstanceAttributes[0] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            InstanceAttributes[1] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuStyle.SHOW_IN_NEW_WINDOW);
            InstanceAttributes[2] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuMethodAccess.VIEW_AND_EDIT);
            InstanceAttributes[3] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_StatusOutputPage_1708980333_694201141_1_MenuItemsList));
            // Unlike the numbered page labels, this label's key and text carry no page suffix. Its
            // second text is no description available.
            InstanceAttributes[4] = new global::CoDIA.Extension.Frameworks.
DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","SwitchOutput",
"d9ddd8e4-0de3-98a6-aa95-b0c264494397",@"Switch output",
@"no description available");
            InstanceAttributes[5] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel);
            return InstanceAttributes;
        }
        #endregion Attributes
        #endregion

        #region "Online_SensorsPage_1726172875_1828870972_1"
        #region Attributes
        /// <summary>
        /// Describes the Sensor menu in the standard six-slot, new-window layout, with label key
        /// Sensor and the second text Tooling Page #53.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] Online_SensorsPage_1726172875_1828870972_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] InstanceAttributes;
            InstanceAttributes = new global::CoDIA.Extension.Frameworks.
DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            InstanceAttributes[0] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            InstanceAttributes[1] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuStyle.SHOW_IN_NEW_WINDOW);
            InstanceAttributes[2] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuMethodAccess.VIEW_AND_EDIT);
            InstanceAttributes[3] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SensorsPage_1726172875_1828870972_1_MenuItemsList));
            InstanceAttributes[4] = new global::CoDIA.Extension.Frameworks.
DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","Sensor",
"e0b9463b-7c54-3b35-3a24-3ca06167779b",@"Sensor",
@"Tooling Page #53");
            InstanceAttributes[5] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel);
            return InstanceAttributes;
        }
        #endregion Attributes
        #endregion

        #region "Online_DiagnosticList_1748125528_862378087_1"
        #region Attributes
        /// <summary>
        /// Describes the Diagnostic list form. It uses the SHOW_FORM style like Linearization and
        /// Echo threshold, but with a constant item list and user level 1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] Online_DiagnosticList_1748125528_862378087_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] InstanceAttributes;
            InstanceAttributes = new global::CoDIA.Extension.Frameworks.
DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            InstanceAttributes[0] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            InstanceAttributes[1] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuStyle.SHOW_FORM);
            InstanceAttributes[2] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuMethodAccess.VIEW_AND_EDIT);
            InstanceAttributes[3] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_DiagnosticList_1748125528_862378087_1_MenuItemsList));
            // The resource key DiagnosticsList and the visible text Diagnostic list differ in
            // spelling. Both are passed exactly as they stand.
            InstanceAttributes[4] = new global::CoDIA.Extension.Frameworks.
DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","DiagnosticsList",
"dcf0f0d7-efb7-a38e-9f70-a0ecdd694978",@"Diagnostic list",
@"no description available");
            InstanceAttributes[5] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel);
            return InstanceAttributes;
        }
        #endregion Attributes
        #endregion

        #region "Online_SimulationExpertPage2_1755821161_1119281749_1"
        #region Attributes
        /// <summary>
        /// Describes the Simulation 2 menu in the standard six-slot, new-window layout, with key
        /// SimulationX_2 and user level 1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] Online_SimulationExpertPage2_1755821161_1119281749_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] InstanceAttributes;
            InstanceAttributes = new global::CoDIA.Extension.Frameworks.
DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            InstanceAttributes[0] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            InstanceAttributes[1] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuStyle.SHOW_IN_NEW_WINDOW);
            InstanceAttributes[2] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuMethodAccess.VIEW_AND_EDIT);
            InstanceAttributes[3] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SimulationExpertPage2_1755821161_1119281749_1_MenuItemsList));
            // The second text Tooling Page #103.1 and the key SimulationX_2 are independent
            // literals passed unchanged.
            InstanceAttributes[4] = new global::CoDIA.Extension.Frameworks.
DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","SimulationX_2",
"1b17dcaf-f1cb-bcd4-d591-c4d4ccaab8a8",@"Simulation 2",
@"Tooling Page #103.1");
            InstanceAttributes[5] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel);
            return InstanceAttributes;
        }
        #endregion Attributes
        #endregion

        #region "Online_DeviceCheckExpertPage_1763835230_1325987887_1"
        #region Attributes
        /// <summary>
        /// Describes the Device check menu in the standard six-slot, new-window layout, with label
        /// key DeviceCheck and user level 1.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] Online_DeviceCheckExpertPage_1763835230_1325987887_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] InstanceAttributes;
            InstanceAttributes = new global::CoDIA.Extension.Frameworks.
DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            InstanceAttributes[0] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            InstanceAttributes[1] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuStyle.SHOW_IN_NEW_WINDOW);
            InstanceAttributes[2] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuMethodAccess.VIEW_AND_EDIT);
            InstanceAttributes[3] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_DeviceCheckExpertPage_1763835230_1325987887_1_MenuItemsList));
            InstanceAttributes[4] = new global::CoDIA.Extension.Frameworks.
DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","DeviceCheck",
"fac5b6a6-ede0-98d3-d4af-bfa79ca09fca",@"Device check",
@"no description available");
            InstanceAttributes[5] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel);
            return InstanceAttributes;
        }
        #endregion Attributes
        #endregion

        #region "Online_ConfigurationBackupDisplayPage_1769226919_1557658667_1"
        #region Attributes
        /// <summary>
        /// Describes the Configuration backup display menu. It opens in a new window and is the
        /// only menu in this document whose user-level rule uses level 2.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] Online_ConfigurationBackupDisplayPage_1769226919_1557658667_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] InstanceAttributes;
            InstanceAttributes = new global::CoDIA.Extension.Frameworks.
DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            InstanceAttributes[0] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            InstanceAttributes[1] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuStyle.SHOW_IN_NEW_WINDOW);
            InstanceAttributes[2] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuMethodAccess.VIEW_AND_EDIT);
            InstanceAttributes[3] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_ConfigurationBackupDisplayPage_1769226919_1557658667_1_MenuItemsList));
            InstanceAttributes[4] = new global::CoDIA.Extension.Frameworks.
DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","ConfigurationBackupDisplay",
"c7ca609c-b392-976f-5cee-1a5815fb522b",@"Configuration backup display",
@"Tooling Page #51");
            // Level 2 places this menu between the level 1 menus and the level 3 Echo threshold
            // form. Changing it affects only this menu.
            InstanceAttributes[5] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.UserLevelValidityAttribute(2,_String_Parameters_LocalUserLevel);
            return InstanceAttributes;
        }
        #endregion Attributes
        #endregion

        #region "Online_SILTankFullnessPropertyConfirm_1774379466_1522234352_1"
        #region Attributes
        /// <summary>
        /// Describes the second SIL/WHG confirmation menu, again with the INPUT_DIALOG_APPLICATION
        /// style. Its own item list type and identifier string distinguish it from the
        /// SILFullConfirm menu.
        /// </summary>
        private static global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] Online_SILTankFullnessPropertyConfirm_1774379466_1522234352_1_Attrs()
        {
            global::CoDIA.Extension.Frameworks.DataObjects.Framework.
DataObjectDecoratorAttributeBase[] InstanceAttributes;
            InstanceAttributes = new global::CoDIA.Extension.Frameworks.
DataObjects.Framework.DataObjectDecoratorAttributeBase[6];
            InstanceAttributes[0] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.DataObjects.Constraints.EDDMenuConstraintAttribute();
            InstanceAttributes[1] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuStyle.INPUT_DIALOG_APPLICATION);
            InstanceAttributes[2] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.
EDDDataTypes.EnumMenuMethodAccess.VIEW_AND_EDIT);
            InstanceAttributes[3] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.ConstantEDDMenuValueListAttribute(typeof(Online_SILTankFullnessPropertyConfirm_1774379466_1522234352_1_MenuItemsList));
            // This label reuses the resource key SILWHGConfirmation and the text of the
            // SILFullConfirm label. Only the identifier string differs, so changing the shared
            // text in resources would change both menus.
            InstanceAttributes[4] = new global::CoDIA.Extension.Frameworks.
DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","SILWHGConfirmation",
"a13a4624-0d07-f8f3-dfed-2153dd2c4558",@"SIL/WHG confirmation",
@"no description available");
            // The rule uses level 1 and the shared class member, like every six-slot menu here
            // except Echo threshold and Configuration backup display.
            InstanceAttributes[5] = new global::CoDIA.Extension.Frameworks.
EDDDataObjects.Attributes.UserLevelValidityAttribute(1,_String_Parameters_LocalUserLevel);
            return InstanceAttributes;
        }
        #endregion Attributes
        #endregion
    }
    #endregion
}
