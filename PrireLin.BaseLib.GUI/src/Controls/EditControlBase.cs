/*
 * Extends a DevExpress TextEdit with a presentation-layer reference and a test-automation id.
 * Setting AutomationID stores the id and copies it to this control's AccessibleName. Through
 * OnMaskAutomationID it also reaches the inner mask box, which CreateMaskBoxInstance creates as a
 * MaskBoxControlBase, so the editor and its text box report the same name. The layout-manager
 * methods and OnIdle do nothing, and Value mirrors Text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces;
using PrireLin.BaseLib.GUI.Presentation.Interfaces;
using PrireLin.BaseLib.GUI.Interfaces;

namespace PrireLin.BaseLib.GUI.Controls
{
    public class EditControlBase : TextEdit,
                                   IBaseControl,
                                   ITestAutomation,
                                   IEditor
    {
        #region Members

        protected IPresentationLayer _PresentationLayer;

        private System.ComponentModel.Container components = null;

        #endregion

        #region Methods
        /// <summary>
        /// initializes an instance of the EditControlBase-class.
        /// </summary>
        public EditControlBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the components container exists before
        /// the presentation layer is stored.
        /// </summary>
        protected EditControlBase(IPresentationBase presentationLayer)
            : this()
        {
            _PresentationLayer = presentationLayer;
        }

        /// <summary>
        /// cleans up resources after using the EditControlBase.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Yields null when the stored layer does not implement IPresentationBase.
        /// </summary>
        protected IPresentationBase GetUserInterface()
        {
            return _PresentationLayer as IPresentationBase;
        }

        /// <summary>
        /// Makes no base call, so TextEdit's own reaction to a binding-context change does not run.
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
            // do nothing...
        }

        /// <summary>
        /// Supplies a plain control accessible object instead of the base implementation's, so the
        /// AccessibleName set through AutomationID is what accessibility clients read.
        /// </summary>
        protected override AccessibleObject CreateAccessibilityInstance()
        {
            return new Control.ControlAccessibleObject(this);
        }

        /// <summary>
        /// TextEdit calls this to build its inner text box; returning a MaskBoxControlBase is what
        /// lets OnMaskAutomationID pass the automation id down to it.
        /// </summary>
        protected override TextBoxMaskBox CreateMaskBoxInstance()
        {
            TextBoxMaskBox maskBox = new MaskBoxControlBase(this);
            maskBox.Name = "MaskBox";
            return maskBox;
        }

        protected virtual void OnMaskAutomationID()
        {
            // If the mask box is not created yet or is another type, the id stays on this control
            // only.
            if (MaskBox != null &&
                MaskBox is MaskBoxControlBase)
            {
                (MaskBox as MaskBoxControlBase).AccessibleName = automationId;
                (MaskBox as MaskBoxControlBase).AutomationID = automationId;
            }
        }

        /// <summary>
        /// sets up the initial component layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Backing field for AutomationID; it stays null until the property is set.
        /// </summary>
        private string automationId;

        public DockStyle DockStyle
        {
            get
            {
                return Dock;
            }
            set
            {
                Dock = value;
            }
        }
        public IPresentationLayer UserInterface
        {
            get
            {
                return _PresentationLayer;
            }
            set
            {
                _PresentationLayer = value;
            }
        }

        #endregion

        #region IBaseControl Members

        /// <summary>
        /// Empty by default; derived editors override it to do idle-time work.
        /// </summary>
        public virtual void OnIdle()
        {
        }

        #endregion

        #region ILayoutManger Members

        /// <summary>
        /// Empty body: controls passed here are not arranged by this editor.
        /// </summary>
        public void AddToLayoutMgr(Control ctrl, uint leftAdjustPct,
                   uint topAdjustPct, uint rightAdjustPct,
                   uint bottomAdjustPct)
        {
        }

        #endregion

        #region ILayoutManger Members

        public void AddToLayoutMgr(Control ctrl, uint leftAdjustPct,
                              uint topAdjustPct, uint rightAdjustPct,
                              uint bottomAdjustPct, uint padding)
        {
        }

        #endregion

        #region IValueControl Members

        /// <summary>
        /// Read-only; always returns the current Text.
        /// </summary>
        public string Value
        {
            get
            {
                return Text;
            }
        }

        #endregion

        #region ITestAutomation Members

        public string AutomationID
        {
            get
            {
                return automationId;
            }
            set
            {
                // The field must be stored first because OnMaskAutomationID reads it when
                // forwarding the id to the mask box.
                automationId = value;
                AccessibleName = automationId;
                OnMaskAutomationID();
            }
        }

        #endregion
    }
}
