namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
	/// <summary>
	/// Raised with the name of the line property that changed.
	/// </summary>
	public delegate void TtTankTraceLineLayerViewModelLinesChangedHandler (TtTankTraceLineLayerViewModel sender,
		string property);
}
