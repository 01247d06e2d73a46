/*
 * Untyped clipboard payload; the grid clipboard adds a row and a column index.
 */
namespace LORVINOR.PCSW.Interface.Data.Presentation
{
	public interface IClipboardContent
	{
		object Data { get; }
	}
}
