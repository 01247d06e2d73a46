/*
 * Handler taking a file name; the grid control's DroppedFilename event uses it.
 */
namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	public delegate void DroppedFileNameHandler(object sender, string filename);
}
