/*
 * Three vertical alignments numbered 0 to 2; Top, at zero, is the default.
 */
namespace PrireLin.BaseLib.CALTEZO.Enumeration
{
	public enum VerticalAlignment
	{
		Top		= 0,
		Center	= 1,
		Bottom	= 2
	}
}
