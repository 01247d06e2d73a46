/*
 * Callback signature receiving the DescriptionModel and the MarkerDescriptionModel that was added
 * to it.
 */
using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description
{
	public delegate void DescriptionModelMarkerDescriptionAddedHandler (DescriptionModel sender,
		MarkerDescriptionModel markerDesc);
}
