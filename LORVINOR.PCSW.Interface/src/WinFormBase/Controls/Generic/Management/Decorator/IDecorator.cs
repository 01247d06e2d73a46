/*
 * Decorator attached to a root view by model reference id and area id; it builds its GUI elements
 * from an XML string and returns its top control.
 */
using System.Windows.Forms;

using LORVINOR.PCSW.Interface.WinFormBase.View;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Management.Decorator
{
	public interface IDecorator
	{
		void AttachView(IRootView rootView, string modelRefId, string areaId, bool supportTooltip);
		void DetachView(IRootView rootView);

		Control GetControlOnTop();

		bool CreateGuiElements(string xmlData);
	}
}
