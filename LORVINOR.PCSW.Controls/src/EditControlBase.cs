namespace LORVINOR.PCSW.Controls
{
	#region Usings

		using System;
		using System.ComponentModel;
		using System.Windows.Forms;
		using DevExpress.XtraEditors;
		using DevExpress.XtraEditors.ViewInfo;
		using LORVINOR.PCSW.Interface.WinFormBase;
		using LORVINOR.PCSW.Interface.WinFormBase.Controls;
		using LORVINOR.PCSW.Interface.WinFormBase.Controls.Event;

	#endregion

	/// <summary>
	///		Extended Framework text editing control.
	/// </summary>
	public class EditControlBase : TextEdit, ITextEditControl, IControlEventHandler, ITestAutomation
	{
		/// <summary>
		///		Defines the identifier string of the control using within automated 
		///		software tests.
		/// </summary>
		private string automationId = null;

		/// <summary>
		///		Defines a flag indicating if the control has been changed by the user.
		/// </summary>
		private bool isDirty = false;

		/// <summary>
		///		Defines a flag indicating if the control is going to trigger change 
		///		events or not.
		/// </summary>
		private bool notificationAllowed = true;

		/// <summary>
		///		Defines a flag indicating if the control is valid with respect to its 
		///		content.
		/// </summary>
		protected bool isValid = true;

		/// <summary>
		///		Is used to manage the components used by the base editing <see cref="Control"/>.
		/// </summary>
		private System.ComponentModel.Container components = null;


		#region Construction
 
			/// <summary>
			/// 	Default constructor.
			/// </summary>
			protected EditControlBase()
			{
				// Required designer variable.
				this.InitializeComponent();
				// Repeats the field initialisers after InitializeComponent, so a new control
				// always starts valid, clean and notifying.
				this.isValid = true;
				this.isDirty = false;
				this.notificationAllowed = true;
			}

		#endregion


		#region Properties

			/// <summary>
			///		Gets a <see cref="Boolean"/> value if the editing <see cref="Control"/> 
			///		allows user actions resulting in a change of the 
			///		 value.
			/// </summary>
			/// <remarks>
			///		This property must only be used to check the <see cref="Text"/> 
			///		of the editing <see cref="Control"/>, since background data may be 
			///		change also for the read only case.
			/// </remarks>
			[Browsable(false)]
			[DefaultValue(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			public bool ReadOnly
			{
				get { return this.Properties.ReadOnly; }
				set 
				{ 
					// The update bracket lets the editor apply the change and repaint once, after
					// the flag is set.
					this.BeginUpdate();		
					this.Properties.ReadOnly = value;
					this.EndUpdate();
				}
			}

			/// <summary>
			///		Passes the automation identifier on to the mask box.
			/// </summary>
			protected virtual void OnMaskAutomationID()
			{
			    // If the mask box does not exist yet or is of another type, the identifier stays
			    // only on this control.
			    if (MaskBox != null && MaskBox is MaskBoxControlBase)
			    {
			        (MaskBox as MaskBoxControlBase).AccessibleName = this.automationId;
			        (MaskBox as MaskBoxControlBase).AutomationID = this.automationId;
			    }
			}

		#endregion

			/// <summary>
			///		Used to access the view parameters of a text editing <see cref="Control"/>.
			/// </summary>
			protected internal TextEditViewInfo ViewInfo
			{
				get	{return base.ViewInfo;}
			}

		#region Methods from ControlBase overrides

		/// <summary>
		/// 	Called if the Binding Context property of the 
		/// 	<see cref="EditControlBase"/> has changed. 
		/// </summary>
		/// <param name="e">An <see cref="EventArgs"/> container.</param>
		protected override void OnBindingContextChanged(EventArgs e)
		{
		}

		protected override AccessibleObject CreateAccessibilityInstance()
		{
			// The standard accessible object reads AccessibleName, which AutomationID keeps equal
			// to the automation identifier.
			return new ControlAccessibleObject(this);
		}

		#endregion

		#region ITextEditControl Members

			/// <summary>
			///		The <see cref="IsValid"/> method gets or sets a value indicating whether the 
			///		editing <see cref="Control"/> has an valid context.
			/// </summary>
			public bool IsValid 
			{
				get { return this.isValid; }
				// Nothing here checks the content; the value is whatever was last assigned, true
				// from construction.
				set { this.isValid = value; }
			}


			/// <summary>
			///		The <see cref="IsDirty"/> method gets or sets a value indicating whether the 
			///		editing <see cref="Control"/> has been modified.
			/// </summary>
			/// <remarks>
			///		Only the user is able to modify a read only control.
			/// </remarks>
			public bool IsDirty 
			{ 
				// No setter: OnTextChanged sets the flag and ResetDirty clears it.
				get { return this.isDirty; }
			}


			/// <summary>
			///		The <see cref="ResetDirty"/> method resets a the state of an editing 
			///		<see cref="Control"/> to be not dirty.
			/// </summary>
			public void ResetDirty()
			{
				this.isDirty = false;
			}

			/// <summary>
			///		The <see cref="NotificationAllowed"/> property controls the change
			///		notification of the editing <see cref="Control"/>.
			/// </summary>
			public bool NotificationAllowed
			{
				get { return this.notificationAllowed; }
				set { this.notificationAllowed = value; }
			}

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
					// Runs after AccessibleName is set, so the inner mask box gets the same
					// identifier as its host.
					OnMaskAutomationID();
				}
			}
		#endregion


		/// <summary>
		///		Creates a <see cref="MaskBoxControlBase"/> instance named "MaskBox".
		/// </summary>
		/// <returns>The created <see cref="TextBoxMaskBox"/>.</returns>
		protected override TextBoxMaskBox CreateMaskBoxInstance()
		{
			TextBoxMaskBox ret =  new MaskBoxControlBase(this);
			// A fixed name lets name-based lookups, such as the automation map in FormBase,
			// address the inner box.
			ret.Name = "MaskBox";

			return ret;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			// The base raises TextChanged first, so its handlers still see the previous IsDirty
			// value; any text change, typed or assigned, then marks the editor dirty.
			base.OnTextChanged (e);

			this.isDirty = true;
		}


		/// <summary>
		///		Used to manage the <see cref="Control"/> disposal.
		/// </summary>
		/// <param name="disposing"><see langword="TRUE"/> if the <see cref="Control"/> components are 
		///		to be disposed, otherwise <see langword="FALSE"/>.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null) 
				{
					components.Dispose();
				}
			}

			// Runs on both paths so the editor releases its own resources even when components is
			// null.
			base.Dispose(disposing);
		}
		#region CompDesigner generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		#endregion
	}
}
