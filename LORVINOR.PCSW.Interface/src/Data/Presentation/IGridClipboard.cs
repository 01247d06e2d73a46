/*
 * Clipboard content that also carries a row index and a column index.
 */
namespace LORVINOR.PCSW.Interface.Data.Presentation
{
	public interface IGridClipboard : IClipboardContent
	{
		 int RowIndex { get; }
		 int ColumnIndex { get; }
	}
}
