/*
 * Four log categories with fixed values 0 to 3; Info is the default.
 */
namespace PrireLin.BaseLib.CALTEZO.UserInteraction
{
	public enum LogType
	{
		Info	= 0,
		Trace	= 1,
		Error	= 2,
		Debug	= 3
	}
}
