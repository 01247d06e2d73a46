/*
 * Callback signature that receives the CurveCursor whose binding changed.
 */
using PrireLin.BaseLib.CALTEZO.Diagram.Cursors;

namespace PrireLin.BaseLib.CALTEZO.Diagram.Cursors
{
	public delegate void CursorBindingChangedHandler (CurveCursor cursor);
}
