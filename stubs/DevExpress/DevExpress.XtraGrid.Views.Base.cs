// Stand-in for the DevExpress library, written from this project's callers.
namespace DevExpress.XtraGrid.Views.Base
{
	/// <summary>One cell of a grid view.</summary>
	public class GridCell
	{
	}
}
