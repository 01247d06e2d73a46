/*
 * Reacts to function tokens: lock, enable and visibility changes each arrive with their tokenizer
 * and a bool, and any further function arrives with untyped data.
 */
using LORVINOR.PCSW.Interface.Data.Presentation;

namespace LORVINOR.PCSW.Interface.WinFormBase
{
	public interface ISupportFunctionManager
	{
		void ReactByLocking(IFMTokenizer fmTokenizer, bool isLocked);
		void ReactByEnabling(IFMTokenizer fmTokenizer, bool isEnabled);
		void ReactByVisibility(IFMTokenizer fmTokenizer, bool isVisible);
		void ReactByAdditionalFunction(IFMTokenizer fmTokenizer, object data);
	}
}
