namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel.EnvCurve
{
	/// <summary>
	/// Raised when the fill levels of the current record changed.
	/// </summary>
	public delegate void TtContentViewModelFillLevelsChangedHandler (TtContentViewModel sender);
}
