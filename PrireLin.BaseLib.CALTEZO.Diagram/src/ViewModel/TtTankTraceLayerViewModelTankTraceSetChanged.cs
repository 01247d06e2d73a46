namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
	/// <summary>
	/// Raised when the set of tank traces shown by the layer changed.
	/// </summary>
	public delegate void TtTankTraceLayerViewModelTankTraceSetChanged (TtTankTraceLayerViewModel sender);
}
