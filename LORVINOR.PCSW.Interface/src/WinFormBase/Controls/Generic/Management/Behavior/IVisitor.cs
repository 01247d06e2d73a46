/*
 * Visitor applied to controllers; Visit returns a bool for each controller.
 */
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Controller;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Management.Behavior
{
	public interface IVisitor
	{
		bool Visit(IController controller);
	}
}
