// Stand-in for the DevExpress library, written from this project's callers.
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Grid
{
	/// <summary>The table view of a grid control.</summary>
	public class GridView : Component
	{
	}
}
