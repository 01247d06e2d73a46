/*
 * DevExpress tab page that forwards only left-button presses to base mouse handling, skips
 * binding-context handling, and copies its automation id into AccessibleName.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LORVINOR.PCSW.Interface.WinFormBase;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using DevExpress.XtraTab;

namespace LORVINOR.PCSW.Controls
{
    public class TabPageControlBase : DevExpress.XtraTab.XtraTabPage, ITabPageControl, ITestAutomation
    {
        private string automationId;

        protected TabPageControlBase()
            : base()
        {

        }

        /// <summary>
        /// No base call, so inherited binding-context handling does not run for this page.
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Other buttons are dropped before base.OnMouseDown.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                base.OnMouseDown(e);
            }
        }

        #region ITestAutomation Members

        [Browsable(false)]
        public string AutomationID
        {
            get
            {
                return automationId;
            }
            set
            {
                automationId = value;
                // AccessibleName follows every set, including null.
                this.AccessibleName = automationId;
            }
        }

        #endregion
    }
}
