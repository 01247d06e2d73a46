/*
 * Framed group control usable as an IControl: children passed to AddToLayoutMgr go to a layout
 * manager made for this group, and AttachView binds the group to a view model by wrapping it in a
 * ViewBase registered with a root view. At most one view exists at a time; DetachView removes it
 * so another can be attached.
 */
using System;
using System.Windows.Forms;

using LORVINOR.PCSW.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.View;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls
{
    /// <summary>
    /// Framed group of the presentation layer; its child controls are laid out by its layout
    /// manager.
    /// </summary>
    public class GroupControl : GroupControlBase, IControl
    {
        /// <summary>
        /// Null while unattached; a non-null value makes AttachView do nothing.
        /// </summary>
        private IView view;
        private ControlLayoutManager layoutManager;

        public GroupControl()
        {
            this.layoutManager = new ControlLayoutManager(this);
        }

        public bool GetIsHandleCreated()
        {
            return this.IsHandleCreated;
        }

        public IntPtr GetHandle()
        {
            return this.Handle;
        }

        public void AddToLayoutMgr(IControl ctrl, uint leftAdjustPct, uint topAdjustPct, uint rightAdjustPct, uint bottomAdjustPct)
        {
            this.layoutManager.Add(ctrl, leftAdjustPct, topAdjustPct, rightAdjustPct, bottomAdjustPct);
        }

        public void AttachView(IRootView rootView, string viewModelRef, string areaId, bool supportTooltip)
        {
            // A missing root view or an existing binding ends here, so calling AttachView twice
            // keeps the first view model reference.
            if (null == rootView || null != this.view)
            {
                return;
            }
            ViewBase newView = new ViewBase(GetType(), viewModelRef, areaId, supportTooltip);
            newView.AttachComponent(this);
            this.view = newView;
            rootView.AttachToModel(this.view, true);
        }

        public void DetachView(IRootView rootView)
        {
            if (null != rootView && null != this.view)
            {
                // Clearing the field last lets a later AttachView bind again.
                rootView.DetachFromModel(this.view);
                this.view.DetachComponent();
                this.view = null;
            }
        }
    }
}
