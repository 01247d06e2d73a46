/*
 * Builds a read-only list with seven fixed columns and fills its rows from tree list entries, one
 * row per unique id, with each row's Tag holding its entry so that selection can find rows by
 * sequence id. AttachView creates a DeviceEventListView bound to this control and registers it
 * with the root view. DetachView undoes that, and only after it can another view be attached.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.View;
using LORVINOR.PCSW.Controls;
using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.View;

namespace LORVINOR.CoDIA.HistoROM.GUI.PresentationLayer.Controls.EventList
{
    /// <summary>
    /// The HistoROM device event list: one row per event (time stamp, operating hours, event,
    /// channel 1 to 4), filled with EventListRepository entries through the tree list view
    /// model. SelectTreeListDeviceEvent focuses the row of a sequence id; ResizeTreeList fits
    /// the columns to the width.
    /// </summary>
    public class DeviceEventListControl : TreeListControlBase, IControl
    {
        /// <summary>
        /// Each caption is also the column's field name, and its position is the column index that
        /// OnUpdateNode's values array fills, so the two orders must change together.
        /// </summary>
        private static readonly string[] ColumnCaptions = { "Time", "Operating hours", "Event", "Channel 1", "Channel 2", "Channel 3", "Channel 4" };

        private IView view;
        private int selectTreeListDeviceEvent;

        public DeviceEventListControl()
        {
            // Batching the column adds between BeginUpdate and EndUpdate makes the list lay itself
            // out once instead of once per column.
            this.BeginUpdate();
            for (int i = 0; i < ColumnCaptions.Length; i++)
            {
                TreeListColumn column = this.Columns.Add();
                column.Caption = ColumnCaptions[i];
                column.FieldName = ColumnCaptions[i];
                column.VisibleIndex = i;
                column.Visible = true;
            }
            this.EndUpdate();
            this.OptionsBehavior.Editable = false;
        }

        /// <summary>Sequence id of the focused event; setting it focuses that event's row.</summary>
        public int SelectTreeListDeviceEvent
        {
            get { return this.selectTreeListDeviceEvent; }
            set
            {
                this.selectTreeListDeviceEvent = value;
                // Only top-level nodes are searched, and the first match wins. The match is a
                // string comparison, so 42 finds "42" but not "042". If no row matches, the stored
                // id still changes and the focus stays where it was.
                foreach (TreeListNode node in this.Nodes)
                {
                    EventListRepository rep = node.Tag as EventListRepository;
                    if (rep != null && rep.SequenceID == value.ToString())
                    {
                        this.FocusedNode = node;
                        break;
                    }
                }
            }
        }

        /// <summary>Setting true spreads the columns over the width of the list.</summary>
        public bool ResizeTreeList
        {
            get { return false; }
            set
            {
                if (value && this.Columns.Count > 0)
                {
                    // The list width is divided evenly, with at least 20 pixels per caption. A
                    // width of 700 gives 100 per column; a width of 100 gives max(140, 100) / 7 =
                    // 20. Integer division drops the remainder.
                    int width = Math.Max(ColumnCaptions.Length * 20, this.ClientSize.Width) / this.Columns.Count;
                    foreach (TreeListColumn column in this.Columns)
                    {
                        column.Width = width;
                    }
                    this.Invalidate();
                }
            }
        }

        /// <summary>Adds the row of an entry, or replaces the row with the same unique id.</summary>
        protected override void OnUpdateNode(ITreeListRepository newTreeListRepository)
        {
            if (newTreeListRepository == null)
            {
                return;
            }
            EventListRepository rep = newTreeListRepository as EventListRepository;
            // An entry that is not an EventListRepository shows only its label, in the Event
            // column. GetChannel turns missing channel values into empty text.
            object[] values = rep == null
                ? new object[] { string.Empty, string.Empty, newTreeListRepository.Label, string.Empty, string.Empty, string.Empty, string.Empty }
                : new object[] { rep.TimeStamp, rep.OperationHours, rep.Label, rep.GetChannel(0), rep.GetChannel(1), rep.GetChannel(2), rep.GetChannel(3) };
            // Looking the row up by UniqueId means an entry whose id is already listed updates
            // that row instead of adding a second one.
            TreeListNode node = this.GetNode(newTreeListRepository.UniqueId);
            if (node == null)
            {
                node = this.AppendNode(values, null);
            }
            else
            {
                // The loop is bounded by both lengths, so neither extra values nor fewer columns
                // can index out of range.
                for (int i = 0; i < values.Length && i < this.Columns.Count; i++)
                {
                    node.SetValue(this.Columns[i], values[i]);
                }
            }
            // The Tag is set on both the new-row and update paths, which lets
            // SelectTreeListDeviceEvent read the entry back; visibility is reapplied on every
            // update.
            node.Tag = newTreeListRepository;
            node.Visible = newTreeListRepository.IsVisible;
        }

        protected override void OnUpdateNodes(ITreeListRepositoryList newTreeListRepositorys)
        {
            if (newTreeListRepositorys == null || newTreeListRepositorys.TreeListRepositorys == null)
            {
                return;
            }
            // All rows are redrawn once at EndUpdate; a null entry inside the list is skipped by
            // OnUpdateNode.
            this.BeginUpdate();
            foreach (ITreeListRepository rep in newTreeListRepositorys.TreeListRepositorys)
            {
                this.OnUpdateNode(rep);
            }
            this.EndUpdate();
        }

        #region IControl

        public bool GetIsHandleCreated()
        {
            return this.IsHandleCreated;
        }

        public IntPtr GetHandle()
        {
            return this.Handle;
        }

        /// <summary>
        /// The list holds no child controls, so there is nothing to lay out.
        /// </summary>
        public void AddToLayoutMgr(IControl ctrl, uint leftAdjustPct, uint topAdjustPct, uint rightAdjustPct, uint bottomAdjustPct)
        {
        }

        public void AttachView(IRootView rootView, string viewModelRef, string areaId, bool supportTooltip)
        {
            // A null root view, or a view that is already attached, makes this call do nothing.
            if (null == rootView || null != this.view)
            {
                return;
            }
            DeviceEventListView newView = new DeviceEventListView(viewModelRef, areaId, supportTooltip);
            // The view is bound to this control before the root view attaches it to the model, so
            // the model's first updates find a control to reach.
            newView.AttachComponent(this);
            this.view = newView;
            rootView.AttachToModel(this.view, true);
        }

        public void DetachView(IRootView rootView)
        {
            if (null != rootView && null != this.view)
            {
                // Teardown runs in reverse: the view leaves the model first, so no update arrives
                // after it has released the control.
                rootView.DetachFromModel(this.view);
                this.view.DetachComponent();
                this.view = null;
            }
        }

        #endregion
    }
}
