/*
 * Drop-down edit whose popup holds a read-only, multi-select tree list of messages, with a context
 * menu that copies the selected rows as tab-separated text. Subclasses supply the behaviour
 * through virtual hooks: OnCreateColumns runs once from the constructor, OnUpdateMessageData turns
 * each incoming message into a tree node, and OnGetIconField names the column drawn with an image.
 * Selecting rows copies the first selected node's Tag onto the edit itself. The popup is kept as
 * wide as the edit.
 */
namespace LORVINOR.PCSW.Controls
{
	using System;
	using System.Text;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Runtime.CompilerServices;
	using LORVINOR.PCSW.Interface.Data.Presentation;
	using LORVINOR.PCSW.Interface.WinFormBase;	
	using LORVINOR.PCSW.ComponentLayer;
	using LORVINOR.PCSW.ComponentLayer.Data.Presentation;
	using DevExpress.XtraEditors;
	using DevExpress.XtraTreeList;
	using DevExpress.XtraTreeList.Nodes;

	public class MessageControlBase : PopupContainerEdit, ITestAutomation
	{
		public delegate void DrawCellDelegate(object sender, CustomDrawNodeCellEventArgs e);
		/// <summary>
		/// Handlers for DrawCell; they run before the built-in icon drawing on every cell paint.
		/// </summary>
		private DrawCellDelegate drawCell;

		protected TreeList treeList;
		protected ContextMenu contextMenu;
		protected MenuItem menuItemContextCopy;		
		protected PopupContainerControl containerPopup;
		private StyleController styleController;
		private string automationId;		
		
		private System.ComponentModel.Container components = null;

		#region Implementation

		protected MessageControlBase()
		{			
			InitializeComponent();
			// CreateColumns calls a virtual hook from the base constructor, so a subclass override
			// runs before the subclass's own constructor body and must not rely on state that body
			// sets.
			CreateColumns();
		}

		public StyleController StyleController
		{
			set 
			{
				this.styleController = value;

				// assign the style controller to children controls
				foreach (Control control in Controls)
				{
					ISupportStyleController supportStyleController = control as ISupportStyleController;
					if (supportStyleController != null)
					{
						supportStyleController.StyleController = this.styleController;
					}
				}

			}
			get
			{
				return this.styleController;
			}
		}
		
		#endregion

		#region Overrides

