using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using LORVINOR.PCSW.Controls.BarComponents;
using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls;

namespace LORVINOR.PCSW.PresentationLayer
{
    /// <summary>
    /// Adapts the menu bar of a form at run time: adds the dynamic cursor entries
    /// (OnInitDynamicCursorMenu), reacts to clicks on check items (OnClickBarItemChecker) and
    /// shows the context menu whose id OnGetContextID names.
    /// </summary>
    public class MenuBarAdapterBase : IDisposable
    {
        /// <summary>
        /// The menu bar adapted.
        /// </summary>
        protected MenuBarControl menuBar;

        public MenuBarAdapterBase(MenuBarControl menuBar)
        {
            this.menuBar = menuBar;
            if (null != this.menuBar && null != this.menuBar.BarManager)
            {
                // Only clicks of the user arrive here; check marks set by code do not.
                this.menuBar.BarManager.ItemClick += new ItemClickEventHandler(this.OnItemClick);
            }
        }

        #region Overridables

        /// <summary>
        /// Unique id of the context menu (a Context entry of the bar description); empty for
        /// none.
        /// </summary>
        protected virtual string OnGetContextID()
        {
            return string.Empty;
        }

        /// <summary>
        /// Adds the run-time cursor entries for the given repositories.
        /// </summary>
        protected virtual void OnInitDynamicCursorMenu(ITreeListRepository[] data)
        {
        }

        /// <summary>
        /// Called after the user clicked a check item of the menu bar.
        /// </summary>
        protected virtual void OnClickBarItemChecker(BarCheckItem item)
        {
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Adds the run-time cursor entries (see OnInitDynamicCursorMenu).
        /// </summary>
        public void InitDynamicCursorMenu(ITreeListRepository[] data)
        {
            this.OnInitDynamicCursorMenu(data);
        }

        /// <summary>
        /// Shows the context menu at a point of the parent control; nothing happens when the bar
        /// has no context menu of OnGetContextID.
        /// </summary>
        public void ShowContextMenu(Control parent, Point location)
        {
            if (null == this.menuBar || null == parent)
            {
                return;
            }
            BarContentTree tree = this.menuBar.GetContextItemById(this.OnGetContextID()) as BarContentTree;
            if (null == tree || 0 == tree.GetCount())
            {
                return;
            }
            PopupMenu popup = new PopupMenu();
            popup.Manager = this.menuBar.BarManager;
            for (int i = 0; i < tree.GetCount(); i++)
            {
                LinkPersistInfo link = tree.GetByIndex(i);
                if (null != link && null != link.Item)
                {
                    popup.ItemLinks.Add(link.Item).BeginGroup = link.BeginGroup;
                }
            }
            popup.ShowPopup(parent.PointToScreen(location));
        }

        #endregion

        /// <summary>
        /// Applies an action to all run-time entries of a cursor section, i.e. the entries whose
        /// unique id ends in "[cursor]".
        /// </summary>
        protected void AdaptDynamicCursorMenuSection(MenuAction action, int cursor, bool flag)
        {
            if (null == this.menuBar)
            {
                return;
            }
            ArrayList ids = this.menuBar.GetDynamicDescriptions(string.Empty, cursor);
            foreach (string id in ids)
            {
                BarItem item = this.menuBar.GetItemById(id);
                switch (action)
                {
                    case MenuAction.DEL:
                        if (item is BarCheckItem)
                        {
                            (item as BarCheckItem).Checked = flag;
                        }
                        break;
                }
            }
        }

        private void OnItemClick(object sender, ItemClickEventArgs e)
        {
            BarCheckItem item = e.Item as BarCheckItem;
            if (null != item)
            {
                this.OnClickBarItemChecker(item);
            }
        }

        public void Dispose()
        {
            if (null != this.menuBar && null != this.menuBar.BarManager)
            {
                this.menuBar.BarManager.ItemClick -= new ItemClickEventHandler(this.OnItemClick);
            }
            this.menuBar = null;
        }
    }
}
