/*
 * Builds, for a set of device menus, the fixed and ordered array of entries that each menu is made
 * of. Each internal class implements IEDDMenuItemsListProvider with a single GetList method.
 * GetList creates a new list, appends entries in a fixed order and returns them as an array. Three
 * kinds of entry appear: parameter entries naming a device variable by string id, submenu entries
 * naming another menu by id, and, on parameter pages, a column break followed by a bitmap image
 * entry. The classes hold no fields and share no state, so GetList may be called any number of
 * times and in any order. Some submenu ids match the name prefixes of other providers in this
 * file, such as the IOInfoPage list that the ModuleIO menu points to.
 */
using System.Collections.Generic;

using CoDIA.BasicDataTypes;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;


namespace ZenbeFen.Components.CoDIA.DeviceModel.HA_5D_DF_0301_LTC5x
{
    /// <summary>
    /// This class defines the MenuItemList of the object 'FirstEchoFactorPage_72952749_512960353'
    /// </summary>
    internal class Online_FirstEchoFactorPage_72952749_512960353_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // A new list is made on every call, and ToArray copies it into a new array. Callers
            // can therefore change the returned array without affecting earlier or later results,
            // and no entry object is reused between calls.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// Entries are appended in the order they must appear, and List.ToArray keeps that
			// order. This parameter ends up at index 0, and the two that follow end up at indices
			// 1 and 2.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_FirstEchoMode_1"));
		
			// Parameter ids are plain strings passed as they are, and nothing here checks that
			// they exist or are unique. A misspelt id still compiles and is only noticed wherever
			// the id is looked up.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_FixFactFromHighestEcho_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_FixFactFromEwc_1"));
		
			// The column break, built with argument 0, sits between the three parameter entries
			// and the image entry. Moving an Add call above or below this line puts that item on
			// the other side of the break.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0));
		
