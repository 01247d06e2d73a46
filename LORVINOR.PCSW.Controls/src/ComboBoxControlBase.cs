namespace LORVINOR.PCSW.Controls
{
	#region Usings

		using System;
		using System.ComponentModel;
		using DevExpress.XtraEditors;
		using LORVINOR.PCSW.Interface.WinFormBase;
		using LORVINOR.PCSW.Interface.WinFormBase.Controls;
		using LORVINOR.PCSW.Interface.WinFormBase.Controls.Event;

	#endregion


	/// <summary>
	///		The <see cref="ComboBoxControlBase"/> type represents an
	///		extended Framework image combo box class. 
	/// </summary>
	public abstract class ComboBoxControlBase : ImageComboBoxEdit, IComboBoxControl, IControlEventHandler, ITestAutomation
	{
		/// <summary>
		///		Defines the identifier string of the control using within automated 
		///		software tests.
		/// </summary>
		private string automationId = null;

		/// <summary>
		///		Defines a flag indicating if the control has been changed by the user.
		/// </summary>
		private bool isDirty;

		/// <summary>
		///		Defines a flag indicating if the control is going to trigger change 
		///		events or not.
		/// </summary>
		private bool notificationAllowed;

		/// <summary>
		///		Defines a flag indicating if the items are currently being sorted.
		/// </summary>
		private bool isSorting;


		#region Construction

			/// <summary>
			/// 	Default constructor.
			/// </summary>
			protected ComboBoxControlBase()
			{
				this.isDirty = false;
				this.isSorting = false;
				this.notificationAllowed = true;
				// The handler is attached before any derived constructor body runs, so an override
				// of OnSelectedIndexChanged must cope with selection changes raised while that
				// body is still initialising.
				this.LinkEvents();
			}

			/// <summary>
			/// 	Finalizer.
			/// </summary>
			~ComboBoxControlBase()
			{
				// Removing with a new delegate works because delegates compare equal when their
				// target and method match.
				this.UnlinkEvents();
			}

		#endregion


		#region Properties

			/// <summary>
			///		The <see cref="IsDirty"/> property gets a value indicating whether the 
			///		combo box has been modified.
			/// </summary>
			public bool IsDirty
			{
				get { return this.isDirty; }
			}

			/// <summary>
			///		Gets or sets a value indicating whether the items are being sorted.
			/// </summary>
			public bool IsSorting
			{
				get { return this.isSorting; }
				set { this.isSorting = value; }
			}

			/// <summary>
			///		Gets or sets the index of the selected item.
			/// </summary>
			[DefaultValue(null)]
			[Browsable(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			public override int SelectedIndex
			{
				get { return base.SelectedIndex; }
				// Hidden from the designer and never serialized into form code; reads and writes
				// go straight to the base.
				set { base.SelectedIndex = value; }
			}

			/// <summary>
			///		The <see cref="NotificationAllowed"/> property controls the change
			///		notification of the combo box.
			/// </summary>
			public bool NotificationAllowed
			{
				get { return this.notificationAllowed; }
				// FormBase sets this back to true on every selection change, so false suppresses
				// only the next selection notification.
				set { this.notificationAllowed = value; }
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
					base.AccessibleName = this.automationId;
				}
			}

		#endregion


		#region Methods

			/// <summary>
			///		Called when the selected index of the combo box changes.
			/// </summary>
			/// <param name="sender">The sender of the event.</param>
			/// <param name="e">An <see cref="EventArgs"/> container.</param>
			protected abstract void OnSelectedIndexChanged(object sender, EventArgs e);

			/// <summary>
			///		Resets the state of the combo box to be not dirty.
			/// </summary>
			public void ResetDirty()
			{
				// Clears only the flag; text and selection stay as they are.
				this.isDirty = false;
			}

			/// <summary>
			///		Attaches the selection handler.
			/// </summary>
			private void LinkEvents()
			{
				base.SelectedIndexChanged += new EventHandler(this.OnSelectedIndexChanged);
			}

			/// <summary>
			///		Detaches the selection handler.
			/// </summary>
			private void UnlinkEvents()
			{
				base.SelectedIndexChanged -= new EventHandler(this.OnSelectedIndexChanged);
			}

		#endregion


		#region Overrides

		/// <summary>
		/// 	Called if the Binding Context property of the 
		/// 	<see cref="ComboBoxControlBase"/> has changed. 
		/// </summary>
		/// <param name="e">An <see cref="EventArgs"/> container.</param>
		protected override void OnBindingContextChanged(EventArgs e)
		{
		}

		/// <summary>
		/// 	Marks the combo box as dirty when its text changes.
		/// </summary>
		/// <param name="e">An <see cref="EventArgs"/> container.</param>
		protected override void OnTextChanged(EventArgs e)
		{
			// The base raises TextChanged first, so handlers of that event still see the previous
			// IsDirty value.
			base.OnTextChanged(e);

			// Set on every text change whatever its source, and cleared only by ResetDirty.
			this.isDirty = true;
		}

		#endregion
	}
}
