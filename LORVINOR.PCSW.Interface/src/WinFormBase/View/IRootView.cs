/*
 * Root view that activates or deactivates as a whole, finds views by component or by model
 * reference id, attaches views to their models and detaches them again.
 */
using System.ComponentModel;

using LORVINOR.PCSW.Interface.WinFormBase.ViewModel;


namespace LORVINOR.PCSW.Interface.WinFormBase.View
{
	public interface IRootView : IView
	{
		void Activate();
		void Deactivate();

		IView FindViewByComponent(IComponent component);
		IView FindViewByModelReference(string referenceId);

		void AttachToModel(IView view, params bool[] args);
		void DetachFromModel(IView view);

		void DetachAllViews(IComponent rootControl);
	}
}
