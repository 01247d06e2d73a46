/*
 * Holds a check box's caption and checked state and mirrors both onto an attached CheckControl,
 * turning user clicks on its resource id into notifications. The Text and IsChecked setters call
 * UpdateControl, which writes to the control only after its handle exists, so CreateControl copies
 * both values at creation. On a click, OnCmdMsg reads the control's checked state back into
 * IsChecked before notifying handlers.
 */
using System;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Management.Behavior;
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Management.Strategy;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Generic.Factory;
using LORVINOR.PCSW.Controls.Generic.Controller;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.ViewModel.Generic;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Generic.Controller
{
    public class CheckBoxController : ControllerViewModelBase, IVisitable
    {
		string text;
        bool isChecked;

        public CheckBoxController()
		{
			typeName = ControlFactory.CheckBoxDefinition;

			text = "CheckBox";
            // A new check box starts checked and captioned "CheckBox" until the caller sets other
            // values.
            isChecked = true;
		}

        #region ICheckBoxController Members

        public string Text
        {
			get
			{
				return text;
			}

			set
			{
				text = value;

                UpdateControl();
			}
        }

        public bool IsChecked
        {
            get
            {
                return isChecked;
            }
            set
            {
                // The field is stored first so the UpdateControl call below pushes the new value;
                // while the control has no handle, the value waits for CreateControl.
                isChecked = value;
                UpdateControl();
            }
        }
       

        #endregion

        #region IDynamicControl Members

        public override bool CreateControl(IControl parent, uint resId)
        {
			bool isOk = base.CreateControl(parent, resId);

			if(isOk)
			{
                // Creation fails if the attached object is not a CheckControl, even when the base
                // call succeeded, and then neither caption nor state is copied.
                isOk = isOk && GetAttachedControlObject() is CheckControl;

                if (isOk)
                {
                    GetAttachedControlObject().Text = Text;
                    ((CheckControl)GetAttachedControlObject()).Checked = IsChecked;

                }
			}
			
			return isOk;

        }

        public override void UpdateControl()
        {
			base.UpdateControl();

            if (attachedControl != null && attachedControl.GetIsHandleCreated() && attachedControl is CheckControl)
            {
                ((CheckControl)GetAttachedControlObject()).Checked = IsChecked;
                string buttonText = GetAttachedControlObject().Text;
                if (buttonText.CompareTo(Text) != 0)
                {
                    GetAttachedControlObject().Text = Text;
                }

                GetAttachedControlObject().Refresh();
            }
        }

        #endregion

        #region IProxyEventHandler Members

		public override bool OnCmdMsg(uint uID, int nCode, bool isUserInteraction)
		{
			bool isProcessed = false;


            if (!enableEvents)
            {
                return isProcessed;
            }

			if(!attachedControl.GetIsHandleCreated())
			{
				return isProcessed;
			}	

			if(uID != resourceId) 
			{
				return isProcessed;
			}

            // Only code 0 from a user action counts as a click; any other code falls through and
            // returns false.
            if (isUserInteraction && nCode == 0)
			{
                if (attachedControl is CheckControl)
                {
                    // Copying the control's state in first lets handlers read the new IsChecked;
                    // the setter's UpdateControl writes the same value back and refreshes before
                    // the event is raised.
                    IsChecked = ((CheckControl)attachedControl).Checked;
                }
                ControllerEventBase concreteEvent = new ControllerEventBase(this, UserEvent.CheckBoxClicked);

                NotifyEventHandlers(concreteEvent);
                isProcessed = true;
			}

			return isProcessed;


		}

        public void Accept(IVisitor visitor)
        {
            visitor.Visit(this);
        }

        #endregion

    }
}
