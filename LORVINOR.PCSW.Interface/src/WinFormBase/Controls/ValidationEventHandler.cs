/*
 * Handler receiving the validator whose validation was updated.
 */
namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	public delegate void ValidationEventHandler(IValidator validator);
}
