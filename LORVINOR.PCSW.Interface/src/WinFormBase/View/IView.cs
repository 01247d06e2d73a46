/*
 * View linking one component to a view model; it attaches a component, forwards commands through
 * InvokePCSWCommand and returns its model.
 */
using System.ComponentModel;

using LORVINOR.PCSW.Interface.Data;
using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;

namespace LORVINOR.PCSW.Interface.WinFormBase.View
{
	public interface IView
	{
		IComponent ComponentElement { get; set; }
		bool AttachComponent(IComponent component);
		void DetachComponent();

		void InvokePCSWCommand(ICommand args);

		bool IsUIComponent();

		IViewModel GetModel();
	}
}
