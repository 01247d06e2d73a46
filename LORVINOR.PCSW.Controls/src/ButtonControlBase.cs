namespace LORVINOR.PCSW.Controls
{
	#region Usings

		using System;
		using DevExpress.XtraEditors;
		using LORVINOR.PCSW.Interface.WinFormBase;
		using LORVINOR.PCSW.Interface.WinFormBase.Controls;

	#endregion


	/// <summary>
	///		The <see cref="ButtonControlBase"/> type represents an
	///		extended Framework button class. 
	/// </summary>
	public class ButtonControlBase : SimpleButton, IButtonControl, ITestAutomation
	{
		/// <summary>
		///		Defines the identifier string of the control using within automated 
		///		software tests.
		/// </summary>
		private string automationId = null;


		#region Construction

			/// <summary>
			/// 	Default constructor.
			/// </summary>
			protected ButtonControlBase()
			{
			}

		#endregion


		#region ITestAutomation Members

			/// <summary>
			///		Gets or sets an identifier value corresponding to the controls name.
			/// </summary>
			public string AutomationID
			{
				get { return this.automationId; }
				set
				{
					this.automationId = value; 
					// Assigning the identifier also sets AccessibleName to the same value, null
					// included, so test tools that read the accessible name find the control by
					// it. The getter returns only the stored field, not later direct changes to
					// AccessibleName.
					base.AccessibleName = this.automationId;
				}
			}

		#endregion


		#region Overrides

		/// <summary>
		/// 	Called if the Binding Context property of the 
		/// 	<see cref="ButtonControlBase"/> has changed. 
		/// </summary>
		/// <param name="e">An <see cref="EventArgs"/> container.</param>
		protected override void OnBindingContextChanged(EventArgs e)
		{
			base.OnBindingContextChanged(e);
		}

		#endregion
	}
}
