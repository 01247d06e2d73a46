using PrireLin.BaseLib.CALTEZO.Diagram.Data;

namespace PrireLin.BaseLib.CALTEZO.Diagram.Data
{
	/// <summary>
	/// Darstellungsteil des Gerätevorfall-Modells geändert.
	/// </summary>
	public delegate void DeviceEventViewChangedHandler (DeviceEventViewData_ deviceEventView);
}
