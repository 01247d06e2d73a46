using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using LORVINOR.PCSW.Controls;
using LORVINOR.PCSW.Interface;
using LORVINOR.PCSW.Interface.WinFormBase;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.View;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.View;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls
{
    /// <summary>
    /// Base of the forms of the presentation layer: a FormBase with a root view (made by
    /// OnCreateRootView when the form is made) whose root view model is linked to the GUI proxy
    /// by AttachRootModelToProxy. The root model drives the form through the bound properties
    /// CreateUserInterface, ActivationState and SetToolTip.
    /// </summary>
    public class FormControl : FormBase, IForm, IControl, ISupportToolTip
    {
        /// <summary>
        /// Components owned by the form; disposed with it.
        /// </summary>
        protected System.ComponentModel.Container components;

        /// <summary>
        /// The root view of the form.
        /// </summary>
        protected IRootView rootView;

        /// <summary>
        /// Tool tips of the form's controls; null when the form shows none.
        /// </summary>
        protected ToolTip toolTip;

        private ControlLayoutManager layoutManager;
        private IView view;

        protected FormControl()
            : base()
        {
            this.components = new System.ComponentModel.Container();
            this.rootView = this.OnCreateRootView();
            this.OnCreateToolTip();
        }

        /// <summary>
        /// Makes the root view of the form; called from the constructor.
        /// </summary>
        protected virtual IRootView OnCreateRootView()
        {
            return new RootView(typeof(FormControl), this);
        }

        /// <summary>
        /// Makes the tool tip of the form (the toolTip field); true when there is one.
        /// </summary>
        protected virtual bool OnCreateToolTip()
        {
            return (null != this.toolTip);
        }

        #region properties

        /// <summary>
        /// Height of the client area left for the form's content.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(0)]
        [Browsable(false)]
        public virtual int VisibleClientHeight
        {
            get { return this.ClientSize.Height; }
        }

        /// <summary>
        /// Assigning sets a tool tip: the key is a control or the name of a control of the form,
        /// the value its text.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public DictionaryEntry SetToolTip
        {
            get { return new DictionaryEntry(); }
            set
            {
                if (null == this.toolTip)
                {
                    return;
                }
                Control control = value.Key as Control;
                if (control == null && value.Key is string)
                {
                    Control[] found = this.Controls.Find(value.Key as string, true);
                    control = found.Length > 0 ? found[0] : null;
                }
                if (control != null)
                {
                    this.toolTip.SetToolTip(control, value.Value as string);
                }
            }
        }

        public bool HasToolTip
        {
            get { return (null != this.toolTip); }
        }

        #endregion

        #region IForm

        public IRootView RootView
        {
            get { return this.rootView; }
        }

        /// <summary>
        /// Links the root view model with the GUI proxy: notifications of the proxy reach the
        /// view models, commands of the view models reach the proxy.
        /// </summary>
        public void AttachRootModelToProxy(IGUIProxy uiProxy)
        {
            IRootViewModel model = (null == this.rootView) ? null : this.rootView.GetModel() as IRootViewModel;
            if (null != model && null != uiProxy)
            {
                model.AttachToProxy(uiProxy);
            }
        }

        #endregion

        #region IControl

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
            if (null == this.layoutManager)
            {
                this.layoutManager = new ControlLayoutManager(this);
            }
            this.layoutManager.Add(ctrl, leftAdjustPct, topAdjustPct, rightAdjustPct, bottomAdjustPct);
        }

        /// <summary>
        /// Attaches the form as a view of another root view (a form inside a form).
        /// </summary>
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

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (null != this.components)
                {
                    this.components.Dispose();
                    this.components = null;
                }
                if (null != this.toolTip)
                {
                    this.toolTip.Dispose();
                    this.toolTip = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}
