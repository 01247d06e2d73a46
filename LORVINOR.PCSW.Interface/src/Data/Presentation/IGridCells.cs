/*
 * Exposes an array of DevExpress grid cells as its data.
 */
using DevExpress.XtraGrid.Views.Base;

namespace LORVINOR.PCSW.Interface.Data.Presentation
{
	public interface IGridCells
	{
		 GridCell[] Data { get; }
	}
}
