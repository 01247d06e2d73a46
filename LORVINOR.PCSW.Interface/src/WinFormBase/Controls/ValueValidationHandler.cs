/*
 * Handler receiving a value and whether it passed validation.
 */
namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	public delegate void ValueValidationHandler(object sender, object val, bool isValid);
}
