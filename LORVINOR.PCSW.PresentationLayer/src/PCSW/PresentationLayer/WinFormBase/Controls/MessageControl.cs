/*
 * Turns each message repository it receives into a tree list row of severity, local time stamp and
 * label. The repository is kept as the row's tag, and the control's Text follows the newest label.
 * AttachView binds the control to the root view through a ViewBase whose model is a
 * MessageListViewModel; DetachView undoes that. A second AttachView while attached is ignored, so
 * DetachView must come first to rebind.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraTreeList.Nodes;
using LORVINOR.PCSW.Controls;
using LORVINOR.PCSW.Interface.Data.Presentation;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.View;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls
{
    /// <summary>
    /// Message line of the presentation layer: each message repository it gets becomes a row
    /// (severity, time stamp, text); a message marked IsPositionOnTop goes to the top.
    /// </summary>
    public class MessageControl : MessageControlBase, IControl
    {
        private IView view;

        public MessageControl()
        {
        }

        protected override void OnCreateColumns()
        {
            this.treeList.Columns.Add().FieldName = "Severity";
            this.treeList.Columns.Add().FieldName = "TimeStamp";
            this.treeList.Columns.Add().FieldName = "Text";
            // Each column is shown at its own index, so the display order is the add order
            // (Severity 0, TimeStamp 1, Text 2), which matches the value array built in
            // OnUpdateMessageData.
            for (int i = 0; i < this.treeList.Columns.Count; i++)
            {
                this.treeList.Columns[i].VisibleIndex = i;
                this.treeList.Columns[i].Visible = true;
            }
        }

        protected override TreeListNode OnUpdateMessageData(IMessageRepository data)
        {
            // A null repository adds no row, and the caller gets null instead of a node.
            if (data == null)
            {
                return null;
            }
            // The node is appended at the end; the time stamp is turned into local time and then
            // formatted with the default string conversion.
            TreeListNode node = this.treeList.AppendNode(new object[] { data.Severity, data.TimeStamp.ToLocalTime().ToString(), data.Label }, null);
            node.Tag = data;
            if (data.IsPositionOnTop)
            {
                // Moving the node after it is appended puts the latest top-marked message first;
                // all other messages stay in arrival order at the end.
                this.treeList.SetNodeIndex(node, 0);
            }
            // Text changes for every message, wherever its row lands.
            this.Text = data.Label;
            return node;
        }

        public bool GetIsHandleCreated()
        {
            return this.IsHandleCreated;
        }

        public IntPtr GetHandle()
        {
            return this.Handle;
        }

        /// <summary>
        /// The control holds no children, so there is nothing to lay out.
        /// </summary>
        public void AddToLayoutMgr(IControl ctrl, uint leftAdjustPct, uint topAdjustPct, uint rightAdjustPct, uint bottomAdjustPct)
        {
        }

        public void AttachView(IRootView rootView, string viewModelRef, string areaId, bool supportTooltip)
        {
            // Without a root view, or with a view already attached, nothing is made or registered.
            if (null == rootView || null != this.view)
            {
                return;
            }
            ViewBase newView = new ViewBase(GetType(), new LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel.MessageListViewModel(viewModelRef, areaId), supportTooltip);
            newView.AttachComponent(this);
            this.view = newView;
            // The component is attached to the new view before the view is stored and registered
            // with binding on.
            rootView.AttachToModel(this.view, true);
        }

        public void DetachView(IRootView rootView)
        {
            if (null != rootView && null != this.view)
            {
                // The view leaves the root model first; then the control is released and the field
                // cleared, so AttachView can attach again.
                rootView.DetachFromModel(this.view);
                this.view.DetachComponent();
                this.view = null;
            }
        }
    }
}
