namespace LORVINOR.PCSW.Interface.WinFormBase.ViewModel
{
	/// <summary>
	/// View model of a number editor that validates its input against a range and a format.
	/// </summary>
	public interface IValidateEditNumberViewModel : ITextBoxViewModel
	{
		double AccessMin { get; set; }
		double AccessMax { get; set; }
		string AccessStrValue { get; set; }
		string AccessFormatValue { get; set; }
		string AccessInvalidateString { get; set; }
	}
}
