using LORVINOR.PCSW.Interface.Data.Presentation;

namespace LORVINOR.PCSW.Interface.WinFormBase.ViewModel
{
	/// <summary>
	/// View model of a radio group.
	/// </summary>
	public interface IRadioGroupViewModel : IViewModel
	{
		int AccessSelectedIndex { get; set; }
		IRadioGroupRepository AccessUpdateRadioGroupItem { get; set; }
	}
}
