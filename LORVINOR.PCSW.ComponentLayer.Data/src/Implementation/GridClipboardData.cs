/*
 * Serializable clipboard content from a grid: a list of data with a row and column index, all set
 * once in the constructor. It is exposed through IGridClipboard and IClipboardContent. Data
 * returns the given list itself, not a copy.
 */
using System;
using System.Collections;
using LORVINOR.PCSW.Interface.Data.Presentation;

namespace LORVINOR.PCSW.ComponentLayer.Data.Implementation
{
    [Serializable]
    public class GridClipboardData : IGridClipboard, IClipboardContent
    {
        readonly IList data;
        readonly int rowIndex;
        readonly int colIndex;

        public GridClipboardData(int rowIndex, int colIndex, IList data)
        {
            this.data = data;
            this.rowIndex = rowIndex;
            this.colIndex = colIndex;
        }

        public object Data
        {
            get { return data;  }
        }

        public int RowIndex
        {
            get { return rowIndex; }
        }

        public int ColumnIndex
        {
            get { return colIndex; }
        }
    }
}
