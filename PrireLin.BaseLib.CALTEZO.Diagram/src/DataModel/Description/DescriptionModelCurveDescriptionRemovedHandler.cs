/*
 * Callback signature receiving the DescriptionModel and the CurveDescriptionModel that was removed
 * from it.
 */
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description
{
	public delegate void DescriptionModelCurveDescriptionRemovedHandler (DescriptionModel sender,
		CurveDescriptionModel curveDesc);
}
