/*
 * Callback signature receiving the ContentModel and the CurveModel whose editing began.
 */
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content
{
	public delegate void ContentModelCurveEditingBegun (ContentModel sender, CurveModel curve);
}
