namespace LORVINOR.PCSW.Controls
{
	#region Usings

		using System;
		using System.Collections;
		using System.ComponentModel;
		using System.Drawing.Drawing2D;
		using System.IO;
		using System.Windows.Forms;
		using System.Xml;
		using DevExpress.XtraEditors;
		using DevExpress.XtraGrid.Views.Grid;
		using DevExpress.XtraTab;
		using LORVINOR.PCSW.ComponentLayer;
		using LORVINOR.PCSW.ComponentLayer.Presentation.Dynamic;
		using LORVINOR.PCSW.Interface.WinFormBase;
		using LORVINOR.PCSW.Interface.WinFormBase.Controls;
		using IButtonControl = LORVINOR.PCSW.Interface.WinFormBase.Controls.IButtonControl;
		using LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls;

	#endregion

	/// <summary>
	/// Base for pages built from the controls in this folder. Assigning ActivationState walks the
	/// whole control tree and attaches or detaches per-type handlers that forward events to the
	/// typed virtual hooks; assigning CreateUserInterface true loads the embedded automation map.
	/// </summary>
	public class FormBase : UserControlBase
	{
		#region Public XML Parse Constants

			/// <summary>
			///		This constant defines the XML attribute "Name".
			/// </summary>
			private const string tagName = "Name";

			/// <summary>
			///		This constant defines the XML attribute "AutomationID".
			/// </summary>
			private const string tagAutomationID = "AutomationID";

			/// <summary>
			///		This constant defines the XML node that relates to the Automation Description of a control.
			/// </summary>
			private const string xmlTagDescription = "AutomationDescription";

			/// <summary>
			///		This constant defines the XML node that relates to the controls on the form.
			/// </summary>
			private const string xmlTagControls = "Controls";

		#endregion

		/// <summary>
		///		Flag specifying if all controls shall be displayed or simply the
		///		complete parent container.
		/// </summary>
		private bool showAllControls;

		/// <summary>
		///		Defines a hash table type used for the automation reference of controls.
		/// </summary>
		private Hashtable automationTable = null;

		#region Construction

			/// <summary>
			/// 	Default constructor.
			/// </summary>
			protected FormBase()
			{
				// Required designer variable.
				this.InitializeComponent();
				
				// By default show all controls
				this.showAllControls = true;
			}

		#endregion


		#region Properties

