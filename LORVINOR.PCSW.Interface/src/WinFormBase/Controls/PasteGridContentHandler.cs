/*
 * Handler receiving pasted data together with its start row and start column index.
 */
namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	public delegate void PasteGridContentHandler(object sender, int startRowIndex, int startColumnIndex, object data);
}
