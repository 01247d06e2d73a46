/*
 * Keeps a button's caption in the view model and mirrors it onto an attached ButtonControl, then
 * turns command messages for its own resource id into click notifications. Caption changes go
 * through UpdateControl, which touches the control only once its handle exists, so CreateControl
 * copies the caption at creation instead.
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
    public class ButtonController : ControllerViewModelBase, IVisitable
    {
		string text;

        public ButtonController()
		{
			// typeName tells the base class which control definition to create, and "Button" is
			// the caption shown until Text is set.
			typeName = ControlFactory.ButtonDefinition;

			text = "Button";
		}

        #region IButtonController Members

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

        #endregion

        #region IDynamicControl Members

        /// <summary>
        /// Succeeds only if the base creation succeeds and the attached control is a ButtonControl;
        /// the stored caption is then copied in, since UpdateControl skips the control while it has
        /// no handle.
        /// </summary>
        public override bool CreateControl(IControl parent, uint resId)
        {
			bool isOk = base.CreateControl(parent, resId);

			if(isOk)
			{
                isOk = isOk && attachedControl is ButtonControl;

                if (isOk)
                {
                    GetAttachedControlObject().Text = Text;
                }
			}
			
			return isOk;

        }

        public override void UpdateControl()
        {
			base.UpdateControl();

            if (attachedControl != null && attachedControl.GetIsHandleCreated() && attachedControl is ButtonControl)
            {
                string buttonText = GetAttachedControlObject().Text;
                // Writing only on a difference avoids resetting an identical caption, while the
                // Refresh below runs either way.
                if (buttonText.CompareTo(Text) != 0)
                {
                    GetAttachedControlObject().Text = Text;
                }

                GetAttachedControlObject().Refresh();
            }
        }

        #endregion

        #region IProxyEventHandler Members

		/// <summary>
		/// Returns true only for notification code 0 from a user action on this controller's
		/// resource id, while events are enabled and the handle exists; every other message returns
		/// false so the caller can route it elsewhere.
		/// </summary>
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

            if (isUserInteraction && nCode == 0)
			{
                ControllerEventBase concreteEvent = new ControllerEventBase(this, UserEvent.ButtonClicked);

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