			/// <summary>
			///		Gets a value indicating whether the <see cref="FormBase"/> has 
			///		already generated its specific user interface.
			/// </summary>
			/// <value>A <see cref="Boolean"/> value indicating the <see cref="FormBase"/> 
			///		user interface generation state.</value>
			[Browsable(false)]
			[DefaultValue(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			public bool CreateUserInterface
			{
				// A write-only trigger: the getter always returns false whatever was assigned.
				// Assigning true loads the automation map; false does nothing in this class.
				get { return false; }
				set { OnCreateUserInterface(value); }
			}

			/// <summary>
			///		Gets a value indicating if the <see cref="FormBase"/> has 
			///		already generated its specific user interface.
			/// </summary>
			/// <value>A <see cref="Boolean"/> value indicating the <see cref="FormBase"/> 
			///		user interface generation state.</value>
			[Browsable(false)]
			[DefaultValue(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			public UserInterfaceContainer CreateDynamicUserInterface
			{
				// Always null; the assigned description only reaches OnCreateDynamicUserInterface.
				get { return null; }
				set { OnCreateDynamicUserInterface(value); }
			}


			/// <summary>
			///		Gets a value indicating if the <see cref="FormBase"/> is 
			///		expected to execute its presentation logic.
			/// </summary>
			/// <value>A <see cref="Boolean"/> value indicating the <see cref="FormBase"/> 
			///		activation state.</value>
			[Browsable(false)]
			[DefaultValue(false)]
			[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			public bool ActivationState
			{
				// Always false. Assign true and false in pairs: each true adds every handler
				// again, so two true assignments make each event reach its hook twice.
				get { return false; }
				set { OnActivationState(value); }
			}

			/// <summary>
			///		Defines a flag indicating if all controls on a page have to be visible
			///		of if the parent container is sufficient to be shown.
			/// </summary>
			[DefaultValue(true)]
			public bool ShowAllControls
			{
				get { return this.showAllControls; }
				set { this.showAllControls = value; }
			}
			#endregion
		#region Methods from ControlBase overrides

		/// <summary>
		/// 	Called if the Binding Context property of the 
		/// 	<see cref="FormBase"/> has changed. 
		/// </summary>
		/// <param name="e">An <see cref="EventArgs"/> container.</param>
		protected override void OnBindingContextChanged(EventArgs e)
		{
		}
		#endregion

		/// <summary>
		/// <para>
		/// 	Holds the file name of the embedded automation resource incl. its path information 
		/// 	to relate to the embedded resources directory.
		/// </para>
		/// </summary>
		/// <value>
		/// 	A <see cref="String"/> value describing the file name.
		/// </value>
		protected virtual string OnAutomationResourcePath()
		{
			// Relative to the Resources folder of the derived type's assembly, so the manifest
			// name becomes <assembly name>.Resources.Automation.xml. Override for a different map
			// file.
			string file = "Automation.xml";
			
			return file;
		}

		/// <summary>
		///		Called when <see cref="FormBase.CreateUserInterface"/> is assigned.
		/// </summary>
		/// <param name="create"><see langword="true"/> for user interface generation, 
		///		otherwise <see langword="false"/>.</param>
		protected virtual void OnCreateUserInterface(bool create)
		{
			// Check if user interface shall be generated
			if (true == create)
			{
				// Create automation hash list
				this.CreateAutomationHash();
			}
		}

		/// <summary>
		///		Called when <see cref="FormBase.CreateDynamicUserInterface"/> is assigned.
		/// </summary>
		/// <param name="interfaceDescription">The <see cref="UserInterfaceContainer"/> containing dynamic user interface description.</param>
		protected virtual void OnCreateDynamicUserInterface(UserInterfaceContainer interfaceDescription)
		{
		}

		/// <summary>
		///		Called when <see cref="FormBase.ActivationState"/> is assigned.
		/// </summary>
		/// <param name="active">The new <see cref="FormBase"/> activation state value.</param>
		protected virtual void OnActivationState(bool active)
		{	
			// The walk starts at the form itself, so the form is offered to OnPrepareControls
			// before its children.
			PrepareControls(this,active);
		}
		
		/// <summary>
		///		Prepares a <see cref="Control"/>.
		/// </summary>
		/// <param name="control">Any <see cref="Control"/> that is managed by the <see cref="FormBase"/>.</param>
		/// <param name="active"><see langword="true"/> to assign handlers, otherwise <see langword="false"/> to remove them.</param>
		/// <remarks>Depending on the interface the <paramref name="control"/> implements, the matching 
		/// event handlers are attached or detached.</remarks>
		protected virtual void OnPrepareControls(Control control, bool active)
		{
			// Branches are tested in this order and exclude each other, so a control implementing
			// several of these interfaces is wired only as the first match. Each branch casts to
			// the matching base class and uses the result, so a control implementing the interface
			// must also derive from that class.
			if (control is ITextEditControl)
			{
				if (true == active)
				{
					// Enter arrives as the character '\r' in KeyPress; OnPressEnter filters for
					// it.
					control.KeyPress		+= new KeyPressEventHandler(this.OnPressEnter);
					control.LostFocus		+= new EventHandler(this.OnTextBoxLostFocus);
					(control as EditControlBase).EditValueChanged +=new EventHandler(this.OnTextBoxValueChanged);
				}
				else
				{
					// Removal matches a delegate for the same method on this same form, so
					// detaching only undoes what this form attached.
					control.KeyPress		-= new KeyPressEventHandler(this.OnPressEnter);
					control.LostFocus		-= new EventHandler(this.OnTextBoxLostFocus);
					(control as EditControlBase).EditValueChanged -=new EventHandler(this.OnTextBoxValueChanged);
				}
			}
			else if (control is IComboBoxControl)
			{
				if (true == active)
				{
					control.LostFocus					+= new EventHandler(this.OnComboBoxLostFocus);
					(control as ComboBoxControlBase).SelectedIndexChanged +=new EventHandler(this.OnSelectedComboBoxIndexChanged);
					(control as ComboBoxControlBase).EditValueChanged	+=new EventHandler(this.OnComboBoxValueChanged);
				}
				else
				{
					control.LostFocus					-= new EventHandler(this.OnComboBoxLostFocus);
					(control as ComboBoxControlBase).SelectedIndexChanged -=new EventHandler(this.OnSelectedComboBoxIndexChanged);
					(control as ComboBoxControlBase).EditValueChanged -=new EventHandler(this.OnComboBoxValueChanged);
				}
			}
			else if (control is IRadioGroupControl)
			{
				if (true == active)
				{
					(control as RadioGroupControlBase).SelectedIndexChanged +=new EventHandler(this.OnSelectedRadioGroupIndexChanged);
				}
				else
				{
					(control as RadioGroupControlBase).SelectedIndexChanged -=new EventHandler(this.OnSelectedRadioGroupIndexChanged);
				}
				
			}
			else if (control is ITabControl)
			{
				if (true == active)
				{
					(control as TabControlBase).SelectedPageChanged +=new TabPageChangedEventHandler(this.OnSelectedTabPageChanged);
				}
				else
				{
					(control as TabControlBase).SelectedPageChanged -=new TabPageChangedEventHandler(this.OnSelectedTabPageChanged);
				}
			}
			else if (control is IGridControl)
			{
				if (true == active)
				{
					// Adding and removing both depend on FocusedView being set at the moment of
					// the call; a grid without a focused view gets no handlers.
					if ((control as GridControlBase).FocusedView != null)
					{
						(control as GridControlBase).ValueValidation +=new ValueValidationHandler(this.OnValueValidation);
						(control as GridControlBase).PasteGridContent +=new PasteGridContentHandler(this.OnPasteGridContent);
					}
				}
				else
				{
					if ((control as GridControlBase).FocusedView != null)
					{
						(control as GridControlBase).ValueValidation -=new ValueValidationHandler(this.OnValueValidation);
						(control as GridControlBase).PasteGridContent -=new PasteGridContentHandler(this.OnPasteGridContent);
					}
				}
			}
			else if (control is IButtonControl)
			{
				if (true == active)
				{
					// Both events lead to OnButtonClick, so any key typed on a focused button
					// counts as a press.
					control.KeyPress	+= new KeyPressEventHandler(this.ButtonKeyPress);
					control.Click		+= new EventHandler(this.ButtonClick);
				}
				else
				{
					control.KeyPress	-= new KeyPressEventHandler(this.ButtonKeyPress);
					control.Click		-= new EventHandler(this.ButtonClick);
				}
			}
		}

		/// <summary>
		///		Called when a <see cref="IButtonControl"/> is clicked or a key is pressed while focused.
		/// </summary>
		/// <param name="buttonControl">The <see cref="IButtonControl"/> involved.</param>
		protected virtual void OnButtonClick(IButtonControl buttonControl)
		{
		}

		/// <summary>
		///		Called when the return key is pressed in a <see cref="ITextEditControl"/> instance.
		/// </summary>
		/// <param name="textEditControl">The <see cref="ITextEditControl"/> involved.</param>
		protected virtual void OnPressEnter(ITextEditControl textEditControl)
		{
		}

		/// <summary>
		///		Called when the <see cref="ITextEditControl"/> instance lost the focus.
		/// </summary>
		/// <param name="textEditControl">The <see cref="ITextEditControl"/> involved.</param>
		protected virtual void OnLostControlFocus(ITextEditControl textEditControl)
		{
		}

		/// <summary>
		///		Called when the <see cref="ITextEditControl"/> instance changes its current value.
		/// </summary>
		/// <param name="textEditControl">The <see cref="ITextEditControl"/> involved.</param>
		protected virtual void OnValueChanged(ITextEditControl textEditControl)
		{
		}

		/// <summary>
		///		Called when the <see cref="IComboBoxControl"/> instance changes its current value.
		/// </summary>
		/// <param name="comboBoxControl">The <see cref="IComboBoxControl"/> involved.</param>
		protected virtual void OnValueChanged(IComboBoxControl comboBoxControl)
		{
		}

		/// <summary>
		///		Called when the selected index of a combo box <see cref="Control"/> changes.
		/// </summary>
		/// <param name="comboBoxControl">An <see cref="IComboBoxControl"/> control being the sender.</param>
		protected virtual void OnSelectedIndexChanged(IComboBoxControl comboBoxControl)
		{
		}

		/// <summary>
		///		Called when the combo box <see cref="Control"/> lost focus.
		/// </summary>
		/// <param name="comboBoxControl">An <see cref="IComboBoxControl"/> control being the sender.</param>
		protected virtual void OnLostControlFocus(IComboBoxControl comboBoxControl)
		{
		}

		/// <summary>
		///		Called when the selected index of a radio group <see cref="Control"/> changes.
		/// </summary>
		/// <param name="radioGroupControl">An <see cref="IRadioGroupControl"/> control being the sender.</param>
		protected virtual void OnSelectedIndexChanged(IRadioGroupControl radioGroupControl)
		{
		}

		/// <summary>
		///		Called when the selected index of a tab <see cref="Control"/> changes.
		/// </summary>
		/// <param name="tabControl">An <see cref="ITabControl"/> control being the sender.</param>
		protected virtual void OnSelectedIndexChanged(ITabControl tabControl)
		{
		}

		/// <summary>
		///		This method is called when a <see cref="IGridControl"/> data source has been changed successfully.
		/// </summary>
		/// <param name="gridControl">A <see cref="IGridControl"/> currently being changed.</param>
		protected virtual void OnDataSourceChanged(IGridControl gridControl)
		{
		}

		/// <summary>
		///		This method is called when a cells content in a <see cref="IGridControl"/> is expected to change.
		/// </summary>
		/// <param name="gridControl">A <see cref="IGridControl"/> currently being changed.</param>
		/// <param name="startRowIndex">The index of the starting row in the grid.</param>
		/// <param name="startColumnIndex">The index of the starting column in the grid.</param>
		/// <param name="data"><see langword="null"/> if data couldn't be retrieved from the clipboard. In each other case, 
		/// data contains a <see langword="System.Data.DataObject"/> or <see langword="System.Window.Clipboard"/> 
		/// object with data taken from the clipboard.</param>
		protected virtual void PasteGridContent(IGridControl gridControl, int startRowIndex, int startColumnIndex, object data)
		{
		}

		/// <summary>
		///		The method enables all <see cref="Control"/>s referenced by the parameter <paramref name="parent"/>.
		/// </summary>
		/// <param name="parent">A parent <see cref="Control"/> container.</param>
		/// <param name="excluded"><see cref="Control"/> types to be excluded from this process, like a specific <see cref="Panel"/> or <see cref="TextEdit"/> instance.</param>
		protected void SwitchControlsOn(Control parent, params Control[] excluded)
		{
			// Check whether all controls are supposed to be processed
			if (this.showAllControls)
			{
				// Reached only when ShowAllControls is true; otherwise the call changes nothing,
				// automation ids included. Exclusion compares with Equals, which for controls is
				// reference identity.
				bool exclude = false;

				// Check if exclusion list is valid
				if (excluded != null && excluded.Length > 0)
				{
					foreach (Control c in excluded)
					{
						// Check for excluded type
						if(exclude = parent.Equals(c)) break;
					}
				}
				// An excluded control keeps its visibility and name, but its children are still
				// visited below. Tab pages are never shown or hidden here, only renamed.
				if(!exclude)
				{
					// Check if not tabpage
					if (!(parent is TabPageControlBase))
					{
						// Enable panel
						parent.Visible = true;
					}

					// Set automation id
					this.SetAutomationIdByControlRef(parent);
				}

				// Iterate all sub controls
				foreach (Control c in parent.Controls)
				{
					// The exclusion list passes down unchanged, so a child is skipped only if it
					// is listed itself.
					this.SwitchControlsOn(c, excluded);
				}
			}
		}

		/// <summary>
		///		The method disables all <see cref="Control"/>s referenced by the parameter <paramref name="parent"/>.
		/// </summary>
		/// <param name="parent">A parent <see cref="Control"/> container.</param>
		/// <param name="excluded"><see cref="Control"/> types to be excluded from this process, like a specific <see cref="Panel"/> or <see cref="TextEdit"/> instance.</param>
		protected void SwitchControlsOff(Control parent, params Control[] excluded)
		{
			// Unlike SwitchControlsOn, this runs whatever ShowAllControls says.
			bool exclude = false;

			// Check if exclusion list is valid
			if (excluded != null && excluded.Length > 0)
			{
				foreach (Control c in excluded)
				{
					// Check for excluded type
					if(exclude = parent.Equals(c)) break;
				}
			}
			if(!exclude)
			{
				// Check if not tabpage
				if(!(parent is TabPageControlBase))
				{
					// Disable control
					parent.Visible = false;
				}

				// Set automation id
				this.SetAutomationIdByControlRef(parent);
			}

			// Iterate all sub controls
			foreach (Control c in parent.Controls)
			{
				// As above, excluding a container does not exclude its contents.
				this.SwitchControlsOff(c, excluded);
			}
		}

		/// <summary>
		///		Recursively prepares all controls.
		/// </summary>
		/// <remarks>This recursion does simply pass the parameter to the corresponding
		/// prepare function <see cref="OnPrepareControls"/>.</remarks>
		private void PrepareControls(Control parent, bool active)
		{
			// Check for valid 
			if (null != parent)
			{
				// Prepare <see cref="Control"/>
				this.OnPrepareControls(parent, active);
			}

			// Recursive form for all sub <see cref="Control"/>s
			foreach (Control c in parent.Controls)
			{
				// Depth first: each parent is wired before its children.
				this.PrepareControls(c, active);
			}
		}

		/// <summary>
		///		Sets automation identifier based on control type and "Name" attribute 
		///		which references the "AutomationID" attribute.
		/// </summary>
		/// <param name="control">The <see cref="Control"/> whose name property references the hash table.</param>
		private void SetAutomationIdByControlRef(Control control)
		{
			// Check if hash table exists
			if (this.automationTable != null)
			{
				// Check if table contains key
				if (this.automationTable.ContainsKey(control.Name))
				{
					// Get key
					string automationNode = this.automationTable[control.Name] as string;

					// An empty id leaves the control alone. Otherwise Name is replaced by the id,
					// so later lookups by the original name no longer find the control, and a
					// second pass maps it again only if its id is itself a key.
					if (false == DataHelper.IsNullOrEmptyString(automationNode))
					{
						// Set control name
						control.Name = automationNode;

						// Check if test automated control
						if (control is ITestAutomation)
						{
							// Set control automation id
							(control as ITestAutomation).AutomationID = automationNode;
						}
					}
				}
			}
		}

		/// <summary>
		///		Defines an xml reference hash table.
		/// </summary>
		private void CreateAutomationHash()
		{
			// Get assembly qualifier
			string assemblyName = this.GetType().Assembly.GetName().Name;

			// Get the stream to the automation file in the resources folder
			// Format: <assemblyname>.Resources.<automationfilename>
			// e.g. PF.PCSW.ApplicationLayer.Resources.Automation.xml
			Stream resourceStream = this.GetType().Assembly.GetManifestResourceStream(string.Format("{0}.Resources.{1}", assemblyName, this.OnAutomationResourcePath()));

			// Check if resource stream is valid
			if(resourceStream != null)
			{
				// Check if hash table exists
				if (null == this.automationTable)
				{
					// Allocate hash table
					this.automationTable = new Hashtable(50);
				}

				// Create xml document
				XmlDocument document = new XmlDocument();
				// Without a resolver, external DTDs and entities are not fetched during Load.
				// Elements are matched in the urn:moduleautomation namespace with the assembly
				// name as XPath prefix, so the prefix inside the file does not matter; both
				// lookups search the whole document and take the first match.
				document.XmlResolver = null;

				// Load xml document
				document.Load(resourceStream);

				// Allocate xml namespace manager
				XmlNamespaceManager manager = new XmlNamespaceManager(document.NameTable);

				// Add modul automation namespace
				manager.AddNamespace(assemblyName, "urn:moduleautomation");

				// Evaluate automation node
				XmlNode rootNode = document.SelectSingleNode(string.Format("descendant::{0}:{1}", assemblyName, xmlTagDescription), manager);

				// Check if automation is valid
				if (rootNode != null)
				{
					// Evaluate specific automation node
					rootNode = document.SelectSingleNode(string.Format("descendant::{0}:{1}", assemblyName, xmlTagControls), manager);

					// Check if automation is valid
					if (null != rootNode)
					{
						// Child nodes of control section
						XmlNodeList childNodes = rootNode.ChildNodes;

						// Transfer control hash list (manufacturer id / automation id) to "automation" string array list
						foreach (XmlElement automationActor in childNodes)
						{
							// Every child of the Controls element must be an element; the loop
							// casts each to XmlElement, so a comment there throws
							// InvalidCastException.
							string controlRef		= string.Empty;
							// Name holds the form's control name and AutomationID the value it is
							// renamed to. Entries lacking either are skipped, and the first entry
							// for a name wins, also across repeated loads since the table is kept.
							string controlManuId	= string.Empty;

							// Evaluate all nodes for its type ("Name" -> control specific string, "AutomationID" -> automation string)
							foreach (XmlAttribute a in automationActor.Attributes)
							{
								// Check for target
								switch (string.IsInterned(a.Name))
								{
									// Both constants are literals and so interned: IsInterned
									// returns them unchanged for matching names and null for names
									// not in the pool, which fall to default. Matching is
									// case-sensitive.
									case tagName: 
										controlManuId = a.Value; 
										break;
									case tagAutomationID: 
										controlRef = a.Value;
										break;
									default:
										break;
								}
							}
							// Check if automation reference is not empty and isn't in the table already
							if (!DataHelper.IsNullOrEmptyString(controlManuId) && !DataHelper.IsNullOrEmptyString(controlRef))
							{
								// Check if control already present
								if(!this.automationTable.ContainsKey(controlManuId))
								{
									// Add control hash list
									this.automationTable.Add(controlManuId, controlRef);
								}
							}
						}
					}
				}
				resourceStream.Close();
			}
		}

		protected void OnPressEnter(object sender, KeyPressEventArgs e)
		{
			// Only a carriage return counts. Handled stops the editor from processing the Enter
			// character itself.
			if('\r' == e.KeyChar && sender != null)
			{
				e.Handled = true;
				this.OnPressEnter(sender as ITextEditControl);
			}
		}

		protected void ButtonClick(object sender, EventArgs e)
		{
			if(sender != null)
			{
				this.OnButtonClick(sender as IButtonControl);
			}
		}

		protected void ButtonKeyPress(object sender, KeyPressEventArgs e)
		{
			// Space already raises Click, so only the other keys trigger the hook here.
			if(sender != null && ' ' != e.KeyChar)
			{
				// call OnButtonClick on any other key press
				this.OnButtonClick(sender as IButtonControl);
			}
		}

		protected void OnTextBoxLostFocus(object sender, EventArgs e)
		{
			if(sender != null)
			{
				this.OnLostControlFocus(sender as ITextEditControl);
			}
		}

		protected void OnTextBoxValueChanged(object sender, EventArgs e)
		{
			if(sender != null)
			{
				this.OnValueChanged(sender as ITextEditControl);
			}
		}

		protected void OnSelectedComboBoxIndexChanged(object sender, EventArgs e)
		{
			if(sender != null && sender is IComboBoxControl)
			{
				IComboBoxControl comboBoxControl = sender as IComboBoxControl;
				// The flag is read, then set back to true before deciding, so false suppresses
				// exactly one notification. Example: set false, then two index changes; the first
				// is swallowed, the second reaches OnSelectedIndexChanged.
				bool allowed = comboBoxControl.NotificationAllowed;

				comboBoxControl.NotificationAllowed = true;
				if(allowed)
				{
					this.OnSelectedIndexChanged(comboBoxControl);
				}
			}
			
			return;
		}

		protected void OnComboBoxValueChanged(object sender, EventArgs e)
		{
			if(sender != null)
			{
				this.OnValueChanged(sender as IComboBoxControl);
			}
		}

		protected void OnComboBoxLostFocus(object sender, EventArgs e)
		{
			if(sender != null)
			{
				this.OnLostControlFocus(sender as IComboBoxControl);
			}
		}

		protected void OnSelectedRadioGroupIndexChanged(object sender, EventArgs e)
		{
			if(sender != null)
			{
				if(sender is Control)
				{
					(sender as Control).Invalidate();
				}

				this.OnSelectedIndexChanged(sender as IRadioGroupControl);
			}
		}

		protected void OnSelectedTabPageChanged(object sender, TabPageChangedEventArgs e)
		{
			if( sender != null )
			{
				if( sender is Control )
				{
					( sender as Control ).Invalidate();
				}

				this.OnSelectedIndexChanged( sender as ITabControl );
			}
		}

		protected void OnValueValidation(object sender, object val, bool isValid)
		{
			// The sender must be the GridView, not the grid control; any other sender ends the
			// call.
			GridView gridView = sender as GridView;

			if( gridView != null )
			{
				IGridControl gridControl = gridView.GridControl as IGridControl;

				if( gridControl != null )
				{
					// A string that DataHelper.IsNullOrEmptyString reports empty is stored as
					// double.NegativeInfinity; a null val is not a string and passes through
					// unchanged.
					if( (val is string && DataHelper.IsNullOrEmptyString(val as string)) == true )
					{	
						val = double.NegativeInfinity;
					}

					// Invalid values change neither the cell nor the data-source hook.
					if( isValid == true )
					{
						gridControl.UpdateCellValue( gridView, val );

						this.OnDataSourceChanged( gridControl );
					}
				}
			}
		}

		protected void OnPasteGridContent(object sender, int startRowIndex, int startColumnIndex, object data)
		{
			// Same sender rule as validation: the paste reaches PasteGridContent only when sent by
			// a GridView whose GridControl is an IGridControl.
			GridView gridView = sender as GridView;

			if( gridView != null )
			{
				IGridControl gridControl = gridView.GridControl as IGridControl;

				if( gridControl != null )
				{
					this.PasteGridContent( gridControl, startRowIndex, startColumnIndex, data );
				}
			}
		}
		#region CompDesigner generated code

		/// <summary>
		/// UseDefaultLookAndFeel false makes the form keep its own skin instead of the
		/// application-wide default.
		/// </summary>
		private void InitializeComponent()
		{
			this.Appearance.GradientMode = LinearGradientMode.Horizontal;
			LookAndFeel.SkinName = "Caramel";
			LookAndFeel.UseDefaultLookAndFeel = false;
			this.Name = "FormBase";
			this.Size = new System.Drawing.Size(440, 280);
		}

		#endregion
	}
}
