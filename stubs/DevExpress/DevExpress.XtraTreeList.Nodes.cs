// Stand-in for the DevExpress library, written from this project's callers.
using System;

namespace DevExpress.XtraTreeList.Nodes
{
	/// <summary>One node of a tree list.</summary>
	public class TreeListNode
	{
		private readonly System.Collections.Hashtable values = new System.Collections.Hashtable();
		private readonly TreeListNodes nodes;
		private TreeListNode parentNode;
		internal DevExpress.XtraTreeList.TreeList treeList;
		private bool expanded;
		private static int nextId;
		private readonly int id = System.Threading.Interlocked.Increment(ref nextId);

		public TreeListNode()
		{
			nodes = new TreeListNodes(this);
		}

		/// <summary>The child nodes.</summary>
		public TreeListNodes Nodes
		{
			get { return nodes; }
		}

		/// <summary>The node above, or null for a root node.</summary>
		public TreeListNode ParentNode
		{
			get { return parentNode; }
			internal set { parentNode = value; }
		}

		public DevExpress.XtraTreeList.TreeList TreeList
		{
			get { return treeList; }
		}

		public int Id
		{
			get { return id; }
		}

		/// <summary>Depth below the roots (roots are level 0).</summary>
		public int Level
		{
			get { return parentNode == null ? 0 : parentNode.Level + 1; }
		}

		private bool? hasChildren;

		/// <summary>Whether the node shows an expand button: it has child nodes, or was marked (children loaded on expanding).</summary>
		public bool HasChildren
		{
			get { return nodes.Count > 0 || (hasChildren ?? false); }
			set { hasChildren = value; Refresh(); }
		}

		public bool Expanded
		{
			get { return expanded; }
			set
			{
				if (value && !expanded && treeList != null && !treeList.RaiseBeforeExpand(this)) return;
				expanded = value;
				Refresh();
			}
		}

		/// <summary>Whether this is the focused node of its tree.</summary>
		public bool Focused
		{
			get { return treeList != null && treeList.FocusedNode == this; }
		}

		public object Tag { get; set; }

		private bool visible = true;

		/// <summary>Whether the node (and with it its children) is shown.</summary>
		public bool Visible
		{
			get { return visible; }
			set { visible = value; Refresh(); }
		}

		public int ImageIndex { get; set; } = -1;

		public int SelectImageIndex { get; set; } = -1;

		public int StateImageIndex { get; set; } = -1;

		/// <summary>
		/// Value of a cell; column may be a TreeListColumn, a field name or a column index.
		/// </summary>
		public object GetValue(object column)
		{
			object key = KeyOf(column);
			return key == null ? null : values[key];
		}

		public void SetValue(object column, object value)
		{
			object key = KeyOf(column);
			if (key == null) return;
			values[key] = value;
			if (treeList != null) treeList.RaiseCellValueChanged(this, column as DevExpress.XtraTreeList.Columns.TreeListColumn, value);
			Refresh();
		}

		/// <summary>Text shown for a cell.</summary>
		public string GetDisplayText(object column)
		{
			object value = GetValue(column);
			return value == null ? string.Empty : value.ToString();
		}

		public object this[object column]
		{
			get { return GetValue(column); }
			set { SetValue(column, value); }
		}

		/// <summary>A column's value is kept under its field name, or, in a column without one (unbound), under the column itself.</summary>
		private object KeyOf(object column)
		{
			DevExpress.XtraTreeList.Columns.TreeListColumn col = column as DevExpress.XtraTreeList.Columns.TreeListColumn;
			if (col != null) return col.FieldName.Length > 0 ? (object)col.FieldName : col;
			if (column is int)
			{
				if (treeList == null || (int)column < 0 || (int)column >= treeList.Columns.Count) return null;
				return KeyOf(treeList.Columns[(int)column]);
			}
			return column == null ? null : column.ToString();
		}

		private void Refresh()
		{
			if (treeList != null) treeList.Invalidate();
		}
	}

	/// <summary>The child nodes of a node or the root nodes of a tree list.</summary>
	public class TreeListNodes : System.Collections.CollectionBase
	{
		private readonly TreeListNode owner;
		private readonly DevExpress.XtraTreeList.TreeList ownerList;

		public TreeListNodes(TreeListNode owner)
		{
			this.owner = owner;
		}

		public TreeListNodes(DevExpress.XtraTreeList.TreeList ownerList)
		{
			this.ownerList = ownerList;
		}

		public TreeListNode this[int index]
		{
			get { return (TreeListNode)List[index]; }
		}

		public TreeListNode FirstNode
		{
			get { return Count == 0 ? null : this[0]; }
		}

		public TreeListNode LastNode
		{
			get { return Count == 0 ? null : this[Count - 1]; }
		}

		public TreeListNode ParentNode
		{
			get { return owner; }
		}

		public int Add(TreeListNode node)
		{
			return List.Add(node);
		}

		public void Remove(TreeListNode node)
		{
			List.Remove(node);
		}

		public int IndexOf(TreeListNode node)
		{
			return List.IndexOf(node);
		}

		/// <summary>Moves the node at index from to index to, without removing it from the tree.</summary>
		internal void Move(int from, int to)
		{
			object node = InnerList[from];
			InnerList.RemoveAt(from);
			InnerList.Insert(Math.Max(0, Math.Min(to, InnerList.Count)), node);
		}

		internal DevExpress.XtraTreeList.TreeList TreeList
		{
			get { return ownerList ?? (owner == null ? null : owner.treeList); }
		}

		protected override void OnInsertComplete(int index, object value)
		{
			TreeListNode node = (TreeListNode)value;
			node.ParentNode = owner;
			Attach(node, TreeList);
			if (TreeList != null) TreeList.Invalidate();
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			TreeListNode node = (TreeListNode)value;
			DevExpress.XtraTreeList.TreeList list = TreeList;
			node.ParentNode = null;
			Attach(node, null);
			if (list != null) list.NodeRemoved(node);
		}

		protected override void OnClear()
		{
			DevExpress.XtraTreeList.TreeList list = TreeList;
			foreach (TreeListNode node in List)
			{
				node.ParentNode = null;
				Attach(node, null);
				if (list != null) list.NodeRemoved(node);
			}
		}

		private static void Attach(TreeListNode node, DevExpress.XtraTreeList.TreeList list)
		{
			node.treeList = list;
			foreach (TreeListNode child in node.Nodes)
			{
				Attach(child, list);
			}
		}
	}
}
