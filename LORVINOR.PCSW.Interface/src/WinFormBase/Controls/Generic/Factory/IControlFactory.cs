/*
 * Factory keyed by a type string; RegisterCreateFunctions takes one parameterless creator for the
 * control and one for its controller, and CreateControl and CreateController take the same string.
 */
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Controller;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Factory
{
	public delegate IController ControllerCreatorFunction();
	public delegate IControl ControlCreatorFunction();

	public interface IControlFactory
	{
		bool RegisterCreateFunctions(string strType, ControlCreatorFunction createControlFn, ControllerCreatorFunction createControllerFn);
		IControl CreateControl(string strType);
		IController CreateController(string strType);
	}
}
