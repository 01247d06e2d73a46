using System;
using System.Windows.Forms;

using LORVINOR.PCSW.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.View;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls
{
    /// <summary>
    /// Text edit of the presentation layer; attached to a root view it is bound to a view
    /// model of its reference id.
    /// </summary>
    public class EditControl : EditControlBase, IControl
    {
        private IView view;

        public EditControl()
        {
        }

        /// <summary>Horizontal alignment of the text (Far: right aligned).</summary>
        public DevExpress.Utils.HorzAlignment HAlignment
        {
            get
            {
                return this.TextAlign == HorizontalAlignment.Right ? DevExpress.Utils.HorzAlignment.Far
                    : (this.TextAlign == HorizontalAlignment.Center ? DevExpress.Utils.HorzAlignment.Center : DevExpress.Utils.HorzAlignment.Near);
            }
            set
            {
                this.TextAlign = value == DevExpress.Utils.HorzAlignment.Far ? HorizontalAlignment.Right
                    : (value == DevExpress.Utils.HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left);
            }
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
