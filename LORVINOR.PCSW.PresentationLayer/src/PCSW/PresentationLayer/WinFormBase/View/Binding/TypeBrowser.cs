using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

namespace LORVINOR.PCSW.PresentationLayer.WinFormBase.View.Binding
{
	// This type provides a UI to select a System.Type
	[ProvideProperty("TypeBrowser", typeof(Component))]
	public class TypeBrowser : Component 
	{
		System.Type	_selectedType;
		TypeBrowserForm	tbf;

		/// <summary>
		/// Initializes a new instance of the TypeBrowser class.
		/// </summary>
		/// <param name="onlyThisTypeOrDescendants">
		///	Only the members on this type or derivations of this type will
		///	be shown in this User Interface.
		/// </param>
		public TypeBrowser(System.Type onlyThisTypeOrDescendants) 
		{
			// Create the actual form that the user interface this for this type
			tbf = new TypeBrowserForm(onlyThisTypeOrDescendants);
		}

	    /////////////////////////////////////////////////////////////////////////
	    // Public members

		public System.Type	SelectedType { get { return _selectedType; } }

	    /////////////////////////////////////////////////////////////////////////
	    // Public method members

		public System.Windows.Forms.DialogResult ShowDialog() 
		{
			// Display the actual form as a modal dialog box
			System.Windows.Forms.DialogResult result = tbf.ShowDialog();

			// If the user selected OK and click the "Load" button (the name
			// can be misleading) then save the selected type
			if (result == System.Windows.Forms.DialogResult.OK) 
			{
			    // SelectedType is only replaced on OK, so after Cancel it keeps the previous pick,
			    // or null if none was made.
			    _selectedType = tbf.SelectedType;
			}

			// Return the result of the form to the caller
			return result;
		}

		public System.Windows.Forms.DialogResult ShowDialog(IWin32Window owner) 
		{
			// Display the actual form as a modal dialog box
			System.Windows.Forms.DialogResult result = tbf.ShowDialog(owner);

			// If the user selected OK and click the "Load" button (the name
			// can be misleading) then save the selected type
			if (result == System.Windows.Forms.DialogResult.OK) 
			{
			    _selectedType = tbf.SelectedType;
			}

			// Return the result of the form to the caller
			return result;
		}
	}

	// This class provides an Editor Type Converter for the TypeBrowser
	public class TypeBrowserEditor : UITypeEditor 
	{
		/// <summary>
		/// A single browser is reused across edits, so the form keeps assemblies loaded earlier;
		/// null means no type restriction is passed to the tree.
		/// </summary>
		TypeBrowser tb = new TypeBrowser(null);

		public override object /* System.Type */ EditValue(
			ITypeDescriptorContext context, IServiceProvider provider,object value )
		{
			// Show the modal TypeBrowser dialog and return selected type if OK was chosen
			if (tb.ShowDialog() == System.Windows.Forms.DialogResult.OK) return tb.SelectedType;
			// On Cancel the property keeps its current value unchanged.
			return value;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) 
		{
			// Indicate that we would like to show the modal TypeBrowser dialog
			return UITypeEditorEditStyle.Modal;
		}
	}
	
	// This class is the forms object
	public class TypeBrowserForm : Form 
	{
		/// <summary>
		/// Designer-style fields, all created in InitializeComponent.
		/// </summary>
		private System.Windows.Forms.Button btnLoad;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private TypeBrowserTreeView tvTypes;

		// The type the user picked
		private System.Type _selectedType;

		// the user can only select between these types...
		System.Type _onlyThisTypeOrDescendants;

		/// <summary>
		/// Initializes a new instance of the TypeBrowserForm class.
		/// </summary>
		/// <param name="onlyThisTypeOrDescendants">
		/// The type to all selection to... Note, this can be null
		/// which means ANY type?
		/// </param>
		public TypeBrowserForm(System.Type onlyThisTypeOrDescendants) 
		{
			// Must be stored before InitializeComponent, because the tree view is built from this
			// value there.
			_onlyThisTypeOrDescendants = onlyThisTypeOrDescendants;
			
			InitializeComponent();
		}

		private void InitializeComponent() 
		{
			tvTypes = new TypeBrowserTreeView(_onlyThisTypeOrDescendants);
			this.btnLoad = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// tvTypes
			//
			this.tvTypes.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.tvTypes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tvTypes.Cursor = System.Windows.Forms.Cursors.Default;
		    this.tvTypes.ImageIndex = -1;
			this.tvTypes.Location = new System.Drawing.Point(0, 0);
			this.tvTypes.Name = "tvTypes";
		    this.tvTypes.SelectedImageIndex = -1;
			this.tvTypes.Size = new System.Drawing.Size(304, 395);
			this.tvTypes.TabIndex = 0;
			//
			// btnLoad
			//
			this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnLoad.Location = new System.Drawing.Point(0, 400);
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(120, 23);
			this.btnLoad.TabIndex = 1;
			this.btnLoad.Text = "Load Assembly ...";
			this.btnLoad.Click += new System.EventHandler(this.btnLoadAssembly_Click);
			//
			// btnOK
			//
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom));
			this.btnOK.Location = new System.Drawing.Point(144, 400);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnSelect_Click);
			//
			// btnCancel
			//
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(229, 400);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			//
			// TypeBrowserForm
			//
			this.AcceptButton = this.btnOK;
		    this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(304, 427);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.btnCancel,
																		  this.btnOK,
																		  this.btnLoad,
																		  this.tvTypes});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TypeBrowserForm";
			this.Opacity = 0.97;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select System.Type";
			this.ResumeLayout(false);
		}

	    /////////////////////////////////////////////////////////////////////////
	    // Public members

		public System.Type SelectedType { get { return _selectedType; } }

	    /////////////////////////////////////////////////////////////////////////
	    // "Button Click" event handlers

		private void btnSelect_Click(object sender, System.EventArgs e) 
		{
			// Only a TypeNode holds a type; other nodes, such as assembly or namespace nodes, are
			// rejected with a message and the form stays open.
			if (tvTypes.SelectedNode != null && tvTypes.SelectedNode is TypeBrowserTreeView.TypeNode) 
			{
				// Save name of chosen type and close the form
				_selectedType = ((TypeBrowserTreeView.TypeNode) tvTypes.SelectedNode).RepresentedType;
				// OK has no DialogResult of its own, so the dialog returns OK only through this
				// path, after a type was taken.
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Close();
			}
			else 
			{
				// The form is not closed here, so the user can pick again.
				MessageBox.Show("Type must be selected.");
			}
		}

		private void btnLoadAssembly_Click(object sender, System.EventArgs e) 
		{
			System.Windows.Forms.OpenFileDialog OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			OpenFileDialog1.Filter = ".NET Assembly (*.dll; *.exe)|*.dll;*.exe";
			OpenFileDialog1.Title = "Select a .NET Assembly to Explore";
			// Starts browsing in the process's current directory.
			OpenFileDialog1.InitialDirectory = System.Environment.CurrentDirectory;
			if (OpenFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
			{
				try 
				{
					tvTypes.AddAssembly(OpenFileDialog1.FileName);
				}
				catch (Exception ex) 
				{
					// Load errors of any kind are shown as text and the dialog stays usable.
					MessageBox.Show(ex.ToString());
				}
			}
		}
	}
}
