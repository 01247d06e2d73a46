using System;
using System.Reflection;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using LORVINOR.CoDIA.HistoROM.Common.Data.Types.Transport;
using LORVINOR.PCSW.ComponentLayer;
using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.PresentationLayer;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls;
using DevXPress = DevExpress;

namespace LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer
{
    /// <summary>
    /// Context-menu adapter for the two comparison cursors. Each cursor has its own submenu holding
    /// one check item per labelled event. The prev* fields track item unique ids across calls, so
    /// the adapter has to keep living between menu builds.
    /// </summary>
    public class MenuBarAdapter : MenuBarAdapterBase
    {
        /// <summary>
        /// The UniqueId of the context menu
        /// </summary>
        private const string contextMenuBarID = "idContextPopup";

        /// <summary>
        /// The unique id of the menu for the cursor one
        /// </summary>
        private const string dynCursor1MenuID = "idCursorOnePopup";

        /// <summary>
        /// The unique id of the menu for the cursor two
        /// </summary>
        private const string dynCursor2MenuID = "idCursorTwoPopup";

        /// <summary>
        /// Saves the previous active unique id of the cursor one.
        /// </summary>
        private string prevIdCursorOne = "idCursorOneOff";

        /// <summary>
        /// Saves the previous active Unique id of the cursor one.
        /// </summary>
        private string prevIdCursorOneActive = "idCursorOneActive";

        /// <summary>
        /// The previous active id of the cursor two.
        /// </summary>
        private string prevIdCursorTwo = "idCursorTwoOff";

        /// <summary>
        /// The previous active id of the cursor two.
        /// </summary>
        private string prevIdCursorTwoActive = "idCursorTwoActive";

        /// <summary>
        /// Initializes a new instance of the MenuBarAdapter class.
        /// </summary>
        /// <param name="menuBar">The menu bar control</param>
        public MenuBarAdapter(MenuBarControl menuBar)
            : base(menuBar)
        {
            Log.Notice(this, String.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));
        }

        /// <summary>
        /// Get the UniqueId of the context menu bar
        ///
        /// This function must be overriden in all derived classes
        /// </summary>
        /// <returns>Returns the UniqueId of the context menu bar.</returns>
        protected override string OnGetContextID()
        {
            Log.Notice(this, String.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));

