/*
 * Receiver of controller events; OnHandleControllerEvent and the ReceiveControllerEvent delegate
 * each take one IControllerEvent.
 */
namespace LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Controller
{
	public delegate void ReceiveControllerEventHandler(IControllerEvent ev);

	public interface IControllerEventHandler
	{
		void OnHandleControllerEvent(IControllerEvent ev);

		event ReceiveControllerEventHandler ReceiveControllerEvent;
	}
}
