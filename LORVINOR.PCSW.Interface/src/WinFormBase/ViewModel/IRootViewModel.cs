using LORVINOR.PCSW.Interface.Data;

namespace LORVINOR.PCSW.Interface.WinFormBase.ViewModel
{
	/// <summary>
	/// The view model of a form: activation, creation of the user interface and the link to the GUI proxy.
	/// </summary>
	public interface IRootViewModel : IViewModel, IEventSink
	{
		bool AccessCreateUserInterface { get; set; }
		bool AccessActivationState { get; set; }

		void AttachToProxy(IGUIProxy proxy);

		bool CanActivate();
		void Activate(ICommand parameter);
		bool CanDeactivate();
		void Deactivate(ICommand parameter);
	}
}
