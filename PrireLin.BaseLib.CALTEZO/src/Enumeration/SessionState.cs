/*
 * Five session states numbered 0 to 4; Uninitialized, at zero, is the default.
 */
namespace PrireLin.BaseLib.CALTEZO.Enumeration
{
	
	#region SessionState Enum definition
	
	public enum SessionState
	{
		Uninitialized	= 0,
		Running			= 1,
		Frozen			= 2,
		Locked			= 3,
		Disabled		= 4
	}
	
	#endregion
}
