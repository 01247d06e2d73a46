using System;

using LORVINOR.PCSW.Controls;
using LORVINOR.PCSW.Interface;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.View;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls
{
    /// <summary>
    /// Menu bar of a form, built from the MenuBar section of a bar description.
    /// </summary>
    public class MenuBarControl : BarControlBase, IControl
    {
        private IView view;

        public MenuBarControl()
            : this(BarType.MenuBar)
        {
        }

        protected MenuBarControl(BarType barType)
            : base(barType)
        {
        }

        /// <summary>
        /// The bar's items belong to the areas its repository names.
        /// </summary>
        protected override IAreaManager OnCreateAreaManager()
        {
            return new BarAreaManager(this);
        }

        /// <summary>
        /// The view through which the bar is bound; null while not attached.
        /// </summary>
        public BarView View
        {
            get { return this.view as BarView; }
        }

        /// <summary>
        /// Makes the view of the bar; override to give it another view model.
        /// </summary>
        protected virtual BarView OnCreateView(string viewModelRef, string areaId, bool supportTooltip)
        {
            return new BarView(GetType(), viewModelRef, areaId, supportTooltip);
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
        /// A bar holds no child controls to lay out.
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
            BarView barView = this.OnCreateView(viewModelRef, areaId, supportTooltip);
            barView.AttachComponent(this);
            this.view = barView;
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
