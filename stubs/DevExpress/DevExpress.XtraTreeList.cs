// Stand-in for the DevExpress library, written from this project's callers.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
	/// <summary>What lies under a point of a tree list.</summary>
	public enum HitInfoType
	{
		None,
		Empty,
		Row,
		Button,
		StateImage,
		SelectImage,
		Cell,
		Column
	}

	/// <summary>Result of TreeList.CalcHitInfo.</summary>
	public class TreeListHitInfo
	{
		private readonly HitInfoType hitInfoType;
		private readonly TreeListNode node;
		private readonly TreeListColumn column;

		public TreeListHitInfo(HitInfoType hitInfoType, TreeListNode node, TreeListColumn column)
		{
			this.hitInfoType = hitInfoType;
			this.node = node;
			this.column = column;
		}

		public HitInfoType HitInfoType
		{
			get { return hitInfoType; }
		}

		public TreeListNode Node
		{
			get { return node; }
		}

		public TreeListColumn Column
		{
			get { return column; }
		}
	}

	/// <summary>Appearances of the parts of a tree list: Row is used for the rows, Empty for the space below them.</summary>
	public class TreeListAppearanceCollection
	{
		private readonly DevExpress.Utils.AppearanceObject empty = new DevExpress.Utils.AppearanceObject();
		/// <summary>
		/// Painting in this stub never reads Row, so row appearance settings have no effect;
		/// DevExpress applies them to the rows.
		/// </summary>
		private readonly DevExpress.Utils.AppearanceObject row = new DevExpress.Utils.AppearanceObject();

		public DevExpress.Utils.AppearanceObject Empty
		{
			get { return empty; }
		}

		public DevExpress.Utils.AppearanceObject Row
		{
			get { return row; }
		}
	}

	public class TreeListOptionsBehavior
	{
		/// <summary>
		/// This stub has no in-place editors, so Editable changes nothing; in DevExpress, true lets
		/// the user edit cells.
		/// </summary>
		public bool Editable = true;
		/// <summary>Whether a click on a selected node keeps the other selected nodes.</summary>
		public bool KeepSelectedOnClick = true;
	}

	public class TreeListOptionsSelection
	{
		/// <summary>
		/// Nothing in this stub reads this flag: the focused row is highlighted as a whole. In
		/// DevExpress, true gives the focused cell its own appearance.
		/// </summary>
		public bool EnableAppearanceFocusedCell = true;
		/// <summary>Whether Ctrl+click adds nodes to the selection.</summary>
		public bool MultiSelect;
	}

	public class TreeListOptionsView
	{
		public bool AutoWidth = true;
		public bool ShowButtons = true;
		public bool ShowColumns = true;
		/// <summary>
		/// This stub never draws a focus frame, whatever this flag holds, unlike DevExpress, which
		/// draws one around the focused cell when it is true.
		/// </summary>
		public bool ShowFocusedFrame = true;
		public bool ShowHorzLines = true;
		public bool ShowIndentAsRowStyle;
		public bool ShowIndicator = true;
		public bool ShowRoot = true;
		public bool ShowVertLines = true;
	}

	/// <summary>Which context menus the tree list offers.</summary>
	public class TreeListOptionsMenu
	{
		/// <summary>
		/// Nothing in this stub reads these flags, and it opens no context menus. DevExpress shows
		/// the column and footer menus on a right-click when these are true.
		/// </summary>
		public bool EnableColumnMenu = true;
		public bool EnableFooterMenu = true;
	}

	/// <summary>Asks which state image a node shows.</summary>
	public class GetStateImageEventArgs : EventArgs
	{
		private readonly TreeListNode node;

		public GetStateImageEventArgs(TreeListNode node, int nodeImageIndex)
		{
			this.node = node;
			NodeImageIndex = nodeImageIndex;
		}

		public TreeListNode Node
		{
			get { return node; }
		}

		public int NodeImageIndex { get; set; }
	}

	public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

	/// <summary>The node that lost and the node that got the focus.</summary>
	public class FocusedNodeChangedEventArgs : EventArgs
	{
		public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
		{
			OldNode = oldNode;
			Node = node;
		}

		public TreeListNode OldNode { get; private set; }
		public TreeListNode Node { get; private set; }
	}

	public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

	/// <summary>A node an event is about.</summary>
	public class NodeEventArgs : EventArgs
	{
		public NodeEventArgs(TreeListNode node)
		{
			Node = node;
		}

		public TreeListNode Node { get; private set; }
	}

	public delegate void NodeEventHandler(object sender, NodeEventArgs e);

	/// <summary>The node about to take the focus; set CanFocus to false to refuse it.</summary>
	public class BeforeFocusNodeEventArgs : NodeEventArgs
	{
		public BeforeFocusNodeEventArgs(TreeListNode node) : base(node)
		{
			CanFocus = true;
		}

		public bool CanFocus { get; set; }
	}

	public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);

	/// <summary>The node about to expand; set CanExpand to false to keep it collapsed.</summary>
	public class BeforeExpandEventArgs : NodeEventArgs
	{
		public BeforeExpandEventArgs(TreeListNode node) : base(node)
		{
			CanExpand = true;
		}

		public bool CanExpand { get; set; }
	}

	public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);

	/// <summary>A click on a node at a point of the tree list.</summary>
	public class NodeClickEventArgs : NodeEventArgs
	{
		private readonly Point point;

		public NodeClickEventArgs(TreeListNode node, Point point) : base(node)
		{
			this.point = point;
		}

		public Point Point
		{
			get { return point; }
		}
	}

	public delegate void NodeClickEventHandler(object sender, NodeClickEventArgs e);

	/// <summary>Lets a handler draw one cell; Handled skips the default drawing.</summary>
	public class CustomDrawNodeCellEventArgs : EventArgs
	{
		public CustomDrawNodeCellEventArgs(Graphics graphics, Rectangle bounds, TreeListNode node, TreeListColumn column, object cellValue, string cellText, bool focused)
		{
			Graphics = graphics;
			Bounds = bounds;
			Node = node;
			Column = column;
			CellValue = cellValue;
			CellText = cellText;
			Focused = focused;
			Cache = new DevExpress.Utils.Drawing.GraphicsCache(graphics);
		}

		public Graphics Graphics { get; private set; }
		public DevExpress.Utils.Drawing.GraphicsCache Cache { get; private set; }
		public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
		public Rectangle Bounds { get; private set; }
		public TreeListNode Node { get; private set; }
		public TreeListColumn Column { get; private set; }
		public object CellValue { get; private set; }
		public string CellText { get; set; }
		public bool Focused { get; private set; }
		public bool Handled { get; set; }
	}

	public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

	/// <summary>How the lines between parent and child nodes are drawn.</summary>
	public enum LineStyle
	{
		None,
		Percent50,
		Dark,
		Light,
		Wide,
		Large,
		Solid
	}

	/// <summary>The selected nodes of a tree list, in the order selected.</summary>
	public class TreeListMultiSelection : ReadOnlyCollectionBase
	{
		public TreeListNode this[int index]
		{
			get { return (TreeListNode)InnerList[index]; }
		}

		public bool Contains(TreeListNode node)
		{
			return InnerList.Contains(node);
		}

		internal void Set(TreeListNode node)
		{
			InnerList.Clear();
			if (node != null) InnerList.Add(node);
		}

		internal void Toggle(TreeListNode node)
		{
			if (node == null) return;
			if (InnerList.Contains(node)) InnerList.Remove(node); else InnerList.Add(node);
		}

		internal bool Remove(TreeListNode node)
		{
			bool found = InnerList.Contains(node);
			InnerList.Remove(node);
			return found;
		}

		public void Clear()
		{
			InnerList.Clear();
		}
	}

	/// <summary>
	/// A tree whose nodes hold one value per column. Drawn row by row: indent, state image,
	/// select image (index read from the ImageIndexFieldName value or SelectImageIndex), then the
	/// shown columns in VisibleIndex order.
	/// </summary>
	public class TreeList : Control, ISupportInitialize
	{
		private const int IndentWidth = 18;
		private const int ImageWidth = 18;
		private readonly TreeListColumnCollection columns;
		private readonly TreeListNodes nodes;
		private readonly TreeListOptionsBehavior optionsBehavior = new TreeListOptionsBehavior();
		private readonly TreeListOptionsSelection optionsSelection = new TreeListOptionsSelection();
		private readonly TreeListOptionsView optionsView = new TreeListOptionsView();
		private TreeListNode focusedNode;
		private int topRow;
		private int updateCount;

		public event GetStateImageEventHandler GetStateImage;
		public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;

		/// <summary>Raised after SetValue stored a cell value.</summary>
		public event EventHandler CellValueChanged;

		/// <summary>Raised when FocusedNode changes.</summary>
		public event FocusedNodeChangedEventHandler FocusedNodeChanged;

		/// <summary>Raised before a node takes the focus; CanFocus = false keeps the old one.</summary>
		public event BeforeFocusNodeEventHandler BeforeFocusNode;

		/// <summary>Raised after a node took the focus.</summary>
		public event NodeEventHandler AfterFocusNode;

		private readonly DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel();

		public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel
		{
			get { return lookAndFeel; }
		}

		/// <summary>Raised when the state image of a node is clicked.</summary>
		public event NodeClickEventHandler StateImageClick;

		/// <summary>Raised when nodes were added to or removed from Selection.</summary>
		public event EventHandler SelectionChanged;

		private readonly TreeListMultiSelection selection = new TreeListMultiSelection();

		/// <summary>
		/// The selected nodes: the focused node, or with OptionsSelection.MultiSelect also the nodes
		/// Ctrl+clicked.
		/// </summary>
		public TreeListMultiSelection Selection
		{
			get { return selection; }
		}

		public LineStyle TreeLineStyle { get; set; } = LineStyle.Percent50;

		private void UpdateSelection(TreeListNode node)
		{
			// Shift+click only sets the selection to the clicked node here. With MultiSelect,
			// DevExpress extends the selection over the range of rows from the focused node.
			if (optionsSelection.MultiSelect && (Control.ModifierKeys & Keys.Control) == Keys.Control) selection.Toggle(node);
			else selection.Set(node);
			if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
		}

		public TreeList()
		{
			columns = new TreeListColumnCollection(this);
			nodes = new TreeListNodes(this);
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.UserPaint, true);
			BackColor = SystemColors.Window;
			TabStop = true;
		}

		public TreeListColumnCollection Columns
		{
			get { return columns; }
		}

		public TreeListNodes Nodes
		{
			get { return nodes; }
		}

		public TreeListOptionsBehavior OptionsBehavior
		{
			get { return optionsBehavior; }
		}

		public TreeListOptionsSelection OptionsSelection
		{
			get { return optionsSelection; }
		}

		public TreeListOptionsView OptionsView
		{
			get { return optionsView; }
		}

		private readonly TreeListOptionsMenu optionsMenu = new TreeListOptionsMenu();
		private readonly TreeListAppearanceCollection appearance = new TreeListAppearanceCollection();

		public TreeListAppearanceCollection Appearance
		{
			get { return appearance; }
		}

		public TreeListOptionsMenu OptionsMenu
		{
			get { return optionsMenu; }
		}

		private int columnPanelRowHeight = -1;

		/// <summary>Height of the column header row in pixels; -1 (or less than 1) for the default height.</summary>
		public int ColumnPanelRowHeight
		{
			get { return columnPanelRowHeight; }
			set { columnPanelRowHeight = value; Invalidate(); }
		}

		/// <summary>
		/// Adds a node under the node with Id parentNodeId (-1: a root) with its image, select image and
		/// state image indexes; nodeData is an object[] of values in column order.
		/// </summary>
		public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex)
		{
			TreeListNode parentNode = parentNodeId < 0 ? null : FindNodeByID(parentNodeId);
			TreeListNode node = AppendNode(nodeData, parentNode);
			node.ImageIndex = imageIndex;
			node.SelectImageIndex = selectImageIndex;
			node.StateImageIndex = stateImageIndex;
			return node;
		}

		/// <summary>The node with this Id anywhere in the tree, or null.</summary>
		public TreeListNode FindNodeByID(int nodeId)
		{
			return FindNode(nodes, nodeId);
		}

		private static TreeListNode FindNode(TreeListNodes list, int nodeId)
		{
			foreach (TreeListNode node in list)
			{
				if (node.Id == nodeId) return node;
				TreeListNode found = FindNode(node.Nodes, nodeId);
				if (found != null) return found;
			}
			return null;
		}

		/// <summary>Field whose value holds the select image index of a node.</summary>
		public string ImageIndexFieldName { get; set; }

		/// <summary>Images drawn left of the cells, chosen per node (an ImageList).</summary>
		public object SelectImageList { get; set; }

		/// <summary>Images drawn before the select image, chosen by GetStateImage (an ImageList).</summary>
		public object StateImageList { get; set; }

		public int RowHeight { get; set; } = 18;

		public TreeListNode FocusedNode
		{
			get { return focusedNode; }
			set
			{
				if (focusedNode == value) return;
				if (BeforeFocusNode != null)
				{
					BeforeFocusNodeEventArgs before = new BeforeFocusNodeEventArgs(value);
					BeforeFocusNode(this, before);
					if (!before.CanFocus) return;
				}
				TreeListNode oldNode = focusedNode;
				focusedNode = value;
				UpdateSelection(value);
				EnsureVisible(value);
				if (FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(oldNode, value));
				if (AfterFocusNode != null) AfterFocusNode(this, new NodeEventArgs(value));
				Invalidate();
			}
		}

		/// <summary>Adds a node under parentNode (null: a root); nodeData is an object[] of values in column order, or null.</summary>
		public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
		{
			TreeListNode node = new TreeListNode();
			object[] data = nodeData as object[];
			if (data != null)
			{
				for (int i = 0; i < data.Length && i < columns.Count; i++)
				{
					node.SetValue(columns[i], data[i]);
				}
			}
			if (parentNode == null) nodes.Add(node); else parentNode.Nodes.Add(node);
			return node;
		}

		/// <summary>Puts a node at the given position among its siblings.</summary>
		public void SetNodeIndex(TreeListNode node, int index)
		{
			if (node == null) return;
			TreeListNodes list = node.ParentNode == null ? nodes : node.ParentNode.Nodes;
			int current = list.IndexOf(node);
			if (current < 0 || current == index) return;
			list.Move(current, index);
			Invalidate();
		}

		/// <summary>The column that has the focus (null: none).</summary>
		public TreeListColumn FocusedColumn { get; set; }

		/// <summary>Raised before a node is expanded; CanExpand = false keeps it collapsed.</summary>
		public event BeforeExpandEventHandler BeforeExpand;

		internal bool RaiseBeforeExpand(TreeListNode node)
		{
			if (BeforeExpand == null) return true;
			BeforeExpandEventArgs e = new BeforeExpandEventArgs(node);
			BeforeExpand(this, e);
			return e.CanExpand;
		}

		/// <summary>Removes the selected nodes (with their children).</summary>
		public void DeleteSelectedNodes()
		{
			System.Collections.ArrayList selected = new System.Collections.ArrayList();
			foreach (TreeListNode node in selection) selected.Add(node);
			foreach (TreeListNode node in selected) DeleteNode(node);
		}

		public void DeleteNode(TreeListNode node)
		{
			if (node == null) return;
			if (node.ParentNode == null) nodes.Remove(node); else node.ParentNode.Nodes.Remove(node);
		}

		public void ClearNodes()
		{
			nodes.Clear();
			focusedNode = null;
			if (selection.Count > 0)
			{
				selection.Clear();
				if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
			}
			topRow = 0;
			Invalidate();
		}

		public void BeginUpdate()
		{
			updateCount++;
		}

		public void EndUpdate()
		{
			if (updateCount > 0) updateCount--;
			if (updateCount == 0) Invalidate();
		}

		public void BeginUnboundLoad()
		{
			BeginUpdate();
		}

		public void EndUnboundLoad()
		{
			EndUpdate();
		}

		public void ExpandAll()
		{
			SetExpanded(nodes, true);
		}

		public void CollapseAll()
		{
			SetExpanded(nodes, false);
		}

		public void BeginInit()
		{
			BeginUpdate();
		}

		public void EndInit()
		{
			EndUpdate();
		}

		/// <summary>The nodes shown, top to bottom (children only under expanded nodes).</summary>
		public IList GetVisibleNodes()
		{
			ArrayList list = new ArrayList();
			AddVisible(nodes, list);
			return list;
		}

		public TreeListHitInfo CalcHitInfo(Point pt)
		{
			int header = HeaderHeight;
			if (pt.Y < header) return new TreeListHitInfo(HitInfoType.Column, null, ColumnAt(pt.X));
			IList visible = GetVisibleNodes();
			int row = topRow + (pt.Y - header) / RowHeight;
			if (row < 0 || row >= visible.Count) return new TreeListHitInfo(HitInfoType.Empty, null, null);
			TreeListNode node = (TreeListNode)visible[row];
			int x = IndicatorWidth + IndentOf(node);
			if (pt.X < x) return new TreeListHitInfo(OptionsView.ShowButtons && node.HasChildren && pt.X >= x - IndentWidth ? HitInfoType.Button : HitInfoType.Row, node, null);
			if (StateImageList != null)
			{
				if (pt.X < x + ImageWidth) return new TreeListHitInfo(HitInfoType.StateImage, node, null);
				x += ImageWidth;
			}
			if (SelectImageList != null)
			{
				if (pt.X < x + ImageWidth) return new TreeListHitInfo(HitInfoType.SelectImage, node, null);
				x += ImageWidth;
			}
			TreeListColumn column = ColumnAt(pt.X);
			return new TreeListHitInfo(column == null ? HitInfoType.Row : HitInfoType.Cell, node, column);
		}

		/// <summary>
		/// The node, column and value are dropped, and handlers get EventArgs.Empty. DevExpress
		/// passes them in a CellValueChangedEventArgs.
		/// </summary>
		internal void RaiseCellValueChanged(TreeListNode node, TreeListColumn column, object value)
		{
			if (CellValueChanged != null) CellValueChanged(this, EventArgs.Empty);
		}

		internal void NodeRemoved(TreeListNode node)
		{
			if (focusedNode != null && (focusedNode == node || IsDescendant(focusedNode, node))) FocusedNode = null;
			if (selection.Remove(node) && SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
			Invalidate();
		}

		public new void Invalidate()
		{
			if (updateCount == 0) base.Invalidate();
		}

		/// <summary>
		/// A click on a column header only computes hit info here and does not sort, unlike
		/// DevExpress, which sorts by that column when sorting is allowed.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			Focus();
			TreeListHitInfo info = CalcHitInfo(e.Location);
			if (info.Node != null)
			{
				if (info.HitInfoType == HitInfoType.Button) info.Node.Expanded = !info.Node.Expanded;
				FocusedNode = info.Node;
				if (info.HitInfoType == HitInfoType.StateImage && StateImageClick != null) StateImageClick(this, new NodeClickEventArgs(info.Node, e.Location));
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			TreeListHitInfo info = CalcHitInfo(e.Location);
			if (info.Node != null && info.Node.HasChildren) info.Node.Expanded = !info.Node.Expanded;
			base.OnMouseDoubleClick(e);
		}

		/// <summary>
		/// This stub has no scroll bars; only the wheel and EnsureVisible move topRow. DevExpress
		/// shows scroll bars when the rows do not fit.
		/// </summary>
		protected override void OnMouseWheel(MouseEventArgs e)
		{
			int max = Math.Max(0, GetVisibleNodes().Count - VisibleRowCount);
			topRow = Math.Max(0, Math.Min(max, topRow - Math.Sign(e.Delta) * 3));
			Invalidate();
			base.OnMouseWheel(e);
		}

		protected override bool IsInputKey(Keys keyData)
		{
			switch (keyData & Keys.KeyCode)
			{
				case Keys.Up:
				case Keys.Down:
				case Keys.Left:
				case Keys.Right:
					return true;
			}
			return base.IsInputKey(keyData);
		}

		/// <summary>
		/// Only the four arrow keys move the focus or expand here. DevExpress also handles Home,
		/// End, Page Up and Page Down.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			IList visible = GetVisibleNodes();
			int index = focusedNode == null ? -1 : visible.IndexOf(focusedNode);
			switch (e.KeyCode)
			{
				case Keys.Up:
					if (index > 0) FocusedNode = (TreeListNode)visible[index - 1];
					break;
				case Keys.Down:
					if (index + 1 < visible.Count) FocusedNode = (TreeListNode)visible[index + 1];
					break;
				case Keys.Right:
					if (focusedNode != null) focusedNode.Expanded = true;
					break;
				case Keys.Left:
					if (focusedNode != null) focusedNode.Expanded = false;
					break;
			}
			base.OnKeyDown(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			if (appearance.Empty.Options.UseBackColor && !appearance.Empty.BackColor.IsEmpty) g.Clear(appearance.Empty.BackColor);
			int header = HeaderHeight;
			ArrayList shown = ShownColumns();
			if (header > 0)
			{
				int hx = IndicatorWidth + ImagesWidth + (OptionsView.ShowRoot ? IndentWidth : 0);
				g.FillRectangle(SystemBrushes.Control, 0, 0, Width, header);
				foreach (TreeListColumn column in shown)
				{
					Rectangle r = new Rectangle(hx, 0, ColumnWidth(column, shown), header);
					TextRenderer.DrawText(g, column.Caption ?? column.FieldName, Font, r, ForeColor, columnPanelRowHeight > 0 ? TextFormatFlags.Top | TextFormatFlags.EndEllipsis : TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
					g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
					hx += r.Width;
				}
			}
			IList visible = GetVisibleNodes();
			for (int row = topRow; row < visible.Count; row++)
			{
				int y = header + (row - topRow) * RowHeight;
				if (y > Height) break;
				TreeListNode node = (TreeListNode)visible[row];
				bool focused = node == focusedNode || selection.Contains(node);
				if (focused && !OptionsView.ShowIndentAsRowStyle) g.FillRectangle(SystemBrushes.Highlight, 0, y, Width, RowHeight);
				int x = IndicatorWidth + IndentOf(node);
				if (OptionsView.ShowButtons && node.HasChildren)
				{
					Rectangle box = new Rectangle(x - IndentWidth + 4, y + (RowHeight - 9) / 2, 8, 8);
					g.DrawRectangle(SystemPens.ControlDark, box);
					g.DrawLine(SystemPens.ControlText, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
					if (!node.Expanded) g.DrawLine(SystemPens.ControlText, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
				}
				if (StateImageList != null)
				{
					GetStateImageEventArgs args = new GetStateImageEventArgs(node, node.StateImageIndex);
					if (GetStateImage != null) GetStateImage(this, args);
					DrawImage(g, StateImageList, args.NodeImageIndex, x, y);
					x += ImageWidth;
				}
				if (SelectImageList != null)
				{
					DrawImage(g, SelectImageList, SelectImageIndexOf(node), x, y);
					x += ImageWidth;
				}
				if (focused && OptionsView.ShowIndentAsRowStyle) g.FillRectangle(SystemBrushes.Highlight, x, y, Width - x, RowHeight);
				// Cells line up with the column headers; the first column gives up the node's indent.
				int columnX = IndicatorWidth + ImagesWidth + (OptionsView.ShowRoot ? IndentWidth : 0);
				foreach (TreeListColumn column in shown)
				{
					int columnWidth = ColumnWidth(column, shown);
					if (x < columnX) x = columnX;
					Rectangle bounds = new Rectangle(x, y, Math.Max(0, columnX + columnWidth - x), RowHeight);
					columnX += columnWidth;
					object value = node.GetValue(column);
					CustomDrawNodeCellEventArgs args = new CustomDrawNodeCellEventArgs(g, bounds, node, column, value, value == null ? string.Empty : value.ToString(), focused);
					args.Appearance.Font = Font;
					args.Appearance.ForeColor = focused ? SystemColors.HighlightText : ForeColor;
					if (CustomDrawNodeCell != null) CustomDrawNodeCell(this, args);
					if (!args.Handled)
					{
						args.Appearance.DrawString(args.Cache, args.CellText, bounds);
					}
					if (OptionsView.ShowVertLines) g.DrawLine(SystemPens.ControlLight, bounds.Right - 1, y, bounds.Right - 1, y + RowHeight);
					x += bounds.Width;
				}
				if (OptionsView.ShowHorzLines) g.DrawLine(SystemPens.ControlLight, 0, y + RowHeight - 1, Width, y + RowHeight - 1);
			}
		}

		private int HeaderHeight
		{
			get { return OptionsView.ShowColumns ? (columnPanelRowHeight > 0 ? columnPanelRowHeight : RowHeight + 2) : 0; }
		}

		private int IndicatorWidth
		{
			// The indicator strip is 12 pixels wide and left blank. DevExpress paints the
			// indicator panel and marks the focused row in it.
			get { return OptionsView.ShowIndicator ? 12 : 0; }
		}

		private int ImagesWidth
		{
			get { return (StateImageList != null ? ImageWidth : 0) + (SelectImageList != null ? ImageWidth : 0); }
		}

		private int VisibleRowCount
		{
			get { return Math.Max(1, (Height - HeaderHeight) / RowHeight); }
		}

		private int IndentOf(TreeListNode node)
		{
			return (node.Level + (OptionsView.ShowRoot ? 1 : 0)) * IndentWidth;
		}

		private int SelectImageIndexOf(TreeListNode node)
		{
			if (!string.IsNullOrEmpty(ImageIndexFieldName))
			{
				object value = node.GetValue(ImageIndexFieldName);
				if (value is int) return (int)value;
			}
			return node == focusedNode && node.SelectImageIndex >= 0 ? node.SelectImageIndex : node.ImageIndex;
		}

		private static void DrawImage(Graphics g, object images, int index, int x, int y)
		{
			ImageList list = images as ImageList;
			if (list == null || index < 0 || index >= list.Images.Count) return;
			g.DrawImage(list.Images[index], x + 1, y + 1);
		}

		private ArrayList ShownColumns()
		{
			ArrayList shown = new ArrayList();
			foreach (TreeListColumn column in columns)
			{
				if (column.VisibleIndex >= 0) shown.Add(column);
			}
			shown.Sort(new VisibleIndexComparer());
			return shown;
		}

		private int ColumnWidth(TreeListColumn column, ArrayList shown)
		{
			if (OptionsView.AutoWidth && shown.Count > 0)
			{
				// The shown columns share the width in proportion to their Width; the last takes the rest.
				int available = Width - (IndicatorWidth + ImagesWidth + (OptionsView.ShowRoot ? IndentWidth : 0));
				int total = 0;
				foreach (TreeListColumn other in shown)
				{
					total += other.Width;
				}
				int before = 0;
				foreach (TreeListColumn other in shown)
				{
					int share = total > 0 ? available * other.Width / total : available / shown.Count;
					if (other == column)
					{
						return Math.Max(column.MinWidth, shown[shown.Count - 1] == column ? available - before : share);
					}
					before += Math.Max(other.MinWidth, share);
				}
			}
			return column.Width;
		}

		private TreeListColumn ColumnAt(int px)
		{
			ArrayList shown = ShownColumns();
			int x = IndicatorWidth + ImagesWidth + (OptionsView.ShowRoot ? IndentWidth : 0);
			foreach (TreeListColumn column in shown)
			{
				int w = ColumnWidth(column, shown);
				if (px >= x && px < x + w) return column;
				x += w;
			}
			return null;
		}

		private void EnsureVisible(TreeListNode node)
		{
			if (node == null) return;
			for (TreeListNode parent = node.ParentNode; parent != null; parent = parent.ParentNode)
			{
				if (!parent.Expanded) parent.Expanded = true;
			}
			int index = GetVisibleNodes().IndexOf(node);
			if (index < topRow) topRow = index;
			else if (index >= topRow + VisibleRowCount) topRow = index - VisibleRowCount + 1;
		}

		private static void AddVisible(TreeListNodes list, ArrayList result)
		{
			foreach (TreeListNode node in list)
			{
				if (!node.Visible) continue;
				result.Add(node);
				if (node.Expanded) AddVisible(node.Nodes, result);
			}
		}

		private static void SetExpanded(TreeListNodes list, bool expanded)
		{
			foreach (TreeListNode node in list)
			{
				node.Expanded = expanded;
				SetExpanded(node.Nodes, expanded);
			}
		}

		private static bool IsDescendant(TreeListNode node, TreeListNode ancestor)
		{
			for (TreeListNode parent = node.ParentNode; parent != null; parent = parent.ParentNode)
			{
				if (parent == ancestor) return true;
			}
			return false;
		}

		private class VisibleIndexComparer : IComparer
		{
			public int Compare(object x, object y)
			{
				return ((TreeListColumn)x).VisibleIndex.CompareTo(((TreeListColumn)y).VisibleIndex);
			}
		}
	}
}