            return contextMenuBarID;
        }

        /// <summary>
        /// Called to initialize the dynamic menu.
        /// </summary>
        /// <param name="data">The data array which represents the treelist
        /// repositories of the cursors.</param>
        protected override void OnInitDynamicCursorMenu(ITreeListRepository[] data)
        {
            Log.Notice(this, String.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));

            // A null array adds nothing and leaves the prev* ids unchanged.
            if (data != null)
            {
                // determine the index of the visible runing number of the device event
                int indexOfVisibleRunningNumberOfDeviceEvent = 0;
                // Only the first item actually added in each submenu gets this flag set. Items
                // with empty labels are skipped, so they never consume it.
                bool firstMenuEntry = true;
                // Finds the lowest index whose element has a non-empty label. That item is added
                // with its check flag set in both submenus. If no label is usable, the index stays
                // 0.
                for (int i = 0; i < data.Length; i++)
                {
#region Continue if the element is empty
                    ITreeListRepository element = data[i];
                    if (element == null || DataHelper.IsNullOrEmptyString(element.Label))
                    {
                        continue;
                    }
#endregion

                    // The scan stops at the first match. Later labelled elements never become the
                    // checked one.
                    indexOfVisibleRunningNumberOfDeviceEvent = i;
                    break;
                }

                // add the menus in reverse order so that the smallest timestamp
                // will be at the top of the submenu
                for (int i = data.Length - 1; i >= 0; i--)
                {
                    // Null entries are skipped in both loops. Mixing null and empty-label entries
                    // still leaves the index and the added items consistent.
                    ITreeListRepository element = data[i];
                    if (element == null)
                    {
                        continue;
                    }

                    if (!DataHelper.IsNullOrEmptyString(element.Label))
                    {
                        // The suffix separates the two copies of one event. For example, UniqueId
                        // "ev7" gives "ev7[1]" for cursor one and "ev7[2]" for cursor two.
                        string uniqueIdMenuCursor = (string.Format(
                            System.Globalization.CultureInfo.InvariantCulture, 
                            "{0}[{1}]", 
                            element.UniqueId, 
                            1));

                        // ... Add the new item to the subbar ...
                        DevXPress.XtraBars.BarItem newItem = this.menuBar.AddTool(
                            dynCursor1MenuID,
                            typeof(DevXPress.XtraBars.BarCheckItem),
                            uniqueIdMenuCursor,
                            string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}[{1}]", element.Label.ToString(), 1),
                            element.Label,
                            -1,
                            prevIdCursorOne,
                            i == indexOfVisibleRunningNumberOfDeviceEvent,
                            firstMenuEntry);
                        
                        if (newItem != null)
                        {
                            newItem.Tag = element;
                            newItem.Enabled = true;

                            // The anchor only moves forward when the add succeeded. After a failed
                            // add, the next item chains onto the last item that exists.
                            prevIdCursorOne = uniqueIdMenuCursor;
                        }

                        uniqueIdMenuCursor = (string.Format(
                            System.Globalization.CultureInfo.InvariantCulture, 
                            "{0}[{1}]", 
                            element.UniqueId, 
                            2));
                        
                        // ... Add the new item to the subbar ...
                        newItem = this.menuBar.AddTool(
                            dynCursor2MenuID,
                            typeof(DevXPress.XtraBars.BarCheckItem),
                            uniqueIdMenuCursor,
                            string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}[{1}]", element.Label.ToString(), 2),
                            element.Label,
                            -1,
                            prevIdCursorTwo,
                            i == indexOfVisibleRunningNumberOfDeviceEvent,
                            firstMenuEntry);

                        if (newItem != null)
                        {
                            newItem.Tag = element;
                            newItem.Enabled = true;

                            prevIdCursorTwo = uniqueIdMenuCursor;
                        }

                        // Cleared only after both cursor items have been added for this element,
                        // so both submenus treat the same element as first.
                        firstMenuEntry = false;
                    }
                }
            }
        }

        /// <summary>
        /// Called, if an Bar-Item with a type of bar checker has been clicked
        /// </summary>
        /// <param name="item">
        /// The Bar-Checker object, which has been clicked.
        /// </param>
        protected override void OnClickBarItemChecker(DevXPress.XtraBars.BarCheckItem item)
        {
            Log.Notice(this, String.Format("MethodEnter: {0}", MethodBase.GetCurrentMethod().Name));

            DbC.RequireParameterNotNull(item);

            // First branch: the item clicked is the one whose id is currently stored in
            // prevIdCursorOne.
            if (this.menuBar.GetUniqueId(item.Id).Equals(prevIdCursorOne))
            {
                DevXPress.XtraBars.BarCheckItem prevActiveItem =
                    this.menuBar.GetItemById(prevIdCursorOneActive) as DevXPress.XtraBars.BarCheckItem;
                if (prevActiveItem != null)
                {
                    // The cursor-one active entry is disabled and unchecked. The cursor-two active
                    // entry is then set to the opposite of the cursor-two entry's check state.
                    prevActiveItem.Enabled = false;
                    prevActiveItem.Checked = false;

                    // If the cursorone menu is clicked - activate the other
                    // dynamic menu depending on that the second menu is
                    // enabled or not.
                    prevActiveItem =
                        this.menuBar.GetItemById(prevIdCursorTwoActive) as
                        DevXPress.XtraBars.BarCheckItem;
                    if (prevActiveItem != null)
                    {
                        DevXPress.XtraBars.BarCheckItem prev =
                            this.menuBar.GetItemById(prevIdCursorTwo) as
                            DevXPress.XtraBars.BarCheckItem;
                        // prev is used without a null check. The item stored in prevIdCursorTwo
                        // must exist whenever the cursor-two active entry exists.
                        prevActiveItem.Checked = !prev.Checked;
                    }
                }

                // The base class removes the dynamic section for cursor 1 (DEL, 1) only after the
                // check states above have been updated.
                base.AdaptDynamicCursorMenuSection(MenuAction.DEL, 1, false);

                DevXPress.XtraBars.BarSubItem subItem = this.menuBar.GetItemById(dynCursor1MenuID) as DevXPress.XtraBars.BarSubItem;
                if (subItem != null)
                {
                    // Clearing the glyph drops the submenu icon.
                    subItem.Glyph = null;
                }
            }
            else if (this.menuBar.GetUniqueId(item.Id).Equals(prevIdCursorTwo))
            {
                DevXPress.XtraBars.BarCheckItem prevActiveItem =
                    this.menuBar.GetItemById(prevIdCursorTwoActive) as DevXPress.XtraBars.BarCheckItem;
                if (prevActiveItem != null)
                {
                    prevActiveItem.Enabled = false;
                    prevActiveItem.Checked = false;

                    prevActiveItem =
                        this.menuBar.GetItemById(prevIdCursorOneActive) as DevXPress.XtraBars.BarCheckItem;
                    if (prevActiveItem != null)
                    {
                        DevXPress.XtraBars.BarCheckItem prev =
                            this.menuBar.GetItemById(prevIdCursorOne) as DevXPress.XtraBars.BarCheckItem;
                        // This mirrors the cursor-one branch with the roles swapped. prev must
                        // exist whenever the cursor-one active entry exists.
                        prevActiveItem.Checked = !prev.Checked;
                    }
                }

                base.AdaptDynamicCursorMenuSection(MenuAction.DEL, 2, false);

                DevXPress.XtraBars.BarSubItem subItem = this.menuBar.GetItemById(dynCursor2MenuID) as DevXPress.XtraBars.BarSubItem;
                if (subItem != null)
                {
                    subItem.Glyph = null;
                }
            }
            else
            {
                // Any other item is placed by comparing its Id against dynamic-item positions. Ids
                // after the cursor-one active entry whose unique id carries the "[1]" suffix count
                // as cursor one. An upper id bound cannot tell the cursors apart: prevIdCursorTwo
                // ends on the last cursor-two item added, whose dynamic id lies past all of them.
                if (item.Id > this.menuBar.GetDynamicItem(this.prevIdCursorOneActive) && this.menuBar.GetUniqueId(item.Id).EndsWith("[1]", StringComparison.Ordinal))
                {
                    // If the item lies in the cursor one range - change
                    // the previous check state with the current item
                    this.AdaptDynamicCursorMenuSection(MenuAction.DEL, 1, false);

                    DevXPress.XtraBars.BarCheckItem prevActiveItem =
                        this.menuBar.GetItemById(prevIdCursorOneActive) as DevXPress.XtraBars.BarCheckItem;
                    if (prevActiveItem != null)
                    {
                        prevActiveItem.Enabled = true;
                        prevActiveItem.Checked = true;

                        prevActiveItem = this.menuBar.GetItemById(prevIdCursorTwoActive) as DevXPress.XtraBars.BarCheckItem;
                        if (prevActiveItem != null)
                        {
                            prevActiveItem.Checked = false;
                        }
                    }

                    prevActiveItem = this.menuBar.GetItemById(prevIdCursorOne) as DevXPress.XtraBars.BarCheckItem;
                    if (prevActiveItem != null)
                    {
                        prevActiveItem.Enabled = true;
                        prevActiveItem.Checked = false;
                    }

                    item.Checked = true;
                }
                else if (item.Id > this.menuBar.GetDynamicItem(this.prevIdCursorTwoActive))
                {
                    // The same sequence as for cursor one, applied to the cursor-two items.
                    this.AdaptDynamicCursorMenuSection(MenuAction.DEL, 2, false);

                    DevXPress.XtraBars.BarCheckItem prevActiveItem =
                        this.menuBar.GetItemById(prevIdCursorTwoActive) as DevXPress.XtraBars.BarCheckItem;
                    if (prevActiveItem != null)
                    {
                        prevActiveItem.Enabled = true;
                        prevActiveItem.Checked = true;

                        prevActiveItem = this.menuBar.GetItemById(prevIdCursorOneActive) as DevXPress.XtraBars.BarCheckItem;
                        if (prevActiveItem != null)
                        {
                            prevActiveItem.Checked = false;
                        }
                    }

                    prevActiveItem = this.menuBar.GetItemById(prevIdCursorTwo) as DevXPress.XtraBars.BarCheckItem;
                    if (prevActiveItem != null)
                    {
                        prevActiveItem.Enabled = true;
                        prevActiveItem.Checked = false;
                    }

                    item.Checked = true;
                }
            }
        }
    }
}
