// Stand-in for the DevExpress library, written from this project's callers.
using System.Collections;

namespace DevExpress.XtraTreeList.Columns
{
	/// <summary>Per-column behaviour switches.</summary>
	public class TreeListOptionsColumn
	{
		public bool AllowEdit = true;
		public bool AllowMove = true;
		public bool AllowMoveToCustomizationForm = true;
		public bool AllowSort = true;
		public bool ReadOnly;
		public bool ShowInCustomizationForm = true;
		/// <summary>Whether the user may resize the column.</summary>
		public bool AllowSize = true;
		/// <summary>Whether the column keeps its width when the tree is resized.</summary>
		public bool FixedWidth;
	}

	/// <summary>One column of a tree list: which node value it shows (FieldName) and where.</summary>
	public class TreeListColumn
	{
		private string fieldName = string.Empty;
		private int visibleIndex = -1;
		private int width = 75;
		private int minWidth = 20;
		private readonly TreeListOptionsColumn optionsColumn = new TreeListOptionsColumn();
		internal TreeList owner;

		public string Name { get; set; }

		public string Caption { get; set; }

		public object Tag { get; set; }

		public string FieldName
		{
			get { return fieldName; }
			set { fieldName = value ?? string.Empty; }
		}

		/// <summary>Position among the shown columns; negative hides the column (its values stay stored).</summary>
		public int VisibleIndex
		{
			get { return visibleIndex; }
			set { visibleIndex = value; if (owner != null) owner.Invalidate(); }
		}

		public bool Visible
		{
			get { return visibleIndex >= 0; }
			set { if (value != Visible) VisibleIndex = value ? (owner != null ? owner.Columns.VisibleCount : 0) : -1; }
		}

		public int Width
		{
			get { return width; }
			set { width = value < minWidth ? minWidth : value; if (owner != null) owner.Invalidate(); }
		}

		public int MinWidth
		{
			get { return minWidth; }
			set { minWidth = value; if (width < minWidth) width = minWidth; }
		}

		/// <summary>Index in the tree list's column collection.</summary>
		public int AbsoluteIndex
		{
			get { return owner == null ? -1 : owner.Columns.IndexOf(this); }
		}

		public TreeListOptionsColumn OptionsColumn
		{
			get { return optionsColumn; }
		}

		public TreeList TreeList
		{
			get { return owner; }
		}
	}

	/// <summary>The columns of a tree list, in the order added.</summary>
	public class TreeListColumnCollection : CollectionBase
	{
		private readonly TreeList owner;

		public TreeListColumnCollection(TreeList owner)
		{
			this.owner = owner;
		}

		public TreeListColumn this[int index]
		{
			get { return (TreeListColumn)List[index]; }
		}

		/// <summary>The column with this field name, or null.</summary>
		public TreeListColumn this[string fieldName]
		{
			get
			{
				foreach (TreeListColumn column in List)
				{
					if (column.FieldName == fieldName) return column;
				}
				return null;
			}
		}

		public int Add(TreeListColumn column)
		{
			return List.Add(column);
		}

		public TreeListColumn Add()
		{
			TreeListColumn column = new TreeListColumn();
			List.Add(column);
			return column;
		}

		public void AddRange(TreeListColumn[] columns)
		{
			foreach (TreeListColumn column in columns)
			{
				List.Add(column);
			}
		}

		public int IndexOf(TreeListColumn column)
		{
			return List.IndexOf(column);
		}

		/// <summary>Number of columns with a non-negative VisibleIndex.</summary>
		public int VisibleCount
		{
			get
			{
				int count = 0;
				foreach (TreeListColumn column in List)
				{
					if (column.VisibleIndex >= 0) count++;
				}
				return count;
			}
		}

		protected override void OnInsertComplete(int index, object value)
		{
			((TreeListColumn)value).owner = owner;
			if (owner != null) owner.Invalidate();
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			((TreeListColumn)value).owner = null;
			if (owner != null) owner.Invalidate();
		}
	}
}
