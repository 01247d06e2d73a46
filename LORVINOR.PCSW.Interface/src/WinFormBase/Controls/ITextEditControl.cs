/*
 * Text edit control with a settable validity flag, a read-only dirty flag with ResetDirty, and
 * notification and automation support.
 */
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Event;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	public interface ITextEditControl : IControlEventHandler, ITestAutomation
	{
		bool IsValid { get; set; }
		bool IsDirty { get; }

		void ResetDirty();
	}
}
