/*
 * Callback signature receiving the CurveModel that reports its own change.
 */
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content
{
	public delegate void CurveModelChangedHandler (CurveModel sender);
}
