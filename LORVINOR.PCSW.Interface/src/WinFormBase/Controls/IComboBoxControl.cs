/*
 * Combo box control with a read-only dirty flag and ResetDirty, a sorting switch, and notification
 * and automation support.
 */
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Event;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	public interface IComboBoxControl : IControlEventHandler, ITestAutomation
	{
		bool IsDirty { get; }
		bool IsSorting { get; set; }

		void ResetDirty();
	}
}
