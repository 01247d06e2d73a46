/*
 * A numeric edit control that raises ValidationUpdate when its value changes while it or its mask
 * box has focus. It sends one of two signal codes through DataHelper.ProcessNotification on Enter,
 * Escape and focus loss. Any other key sets userInteraction; each notification passes that flag
 * and then clears it.
 */
using System;
using System.Windows.Forms;
using LORVINOR.PCSW.ComponentLayer;
using LORVINOR.PCSW.Interface.WinFormBase.Controls;
using LORVINOR.PCSW.PresentationLayer.WinFormBase.ValidationRules;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Generic
{

    public class ValidationControlGeneric : ValidatedEditNumberControl, IValidator
	{
		private const int FormSignalValid = 768;
		private const int FormSignalInvalid = 784;

		public event ValidationEventHandler ValidationUpdate;

		public override double FloatValue
		{
			get
			{
				return base.FloatValue;
			}

			set
			{
				// Writes the fields directly and clears strValue, bypassing the base setter.
				this.floatValue = value;
				this.strValue = string.Empty;
			}
		}

		protected override void OnEditValueChanged(object sender, EventArgs e)
		{
			// Value changes made while neither the control nor its mask box has focus raise
			// nothing.
			if (this.Focused || (this.MaskBox != null && this.MaskBox.Focused))
			{
				if (this.ValidationUpdate != null)
				{
					this.ValidationUpdate(this);
				}
			}
		}

		protected override void OnLostFocus(EventArgs e)
		{
			DataHelper.ProcessNotification(FormSignalInvalid, this.Handle, this.Parent, userInteraction);
			this.userInteraction = false;
			// The base focus-loss handling runs only when IsValid holds.
			if (this.IsValid)
			{
				base.OnLostFocus(e);
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				case Keys.Enter:
					DataHelper.ProcessNotification(FormSignalValid, this.Handle, this.Parent, userInteraction);
					this.userInteraction = false;
					// Enter counts as handled only when the value is valid; otherwise it goes on
					// to normal key processing.
					return IsValid;
				case Keys.Escape:
					DataHelper.ProcessNotification(FormSignalInvalid, this.Handle, this.Parent, userInteraction);
					this.userInteraction = false;
					return true;
				default:
					this.userInteraction = true;
					return base.ProcessCmdKey(ref msg, keyData);
			}
		}

		#region IValidator Members

		Control IValidator.Parent
		{
			get
			{
				return base.Parent;
			}
		}

		#endregion "IValidator Members"
	}
}
