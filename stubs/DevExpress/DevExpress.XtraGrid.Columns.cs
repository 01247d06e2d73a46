// Stand-in for the DevExpress library, written from this project's callers.
namespace DevExpress.XtraGrid.Columns
{
	/// <summary>One column of a grid view.</summary>
	public class GridColumn
	{
		public GridColumn()
			: this(-1, string.Empty, string.Empty)
		{
		}

		public GridColumn(int columnHandle, string fieldName, string caption)
		{
			ColumnHandle = columnHandle;
			FieldName = fieldName;
			Caption = caption;
			VisibleIndex = columnHandle;
		}

		/// <summary>Index of the column in the grid's data; -1 when it stands for none.</summary>
		public int ColumnHandle { get; internal set; }

		public string FieldName { get; set; }

		public string Caption { get; set; }

		public int VisibleIndex { get; set; }

		public object Tag { get; set; }
	}
}
