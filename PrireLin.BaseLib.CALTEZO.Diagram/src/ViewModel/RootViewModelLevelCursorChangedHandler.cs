namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
	/// <summary>
	/// Raised when the level cursor changed.
	/// </summary>
	public delegate void RootViewModelLevelCursorChangedHandler (RootViewModel sender);
}
