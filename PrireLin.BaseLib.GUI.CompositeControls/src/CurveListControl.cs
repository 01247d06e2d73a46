/*
 * Shows curves in a tree list where each node carries a check state stored as a CheckState under
 * the "Check" field. Clicking a node's state image, or pressing Space on the focused node, focuses
 * that node, flips its value between Checked and Unchecked, and then raises VisibilityEvent with
 * the node. IsChecked reads the stored value and treats a missing value as unchecked, and
 * OnGetStateImage uses it to choose image 0 for checked nodes and image 1 for all others.
 * SetVisible passes straight to the virtual OnSetVisible, which does nothing here, so a subclass
 * must override it to act.
 */
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

using System.IO;

namespace PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer
{
	public delegate void VisibilityEventHandler(TreeListNode node);

	/// <summary>
	/// Summary description for CurveListControl.
	/// </summary>
	public class CurveListControl : TreeListControlBase
	{
		/// <summary>
		/// Synchronized on the event accessors makes adding and removing handlers take a lock on
		/// the instance, so concurrent subscriptions do not interleave.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.Synchronized)]
		public event VisibilityEventHandler VisibilityEvent;

		protected TreeListColumn colCurveName;
		protected TreeListColumn colCurveCheck;
		protected TreeListColumn colCurveIndicator;
		protected ImageList imageListChecker;
		protected System.ComponentModel.IContainer components;

		public CurveListControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Must run after InitializeComponent, because it fills imageListChecker, which
			// InitializeComponent creates, and it adds the columns that RecalcLayout and the check
			// methods read.
			Initialize();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if (components != null) 
					components.Dispose();
			base.Dispose( disposing );
		}

		protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
		{
			base.OnMouseDown (e);
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				TreeListHitInfo info = this.CalcHitInfo(new Point(e.X, e.Y)); 
				// Only a hit on the state image toggles the check; clicks on the name or indicator
				// cells go to the base handling alone.
				if (info.HitInfoType == HitInfoType.StateImage)
				{
					SetCheckNode(info.Node);
					if (VisibilityEvent != null)
					{
						VisibilityEvent(info.Node);
					}
				}
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			// KeyData includes modifiers, so Shift+Space or Ctrl+Space does not match and toggles
			// nothing.
			if (e.KeyData == Keys.Space && this.FocusedNode != null) // prüft ob Blank gedrückt ist
			{
				// FocusedNode is null when the list is empty, so Space then toggles nothing.
				SetCheckNode(this.FocusedNode);
				if (VisibilityEvent != null)
				{
					VisibilityEvent(this.FocusedNode);
				}
			}
		}

		/// <summary>
		/// To be overridden to get the target of the SetVisible call.
		/// </summary>
		protected virtual void OnSetVisible(string uniqueId, bool enable)
		{
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.imageListChecker = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.imageListChecker.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListChecker.TransparentColor = System.Drawing.Color.Magenta;
			this.ImageIndexFieldName = "CurveIndicator";
			this.OptionsBehavior.Editable = false;
			this.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.OptionsView.AutoWidth = false;
			this.OptionsView.ShowButtons = false;
			this.OptionsView.ShowColumns = false;
			this.OptionsView.ShowFocusedFrame = false;
			this.OptionsView.ShowHorzLines = false;
			this.OptionsView.ShowIndentAsRowStyle = true;
			this.OptionsView.ShowIndicator = false;
			this.OptionsView.ShowRoot = false;
			this.OptionsView.ShowVertLines = false;
			this.SelectImageList = this.imageListChecker;
			this.Size = new System.Drawing.Size(150, 136);
			this.StateImageList = this.imageListChecker;
			this.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.OnGetStateImage);
			this.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.OnCustomDrawNodeCell);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		public void RecalcLayout()
		{
			// Gives the name column whatever width the other two columns leave. For example, a 150
			// wide control with the indicator at 43 and the check at 20 gives the name column 150
			// - 63 = 87.
			colCurveName.Width = this.Width - (colCurveIndicator.Width + colCurveCheck.Width);
		}

		public void CheckCurve(TreeListNode node, CheckState state)
		{
			node.SetValue(colCurveCheck.FieldName, state);
		}

		public bool IsChecked(TreeListNode node)
		{
			// A node that was never checked has no value, and unboxing null to CheckState would
			// throw, so that case returns false first.
			if (node.GetValue(colCurveCheck.FieldName) == null)
			{
				return false;
			}
			else
			{
				CheckState state = (CheckState)node.GetValue(colCurveCheck.FieldName);
				// Indeterminate counts as not checked, the same as Unchecked.
				return (CheckState.Checked == state) ? true : false;
			}
		}

		public void SetVisible(string uniqueId, bool enable)
		{
			this.OnSetVisible(uniqueId, enable);
		}

		#region Private methods & events
		private void Initialize()
		{
			Stream istream = typeof (CurveListControl).Assembly.GetManifestResourceStream("PrireLin.BaseLib.GUI.CompositeControls.Resources.ImageResource.resources");
			using (ResourceSet rs = new ResourceSet(istream)) 
			{
				imageListChecker.ImageStream = (ImageListStreamer)rs.GetObject("checklist.imagestream");
			}

			colCurveIndicator = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			colCurveIndicator.FieldName = "CurveIndicator";
			colCurveIndicator.MinWidth = 43;
			colCurveIndicator.Name = "colCurveIndicator";
			colCurveIndicator.OptionsColumn.AllowEdit = false;
			colCurveIndicator.OptionsColumn.AllowMove = false;
			colCurveIndicator.OptionsColumn.AllowMoveToCustomizationForm = false;
			colCurveIndicator.OptionsColumn.ShowInCustomizationForm = false;
			colCurveIndicator.VisibleIndex = 0;
			colCurveIndicator.Width = 43;
  
			colCurveCheck = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			colCurveCheck.FieldName = "Check";
			colCurveCheck.Name = "colCurveCheck";
			colCurveCheck.Width = 20;

			colCurveName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			colCurveName.FieldName = "CurveName";
			colCurveName.Name = "colCurveName";
			colCurveName.OptionsColumn.AllowEdit = false;
			colCurveName.OptionsColumn.AllowMove = false;
			colCurveName.OptionsColumn.AllowMoveToCustomizationForm = false;
			colCurveName.OptionsColumn.ShowInCustomizationForm = false;
			colCurveName.VisibleIndex = 1;
			colCurveName.Width = 100;
  
			// The check column gets no VisibleIndex, unlike the other two. Its state is read and
			// written through its FieldName and drawn through the state image.
			this.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { colCurveIndicator, colCurveName, colCurveCheck});

		}

		private void SetCheckNode(TreeListNode node)
		{
			// The clicked node is focused first, so a later Space press toggles the same node the
			// mouse did.
			this.FocusedNode = node;
			node.SetValue(colCurveCheck.FieldName, (IsChecked(node) ? CheckState.Unchecked : CheckState.Checked));
		}

		private void OnGetStateImage(object sender, GetStateImageEventArgs e)
		{
			// Index 0 is the checked picture and index 1 the unchecked one, in the order of the
			// images loaded from the embedded image stream.
			e.NodeImageIndex = IsChecked(e.Node)
													? 0
													: 1;
		}

		/// <summary>
		/// Wired to CustomDrawNodeCell in InitializeComponent. It is empty here, so cells use
		/// default drawing unless a subclass overrides it.
		/// </summary>
		protected virtual void OnCustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
		{
		}

		#endregion
	}
}
