using System;

using LORVINOR.PCSW.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.View;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls
{
    /// <summary>
    /// Combo box of the presentation layer; attached to a root view it is bound to a view
    /// model of its reference id.
    /// </summary>
    public class ComboBoxControl : ComboBoxControlBase, IControl
    {
        private IView view;

        public ComboBoxControl()
        {
        }

        /// <summary>
        /// The box itself does nothing on a new selection: its form or controller handles
        /// SelectedIndexChanged.
        /// </summary>
        protected override void OnSelectedIndexChanged(object sender, EventArgs e)
        {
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
                rootView.DetachFromModel(this.view);
                this.view.DetachComponent();
                this.view = null;
            }
        }
    }
}
