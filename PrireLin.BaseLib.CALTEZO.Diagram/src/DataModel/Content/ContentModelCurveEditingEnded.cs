/*
 * Callback signature receiving the ContentModel and the CurveModel whose editing ended.
 */
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content
{
	public delegate void ContentModelCurveEditingEnded (ContentModel sender, CurveModel curve);
}
