namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.Controls.Dtm
{
	using System;
	using System.IO;
	using System.Windows.Forms;
	using System.Reflection;
	using System.Collections;
	using System.Xml;
	using System.ComponentModel;
	using System.Drawing;
	using System.Resources;
	using System.Drawing.Drawing2D;

	using LORVINOR.PCSW.ComponentLayer.Data.Enumerations;
	using LORVINOR.PCSW.Interface.WinFormBase.View;
	using LORVINOR.PCSW.PresentationLayer.WinFormBase.View;

	public class DtmFormControl : FormControl
	{
		private static readonly string ConfigFileName = "ResourceConfig.xml";
		private static readonly string DefaultImage = "pictureBox.Image";

		//	declaration of objects

		protected System.Windows.Forms.PictureBox pictureBox; // graphic logo

		protected StatusBarControl statusBar;							// status bar


		/// <summary>
		/// Main constructor: Setup the button bindings
		/// </summary>
		protected DtmFormControl () : base ()
		{
			InitializeComponent ();

			// get the application logo embedded image in external library
			string imageName;
			// Must run after InitializeComponent, since pictureBox is created there.
			System.Resources.ResourceManager resourceManager = this.LoadResourceManager (out imageName);
			this.pictureBox.Image = (Image) resourceManager.GetObject (imageName);

			// Add any constructor code after InitializeComponent call
			if (null != this.rootView)
			{
				// Adding the root view to components lets the container dispose it with this
				// control.
				this.components.Add ((System.ComponentModel.Component) (this.rootView as System.ComponentModel.Component));

				// Attach a StatusBar to the Root-View
				if (this.CreateStatusBar ())
				{
					// The status bar is bound to the root view here and unbound in Dispose; both
					// sides depend on HasStatusBar.
					this.statusBar.AttachView (this.RootView, "StatusBarViewModel", string.Empty, false);
				}
			}
		}

		/// <summary>
		/// Dispose all created resources
		/// </summary>
		protected override  void Dispose( bool disposing )
		{
			// DetachView runs only on explicit dispose, while the root view and status bar are
			// still live.
			if (disposing && this.HasStatusBar ())
			{
				this.statusBar.DetachView (this.RootView);
			}

			base.Dispose (disposing);
		}

		#region properties

		/// <summary>
		/// Gets the visible client height (without the status bar, if present)
		/// </summary>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		[DefaultValue (0)]
		[Browsable (false)]
		public override int VisibleClientHeight
		{
			get
			{
				// The status bar's float height is subtracted from the usable height; with no
				// status bar the base value is returned unchanged.
				return base.VisibleClientHeight - (this.HasStatusBar () ? this.statusBar.Bar.FloatSize.Height : 0);
			}
		}
		#endregion

		#region custom properties

		/// <summary>
		/// Gets and Sets the State of the connection
		/// </summary>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		[DefaultValue (null)]
		[Browsable (false)]
		public ConnectionState UpdateConnectionState
		{
			// Write-only in effect: the getter always returns Unconnected, and setting forwards
			// the value to OnSetConnectionState.
			get { return ConnectionState.Unconnected; }
			set { OnSetConnectionState(value); }
		}

		/// <summary>
		/// Gets or Sets the Software Option Change
		/// </summary>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		[DefaultValue (null)]
		[Browsable (false)]
		public DictionaryEntry SoftwareOptionChanged
		{
			get { return new DictionaryEntry (); }
			set
			{
				// Expected shape: Key is a bool (activated), and Value is a DictionaryEntry whose
				// Key is a ConnectionState and whose Value is the description. Any other shape is
				// ignored; a non-ConnectionState inner key throws on the cast.
				if (value.Key is bool && value.Value is DictionaryEntry)
				{
					bool activated = Convert.ToBoolean (value.Key);
					string connectionStateDescription = ((DictionaryEntry)value.Value).Value as string;
					ConnectionState state = (ConnectionState)((DictionaryEntry) value.Value).Key;
					OnSoftwareOptionChanged (activated, state, connectionStateDescription);
				}
			}
		}

		/// <summary>
		/// Propose a Persist-Filename to save a recording a a file-system
		/// </summary>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		[DefaultValue (null)]
		[Browsable (false)]
		public DictionaryEntry ProposePersistFilename
		{
			get { return new DictionaryEntry (); }
			set
			{
				// Key is the folder and Value is the file name; both must be strings, otherwise
				// the value is ignored.
				if (value.Key is string && value.Value is string)
				{
					OnProposePersistFilename (value.Key as string, value.Value as string);
				}
			}
		}
		#endregion


		/// <summary>
		/// Override to supply a different status bar; return false when none was created. It is
		/// called from the constructor, so derived fields are not yet initialised.
		/// </summary>
		protected virtual bool OnCreateStatusBar ()
		{
			this.statusBar = GuiControlFactory.CreateStatusBar ();
			if (null != this.statusBar)
			{
				// The bar is 22 pixels high along the bottom edge; Dock Bottom then governs its
				// layout.
				this.statusBar.Location = new System.Drawing.Point (0, this.Height - 22);
				this.statusBar.Size = new System.Drawing.Size (this.Width, 22);
				this.statusBar.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
																 | System.Windows.Forms.AnchorStyles.Right)));
				this.statusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
				this.statusBar.Name = "StatusBar";
				this.statusBar.TabIndex = 0;
				this.Controls.Add (this.statusBar);
			}

			return (null != statusBar);
		}

		protected virtual void OnSetConnectionState (ConnectionState state)
		{
		}

		/// <summary>
		/// Handle the OnLoad-Event
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad (EventArgs e)
		{
			base.OnLoad (e);

			// switch controls off until loading is done
			this.SwitchControlsOff (this);

			// show the logo
			this.pictureBox.Visible = true;
		}

		/// <summary>
		/// Handle the OnResize event
		/// </summary>
		/// <param name="e"></param>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);

			// The handle check avoids moving the logo during construction, before it is shown.
			if (null != this.pictureBox && this.pictureBox.IsHandleCreated)
			{
				// center the logo
				this.pictureBox.Location = new Point ((this.Width - pictureBox.Width) / 2, (this.Height - pictureBox.Height) / 2);
			}
		}

		/// <summary>
		/// Handle the Creation of the Root-View
		/// </summary>
		/// <returns></returns>
		protected override IRootView OnCreateRootView()
		{
			return new DtmRootView (this);
		}

		/// <summary>
		/// On activation the logo is hidden and every control except the logo is switched on,
		/// undoing the SwitchControlsOff from OnLoad.
		/// </summary>
		protected override void OnActivationState (bool active)
		{
			// switch all controls on after activation, i.e. make the logo invisible
			if (active)
			{
				this.pictureBox.Visible = false;

				this.SwitchControlsOn (this, this.pictureBox);
			}

			base.OnActivationState (active);
		}

		protected virtual void OnSoftwareOptionChanged (bool activated, ConnectionState state, string message)
		{
		}

		protected virtual void OnProposePersistFilename (string folder, string filename)
		{
		}

		protected override bool OnCreateToolTip()
		{
			toolTip = GuiControlFactory.CreateToolTip ();

			return base.OnCreateToolTip();
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager (typeof (DtmFormControl));
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// pictureBox
			// 
			this.pictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pictureBox.Location = new System.Drawing.Point(192, 120);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(48, 48);
			this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			// 
			// DtmFormBase
			// 
			this.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
			this.Controls.Add(this.pictureBox);
			this.LookAndFeel.SkinName = "Caramel";
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.Name = "DtmFormBase";
			this.Size = new System.Drawing.Size(432, 288);
			this.ResumeLayout(false);
		}
		#endregion

		protected bool HasStatusBar ()
		{
			return (null != this.statusBar);
		}

		private bool CreateStatusBar ()
		{
			return OnCreateStatusBar ();
		}

		/// <summary>
		/// Returns a resource manager and the image key to read from it; never returns null. On any
		/// failure (no config file, missing node or attribute, load error) it falls back to this
		/// type's own embedded resources, and imageName stays "pictureBox.Image" unless the config
		/// was read far enough to set it.
		/// </summary>
		private System.Resources.ResourceManager LoadResourceManager (out string imageName)
		{
			ResourceManager resourceManager = null;
			imageName = DefaultImage;
			try
			{
				// get the .config-file data located in the same folder as the executable
				string executableLocation = this.GetType ().Assembly.CodeBase;
				// CodeBase is a file URI; UriBuilder.Path turns it into a path so the config is
				// looked up next to the assembly.
				UriBuilder uriBuilder = new UriBuilder (executableLocation);
				string directory = System.IO.Path.GetDirectoryName (uriBuilder.Path);

				// get config file name
				String configFileName = System.IO.Path.Combine (directory, DtmFormControl.ConfigFileName);
				if (File.Exists (configFileName))
				{
					XmlDocument document = new XmlDocument ();
					// No resolver is set, so external DTDs and entities in the config file are not
					// fetched.
					document.XmlResolver = null;
					document.Load (configFileName);

					// get namespace manager and add the URI of Resource-Config
					XmlNamespaceManager namespaceManager = new XmlNamespaceManager (document.NameTable);
					namespaceManager.AddNamespace ("GC", "urn:resourceUI");

					// retreive the ResourceConfig-node
					XmlNode node = document.SelectSingleNode ("GC:Resources", namespaceManager);
					// Only a single child resource is honoured; zero or several children leave the
					// default manager and image name in place.
					if (1 == node.ChildNodes.Count)
					{
						// take the first-child (which is the first resource in the sequence)
						XmlNode childNode = node.ChildNodes[0];

						// get the attributes
						string resourceAssemblyName = (childNode.Attributes["Name"]).Value;
						// The Name attribute is taken relative to the assembly folder unless it is
						// already an absolute path.
						resourceAssemblyName = System.IO.Path.Combine (directory, resourceAssemblyName);
						string resourceBaseName = (childNode.Attributes["ResourceName"]).Value;
						// imageName is set before the assembly load, so if the load fails the
						// fallback manager is asked for this configured name.
						imageName = (childNode.Attributes["Image"]).Value;

						// load the assembly with the resources
						Assembly resourceAssembly = Assembly.LoadFrom (resourceAssemblyName);

						// create the Resource-Manager
						if (null != resourceAssembly)
						{
							resourceManager = new System.Resources.ResourceManager (resourceBaseName, resourceAssembly);
						}
					}			
				}
			}
			catch (Exception)
			{
			}

			// if all above has failed, load the normal embedded resource
			if (null == resourceManager)
			{
				resourceManager = new System.Resources.ResourceManager (typeof (DtmFormControl));
			}

			return resourceManager;
		}
	}
}
