using PrireLin.BaseLib.CALTEZO.Diagram.Data;

namespace PrireLin.BaseLib.CALTEZO.Diagram.Data
{
	/// <summary>
	/// Datenteil des Gerätevorfall-Modells geändert.
	/// </summary>
	public delegate void DeviceEventDataChangedHandler (DeviceEventData_ deviceEventData);
}
