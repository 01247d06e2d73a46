using PrireLin.BaseLib.CALTEZO.Diagram.Curve;
using PrireLin.BaseLib.CALTEZO.Diagram.Scales;

namespace PrireLin.BaseLib.CALTEZO.Diagram.OperationControl
{
	/// <summary>
	/// Asks watchers to accept or reject new scale settings (see ScaleSettingsValidationEventArgs).
	/// </summary>
	public delegate void ScaleSettingsValidationHandler (DiagramControl sender,
		ScaleSettingsValidationEventArgs eventArgs);

	/// <summary>
	/// Tells watchers which scale settings changed.
	/// </summary>
	public delegate void ScaleSettingsChangedHandler (DiagramControl sender,
		ScaleSettingsChangedEventArgs eventArgs);

	/// <summary>
	/// Tells watchers that curve editing ended.
	/// </summary>
	public delegate void CurveEditingEndedHandler (DiagramControl sender,
		CurveEditingEndedEventArgs eventArgs);

	/// <summary>
	/// Tells watchers that moving a curve started.
	/// </summary>
	public delegate void CurveMovingStartedHandler (DiagramControl sender,
		CurveMovingStartedEventArgs eventArgs);

	/// <summary>
	/// Tells watchers that moving a curve ended.
	/// </summary>
	public delegate void CurveMovingEndedHandler (DiagramControl sender,
		CurveMovingEndedEventArgs eventArgs);
}
