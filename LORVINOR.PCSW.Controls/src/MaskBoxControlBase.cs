/*
 * Text box used inside an EditControlBase, which it receives as its owner through the constructor.
 * It swallows binding context changes without calling the base handler, and it exposes its
 * automation id as AccessibleName.
 */
namespace LORVINOR.PCSW.Controls
{
	using System;
	using System.Windows.Forms;
	using LORVINOR.PCSW.Interface.WinFormBase;
	using DevExpress.XtraEditors;

	public class MaskBoxControlBase : TextBoxMaskBox, ITestAutomation
	{
		private string automationId;

		public MaskBoxControlBase(EditControlBase owner) : base(owner)
		{
		}

		#region Overriden Methods

		/// <summary>
		/// Disables the native control from being handled by WinForm.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnBindingContextChanged(EventArgs e)
		{
		}

		#endregion

		#region ITestAutomation

		/// <summary>
		/// Uses the standard WinForms accessible object for this control, which reports the
		/// AccessibleName set through AutomationID.
		/// </summary>
		protected override AccessibleObject CreateAccessibilityInstance()
		{
			return new Control.ControlAccessibleObject(this);
		}

		public string AutomationID
		{
			set 
			{ 
				automationId = value;
				this.AccessibleName = automationId;
			}
			get
			{
				return automationId;
			}
		}
		#endregion
	}
}
