using System;
using System.Windows.Forms;

using LORVINOR.PCSW.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.View;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls
{
    /// <summary>
    /// Push button of the presentation layer; attached to a root view it is bound to a view
    /// model of its reference id.
    /// </summary>
    public class ButtonControl : ButtonControlBase, IControl
    {
        private IView view;

        public ButtonControl()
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
        /// A button holds no children, so there is nothing to lay out.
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
