namespace LORVINOR.PCSW.Interface.WinFormBase
{
	///Test Automation Interface
	///Add this interface to all control where test automation is to be applied

	public interface ITestAutomation
	{
		/// <summary>
		/// Identifier used by test automation to find the control.
		/// </summary>
		string	AutomationID
		{ get; set; }
	}
}
