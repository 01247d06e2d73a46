/*
 * Builds and updates curve-diagram menus for a presentation. It adds per-curve check items under
 * two cursor popups and copies a context item tree from the menu bar into a popup attached to the
 * diagram control. It also enables and checks those cursor items to match the current record, the
 * two special curves and the envelope display. Call InitDynamicCursorMenu and InitContextMenu once
 * before the adapt methods. AdaptContextMenu rebuilds the popup on each call. Dispose detaches the
 * popup handler and disposes the popup.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

using DevExpress.XtraBars;

using PrireLin.BaseLib.GUI;
using PrireLin.BaseLib.GUI.CompositeControls;
using PrireLin.BaseLib.GUI.CompositeControls.DataLayer;
using PrireLin.BaseLib.GUI.Interfaces;
using PrireLin.BaseLib.GUI.Presentation;
using PrireLin.BaseLib.GUI.Presentation.Interfaces;

using PrireLin.DataTypes.EC.Implementations;

using DorsaLix.GUI.PresentationModel.Interfaces;
using DorsaLix.GUI.Presentation.Interfaces;

namespace DorsaLix.GUI.Presentation
{
    public class ToolAdapter : IDisposable
    {
        #region Private Members

        /// <summary>
        /// Parent popup ids that receive the per-curve items for cursor one and cursor two; each
        /// item id gets the cursor's number as a bracketed suffix.
        /// </summary>
        private const string _DynCursor1MenuID = "idCursorOnePopup";
        private const string _DynCursor2MenuID = "idCursorTwoPopup";

        /// <summary>
        /// Supplies the cursor numbers used in the generated item ids and captions.
        /// </summary>
        private CurveDisplayModel _Data;
        private IPresentationBase _Presentation;
        private PopupMenu _DiagramContextMenu;
        /// <summary>
        /// Kept so Dispose can remove exactly the handler that InitContextMenu attached.
        /// </summary>
        private EventHandler _ContextMenuHandler;

        #endregion

        #region Construction
        public ToolAdapter(IPresentationBase presentation, CurveDisplayModel data)
        {
            _Data = data;
            _Presentation = presentation;
            _ContextMenuHandler = null;
            // The popup exists from construction, but it is attached to no control and no bar
            // manager until InitContextMenu runs.
            _DiagramContextMenu = new PopupMenu();
        }

        /// <summary>
        /// The finalizer passes false, which releases nothing, because managed fields must not be
        /// touched during finalization.
        /// </summary>
        ~ToolAdapter()
        {
            Dispose(false);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_ContextMenuHandler != null)
                {
                    _DiagramContextMenu.BeforePopup -= _ContextMenuHandler;
                    _ContextMenuHandler = null;
                }

                if (_DiagramContextMenu != null)
                {
                    _DiagramContextMenu.Dispose();
                    _DiagramContextMenu = null;
                }

                // Only the references are dropped; the model and presentation are not disposed
                // here, since other code may still use them.
                if (_Data != null)
                {
                    _Data = null;
                }

                if (_Presentation != null)
                {
                    _Presentation = null;
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Initializes the dynamic menu items for the cursor menu bar item.
        /// </summary>
        public void InitDynamicCursorMenu()
        {
            // Without an EC interaction proxy or a loaded curve set, no dynamic items are created.
            IEcUserInteractionProxy proxy = _Presentation.UserInteractionProxy as IEcUserInteractionProxy;
            if (proxy != null)
            {
                BoCurveSetDescData set = (proxy.BoCurveSetDescDataValue != null) ? proxy.BoCurveSetDescDataValue.Value : null;
                if (set != null)
                {
                    // The first flag goes to AddTool as true only for the first non-null curve
                    // added; every later item gets false.
                    bool first = true;
                    // Insertion anchors start at each popup's "off" entry. Each added item then
                    // becomes the anchor for the next one, so the new items form a chain after
                    // that entry.
                    string after1 = "idCursorOneOff";
                    string after2 = "idCursorTwoOff";

                    // Curves are visited from last index to first. Null slots are skipped and do
                    // not change the anchors or the first flag.
                    for (int i = (set.Curves.Length - 1); i >= 0; i--)
                    {
                        BoCurveDescData desc = set.Curves[i];
                        if (desc != null)
                        {
                            // Example: a curve with UniqueId "C7" and cursor number 1 gives id
                            // "C7[1]" and caption "<Label>[1]". The same curve under cursor 2
                            // gives "C7[2]", so both cursors can hold an item for that curve.
                            string id = string.Format(CultureInfo.InvariantCulture, "{0}[{1}]", desc.UniqueId, _Data.Cursor1.CursorNumber);
                            BarItem item = _Presentation.MenuBar.AddTool(_DynCursor1MenuID, typeof(BarCheckItem), id,
                                                                        string.Format(CultureInfo.InvariantCulture, "{0}[{1}]", desc.Label, _Data.Cursor1.CursorNumber), desc.Label, -1,
                                                                        after1, false, first);
                            // The anchor moves only when AddTool returns an item, so a failed add
                            // leaves the next item anchored to the last one that succeeded.
                            if (item != null)
                            {
                                // New items start disabled. AdaptDynamicCursorMenuSection enables
                                // them later, once the record and envelope state are known.
                                item.Enabled = false;
                                after1 = id;
                            }

                            id = string.Format(CultureInfo.InvariantCulture, "{0}[{1}]", desc.UniqueId, _Data.Cursor2.CursorNumber);
                            item = _Presentation.MenuBar.AddTool(_DynCursor2MenuID, typeof(BarCheckItem), id,
                                                                string.Format(CultureInfo.InvariantCulture, "{0}[{1}]", desc.Label, _Data.Cursor2.CursorNumber), desc.Label, -1,
                                                                after2, false, first);
                            if (item != null)
                            {
                                item.Enabled = false;
                                after2 = id;
                            }

                            first = false;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Initializes the context menu bar item.
        /// </summary>
        public void InitContextMenu(string uniqueId, Control parent, EventHandler handler)
        {
            // Registers the popup as the right-click menu of the parent control through the menu
            // bar's bar manager. The popup also needs that manager as its own Manager before it
            // can show bar items.
            _Presentation.MenuBar.BarManager.SetPopupContextMenu(parent, _DiagramContextMenu);
            _DiagramContextMenu.Manager = _Presentation.MenuBar.BarManager;
            _DiagramContextMenu.Name = "DiagramContext";

            _ContextMenuHandler = handler;
            // The caller's handler runs before each popup opens, which is where AdaptContextMenu
            // can rebuild the contents.
            _DiagramContextMenu.BeforePopup += _ContextMenuHandler;
        }

        /// <summary>
        /// Updates the contect menu for the appropriate menu item.
        /// </summary>
        public void AdaptContextMenu(string uniqueId, params string[] additionalEntries)
        {
            // Both the item links and the popup's link collection are emptied, so each call starts
            // from a clean menu and leaves no entries from an earlier context.
            _DiagramContextMenu.ItemLinks.Clear();
            _DiagramContextMenu.ClearLinks();
            // If uniqueId does not resolve to a BarTree, the popup stays empty and the additional
            // entries are not added either.
            BarTree tree = _Presentation.MenuBar.GetContextItemById(uniqueId) as BarTree;
            if (tree != null)
            {
                int i = 0;
                LinkPersistInfo link;
                // The tree is walked by index until GetByIndex returns null, so it must return
                // null past its last entry to end the loop.
                while ((link = tree.GetByIndex(i++)) != null)
                {
                    if (link.Item != null)
                    {
                        // The tree holds only persisted link info. The live item is found in the
                        // manager by id, and its most recent link supplies the BarItem that is
                        // actually shown.
                        BarItem item = _Presentation.MenuBar.GetItemsByIdFromManager(link.Item.Id);

                        if (item.Links.Count > 0)
                        {
                            BarItemLink itemLink = item.Links[item.Links.Count - 1];
                            if (itemLink != null)
                            {
                                // A BeginGroup entry is added with the group flag set, so the
                                // popup shows a separator before it and keeps the grouping of the
                                // source tree.
                                if (link.BeginGroup == true)
                                {
                                    _DiagramContextMenu.ItemLinks.Add(itemLink.Item, true);
                                }
                                else
                                {
                                    _DiagramContextMenu.AddItem(itemLink.Item);
                                }
                            }
                        }
                    }
                }

                // Only the first additional entry is used. It is resolved as a submenu, placed
                // after a separator, and ignored if that id is not a BarSubItem.
                if ((additionalEntries != null) && (additionalEntries.Length > 0))
                {
                    BarSubItem sub = _Presentation.MenuBar.GetToolItemById(additionalEntries[0]) as BarSubItem;
                    if (sub != null)
                    {
                        _DiagramContextMenu.ItemLinks.Add(sub, true);
                    }
                }
            }
        }


        /// <summary>
        /// Adapts the visibility and enables of the dynamic cursor menu items depending on current cursor state.
        /// </summary>
        public void AdaptDynamicCursorMenuSection(MenuAction action, int cursor, bool flag)
        {
            // Nothing changes while the menu bar or the diagram popup is open, so items never
            // switch state under the user's pointer.
            if (!_Presentation.MenuBar.Opened && !_DiagramContextMenu.Opened)
            {
                IEcUserInteractionProxy proxy = _Presentation.UserInteractionProxy as IEcUserInteractionProxy;
                if (proxy != null)
                {
                    // When flag is false, every cursor item of every curve in the set is reset
                    // first: Visibility disables them and Enabled unchecks them. When flag is true
                    // this reset is skipped, and only items for the record's curves and the two
                    // special curves are touched below.
                    if (!flag && proxy.BoCurveSetDescDataValue != null && proxy.BoCurveSetDescDataValue.Value != null)
                    {
                        BoCurveSetDescData set = proxy.BoCurveSetDescDataValue.Value;
                        foreach (BoCurveDescData desc in set.Curves)
                        {
                            if (desc == null)
                            {
                                continue;
                            }
                            // GetDynamicDescriptions returns the item ids registered for this
                            // curve and cursor, for example "C7[1]" for cursor 1. Ids with no
                            // current item are skipped.
                            ArrayList al = _Presentation.MenuBar.GetDynamicDescriptions(desc.UniqueId, cursor);
                            foreach (string id in al)
                            {
                                BarItem item = _Presentation.MenuBar.GetItemById(id);
                                if (item != null)
                                {
                                    switch (action)
                                    {
                                        // Visibility drives item.Enabled, and Enabled drives the
                                        // check mark.
                                        case MenuAction.Visibility:
                                            item.Enabled = false;
                                            break;
                                        case MenuAction.Enabled:
                                            if (item is BarCheckItem)
                                            {
                                                (item as BarCheckItem).Checked = false;
                                            }
                                            break;
                                    }

                                }
                            }
                        }
                    }

                    // Pass v = 0 handles curves of the current record, and pass v = 1 handles the
                    // ideal echo and map vector curves.
                    for (int v = 0; v < 2; v++)
                    {
                        BoRecord record = null;

                        if (v % 2 == 0)
                        {
                            if (proxy.BoRecordValue != null)
                            {
                                record = proxy.BoRecordValue.Value;
                                // The record's Curves is a dictionary. Values that are not BoCurve
                                // are ignored.
                                foreach (DictionaryEntry entry in record.Curves)
                                {
                                    BoCurve currentCurve = entry.Value as BoCurve;
                                    if (currentCurve != null)
                                    {
                                        ArrayList al = _Presentation.MenuBar.GetDynamicDescriptions(currentCurve.UniqueId, cursor);
                                        foreach (string id in al)
                                        {
                                            BarItem item = _Presentation.MenuBar.GetItemById(id);
                                            if (item != null)
                                            {
                                                switch (action)
                                                {
                                                    case MenuAction.Visibility:
                                                        // An item is enabled only if flag is true and the
                                                        // envelope display has this curve checked. Example:
                                                        // flag true with the curve unchecked gives false, so
                                                        // the item stays disabled.
                                                        bool enabled = flag;
                                                        enabled &= ((_Presentation as IEnvelopCurvePresentation).EnvelopeCurveDisplay.IsCurveChecked(currentCurve.UniqueId));
                                                        item.Enabled = enabled;
                                                        break;
                                                    case MenuAction.Enabled:
                                                        if (item is BarCheckItem)
                                                        {
                                                            (item as BarCheckItem).Checked = flag;
                                                        }
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Pass i = 0 takes the ideal echo curve id and pass i = 1 the map
                            // vector curve id. Either one is skipped when the proxy returns no id
                            // for it.
                            for (int i = 0; i < 2; i++)
                            {
                                string descId = string.Empty;
                                if (i % 2 == 0)
                                {
                                    if (proxy.GetIdealEchoCurveId() == null)
                                    {
                                        continue;
                                    }
                                    descId = (proxy.GetIdealEchoCurveId()).UniqueId;
                                }
                                else
                                {
                                    if (proxy.GetMapVectorCurveId() == null)
                                    {
                                        continue;
                                    }
                                    descId = (proxy.GetMapVectorCurveId()).UniqueId;
                                }

                                ArrayList al = _Presentation.MenuBar.GetDynamicDescriptions(descId, cursor);
                                foreach (string id in al)
                                {
                                    BarItem item = _Presentation.MenuBar.GetItemById(id);
                                    if (item != null)
                                    {
                                        switch (action)
                                        {
                                            case MenuAction.Visibility:
                                                bool enabled = flag;
                                                // Special curves have one more requirement: the
                                                // proxy must hold a special record for the id.
                                                // Example: flag true and the curve checked, but with
                                                // no special record, still gives a disabled item.
                                                enabled &= proxy.BoSpecialRecordValue(descId) != null;
                                                enabled &= ((_Presentation as IEnvelopCurvePresentation).EnvelopeCurveDisplay.IsCurveChecked(descId));
                                                item.Enabled = enabled;
                                                break;
                                            case MenuAction.Enabled:
                                                if (item is BarCheckItem)
                                                {
                                                    (item as BarCheckItem).Checked = flag;
                                                }
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Private Event Routines

        /// <summary>
        /// For a ContextMenuItem whose Tag holds a bar link, the two cursor-off items get the
        /// opposite of the menu item's check state. The click is then passed on to the menu bar's
        /// own handling for that link, whatever the item.
        /// </summary>
        private void context_Click(object sender, EventArgs e)
        {
            if (sender is ContextMenuItem)
            {
                BarItemLink link = (sender as ContextMenuItem).Tag as BarItemLink;
                if (link != null)
                {
                    // The manager item id is mapped back to its unique id, so the cursor-off
                    // entries can be recognised whatever id the manager assigned them.
                    switch (_Presentation.MenuBar.GetUniqueId(link.Item.Id))
                    {
                        case "idCursorOneOff":
                        case "idCursorTwoOff":
                            if (link.Item is BarCheckItem)
                            {
                                (link.Item as BarCheckItem).Checked = !(sender as ContextMenuItem).Checked;
                            }
                            break;
                    }

                    _Presentation.MenuBar.DelegateMenuClickByLink(link);
                }
            }
        }

        #endregion

        /// <summary>
        /// A WinForms menu item that carries an extra object. context_Click expects that object to
        /// be the BarItemLink the menu item stands for.
        /// </summary>
        internal class ContextMenuItem : MenuItem
        {
            private object _Tag;

            /// <summary>
            /// 
            /// The constructor
            /// 
            /// </summary>
            /// <param name="text">
            /// the text of the menu item
            /// </param>
            public ContextMenuItem(string text)
                : base(text)
            {
                _Tag = null;
            }

            public object Tag
            {
                get { return _Tag; }
                set { _Tag = value; }
            }
        }


        #region IDisposable Members

        /// <summary>
        /// Runs the full cleanup, then removes this object from the finalization queue, since
        /// nothing is left for the finalizer to do.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

    }

}
