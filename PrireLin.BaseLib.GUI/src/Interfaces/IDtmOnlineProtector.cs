namespace PrireLin.BaseLib.GUI.Interfaces
{
	/// <summary>
	/// Overlay shown over a form while the device connection is missing; Content is the image shown.
	/// </summary>
	public interface IDtmOnlineProtector
	{
		object Content { get; set; }
	}
}
