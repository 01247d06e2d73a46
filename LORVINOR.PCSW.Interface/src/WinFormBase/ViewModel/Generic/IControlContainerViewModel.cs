using System.Collections;

namespace LORVINOR.PCSW.Interface.WinFormBase.ViewModel.Generic
{
	/// <summary>
	/// View model of a container whose controls are created and filled at run time.
	/// </summary>
	public interface IControlContainerViewModel : IViewModel
	{
		Hashtable AccessUpdateGenericGuiData { get; set; }
		Hashtable AccessUpdateGenericControlCreation { get; set; }
	}
}
