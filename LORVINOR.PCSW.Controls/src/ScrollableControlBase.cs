/*
 * Wraps the DevExpress scrollable container with a protected constructor, so only subclasses can
 * create it. It swallows binding context changes without calling the base handler. Setting the
 * automation id also writes it into AccessibleName, where accessibility clients can locate the
 * container.
 */
namespace LORVINOR.PCSW.Controls
{
	using System;
	using System.Windows.Forms;
	using LORVINOR.PCSW.Interface.WinFormBase;
	using LORVINOR.PCSW.Interface.WinFormBase.Controls;
	using LORVINOR.PCSW.Interface.Data.Presentation;
	using DevExpress.XtraEditors;

	public class ScrollableControlBase : XtraScrollableControl, IScrollableControl, ITestAutomation
	{
		private string automationId;

		#region Implementation

		protected ScrollableControlBase()
		{
		}

		/// <summary>
		/// Disables the native control from being handled by WinForm.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnBindingContextChanged(EventArgs e)
		{
		}
		#endregion

		#region ITestAutomation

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
