/*
 * Builds a nine-entry menu list: seven parameter references, a column break and an image, returned
 * as a new array in slot order on each call.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;

using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x {
  class Online_SensorInfoPage_801480322_198074752_1_MenuItemsList : IEDDMenuItemsListProvider {
    
    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList() {
                    // Size 9 counts seven parameters plus two layout entries. Indices and size
                    // must stay in step.
                    global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] items = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[9];

      // Most parameter names here end in "_2" rather than "_1". These are distinct names, so a
      // suffix cannot be changed without referring to a different parameter.
      items[0] = new ParameterMenuListItem("MDI_ModuleFirmwareRevision_2");
      items[1] = new ParameterMenuListItem("SB_CapacityModuleSoftwareVersion_1");
      items[2] = new ParameterMenuListItem("MDI_ModuleFirmwareBuildNumber_2");
      items[3] = new ParameterMenuListItem("MDI_ModuleHardwareRevision_2");
      items[4] = new ParameterMenuListItem("MDI_ModuleName_2");
      items[5] = new ParameterMenuListItem("MDI_ModuleSerialNumber_2");
      items[6] = new ParameterMenuListItem("MDI_ModuleBootloaderRevision_2");
      items[7] = new ColumnbreakMenuListItem(0);
      // The image in the last slot follows the break at index 7 and is referenced by name only.
      items[8] = new ImageMenuListItem(0,MenuListItemAttribute.None,new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SensorInfoPage_801480322_198074752_1_Image"));
          return items;
    }
  }
}
