/*
 * Builds the descriptive attribute sets for a group of menus in an offline HART session of one
 * device model. Each private static factory allocates and returns a new four-element array in the
 * same fixed order: a no-constraints marker, dialog menu style, read-only access, and the type of
 * the class listing that menu's items. The factories share no state and read no fields, so they
 * can be called in any order and any number of times. They differ only in the menu items list type
 * passed in the last slot.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.HART;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.EDDDataTypes;
    
    
    public partial class DatasetSessionOfflineMenuContainer : HARTOfflineSessionBase
    {
        
        /// <summary>
        /// Holds the dotted parameter path text once per type, set when the class is first
        /// initialised; being static readonly, it cannot be reassigned after that.
        /// </summary>
        private static readonly string _String_Parameters_LocalUserLevel = "Parameters.LocalUserLevel";
        
        /// <summary>
        /// Pattern shared by every factory below: fill slots 0 to 3 and return the array, with no
        /// caching between calls. A caller that edits the returned array changes only its own copy,
        /// never another caller's.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SIL_Menu_Instance_1_Attrs()
        {
            // The size of 4 must match the highest index written plus one; adding a fifth
            // attribute without raising this size throws IndexOutOfRangeException on the first
            // call.
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[4];
            // Slot 0 holds the no-constraints marker in every factory here, so any code reading
            // these arrays by position sees the same kind of attribute at the same index.
            attrs[0] = new NoConstraintsAttribute();
            // DIALOG is the only menu style used in this class, so every menu described here gets
            // the same style.
            attrs[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DIALOG);
            // READONLY access is likewise shared by all the menus described here; giving one menu
            // different access means changing only that factory's slot 2.
            attrs[2] = new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READONLY);
            // Passes the list class as a Type, not as an instance, so nothing from that class is
            // created or run while this array is built.
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.SIL_Menu_Instance_1_MenuItemsList));
            return attrs;
        }
        
        /// <summary>
        /// The two current output factories are identical apart from slot 3: instance 1 points at
        /// its own items list and instance 2 at another, so the two menus keep separate item sets.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CurrentOutput_Menu_Instance_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[4];
            attrs[0] = new NoConstraintsAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DIALOG);
            attrs[2] = new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READONLY);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.CurrentOutput_Menu_Instance_1_MenuItemsList));
            return attrs;
        }
        
        private static DataObjectDecoratorAttributeBase[] CurrentOutput_Menu_Instance_2_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[4];
            attrs[0] = new NoConstraintsAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DIALOG);
            attrs[2] = new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READONLY);
            // Item list for the second current output menu, kept apart from the first so that
            // either can be changed alone.
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.CurrentOutput_Menu_Instance_2_MenuItemsList));
            return attrs;
        }
        
        /// <summary>
        /// Same four-slot layout; only the items list type in slot 3 ties this array to the trend
        /// menu.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Trend_Menu_Instance_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[4];
            attrs[0] = new NoConstraintsAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DIALOG);
            attrs[2] = new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READONLY);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Trend_Menu_Instance_1_MenuItemsList));
            return attrs;
        }
        
        private static DataObjectDecoratorAttributeBase[] Supervision_Menu_Instance_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[4];
            attrs[0] = new NoConstraintsAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DIALOG);
            attrs[2] = new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READONLY);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Supervision_Menu_Instance_1_MenuItemsList));
            return attrs;
        }
        
        /// <summary>
        /// A change to the shared style or access values has to be made in each factory by hand,
        /// because no common helper builds the first three slots.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Standard_Menu_Instance_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[4];
            attrs[0] = new NoConstraintsAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DIALOG);
            attrs[2] = new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READONLY);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Standard_Menu_Instance_1_MenuItemsList));
            return attrs;
        }
        
        private static DataObjectDecoratorAttributeBase[] HARTOutput_Menu_Instance_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[4];
            attrs[0] = new NoConstraintsAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DIALOG);
            attrs[2] = new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READONLY);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.HARTOutput_Menu_Instance_1_MenuItemsList));
            return attrs;
        }
        
        /// <summary>
        /// The sensor menu's array follows the same layout, and slot 3 names its own items list.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Sensor_Menu_Instance_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[4];
            attrs[0] = new NoConstraintsAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DIALOG);
            attrs[2] = new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READONLY);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Sensor_Menu_Instance_1_MenuItemsList));
            return attrs;
        }
        
        private static DataObjectDecoratorAttributeBase[] Display_Menu_Instance_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[4];
            attrs[0] = new NoConstraintsAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DIALOG);
            attrs[2] = new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READONLY);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.Display_Menu_Instance_1_MenuItemsList));
            return attrs;
        }
        
        /// <summary>
        /// Last factory in the class, built exactly like the others; its slot 3 refers to the
        /// system unit items list.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] SystemUnit_Menu_Instance_1_Attrs()
        {
            DataObjectDecoratorAttributeBase[] attrs = new DataObjectDecoratorAttributeBase[4];
            attrs[0] = new NoConstraintsAttribute();
            attrs[1] = new ConstantEDDMenuStyleAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuStyle.DIALOG);
            attrs[2] = new ConstantEDDMenuAccessAttribute(global::CoDIA.Extension.EDDDataTypes.EnumMenuMethodAccess.READONLY);
            attrs[3] = new ConstantEDDMenuValueListAttribute(typeof(ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x.SystemUnit_Menu_Instance_1_MenuItemsList));
            return attrs;
        }
    }
}