			// The image entry gets 0, the Bitmap attribute and a DataObjectReferenceValue whose id
			// is this menu's object name with "_1_Image" added. Every parameter page in this file
			// ends with this same three-argument pattern.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(
                0,
                global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Bitmap,
                new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("FirstEchoFactorPage_72952749_512960353_1_Image")));
		
			// Traced through the code, the result has five elements: the three parameters at
			// indices 0 to 2, the break at 3 and the image at 4.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'ModuleIO_75943638'
    /// </summary>
    internal class Online_ModuleIO_75943638_2062307054_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // Even a one-entry menu is built through a list, which keeps every provider in this
            // file in the same shape.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// This menu has no parameters of its own. Its only entry is a submenu id equal to the
			// Online_IOInfoPage_152444078_75943638_1 prefix of the provider class defined further
			// down. Renaming either that class or this string on its own means the two names no
			// longer match.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_IOInfoPage_152444078_75943638_1"));
		
			// This returns a one-element array. Menus made only of submenus, like this one, carry
			// no column break and no image.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'EchoTrackingPage_78980550_719813385'
    /// </summary>
    internal class Online_EchoTrackingPage_78980550_719813385_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // The list is rebuilt on each call in the same fixed order as the other providers.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// The eight parameter entries that follow take indices 0 to 7 in the order written. To
			// insert a new parameter, add it before the column break so that it stays with the
			// other parameters.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_TargetingMode_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ResetHistoryCtrl_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_SaveHistoryValueOnSelector_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_SaveHistoryValueOn_1"));
		
			// Each parameter is its own entry with its own id, and none is grouped with or depends
			// on a neighbour in this code. Only the position in the list changes when entries are
			// reordered.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_PositionGateWindowSize_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_MaxAssociationCountTrack_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_MovingTrackOn_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_FirstLevelRecognitionArea_1"));
		
			// With eight parameters before it, the column break lands at index 8.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0));
		
			// The image entry references the object named after this page with "_1_Image" added,
			// and it is placed last at index 9.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(
                0,
                global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Bitmap,
                new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("EchoTrackingPage_78980550_719813385_1_Image")));
		
			// The result has ten elements: eight parameters, one break and one image.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'SILEmptyConfirm_79799056_1522234352'
    /// </summary>
    internal class Online_SILEmptyConfirm_79799056_1522234352_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // The list is rebuilt on every call, so no state carries over between calls.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// This is the page's only parameter, a read-back entry at index 0.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SIL_ReadBackLEEmpty_1"));
		
			// The break follows straight after the single parameter, at index 1.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0));
		
			// The image follows the break at index 2, referencing this page's "_1_Image" object.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(
                0,
                global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Bitmap,
                new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SILEmptyConfirm_79799056_1522234352_1_Image")));
		
			// The result has three elements. The other single-parameter pages in this file
			// (SimulationPage4, SILProcessPropertyConfirm and SILPresentProbeLengthConfirm) have
			// the same shape and length.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'GasPhaseCompensation_92363465_1828870972'
    /// </summary>
    internal class Online_GasPhaseCompensation_92363465_1828870972_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // The list is rebuilt on each call, even though its content is constant.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// This is the single submenu entry. Its id carries the "Online_" prefix and the "_1"
			// suffix used by the provider class names in this file, but the matching provider is
			// not among the classes shown here.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_GasPhaseCompensationPage_1563372614_92363465_1"));
		
			// This returns a one-element array that holds only the submenu reference.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'InterfaceExpert_92840273_1828870972'
    /// </summary>
    internal class Online_InterfaceExpert_92840273_1828870972_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // The list is rebuilt on each call, with entries appended in a fixed order.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// The two submenu entries keep their written order, so Page1 is at index 0.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_InterfaceExpertPage1_1414585674_92840273_1"));
		
			// Page2 follows at index 1. Swapping these two Add calls swaps their positions in the
			// returned array.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_InterfaceExpertPage2_2050263978_92840273_1"));
		
			// This returns a two-element array with no break or image, because both entries are
			// submenus.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'DiagnosticListExpertPage_98247210_694848148'
    /// </summary>
    internal class Online_DiagnosticListExpertPage_98247210_694848148_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // The list is rebuilt on each call, with entries appended in a fixed order.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// The ten parameters come as five pairs, and each numbered list item's Union entry is
			// immediately followed by its Timestamp entry. Item 1 takes indices 0 and 1, item 2
			// takes 2 and 3, and so on up to item 5 at 8 and 9.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_DiagListItem1Union_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_DiagItem1Timestamp_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_DiagListItem2Union_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_DiagItem2Timestamp_1"));
		
			// Item 3's pair sits at indices 4 and 5. Adding or removing a pair shifts every later
			// pair by two places.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_DiagListItem3Union_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_DiagItem3Timestamp_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_DiagListItem4Union_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_DiagItem4Timestamp_1"));
		
			// The last pair, for item 5, is at indices 8 and 9. A sixth pair would be added after
			// it and before the column break.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_DiagListItem5Union_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_DiagItem5Timestamp_1"));
		
			// After ten parameters, the column break lands at index 10.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0));
		
			// The image entry is placed at index 11 and references this page's "_1_Image" object.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(
                0,
                global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Bitmap,
                new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("DiagnosticListExpertPage_98247210_694848148_1_Image")));
		
			// The result has twelve elements: ten parameters, the break and the image.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'EchoThresholdPage_101571373_1672388146'
    /// </summary>
    internal class Online_EchoThresholdPage_101571373_1672388146_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // The list is rebuilt on each call, with entries appended in a fixed order.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// The near and far threshold parameters come first, at indices 0 and 1, followed by
			// the four remaining threshold settings at indices 2 to 5.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_EchoThresholdNear_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_EchoThresholdFar_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_EchoThresholdAttenuationConst_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_WeightLength_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ReflectionFactorWeight_1"));
		
			// This sixth parameter is the last one before the break, at index 5.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_EchoThresholdInactiveLength_1"));
		
			// The column break is at index 6.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0));
		
			// The image is at index 7, again named after this page with "_1_Image" added.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(
                0,
                global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Bitmap,
                new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("EchoThresholdPage_101571373_1672388146_1_Image")));
		
			// The result has eight elements: six parameters, the break and the image.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'ExpertPage_112223848_2144664700'
    /// </summary>
    internal class Online_ExpertPage_112223848_2144664700_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // The list is rebuilt on each call, with entries appended in a fixed order.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// The four parameters take indices 0 to 3 in the order written. Two of them end in the
			// same "UserLevel_1" but have different prefixes, so they are separate ids.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_LockingState_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DISP_UserLevel_1"));
		
			// This entry and the DISP entry above it differ only in their prefix. Both are added,
			// because nothing in this code merges or removes duplicates.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_UserLevel_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_AccessCode_1"));
		
			// The column break is at index 4.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0));
		
			// The image is at index 5 and references this page's "_1_Image" object.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(
                0,
                global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Bitmap,
                new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("ExpertPage_112223848_2144664700_1_Image")));
		
			// The result has six elements.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'SimulationPage4_120606691_396879129'
    /// </summary>
    internal class Online_SimulationPage4_120606691_396879129_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // The list is rebuilt on each call, with entries appended in a fixed order.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// This is the page's only parameter, at index 0.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SPV_SimulationFailsafeMode_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0));
		
			// The image is at index 2, after the break at index 1.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(
                0,
                global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Bitmap,
                new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SimulationPage4_120606691_396879129_1_Image")));
		
			// The result has three elements.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'Administration_121608337_1645818079'
    /// </summary>
    internal class Online_Administration_121608337_1645818079_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // The list is rebuilt on each call, even though its content is constant.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// This is the single submenu entry. Its id does not equal this class's own name
			// prefix, so it points to a different menu rather than to itself.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_AdministrationPage_1804139763_121608337_1"));
		
			// This returns a one-element array.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'SafetySettingsExpertPage2_140063672_473950043'
    /// </summary>
    internal class Online_SafetySettingsExpertPage2_140063672_473950043_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // The list is rebuilt on each call, with entries appended in a fixed order.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// The three parameters take indices 0 to 2 in the order written.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_SafetyDistance_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_InSafetyDistance_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_AcknowledgeAlarm_1"));
		
			// The column break is at index 3.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0));
		
			// The image is at index 4 and references this page's "_1_Image" object.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(
                0,
                global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Bitmap,
                new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SafetySettingsExpertPage2_140063672_473950043_1_Image")));
		
			// The result has five elements.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'ModuleFeedThrough_145989998_2062307054'
    /// </summary>
    internal class Online_ModuleFeedThrough_145989998_2062307054_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // The list is rebuilt on each call, even though its content is constant.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// This is the single submenu entry, referring to another menu by id.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_FeedThroughInfoPage_897546129_145989998_1"));
		
			// This returns a one-element array.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'MainBoardInfoPage_149054433_984944385'
    /// </summary>
    internal class Online_MainBoardInfoPage_149054433_984944385_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // The list is rebuilt on each call, with entries appended in a fixed order.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// The six module parameters here all end in "_1". The IOInfoPage list further down
			// uses the same six base names ending in "_3", so the two pages list different ids
			// even though they are built the same way.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("MDI_ModuleFirmwareRevision_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("MDI_ModuleFirmwareBuildNumber_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("MDI_ModuleHardwareRevision_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("MDI_ModuleName_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("MDI_ModuleSerialNumber_1"));
		
			// This sixth parameter sits at index 5.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("MDI_ModuleBootloaderRevision_1"));
		
			// The column break is at index 6.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0));
		
			// The image is at index 7 and references this page's "_1_Image" object.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(
                0,
                global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Bitmap,
                new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("MainBoardInfoPage_149054433_984944385_1_Image")));
		
			// The result has eight elements.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'IOInfoPage_152444078_75943638'
    /// </summary>
    internal class Online_IOInfoPage_152444078_75943638_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // The list is rebuilt on each call, with entries appended in a fixed order.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// These are the same six base names as on the MainBoardInfoPage, but with the "_3"
			// suffix. Copying entries between the two pages without changing the suffix would list
			// the other page's ids.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("MDI_ModuleFirmwareRevision_3"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("MDI_ModuleFirmwareBuildNumber_3"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("MDI_ModuleHardwareRevision_3"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("MDI_ModuleName_3"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("MDI_ModuleSerialNumber_3"));
		
			// The last parameter sits at index 5.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("MDI_ModuleBootloaderRevision_3"));
		
			// The column break is at index 6.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0));
		
			// The image is at index 7 and references this page's own "_1_Image" object.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(
                0,
                global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Bitmap,
                new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("IOInfoPage_152444078_75943638_1_Image")));
		
			// The result has eight elements.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'SILProcessPropertyConfirm_155481140_1522234352'
    /// </summary>
    internal class Online_SILProcessPropertyConfirm_155481140_1522234352_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // The list is rebuilt on each call, with entries appended in a fixed order.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// This is the page's only parameter, a read-back entry at index 0.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SIL_ReadBackSBProcessPropertyEnum_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0));
		
			// The image is at index 2, after the break at index 1.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(
                0,
                global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Bitmap,
                new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SILProcessPropertyConfirm_155481140_1522234352_1_Image")));
		
			// The result has three elements.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'MinMaxValuesPage4_164840074_882679735'
    /// </summary>
    internal class Online_MinMaxValuesPage4_164840074_882679735_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // The list is rebuilt on each call, with entries appended in a fixed order.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// The maximum value and its timestamp string take indices 0 and 1.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_MaxSensorModuleTemperature_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_MaxSensorModuleTempTSString_1"));
		
			// The minimum value and its timestamp string take indices 2 and 3, matching the layout
			// of the maximum pair above.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_MinSensorModuleTemperature_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_MinSensorModuleTempTSString_1"));
		
			// The reset entry comes after both pairs, at index 4.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SB_ResetDragIndicators_1"));
		
			// The column break is at index 5.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0));
		
			// The image is at index 6 and references this page's "_1_Image" object.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(
                0,
                global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Bitmap,
                new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("MinMaxValuesPage4_164840074_882679735_1_Image")));
		
			// The result has seven elements.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'EventLogBookExpert_178815115_2062307054'
    /// </summary>
    internal class Online_EventLogBookExpert_178815115_2062307054_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // The list is rebuilt on each call, even though its content is constant.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// This is the single submenu entry, referring to another menu by id.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_EventLogBookExpertPage_1131976728_178815115_1"));
		
			// This returns a one-element array.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'SILPresentProbeLengthConfirm_185532623_1522234352'
    /// </summary>
    internal class Online_SILPresentProbeLengthConfirm_185532623_1522234352_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // The list is rebuilt on each call, with entries appended in a fixed order.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// This is the page's only parameter, at index 0.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("SIL_ReadBackSBPresentProbeLengthDrag_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ColumnbreakMenuListItem(0));
		
			// The image is at index 2, after the break at index 1.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.ImageMenuListItem(
                0,
                global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItemAttribute.Bitmap,
                new global::CoDIA.BasicDataTypes.DataObjectReferenceValue("SILPresentProbeLengthConfirm_185532623_1522234352_1_Image")));
		
			// The result has three elements.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'ProbeLengthCorrection_194073554_1645818079'
    /// </summary>
    internal class Online_ProbeLengthCorrection_194073554_1645818079_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // The list is rebuilt on each call, even though its content is constant.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// This submenu id begins with the same word as this class's object name, but its
			// numbers differ from this class's own prefix,
			// Online_ProbeLengthCorrection_194073554_1645818079_1. It therefore names a separate
			// menu and must not be made to match this class's name.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_ProbeLengthCorrection_1441926631_194073554_1"));
		
			// This returns a one-element array.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'ModuleSensor_198074752_2062307054'
    /// </summary>
    internal class Online_ModuleSensor_198074752_2062307054_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // The list is rebuilt on each call, even though its content is constant.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// This is the single submenu entry, referring to another menu by id.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SensorInfoPage_801480322_198074752_1"));
		
			// This returns a one-element array.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'DisplayExpert_203433788_1354255253'
    /// </summary>
    internal class Online_DisplayExpert_203433788_1354255253_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // The list is rebuilt on each call, with entries appended in a fixed order.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// Page1 is at index 0 and Page2 follows at index 1, in the order of the Add calls.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_DisplayPage1_1461476723_203433788_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_DisplayPage2_1946654580_203433788_1"));
		
			// This returns a two-element array made only of submenu references.
			return itemsList.ToArray();
		}
    }


    /// <summary>
    /// This class defines the MenuItemList of the object 'SensorProperties_212876754_1828870972'
    /// </summary>
    internal class Online_SensorProperties_212876754_1828870972_1_MenuItemsList: IEDDMenuItemsListProvider
    {
		/// <summary>
		/// This method returns the specific MenuItemList.
		/// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
		{
            // The list is rebuilt on each call, with entries appended in a fixed order.
            System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem> itemsList = new System.Collections.Generic.List<global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem>();
            
			// The expert probe-length-correction submenu comes first at index 0, ahead of the four
			// numbered pages.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_ProbeLengthCorrectionExpert_402517916_212876754_1"));
		
			// Pages 1 to 4 follow at indices 1 to 4 in numeric order. A new page is added after
			// Page4 to keep that order.
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SensorPropertiesPage1_581589623_212876754_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SensorPropertiesPage2_605144056_212876754_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SensorPropertiesPage3_628698488_212876754_1"));
		
			itemsList.Add(new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_SensorPropertiesPage4_652252921_212876754_1"));
		
			// This returns five submenu entries and no break or image.
			return itemsList.ToArray();
		}
    }
}
