using PrireLin.BaseLib.CALTEZO.Diagram.DataModel.Content;

namespace PrireLin.BaseLib.CALTEZO.Diagram.ViewModel
{
	/// <summary>
	/// Raised when the symbols drawn on the curves changed.
	/// </summary>
	public delegate void EcCurveLayerViewModelSymbolCurveChangedHandler (EcCurveLayerViewModel sender);

	/// <summary>
	/// Raised when the set of curves shown changed, with the curve added (null when none was added).
	/// </summary>
	public delegate void EcCurveLayerViewModelCurveSetChangedHandler (EcCurveLayerViewModel sender,
		CurveModel addedCurve);

	/// <summary>
	/// Raised when the data of a shown curve changed.
	/// </summary>
	public delegate void EcCurveLayerViewModelCurveDataChangedHandler (EcCurveLayerViewModel sender,
		CurveModel curve);

	/// <summary>
	/// Raised with the name of the line property that changed.
	/// </summary>
	public delegate void EcCurveLayerViewModelCurveLinesChangedHandler (EcCurveLayerViewModel sender,
		string property);
}
