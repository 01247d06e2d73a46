// Stand-in for the DevExpress library, written from this project's callers.
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Grid
{
	/// <summary>The table view of a grid control.</summary>
	public class GridView : DevExpress.XtraGrid.Views.Base.BaseView
	{
		public GridView()
		{
		}

		public GridView(DevExpress.XtraGrid.GridControl ownerGrid)
			: base(ownerGrid)
		{
		}

		private System.Windows.Forms.DataGridView Table
		{
			get { return GridControl == null ? null : GridControl.Table; }
		}

		public int RowCount
		{
			get { return Table == null ? 0 : Table.Rows.Count; }
		}

		/// <summary>Index of the row holding the current cell; -1 when there is none.</summary>
		public int FocusedRowHandle
		{
			// With no current cell this stub gives -1, where DevExpress gives
			// GridControl.InvalidRowHandle, and -1 there marks a group row.
			get { return Table == null || Table.CurrentCell == null ? -1 : Table.CurrentCell.RowIndex; }
			set
			{
				if (Table != null && value >= 0 && value < Table.Rows.Count)
				{
					int column = Table.CurrentCell == null ? FirstVisibleColumn() : Table.CurrentCell.ColumnIndex;
					if (column >= 0)
					{
						Table.CurrentCell = Table.Rows[value].Cells[column];
					}
				}
			}
		}

		/// <summary>The column of the current cell, or null when there is none.</summary>
		public DevExpress.XtraGrid.Columns.GridColumn FocusedColumn
		{
			get
			{
				if (Table == null || Table.CurrentCell == null)
				{
					return null;
				}
				return GetColumn(Table.CurrentCell.ColumnIndex);
			}
		}

		public object GetRowCellValue(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column)
		{
			if (!IsValidCell(rowHandle, column))
			{
				return null;
			}
			return Table.Rows[rowHandle].Cells[column.ColumnHandle].Value;
		}

		public void SetRowCellValue(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column, object value)
		{
			if (IsValidCell(rowHandle, column))
			{
				Table.Rows[rowHandle].Cells[column.ColumnHandle].Value = value ?? System.DBNull.Value;
			}
		}

		/// <summary>Ends editing and writes the current row into the data source; false when that fails.</summary>
		public bool UpdateCurrentRow()
		{
			if (Table == null)
			{
				return false;
			}
			try
			{
				Table.EndEdit();
				if (Table.DataSource != null && Table.BindingContext != null)
				{
					Table.BindingContext[Table.DataSource, Table.DataMember].EndCurrentEdit();
				}
				return true;
			}
			catch (System.Exception)
			{
				return false;
			}
		}

		private DevExpress.XtraGrid.Columns.GridColumn GetColumn(int index)
		{
			System.Windows.Forms.DataGridViewColumn column = Table.Columns[index];
			// Each call builds a new GridColumn, so two reads of FocusedColumn give different
			// objects, unlike DevExpress, which hands back the column object held in the view's
			// Columns collection.
			DevExpress.XtraGrid.Columns.GridColumn result = new DevExpress.XtraGrid.Columns.GridColumn(index, column.DataPropertyName, column.HeaderText);
			result.VisibleIndex = column.Visible ? column.DisplayIndex : -1;
			return result;
		}

		private int FirstVisibleColumn()
		{
			foreach (System.Windows.Forms.DataGridViewColumn column in Table.Columns)
			{
				if (column.Visible)
				{
					return column.Index;
				}
			}
			return -1;
		}

		private bool IsValidCell(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column)
		{
			return Table != null && column != null && rowHandle >= 0 && rowHandle < Table.Rows.Count
				&& column.ColumnHandle >= 0 && column.ColumnHandle < Table.Columns.Count;
		}
	}
}
