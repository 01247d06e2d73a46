/*
 * Captures the GridCell array of another IGridCells when constructed and returns that same array;
 * it is shared, not copied.
 */
using DevExpress.XtraGrid.Views.Base;
using LORVINOR.PCSW.Interface.Data.Presentation;

namespace LORVINOR.PCSW.ComponentLayer.Data.Implementation
{
    public class ExtractRangeData : IGridCells
    {
        GridCell[] data;

        public ExtractRangeData(IGridCells data)
        {
            this.data = data.Data;
        }

        public GridCell[] Data
        {
            get { return data; }
        }
    }
}
