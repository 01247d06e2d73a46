/*
 * Two input modes with fixed values; BlockMode, at zero, is the default.
 */
namespace PrireLin.BaseLib.CALTEZO.Enumeration
{
	public enum InputMode
	{
		BlockMode	= 0,
		DirectMode	= 1
	}
}
