/*
 * Event raised by a controller: its sender, its UserEvent code and named string properties;
 * GetProperty reports success as a bool and hands back the value through a ref parameter.
 */
using LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Management.Strategy;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls.Generic.Controller
{
	public interface IControllerEvent
	{
		IController GetSender();
		UserEvent GetEvent();

		void AddProperty(string name, string val);
		bool GetProperty(string name, ref string val);
	}
}
