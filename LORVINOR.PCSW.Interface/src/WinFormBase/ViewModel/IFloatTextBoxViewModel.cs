namespace LORVINOR.PCSW.Interface.WinFormBase.ViewModel
{
	/// <summary>
	/// View model of a text box holding a floating point value.
	/// </summary>
	public interface IFloatTextBoxViewModel : ITextBoxViewModel
	{
		double AccessFloatValue { get; set; }
	}
}
