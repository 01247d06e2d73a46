/*
 * Returns a 37-entry list that holds only parameter and menu references, with no column break or
 * image entry. Indexes 0 to 22 are ParameterMenuListItem entries and indexes 23 to 36 are
 * MenuMenuListItem entries, so every parameter comes before any menu reference. The array is
 * rebuilt on each call, so changes a caller makes to it do not carry over to the next call.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.BasicDataTypes;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    
    
    internal class Upload_Root_MenuItemsList : IEDDMenuItemsListProvider
    {
        
        public MenuListItem[] GetList()
        {
            // 37 is 23 parameter entries plus 14 menu entries. Adding an entry means raising this
            // size and renumbering every slot after the insertion point.
            MenuListItem[] list = new MenuListItem[37];
            // The first five names end in _Local, while indexes 5 to 22 hold eighteen names ending
            // in _ActInstance.
            list[0] = new ParameterMenuListItem(@"OfflineConfiguration_DeviceName_Local");
            list[1] = new ParameterMenuListItem(@"OfflineConfiguration_DeviceOutput_Local");
            list[2] = new ParameterMenuListItem(@"SB_MeasurementMode_1_Local");
            list[3] = new ParameterMenuListItem(@"SB_AntennaProbeType_1_Local");
            list[4] = new ParameterMenuListItem(@"OfflineConfiguration_SelectionOk_Local");
            list[5] = new ParameterMenuListItem(@"ConstAnalog_ActInstance");
            list[6] = new ParameterMenuListItem(@"Diagnostic_ActInstance");
            list[7] = new ParameterMenuListItem(@"SnappedSensor_ActInstance");
            list[8] = new ParameterMenuListItem(@"Level_ActInstance");
            list[9] = new ParameterMenuListItem(@"ModuleInfo_ActInstance");
            list[10] = new ParameterMenuListItem(@"PulseFrequencyState_ActInstance");
            list[11] = new ParameterMenuListItem(@"ECTransfer_ActInstance");
            list[12] = new ParameterMenuListItem(@"SIL_ActInstance");
            list[13] = new ParameterMenuListItem(@"ConstDigital_ActInstance");
            list[14] = new ParameterMenuListItem(@"Debug_ActInstance");
            list[15] = new ParameterMenuListItem(@"CurrentOutput_ActInstance");
            list[16] = new ParameterMenuListItem(@"Trend_ActInstance");
            list[17] = new ParameterMenuListItem(@"Supervision_ActInstance");
            list[18] = new ParameterMenuListItem(@"Standard_ActInstance");
            list[19] = new ParameterMenuListItem(@"HARTOutput_ActInstance");
            list[20] = new ParameterMenuListItem(@"Sensor_ActInstance");
            list[21] = new ParameterMenuListItem(@"Display_ActInstance");
            list[22] = new ParameterMenuListItem(@"SystemUnit_ActInstance");
            // Menu references start here, and their names use a _Menu_Instance_N form rather than
            // the numbered stems the Offline_ lists use.
            list[23] = new MenuMenuListItem(@"Diagnostic_Menu_Instance_1");
            // Diagnostic here, and CurrentOutput at indexes 28 and 29, each appear twice with the
            // suffixes _1 and _2. Both copies are returned as separate entries.
            list[24] = new MenuMenuListItem(@"Diagnostic_Menu_Instance_2");
            list[25] = new MenuMenuListItem(@"Level_Menu_Instance_1");
            list[26] = new MenuMenuListItem(@"PulseFrequencyState_Menu_Instance_1");
            list[27] = new MenuMenuListItem(@"SIL_Menu_Instance_1");
            list[28] = new MenuMenuListItem(@"CurrentOutput_Menu_Instance_1");
            list[29] = new MenuMenuListItem(@"CurrentOutput_Menu_Instance_2");
            list[30] = new MenuMenuListItem(@"Trend_Menu_Instance_1");
            list[31] = new MenuMenuListItem(@"Supervision_Menu_Instance_1");
            list[32] = new MenuMenuListItem(@"Standard_Menu_Instance_1");
            list[33] = new MenuMenuListItem(@"HARTOutput_Menu_Instance_1");
            list[34] = new MenuMenuListItem(@"Sensor_Menu_Instance_1");
            list[35] = new MenuMenuListItem(@"Display_Menu_Instance_1");
            // Index 36 is the last slot that the size of 37 allows; an assignment to list[37]
            // would throw IndexOutOfRangeException.
            list[36] = new MenuMenuListItem(@"SystemUnit_Menu_Instance_1");
            return list;
        }
    }
}
