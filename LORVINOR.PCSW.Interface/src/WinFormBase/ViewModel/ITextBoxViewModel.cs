namespace LORVINOR.PCSW.Interface.WinFormBase.ViewModel
{
	/// <summary>
	/// View model of a text box.
	/// </summary>
	public interface ITextBoxViewModel : IViewModel
	{
		object AccessEditValue { get; set; }
		bool AccessReadOnly { get; set; }
	}
}
