// Stand-in for the DevExpress library, written from this project's callers.
namespace DevExpress.XtraGrid.Views.Base
{
	/// <summary>One cell of a grid view.</summary>
	public class GridCell
	{
	}

	/// <summary>A way of showing the data of a grid control.</summary>
	public class BaseView : System.ComponentModel.Component
	{
		private DevExpress.XtraGrid.GridControl gridControl;

		public BaseView()
		{
		}

		public BaseView(DevExpress.XtraGrid.GridControl gridControl)
		{
			this.gridControl = gridControl;
		}

		/// <summary>The grid control this view shows its data in.</summary>
		public DevExpress.XtraGrid.GridControl GridControl
		{
			get { return gridControl; }
		}

		internal void SetGridControl(DevExpress.XtraGrid.GridControl owner)
		{
			gridControl = owner;
		}
	}
}
