/*
 * Callback signature receiving the DescriptionModel and the CurveDescriptionModel that was added
 * to it.
 */
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description
{
	public delegate void DescriptionModelCurveDescriptionAddedHandler (DescriptionModel sender,
		CurveDescriptionModel curveDesc);
}
