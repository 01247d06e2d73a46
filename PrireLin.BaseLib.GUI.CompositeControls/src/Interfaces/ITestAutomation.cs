namespace PrireLin.BaseLib.GUI.CompositeControls.PresentationLayer.Interfaces
{
	/// <summary>
	/// Summary description for ITestAutomation.
	/// </summary>
	public interface ITestAutomation
	{
		/// <summary>
		/// Implementations copy this value into AccessibleName.
		/// </summary>
		string AutomationID { get; set; }
	}
}
