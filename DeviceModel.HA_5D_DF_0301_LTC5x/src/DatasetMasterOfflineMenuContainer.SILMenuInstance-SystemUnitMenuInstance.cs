/*
 * Builds the decorator-attribute arrays for ten menu entries of a partial offline device model
 * class. Every builder is a static method that allocates a fresh four-slot array. It fills the
 * first three slots with the same fixed settings: no constraints, the MENU style and read-only
 * access. The fourth slot holds a value-list attribute naming the items-list type that matches
 * that builder. Only that last slot differs between the builders, so the menus share one
 * presentation and are told apart by their items-list type alone.
 */
using CoDIA;
using CoDIA.Services;
using CoDIA.Extension.Services;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    public partial class DatasetMasterOfflineMenuContainer : HARTOfflineDeviceModelBase
    {
        
        #region private field with decorating attribute(s)

        /// <summary>
        /// Returns a new array on every call, so a caller that changes an entry does not alter what
        /// the next caller receives.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SIL_Menu_Instance_1_Attrs() {
            // The length is fixed at four to match the four assignments below; adding a fifth
            // attribute without enlarging this array would throw IndexOutOfRangeException at index
            // 4.
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[4];

            // Slot 0 states that no constraints apply; the slot order is identical in all ten
            // builders, so the arrays differ only at index 3.
            attrs[0] = new NoConstraintsAttribute();
            // The style comes from the MENU member of EnumMenuStyle, fixed at construction since
            // the attribute is a constant one.
            attrs[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU);
            // Access is pinned to ACCESS_READONLY for this menu, as it is for every other builder
            // in this class.
            attrs[2] = new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ACCESS_READONLY);
            // typeof passes the Type object of SIL_Menu_Instance_1_MenuItemsList rather than an
            // instance, so no items list is created when this array is built.
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(SIL_Menu_Instance_1_MenuItemsList));
            return attrs;
        }

        /// <summary>
        /// Same layout as the SIL builder, differing only in the items-list type placed in slot 3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CurrentOutput_Menu_Instance_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[4];

            attrs[0] = new NoConstraintsAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU);
            attrs[2] = new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ACCESS_READONLY);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(CurrentOutput_Menu_Instance_1_MenuItemsList));
            return attrs;
        }

        /// <summary>
        /// Shares every setting with the first current-output builder; only slot 3, which names
        /// CurrentOutput_Menu_Instance_2_MenuItemsList, tells the two apart.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CurrentOutput_Menu_Instance_2_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[4];

            attrs[0] = new NoConstraintsAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU);
            attrs[2] = new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ACCESS_READONLY);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(CurrentOutput_Menu_Instance_2_MenuItemsList));
            return attrs;
        }

        /// <summary>
        /// Follows the shared four-slot pattern, with the trend items-list type in slot 3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Trend_Menu_Instance_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[4];

            attrs[0] = new NoConstraintsAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU);
            attrs[2] = new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ACCESS_READONLY);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Trend_Menu_Instance_1_MenuItemsList));
            return attrs;
        }

        /// <summary>
        /// Follows the shared four-slot pattern, with the supervision items-list type in slot 3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Supervision_Menu_Instance_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[4];

            attrs[0] = new NoConstraintsAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU);
            attrs[2] = new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ACCESS_READONLY);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Supervision_Menu_Instance_1_MenuItemsList));
            return attrs;
        }
        /// <summary>
        /// Follows the shared four-slot pattern, with the standard items-list type in slot 3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Standard_Menu_Instance_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[4];

            attrs[0] = new NoConstraintsAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU);
            attrs[2] = new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ACCESS_READONLY);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Standard_Menu_Instance_1_MenuItemsList));
            return attrs;
        }

        /// <summary>
        /// Follows the shared four-slot pattern, with the HART-output items-list type in slot 3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] HARTOutput_Menu_Instance_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[4];

            attrs[0] = new NoConstraintsAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU);
            attrs[2] = new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ACCESS_READONLY);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(HARTOutput_Menu_Instance_1_MenuItemsList));
            return attrs;
        }


        /// <summary>
        /// Follows the shared four-slot pattern, with the sensor items-list type in slot 3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Sensor_Menu_Instance_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[4];

            attrs[0] = new NoConstraintsAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU);
            attrs[2] = new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ACCESS_READONLY);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Sensor_Menu_Instance_1_MenuItemsList));
            return attrs;
        }

        /// <summary>
        /// Follows the shared four-slot pattern, with the display items-list type in slot 3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Display_Menu_Instance_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[4];

            attrs[0] = new NoConstraintsAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU);
            attrs[2] = new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ACCESS_READONLY);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(Display_Menu_Instance_1_MenuItemsList));
            return attrs;
        }

        /// <summary>
        /// The last of the ten builders; it also returns a fresh four-slot array, with the
        /// system-unit items-list type in slot 3.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SystemUnit_Menu_Instance_1_Attrs() {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[4];

            attrs[0] = new NoConstraintsAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.MENU);
            attrs[2] = new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.ACCESS_READONLY);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(SystemUnit_Menu_Instance_1_MenuItemsList));
            return attrs;
        }

        /// <summary>
        /// Being static readonly, this string is assigned once during type initialization and
        /// cannot be reassigned afterwards, though unlike a const it is not a compile-time
        /// constant.
        /// </summary>
        private static readonly string _String_Parameters_LocalUserLevel = "Parameters.LocalUserLevel";
        #endregion
    }
}
