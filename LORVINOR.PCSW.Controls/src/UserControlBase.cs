namespace LORVINOR.PCSW.Controls
{
	#region Usings

		using System;
		using DevExpress.XtraEditors;
		using LORVINOR.PCSW.Interface.WinFormBase;

	#endregion

	/// <summary>
	/// Base user control whose AutomationID is mirrored into AccessibleName; FormBase derives from
	/// it.
	/// </summary>
	public class UserControlBase : XtraUserControl, ITestAutomation
	{
		/// <summary>
		///		Defines the identifier string of the control using within automated 
		///		software tests.
		/// </summary>
		private string automationId = null;

		public UserControlBase()
		{
			this.InitializeComponent();
		}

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
					// AccessibleName gets the same value, null included, so test tools that read
					// the accessible name find the control by it.
					base.AccessibleName = this.automationId;
				}
			}

		#endregion

		/// <summary>
		///		Sets up <see cref="UserControlBase"/> default values.
		/// </summary>
		private void InitializeComponent()
		{
			this.Name = "UserControlBase";
			this.Size = new System.Drawing.Size(168, 168);
		}

		/// <summary>
		/// 	Called if the Binding Context property of the 
		/// 	<see cref="UserControlBase"/> has changed. 
		/// </summary>
		/// <param name="e">An <see cref="EventArgs"/> container.</param>
		protected override void OnBindingContextChanged(EventArgs e)
		{
			base.OnBindingContextChanged(e);
		}
	}
}
