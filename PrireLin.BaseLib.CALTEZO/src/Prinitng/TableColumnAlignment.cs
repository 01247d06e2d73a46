/*
 * Column alignments numbered implicitly 0 to 2; Left is the default.
 */
namespace PrireLin.BaseLib.CALTEZO.Prinitng
{
	public enum TableColumnAlignment
	{
		Left,
		Right,
		Center
	}
}
