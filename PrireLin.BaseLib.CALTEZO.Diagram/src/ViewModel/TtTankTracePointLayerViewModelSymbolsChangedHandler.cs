namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
	/// <summary>
	/// Raised with the name of the symbol property that changed.
	/// </summary>
	public delegate void TtTankTracePointLayerViewModelSymbolsChangedHandler (TtTankTracePointLayerViewModel sender,
		string property);
}
