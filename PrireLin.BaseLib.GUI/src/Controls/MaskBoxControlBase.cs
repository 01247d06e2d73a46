/*
 * Serves as the inner text box of EditControlBase and carries a test-automation id that is
 * mirrored to AccessibleName, so automation can find the box by name.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces;

namespace PrireLin.BaseLib.GUI.Controls
{
    public class MaskBoxControlBase : TextBoxMaskBox,
                                      ITestAutomation
    {
        #region Members

        private string automationId;

        #endregion

        #region Methods

        /// <summary>
        /// Passes a null owner to the base, giving a mask box with no editor.
        /// </summary>
        public MaskBoxControlBase()
            : this(null)
        {
        }
        public MaskBoxControlBase(EditControlBase owner)
            : base(owner)
        {
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            // do nothing...
        }

        /// <summary>
        /// Returns a plain control accessible object instead of the base implementation's, so the
        /// AccessibleName set from AutomationID is what clients see.
        /// </summary>
        protected override AccessibleObject CreateAccessibilityInstance()
        {
            return new Control.ControlAccessibleObject(this);
        }

        #endregion

        #region Properties

        public string AutomationID
        {
            get
            {
                return automationId;
            }
            set
            {
                automationId = value;
                AccessibleName = automationId;
            }
        }

        #endregion
    }
}
