using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Description
{
	/// <summary>
	/// Raised with the marker description just removed.
	/// </summary>
	public delegate void DescriptionModelMarkerDescriptionRemovedHandler (DescriptionModel sender,
		MarkerDescriptionModel markerDesc);
}
