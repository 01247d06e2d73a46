/*
 * Supplies the fixed item lists for the online menus of one device model. Each class implements
 * IEDDMenuItemsListProvider with a single GetList that fills a new MenuListItem array from
 * hard-coded identifiers and returns it. The entries are of four kinds: parameter items naming a
 * device parameter, menu items naming another menu, a column break, and a background image
 * reference. Several menu entries use identifiers that match classes in this file, such as the
 * sensors list naming the sensors page, mapping and echo fine adjustment menus, so the lists link
 * into a menu tree. The classes share no state, and no call order is required.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// Lays out the administration page: two parameter entries, then a column break, then a
    /// background image as the last entry, the same shape most page lists here use.
    /// </summary>
    class Online_AdministrationPage_1804139763_121608337_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// The method reads no state and takes no input, so its result depends only on the literals
        /// below.
        /// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] varSubMenuList;
            // The array length must equal the number of slots filled. Here 4 covers indices 0 to
            // 3. A smaller length throws IndexOutOfRangeException at the first extra assignment,
            // and a larger one leaves null entries at the end of the returned array.
            varSubMenuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[4];
            // Parameters are named only by string, so the compiler cannot check them; a renamed
            // parameter has to be changed in this text as well.
            varSubMenuList[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DISP_PrivateCode_1");
            varSubMenuList[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ResetLevel_1");
            // The break is placed after the parameter entries and before the image; its argument 0
            // is passed as given.
            varSubMenuList[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            // The image is named through a DataObjectReferenceValue built from a string. Its name
            // is this page's name without the Online_ prefix plus an _Image suffix, and every
            // image entry in this file follows that scheme.
            varSubMenuList[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.BackgroundImage, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("AdministrationPage_1804139763_121608337_1_Image"));
            // A new array and new items are built on every call, so a caller that changes the
            // returned array does not change what later calls return.
            return varSubMenuList;
        }
    }
    /// <summary>
    /// Wraps a single sub-menu: the list holds only a reference to the expert page menu, with no
    /// parameters, break or image of its own.
    /// </summary>
    class Online_ConfigurationBackupDispExpert_1843251440_1354255253_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] varSubMenuList;
            varSubMenuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[1];
            // The one slot is a MenuMenuListItem, so this list names another menu by identifier
            // instead of listing that menu's contents.
            varSubMenuList[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_ConfigurationBackupDispExpertPage_1294030661_1843251440_1");
            return varSubMenuList;
        }
    }
    /// <summary>
    /// Seven entries: five parameter identifiers in slots 0 to 4, the column break at 5 and the
    /// image at 6, so 5 + 2 = 7.
    /// </summary>
    class Online_ConfigurationBackupDisplayPage_1769226919_1557658667_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] varSubMenuList;
            varSubMenuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[7];
            varSubMenuList[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_OperationHours_1");
            varSubMenuList[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DISP_DeviceDateTimestamp_1");
            // The backup action is placed directly before its status entry. Assignment order is
            // the array order, and that is the only ordering this method supplies.
            varSubMenuList[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DISP_BackupAction_1");
            varSubMenuList[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DISP_BackupStatus_1");
            varSubMenuList[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DISP_StateOfCompDisplayAndDevice_1");
            varSubMenuList[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            varSubMenuList[6] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.BackgroundImage, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("ConfigurationBackupDisplayPage_1769226919_1557658667_1_Image"));
            return varSubMenuList;
        }
    }
    /// <summary>
    /// Eight entries: six parameter identifiers sharing the SB_IC prefix in slots 0 to 5, then the
    /// break and the image.
    /// </summary>
    class Online_DeviceCheckExpertPage_1763835230_1325987887_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] varSubMenuList;
            varSubMenuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[8];
            // The identifiers are matched to parameters only by exact text, so each must be kept
            // letter for letter as written here.
            varSubMenuList[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ICInstallationCheck_1");
            varSubMenuList[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ICInstallationCheckResult_1");
            varSubMenuList[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ICInstallationCheckTSString_1");
            varSubMenuList[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ICTargetEchoInMeasZoneTooWeak_1");
            varSubMenuList[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ICFiducialAmplitudeTooBig_1");
            varSubMenuList[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ICInterfaceEchoAmplitueTooSmall_1");
            varSubMenuList[6] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            varSubMenuList[7] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.BackgroundImage, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("DeviceCheckExpertPage_1763835230_1325987887_1_Image"));
            return varSubMenuList;
        }
    }
    /// <summary>
    /// Mixes entry kinds: five parameters in slots 0 to 4, then at slot 5 a menu entry, then the
    /// break and the image, for eight slots in total.
    /// </summary>
    class Online_DeviceInfoPage1_1692626498_1961183064_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] varSubMenuList;
            varSubMenuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[8];
            varSubMenuList[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceTag_1");
            varSubMenuList[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceSerialNumber_1");
            varSubMenuList[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceFirmwareRevision_1");
            varSubMenuList[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceName_1");
            varSubMenuList[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceOrderIdent_1");
            // This identifier equals the name of the order code record class below without its
            // _MenuItemsList suffix. Only the menu identifier appears here; the record's three
            // parameters are not repeated in this list.
            varSubMenuList[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_Record_ENPDeviceOrderCodeAPS_896738495_1692626498_1");
            varSubMenuList[6] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            varSubMenuList[7] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.BackgroundImage, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("DeviceInfoPage1_1692626498_1961183064_1_Image"));
            return varSubMenuList;
        }
    }
    /// <summary>
    /// Holds only the three order code parameters, suffixed APS1 to APS3. It has no break or image,
    /// so length 3 covers indices 0 to 2.
    /// </summary>
    class Online_Record_ENPDeviceOrderCodeAPS_896738495_1692626498_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] varSubMenuList;
            varSubMenuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[3];
            varSubMenuList[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceOrderCodeAPS1_1");
            varSubMenuList[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceOrderCodeAPS2_1");
            varSubMenuList[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceOrderCodeAPS3_1");
            return varSubMenuList;
        }
    }
    /// <summary>
    /// One of several one-entry wrappers: it returns a length-1 array whose only item refers to a
    /// diagnostic list page menu.
    /// </summary>
    class Online_DiagnosticList_1748125528_862378087_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] varSubMenuList;
            varSubMenuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[1];
            varSubMenuList[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_PageDiagnosticList_840982329_1748125528_1");
            return varSubMenuList;
        }
    }
    /// <summary>
    /// One-entry list naming the echo fine adjustment page. The sensors list further down uses this
    /// class's name, without its suffix, at slot 14.
    /// </summary>
    class Online_EchoFineAdjustment_1828267585_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] varSubMenuList;
            varSubMenuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[1];
            varSubMenuList[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_EchoFineAdjustmentPage_1863487862_1828267585_1");
            return varSubMenuList;
        }
    }
    /// <summary>
    /// Four input selector parameters numbered 1 to 4, then an interval and a clear parameter, then
    /// the break and the image: 6 + 2 = 8 slots.
    /// </summary>
    class Online_TrendExpertPage_1680853374_598200628_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] varSubMenuList;
            varSubMenuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[8];
            // The selectors appear in ascending order of their numeric suffix, which is the order
            // the array returns them in.
            varSubMenuList[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("HB_InputSelector1_1");
            varSubMenuList[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("HB_InputSelector2_1");
            varSubMenuList[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("HB_InputSelector3_1");
            varSubMenuList[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("HB_InputSelector4_1");
            varSubMenuList[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("HB_TrendInterval_1");
            varSubMenuList[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("HB_TrendClear_1");
            varSubMenuList[6] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            varSubMenuList[7] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.BackgroundImage, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("TrendExpertPage_1680853374_598200628_1_Image"));
            return varSubMenuList;
        }
    }
    /// <summary>
    /// The parameters come in mode and value pairs for the instances suffixed _1 and _2, with mode
    /// first in each pair. Slots 0 to 3 keep each value next to its mode, and the break and image
    /// take slots 4 and 5.
    /// </summary>
    class Online_SimulationExpertPage2_1755821161_1119281749_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] varSubMenuList;
            varSubMenuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[6];
            varSubMenuList[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_SimulationMode_1");
            varSubMenuList[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_SimulationValue_1");
            varSubMenuList[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_SimulationMode_2");
            varSubMenuList[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_SimulationValue_2");
            varSubMenuList[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            varSubMenuList[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.BackgroundImage, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SimulationExpertPage2_1755821161_1119281749_1_Image"));
            return varSubMenuList;
        }
    }
    /// <summary>
    /// Nine parameters in slots 0 to 8, the break at 9 and the image at 10, so length 11. Slot 0 of
    /// the sensors list below names this page.
    /// </summary>
    class Online_SensorsPage_1726172875_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] varSubMenuList;
            // Adding a parameter here means raising this length and moving the break and image
            // down one index each, so that the image stays last.
            varSubMenuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[11];
            varSubMenuList[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SU_Length_1");
            varSubMenuList[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SU_Temperature_1");
            varSubMenuList[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_MeasurementMode_1");
            varSubMenuList[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_TankType_1");
            varSubMenuList[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_TubeDiameter_1");
            varSubMenuList[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_BinType_1");
            varSubMenuList[6] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ProcessProperty_1");
            varSubMenuList[7] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_SpecialProcessCondition_1");
            varSubMenuList[8] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ApplicationParameterChanged_1");
            varSubMenuList[9] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            varSubMenuList[10] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.BackgroundImage, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SensorsPage_1726172875_1828870972_1_Image"));
            return varSubMenuList;
        }
    }
    /// <summary>
    /// Holds two menu references and nothing else, so the array has length 2. The first mapping
    /// page comes before the page with the 2 suffix.
    /// </summary>
    class Online_MappingExpert_1842375531_1828870972_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] varSubMenuList;
            varSubMenuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[2];
            varSubMenuList[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_MappingExpertPage_658477805_1842375531_1");
            varSubMenuList[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_MappingExpertPage2_241991007_1842375531_1");
            return varSubMenuList;
        }
    }
    /// <summary>
    /// The longest list with a background image in this file. It has thirteen entries: eleven
    /// parameters with the PFS prefix at 0 to 10, the break at 11 and the image at 12.
    /// </summary>
    class Online_StatusOutputPage_1708980333_694201141_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] varSubMenuList;
            varSubMenuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[13];
            varSubMenuList[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateMode_1");
            varSubMenuList[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateValueSelector_1");
            varSubMenuList[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_LimitCheckSelector_1");
            varSubMenuList[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_MessageSelector_1");
            // Switch-on value and delay come before switch-off value and delay, which keeps each
            // value next to its delay.
            varSubMenuList[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateSwitchOnValue_1");
            varSubMenuList[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateSwitchOnDelay_1");
            varSubMenuList[6] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateSwitchOffValue_1");
            varSubMenuList[7] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateSwitchOffDelay_1");
            varSubMenuList[8] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateFailsafeMode_1");
            varSubMenuList[9] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_StateOutValue_1");
            varSubMenuList[10] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("PFS_OutSignalInvert_1");
            varSubMenuList[11] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            varSubMenuList[12] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.BackgroundImage, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("StatusOutputPage_1708980333_694201141_1_Image"));
            return varSubMenuList;
        }
    }
    /// <summary>
    /// One-entry wrapper whose only item refers to the safety settings page menu.
    /// </summary>
    class Online_SafetySettings_1799232661_1645818079_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] varSubMenuList;
            varSubMenuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[1];
            varSubMenuList[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SafetySettingsPage_687835644_1799232661_1");
            return varSubMenuList;
        }
    }
    /// <summary>
    /// The four SIL lists that follow share one shape: one parameter at slot 0, the break at 1 and
    /// the image at 2, in a length-3 array.
    /// </summary>
    class Online_SILSequenceMode_1835675832_1522234352_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] varSubMenuList;
            varSubMenuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[3];
            varSubMenuList[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SIL_Commissioning_1");
            varSubMenuList[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            varSubMenuList[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.BackgroundImage, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SILSequenceMode_1835675832_1522234352_1_Image"));
            return varSubMenuList;
        }
    }
    /// <summary>
    /// Same three-slot layout, here with the read-back parameter for the tank fullness property
    /// enumeration.
    /// </summary>
    class Online_SILTankFullnessPropertyConfirm_1774379466_1522234352_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] varSubMenuList;
            varSubMenuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[3];
            varSubMenuList[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SIL_ReadBackSBTankFullnessPropEnum_1");
            varSubMenuList[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            varSubMenuList[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.BackgroundImage, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SILTankFullnessPropertyConfirm_1774379466_1522234352_1_Image"));
            return varSubMenuList;
        }
    }
    /// <summary>
    /// Same three-slot layout, with the read-back tank type enumeration parameter.
    /// </summary>
    class Online_SILTankTypeConfirm_1785400938_1522234352_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] varSubMenuList;
            varSubMenuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[3];
            varSubMenuList[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SIL_ReadBackSBTankTypeEnum_1");
            varSubMenuList[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            varSubMenuList[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.BackgroundImage, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SILTankTypeConfirm_1785400938_1522234352_1_Image"));
            return varSubMenuList;
        }
    }
    /// <summary>
    /// Same three-slot layout, with the read-back parameter for the upper medium fixed value.
    /// </summary>
    class Online_SILUpperMediumFixedDCConfirm_1780323022_1522234352_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] varSubMenuList;
            varSubMenuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[3];
            varSubMenuList[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SIL_ReadBackSBUpperMediumFixDC_1");
            varSubMenuList[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0);
            varSubMenuList[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(0, global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.BackgroundImage, new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SILUpperMediumFixedDCConfirm_1780323022_1522234352_1_Image"));
            return varSubMenuList;
        }
    }
    /// <summary>
    /// A list made only of menu references, 19 of them in slots 0 to 18, with no parameters, break
    /// or image.
    /// </summary>
    class Online_Sensors_1828870972_2144664700_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] varSubMenuList;
            // Length 19 must track the entries: appending a menu means raising this length to 20
            // and assigning index 19.
            varSubMenuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[19];
            // This identifier matches the sensors page class above without its _MenuItemsList
            // suffix.
            varSubMenuList[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SensorsPage_1726172875_1828870972_1");
            varSubMenuList[1] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_Medium_1023976918_1828870972_1");
            varSubMenuList[2] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_LevelExpert_979730454_1828870972_1");
            varSubMenuList[3] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_LinearizationExpert_910944468_1828870972_1");
            varSubMenuList[4] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_Info_914140226_1828870972_1");
            varSubMenuList[5] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SensorProperties_212876754_1828870972_1");
            varSubMenuList[6] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_Distance_1379899206_1828870972_1");
            varSubMenuList[7] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_GasPhaseCompensation_92363465_1828870972_1");
            varSubMenuList[8] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SensorDiagnostic_909520204_1828870972_1");
            varSubMenuList[9] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SafetySettingsExpert_473950043_1828870972_1");
            varSubMenuList[10] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_EnvelopeCurve_1338349503_1828870972_1");
            varSubMenuList[11] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_EchoThreshold_1672388146_1828870972_1");
            // Matches the mapping expert class above, which in turn lists two mapping pages.
            varSubMenuList[12] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_MappingExpert_1842375531_1828870972_1");
            varSubMenuList[13] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_FirstEchoFactor_512960353_1828870972_1");
            // Matches the echo fine adjustment wrapper above.
            varSubMenuList[14] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_EchoFineAdjustment_1828267585_1828870972_1");
            varSubMenuList[15] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_EOP_1328427122_1828870972_1");
            varSubMenuList[16] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_EchoTracking_719813385_1828870972_1");
            varSubMenuList[17] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_InterfaceExpert_92840273_1828870972_1");
            // The last index, 18, is one less than the length 19, so every slot is filled and none
            // is left null.
            varSubMenuList[18] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_Debug_1328023561_1828870972_1");
            return varSubMenuList;
        }
    }
    /// <summary>
    /// One-entry list whose only item refers to the measured values page menu. As with the other
    /// wrappers, GetList returns a new length-1 array on each call.
    /// </summary>
    class Online_MeasuredValues_1854475706_862378087_1_MenuItemsList : IEDDMenuItemsListProvider
    {
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] varSubMenuList;
            varSubMenuList = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[1];
            varSubMenuList[0] = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_PageMeasuredValues_710792316_1854475706_1");
            return varSubMenuList;
        }
    }
}
