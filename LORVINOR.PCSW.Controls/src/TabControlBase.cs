/*
 * DevExpress tab control that forwards only left-button presses to base mouse handling, skips
 * binding-context handling, exposes its selected page as a TabPageControlBase, and copies the
 * automation id into AccessibleName.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTab;
using LORVINOR.PCSW.Interface.WinFormBase;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;

namespace LORVINOR.PCSW.Controls
{
    public class TabControlBase : XtraTabControl, ITabControl, ITestAutomation
    {
        private string automationId;

        protected TabControlBase()
            : base()
        {

        }

        /// <summary>
        /// No base call, so the inherited binding-context handling is skipped.
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Right, middle and other buttons never reach base.OnMouseDown.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                base.OnMouseDown(e);
            }
        }

        #region ITabControl Members

        public LORVINOR.PCSW.Interface.WinFormBase.Controls.ITabPageControl SelectedTab
        {
            get
            {
                // A selected page of another type reads as null.
                return SelectedTabPage as TabPageControlBase;
            }
            set
            {
                // Null or any other page type leaves the selection unchanged.
                if (value is TabPageControlBase)
                {
                    SelectedTabPage = value as TabPageControlBase;
                }
            }
        }

        #endregion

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
                // Accessibility tools see this id as the control's name.
                this.AccessibleName = automationId;
            }
        }

        #endregion
    }


}
