// Stand-in for the DevExpress library, written from this project's callers.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
	/// <summary>Data grid: shows its DataSource in a table; the rows and columns are reached through its view.</summary>
	public class GridControl : UserControl
	{
		private readonly DataGridView table;
		private BaseView mainView;

		public GridControl()
		{
			table = new DataGridView();
			table.Dock = DockStyle.Fill;
			table.AllowUserToAddRows = false;
			table.AutoGenerateColumns = true;
			table.RowHeadersVisible = false;
			table.SelectionMode = DataGridViewSelectionMode.CellSelect;
			// The grid keeps its own binding context, so binding works even where the parent's
			// binding context handling is switched off.
			table.BindingContext = new BindingContext();
			Controls.Add(table);
			mainView = new GridView(this);
		}

		/// <summary>The data shown: a DataView, DataTable or list.</summary>
		[Bindable(true)]
		public object DataSource
		{
			get { return table.DataSource; }
			set { table.DataSource = value; }
		}

		public string DataMember
		{
			get { return table.DataMember; }
			set { table.DataMember = value; }
		}

		/// <summary>The view that shows the data.</summary>
		public BaseView MainView
		{
			get { return mainView; }
			set
			{
				mainView = value;
				if (mainView != null)
				{
					mainView.SetGridControl(this);
				}
			}
		}

		/// <summary>The view that has the focus; here always the main view.</summary>
		public BaseView FocusedView
		{
			get { return mainView; }
			set { MainView = value; }
		}

		/// <summary>The table control that shows the rows.</summary>
		public DataGridView Table
		{
			get { return table; }
		}

		public void RefreshDataSource()
		{
			table.Refresh();
		}
	}
}
