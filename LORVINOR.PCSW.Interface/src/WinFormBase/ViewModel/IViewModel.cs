namespace LORVINOR.PCSW.Interface.WinFormBase.ViewModel
{
	/// <summary>
	/// Common part of every view model: the standard control properties and whether the model
	/// can be transported to the view.
	/// </summary>
	public interface IViewModel
	{
		string ReferenceId { get; }
		object AccessTag { get; set; }
		string AccessText { get; set; }
		bool AccessEnabled { get; set; }
		bool AccessVisible { get; set; }

		/// <summary>
		/// If true, the model can be transported to the view, otherwise not.
		/// </summary>
		bool CanExecute();
	}
}
