namespace LORVINOR.PCSW.Interface.WinFormBase.ViewModel
{
	/// <summary>
	/// View model of a numeric text box with a text shown when there is no value.
	/// </summary>
	public interface INumericTextBoxViewModel : ITextBoxViewModel
	{
		string AccessDefaultText { get; set; }
	}
}
