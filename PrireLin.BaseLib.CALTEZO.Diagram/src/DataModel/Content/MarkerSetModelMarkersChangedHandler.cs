using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;

namespace PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content
{
	/// <summary>
	/// Markierungen geändert.
	/// </summary>
	public delegate void MarkerSetModelMarkersChangedHandler (MarkerSetModel sender);
}
