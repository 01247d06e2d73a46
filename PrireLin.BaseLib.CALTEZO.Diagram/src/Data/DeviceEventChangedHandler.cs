using PrireLin.BaseLib.CALTEZO.Diagram.Data;

namespace PrireLin.BaseLib.CALTEZO.Diagram.Data
{
	/// <summary>
	/// Change-Event für ein Gerätevorfall-Modell geworfen.
	/// </summary>
	public delegate void DeviceEventChangedHandler (DeviceEvent deviceEvent);
}