		[DefaultValue(null)]
		[Browsable(false)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public IMessageRepository UpdateMessageData
		{					
			set
			{				
				// When the hook returns a node, value must also implement ITestAutomation. It then
				// gets an id built from this control's id and the node id; for example, "Msg" and
				// node 3 give "Msg.RepositoryItem.3".
				TreeListNode node = OnUpdateMessageData(value);
				if (node != null)
				{
					((ITestAutomation)value).AutomationID = String.Format("{0}.RepositoryItem.{1}", AutomationID, node.Id);
				}
			}
			get
			{
				// Reading builds a new MessageRepository from fixed arguments and the current UTC
				// time; it does not reflect any node in the tree.
				return new LORVINOR.PCSW.ComponentLayer.Data.Presentation.MessageRepository(-1, null, string.Empty, string.Empty, DateTime.UtcNow, false);
			}
		}

		[DefaultValue(false)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool ClearAllNodes
		{
			set
			{
				// Only true clears the tree; the getter returns false so the property never reads
				// as set.
				if (value)
				{
					this.treeList.ClearNodes();
				}
			}
			get
			{
				return false;
			}
		}

		protected virtual void OnCreateColumns()
		{
		}

		protected virtual string OnGetIconField()
		{
			return string.Empty;
		}

		/// <summary>
		/// The base version returns null, so no automation id is assigned until a subclass returns
		/// the node it created.
		/// </summary>
		protected virtual TreeListNode OnUpdateMessageData(IMessageRepository data)
		{
			return null;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The style controller assigned through StyleController is disposed here along
				// with the popup, so the controller belongs to this control once it is set.
				if (this.styleController != null)
				{
					this.styleController.Dispose();
					this.styleController = null;
				}
				
				if (this.containerPopup != null)
				{
					this.containerPopup.Dispose();
					this.containerPopup = null;
				}

				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Disables the native control from being handled by WinForm.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnBindingContextChanged(EventArgs e)
		{
		}
		#endregion

		#region Component Designer generated code

		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);
			if (this.containerPopup != null)
			{
				// Keeps the drop-down as wide as the edit box after every resize.
				this.containerPopup.Width = this.Width;
			}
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
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.treeList = new TreeList();
			this.containerPopup = new PopupContainerControl();
			this.contextMenu = new ContextMenu();
			this.menuItemContextCopy = new MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.containerPopup)).BeginInit();
			this.containerPopup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
			this.SuspendLayout();
			// 
			// popupEdit
			// 
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.EditValue = "";
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "popupEdit";
			this.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(245)), ((System.Byte)(241)));
			this.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Properties.Appearance.Options.UseBackColor = true;
			this.Properties.Appearance.Options.UseFont = true;
			this.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																										  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.Properties.PopupControl = this.containerPopup;
			this.Size = new System.Drawing.Size(232, 20);
			this.TabIndex = 0;
			// 
			// containerPopup
			// 
			this.containerPopup.Controls.Add(this.treeList);
			this.containerPopup.Location = new System.Drawing.Point(24, 74);
			this.containerPopup.Name = "containerPopup";
			this.containerPopup.Size = new System.Drawing.Size(232, 64);
			this.containerPopup.TabIndex = 1;
			// 
			// treeList
			// 
			this.treeList.ContextMenu = this.contextMenu;
			this.treeList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeList.Location = new System.Drawing.Point(0, 0);
			this.treeList.Name = "theTreeList";
			this.treeList.OptionsBehavior.Editable = false;
			this.treeList.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treeList.OptionsSelection.MultiSelect = true;
			this.treeList.OptionsView.ShowButtons = false;
			this.treeList.OptionsView.ShowColumns = false;
			this.treeList.OptionsView.ShowFocusedFrame = false;
			this.treeList.OptionsView.ShowHorzLines = false;
			this.treeList.OptionsView.ShowIndentAsRowStyle = true;
			this.treeList.OptionsView.ShowIndicator = false;
			this.treeList.OptionsView.ShowRoot = false;
			this.treeList.OptionsView.ShowVertLines = false;
			this.treeList.Size = new System.Drawing.Size(232, 64);
			this.treeList.TabIndex = 2;
			this.treeList.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.Solid;
			this.treeList.SelectionChanged += new System.EventHandler(this.OnSelectionChanged);
			this.treeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.OnDrawCell);
			//
			// contextMenu
			//
			this.contextMenu.MenuItems.AddRange(new MenuItem[]{
																  this.menuItemContextCopy});
			this.contextMenu.Popup += new EventHandler(this.OnContextCopyPopup);
			//
			// menuItemContextCopy
			//
			this.menuItemContextCopy.Index = 0;
			this.menuItemContextCopy.Text = "Copy";
			this.menuItemContextCopy.Click += new EventHandler(this.OnContextCopyClick);
			// 
			// MessageControlBase
			// 
			this.Size = new System.Drawing.Size(240, 20);
			((System.ComponentModel.ISupportInitialize)(this.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.containerPopup)).EndInit();
			this.containerPopup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void CreateColumns()
		{
			OnCreateColumns();
		}

		public event DrawCellDelegate DrawCell
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				this.drawCell = (DrawCellDelegate) Delegate.Combine(this.drawCell, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				this.drawCell = (DrawCellDelegate) Delegate.Remove(this.drawCell, value);
			}
		}

		private void OnSelectionChanged(object sender, System.EventArgs e)
		{
			// update tag by selected row tag
			if (treeList.Selection.Count > 0)
			{
				// With multiple selection, only the first selected node's Tag is used.
				this.Tag = treeList.Selection[0].Tag;
			}
			else
			{
				this.Tag = null;
			}
		}

		private void OnDrawCell(object sender, CustomDrawNodeCellEventArgs e)
		{
			if (this.drawCell != null)
			{
				// Subscriber drawing happens first; the icon drawing below may then mark the cell
				// as handled.
				this.drawCell(sender, e);
			}

			// handle the image field
			if (e.Column.FieldName.Equals(OnGetIconField()))
			{
				Image image = null;				
				Rectangle r = e.Bounds;
				// Shrinks the drawing area by 3 pixels on the left and on the right as a margin.
				r.Inflate(-3, 0);

				// The image always comes from the node's first column, whichever column is being
				// drawn.
				if (e.Node.GetValue(0) is Image)
				{
					image = e.Node.GetValue(0) as Image;					
				}
				
				if (image != null)
				{
					// Centres the image vertically; for example, a 20-pixel cell and a 16-pixel
					// image put the image 2 pixels below the top.
					e.Graphics.DrawImage(image, r.Left, r.Top + (r.Height - image.Height) / 2);
					if (!DataHelper.IsNullOrEmptyString(e.CellText))
					{
						// Text starts after the image plus half the cell height plus 5; for
						// example, a 16-pixel image in a 20-pixel cell shifts the text by 16 + 10
						// + 5 = 31 pixels.
						r.X += image.Width + (e.Bounds.Height / 2 + 5);
						r.Width -= image.Width + (e.Bounds.Height / 2 + 5);
						e.Appearance.DrawString(e.Cache, e.CellText, r);
						// Default drawing is suppressed only when text was drawn here; with an
						// image but no text, the default drawing still runs.
						e.Handled = true;
					}
				}
			}
		}

		#region Copy & Paste

		protected virtual void OnContextCopyPopup(object sender, System.EventArgs e)
		{
			// Copy is enabled only while at least one node is selected.
			menuItemContextCopy.Enabled = treeList.Selection.Count > 0;
		}

		protected virtual void OnContextCopyClick(object sender, System.EventArgs e)
		{
			if (treeList.Selection.Count > 0)
			{	
				int count = treeList.Columns.Count;
				StringBuilder data = new System.Text.StringBuilder();

				foreach(TreeListNode node in treeList.Selection)
				{
					for (int j = 0; j < count; j++)
					{
						// Non-string values are skipped along with their tab. With three columns
						// holding "A", an image and "C", the row becomes A, tab, C; when the last
						// column is not a string, the row ends in a tab.
						if (node.GetValue(j) is string)
						{
							data.Append(node.GetDisplayText(j));
							if (j < count - 1)
							{
								data.Append('\t');
							}
						}
					}					
					data.Append("\r\n");
				}

				// Each row ends with a line break. The true argument keeps the
				// text on the clipboard after the application exits.
				Clipboard.SetDataObject(data.ToString(), true);
			}
		}

		#endregion
	}
}
